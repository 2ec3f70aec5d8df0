/*
 * Handles the home point shown on the map and the takeoff and route-flight buttons. The home point
 * comes from the aircraft's current position or from the two coordinate boxes. It is held in
 * homePosCurrent with the map offset added, drawn as a home marker with a fence radius and a
 * loiter circle, and copied to homePosDownload, which the upload button sends with the offset
 * removed. After a box edit, a BackgroundWorker keeps an edit window open for up to 10 seconds,
 * and homePosDownload is not refreshed while it is open. The takeoff and route handlers check the
 * serial link and the flight state held in fyLinkData, show localized messages, and then open a
 * guide form, start a send thread, or send mode, takeoff and arm packets.
 */
using GARTEMEX.ChildForms;
using GARTEMEX.Common;
using GARTEMEX.Controller;
using GARTEMEX.Download;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KForms;
using FYLink;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using KmlParse;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
		//回家点界面相关

		public void ShowHomePosCurrent()
        {
            // When isEmpty reports the point as empty, the marker, the boxes and homePosDownload
            // are all left unchanged.
            if (isEmpty(homePosCurrent))
                return;

            // The worker is created lazily, and its handler is attached only at creation, so
            // repeated calls never subscribe it twice.
            if (bgwHome == null)
            {
                bgwHome = new BackgroundWorker();
                bgwHome.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwHome_DoWork);
            }
            // During an edit window, only the first call after each edit moves the marker and
            // refreshes the boxes. homePosDownload keeps its earlier value until a call arrives
            // after the worker has cleared isDoWorkHome.
            if (isDoWorkHome)
            {
                // Each LostFocus handler sets isFirstDoWorkHome back to true, so every edit moves
                // the marker once even while the window is still open.
                if (isFirstDoWorkHome)
                {
                    isFirstDoWorkHome = false;
                    if (homeMaker == null)
                    {
                        homeMaker = new GARTEMEX.Controller.CustomMarkers.GMapMarkerHome(homePosCurrent, "Home", bitmapHome,GF_MAX_HOR_DIST_VALUE.ToInt());
                        overlayFallPointAndHonePoint.Markers.Add(homeMaker);
                        // Loiter circle radius: if NAV_LOITER_RAD_VALUE is 0 it falls back to 100;
                        // otherwise it takes the number in the loiter-radius box, not
                        // NAV_LOITER_RAD_VALUE itself. Example: value 0 gives 100; value 150 with
                        // the box showing 150 gives 150.
                        homeMaker.CircleRadius = NAV_LOITER_RAD_VALUE == 0f ? 100 : txt设置盘旋半径.K_Value.ToInt();
                    }
                    else
                    {
                        // An existing marker is reused, and only its fence radius and position are
                        // updated, so the overlay never holds two home markers.
                        homeMaker.RadiusRail = GF_MAX_HOR_DIST_VALUE.ToInt();
                        homeMaker.Position = homePosCurrent;
                    }
                    // The boxes show the point with the map offset removed, which is the form the
                    // LostFocus handlers read back and re-offset.
                    txtLng回家点.K_Value = PointLatLngDevOffset(homePosCurrent).Lng;
                    txtLat回家点.K_Value = PointLatLngDevOffset(homePosCurrent).Lat;
                }
                // RunWorkerAsync throws if the worker is already running, so a running loop is
                // left alone. It still sees the new timeStartDoWorkHome and so extends its wait.
                if (!bgwHome.IsBusy)
                    bgwHome.RunWorkerAsync();
            }
            else
            {
                // Outside an edit window, the marker and boxes follow every call, and
                // homePosDownload is set to a new copy of the current point.
                if (homeMaker == null)
                {
                    homeMaker = new GARTEMEX.Controller.CustomMarkers.GMapMarkerHome(homePosCurrent, "Home", bitmapHome, GF_MAX_HOR_DIST_VALUE.ToInt());
                    overlayFallPointAndHonePoint.Markers.Add(homeMaker);
                    homeMaker.CircleRadius = NAV_LOITER_RAD_VALUE == 0f ? 100 : txt设置盘旋半径.K_Value.ToInt();
                }
                else
                {
                    homeMaker.RadiusRail = GF_MAX_HOR_DIST_VALUE.ToInt();
                    homeMaker.Position = homePosCurrent;
                }
                txtLng回家点.K_Value = PointLatLngDevOffset(homePosCurrent).Lng;
                txtLat回家点.K_Value = PointLatLngDevOffset(homePosCurrent).Lat;

                homePosDownload = new PointLatLng(homePosCurrent.Lat, homePosCurrent.Lng);
            }
        }
		private void bgwHome_DoWork(object sender, EventArgs e)
        {
            // Polls every 500 ms. It stops once 10 seconds have passed since the latest
            // timeStartDoWorkHome, or once another handler clears isDoWorkHome. Example: edits at
            // 0 s and 6 s end the loop at about 16 s.
            while ((DateTime.Now - timeStartDoWorkHome).TotalSeconds < 10 && isDoWorkHome)
            {
                Thread.Sleep(500);
            }
            // Resetting both flags sends the next ShowHomePosCurrent call down the direct branch,
            // which also refreshes homePosDownload.
            isDoWorkHome = false;
            isFirstDoWorkHome = true;
        }
        private void Btn返航点下载_Click(object sender, EventArgs e)
        {
            // Without an open flight-controller port, nothing changes and only a hint is shown.
            if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
            {
                ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                return;
            }
            //格式转换
            homePosCurrent = PointLatLngAddOffset(fyLinkData.CurPoint);
            homePosDownload = new PointLatLng(homePosCurrent.Lat, homePosCurrent.Lng);
            // Clearing isDoWorkHome ends any edit window, both here and in a running worker at its
            // next poll. ShowHomePosCurrent then draws the point directly.
            isDoWorkHome = false;
            timeStartDoWorkHome = DateTime.Now;
            ShowHomePosCurrent();
        }

        /// <summary>
        /// Runs when either coordinate box loses focus. The boxes show the point with the map
        /// offset removed, so the point is rebuilt from both boxes with the offset added back.
        /// </summary>
        private void TxtLng回家点_LostFocus(object sender, EventArgs e)
        {
            homePosCurrent = PointLatLngAddOffset(new PointLatLng(txtLat回家点.K_Value, txtLng回家点.K_Value));
            // A zero latitude or longitude, for example from an empty box, is treated as unset and
            // ignored.
            if (homePosCurrent.Lat == 0 || homePosCurrent.Lng == 0) return;

            // Opens the edit window and restarts its 10-second timer, so the marker follows the
            // edit but homePosDownload is held back.
            isDoWorkHome = true;
            isFirstDoWorkHome = true;
            timeStartDoWorkHome = DateTime.Now;
            ShowHomePosCurrent();
        }

        private void TxtLat回家点_LostFocus(object sender, EventArgs e)
        {
            homePosCurrent = PointLatLngAddOffset(new PointLatLng(txtLat回家点.K_Value, txtLng回家点.K_Value));

            // Same zero check as the longitude handler, so both boxes must be non-zero before the
            // point moves.
            if (homePosCurrent.Lat == 0 || homePosCurrent.Lng == 0) return;

            isDoWorkHome = true;
            isFirstDoWorkHome = true;
            timeStartDoWorkHome = DateTime.Now;
            ShowHomePosCurrent();
        }

        /// <summary>
        /// 返航点下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn上传返航点_Click(object sender, EventArgs e)
        {
			try
			{
				if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
				{
					ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
					return;
				}

				// Only homePosDownload is uploaded. A point that has only been typed into the
				// boxes is not sent while its edit window is still open.
				if (isEmpty(homePosDownload))
				{
					ShowOperateHint(LanguageHelper.GetText("T061", Global.CurrentLanguage.Logogram, "请先设置返航点"), false);
					return;
				}
				// The offset is removed before sending, so sendHomeWP receives the point in the
				// same form the boxes display.
				var temp = PointLatLngDevOffset(homePosDownload);
				sendHomeWP(temp);
			}
			catch (Exception ex)
			{
				// Any exception is only logged; the user sees no message.
				LogError(ex);
			}
			
        }


        /// <summary>
        /// 动态返航点下载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn上传动态返航点_Click(object sender, EventArgs e)
        {
			try
			{
				// The GPS form is modal and owned by this form. MaskVisible(false) runs only when
				// it closes with OK.
				var frm = new FrmGetGPS(this);
				frm.SetIcon(this);
				if (frm.ShowDialog() == DialogResult.OK)
				{
					MaskVisible(false);
				}
			}
			catch (Exception ex)
			{
				LogError(ex);
			}
        }

        /// <summary>
        /// 初始化地图按钮名称
        /// </summary>
        private void UpdateMapText()
        {
            // Re-runs the takeoff label logic with the stored flag, so the takeoff button also
            // picks up the new language.
            Change自动起飞(IsAutoFlyChecked);
            gMapControl.TextAirLineFly = LanguageHelper.GetText("T508", Global.CurrentLanguage.Logogram, "航线飞行");
            gMapControl.TextAutoLand = LanguageHelper.GetText("T504", Global.CurrentLanguage.Logogram, "自动降落");
            gMapControl.TextHold = LanguageHelper.GetText("T507", Global.CurrentLanguage.Logogram, "盘旋飞行");
            gMapControl.TextCourseReversal = LanguageHelper.GetText("T505", Global.CurrentLanguage.Logogram, "返航");
            // The emergency button label depends on the controller mode, and only FY_M also sets a
            // hover label. Any other mode gets the default label.
            if (FYMode.Equals("PANDA3-VT"))
            {
                gMapControl.TextEmergencyUmbrella = LanguageHelper.GetText("T509", Global.CurrentLanguage.Logogram, "紧急停机X3");
            }
            else if (FYMode.Equals("FY_M"))
            {
                gMapControl.TextEmergencyUmbrella = LanguageHelper.GetText("T50799", Global.CurrentLanguage.Logogram, "紧急停止X3");
				   gMapControl.TextHover = LanguageHelper.GetText("T50800", Global.CurrentLanguage.Logogram, "悬停");
            }

            else
            {
                gMapControl.TextEmergencyUmbrella = LanguageHelper.GetText("T506", Global.CurrentLanguage.Logogram, "紧急开伞X3");
            }
            // Language ID 0 selects one start page; any other ID selects the other.
            if (Global.CurrentLanguage.ID == 0)
            {
                homePageBrowser.Url = new Uri("http://www.vendor-cn.example", UriKind.Absolute);
            }
            else
            {
                homePageBrowser.Url = new Uri("http://www.vendor.example", UriKind.Absolute);
            }
        }
		
		public bool isAirFlighting()
        {
            // Only landed state 2 counts as airborne; every other value returns false.
            if (fyLinkData.VTOLLandedState == 2)//飞机状态: 2-空中 不可以取消
            {
                return true;
            }
            return false;
        }
		
        public void Change自动起飞(bool isAuto)
        {
            // The flag is stored as passed in, even when the mode checks below replace the label
            // it picks.
            IsAutoFlyChecked = isAuto;
            if (isAuto)
            {
                gMapControl.TextAutoFly = LanguageHelper.GetText("T501", Global.CurrentLanguage.Logogram, "自动起飞");
            }
            else
            {
                gMapControl.TextAutoFly = LanguageHelper.GetText("T502", Global.CurrentLanguage.Logogram, "取消起飞");
            }
            // For PANDA3-VT and FY_M, the label follows telemetry instead of the flag. It shows
            // cancel only while in takeoff mode below 20 m of pressure height. Example: takeoff
            // mode at 12 m shows cancel even if isAuto is true, and at 25 m it shows autofly.
            if (FYMode.Equals("PANDA3-VT"))
            {
                if (fyLinkData.HBcustom_mode == fyLinkData.TAKEOFF_MODE && fyLinkData.AirPressureHeight < 20)
                {
                    gMapControl.TextAutoFly = LanguageHelper.GetText("T502", Global.CurrentLanguage.Logogram, "取消起飞");
                }
                else
                {
                    gMapControl.TextAutoFly = LanguageHelper.GetText("T501", Global.CurrentLanguage.Logogram, "自动起飞");
                }
            }
            if (FYMode.Equals("FY_M"))
            {
                if (fyLinkData.HBcustom_mode == fyLinkData.TAKEOFF_MODE && fyLinkData.AirPressureHeight < 20)
                {
                    gMapControl.TextAutoFly = LanguageHelper.GetText("T502", Global.CurrentLanguage.Logogram, "取消起飞");
                }
                else
                {
                    gMapControl.TextAutoFly = LanguageHelper.GetText("T501", Global.CurrentLanguage.Logogram, "自动起飞");
                }
            }
        }

        public void AutomaticTakeOff(object sender, EventArgs e)
        {
			try
			{
				if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
				{
					// Each rejection resets the button to its autofly label before showing the
					// message.
					Change自动起飞(true);
					string msg = LanguageHelper.GetText("T054", Global.CurrentLanguage.Logogram, "请先连接Panda3飞控");
					PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
					return;
				}

				if (fyLinkData.VTOLLandedState == 2)
				{
					Change自动起飞(true);
					string msg = LanguageHelper.GetText("T1302", Global.CurrentLanguage.Logogram, "飞机正处于空中状态，无法执行此操作！");
					PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
					return;
				}

				// A pressure height above 20 m is rejected as airborne for PANDA3-VT and FY_M
				// only; other modes skip this check.
				if (fyLinkData.AirPressureHeight > 20 && FYMode.Equals("PANDA3-VT"))
				{
					Change自动起飞(true);
					string msg = LanguageHelper.GetText("T1302", Global.CurrentLanguage.Logogram, "飞机正处于空中状态，无法执行此操作！");
					PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
					return;
				}
				if (fyLinkData.AirPressureHeight > 20 && FYMode.Equals("FY_M"))
				{
					Change自动起飞(true);
					string msg = LanguageHelper.GetText("T1302", Global.CurrentLanguage.Logogram, "飞机正处于空中状态，无法执行此操作！");
					PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
					return;
				}
				if (fyLinkData.VTOLLandedState == 4)
				{
					Change自动起飞(true);
					string msg = LanguageHelper.GetText("T1304", Global.CurrentLanguage.Logogram, "飞机正处于降落状态，无法执行此操作！");
					PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
					return;
				}
				if (!FYMode.Equals("FY_M"))
				{

					// Every mode except FY_M must have a home point from the controller before
					// takeoff can start.
					if (fyLinkData.HomePoint == PointLatLng.Empty)
					{
						Change自动起飞(true);
						string msg = LanguageHelper.GetText("T1404", Global.CurrentLanguage.Logogram, "请等待返航点刷新!");
						PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
						return;
					}

				}
				// In takeoff mode, the button acts as cancel and sends the cancel on a background
				// thread. Because this comes before the state-3 check, a takeoff in progress can
				// still be cancelled.
				if ((fyLinkData.HBcustom_mode) == fyLinkData.TAKEOFF_MODE)//起飞或取消起飞
				{
					_isSend取消指令 = true;
					TakeOffCommandThread = new Thread(sendCancelAutomaticTakeOff);
					TakeOffCommandThread.IsBackground = true;
					TakeOffCommandThread.Start();
					return;
				}
				if (fyLinkData.VTOLLandedState == 3)
				{
					Change自动起飞(true);
					string msg = LanguageHelper.GetText("T1303", Global.CurrentLanguage.Logogram, "飞机正处于起飞状态，无法执行此操作！");
					PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
					return;
				}
				// The guide-done flag is cleared before any guide form opens, so the flow waits
				// for the guide to be completed again.
				Global.IsTakeoffGuideDone = false;
				if (FYMode.Equals("PANDA3-VT"))
				{
					// The guide form is reused unless it is null or disposed, and it is restored
					// if minimized, so only one instance is shown.
					if (_FrmGuideTakeoff_VT == null || _FrmGuideTakeoff_VT.IsDisposed)
					{
						_FrmGuideTakeoff_VT = new ChildForms.FrmGuideTakeoff_VT(this, true);
					}
					if (_FrmGuideTakeoff_VT.WindowState == FormWindowState.Minimized)
					{
						_FrmGuideTakeoff_VT.WindowState = FormWindowState.Normal;
					}
					_FrmGuideTakeoff_VT.Show();
				}
				else if (FYMode.Equals("PANDA3"))
				{
					if (_FrmGuideTakeoff == null || _FrmGuideTakeoff.IsDisposed)
					{
						_FrmGuideTakeoff = new ChildForms.FrmGuideTakeoff(this, true);
					}
					if (_FrmGuideTakeoff.WindowState == FormWindowState.Minimized)
					{
						_FrmGuideTakeoff.WindowState = FormWindowState.Normal;
					}
					Global.IsTakeoffGuideDone = false;
					_FrmGuideTakeoff.Show();
				}
				else if (FYMode.Equals("FY_M"))
				{
					// FY_M skips the guide form and goes straight to the confirmation dialog in
					// autoFly.
					autoFly();
				}
				// The map buttons are disabled on every path that gets this far, including modes
				// that open no form.
				MapButtonState(false);
			}
			catch (Exception ex)
			{
				LogError(ex);
			}
			
        }
		//自动起飞2
        public void AutomaticTakeOff2(object sender, EventArgs e)
        {
            // Only landed state 3 is rejected here. The port, the other states and the home point
            // are not checked before the guide form and the confirmation are shown.
            if (fyLinkData.VTOLLandedState == 3)
            {
                Change自动起飞(true);
                string msg = LanguageHelper.GetText("T1303", Global.CurrentLanguage.Logogram, "飞机正处于起飞状态，无法执行此操作！");
                PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
				return;
            }
            try
            {
                if (_FrmGuideTakeoff == null || _FrmGuideTakeoff.IsDisposed)
                {
                    _FrmGuideTakeoff = new ChildForms.FrmGuideTakeoff(this, true);
                }
                if (_FrmGuideTakeoff.WindowState == FormWindowState.Minimized)
                {
                    _FrmGuideTakeoff.WindowState = FormWindowState.Normal;
                }
                _FrmGuideTakeoff.Show();
                MapButtonState(false);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }

			// The confirmation shows takeoff altitude and the loiter radius as an absolute value.
			// Example: NAV_LOITER_RAD_VALUE of -80 is shown as "80m".
			string msg1 = LanguageHelper.GetText("T1320", Global.CurrentLanguage.Logogram, "是否自动起飞？");
			string msg2 = LanguageHelper.GetText("T1332", Global.CurrentLanguage.Logogram, "起飞高度：");
			string msg3 = MIS_TAKEOFF_ALT_VALUE + "m\r";
			string msg4 = LanguageHelper.GetText("T1321", Global.CurrentLanguage.Logogram, "盘旋半径：");
			string msg5 = Math.Abs(NAV_LOITER_RAD_VALUE) + "m\r";
			string msg6 = LanguageHelper.GetText("T1322", Global.CurrentLanguage.Logogram, "请确保周边飞行环境安全");
			if (PublicMothod.KShowMsg(msg1, msg2 + msg3 + msg4 + msg5 + msg6, KDialogIcons.Info, true) == DialogResult.OK)
			{
				// On Windows 10 the packets are sent from a background thread. Otherwise they are
				// sent here in order: hold mode, takeoff command, a 1-second pause on the calling
				// thread, then arm with parameter 1.
				if (OSHelper.IsWindows10())
				{
					TakeOffCommandThread = new Thread(sendAutomaticTakeOff);
					TakeOffCommandThread.IsBackground = true;
					TakeOffCommandThread.Start();
				}
				else
				{
					SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
					SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.AUTOTAKEOFF, 0, 0, 0, float.NaN, float.NaN, float.NaN, float.NaN)));
					Thread.Sleep(1000);
					SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.ARM_DISARM, 1, 0, 0, 0, 0, 0, 0)));

				}
			}
		}

		public void autoFly()
        {
			// The FY_M confirmation leaves out the loiter radius, which the other branch includes.
			if (FYMode.Equals("FY_M"))
			{
				string msg1 = LanguageHelper.GetText("T1320", Global.CurrentLanguage.Logogram, "是否自动起飞？");
				string msg2 = LanguageHelper.GetText("T1332", Global.CurrentLanguage.Logogram, "起飞高度：");
				string msg3 = MIS_TAKEOFF_ALT_VALUE + "m\r";
				string msg6 = LanguageHelper.GetText("T1322", Global.CurrentLanguage.Logogram, "请确保周边飞行环境安全");
				if (PublicMothod.KShowMsg(msg1, msg2 + msg3 + msg6, KDialogIcons.Info, true) == DialogResult.OK)
				{
					if (OSHelper.IsWindows10())
					{
						TakeOffCommandThread = new Thread(sendAutomaticTakeOff);
						TakeOffCommandThread.IsBackground = true;
						TakeOffCommandThread.Start();
					}
					else
					{

						if (FYMode.Equals("FY_M"))
						{
							// FY_M sends three mode-specific packets, then a COMMAND_LONG whose
							// first parameter is the takeoff altitude, with no pause between them.
							SendFYLinkData(fyLinkData.FY_M_AutoFly_generatePacket_Mode(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
							SendFYLinkData(fyLinkData.FY_M_AutoFly_generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
							SendFYLinkData(fyLinkData.FY_M_AutoFly_unlock_generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));

							SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(42001, MIS_TAKEOFF_ALT_VALUE, 0, 0, 0, 0, 0, 0)));
						}
						else
						{
							SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
							SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.AUTOTAKEOFF, 0, 0, 0, float.NaN, float.NaN, float.NaN, float.NaN)));
							Thread.Sleep(1000);
							SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.ARM_DISARM, 1, 0, 0, 0, 0, 0, 0)));

						}

					}
				}
			}
			else 
			{
				string msg1 = LanguageHelper.GetText("T1320", Global.CurrentLanguage.Logogram, "是否自动起飞？");
				string msg2 = LanguageHelper.GetText("T1332", Global.CurrentLanguage.Logogram, "起飞高度：");
				string msg3 = MIS_TAKEOFF_ALT_VALUE + "m\r";
				string msg4 = LanguageHelper.GetText("T1321", Global.CurrentLanguage.Logogram, "盘旋半径：");
				string msg5 = Math.Abs(NAV_LOITER_RAD_VALUE) + "m\r";
				string msg6 = LanguageHelper.GetText("T1322", Global.CurrentLanguage.Logogram, "请确保周边飞行环境安全");
				// Same confirmation text as AutomaticTakeOff2. After OK, the packets go out by the
				// same Windows 10 and non-Windows 10 routes.
				if (PublicMothod.KShowMsg(msg1, msg2 + msg3 + msg4 + msg5 + msg6, KDialogIcons.Info, true) == DialogResult.OK)
				{
					if (OSHelper.IsWindows10())
					{
						TakeOffCommandThread = new Thread(sendAutomaticTakeOff);
						TakeOffCommandThread.IsBackground = true;
						TakeOffCommandThread.Start();
					}
					else
					{

						if (FYMode.Equals("FY_M"))
						{
							SendFYLinkData(fyLinkData.FY_M_AutoFly_generatePacket_Mode(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
							SendFYLinkData(fyLinkData.FY_M_AutoFly_generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
							SendFYLinkData(fyLinkData.FY_M_AutoFly_unlock_generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));

							SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(42001, MIS_TAKEOFF_ALT_VALUE, 0, 0, 0, 0, 0, 0)));
						}
						else
						{
							SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
							SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.AUTOTAKEOFF, 0, 0, 0, float.NaN, float.NaN, float.NaN, float.NaN)));
							Thread.Sleep(1000);
							SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.ARM_DISARM, 1, 0, 0, 0, 0, 0, 0)));

						}

					}
				}
			}
        }
	
        
		//自动起飞3 普通版起飞
        private void AutoFly(object sender, EventArgs e)
        {
			if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
			{
				Change自动起飞(true);
				string msg = LanguageHelper.GetText("T054", Global.CurrentLanguage.Logogram, "请先连接Panda3飞控");
				PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
				return;
			}
			// Landed states 2, 3 and 4 each stop the handler with their own message before any
			// command is sent.
			if (fyLinkData.VTOLLandedState == 2)
			{
				Change自动起飞(true);
				string msg = LanguageHelper.GetText("T1302", Global.CurrentLanguage.Logogram, "飞机正处于空中状态，无法执行此操作！");
				PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
				return;
			}
			if (fyLinkData.VTOLLandedState == 3)
			{
				Change自动起飞(true);
				string msg = LanguageHelper.GetText("T1303", Global.CurrentLanguage.Logogram, "飞机正处于起飞状态，无法执行此操作！");
				PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
				return;
			}
			if (fyLinkData.VTOLLandedState == 4)
			{
				Change自动起飞(true);
				string msg = LanguageHelper.GetText("T1304", Global.CurrentLanguage.Logogram, "飞机正处于降落状态，无法执行此操作！");
				PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
				return;
			}
			// In takeoff mode the button acts as cancel: it sends a lock command and logs the
			// action instead of starting a new takeoff.
			if (!isAirFlighting() && (fyLinkData.HBcustom_mode) == fyLinkData.TAKEOFF_MODE)//起飞或取消起飞
			{
				_isSend取消指令 = true;
				sendLock();
				TrackLogHelper.getInstance().addActionLog("上锁命令,取消自动起飞");
				System.Diagnostics.Debug.WriteLine("取消自动起飞");
				return;
			}
			try
			{
				// When IsAutoFlyChecked is false the button shows the cancel label, so a press
				// locks the aircraft instead of taking off.
				if (!IsAutoFlyChecked)
				{
					_isSend取消指令 = true;
					sendLock();
					TrackLogHelper.getInstance().addActionLog("上锁命令,取消自动起飞");
					System.Diagnostics.Debug.WriteLine("取消自动起飞");
					return;
				}
				// The flag is set before the altitude and guide checks, so it stays true when they
				// return early.
				_isSend自动起飞 = true;
				// Rejects at 50 m or more of pressure height. Example: 50 is refused and 49.9
				// continues.
				if (fyLinkData.AirPressureHeight >= 50)
				{
					string msg = LanguageHelper.GetText("T029", Global.CurrentLanguage.Logogram, "气压高度达到50米，禁止自动起飞！");
					PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
					return;
				}
				else if ((Global.IsOpenTakeoffGuide && (!Global.IsTakeoffGuideDone)))
				{
					btn1TakeoffGuide_Click(null, null);
					return;
				}

				sendHoldMode();
				// Takeoff is sent only after telemetry reports hold mode. The mode is checked up
				// to five times with a 650 ms pause after each, so the wait is about 3.25 s at
				// most, on the calling thread. If hold is never seen, no takeoff is sent, yet the
				// log line below is still written.
				for (ushort index = 0; index < 5; index++)
				{
					if ((fyLinkData.HBcustom_mode) == fyLinkData.HOLD_MODE)
					{
						sendAutoFly();
						break;
					}
					Thread.Sleep(650);
				}
				TrackLogHelper.getInstance().addActionLog("自动起飞 发送起飞 解锁命令");
				System.Diagnostics.Debug.WriteLine("自动起飞");
			}
			catch (Exception ex)
			{
				LogError(ex);
			}
			
        }

        #region 航线飞行
        /// <summary>
        /// 飞机处于怠速转状态可以飞航点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutoMission(object sender, EventArgs e)
        {
			try
			{
				// The remaining distance is recalculated from the last fly point to the current
				// offset position before any check, so it runs even when the handler is rejected.
				CalcRemainingDistance(_lastFlyPoint, PointLatLngAddOffset(fyLinkData.CurPoint));
				if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
				{
					Change自动起飞(true);
					string msg = LanguageHelper.GetText("T054", Global.CurrentLanguage.Logogram, "请先连接飞控");
					PublicMothod.KShowMsg("", msg, KDialogIcons.Info);

					return;
				}
				// For FY_M, a true result from CheckSpeedAndAirPressureHeight(false) is treated as
				// being on the ground, and the flight is refused.
				if (CheckSpeedAndAirPressureHeight(false) && FYMode.Equals("FY_M"))
				{
					string msg = LanguageHelper.GetText("T075", Global.CurrentLanguage.Logogram, "飞机处于地面状态，无法执行此操作");
					PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
					return;
				}
				if (fyLinkData.VTOLLandedState == 1)
				{
					string msg = LanguageHelper.GetText("T1301", Global.CurrentLanguage.Logogram, "飞机处于地面状态，无法执行此操作");
					PublicMothod.KShowMsg("", msg, KDialogIcons.Info);

					return;
				}
				if (fyLinkData.VTOLLandedState == 3)
				{
					string msg = LanguageHelper.GetText("T1303", Global.CurrentLanguage.Logogram, "飞机正处于起飞状态，无法执行此操作");
					PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
					return;
				}
				if (fyLinkData.VTOLLandedState == 4)
				{
					string msg = LanguageHelper.GetText("T1304", Global.CurrentLanguage.Logogram, "飞机处于降落状态，无法执行此操作");
					PublicMothod.KShowMsg("", msg, KDialogIcons.Info);

					return;
				}
				// A non-empty upload list without a confirmed current mission is refused, so an
				// unconfirmed upload cannot be flown.
				if (!_missionCurrent && _list上传航点.Count > 0)
				{
					string msg = LanguageHelper.GetText("T1245", Global.CurrentLanguage.Logogram, "请先下载航点或上传航点，确认成功上传航点之后再开始航线飞行");
					PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
					return;
				}
				// A flight needs waypoint markers on the map or a fall point model; having neither
				// is refused with the same message.
				if (waypoint.Markers.Count == 0 && fallPointModel == null)
				{
					string msg = LanguageHelper.GetText("T1245", Global.CurrentLanguage.Logogram, "请先下载航点或上传航点，确认成功上传航点之后再开始航线飞行");
					PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
					return;
				}
				// PANDA3-VT must report VTOLCurrentState 4 before a route flight is allowed.
				if (FYMode.Equals("PANDA3-VT") && !(fyLinkData.VTOLCurrentState == 4))//固定翼模式
				{
					string msg = LanguageHelper.GetText("T1246", Global.CurrentLanguage.Logogram, "请切换到固定翼模式，再进行航线飞行");
					PublicMothod.KShowMsg("", msg, KDialogIcons.Info);
					return;
				}


				string msg1 = LanguageHelper.GetText("T1329", Global.CurrentLanguage.Logogram, "是否航线飞行？");
				string msg2 = LanguageHelper.GetText("T1333", Global.CurrentLanguage.Logogram, "预计航程：");
				// Takes the text after the first '/' in the range label. Example: "1.2km/8.5km"
				// gives "8.5km". With no '/', IndexOf returns -1, so the whole text is used.
				string msg3 = lbl预计航程.Text.Substring(lbl预计航程.Text.IndexOf('/') + 1) + "\r";
				string msg4 = LanguageHelper.GetText("T1330", Global.CurrentLanguage.Logogram, "预计航时：");
				string msg5 = _lbl预计航时.Text + "\r";
				string msg6 = LanguageHelper.GetText("T1331", Global.CurrentLanguage.Logogram, "请确保电池电量及飞行安全");
				if (PublicMothod.KShowMsg(msg1, msg2 + msg3 + msg4 + msg5 + msg6, KDialogIcons.Info, true) == DialogResult.OK)
				{
					// Auto-land is cleared before the route command is sent, and only after the
					// user confirms.
					fyLinkData.isAutoLand = false;
					sendAirLineFly(true);
					TrackLogHelper.getInstance().addActionLog("航线飞行");
				}
			}
			catch (Exception ex)
			{
				LogError(ex);
			}

		}
        #endregion
	}
}
