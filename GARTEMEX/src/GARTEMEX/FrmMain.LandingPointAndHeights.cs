/*
 * Handles the main form's landing-point and altitude controls for two aircraft modes, chosen by
 * the FYMode string: "PANDA3" and "PANDA3-VT". A landing point comes from the aircraft's reported
 * position, from typed coordinates, or from a saved file. It is held in the shared fallPointModel,
 * which draws it on overlayFallPointAndHonePoint and which the save and upload handlers read to
 * build the landing route. Leaving an altitude slider keeps the coupled sliders in step and copies
 * values into LandStartAlt and LandEndAlt. The upload, download and home-point buttons first check
 * that SPManage's serial port is open; other buttons send camera, mode and loiter-radius commands.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Media;
using System.Diagnostics;
using FYLink;
using GMap.NET.WindowsForms;
using GMap.NET;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GMap.Utilities;
using GARTEMEX.Common;
using GARTEMEX.Controller;
using GARTEMEX.Controller.CustomMarkers;
using GARTEMEX.UI.KControls;
using GARTEMEX.ChildForms;
using System.IO;
using KmlParse;
using GARTEMEX.Download;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Command;
using GARTEMEX.Controller.Model;
using System.Timers;
using GARTEMEX.UI.KForms;
using System.Speech.Synthesis;
using GARTEMEX.UI;
using Application = System.Windows.Forms.Application;
using GARTEMEX.UI.KControls.WTabControl;
using System.Net.Sockets;
using Console = System.Console;
using System.Drawing.Imaging;
using Microsoft.CSharp;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {

        /// <summary>
        /// 取消指令
        /// </summary>
        private void btn取消指令_Click(object sender, EventArgs e)
        {
            try
            {
                // Puts the special mode back to Normal; an exception from the send is only logged,
                // so the operator gets no hint from this button.
                this.SPManage.Cmd设置特殊模式(CMD_SPECIAL_MODE.Normal);
            }
            catch (System.Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// 单张拍照
        /// </summary>
        private void btn单张拍照_Click(object sender, EventArgs e)
        {
            try
            {
                // Sends a single-shot photo command; a failure is logged and not shown to the
                // operator.
                this.SPManage.Cmd设置单张拍照();
            }
            catch (System.Exception ex)
            {
                this.LogError(ex);
            }
        }


        /// <summary>
        /// 自动拍照
        /// </summary>
        private void btn自动拍照_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the opposite of the button's current K_Checked state, so each click
                // requests the other setting; this handler does not change K_Checked itself.
                this.SPManage.Cmd设置自动拍照(!this.btn自动拍照.K_Checked);
            }
            catch (System.Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// 确定盘旋半径
        /// </summary>
        private void btn确定盘旋半径_Click(object sender, EventArgs e)
        {
            // Only the magnitude is range-checked, and the sign is kept for the value sent below.
            // For example, -300 passes because 300 lies in 100..500, and -300 is sent; 80 or -600
            // is rejected with a hint and nothing is sent.
            double temppingxuanhalfDiameter = Math.Abs(this.txt设置盘旋半径.K_Value);
            if (temppingxuanhalfDiameter > 500 || temppingxuanhalfDiameter < 100)
            {
                ShowOperateHint("盘旋半径绝对值范围为100~500m",false);
                return;
            }

            // Sends the radius as a REAL32 PARAM_SET for NAV_LOITER_RAD; result only reflects what
            // SendFYLinkData returns for the send.
            bool result = SendFYLinkData(fyLinkData.generatePacket(FYLink.MAVLINK_MSG_ID.PARAM_SET, fyLinkData.PARAM_SET(fyLinkData.NAV_LOITER_RAD, (float)txt设置盘旋半径.K_Value, (byte)MAV_PARAM_TYPE.REAL32)));


            if (result == true)
            {
                // The localized template uses | and % in place of the angle brackets; they are
                // restored before the command name is formatted into {0}.
                string hintContent = LanguageHelper.GetText("T005", Global.CurrentLanguage.Logogram, "指令 < {0} > 发送成功");
                hintContent = hintContent.Replace("|", "<").Replace("%", ">");//2016/5/13
                string hint = string.Format(hintContent, LanguageHelper.GetText("T823", Global.CurrentLanguage.Logogram, "设置盘旋半径"));
                ShowOperateHint(hint, false);
            }
            else
            {
                string hintContent = LanguageHelper.GetText("T006", Global.CurrentLanguage.Logogram, "指令 < {0} > 发送失败");
                hintContent = hintContent.Replace("|", "<").Replace("%", ">");//2016/5/13
                string hint = string.Format(hintContent, LanguageHelper.GetText("T823", Global.CurrentLanguage.Logogram, "设置盘旋半径"));
                ShowOperateHint(hint, false);
            }
        }

        /// <summary>
        /// Treats a point as empty when either coordinate is within 0.1 degree of zero. A default
        /// PointLatLng of (0, 0) is empty, and so is a point such as (30.5, 0.05).
        /// </summary>
        private bool isEmpty(PointLatLng point)
        {
            if (Math.Abs(point.Lat) < 0.1 || Math.Abs(point.Lng) < 0.1)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        ///  刷新降落位置
        /// </summary>
        public void ShowFallPosCurrent()
        {
            // Nothing is drawn or changed until FallPosCurrent holds a non-empty position.
            if (isEmpty(FallPosCurrent))
            {
                return;
            }

            // The first call builds the model. PANDA3 takes the tangent length from 降落距离, the
            // radius from the radius box, and direction code 2 for combo index 1 or 1 otherwise.
            // PANDA3-VT uses a fixed 50 and direction 1, plus the extra true flag.
            if (fallPointModel == null)
            {
                if (FYMode.Equals("PANDA3"))
                {
                    fallPointModel = new FallPointModel(this.overlayFallPointAndHonePoint, FallPosCurrent, 270, wProgress降落距离.K_Progress, txt设置盘旋半径.K_Value, wcbo盘旋方向.SelectedIndex == 1 ? 2 : 1);
                }
                else if (FYMode.Equals("PANDA3-VT"))
                {
                    fallPointModel = new FallPointModel(this.overlayFallPointAndHonePoint, FallPosCurrent, 270, wProgress降落距离.K_Progress, 50, 1, true);
                }
                
                fallPointModel.OnMakerDown += new FallPointModel.MouseDown(FallPointModel_OnMakerDown);
            }
            else
            {
                // Later calls differ by mode. PANDA3 moves the existing model to the new point and
                // rebuilds it. PANDA3-VT clears the old model from the overlay and creates a fresh
                // one. LandEndAlt is taken from 开伞高度 for PANDA3 and from 倾转高度 for PANDA3-VT.
                if (FYMode.Equals("PANDA3"))
                {
                    fallPointModel.Refresh(FallPosCurrent);
                    fallPointModel.ReCreate();
                    LandEndAlt = (wProgress开伞高度.K_Progress).ToInt(); //2015/06/03
                }
                else if (FYMode.Equals("PANDA3-VT"))
                {
                    fallPointModel.Clear();
                    fallPointModel = new FallPointModel(this.overlayFallPointAndHonePoint, FallPosCurrent, 270, wProgress降落距离.K_Progress, 50, 1, true);
                    LandEndAlt = (wProgress倾转高度.K_Progress).ToInt(); //2015/06/03
                }
               
                fallPointModel.OnMakerDown += new FallPointModel.MouseDown(FallPointModel_OnMakerDown);
            }


            // The text boxes show the point after PointLatLngDevOffset, while the model keeps
            // FallPosCurrent as given. The LostFocus handlers below convert typed values back with
            // PointLatLngAddOffset before they reach the model.
            txtLng降落点.K_Value = PointLatLngDevOffset(FallPosCurrent).Lng;
            txtLat降落点.K_Value = PointLatLngDevOffset(FallPosCurrent).Lat;
            LandStartAlt = wProgress降落高度.K_Progress.ToInt(); //2015/06/03
           // Records that a landing point now exists; the load handler sets the same flag.
           _isSetLandPoint = true;
        }


        /// <summary>
        /// Rebuilds the point from both boxes, not just this one, so editing the longitude keeps
        /// the latitude already shown. If no model exists yet, typed values are ignored.
        /// </summary>
        private void TxtLng降落点_LostFocus(object sender, EventArgs e)
        {
            if (fallPointModel != null)
            {
                PointLatLng point = new PointLatLng(txtLat降落点.K_Value, txtLng降落点.K_Value);
                fallPointModel.FallPoint = PointLatLngAddOffset(point);
            }
        }


        /// <summary>
        /// Works the same as the longitude handler: either box losing focus moves the model's
        /// FallPoint to the pair currently shown.
        /// </summary>
        private void TxtLat降落点_LostFocus(object sender, EventArgs e)
        {
            if (fallPointModel != null)
            {
                PointLatLng point = new PointLatLng(txtLat降落点.K_Value, txtLng降落点.K_Value);
                fallPointModel.FallPoint = PointLatLngAddOffset(point);
            }
        }

        /// <summary>
        /// 降落点备份上传
        /// </summary>
        private void Btn上传降落点_Click(object sender, EventArgs e)
        {
            try
            {
                // Three preconditions are checked in order: the serial port must be open,
                // HBcustom_mode must not equal MISSION_MODE (that case shows a dialog), and a
                // landing-point model must exist.
                if (this.SPManage.KSerialPort == null || !this.SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"),false);
                    return;
                }
                if (fyLinkData.HBcustom_mode == fyLinkData.MISSION_MODE)
                {
                    PublicMothod.KShowMsg("", LanguageHelper.GetText("T241", Global.CurrentLanguage.Logogram, "飞机正航线飞行，不支持此操作，请先返航"), KDialogIcons.Info, false);
                    return;
                }
                if (fallPointModel == null)
                {
                    ShowOperateHint(LanguageHelper.GetText("T053", Global.CurrentLanguage.Logogram, "请先设置降落点"),false);
                    return;
                }

                PointLatLngAlt value = null;
                int index = 0;
                if (FYMode.Equals("PANDA3"))
                {
                    float radius = (float)(fallPointModel.Clockwise == 1 ? txt设置盘旋半径.K_Value : -txt设置盘旋半径.K_Value);

                    // PANDA3 path: clears missions once with each flag value, then resets the
                    // upload state (_missionCurrent false, getWpNo -1, landStartNum 0). It starts
                    // the exchange by announcing a fixed total of 3 waypoints through sendWPTotal.
                    SendFYLinkData(fyLinkData.MISSION_CLEAR_ALL(false));
                    SendFYLinkData(fyLinkData.MISSION_CLEAR_ALL(true));

                    _missionCurrent = false;
                    Debug.WriteLine("开始发送航点总数");
                    TrackLogHelper.getInstance().addActionLog("开始发送航点总数");
                    _isAddLandPoint = true;
                    _isSetLandPoint = true;

                    getWpNo = -1;
                    sendWPTotal(3, false);
                    landStartNum = 0;

                    // Disables the button for about two seconds to stop repeated clicks while the
                    // exchange starts. The worker thread sleeps, then re-enables the button
                    // through BeginInvoke, because WinForms controls may only be changed on the UI
                    // thread.
                    this.btn上传降落点.Enabled = false;

                    Thread thrDisableBtn = new Thread(() =>
                    {
                        Thread.Sleep(2000);
                        this.BeginInvoke((MethodInvoker)(() => this.btn上传降落点.Enabled = true));
                    });
                    thrDisableBtn.Start();
                }
                else if (FYMode.Equals("PANDA3-VT"))
                {
                    //降落起点就是进场点
                    if (DataCache.ElevationApplication == 0)    //海拔高度
                    {
                        // The VT route is four waypoints, indexed 0 to 3: the tangent point at
                        // 降落高度; the VT point at 倾转高度; the VT point again at 开伞高度 with command 3000
                        // and p1 3; and the fall point at 开伞高度 with command 21. When
                        // ElevationApplication is 0, the first two are marked IsATO true,
                        // otherwise false; the last two do not set IsATO here.
                        value = new PointLatLngAlt(fallPointModel.TangentPoint.Lat, fallPointModel.TangentPoint.Lng, wProgress降落高度.K_Progress, "", index++);
                        value.IsATO = true;        //可选航点
                        _list上传航点.Add(value);

                        value = new PointLatLngAlt(fallPointModel.VtPoint.Lat, fallPointModel.VtPoint.Lng, wProgress倾转高度.K_Progress, "", index++);
                        value.IsATO = true;
                        _list上传航点.Add(value);
                    }
                    else
                    {
                        value = new PointLatLngAlt(fallPointModel.TangentPoint.Lat, fallPointModel.TangentPoint.Lng, wProgress降落高度.K_Progress, "", index++);
                        value.IsATO = false;        //可选航点
                        _list上传航点.Add(value);

                        value = new PointLatLngAlt(fallPointModel.VtPoint.Lat, fallPointModel.VtPoint.Lng, wProgress倾转高度.K_Progress, "", index++);
                        value.IsATO = false;
                        _list上传航点.Add(value);
                    }


                    value = new PointLatLngAlt(fallPointModel.VtPoint.Lat, fallPointModel.VtPoint.Lng, wProgress开伞高度.K_Progress, "", index++, command: 3000, p1: 3);
                    _list上传航点.Add(value);


                    value = new PointLatLngAlt(fallPointModel.FallPoint.Lat, fallPointModel.FallPoint.Lng, wProgress开伞高度.K_Progress, "", index++, command: 21);
                    _list上传航点.Add(value);


                    // Before sending, each entry of _list上传航点 is converted with
                    // PointLatLngDevOffset, so the waypoints carry the same coordinate form the
                    // text boxes show rather than the model's.
                    foreach (PointLatLngAlt item in _list上传航点)
                    {
                        PointLatLng pt = new PointLatLng(item.Lat, item.Lng);
                        pt = PointLatLngDevOffset(pt);
                        item.Lat = pt.Lat;
                        item.Lng = pt.Lng;
                    }


                    // index was incremented once per waypoint, so the count here is 4. The mission
                    // clear and the total are sent only when the count is positive.
                    _uploadWayPointCount = ushort.Parse(index.ToString());
                    Debug.WriteLine("实际上传航点总数=" + _uploadWayPointCount);
                    if (_uploadWayPointCount > 0)
                    {
                        fyLinkData.SendFYLinkData(this.SPManage.KSerialPort, fyLinkData.MISSION_CLEAR_ALL(false));
                        fyLinkData.SendFYLinkData(this.SPManage.KSerialPort, fyLinkData.MISSION_CLEAR_ALL(true));

                        Debug.WriteLine("开始发送航点总数");
                        TrackLogHelper.getInstance().addActionLog("开始上传航点");

                        getWpNo = -1;
                        sendWPTotal((ushort)_uploadWayPointCount, false);
                    }
                    landStartNum = 0;
                }
            }
            catch (System.Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// The body is empty, so pressing a landing-point marker triggers nothing here.
        /// </summary>
        private void FallPointModel_OnMakerDown(MouseEventArgs e)
        {

        }

        /// <summary>
        /// 盘旋方向
        /// </summary>
        private void wcbo盘旋方向_KItemSelectChanged(object sender, EventArgs e)
        {
            try
            {
                if (fallPointModel != null)
                {
                    // Maps combo index 1 to direction code 2 and any other index to 1, the same
                    // mapping used when the model is first built.
                    fallPointModel.Refresh(wcbo盘旋方向.SelectedIndex == 1 ? 2 : 1);
                }
            }
            catch (System.Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// 降落距离
        /// </summary>
        private void wProgress降落距离_K_ExitEdit(object sender, EventArgs e)
        {
            try
            {
                if (fallPointModel != null)
                {
                    // Changes only the tangent length; the model keeps its point, radius and
                    // direction.
                    fallPointModel.Refresh(wProgress降落距离.K_Progress);
                }
            }
            catch (System.Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// 降落高度
        /// </summary>
        private void WProgress降落高度_K_ExitEdit(object sender, EventArgs e)
        {
            try
            {
                // Leaving the landing-altitude slider pulls the lower altitudes along. In PANDA3,
                // unless 降落方式 is at index 1, the second assignment wins and 开伞高度 becomes 降落高度
                // minus 5; for example, 150 gives 145. In PANDA3-VT, 开伞高度 and 倾转高度 both become
                // equal to 降落高度, whatever 降落方式 is.
                if (wcbo降落方式.SelectedIndex != 1)
                {
                    if (FYMode.Equals("PANDA3"))
                    {
                        wProgress开伞高度.K_Progress = wProgress降落高度.K_Progress.ToInt();
                        wProgress开伞高度.K_Progress = (wProgress降落高度.K_Progress.ToInt() - 5);
                    }
                    
                }
                if (FYMode.Equals("PANDA3-VT"))
                {
                    wProgress开伞高度.K_Progress = wProgress降落高度.K_Progress.ToInt();
                    wProgress倾转高度.K_Progress = wProgress降落高度.K_Progress.ToInt();
                }
                

                // LandStartAlt follows this slider in every mode.
                LandStartAlt = wProgress降落高度.K_Progress.ToInt(); //2015/06/03
                
            }
            catch (System.Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// 回家高度
        /// </summary>
        private void WProgress回家高度_K_ExitEdit(object sender, EventArgs e)
        {
            try
            {
                // The step size grows with the value: 50..299 steps by 10, 300..999 by 50, and
                // 1000..2500 by 100. Values outside these ranges keep their current step; for
                // example, 320 sets a step of 50.
                if (wProgress回家高度.K_Progress >= 50 && wProgress回家高度.K_Progress <= 299)
                {
                    wProgress回家高度.K_StepValue = 10;
                }
                else if (wProgress回家高度.K_Progress >= 300 && wProgress回家高度.K_Progress <= 999)
                {
                    wProgress回家高度.K_StepValue = 50;
                }
                else if (wProgress回家高度.K_Progress >= 1000 && wProgress回家高度.K_Progress <= 2500)
                {
                    wProgress回家高度.K_StepValue = 100;
                }
            }
            catch (System.Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// 起飞高度
        /// </summary>
        private void WProgress起飞高度_K_ExitEdit(object sender, EventArgs e)
        {
            try
            {
                // Values from 50 to below 100 step by 5, and from 100 to below 300 by 10; other
                // values keep the current step.
                if (wProgress起飞高度.K_Progress >= 50 && wProgress起飞高度.K_Progress < 100)
                {
                    wProgress起飞高度.K_StepValue = 5;
                }
                else if (wProgress起飞高度.K_Progress >= 100 && wProgress起飞高度.K_Progress < 300)
                {
                    wProgress起飞高度.K_StepValue = 10;
                }
            }
            catch (System.Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// 降落点备份开伞高度
        /// </summary>
        private void WProgress开伞高度_K_ExitEdit(object sender, EventArgs e)
        {
            try
            {
                // When KDCASLandingWay is 1, the landing altitude is forced to 0. Otherwise PANDA3
                // sets 降落高度 to 开伞高度 plus 5, the reverse of the minus 5 applied when 降落高度 is
                // edited, so 145 gives 150. PANDA3-VT makes the two equal.
                if (DataCache.KDCASLandingWay == 1)
                {                
                    wProgress降落高度.K_Progress = 0;
                }
                else
                {
                    if (FYMode.Equals("PANDA3"))
                    {
                        //只有集成电池包的机型，降落点备份里的降落高度==自动降落高度才安全
                        wProgress降落高度.K_Progress = wProgress开伞高度.K_Progress.ToInt() + 5;
                    }
                    else if (FYMode.Equals("PANDA3-VT"))
                    {
                        //只有集成电池包的机型，降落点备份里的降落高度==自动降落高度才安全
                        wProgress降落高度.K_Progress = wProgress开伞高度.K_Progress.ToInt();
                    }
                    
                }
                // LandEndAlt follows the parachute slider even when the landing altitude was
                // forced to 0.
                LandEndAlt = wProgress开伞高度.K_Progress.ToInt();
            }
            catch (System.Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// 降落点备份倾转高度
        /// </summary>
        private void WProgress倾转高度_K_ExitEdit(object sender, EventArgs e)
        {
            try
            {
                // The tilt slider follows the same rule: KDCASLandingWay 1 forces the landing
                // altitude to 0. Otherwise PANDA3 derives it from 开伞高度 plus 5, and PANDA3-VT
                // copies 倾转高度 into both 降落高度 and 开伞高度.
                if (DataCache.KDCASLandingWay == 1)
                {
                    wProgress降落高度.K_Progress = 0;
                }
                else
                {
                    if (FYMode.Equals("PANDA3"))
                    {
                        //只有集成电池包的机型，降落点备份里的降落高度==自动降落高度才安全
                        wProgress降落高度.K_Progress = wProgress开伞高度.K_Progress.ToInt() + 5;
                    }
                    else if (FYMode.Equals("PANDA3-VT"))
                    {
                        wProgress降落高度.K_Progress = wProgress倾转高度.K_Progress.ToInt();
                        wProgress开伞高度.K_Progress = wProgress倾转高度.K_Progress.ToInt();
                        //只有集成电池包的机型，降落点备份里的降落高度==自动降落高度才安全
                        wProgress倾转高度.K_Progress = wProgress倾转高度.K_Progress.ToInt();
                    }
                }
                // LandEndAlt takes the tilt altitude here, while the parachute handler sets it
                // from 开伞高度, so whichever slider was left last decides its value.
                LandEndAlt = wProgress倾转高度.K_Progress.ToInt();
            }
            catch (System.Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void btn降落点下载_Click(object sender, EventArgs e)
        {
            try
            {
                // An open port is required because the point comes from the aircraft's latest
                // reported position.
                if (this.SPManage.KSerialPort == null || !this.SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"),false);
                    return;
                }
                // The aircraft position is passed through PointLatLngAddOffset to match the
                // model's coordinate form, then ShowFallPosCurrent draws it. A position within 0.1
                // degree of zero on either axis is ignored by isEmpty.
                FallPosCurrent = PointLatLngAddOffset(fyLinkData.CurPoint);
                ShowFallPosCurrent();
            }
            catch (System.Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void Btn保存降落点_Click(object sender, EventArgs e)
        {
            try
            {
                string info;
                // Nothing can be saved without a model, so only the failure hint is shown.
                if (fallPointModel == null)
                {
                    string hint = LanguageHelper.GetText("T014", Global.CurrentLanguage.Logogram, "保存降落点失败。");
                    ShowOperateHint(hint, false);
                    return;
                }
                if (FYMode.Equals("PANDA3"))
                {
                    // The dialog is configured but ShowDialog is never called, so the file is
                    // written straight to the generated name. KPathLandPoint defaults to a
                    // LandPoint folder under the start-up path, and the folder is created when
                    // missing.
                    SaveFileDialog sfudig = new SaveFileDialog();
                    sfudig.Filter = "Landing Point File|*.lpt";
                    if (DataCache.KDCASFilePath.KPathLandPoint == "")
                    {
                        DataCache.KDCASFilePath.KPathLandPoint = Application.StartupPath + @"\LandPoint\";
                    }
                    if (!Directory.Exists(DataCache.KDCASFilePath.KPathLandPoint))
                    {
                        Directory.CreateDirectory(DataCache.KDCASFilePath.KPathLandPoint);
                    }

                    // The default file name is the current local time in the yyyMMdd_HHmmss
                    // pattern plus the mode's extension.
                    sfudig.FileName = DataCache.KDCASFilePath.KPathLandPoint + DateTime.Now.ToString("yyyMMdd_HHmmss") + ".lpt";//20151126修改默认保存文件名

                    if (sfudig.FileName != "")
                    {
                        FileStream fs = new FileStream(sfudig.FileName, FileMode.Create);
                        StreamWriter sw = new StreamWriter(fs);
                        // Writes INI-style text with one [Landing Point] section. Coordinates are
                        // the model's own (not passed through PointLatLngDevOffset) with seven
                        // decimals, and the load handler reads back these same keys. Start is the
                        // fall point, End the hover point, and Hold Alt and Parachute Alt hold the
                        // slider values.
                        sw.WriteLine("[Landing Point]");
                        sw.WriteLine("Start Lat=" + fallPointModel.FallPoint.Lat.ToString("F7"));
                        sw.WriteLine("Start Lon=" + fallPointModel.FallPoint.Lng.ToString("F7"));
                        sw.WriteLine("End Lat=" + fallPointModel.HoverPoint.Lat.ToString("F7"));
                        sw.WriteLine("End Lon=" + fallPointModel.HoverPoint.Lng.ToString("F7"));
                        sw.WriteLine("Clockwise=" + fallPointModel.Clockwise.ToString());
                        sw.WriteLine("TangentLength=" + fallPointModel.TangentLength.ToString());
                        sw.WriteLine("Radius=" + fallPointModel.Radius.ToString());//盘旋半径
                        sw.WriteLine("Hold Alt=" + wProgress降落高度.K_Progress);
                        sw.WriteLine("Parachute Alt=" + wProgress开伞高度.K_Progress);
                        sw.Close();
                        sw = null;
                        fs = null;

                    }
                    sfudig.Dispose();
                    sfudig = null;
                }
                else if (FYMode.Equals("PANDA3-VT"))
                {
                    SaveFileDialog sfudig = new SaveFileDialog();
                    sfudig.Filter = "Landing Point File|*.vtlpt";
                    if (DataCache.KDCASFilePath.KPathLandPoint == "")
                    {
                        DataCache.KDCASFilePath.KPathLandPoint = Application.StartupPath + @"\LandPoint\";
                    }
                    if (!Directory.Exists(DataCache.KDCASFilePath.KPathLandPoint))
                    {
                        Directory.CreateDirectory(DataCache.KDCASFilePath.KPathLandPoint);
                    }

                    sfudig.FileName = DataCache.KDCASFilePath.KPathLandPoint + DateTime.Now.ToString("yyyMMdd_HHmmss") + ".vtlpt";//20151126修改默认保存文件名

                    if (sfudig.FileName != "")
                    {
                        FileStream fs = new FileStream(sfudig.FileName, FileMode.Create);
                        StreamWriter sw = new StreamWriter(fs);
                        // The VT layout adds Vt keys for the VT point, stores the tangent point
                        // under End, and writes the tilt altitude under the Parachute Alt key. It
                        // has no Clockwise or Radius entries.
                        sw.WriteLine("[Landing Point]");
                        sw.WriteLine("Start Lat=" + fallPointModel.FallPoint.Lat.ToString("F7"));
                        sw.WriteLine("Start Lon=" + fallPointModel.FallPoint.Lng.ToString("F7"));
                        sw.WriteLine("Vt Lat=" + fallPointModel.VtPoint.Lat.ToString("F7"));
                        sw.WriteLine("Vt Lon=" + fallPointModel.VtPoint.Lng.ToString("F7"));
                        sw.WriteLine("End Lat=" + fallPointModel.TangentPoint.Lat.ToString("F7"));
                        sw.WriteLine("End Lon=" + fallPointModel.TangentPoint.Lng.ToString("F7"));
                        sw.WriteLine("TangentLength=" + fallPointModel.TangentLength.ToString());
                        sw.WriteLine("Hold Alt=" + wProgress降落高度.K_Progress);
                        sw.WriteLine("Parachute Alt=" + wProgress倾转高度.K_Progress);
                        sw.Close();
                        sw = null;
                        fs = null;
                    }
                    sfudig.Dispose();
                    sfudig = null;
                }

                info = LanguageHelper.GetText("T012", Global.CurrentLanguage.Logogram, "保存降落点成功。");
                ShowOperateHint(info, false);
            }
            catch (System.Exception ex)
            {
                // Any exception while writing, such as a path or access error, shows the failure
                // hint and is logged.
                string hint = LanguageHelper.GetText("T014", Global.CurrentLanguage.Logogram, "保存降落点失败。");
                ShowOperateHint(hint, false);
                this.LogError(ex);
            }
        }

        /// <summary>
        /// Loads a saved landing point in two phases: the try block reads the file and sets the
        /// sliders, and the model is built or refreshed afterwards. Cancelling the dialog returns
        /// early, and an exception returns before the model is touched.
        /// </summary>
        private void Btn载入降落点_Click(object sender, EventArgs e)
        {
            PointLatLng fallPointStart = new PointLatLng();
            PointLatLng hoverPointEnd = new PointLatLng();
            PointLatLng vtPointStart = new PointLatLng();
            int clockwise = 0;
            try
            {
                if (FYMode.Equals("PANDA3"))
                {
                    string fileName = "";
                    OpenFileDialog ofudig = new OpenFileDialog();
                    ofudig.Filter = "Landing Point File|*.lpt";
                    // The dialog opens in the LandPoint folder under projectFile.
                    ofudig.InitialDirectory = projectFile + "\\LandPoint\\";
                    DialogResult res = ofudig.ShowDialog();
                    if (res != DialogResult.OK)
                    {
                        ofudig.Dispose();
                        return;
                    }
                    fileName = ofudig.FileName;
                    ofudig.Dispose();
                    ofudig = null;

                    if (fileName != "" && File.Exists(fileName))
                    {
                        fallPointStart.Lat = ContentValue(fileName, "Landing Point", "Start Lat").ToDouble();
                        fallPointStart.Lng = ContentValue(fileName, "Landing Point", "Start Lon").ToDouble();
                        hoverPointEnd.Lat = ContentValue(fileName, "Landing Point", "End Lat").ToDouble();
                        hoverPointEnd.Lng = ContentValue(fileName, "Landing Point", "End Lon").ToDouble();
                        clockwise = ContentValue(fileName, "Landing Point", "Clockwise").ToInt();
                        // A Clockwise value of 1 selects the first direction item and any other
                        // value the second, matching the 1 or 2 codes the model uses.
                        wcbo盘旋方向.K_SelectedItem = clockwise == 1 ? wcbo盘旋方向.K_Items[0] : wcbo盘旋方向.K_Items[1];
                        wProgress降落距离.K_Progress = ContentValue(fileName, "Landing Point", "TangentLength").ToDouble();
                        txt设置盘旋半径.K_Value = ContentValue(fileName, "Landing Point", "Radius").ToDouble();//盘旋半径
                        wProgress降落高度.K_Progress = ContentValue(fileName, "Landing Point", "Hold Alt").ToInt();
                        wProgress开伞高度.K_Progress = ContentValue(fileName, "Landing Point", "Parachute Alt").ToInt();


                        // Any zero coordinate among the points read shows the failure hint.
                        if (fallPointStart.Lat == 0 || fallPointStart.Lng == 0 || hoverPointEnd.Lat == 0 || hoverPointEnd.Lng == 0)
                        {
                            string hint = LanguageHelper.GetText("T014", Global.CurrentLanguage.Logogram, "保存降落点失败。");
                            ShowOperateHint(hint, false);
                        }
                    }
                }
                else if (FYMode.Equals("PANDA3-VT"))
                {
                    string fileName = "";
                    OpenFileDialog ofudig = new OpenFileDialog();
                    ofudig.Filter = "Landing Point File|*.vtlpt";
                    ofudig.InitialDirectory = projectFile + "\\LandPoint\\";
                    DialogResult res = ofudig.ShowDialog();
                    if (res != DialogResult.OK)
                    {
                        ofudig.Dispose();
                        return;
                    }
                    fileName = ofudig.FileName;
                    ofudig.Dispose();
                    ofudig = null;

                    if (fileName != "" && File.Exists(fileName))
                    {
                        fallPointStart.Lat = ContentValue(fileName, "Landing Point", "Start Lat").ToDouble();
                        fallPointStart.Lng = ContentValue(fileName, "Landing Point", "Start Lon").ToDouble();
                        vtPointStart.Lat = ContentValue(fileName, "Landing Point", "Vt Lat").ToDouble();
                        vtPointStart.Lng = ContentValue(fileName, "Landing Point", "Vt Lon").ToDouble();
                        hoverPointEnd.Lat = ContentValue(fileName, "Landing Point", "End Lat").ToDouble();
                        hoverPointEnd.Lng = ContentValue(fileName, "Landing Point", "End Lon").ToDouble();
                        wProgress降落距离.K_Progress = ContentValue(fileName, "Landing Point", "TangentLength").ToDouble();
                        wProgress降落高度.K_Progress = ContentValue(fileName, "Landing Point", "Hold Alt").ToInt();
                        wProgress倾转高度.K_Progress = ContentValue(fileName, "Landing Point", "Parachute Alt").ToInt();


                        if (fallPointStart.Lat == 0 || fallPointStart.Lng == 0 || vtPointStart.Lat == 0 || vtPointStart.Lng == 0 || hoverPointEnd.Lat == 0 || hoverPointEnd.Lng == 0)
                        {
                            string hint = LanguageHelper.GetText("T014", Global.CurrentLanguage.Logogram, "保存降落点失败。");
                            ShowOperateHint(hint, false);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                this.LogError(ex);
                return;
            }
            // This block runs only when reading finished without an error, so the model is built
            // or refreshed from the values that were read.
            if (FYMode.Equals("PANDA3"))
            {
                // With no model, PANDA3 creates one from the loaded start and end points with the
                // loaded tangent length, radius and direction. With an existing model, it sets the
                // direction first and then moves both points.
                if (fallPointModel == null)
                {
                    fallPointModel = new FallPointModel(this.overlayFallPointAndHonePoint, fallPointStart, hoverPointEnd, 270, wProgress降落距离.K_Progress, txt设置盘旋半径.K_Value, clockwise);
                    fallPointModel.OnMakerDown += new FallPointModel.MouseDown(FallPointModel_OnMakerDown);
                }
                else
                {
                    fallPointModel.Clockwise = clockwise;
                    fallPointModel.Refresh(fallPointStart, hoverPointEnd);
                }

                // The boxes show the loaded start point after PointLatLngDevOffset, matching the
                // form used by ShowFallPosCurrent.
                txtLng降落点.K_Value = PointLatLngDevOffset(fallPointStart).Lng;
                txtLat降落点.K_Value = PointLatLngDevOffset(fallPointStart).Lat;
                // The altitudes are taken from K_Progress, as read from the file.
                LandStartAlt = wProgress降落高度.K_Progress.ToInt(); //2015/06/03
                LandEndAlt = wProgress开伞高度.K_Progress.ToInt();
                _isSetLandPoint = true;
            }
            else if (FYMode.Equals("PANDA3-VT"))
            {
                if (fallPointModel == null)
                {
                    // PANDA3-VT passes the points as start, end, VT to the constructor, but as
                    // end, start, VT to RefreshVT.
                    fallPointModel = new FallPointModel(this.overlayFallPointAndHonePoint, fallPointStart, hoverPointEnd,vtPointStart);
                }
                else
                {
                    fallPointModel.RefreshVT(hoverPointEnd, fallPointStart, vtPointStart);
                }
                double totalDistance = new PointLatLngAlt(fallPointStart).GetDistance(new PointLatLngAlt(vtPointStart));
                wProgress降落距离.K_Progress = totalDistance* Math.Cos(Math.Abs(temp.Param2) / totalDistance);
                _isSetLandPoint = true;
            }
        }

        /// <summary>
        /// Recomputes the remaining distance from _lastFlyPoint to the aircraft's current position
        /// only for a positive target speed; zero or a negative value leaves the last estimate
        /// unchanged.
        /// </summary>
        private void Txt设置目标速度_TextBox_ExitEdit(object sender, EventArgs e)
        {
            if (txt设置目标速度.K_Value > 0) CalcRemainingDistance(_lastFlyPoint, PointLatLngAddOffset(fyLinkData.CurPoint));
        }

        private void Txt设置盘旋半径_TextBox_ExitEdit(object sender, EventArgs e)
        {
            // Clamps the radius while keeping its sign: magnitudes below 100 become 100 and those
            // above 500 become 500. So 50 gives 100, -50 gives -100, 0 gives 100, and -700 gives
            // -500.
            if (txt设置盘旋半径.K_Value >= 0 && txt设置盘旋半径.K_Value < 100)
            {
                txt设置盘旋半径.K_Value = 100;
            }
            else if (txt设置盘旋半径.K_Value > 500)
            {
                txt设置盘旋半径.K_Value = 500;
            }
            else if (txt设置盘旋半径.K_Value < 0 && txt设置盘旋半径.K_Value > -100)
            {
                txt设置盘旋半径.K_Value = -100;
            }
            else if (txt设置盘旋半径.K_Value < -500)
            {
                txt设置盘旋半径.K_Value = -500;
            }
            if (fallPointModel != null)
            {
                // The model and the home marker take only the magnitude, and Invalidate repaints
                // the form afterwards.
                fallPointModel.Radius = Math.Abs(txt设置盘旋半径.K_Value);
            }
            if (homeMaker != null)
            {
                homeMaker.CircleRadius = Math.Abs(this.txt设置盘旋半径.K_Value.ToInt());
            }
            Invalidate();
        }

        /// <summary>
        /// 返航点定位
        /// </summary>
        private void Btn返航点定位_Click(object sender, EventArgs e)
        {
            // With no open port, only a hint is shown. Otherwise the handler arms home-point
            // drawing by setting _curDrawType and clearing _isDrawHomePointFinish; it sends
            // nothing itself.
            if (this.SPManage.KSerialPort == null || !this.SPManage.KSerialPort.IsOpen)
            {
                ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"),false);

            }
            else
            {
                _isDrawHomePointFinish = false;
                _curDrawType = DrawType.DrawHomePoint;
            }

        }




    }

}
