/*
 * These handlers configure the flight controller and mission options from the settings panel. Most
 * buttons read the selected combo or slider value and pass it to SetParamValue, which sends one
 * PARAM_SET packet over FYLink, marks a write as pending and starts a 500 ms timer wired to
 * SetParamCommondTimer_Elapsed. Photo-mode, buffer-distance and interval handlers only update
 * DataCache and the interval slider, and send nothing. SetValue with SetValueTimer_Elapsed and
 * setFlightModeValue both resend a write until the read-back field matches or about five seconds
 * pass; the first uses a timer, the second blocks its calling thread. Many handlers first require
 * CheckSpeedAndAirPressureHeight to pass.
 */
using GARTEMEX.ChildFormsNew;
using GARTEMEX.Command;
using GARTEMEX.Download;
using GMap.NET;
using GMap.NET.Internals;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GMap.Utilities;
using KmlParse;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Security.Cryptography;
using System.Speech.Synthesis;
using System.Threading;
using System.Timers;
using System.Web;
using System.Windows.Forms;

using static GARTEMEX.Common.PublicCommon;

using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KForms;
using GARTEMEX.UI.KControls.WTabControl;
using GARTEMEX.Common;
using GARTEMEX.Command.DataCache;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using GARTEMEX.ChildForms;
using FYLink;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        #region 设置高程应用

        /// <summary>
        /// 设置高程应用模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn高程应用设置_Click(object sender, EventArgs e)
        {
            // The elevation mode cannot change while the track list holds points. The combo is put
            // back on the cached mode so it keeps showing the mode still in effect. For example,
            // cached mode 1 with 10 points and the user picking 2: the combo returns to item 1 and
            // the hint is shown.
            if (_list轨迹 != null && _list轨迹.Count > 0)
            {
                // ElevationApplication is used directly as an index into K_Items, so the cached
                // mode value must equal the item's position in the list.
                wcbo高程应用.K_SelectedItem = wcbo高程应用.K_Items[DataCache.ElevationApplication];
                ShowOperateHint(LanguageHelper.GetText("T089", Global.CurrentLanguage.Logogram, "请先清除航点再进行设置！"), false);
                return;
            }
            // The cache is updated before the dialog opens, and the same value is passed into the
            // ElevationApplication form.
            DataCache.ElevationApplication = wcbo高程应用.K_SelectedItem.Value.ToInt();
            // Mode 0 only re-enables the average-altitude slider. Any other mode opens the modal
            // dialog and afterwards resets that slider to 0 and disables it.
            if (DataCache.ElevationApplication != 0)
            {
                // Mode 2 also discards waypoints, the survey block list and selection, and every
                // overlay and airway layer before the dialog opens.
                if (DataCache.ElevationApplication == 2)
                {
                    // Waypoints are cleared through the same handler the clear button uses, called
                    // here with null sender and event args.
                    btn清除航点_Click(null, null);
                    _CurrentSelected = null;
                    // The null-conditional is needed because an earlier pass through this branch
                    // leaves K_Items set to null.
                    wcbo选择测区.K_Items?.Clear();
                    _blockModelList.Clear();
                    wcbo选择测区.K_Items = null;
                    wcbo选择测区.K_SelectedItem = null;
                    this.overlay.Clear();
                    this.overlay2.Clear();
                    this.overlay3.Clear();
                    this.airway.Clear();
                }
                // ShowDialog blocks until the form closes, so the slider is reset only after the
                // user leaves the dialog.
                var f = new ElevationApplication(this, DataCache.ElevationApplication, this._mouseStart);
                f.TopMost = true;
                f.StartPosition = FormStartPosition.CenterParent;
                f.ShowDialog();
                wProgress平均海拔.K_Progress = 0;
                wProgress平均海拔.Enabled = false;
            }
            else
            {
                wProgress平均海拔.Enabled = true;
            }
        }

        /// <summary>
        /// 在指定图层上绘制指定点位置的参考点
        /// </summary>
        private void drawReferencePoint(PointLatLng pointLat)
        {
            // At most one reference marker stays on the referencePoint layer. The old one is
            // hidden and removed, then a new yellow dot is added at the given point. Exceptions
            // are logged and swallowed, so a failure can leave no marker at all.
            try
            {
                if (ReferencePointMarker != null)
                {
                    ReferencePointMarker.IsVisible = false;
                    referencePoint.Markers.Remove(ReferencePointMarker);
                }
                ReferencePointMarker = new GMarkerGoogle(pointLat, GMarkerGoogleType.yellow_dot);
                referencePoint.Markers.Add(ReferencePointMarker);
                ReferencePointMarker.IsVisible = true;
            }
            catch (Exception ex)
            {
                LogError(ex);
                System.Diagnostics.Debug.WriteLine(ex);
            }
        }
        #endregion

        #region 设置指令

        #region 拍照电频率
        private void Btn拍照电平设置_Click(object sender, EventArgs e)
        {
            // TRIG_POLARITY is written as an integer; "T872" is the text id that SetParamValue
            // stores for the result hint.
            SetParamValue("TRIG_POLARITY", wcbo拍照电频率.K_SelectedItem.Value.ToInt(), "T872", isInt: true);
        }
        #endregion

        #region 拍照模式
        /// <summary>
        /// （设置飞控拍照模式）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn拍照模式设置_Click(object sender, EventArgs e)
        {
            //将选择的模式保存到本地的数据缓存中，后面将数据缓存中的模式赋给航点的模式参数；
            if ((int)DataCache.KDCPhotoModel != (ushort)wcbo拍照模式.K_SelectedItem.Value.ToInt())
            {
                // The interval slider is reconfigured only when the chosen mode differs from the
                // cached one, so clicking again on the same mode keeps the user's interval.
                // Distance mode uses metres, 1–2000, step 5, default 30; any other mode uses
                // seconds, 1–60, step 1, default 2.
                if ((MAV_CMD)(ushort)wcbo拍照模式.K_SelectedItem.Value.ToInt() == MAV_CMD.DO_SET_CAM_TRIGG_DIST)//等距拍照
                {
                    wProgress拍照间隔.K_ValueUnit = "m";
                    wProgress拍照间隔.K_MinProgress = 1;
                    wProgress拍照间隔.K_MaxProgress = 2000;
                    wProgress拍照间隔.K_StepValue = 5;
                    wProgress拍照间隔.K_Progress = 30;
                }
                else//等时拍照
                {
                    wProgress拍照间隔.K_ValueUnit = "s";
                    wProgress拍照间隔.K_MinProgress = 1;
                    wProgress拍照间隔.K_MaxProgress = 60;
                    wProgress拍照间隔.K_Progress = 2;
                    wProgress拍照间隔.K_StepValue = 1;
                }
            }
            // The cached mode is written on every click, whether or not it changed.
            DataCache.KDCPhotoModel = (MAV_CMD)(ushort)wcbo拍照模式.K_SelectedItem.Value.ToInt();
        }
        #endregion

        #region 转弯拍照
        /// <summary>
        /// （设置飞控转弯时是否拍照)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn转弯拍照设置_Click(object sender, EventArgs e)
        {
            // Turn photography (1) with a buffer under 150 raises the buffer to 150 and makes 150
            // its floor, e.g. 80 becomes 150. In every other case, including 1 with a buffer
            // already at 150 or more, the floor goes back to 0.
            DataCache.TakePhotos = wcbo转弯拍照.K_SelectedItem.Value.ToInt();
            if (DataCache.TakePhotos == 1 && wProgress缓冲距离.K_Progress < 150)
            {
                wProgress缓冲距离.K_Progress = 150;
                wProgress缓冲距离.K_MinProgress = 150;
            }
            else
            {
                wProgress缓冲距离.K_MinProgress = 0;
            }
        }

        #endregion

        private void WProgress精度因子_k_OnClick(object sender, EventArgs e)
        {
            WProgress wpro = wProgress精度因子;
            // isInt is left at false, so the slider value is sent as a float.
            SetParamValue("FW_L1_PERIOD", wpro.K_Progress, "T940");
        }


        #region 缓冲距离航点参数指令

        /// <summary>
        /// 航点参数指令-缓冲距离
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WProgress缓冲距离_k_OnClick(object sender, EventArgs e)
        {
            WProgress wpro = wProgress缓冲距离;

            // The buffer distance is narrowed to short and kept only in DataCache; no packet is
            // sent here.
            DataCache.KDCASbBufferDistance = (short)wpro.K_Progress;
            string text1 = LanguageHelper.GetText("T024", Global.CurrentLanguage.Logogram, "保存成功！");
        }
        #endregion

        #region 拍照间隔航点参数指令
        private void WProgress拍照间隔_K_ExitEdit(object sender, EventArgs e)
        {
            WProgress wpro = wProgress拍照间隔;
        }
        /// <summary>
        /// 航点参数指令-拍照间隔
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WProgress拍照间隔_k_OnClick(object sender, EventArgs e)
        {
            WProgress wpro = wProgress拍照间隔;
            // The slider value is stored only in distance mode. In time mode this click changes
            // nothing.
            if (DataCache.KDCPhotoModel == MAV_CMD.DO_SET_CAM_TRIGG_DIST)
            {
                DataCache.KDCAPhotoIntervalDistance = (short)wpro.K_Progress;
                string text1 = LanguageHelper.GetText("T024", Global.CurrentLanguage.Logogram, "保存成功！");
            }
        }
        #endregion
        #region 开伞定位通道
        private void Btn开伞通道设置_Click(object sender, EventArgs e)
        {
            KButtonPicture btn = (KButtonPicture)sender;
            // The positional true is the isInt argument, so the channel number is sent as an
            // integer.
            SetParamValue("RC_MAP_GEAR_SW", wcbo开伞通道.K_SelectedItem.Value.ToInt(), "T943", true);
        }

        #endregion

        #region 倾转通道
        private void Btn倾转通道设置_Click(object sender, EventArgs e)
        {
            KButtonPicture btn = (KButtonPicture)sender;
            SetParamValue("RC_MAP_TRANS_SW", wcbo倾转通道.K_SelectedItem.Value.ToInt(), "T980", true);
        }

        #endregion

        #region 遥控器控制模式

        private void Btn遥控器设置_Click(object sender, EventArgs e)
        {
            // The check shows a toast and stops here if it fails. The parameter is then written
            // only if the user answers OK in the confirmation box.
            if (!CheckSpeedAndAirPressureHeight(isToast: true))
            {
                return;
            }
            var text1 = LanguageHelper.GetText("T1443", Global.CurrentLanguage.Logogram, "Set RC mode");
            var text2 = LanguageHelper.GetText("T1444", Global.CurrentLanguage.Logogram, "After setting the RC mode, place reboot the autopilot!");
            if (PublicMothod.KShowMsg(text1, text2, KDialogIcons.Info, true) == DialogResult.OK)
            {
                SetParamValue("COM_RC_IN_MODE", wcbo遥控器设置.K_SelectedItem.Value.ToInt(), "T1442", isInt: true);
            }
        }

        #endregion

        #region 功能通道
        private void Btn功能通道设置_Click(object sender, EventArgs e)
        {
            KButtonPicture btn = (KButtonPicture)sender;
            // PANDA3 firmware maps the selected channel to RC_MAP_FLTMODE. Other firmware always
            // writes COM_FLTMODE6, and the value only chooses the hint text. Values other than 4,
            // 5, 6 and 2 send nothing.
            if (FYMode.Contains("PANDA3"))
            {
                this.SetParamValue("RC_MAP_FLTMODE", this.wcbo功能通道.K_SelectedItem.Value.ToInt(), "T944", isInt: true);
            }
            else
            {
                //设置飞机功能通道
                if (wcbo功能通道.K_SelectedItem.Value.ToInt() == 4) this.SetParamValue("COM_FLTMODE6", wcbo功能通道.K_SelectedItem.Value.ToInt(), "T974", isInt: true);
                else if (wcbo功能通道.K_SelectedItem.Value.ToInt() == 5) this.SetParamValue("COM_FLTMODE6", wcbo功能通道.K_SelectedItem.Value.ToInt(), "T973", isInt: true);
                else if (wcbo功能通道.K_SelectedItem.Value.ToInt() == 6) this.SetParamValue("COM_FLTMODE6", wcbo功能通道.K_SelectedItem.Value.ToInt(), "T975", isInt: true);
                else if (wcbo功能通道.K_SelectedItem.Value.ToInt() == 2) this.SetParamValue("COM_FLTMODE6", wcbo功能通道.K_SelectedItem.Value.ToInt(), "T976", isInt: true);
            }
        }
        #endregion

        #region 模拟器通道设置

        /// <summary>
        /// Channels 1–6 write PWM_MAIN_REVn when FYMode contains PANDA3 and PWM_AUX_REVn otherwise.
        /// The value is the combo selection as an integer.
        /// </summary>
        private void Btn通道1设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(isToast: true))
            {
                return;
            }
            if (FYMode.Contains("PANDA3"))
            {
                this.SetParamValue("PWM_MAIN_REV1", wcbo通道1.K_SelectedItem.Value.ToInt(), "T953", isInt: true);
            }
            else
            {
                this.SetParamValue("PWM_AUX_REV1", wcbo通道1.K_SelectedItem.Value.ToInt(), "T953", isInt: true);
            }
        }

        private void Btn通道2设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(isToast: true))
            {
                return;
            }
            if (FYMode.Contains("PANDA3"))
            {
                this.SetParamValue("PWM_MAIN_REV2", wcbo通道2.K_SelectedItem.Value.ToInt(), "T954", isInt: true);
            }
            else
            {
                this.SetParamValue("PWM_AUX_REV2", wcbo通道2.K_SelectedItem.Value.ToInt(), "T954", isInt: true);
            }
        }

        private void Btn通道3设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(isToast: true))
            {
                return;
            }
            if (FYMode.Contains("PANDA3"))
            {
                this.SetParamValue("PWM_MAIN_REV3", wcbo通道3.K_SelectedItem.Value.ToInt(), "T955", isInt: true);
            }
            else
            {
                this.SetParamValue("PWM_AUX_REV3", wcbo通道3.K_SelectedItem.Value.ToInt(), "T955", isInt: true);
            }
        }

        private void Btn通道4设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(isToast: true))
            {
                return;
            }
            if (FYMode.Contains("PANDA3"))
            {
                this.SetParamValue("PWM_MAIN_REV4", wcbo通道4.K_SelectedItem.Value.ToInt(), "T956", isInt: true);
            }
            else
            {
                this.SetParamValue("PWM_AUX_REV4", wcbo通道4.K_SelectedItem.Value.ToInt(), "T956", isInt: true);
            }
        }

        private void Btn通道5设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(isToast: true))
            {
                return;
            }
            if (FYMode.Contains("PANDA3"))
            {
                this.SetParamValue("PWM_MAIN_REV5", wcbo通道5.K_SelectedItem.Value.ToInt(), "T957", isInt: true);
            }
            else
            {
                this.SetParamValue("PWM_AUX_REV5", wcbo通道5.K_SelectedItem.Value.ToInt(), "T957", isInt: true);
            }
        }

        private void Btn通道6设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(isToast: true))
            {
                return;
            }
            if (FYMode.Contains("PANDA3"))
            {
                this.SetParamValue("PWM_MAIN_REV6", wcbo通道6.K_SelectedItem.Value.ToInt(), "T958", isInt: true);
            }
            else
            {
                this.SetParamValue("PWM_AUX_REV6", wcbo通道6.K_SelectedItem.Value.ToInt(), "T958", isInt: true);
            }
        }
        /// <summary>
        /// Channels 7 and 8 always write PWM_MAIN_REVn, whatever the firmware mode.
        /// </summary>
        private void Btn通道7设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(isToast: true))
            {
                return;
            }
            this.SetParamValue("PWM_MAIN_REV7", wcbo通道7.K_SelectedItem.Value.ToInt(), "T959", isInt: true);
        }
        private void Btn通道8设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(isToast: true))
            {
                return;
            }
            this.SetParamValue("PWM_MAIN_REV8", wcbo通道8.K_SelectedItem.Value.ToInt(), "T960", isInt: true);
        }

        #endregion

        #region 遥控通道设置

        /// <summary>
        /// 这个指令只是相反。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn遥控通道1设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(isToast: true))
            {
                return;
            }
            // The written value comes from the cached KDCCH1, not from the combo: a cached 1 sends
            // -1, and any other value sends 1. It is sent as a float because isInt is not set.
            SetParamValue("RC1_REV", (DataCache.KDCCH1 == 1) ? (-1) : 1, "T965");
        }
        /// <summary>
        /// 这个指令只是相反。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn遥控通道2设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(isToast: true))
            {
                return;
            }
            SetParamValue("RC2_REV", (DataCache.KDCCH2 == 1) ? (-1) : 1, "T966");
        }
        /// <summary>
        /// 这个指令包含方向（相反），设置前先读取RC3_MIN或RC3_MAX并检查其范围
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn遥控通道3设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(isToast: true))
            {
                return;
            }
            // The combo only chooses which limit is read and checked. The RC3_REV value itself
            // still comes from KDCCH3. RC3_REV is written only if the read succeeds and the limit
            // lies strictly inside its range. For example, RC3_MIN 1100 passes and 1400 does not;
            // RC3_MAX 1900 passes and 2300 does not.
            if (wcbo遥控通道3.K_SelectedItem.Value.ToInt() == 1)
            {
                if (requestParamValueAndWaitACK("RC3_MIN"))
                {
                    if (RC3_MIN_VALUE > 900 && RC3_MIN_VALUE < 1400)
                    {
                        SetParamValue("RC3_REV", DataCache.KDCCH3 == 1 ? -1 : 1, "T967");
                        System.Diagnostics.Debug.WriteLine("【设置正向1，中值为RC3_MIN_VALUE】" + RC3_MIN_VALUE);
                    }
                }
            }
            else
            {
                if (requestParamValueAndWaitACK("RC3_MAX"))
                {
                    if (RC3_MAX_VALUE > 1600 && RC3_MAX_VALUE < 2300)
                    {
                        SetParamValue("RC3_REV", DataCache.KDCCH3 == 1 ? -1 : 1, "T967");
                        System.Diagnostics.Debug.WriteLine("【设置反向-1，中值为:RC3_MAX_VALUE】" + RC3_MAX_VALUE);
                    }
                }
            }
        }

        /// <summary>
        /// 这个指令只包含方向（相反）。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn遥控通道4设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(isToast: true))
            {
                return;
            }
            // Same rule as the other reverse handlers: a cached KDCCH4 of 1 sends -1, anything
            // else sends 1.
            SetParamValue("RC4_REV", (DataCache.KDCCH4 == 1) ? (-1) : 1, "T968");
        }
        private void Btn遥控通道5设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(isToast: true))
            {
                return;
            }
            // A cached KDCCH5 of 1 sends -1; any other value sends 1.
            SetParamValue("RC5_REV", (DataCache.KDCCH5 == 1) ? (-1) : 1, "T971");
        }

        /// <summary>
        /// 这个指令只是相反。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn遥控通道6设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(isToast: true))
            {
                return;
            }
            // A cached KDCCH6 of 1 sends -1; any other value sends 1.
            SetParamValue("RC6_REV", (DataCache.KDCCH6 == 1) ? (-1) : 1, "T972");
        }

        #endregion

        #region 测试参数指令

        /// <summary>
        /// 发送定参指令
        /// </summary>
        /// <param name="paramID"></param>
        /// <param name="value"></param>
        /// <param name="hitNumber"></param>
        /// <param name="isInt"></param>
        private void SetValue(string paramID, double value, string hitNumber, bool isInt = false)
        {
            // One packet is sent immediately. On success, the id, value, type and hint id are
            // stored in the SetValue_ fields that the retry timer reads.
            try
            {
                bool sendSuccess = false;
                if (isInt)
                {
                    sendSuccess = SendFYLinkData((fyLinkData.generatePacket(MAVLINK_MSG_ID.MAV_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET_INT(paramID, (int)value, 9))));
                }
                else
                {
                    sendSuccess = SendFYLinkData((fyLinkData.generatePacket(MAVLINK_MSG_ID.MAV_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET(paramID, (float)value, 9))));
                }
                // The send time is recorded even when the send fails, but the timer starts only on
                // success.
                sendValueCommondTime = DateTime.Now;
                if (sendSuccess)
                {
                    SetValue_isInt = isInt;
                    SetValue_paramID = paramID;
                    SetValue_value = value;
                    SetValue_hitNumber = hitNumber;
                    // Any earlier retry timer is disposed first, so only the latest request keeps
                    // resending.
                    SetValueTimer?.Dispose();
                    // System.Timers.Timer with no SynchronizingObject raises Elapsed on a
                    // thread-pool thread, not the UI thread.
                    SetValueTimer = new System.Timers.Timer();
                    //设置定时器
                    SetValueTimer.Interval = 500;
                    //启动定时器
                    SetValueTimer.Enabled = true;
                    //关联定时器
                    SetValueTimer.Elapsed += new System.Timers.ElapsedEventHandler(SetValueTimer_Elapsed);
                    SetValueTimer.Start();
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("### SetValue异常 ###" + ex);
            }
        }

        private void SetValueTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Each tick first checks the five-second window measured from sendValueCommondTime.
            // Once it passes, the timer is disposed and a failure hint is shown.
            try
            {
                //发送超过5秒指令即失败
                if ((DateTime.Now - sendValueCommondTime).Seconds >= 5)
                {
                    SetValueTimer.Dispose();
                    ShowCommondHint(false, SetValue_hitNumber);
                    System.Diagnostics.Debug.WriteLine("【发送" + SetValue_paramID + "失败】");
                    return;
                }
                //表示飞控是否响应当前指令
                bool IAR_State = false;
                //根据指令改变后的值判断，目前有这条指令的参数响应需要验证
                switch (SetValue_paramID)
                {
                    // RC3_TRIM is the only id with a confirmation rule. Any other id shows an
                    // error hint and stops the timer on the first tick.
                    case "RC3_TRIM":
                        // Compares against SetValue_value, the value stored by SetValue.
                        if (RC3_TRIM_VALUE.Equals((float)SetValue_value))
                        {
                            IAR_State = true;
                        }
                        break;
                    default:
                        ShowOperateHint("未定义指令错误！", false);
                        SetValueTimer.Dispose();
                        return;
                }
                //如果收到飞控的响应，指令发送成功，释放定时器
                if (IAR_State)
                {
                    SetValueTimer.Dispose();
                    ShowCommondHint(true, SetValue_hitNumber);
                    System.Diagnostics.Debug.WriteLine("【发送" + SetValue_paramID + "成功】");
                }
                else
                {
                    // If the write is not yet confirmed, the same packet is rebuilt from the
                    // stored fields and sent again on every 500 ms tick.
                    if (SetValue_isInt)
                    {
                        SendFYLinkData((fyLinkData.generatePacket(MAVLINK_MSG_ID.MAV_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET_INT(SetValue_paramID, (int)SetValue_value, 9))));
                    }
                    else
                    {
                        SendFYLinkData((fyLinkData.generatePacket(MAVLINK_MSG_ID.MAV_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET(SetValue_paramID, (float)SetValue_value, 9))));
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("### SetValue异常 ###" + ex);
            }
        }
        /// <summary>
        /// 发送飞行模式通道
        /// </summary>
        /// <param name="param_id">COM_FLTMODE1</param>
        /// <param name="value"></param>
        /// <returns></returns>
        private bool setFlightModeValue(string param_id, int value)
        {
            // This method blocks the calling thread in 500 ms sleeps for about five seconds. After
            // each sleep it compares the matching read-back field with the value and resends if
            // they differ. It returns true only on a match. A failed first send, a timeout or an
            // exception all return false. For example, a match seen after the second sleep returns
            // true after about one second, with one resend.
            bool SendSuccess = false;
            bool IAR_State = false;
            try
            {
                SendSuccess = SendFYLinkData((fyLinkData.generatePacket(MAVLINK_MSG_ID.MAV_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET_INT(param_id, value, 9))));
                if (SendSuccess)
                {
                    DateTime startTime = DateTime.Now;
                    // The deadline is checked before each sleep, so the last pass can finish up to
                    // 500 ms after the five-second mark.
                    while (startTime.AddSeconds(5) > DateTime.Now)
                    {
                        Thread.Sleep(500);
                        // The write counts as confirmed when the COM_FLTMODE value matching
                        // param_id equals the sent value.
                        if (param_id == "COM_FLTMODE1" && COM_FLTMODE1_VALUE == value)
                        {
                            IAR_State = true;
                        }
                        else if (param_id == "COM_FLTMODE2" && COM_FLTMODE2_VALUE == value)
                        {
                            IAR_State = true;
                        }
                        else if (param_id == "COM_FLTMODE3" && COM_FLTMODE3_VALUE == value)
                        {
                            IAR_State = true;
                        }
                        else if (param_id == "COM_FLTMODE4" && COM_FLTMODE4_VALUE == value)
                        {
                            IAR_State = true;
                        }
                        else if (param_id == "COM_FLTMODE5" && COM_FLTMODE5_VALUE == value)
                        {
                            IAR_State = true;
                        }
                        else if (param_id == "COM_FLTMODE6" && COM_FLTMODE6_VALUE == value)
                        {
                            IAR_State = true;
                        }
                        if (IAR_State)
                        {
                            break;
                        }
                        else
                        {
                            // The result of the resend is stored but does not end the loop; a
                            // failed resend just leads to another attempt.
                            SendSuccess = SendFYLinkData((fyLinkData.generatePacket(MAVLINK_MSG_ID.MAV_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET_INT(param_id, value, 9))));
                            System.Diagnostics.Debug.WriteLine("【重发】");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("### setCH5Function 异常 ###" + ex);
            }
            return IAR_State;
        }
        #endregion

        #endregion

        #region 关于设置中只有一个定参指令的测试代码

        #region 遥控器控制模式

        /// <summary>
        /// 发送定参指令
        /// </summary>
        /// <param name="param_id">MPC_ACCEPT_RADIUS 参数名称</param>
        /// <param name="value">可接受误差 值</param>
        /// <param name="isInt">是否保留为整型：定位模式无需保留整数位。</param>
        public void SetParamValue(string param_id, double value, string hitNumber, bool isInt = false)
        {
            // The type flag is stored on the form before any check, even when the method returns
            // early.
            this.isInt = isInt;
            bool SendSuccess = false;
            // With no open serial port the method shows a message and returns without setting the
            // pending flag or sending.
            if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
            {
                string text1 = LanguageHelper.GetText("T054", Global.CurrentLanguage.Logogram, "请先连接Panda3飞控");
                PublicMothod.KShowMsg("", text1, KDialogIcons.Info, false);
                return;
            }

            // Only one parameter write may be pending at a time; the flag is set here, this method
            // clears it only when the send fails, and otherwise the retry timer's completion path
            // must reset it or every later write is refused.
            if (isSendSetParamCommond)
            {
                ShowOperateHint("当前不能发送指令！", false);
                return;
            }
            // The flag is set before sending and is cleared again below if the send fails.
            isSendSetParamCommond = true;
            SendSuccess = false;
            if (isInt)
            {
                // On FY_M firmware, FS_GCS_ENABLE and FS_THR_ENABLE send 0 as an integer and 1 as
                // a float, with 2 instead of 9 as the last argument. Any other value sends
                // nothing, so SendSuccess stays false and the pending flag is cleared below.
                if (FYMode.Equals("FY_M") && param_id.Equals("FS_GCS_ENABLE"))
                {
                    if (value == 0)
                        SendSuccess = SendFYLinkData((fyLinkData.generatePacket(MAVLINK_MSG_ID.MAV_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET_INT(param_id, (int)value, 2))));
                    else if (value == 1)
                        SendSuccess = SendFYLinkData((fyLinkData.generatePacket(MAVLINK_MSG_ID.MAV_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET(param_id, (float)value, 2))));
                }
                else if (FYMode.Equals("FY_M") && param_id.Equals("FS_THR_ENABLE"))
                {
                    if (value == 0)
                        SendSuccess = SendFYLinkData((fyLinkData.generatePacket(MAVLINK_MSG_ID.MAV_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET_INT(param_id, (int)value, 2))));
                    else if (value == 1)
                        SendSuccess = SendFYLinkData((fyLinkData.generatePacket(MAVLINK_MSG_ID.MAV_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET(param_id, (float)value, 2))));
                }
                else
                {
                    SendSuccess = SendFYLinkData((fyLinkData.generatePacket(MAVLINK_MSG_ID.MAV_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET_INT(param_id, (int)value, 9))));
                }
            }
            else
            {
                // In the float path only FS_GCS_ENABLE on FY_M uses 2 as the last argument; every
                // other parameter uses 9.
                if (FYMode.Equals("FY_M") && param_id.Equals("FS_GCS_ENABLE"))
                {
                    SendSuccess = SendFYLinkData((fyLinkData.generatePacket(MAVLINK_MSG_ID.MAV_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET(param_id, (float)value, 2))));
                }
                else
                {
                    SendSuccess = SendFYLinkData((fyLinkData.generatePacket(MAVLINK_MSG_ID.MAV_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET(param_id, (float)value, 9))));
                }
            }
            if (SendSuccess)
            {
                // The id, value, send time and hint id are stored for
                // SetParamCommondTimer_Elapsed, which runs every 500 ms. The value is kept as
                // float, so 1500 is stored as 1500f.
                comondparam_id = param_id;
                sendParamValue = (float)value;
                sendSetParamCommondTime = DateTime.Now;
                this.hitNumber = hitNumber;
                SetParamCommondTimer = new System.Timers.Timer();
                //设置定时器
                SetParamCommondTimer.Interval = 500;
                //启动定时器
                SetParamCommondTimer.Enabled = true;
                //关联定时器
                SetParamCommondTimer.Elapsed += new System.Timers.ElapsedEventHandler(SetParamCommondTimer_Elapsed);
                SetParamCommondTimer.Start();
            }
            else
            {
                isSendSetParamCommond = false;
            }
        }
        #endregion
        #endregion
    }
}
