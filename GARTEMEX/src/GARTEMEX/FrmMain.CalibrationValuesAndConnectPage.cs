/*
 * Handles the main form's battery factor calibration, remote calibration commands, waypoint file
 * save and load, help documents, serial connection and video windows. Factor calibration writes a
 * parameter with PARAM_SET. It then polls on a 500 ms timer, comparing the values read back into
 * VoltageFactor or CurrentFactor with the requested value until one matches or the wait runs out.
 * Waypoints are saved to an XML .wpt file plus a KML copy, and loaded back into _list轨迹 and
 * photoPointList before the map and route list are redrawn. Connecting opens a SerialPort from the
 * chosen port and baud rate and starts a new link log. In FY_M mode it also launches a background
 * thread that polls a login server every three seconds while the port stays open.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml;
using GARTEMEX.ChildForms;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.KMLParse;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using FYLink;
using GMap.NET;
using GMap.Utilities;
using File = System.IO.File;
using WTabControl = GARTEMEX.UI.KControls.WTabControl;

#endregion

namespace GARTEMEX
{
    public partial class FrmMain
    {

        

        /// <summary>
        /// 设置参数并发送到飞机（同时设置主飞机和备用飞机）
        /// </summary>
        /// <param name="_isCellVoltageA">是否是电池电压A</param>
        public void SendFactorValue(float value, bool _isCellVoltageA = false)
        {

            // Raises the shared static calibration flag before any packet goes out. CellVoltageA
            // also sets it before calling here.
            FormCellVoltageCalibration.IsStartCellVoltageCalibration = true;

            // Resets the outcome flag. Only VoltageVTimer_Elapsed sets it back to true, once a
            // readback matches.
            this.isSuccesSendFactor = false;
            // FactorParamName and the timer handler both read this field, so it must be set before
            // any packet is built. True selects the first name of each pair in FactorParamName,
            // false the second.
            this.isCellVoltageA = _isCellVoltageA;
            this.factor_Value = value;
            // Values outside 0 to 100 are replaced by 40, so 150 and -1 both send 40. The timer
            // later compares against this adjusted value, not the caller's.
            if (this.factor_Value < 0 || this.factor_Value > 100)
            {
                this.factor_Value = 40;
            }
            this.SendFYLinkData(this.fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, this.fyLinkData.PARAM_SET(FactorParamName(), this.factor_Value)));
            this.SendFYLinkData(this.fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, this.fyLinkData.PARAM_SET(FactorParamName(), this.factor_Value)));
            // This send time anchors the timeout check in VoltageVTimer_Elapsed. Resends do not
            // update it.
            this.voltageVSendTime = DateTime.Now;
            // Any timer left from an earlier call is disposed first, so only one handler keeps
            // polling. A new call also restarts the timeout.
            this.voltageVTimer?.Dispose();
            // System.Timers.Timer raises Elapsed on a thread-pool thread, so VoltageVTimer_Elapsed
            // runs off the form's UI thread.
            this.voltageVTimer = new System.Timers.Timer();
            this.voltageVTimer.Enabled = true;
            this.voltageVTimer.Interval = 500.0;
            this.voltageVTimer.Elapsed += new ElapsedEventHandler(this.VoltageVTimer_Elapsed);
            this.voltageVTimer.Start();
        }

        /// <summary>
        /// The firmware parameter that the factor is written to. The names depend on FYMode: FY_M
        /// uses BATT_AMP_PERVLT and BATT_VOLT_MULT, every other mode BAT_A_PER_V and BAT_V_DIV.
        /// </summary>
        private string FactorParamName()
        {
            if (FYMode.Equals("FY_M"))
                return this.isCellVoltageA ? "BATT_AMP_PERVLT" : "BATT_VOLT_MULT";
            return this.isCellVoltageA ? "BAT_A_PER_V" : "BAT_V_DIV";
        }

        /// <summary>
        /// Runs every 500 ms after SendFactorValue and picks one of timeout, success or resend.
        /// Success is exact float equality between factor_Value and VoltageFactor or CurrentFactor,
        /// which are filled elsewhere in the form. The voltage check comes first, so if both match,
        /// the voltage branch wins whatever isCellVoltageA holds.
        /// </summary>
        private void VoltageVTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Once the Seconds value of the time since the first send exceeds 5, the timer is
            // stopped and a failure hint is shown. The hint is T240 for the current factor and
            // T239 for the voltage factor.
            if ((DateTime.Now - this.voltageVSendTime).Seconds > 5)
            {
                this.voltageVTimer?.Dispose();
                if (this.isCellVoltageA)
                {
                    this.ShowCommondHint(false, "T240");
                }
                else
                {
                    this.ShowCommondHint(false, "T239");
                }
                this.isSuccesSendFactor = false;
            }
            else if (this.VoltageFactor == this.factor_Value)
            {
                // Voltage factor confirmed: hint T239 is shown, and the cell voltage form, if one
                // exists, moves on with Step3.
                this.voltageVTimer?.Dispose();
                this.ShowCommondHint(true, "T239");
                this._frmCellVoltage?.Step3();
                this.isSuccesSendFactor = true;
            }
            else if (this.CurrentFactor == this.factor_Value)
            {
                // Current factor confirmed: hint T240 is shown, and no form step is advanced here.
                this.voltageVTimer?.Dispose();
                this.ShowCommondHint(true, "T240");
                this.isSuccesSendFactor = true;
            }
            else
            {
                // No match and no timeout yet, so the PARAM_SET pair is sent again on every tick.
                // Each tick therefore adds two more packets until a match or the timeout.
                this.SendFYLinkData(this.fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, this.fyLinkData.PARAM_SET(FactorParamName(), this.factor_Value)));
                this.SendFYLinkData(this.fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, this.fyLinkData.PARAM_SET(FactorParamName(), this.factor_Value)));
            }
        }

        /// <summary>
        /// Starts a current-factor calibration by routing the value through SendFactorValue with
        /// isCellVoltageA set to true. It returns true at once; the real outcome arrives later
        /// through the timer and isSuccesSendFactor.
        /// </summary>
        public bool CellVoltageA(float electricity)
        {

            FormCellVoltageCalibration.IsStartCellVoltageCalibration = true;

            this.SendFactorValue(electricity, true);
            return true;
        }

        public bool CancelCalibration()
        {
            // Sends the calibration command with all seven values at zero and returns true without
            // waiting for any reply.
            this.sendCalibrationCommand(0f, 0f, 0f, 0f, 0f, 0f, 0f);
            return true;
        }
        public bool Radio()
        {
            FormRemoteCalibration.IsStartRemoteCalibration = true; //遥控器校准 开始
            // Sends the calibration command with the fourth value set to 1 and returns whatever
            // sendCalibrationCommandAndWait reports.
            return this.sendCalibrationCommandAndWait(0f, 0f, 0f, 1f, 0f, 0f, 0f);
        }
        public bool RadioCancel()
        {
            // Sets IsStartRemoteCalibration to true here as well, then sends the same all-zero
            // command as CancelCalibration.
            FormRemoteCalibration.IsStartRemoteCalibration = true; //遥控器校准 开始
            this.sendCalibrationCommand(0f, 0f, 0f, 0f, 0f, 0f, 0f);
            return true;
        }
        public bool RadioParam(string name, float value)
        {
            // Writes one named float parameter with a single PARAM_SET and returns
            // SendFYLinkData's result. Nothing here checks that the value was applied.
            return this.SendFYLinkData(this.fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, this.fyLinkData.PARAM_SET(name, value)));
        }
        public bool RadioParamInt(string name, int value)
        {
            // Same as RadioParam, but the packet is built with PARAM_SET_INT for an integer value.
            return this.SendFYLinkData(this.fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, this.fyLinkData.PARAM_SET_INT(name, value)));
        }

        private void Btn保存航点_Click(object sender, EventArgs e)
        {
            // The save, load and view handlers share this guard. During a waypoint download or
            // upload they show T030 or T031 and stop, and the download is checked first.
            if (_isDownloading)
            {
                string msg = LanguageHelper.GetText("T030", Global.CurrentLanguage.Logogram, "正在下载航点中，请稍候...");
                PublicMothod.KShowMsg("", msg);
                return;
            }

            if (_isUpLoading)
            {
                string msg = LanguageHelper.GetText("T031", Global.CurrentLanguage.Logogram, "正在上传航点中，请稍候...");
                PublicMothod.KShowMsg("", msg);
                return;
            }
            saveWayPointList();
        }

        private void Btn载入航点_Click(object sender, EventArgs e)
        {
            if (_isDownloading)
            {
                string msg = LanguageHelper.GetText("T030", Global.CurrentLanguage.Logogram, "正在下载航点中，请稍候...");
                PublicMothod.KShowMsg("", msg);
                return;
            }

            if (_isUpLoading)
            {
                string msg = LanguageHelper.GetText("T031", Global.CurrentLanguage.Logogram, "正在上传航点中，请稍候...");
                PublicMothod.KShowMsg("", msg);
                return;
            }

            readWayPointFromFile();
        }

        private void Btn查看航点_Click(object sender, EventArgs e)
        {
            if (_isDownloading)
            {
                string msg = LanguageHelper.GetText("T030", Global.CurrentLanguage.Logogram, "正在下载航点中，请稍候...");
                PublicMothod.KShowMsg("", msg);
                return;
            }

            if (_isUpLoading)
            {
                string msg = LanguageHelper.GetText("T031", Global.CurrentLanguage.Logogram, "正在上传航点中，请稍候...");
                PublicMothod.KShowMsg("", msg);
                return;
            }


            try
            {
                // Writes the current route to a new .kml in the waypoint folder, named by the
                // current time, and offers to reveal it. Any exception is only written to debug
                // output.
                if (waypoint.Routes.Count > 0)
                {
                    CheckWtpFolderPath();
                    // The yyyMMdd_HHmmss format builds a name from year, month, day, then hour,
                    // minute and second after an underscore. Two saves within the same second
                    // therefore get the same name.
                    string dir = pathWptFile + DateTime.Now.ToString("yyyMMdd_HHmmss") + ".kml";
                    CreateKML.CreateWPKML(this, pointLineControl航线.DataSource, dir);
                    if (PublicMothod.KShowMsg(LanguageHelper.GetText("T1420", Global.CurrentLanguage.Logogram, "使用Google earth 查看kml？"), dir, KDialogIcons.Ask, true) == DialogResult.OK)
                    {
                        // The /select switch makes Explorer open the folder with the file
                        // highlighted, rather than opening the file.
                        Process.Start("Explorer.exe", "/select," + dir);
                    }
                }
                else
                {
                    PublicMothod.KShowMsg("", "没有航点");
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }
        }

        /// <summary>
        /// 保存航迹点列表
        /// </summary>
        private void saveWayPointList()
        {
            // Nothing is saved only when there are no routes and no home marker. A home-only save
            // gives a file that holds just a HomePoint element.
            CheckWtpFolderPath();
            if (waypoint.Routes.Count == 0 && homeMaker == null)
            {
                ShowOperateHint("没有航点可以保存", false);
                return;
            }
            // The .wpt layout is a Root element holding an optional WayPointList and an optional
            // HomePoint. Each WayPoint carries Lat, Alt, Lng, IsPhoto, IsATO and
            // PhotoIntervalDistance, and HomePoint carries Lat and Lng. readWayPointFromFile reads
            // the same names.
            string dir = pathWptFile + "\\" + DateTime.Now.ToString("yyyMMdd_HHmmss") + ".wpt";
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.AppendChild(xmlDoc.CreateElement("Root"));
            if (waypoint.Routes.Count > 0)
            {
                // Coordinates and flags come from the list control's DataSource, but
                // PhotoIntervalDistance comes from _list轨迹 at the same index. _list轨迹 must hold at
                // least as many entries as the DataSource, or the indexer throws.
                List<PointLine> list1 = pointLineControl航线.DataSource;
                //创建节点  
                XmlElement root = xmlDoc.CreateElement("WayPointList");
                xmlDoc.DocumentElement.AppendChild(root);
                for (int i = 0; i < list1.Count; i++)
                {
                    XmlElement node = xmlDoc.CreateElement("WayPoint");
                    //创建属性
                    node.SetAttribute("Lat", list1[i].Latitude.ToString());
                    node.SetAttribute("Alt", list1[i].Height.ToString());
                    node.SetAttribute("Lng", list1[i].Longitude.ToString());
                    node.SetAttribute("IsPhoto", list1[i].Photo.ToString());
                    node.SetAttribute("IsATO", list1[i].IsATO.ToString());
                    node.SetAttribute("PhotoIntervalDistance", _list轨迹[i].PhotoIntervalDistance.ToString());
                    root.AppendChild(node);
                }
            }

            //家的位置
            if (homeMaker != null)
            {
                XmlElement node = xmlDoc.CreateElement("HomePoint");
                //创建属性
                node.SetAttribute("Lat", homeMaker.Position.Lat.ToString());
                node.SetAttribute("Lng", homeMaker.Position.Lng.ToString());
                xmlDoc.DocumentElement.AppendChild(node);
            }
            // The .wpt file is saved before the KML step, so a KML failure below, which is only
            // logged, still leaves the waypoint file on disk.
            xmlDoc.Save(dir);

            try
            {
                if (waypoint.Routes.Count > 0)
                {
                    string dir2 = pathWptFile + "\\" + DateTime.Now.ToString("yyyMMdd_HHmmss") + ".kml";
                    CreateKML.CreateWPKML(this, pointLineControl航线.DataSource, dir2);
                }
                else
                {
                    // With only a home point, this message appears, yet the success hint below is
                    // still shown.
                    PublicMothod.KShowMsg("", "没有航点");
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }
            ShowOperateHint(LanguageHelper.GetText("T024", Global.CurrentLanguage.Logogram, "保存成功！"), false);
        }

        /// <summary>
        /// 航迹点文件载入
        /// </summary>
        private void readWayPointFromFile()
        {
            DialogResult dr = DialogResult.None;
            // If points exist, the user may clear them first. If they decline, the file's points
            // are appended to _list轨迹 after the existing ones.
            if (waypoint.Routes.Count > 0) //有航点时提示是否清除
            {
                string strRes = LanguageHelper.GetText("T081", Global.CurrentLanguage.Logogram, "是否清除原有航点？");
                dr = PublicMothod.KShowMsg("", strRes, KDialogIcons.Info, true);
                if (dr == DialogResult.OK)//清除原有航点
                {
                    btn清除航点_Click(null, null);
                }
                else
                {

                }
            }

            OpenFileDialog op = new OpenFileDialog();
            op.Filter = "Way Point File|*.wpt";
            op.InitialDirectory = projectFile + "\\waypoint\\";
            DialogResult result = op.ShowDialog();
            // Cancelling the dialog returns before any redraw. A clear accepted above has already
            // happened by then.
            if (result != DialogResult.OK)
            {
                op.Dispose();
                return;
            }
            string path = op.FileName;
            op.Dispose();//打开文件后及时销毁
            op = null;
            if (File.Exists(path))
            {
                XmlDocument xmlDoc = new XmlDocument();
                // With XmlResolver set to null, Load does not resolve external resources that the
                // file refers to.
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(path);

                // Both sections are optional. A file holding neither still enables upload and
                // still leads to the redraw below.
                XmlNode nodeList = xmlDoc.DocumentElement.SelectSingleNode("WayPointList");
                XmlNode nodeHome = xmlDoc.DocumentElement.SelectSingleNode("HomePoint");
                if (nodeList != null && nodeList.HasChildNodes)
                {
                    XmlNodeList xnl = nodeList.ChildNodes;
                    foreach (XmlNode xn in xnl)
                    {
                        PointLatLngAlt pointLatLngAlt = new PointLatLng();
                        // Every WayPoint must carry all six attributes. A missing one makes the
                        // Attributes lookup null and the load throws, since this method has no
                        // catch.
                        pointLatLngAlt.Lat = Convert.ToDouble(xn.Attributes["Lat"].Value);
                        pointLatLngAlt.Lng = Convert.ToDouble(xn.Attributes["Lng"].Value);
                        pointLatLngAlt.Alt = Convert.ToDouble(xn.Attributes["Alt"].Value);
                        pointLatLngAlt.IsATO = xn.Attributes["IsATO"].Value.ToBool();
                        pointLatLngAlt.PhotoIntervalDistance = Convert.ToDouble(xn.Attributes["PhotoIntervalDistance"].Value);
                        // When the elevation combo's value is 2 and the point is not already ATO,
                        // ATO is the stored altitude minus the SRTM ground altitude at the
                        // position from PointLatLngDevOffset. For example, Alt 150 over ground 40
                        // gives ATO 110.
                        if (wcbo高程应用.K_SelectedItem.Value.ToInt() == 2 && !pointLatLngAlt.IsATO)
                        {
                            PointLatLng temp = PointLatLngDevOffset(pointLatLngAlt);
                            pointLatLngAlt.ATO = pointLatLngAlt.Alt - GARTEMEX.Utilities.srtm.getAltitude(temp.Lat, temp.Lng).alt;
                        }
                        bool isPhoto = xn.Attributes["IsPhoto"].Value.ToBool();
                        // Photo points are added to both _list轨迹 and photoPointList as the same
                        // object.
                        _list轨迹.Add(pointLatLngAlt);
                        if (isPhoto)
                        {                            
                            photoPointList.Add(pointLatLngAlt);
                        }
                    }
                }
                if (nodeHome != null)
                {
                    double lat = Convert.ToDouble(nodeHome.Attributes["Lat"].Value);
                    double lng = Convert.ToDouble(nodeHome.Attributes["Lng"].Value);
                    // The file's home position replaces homePosCurrent and is shown at once.
                    homePosCurrent = new PointLatLng(lat, lng);
                    ShowHomePosCurrent();
                }
                
                this.btn上传航点.Enabled = true;
            }

            // This also runs when the chosen path no longer exists, redrawing from the lists as
            // they stand.
            DrawAirLineAndMarker();

            // The terrain check runs only when the first point is not ATO and
            // DataCache.ElevationApplication is 1. Without a reference point, hint T088 is shown
            // instead. _list轨迹 is passed by ref, so TerrainDetectionProcess can replace it.
            if (_list轨迹.Count > 0 && !_list轨迹[0].IsATO && DataCache.ElevationApplication == 1)
            {
                if (_refPointLatLngAlt == null)
                {
                    ShowOperateHint(LanguageHelper.GetText("T088", Global.CurrentLanguage.Logogram, "当前未设置参考点，无法进行地形检测！"));
                }
                else
                {
                    TerrainDetectionProcess(overlayWayPointBadLine, ref _list轨迹, _refPointLatLngAlt, 50, true);
                }
            }
            LoadWaypoint();
            listWaypointNum = pointLineControl航线.DataSource.Count; //航点数，包含家的位置
            // Remaining distance is recomputed from _lastFlyPoint to the aircraft's current point
            // after PointLatLngAddOffset.
            CalcRemainingDistance(_lastFlyPoint, PointLatLngAddOffset(fyLinkData.CurPoint));
        }



        /// <summary>
        /// 按钮 查看帮助文档
        /// </summary>
        private void Btn帮助_Click(object sender, EventArgs e)
        {
            try
            {
                // Picks a PDF under data in the working directory by language and mode. A mode
                // containing FY_M uses one shared document for both languages; the next Contains
                // check picks the general help, and all other modes get the remaining file.
                // Contains rather than Equals is used, so longer mode strings holding these
                // substrings also match.
                string filePath = "";
                if (Global.CurrentLanguage.Logogram.Equals("cn"))
                {
                    if (FYMode.Contains("FY_M"))
                    {
                        filePath = Environment.CurrentDirectory + "\\data\\TELRELIN-X1000快速使用说明.pdf";
                    }
                    else
                    {
                        filePath = (FYMode.Contains("PANDA3")) ? Environment.CurrentDirectory + "\\data\\HelpDocument_CN.pdf" :
                        (Environment.CurrentDirectory + "\\data\\51APHelpDocument_CN.pdf");
                    }

                }
                else
                {
                    if (FYMode.Contains("FY_M"))
                    {
                        filePath = Environment.CurrentDirectory + "\\data\\TELRELIN-X1000快速使用说明.pdf";
                    }
                    else
                    {

                        filePath = (FYMode.Contains("PANDA3")) ? Environment.CurrentDirectory + "\\data\\HelpDocument_ENG.pdf" :
                        (Environment.CurrentDirectory + "\\data\\51APHelpDocument_ENG.pdf");
                    }

                }

                Process.Start(filePath);
            }
            catch (Exception)
            {
                // A missing file surfaces as an exception from Process.Start, which lands here and
                // is reported with T950.
                ShowOperateHint(LanguageHelper.GetText("T950", Global.CurrentLanguage.Logogram, "文档不存在"));
            }
        }

        /// <summary>
        /// 按钮 查看飞控安装向导
        /// </summary>
        private void Btn飞控安装向导_Click(object sender, EventArgs e)
        {
            try
            {
                // Unlike Btn帮助_Click, modes are matched with Equals, and the file is checked
                // before Process.Start. Modes with an empty branch leave filePath empty, so
                // File.Exists fails and T950 is shown.
                string filePath = "";
                if (Global.CurrentLanguage.Logogram.Equals("cn"))
                {
                    if (FYMode.Equals("PANDA3"))
                    {
                        filePath = Environment.CurrentDirectory + "\\data\\PANDA3_Installation_Manual_CN.pdf";
                    }
                    else if (FYMode.Equals("PANDA3-VT"))
                    {
                        filePath = Environment.CurrentDirectory + "\\data\\PANDA3_VT01_HelpDocument_CN.pdf";
                    }
                    else if (FYMode.Equals("51AP"))
                    {
                        filePath = Environment.CurrentDirectory + "\\data\\51AP_Installation_Manual_CN.pdf";
                    }
                    else if (FYMode.Equals("FY_M"))
                    {
                    }
                }
                else
                {
                    if (FYMode.Equals("PANDA3"))
                    {
                        filePath = Environment.CurrentDirectory + "\\data\\PANDA3_Installation_Manual_EN.pdf";
                    }
                    else if (FYMode.Equals("PANDA3-VT"))
                    {
                    }
                    else if (FYMode.Equals("51AP"))
                    {
                        filePath = Environment.CurrentDirectory + "\\data\\51AP_Installation_Manual_EN.pdf";
                    }
                    else if (FYMode.Equals("FY_M"))
                    {
                    }
                }

                if (File.Exists(filePath))
                {
                    Process.Start(filePath);
                }
                else
                {
                    string msg = LanguageHelper.GetText("T950", Global.CurrentLanguage.Logogram, "文档不存在");
                    PublicMothod.KShowMsg("", msg);
                }


            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }
        }

        /// <summary>
        /// 按钮 查看起飞流程向导
        /// </summary>
        private void Btn起飞流程向导_Click(object sender, EventArgs e)
        {
            try
            {
                // Keeps a single guide form and creates a new one only when none exists or the old
                // one was disposed. A minimized form is restored before Show, and
                // MapButtonState(false) runs on every click.
                if (_FrmGuideTakeoff == null || _FrmGuideTakeoff.IsDisposed)
                {
                    _FrmGuideTakeoff = new FrmGuideTakeoff(this, false);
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
                this.LogError(ex);
            }
        }

        /// <summary>
        /// 刷新串口
        /// </summary>
        private void Btn刷新串口_Click(object sender, EventArgs e)
        {
            try
            {
                // Rebuilds the port list from SerialPort.GetPortNames and preselects the last
                // name, or null when there are none. Each item's Value is 0; the port name lives
                // in Text, which the connect handler reads from wcboCOM.K_Text.
                _indexSerialPort = 0;
                wcboCOM.K_Items.Clear();
                wcboCOM.SelectedIndex = -1;
                wcboCOM.K_Text = "";
                _arraySerialPortName = SerialPort.GetPortNames();

                foreach (string name in _arraySerialPortName)
                {

                    wcboCOM.K_Items.Add(new WTabControl.ItemCollection { Text = name, Value = 0 });
                }
                wcboCOM.K_SelectedItem = wcboCOM.K_Items.Count == 0 ? null : wcboCOM.K_Items[wcboCOM.K_Items.Count - 1];
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                LogError(ex);
            }
        }


        /// <summary>
        /// 登录验证
        /// </summary>
        private void CheckLogin()
        {
            // Runs on the thLogin background thread and loops while the serial port exists and is
            // open. Each pass queries the login URL with the capabilities string. Login is marked
            // once when the returned Flyid differs from lastFlyid and is numerically no smaller
            // than firstStartTime: with firstStartTime 100, a Flyid of 120 logs in and 90 does
            // not.
            while (SPManage.KSerialPort != null && SPManage.KSerialPort.IsOpen)
            {
                try
                {
                    // When autopilotID is empty no request is sent, and only a console line is
                    // written.
                    if (!string.IsNullOrEmpty(autopilotID))
                    {

                        string result = new HttpHelper().GetJsons(ServerUrl("LoginServerUrl") + "?uavcode=" + autopilotUploadInfo.AUTOPILOT_CAPABILITIES, "Get");
                        PrireTroHttpresult = JsonHelper.ConvertToObject<PrireTroHttp>(result);
                        if (!isLogin && PrireTroHttpresult.T != null && (string.IsNullOrEmpty(lastFlyid) || lastFlyid != PrireTroHttpresult.T.Flyid))
                        {
                            // Both values go through Convert.ToUInt64, so a non-numeric Flyid
                            // throws and is caught below, skipping that pass.
                            if (Convert.ToUInt64(firstStartTime) <= Convert.ToUInt64(PrireTroHttpresult.T.Flyid))
                            {

                                lastFlyid = PrireTroHttpresult.T.Flyid;
                                this.isLogin = true;
                                // This loop runs off the UI thread, so UI work goes through
                                // Invoke. Invoke is synchronous, so the loop waits until the
                                // dialog closes.
                                this.Invoke(new Action(() =>
                                {
                                    this.SetShowFrom4TopMost(false);
                                    FrmHint fh = new FrmHint();
                                    string btnMsg = LanguageHelper.GetText("T033", Global.CurrentLanguage.Logogram, "确认");
                                    string msg = LanguageHelper.GetText("T034", Global.CurrentLanguage.Logogram, "登录成功");
                                    DialogResult dr = fh.ShowDialog(btnMsg, "登录成功");
                                    if (dr == DialogResult.OK)
                                    {
                                    }
                                    this.SetShowFrom4TopMost(true);

                                }));

                            }
                        }
                    }
                    else
                    {
                        Console.WriteLine($"ID is NULL");
                    }
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                }
                // The sleep also follows failures, so errors are retried at the same 3-second
                // pace. The loop ends once the port closes or becomes null.
                System.Threading.Thread.Sleep(3000);
            }

        }



        /// <summary>
        /// 按钮 连接飞控
        /// </summary>
        private void Btn连接飞控_Click(object sender, EventArgs e)
        {

            try
            {
                // Toggles the link. When no port is open, it checks playback, port and baud rate,
                // then connects; when a port is open, it asks before disconnecting.
                if (!SPManage.IsOpenSPSuccess)
                {
                    if (_isPlayBack)
                    {
                        string msg = LanguageHelper.GetText("T052", Global.CurrentLanguage.Logogram, "请先结束回放");
                        PublicMothod.KShowMsg("", msg);
                        return;
                    }
                    if (bgw串口检测.IsBusy)
                    {
                        // CancelAsync only requests that the port-scan worker stop; the handler
                        // does not wait for it.
                        bgw串口检测.CancelAsync();
                    }
                    if (string.IsNullOrEmpty(wcboCOM.K_Text.Trim())) return;

                    //检测串口是否存在
                    string[] arraySerialPortName = SerialPort.GetPortNames();
                    // The entered port name must still be among the system's current ports,
                    // otherwise T8021 is shown and nothing connects.
                    if (arraySerialPortName.Count() == 0 || arraySerialPortName.Contains(wcboCOM.K_Text.Trim()) == false)
                    {
                        string msg = LanguageHelper.GetText("T8021", Global.CurrentLanguage.Logogram, "串口已失效，请重新获取");//"串口已失效，请重新获取"
                        PublicMothod.KShowMsg("", msg);
                        return;
                    }
                    if (string.IsNullOrEmpty(wcboBaudRate.K_Text.Trim())) return;

                    SPManage.KSerialPort = new SerialPort();
                    SPManage.KSerialPort.PortName = wcboCOM.K_Text.Trim();
                    // int.Parse throws on a non-numeric baud text. That lands in the catch below
                    // and is logged.
                    SPManage.KSerialPort.BaudRate = int.Parse(wcboBaudRate.K_Text.Trim());

                    if (btn上一帧.Visible)
                    {
                        pict关闭回放_Click(null, null);
                    }

                    //清空历史轨迹
                    if (mTrackOverlay != null && mTrackOverlay.Markers != null) mTrackOverlay.Markers.Clear();

                    //重置首次显示飞机，用于连接飞控时候飞机有找不到的情况
                    _firstShowPlane = true;
                    // The log path defaults to glog under the start-up folder when none is set. An
                    // empty result from CreateNewFYLinkLog skips SPConnnect and the login thread.
                    if (DataCache.KDCASFilePath == null)
                    {
                        DataCache.KDCASFilePath = new DCASFilePath();
                    }

                    if (string.IsNullOrEmpty(DataCache.KDCASFilePath.KPathLog))
                    {
                        DataCache.KDCASFilePath.KPathLog = Application.StartupPath + "//glog//";
                    }
                    string resultCreateLog = TrackLogHelper.getInstance().CreateNewFYLinkLog(DataCache.KDCASFilePath.KPathLog);
                    if (resultCreateLog != "")
                    {
                        this.SPConnnect(null, "");
                        if (FYMode.Equals("FY_M"))
                        {
                            // Any earlier login thread is aborted and joined before a new one
                            // starts, so at most one CheckLogin loop runs.
                            if (thLogin != null)
                            {
                                thLogin.Abort();
                                thLogin.Join();
                                thLogin = null;
                            }
                            thLogin = new Thread(CheckLogin)
                            {
                                IsBackground = true
                            };
                            thLogin.Start();
                        }

                    }
                }
                else
                {
                    this.SetShowFrom4TopMost(false);
                    FrmHint fh = new FrmHint();
                    string btnMsg = LanguageHelper.GetText("T033", Global.CurrentLanguage.Logogram, "确认");
                    string msg = LanguageHelper.GetText("T034", Global.CurrentLanguage.Logogram, "飞机正处于连接状态，确认断开连接吗？");
                    DialogResult dr = fh.ShowDialog(btnMsg, msg, KDialogIcons.Ask, true);
                    if (dr == DialogResult.OK)
                    {
                        // The disconnect path closes the current log before the port. In FY_M mode
                        // it clears the login result both on this form and on getInstance(), and
                        // stops the login thread.
                        TrackLogHelper.getInstance().closeCurLog();
                        this.SerialPortClose();
                        if (FYMode.Equals("FY_M"))
                        {
                            PrireTroHttpresult = null;
                            if (thLogin != null)
                            {
                                thLogin.Abort();
                                thLogin.Join();
                                thLogin = null;
                            }
                            getInstance().PrireTroHttpresult = null;

                        }

                    }
                }
                if (FYMode.Equals("FY_M"))  //X1000 申请回家地址
                {
                    // The early returns above skip this send, but the finally block still restores
                    // the topmost setting.
                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                                       fyLinkData.COMMAND_LONG(410, 0, 0, 0, 0, 0, 0, 0)));
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
            finally
            {
                this.SetShowFrom4TopMost(true);
            }

        }

        /// <summary>
        /// 断开链接
        /// </summary>
        private void Btn断开连接_Click(object sender, EventArgs e)
        {
            // Uses the same confirm-and-close steps as the disconnect branch of Btn连接飞控_Click,
            // without the FY_M login cleanup or the command send.
            this.SetShowFrom4TopMost(false);
            FrmHint fh = new FrmHint();
            string btnMsg = LanguageHelper.GetText("T033", Global.CurrentLanguage.Logogram, "确认");
            string msg = LanguageHelper.GetText("T034", Global.CurrentLanguage.Logogram, "飞机正处于连接状态，确认断开连接吗？");
            DialogResult dr = fh.ShowDialog(btnMsg, msg, KDialogIcons.Ask, true);
            if (dr == DialogResult.OK)
            {
                TrackLogHelper.getInstance().closeCurLog();
                this.SerialPortClose();
                    // The capability and version strings are reset after disconnecting.
                    // They are set to a single space rather than left empty.
                    autopilotUploadInfo.AUTOPILOT_CAPABILITIES = " ";
                    autopilotUploadInfo.AUTOPILOT_VERSION = " ";
            }
        }
        /// <summary>
        /// 查看帮助文档
        /// </summary>
        private void Btn连接页帮助文档_Click(object sender, EventArgs e)
        {
            try
            {
                // Follows the same lookup as Btn飞控安装向导_Click but with help documents. Each listed
                // mode has a file in both languages, and an unlisted mode leaves filePath empty
                // and gets T950.
                string filePath = "";
                if (Global.CurrentLanguage.Logogram.Equals("cn"))
                {
                    if (FYMode.Equals("PANDA3"))
                    {
                        filePath = Environment.CurrentDirectory + "\\data\\PANDA3_HelpDocument_CN.pdf";
                    }
                    else if (FYMode.Equals("PANDA3-VT"))
                    {
                        filePath = Environment.CurrentDirectory + "\\data\\PANDA3_VT01_HelpDocument_CN.pdf";
                    }
                    else if (FYMode.Equals("51AP"))
                    {
                        filePath = Environment.CurrentDirectory + "\\data\\51AP_HelpDocument_CN.pdf";
                    }
                    else if (FYMode.Equals("FY_M"))
                    {
                        filePath = Environment.CurrentDirectory + "\\data\\TELRELIN-X1000快速使用说明.pdf";
                    }
                }
                else
                {
                    if (FYMode.Equals("PANDA3"))
                    {
                        filePath = Environment.CurrentDirectory + "\\data\\PANDA3_HelpDocument_EN.pdf";
                    }
                    else if (FYMode.Equals("PANDA3-VT"))
                    {
                        filePath = Environment.CurrentDirectory + "\\data\\PANDA3_VT01_HelpDocument_EN.pdf";
                    }
                    else if (FYMode.Equals("51AP"))
                    {
                        filePath = Environment.CurrentDirectory + "\\data\\51AP_HelpDocument_EN.pdf";
                    }
                    else if (FYMode.Equals("FY_M"))
                    {
                        filePath = Environment.CurrentDirectory + "\\data\\TELRELIN-X1000快速使用说明.pdf";
                    }
                }

                if (File.Exists(filePath))
                {
                    Process.Start(filePath);
                }
                else
                {
                    string msg = LanguageHelper.GetText("T950", Global.CurrentLanguage.Logogram, "文档不存在");
                    PublicMothod.KShowMsg("", msg);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }
        }

        /// <summary>
        /// 按钮 打开视频
        /// </summary>
        private void Btn打开视频_Click(object sender, EventArgs e)
        {
            try
            {
                // Toggles a single video window. It creates and shows a topmost FrmVideo when none
                // is open, otherwise closes it through CloseForm, and the button text switches
                // between T112 and T111 to match.
                if (frmVideo == null || frmVideo.IsDisposed)
                {
                    frmVideo = new FrmVideo();
                    frmVideo.TopMost = true;
                    frmVideo.Icon = Icon;
                    frmVideo.Show();
                    string msg = LanguageHelper.GetText("T112", Global.CurrentLanguage.Logogram, "关闭视频");
                    btn打开视频.K_Text = msg;
                }
                else
                {
                    frmVideo.CloseForm();
                    string msg = LanguageHelper.GetText("T111", Global.CurrentLanguage.Logogram, "打开视频");
                    btn打开视频.K_Text = msg;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }
        }

        private void Btn打开视频_Click2(object sender, EventArgs e)
        {
            try
            {
                // Toggles the second video window the same way, but closes it with Close rather
                // than CloseForm.
                if (frmVideo2 == null || frmVideo2.IsDisposed)
                {
                    frmVideo2 = new FrmVideo2();
                    frmVideo2.TopMost = true;
                    frmVideo2.Icon = Icon;
                    frmVideo2.Show();
                    string msg = LanguageHelper.GetText("T112", Global.CurrentLanguage.Logogram, "关闭视频");
                    btn打开视频2.K_Text = msg;
                }
                else
                {
                    frmVideo2.Close();
                    string msg = LanguageHelper.GetText("T111", Global.CurrentLanguage.Logogram, "打开视频");
                    btn打开视频2.K_Text = msg;
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }
        }
    }
}
