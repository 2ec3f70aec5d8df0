/*
 * Handles two jobs on the main form: editing the waypoint list beside the map, and pulling flight
 * logs or POS data off the flight controller over the serial link. Route edits keep three views of
 * one route in step: the `_list轨迹` point list (0-based), the map route and markers, and the
 * `pointLineControl航线` panel list (1-based IDs). A log download starts in `GetOneLog`, which
 * resets shared counters, opens the temp stream `ms` and sends the first data request. The finish
 * methods wait on `readLogFinish` and `savePath`, offer to open the saved file, and restore
 * buttons and `readlogmode`. `closeTheDownloadLogFrm` cancels a transfer and asks for the log list
 * again.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GARTEMEX.ChildForms;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.Controller.CustomMarkers;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.Utilities;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using log4net;
using log4net.Appender;
using KmlParse;
using GMap.Utilities;
using GARTEMEX.Controller.MapControl;
using WTabControl = GARTEMEX.UI.KControls.WTabControl;

#endregion

namespace GARTEMEX
{
    public partial class FrmMain : GARTEMEX.UI.KForms.KFrmBase
    {
        #region pointLineControl航线 标记点控件事件绑定

        /// <summary>
        /// Inserts a new waypoint right after the clicked panel. It is placed at the midpoint
        /// between the clicked point and the next one, or 0.0002 degrees north-east of the clicked
        /// point when that point is last. Example: clicking panel ID 3 in a five-point route puts
        /// the midpoint of indexes 2 and 3 at index 3, gives its panel ID 4, and shifts later panel
        /// IDs up by one.
        /// </summary>
        private void pointLineControl航线_AddButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Route edits are refused while the aircraft is in mission mode, so the route
                // being flown is never changed under it.
                if (fyLinkData.HBcustom_mode == fyLinkData.MISSION_MODE)
                {
                    string errorStr = LanguageHelper.GetText("T241", Global.CurrentLanguage.Logogram, "飞机正航线飞行，不支持此操作");
                    PublicMothod.KShowMsg("", errorStr, KDialogIcons.Info, false);
                    return;
                }

                // The wait cursor is always restored in the finally block, including after an
                // early return or a logged exception.
                Cursor = Cursors.WaitCursor;
                PointLine pnlSelectEx = sender as PointLine;

                int ID = pnlSelectEx.ID - 1; //ID 从1开始编号，ID-1表示在PointLatLngAlt集合对呀的ID

                double Altitude = 0;
                double offset_L = 0.0002;

                PointLatLng pntNew = new PointLatLng();//插入的新点


                if (_list轨迹 != null && _list轨迹.Count > 0)
                {
                    if (ID >= 0 && ID <= _list轨迹.Count)
                    {
                        PointLatLngAlt pg = (PointLatLngAlt)PointLatLng.Empty;
                        // nextID is the successor whose ATO, IsATO and photo spacing the new point
                        // inherits. When the clicked point is last, there is no successor, so it
                        // falls back to the clicked point itself.
                        int nextID = ID == _list轨迹.Count - 1 ? ID : pnlSelectEx.ID;
                        if (ID == _list轨迹.Count - 1)
                        {
                            pntNew = new PointLatLng(_list轨迹[ID].Lat + offset_L, _list轨迹[ID].Lng + offset_L);
                        }
                        else
                        {
                            pntNew = new PointLatLng((_list轨迹[ID].Lat + _list轨迹[ID + 1].Lat) / 2,
                                (_list轨迹[ID].Lng + _list轨迹[ID + 1].Lng) / 2);
                        }

                        // Altitude is chosen in order. It copies the clicked point's Alt if the
                        // successor is ATO or the mode is FY_M. Otherwise ElevationApplication
                        // decides: 2 uses terrain height plus the successor's ATO, 1 copies the
                        // clicked point's Alt, and 0 takes the clicked point's ATO value.
                        if (_list轨迹[nextID].IsATO)
                        { Altitude = _list轨迹[ID].Alt; }
                        else
                        {
                            if (FYMode.Equals("FY_M"))
                            {
                                Altitude = _list轨迹[ID].Alt;
                            }
                            else {
                                if (DataCache.ElevationApplication == 2)
                                {
                                    // The terrain lookup uses the coordinates returned by
                                    // PointLatLngDevOffset, not the raw map position of the new
                                    // point.
                                    pg = (PointLatLngAlt)PointLatLngDevOffset(pntNew);  //插入点经纬度坐标纠偏
                                    double AltitudeASL = srtm.getAltitude(pg.Lat, pg.Lng).alt;
                                    Altitude = AltitudeASL + _list轨迹[nextID].ATO;
                                }
                                else if (DataCache.ElevationApplication == 1)
                                {
                                    Altitude = _list轨迹[ID].Alt;
                                }
                                else if (DataCache.ElevationApplication == 0)
                                {
                                    Altitude = _list轨迹[pnlSelectEx.ID - 1].ATO;
                                }
                            }
                        }

                        // The new point's name is the clicked index as text. Its height fields are
                        // then copied from the successor so it behaves like the leg it splits.
                        pg = new PointLatLngAlt(pntNew.Lat, pntNew.Lng, Altitude, ID.ToString());
                        pg.ATO = _list轨迹[nextID].ATO;                          //新插入的点与后继点的相对高度一致
                        pg.IsATO = _list轨迹[nextID].IsATO;                      //新插入的点为真的ATO时，当前点就变为ASL了
                        pg.PhotoIntervalDistance = _list轨迹[nextID].PhotoIntervalDistance;
                        // Inserting at ID + 1 puts the point directly after the clicked one. Every
                        // later list index moves up by one.
                        _list轨迹.Insert(ID + 1, pg);


                        // In elevation mode 1 the whole list is re-checked against the reference
                        // point, because the inserted leg can change which segments pass. Without
                        // a reference point only a hint is shown.
                        if (DataCache.ElevationApplication == 1)
                        {
                            if (_refPointLatLngAlt == null)
                            {
                                ShowOperateHint(LanguageHelper.GetText("T088", Global.CurrentLanguage.Logogram, "当前未设置参考点，无法进行地形检测！"), false);
                            }
                            else
                            {
                                TerrainDetectionProcess(overlayWayPointBadLine, ref _list轨迹, _refPointLatLngAlt, 50, false);
                            }
                        }

                        // The map is redrawn from the updated list before the remaining distance
                        // is recalculated from the current aircraft position.
                        DrawAirLineAndMarker();


                        CalcRemainingDistance(_lastFlyPoint, PointLatLngAddOffset(fyLinkData.CurPoint));
                    }
                }

                PointLine newPLine = new PointLine();
                // ID + 2 is the new point's 1-based panel ID: list index ID + 1 plus one.
                newPLine.ID = ID + 2;
                newPLine.Height = (int)Altitude;
                newPLine.Latitude = pntNew.Lat.ToStr();
                newPLine.Longitude = pntNew.Lng.ToStr();
                // After the insert, index pnlSelectEx.ID (equal to ID + 1) is the newly inserted
                // point. So the panel shows the IsATO value just copied from the successor.
                newPLine.IsATO = _list轨迹[pnlSelectEx.ID].IsATO;
                newPLine.Photo = false;
                newPLine.Expan = false;


                // The panel is inserted at the same index as the list point so that panel index
                // and list index stay aligned.
                pointLineControl航线.DataSource.Insert(ID + 1, newPLine);
                // Renumbers the panels after the new one so IDs stay consecutive. Example:
                // inserting at index 3 with ID 4 turns the old ID 4 at index 4 into 5, and so on
                // to the end.
                for (int i = 0; i < pointLineControl航线.DataSource.Count; i++)
                {
                    if (i > ID + 1)
                    {
                        pointLineControl航线.DataSource[i].ID = pointLineControl航线.DataSource[i].ID + 1;
                    }
                }

                // Opens the new panel for editing. listWaypointNum follows the panel count.
                pointLineControl航线.ExpanItem(ID + 2);
                listWaypointNum = pointLineControl航线.DataSource.Count;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }


        /// <summary>
        /// Tells the flight controller to fly to the clicked waypoint. The panel index is first
        /// turned into the controller's waypoint index by counting extra points that photo segments
        /// add before it.
        /// </summary>
        private void pointLineControl航线_ArrowButtonClick(object sender, EventArgs e)
        {
            try
            {
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                    return;
                }
                PointLine pnlSelectEx = sender as PointLine;
                //航线下标一致
                int ID = pnlSelectEx.ID - 1; //ID 从1开始编号，ID-1表示在PointLatLngAlt集合对呀的ID
                //去除拍照打点
                int ID_Photo = 0;
                int ID_Photo_Waypoint = 0;
                bool bPhotoFlag = false;
                // Only panels before the target are counted. ID_Photo_Waypoint acts as a state (0
                // start, 1 inside a photo run, 2 just left one), so each entry into a run and each
                // exit from one adds exactly one point.
                for (int i = 0; i < pointLineControl航线.DataSource.Count; i++)
                {
                    if (i >= ID)
                    {
                        break;
                    }
                    if (pointLineControl航线.DataSource[i].Photo)
                    {
                        bPhotoFlag = true;
                        if (ID_Photo_Waypoint != 1 )
                        {
                            ID_Photo_Waypoint = 1;
                            ID_Photo++;  // 拍照点
                        }
                        // When TakePhotos is 0, every photo panel adds one more point on top of
                        // the one-off entry count. Example: panels [photo, photo, normal, target]
                        // give 1+1 for the first, +1 for the second and +1 for the exit, so ID 3
                        // becomes 7.
                        if (pointLineControl航线.DataSource[i].Photo&&DataCache.TakePhotos == 0) // 拍照点
                        {
                            ID_Photo++;  // 拍照点
                        }
                    }
                    else
                    {
                        if (bPhotoFlag && ID_Photo_Waypoint != 2 )
                        {
                            ID_Photo_Waypoint = 2;
                            ID_Photo++;  //拍照边往拍的过渡点
                        }
                    }
                }
                ID = ID + ID_Photo;
                // The adjusted index is narrowed to UInt16 for the fly command.
                sendAirLineFly(false, (UInt16)ID);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Only records which panel asked for a location pick, in `_selPnlSetLocationEx`. Other
        /// code reads that field.
        /// </summary>
        private void pointLineControl航线_LocationButtonClick(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                if (sender != null && sender is PointLine)
                {
                    _selPnlSetLocationEx = sender as PointLine;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Copies a panel's edited latitude, longitude and height into the map route, its marker
        /// and `_list轨迹`, then re-runs the elevation handling chosen by ElevationApplication.
        /// </summary>
        private void pointLineControl航线_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (fyLinkData.HBcustom_mode == fyLinkData.MISSION_MODE)
                {
                    string errorStr = LanguageHelper.GetText("T241", Global.CurrentLanguage.Logogram, "飞机正航线飞行，不支持此操作");
                    PublicMothod.KShowMsg("", errorStr, KDialogIcons.Info, false);
                    return;
                }
                if (this._route轨迹 != null
                    && this._lstMarker轨迹 != null
                    && sender is PointLine)
                {
                    PointLine pnlSelectEx = sender as PointLine;
                    int ID = pnlSelectEx.ID - 1; //ID 从1开始编号，ID-1表示在PointLatLngAlt集合对呀的ID
                    // The index must be valid for both the route points and the marker list before
                    // either is written, so the two stay paired.
                    if (ID < _route轨迹.Points.Count && ID < _lstMarker轨迹.Count)
                    {
                        // The panel keeps coordinates as strings. A value that cannot be converted
                        // throws here, and the catch below logs it before anything is changed.
                        PointLatLng tmpPoint = new PointLatLng(Convert.ToDouble(pnlSelectEx.Latitude), Convert.ToDouble(pnlSelectEx.Longitude));
                        _route轨迹.Points[ID] = new PointLatLng(tmpPoint.Lat, tmpPoint.Lng);
                        // The route point is replaced, and the map is then asked to recompute its
                        // screen position; otherwise the drawn line would keep the old vertex.
                        this.gMapControl.UpdateRouteLocalPosition(_route轨迹);
                        _lstMarker轨迹[ID].Position = new PointLatLng(tmpPoint.Lat, tmpPoint.Lng);


                        if (this._list轨迹 != null && this._list轨迹.Count > 0
                            && ID > -1 && ID < this._list轨迹.Count)
                        {
                            this._list轨迹[ID].Lat = tmpPoint.Lat;
                            this._list轨迹[ID].Lng = tmpPoint.Lng;
                            // Height comes from the panel's integer Height, so any fractional
                            // altitude in the list is dropped here.
                            this._list轨迹[ID].Alt = pnlSelectEx.Height;

                            //当航点信息被修改后，自动判断地形
                            switch (DataCache.ElevationApplication)
                            {
                                case 1:
                                    if (_refPointLatLngAlt == null)
                                    {
                                        ShowOperateHint(LanguageHelper.GetText("T088", Global.CurrentLanguage.Logogram, "当前未设置参考点，无法进行地形检测！"), false);
                                    }
                                    else
                                    {
                                        TerrainDetectionProcess(overlayWayPointBadLine, ref _list轨迹, _refPointLatLngAlt, 50, false);
                                    }
                                    break;
                                // In mode 2 the typed height is overwritten by ATO plus the
                                // terrain height at the corrected position. That value is written
                                // back to the panel so both views agree.
                                case 2:
                                    PointLatLngAlt pg = (PointLatLngAlt)this.PointLatLngDevOffset(this._list轨迹[ID]);  //插入点经纬度坐标纠偏
                                    _list轨迹[ID].Alt = _list轨迹[ID].ATO + srtm.getAltitude(pg.Lat, pg.Lng).alt;

                                    pointLineControl航线.DataSource[ID].Height = this._list轨迹[ID].Alt.ToInt();
                                    break;
                            }

                            listWaypointNum = pointLineControl航线.DataSource.Count;
                            CalcRemainingDistance(_lastFlyPoint, PointLatLngAddOffset(fyLinkData.CurPoint));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion
        /// <summary>
        /// Cancels a running log transfer. It sends the end request, releases the temp stream and
        /// progress form, and stops the download thread. It then turns readlogmode back on to
        /// request a fresh log list and re-enables the download buttons.
        /// </summary>
        public void closeTheDownloadLogFrm()
        {
            //发送取消读数据指令
            if (fyLinkData.SendFYLinkData(SPManage.KSerialPort, fyLinkData.LOG_REQUEST_END())) Debug.WriteLine("【发送取消成功】");

            // readLogFinish is cleared first so no finish method treats the cancelled transfer as
            // complete.
            readLogFinish = false;

            FYLinkData.readlogmode = false;
            MaskVisible(false);
            if (ms != null)
            {
                ms.Close();
                ms.Dispose();
                ms = null;
            }
            if (_frmDownload != null && !_frmDownload.IsDisposed)
            {
                _frmDownload.Close();
                _frmDownload.Dispose();
            }
            if (th_logDownload != null)
            {
                th_logDownload.Abort();
            }
            FYLinkData.readlogmode = true;
            // The grid is emptied before the list request so the reply fills it from scratch.
            // _isPosRefresh lets the next paint re-enable refresh.
            listGrid日志列表.DataSource = new List<object>();
            fyLinkData.SendFYLinkData(SPManage.KSerialPort, fyLinkData.LOG_REQUEST_LIST());
            _isPosRefresh = true;
            btn下载日志.Enabled = true;
            btn下载POS.Enabled = true;
        }


        #region 日志数据的下载
        // 刷新列表
        private void listGrid日志列表_PaintEnd(object sender, EventArgs e)
        {
            // One-shot: only the first paint after a list request re-enables the refresh button
            // and clears the flag.
            if (_isPosRefresh)
            {
                _isPosRefresh = false;
                btn刷新列表.Enabled = true;
            }
        }


        //刷新列表
        private void btn刷新列表_Click(object sender, EventArgs e)
        {
            // Requests the log list from the flight controller. It requires an open port and a
            // passing speed and pressure-height check.
            try
            {
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                    return;
                }
                if (!CheckSpeedAndAirPressureHeight(true))
                {
                    return;
                }
                // When isUSBConnectedNum is nonzero and below 250, only FY_M mode may continue.
                // Other modes are told to use USB.
                if (isUSBConnectedNum < 250 && isUSBConnectedNum != 0)
                {
                    if (FYMode.Equals("FY_M"))
                    {
                    }  
                    else
                    {
                        ShowOperateHint(LanguageHelper.GetText("T1310", Global.CurrentLanguage.Logogram, "请使用USB连接飞控进行当前操作"), false);
                        return;
                    }
                }
                
                // readlogmode is switched on before the request goes out. The button stays
                // disabled until the grid repaints with _isPosRefresh set.
                FYLinkData.readlogmode = true;
                listGrid日志列表.DataSource = new List<object>();
                fyLinkData.SendFYLinkData(SPManage.KSerialPort, fyLinkData.LOG_REQUEST_LIST());
                btn刷新列表.Enabled = false;
                _isPosRefresh = true;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        //下载POS
        private void btn下载POS_Click(object sender, EventArgs e)
        {
            try
            {
                // The save folder is checked before anything else, so it runs even when the port
                // is closed.
                CheckFylgPosFolderPath();
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                    return;
                }
                if (!CheckSpeedAndAirPressureHeight(true))
                {
                    return;
                }
                // isRemainder is reset here because GetOneLog only sets it to true, never back to
                // false.
                isRemainder = false;
                if (GetOneLog())
                {
                    btn下载POS.Enabled = false;
                    // _timeDownloadFile marks the start time. WaitToWriteFinish waits at most 10
                    // seconds from it.
                    _timeDownloadFile = DateTime.Now;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        //下载日志
        private void btn下载日志_Click(object sender, EventArgs e)
        {
            // Same flow as the POS download but without a try block. It disables the log button,
            // which writeLogFinish and WaitToWriteFinish turn back on.
            CheckFylgPosFolderPath();
            if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
            {
                ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                return;
            }
            if (!CheckSpeedAndAirPressureHeight(true))
            {
                return;
            }
            isRemainder = false;
            if (GetOneLog())
            {
                btn下载日志.Enabled = false;
                _timeDownloadFile = DateTime.Now;
            }
        }

        //删除文件
        private void btn删除文件_Click(object sender, EventArgs e)
        {
            try
            {
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                    return;
                }
                if (!CheckSpeedAndAirPressureHeight(true))
                {
                    return;
                }
                // Sends a single erase command for all logs on the flight controller. This method
                // asks for no confirmation.
                fyLinkData.SendFYLinkData(SPManage.KSerialPort, fyLinkData.LOG_ERASE());

                Debug.WriteLine("【删除所有LOG文件】");
            }
            catch (Exception ex)
            {
                Debug.WriteLine("##### btnPOSRSaveF_Click" + ex);
                LogError(ex);
            }
            finally
            {
                // Runs whether the erase was sent, skipped or failed.
                SetShowFrom4TopMost(true);
            }
        }

        //获取一个log
        private bool GetOneLog()
        {
            // Starts downloading the selected grid row. It returns false when the safety check
            // fails, nothing is selected, or any step throws, and true once the request is sent
            // and the progress window is up.
            try
            {
                if (!CheckSpeedAndAirPressureHeight(true))
                {
                    return false;
                }
                GARTEMEX.UI.KControls.WTabControl.LogData log = listGrid日志列表.K_SelectedRow;
                if (log == null)
                {
                    return false;
                }
                // Clears every counter and flag shared with the receive path, so data from an
                // earlier transfer is not mixed into this one.
                posCount = 0;
                readLogFinish = false;
                currentLogTotalLen = 0;
                isgettingLostPackProcess = false;
                isLostLogPack = false;
                set.Clear();
                _frmDownload = null;

                FYLinkData.readlogmode = true;
                Thread.Sleep(5);

                // Received data goes to a new temp file held in ms. closeTheDownloadLogFrm closes
                // and releases it on cancel.
                ms = new FileStream(System.IO.Path.GetTempFileName(), FileMode.Create, FileAccess.ReadWrite);

                UInt16 ID = 0;
                string strName = "";

                if (Int64.TryParse(log.Size, out LOG_SIZE))
                {
                    // Sizes are handled in chunks of 90. A size that does not divide evenly marks
                    // a short final chunk. Example: size 200 gives 200 % 90 = 20, so isRemainder
                    // becomes true.
                    if(LOG_SIZE % 90 != 0)
                    {
                        isRemainder = true;
                    }
                    Debug.WriteLine("【LOG_SIZE】: " + LOG_SIZE);
                }

                strName = log.Name;
                if (strName != "" || strName != null)
                {
                    Debug.WriteLine("【log_time_utc】: " + strName);
                    fileName = strName;
                }
                // The data request asks for offset 0 of the log with this ID. If the ID is not a
                // valid UInt16, no request is sent, but the progress window below is still shown
                // and true is returned.
                if (UInt16.TryParse(log.ID.ToStr(), out ID))
                {
                    LogInfo("【POS】获取文件：" + ID);
                    Debug.WriteLine("=======block==" + ID);
                    //发送数据下载请求命令
                    if (fyLinkData.SendFYLinkData(SPManage.KSerialPort, fyLinkData.LOG_REQUEST_DATA(ID, 0))) Debug.WriteLine("【下载命令发送成功】");
                    StartPosReadTime = DateTime.Now;
                }
                if (_frmDownload == null || _frmDownload.IsDisposed)
                {
                    // The progress bar's maximum is the size divided by 90. For example, 200 gives
                    // about 2.22.
                    _frmDownload = new FormDownloadProcessBar(float.Parse(log.Size) / 90);
                    MaskVisible(true);
                    _frmDownload.SetIcon(this, null);
                    _frmDownload.Show();
                }

                return true;
            }
            catch (Exception exce)
            {
                Debug.WriteLine("###GetOneLog()异常" + exce);
                return false;
            }
        }

        /// <summary>
        /// Tries to open the file read-only with no sharing. It returns true if that open fails,
        /// and false if it succeeds or the file does not exist. A null name counts as not existing.
        /// </summary>
        public static bool IsFileInUse(string fileName)
        {
            bool inUse = true;

            if (File.Exists(fileName))
            {
                FileStream fs = null;
                try
                {
                    fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.None);

                    inUse = false;
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message.ToString());
                }
                finally
                {
                    if (fs != null)
                        fs.Close();
                }
                return inUse;//true表示正在使用,false没有使用  
            }
            else
            {
                return false;
            }
        }

        //等待数据写完成再保存
        private void WaitToWritePOSFinish()
        {
            // Checks every 100 ms with no time limit until the form closes, or until the transfer
            // is flagged finished and the saved file can be opened exclusively. It then turns the
            // saved log into a POS file and offers to show it.
            try
            {
                while (true)
                {
                    if (IsClose) break;
                    if (readLogFinish && !IsFileInUse(savePath))
                    {
                        if (savePath != null && savePath != "")
                        {
                            // PosReader reads its input path from a static field, so that field
                            // must be set before the instance is created and parsed.
                            PosReader.ParsePOSpath = savePath;
                            if (new PosReader().getTagsFromLog())
                            {
                                string finishpath = PosReader.POSpath;
                                int pathIndex = finishpath.LastIndexOf("\\");
                                string name = finishpath.Substring(pathIndex + 1);
                                // The progress window is dropped from topmost so the question
                                // dialog is not hidden behind it.
                                if (_frmDownload != null && !_frmDownload.IsDisposed)_frmDownload.TopMost = false;
                                if (PublicMothod.KShowMsg(LanguageHelper.GetText("T243", Global.CurrentLanguage.Logogram, "是否打开文件保存目录？"), finishpath, KDialogIcons.Ask, true) == DialogResult.OK)
                                {
                                    // Explorer's /select switch opens the folder with the produced
                                    // file highlighted.
                                    Process.Start("Explorer.exe", "/select,\"" + finishpath + "\"");
                                }
                            }
                        }
                        Debug.WriteLine("【读取完成！】");
                        Debug.WriteLine("【================================================】");

                        // The flag is cleared so the same completed transfer is not handled twice.
                        readLogFinish = false;
                        break;
                    }
                    Thread.Sleep(100);
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine("###阻塞等待读取完成异常" + e);
            }
            finally
            {
                // Whether the wait succeeded, timed out or threw, the mask and progress window are
                // removed, readlogmode is switched off and the POS button is re-enabled.
                MaskVisible(false);
                if (_frmDownload != null && !_frmDownload.IsDisposed)
                {
                    _frmDownload.Close();
                }
                FYLinkData.readlogmode = false;
                btn下载POS.Enabled = true;
            }
        }

        /// <summary>
        /// Uses the same unbounded 100 ms wait, POS parse and open-folder prompt as
        /// WaitToWritePOSFinish, with the same cleanup.
        /// </summary>
        private void WritePOSFinish()
        {
            try
            {
                while (true)
                {
                    if (IsClose) break;
                    if (readLogFinish && !IsFileInUse(savePath))
                    {
                        if (savePath != null && savePath != "")
                        {
                            PosReader.ParsePOSpath = savePath;
                            if (new PosReader().getTagsFromLog())
                            {
                                string finishpath = PosReader.POSpath;
                                int pathIndex = finishpath.LastIndexOf("\\");
                                string name = finishpath.Substring(pathIndex + 1);
                                if (_frmDownload != null && !_frmDownload.IsDisposed) _frmDownload.TopMost = false;
                                if (PublicMothod.KShowMsg(LanguageHelper.GetText("T243", Global.CurrentLanguage.Logogram, "是否打开文件保存目录？"), finishpath, KDialogIcons.Ask, true) == DialogResult.OK)
                                {
                                    Process.Start("Explorer.exe", "/select,\"" + finishpath + "\"");
                                }
                            }
                        }
                        Debug.WriteLine("【读取完成！】");
                        Debug.WriteLine("【================================================】");

                        readLogFinish = false;
                        break;
                    }
                    Thread.Sleep(100);
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine("###阻塞等待读取完成异常" + e);
            }
            finally
            {
                MaskVisible(false);
                if (_frmDownload != null && !_frmDownload.IsDisposed)
                {
                    _frmDownload.Close();
                }
                FYLinkData.readlogmode = false;
                btn下载POS.Enabled = true;
            }
        }

        /// <summary>
        /// Checks completion once, without waiting. If the transfer is not finished, the finally
        /// block still closes the progress window, switches readlogmode off and re-enables both
        /// download buttons.
        /// </summary>
        public void writeLogFinish()
        {
            try
            {
                if (IsClose) return;
                if (readLogFinish && !IsFileInUse(savePath))
                {
                    if (savePath != null && savePath != "")
                    {
                        bool isFinish = true;
                        // A disabled POS button means a POS download is in progress, so only then
                        // is the saved log parsed. A failed parse skips the open-folder prompt.
                        if (!btn下载POS.Enabled)
                        {
                            PosReader.ParsePOSpath = savePath;
                            if (new PosReader().getTagsFromLog())
                            {
                                string finishpath = PosReader.POSpath;
                                int pathIndex = finishpath.LastIndexOf("\\");
                                string name = finishpath.Substring(pathIndex + 1);
                            }
                            else isFinish = false;
                        }
                        if (isFinish)
                        {
                            if (_frmDownload != null && !_frmDownload.IsDisposed) _frmDownload.TopMost = false;
                            // The prompt shows and selects savePath itself, even when a POS file
                            // was produced from it.
                            if (PublicMothod.KShowMsg(LanguageHelper.GetText("T243", Global.CurrentLanguage.Logogram, "是否打开文件保存目录？"), savePath, KDialogIcons.Ask, true) == DialogResult.OK)
                            {
                                Process.Start("Explorer.exe", "/select,\"" + savePath + "\"");
                            }
                        }
                    }

                    Debug.WriteLine("【读取完成！】");

                    readLogFinish = false;
                }
            }
            catch (Exception e)
            {
                Debug.WriteLine("###阻塞等待读取完成异常" + e);
            }
            finally
            {
                MaskVisible(false);
                if (_frmDownload != null && !_frmDownload.IsDisposed)
                {
                    _frmDownload.Close();
                }
                FYLinkData.readlogmode = false;
                btn下载日志.Enabled = true;
                btn下载POS.Enabled = true;
            }
        }

        //等待数据写完成再保存
        private void WaitToWriteFinish()
        {
            // Waits only until 10 seconds after _timeDownloadFile. Example: a download started at
            // time t stops being checked at t + 10 s, and the progress window is then closed
            // whether or not the file arrived.
            try
            {
                while (_timeDownloadFile.AddSeconds(10) > DateTime.Now)
                {
                    if (IsClose) break;
                    if (readLogFinish && !IsFileInUse(savePath))
                    {
                        if (savePath != null && savePath != "")
                        {
                            if (_frmDownload != null && !_frmDownload.IsDisposed) _frmDownload.TopMost = false;
                            if (PublicMothod.KShowMsg(LanguageHelper.GetText("T243", Global.CurrentLanguage.Logogram, "是否打开文件保存目录？"), savePath, KDialogIcons.Ask, true) == DialogResult.OK)
                            {
                                Process.Start("Explorer.exe", "/select,\"" + savePath + "\"");
                            }
                        }
                        Debug.WriteLine("【读取完成！】");

                        readLogFinish = false;
                        break;
                    }
                    Thread.Sleep(100);
                }

            }
            catch (Exception e)
            {
                Debug.WriteLine("###阻塞等待读取完成异常" + e);
            }
            finally
            {
                MaskVisible(false);
                if (_frmDownload != null && !_frmDownload.IsDisposed)
                {
                    _frmDownload.Close();
                }
                FYLinkData.readlogmode = false;
                btn下载日志.Enabled = true;
            }
        }
        #endregion


        #region 规划区域
        #region 航线规划
        #region 航线规划的事件
        //选择规划类型
        private void tab航线规划_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no planned area selected, the tab index alone sets the draw type: 0 gives a
            // rectangle, 1 gives zonal. The planning interface is then switched to match.
            try
            {
                if (_CurrentSelected == null)
                {
                    if (this.tab航线规划.SelectedIndex == 0)
                        _curDrawType = DrawType.DrawRectNew;
                    else
                        _curDrawType = DrawType.DrawZonal;

                    FlightRouteInterfaceChange(); //规划页面切换  
                }

                if (this.tab航线规划.SelectedIndex == 0)
                {
                    // If the selected area's draw type does not match this tab, the method returns
                    // before the overlays and combo boxes are touched.
                    if (_CurrentSelected != null && _CurrentSelected._curDrawType == DrawType.DrawZonal) return;
                    GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlay);
                    GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, airway);
                    List<WTabControl.ItemCollection> lstFlyMode = new List<WTabControl.ItemCollection>();
                    lstFlyMode.Add(new WTabControl.ItemCollection { Text = LanguageHelper.GetText("T994", Global.CurrentLanguage.Logogram, "逐行飞行"), Value = 0 });
                    this.wcbo飞行模式.K_Items = lstFlyMode;
                    // The selected item is cleared before SelectedIndex is set, so the index is
                    // applied to the new item list rather than a stale selection.
                    this.wcbo飞行模式.K_SelectedItem = null;
                    this.wcbo飞行模式.SelectedIndex = _CurrentSelected == null ? 0 : _CurrentSelected.FlyModeEx;

                    List<WTabControl.ItemCollection> lstStartAIR = new List<WTabControl.ItemCollection>();
                    lstStartAIR.Add(new WTabControl.ItemCollection { Text = "A", Value = 0 });
                    lstStartAIR.Add(new WTabControl.ItemCollection { Text = "B", Value = 1 });
                    lstStartAIR.Add(new WTabControl.ItemCollection { Text = "C", Value = 2 });
                    lstStartAIR.Add(new WTabControl.ItemCollection { Text = "D", Value = 3 });
                    this.wcbo航线起点.K_Items = lstStartAIR;
                    // The start point is matched by the letter stored on the selected area. With
                    // no match, Find returns null and nothing is selected.
                    this.wcbo航线起点.K_SelectedItem = _CurrentSelected == null ? lstStartAIR[0] : lstStartAIR.Find(index => index.Text == _CurrentSelected.i起飞航线);
                }
                else if (this.tab航线规划.SelectedIndex == 1)
                {
                    if (_CurrentSelected != null && _CurrentSelected._curDrawType != DrawType.DrawZonal) return;
                    GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlay);
                    GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, airway);
                    List<WTabControl.ItemCollection> lstFlyMode = new List<WTabControl.ItemCollection>();
                    // The zonal tab offers two fly modes and only start points A and B. The
                    // rectangle tab offers one mode and corners A to D.
                    lstFlyMode.Add(new WTabControl.ItemCollection { Text = LanguageHelper.GetText("T992", Global.CurrentLanguage.Logogram, "单次飞行"), Value = 0 });
                    lstFlyMode.Add(new WTabControl.ItemCollection { Text = LanguageHelper.GetText("T993", Global.CurrentLanguage.Logogram, "往复飞行"), Value = 1 });
                    this.wcbo飞行模式.K_Items = lstFlyMode;
                    this.wcbo飞行模式.K_SelectedItem = null;
                    this.wcbo飞行模式.SelectedIndex = _CurrentSelected == null ? 0 : _CurrentSelected.FlyModeEx;

                    List<WTabControl.ItemCollection> lstStartAIR = new List<WTabControl.ItemCollection>();
                    lstStartAIR.Add(new WTabControl.ItemCollection { Text = "A", Value = 0 });
                    lstStartAIR.Add(new WTabControl.ItemCollection { Text = "B", Value = 1 });
                    this.wcbo航线起点.K_Items = lstStartAIR;
                    this.wcbo航线起点.K_SelectedItem = _CurrentSelected == null ? lstStartAIR[0] : lstStartAIR.Find(index => index.Text == _CurrentSelected.i起飞航线);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                LogError(ex);
            }
        }
        #endregion
        #endregion
        #endregion
    }
}
