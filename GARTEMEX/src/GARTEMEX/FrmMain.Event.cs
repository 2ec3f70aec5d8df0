/*
 * Handles track replay and ground-station replies for the main form. Opening a .glog file clears
 * the map overlays, readouts and counters, registers fylinkRoutePlaybackEvent and
 * onFYlinkTrackPlayEvent with the replay controller, and then starts loading the file. Each
 * replayed message is parsed into one FYLinkData object, and that object is queued for four
 * background workers that refresh the UI, each at most every 100 ms. Replayed mission items
 * rebuild the route list and the landing geometry and keep a request/ack exchange going. Ground
 * packets are queued and then handled one at a time on the UI thread through posted window
 * messages, and onGCSPacketEvent decodes each reply into DataCache and releases the serial command
 * waiting for it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.Utilities;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.Controller.CustomMarkers;
using GARTEMEX.Controller.Model;
using GARTEMEX.Properties;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls.KPanels;
using GARTEMEX.UI.KForms;
using GARTEMEX.Utilities;
using FYLink;


namespace GARTEMEX
{
    partial class FrmMain
    {
        /// <summary>
        ///  航线布局事件  注册 节点点击事件(给选点的航点设值，为镜头云台视频联动做准备)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EventSetLocation(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // Only a KPanelAirLineUC sender is stored. A null or any other sender leaves
                // _selPnlSetLocation unchanged, so the panel selected earlier stays in effect.
                if ((sender != null) && (sender is KPanelAirLineUC))
                {
                    _selPnlSetLocation = (KPanelAirLineUC)sender;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                // The cursor is set back in finally, so it does not stay busy whichever way the
                // try block ends.
                Cursor = Cursors.Default;
            }
        }
        
        /// <summary>
        /// 打开轨迹
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 打开轨迹kButtonPicture45_Click(object sender, EventArgs e)
        {
            try
            {
                // Replay is refused while the flight-controller serial port is open. The hint asks
                // the user to disconnect first, and nothing is cleared or loaded.
                if ((SPManage.KSerialPort != null && SPManage.KSerialPort.IsOpen))
                {
                    ShowOperateHint(LanguageHelper.GetText("T051", Global.CurrentLanguage.Logogram, "请先断开飞控"), false);
                    return;
                }
                // The top-most window is lowered so the file dialog is not hidden behind it. The
                // finally block raises it again on every path, including a cancelled dialog or an
                // exception.
                SetShowFrom4TopMost(false);
                OpenFileDialog ofd = new OpenFileDialog();
                ofd.Filter = "Landing Point File|*.lpt";
                ofd.InitialDirectory = projectFile + "\\glog\\";
                ofd.Filter = "(*.glog)|*.glog";
                ofd.ShowDialog();
                // A cancelled dialog leaves FileName empty, and nothing else happens.
                if (ofd.FileName != "")
                {
                    // The running replay is paused first. After that, markers, routes and
                    // displayed values are cleared, and fyLinkDataPlayback is recreated with
                    // _headerByte1, so the new file is parsed into a new object.
                    mFYlinkTrackReplayController.playPauseEx();//先暂停上一个轨迹回放
                 
                    mTrackOverlay.Markers.Clear();
                    waypoint.Routes.Clear();
                    wayline.Routes.Clear();
                    ClearData();
                    fyLinkDataPlayback = new FYLinkData(_headerByte1);
                    // The home marker is removed and its reference cleared only when it is still
                    // on the fall-point overlay.
                    if (homeMaker != null && overlayFallPointAndHonePoint.Markers.Contains(homeMaker))
                    {
                        overlayFallPointAndHonePoint.Markers.Remove(homeMaker);
                        homeMaker = null;
                    }

                    clearWaypoint();
                    // These counters are incremented by fylinkRoutePlaybackEvent for attitude and
                    // RC messages, so they start again from zero for each opened file.
                    _firstShowPlane = true;
                    cbo速度.K_SelectidIndex = 5;
                    _receiveAttitudeCount = 0;
                    _receiveRCCount = 0;
                    // BeginInvoke queues these UI changes to run after this handler returns. They
                    // start both signal timers, show full signal, and redraw the aircraft info
                    // only when _isSatelliteNumGreaterThan3 is set.
                    BeginInvoke(new MethodInvoker(() =>
                    {
                        timer信号强度检测.Enabled = true;
                        timerRC信号强度检测.Enabled = true;
                        kPictureBox信号强度.BackgroundImage = GARTEMEX.Properties.Resources._1电台6;
                        lbl信号强度.Text = "100 %";
                        airinfo.signal = lbl信号强度.Text;
                        if (_isSatelliteNumGreaterThan3)
                        {
                            addAircraftinfo(airinfo.point, airinfo.mode, airinfo.speed, airinfo.height, airinfo.VoltagePower, airinfo.VoltageElectricity,
                                            airinfo.curLat, airinfo.curLng, "");
                        }

                    }));
                    //调开轨迹回放显示
                    ShowPlayBackControls(true);
                    // Playback mode and speed "X 1" are set on the map control, and the same speed
                    // text is passed to the replay controller so that both use the same rate.
                    gMapControl.K_IsPlayBack = true;
                    
                    gMapControl.IsPlay = true;
                    gMapControl.K_Speed = "X 1";
                    mFYlinkTrackReplayController.setMultiple(gMapControl.K_Speed);

                    // Takes the text after the last backslash. For "C:\a\b.glog" the last
                    // backslash is at index 4, so pos is 5 and fileName is "b.glog".
                    int pos = ofd.FileName.LastIndexOf('\\') + 1;
                    string fileName = ofd.FileName.Substring(pos);
                    lbl轨迹文件名称.Text = fileName;
                    cbo速度_KSelectedIndexChanged(null, null);
                    // Both callbacks and the waypoint overlay are set up before loadTrackFile, so
                    // they are in place when the controller starts reading the file.
                    mFYlinkTrackReplayController.addPacketEvent(fylinkRoutePlaybackEvent);
                    mFYlinkTrackReplayController.addTrackPlayEvent(onFYlinkTrackPlayEvent);
                    CreatControlAirlineColumns();
                    GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, waypoint);
                    //开始加载轨迹
                    mFYlinkTrackReplayController.loadTrackFile(ofd.FileName);
                    _isPlayBack = true;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                SetShowFrom4TopMost(true);
            }
        }

        #region 轨迹回放

        /// <summary>
        /// Called for each replayed message. The message is parsed into fyLinkDataPlayback, and a
        /// few message ids get extra handling. The data object is then queued for the four display
        /// workers, and any idle worker is started. The method returns true, or false after logging
        /// when an exception escapes outside the mission-item case.
        /// </summary>
        public bool fylinkRoutePlaybackEvent(FYLinkMessage message)
        {
            try
            {
                fyLinkDataPlayback.ParseDataPlayBack(message);
                switch (message.msgid)
                {
                    case (uint)MAVLINK_MSG_ID.ATTITUDE:
                        // The attitude and RC counts are zeroed when a file is opened and only
                        // grow here.
                        _receiveAttitudeCount++;
                        break;
                    case (uint)MAVLINK_MSG_ID.MANUAL_CONTROL:
                        _receiveRCCount += 1;
                        break;
                    case (uint)FYLink.MAVLINK_MSG_ID.CAMERA_IMAGE_CAPTURED:
                        FYLink.mavlink_camera_image_captured_t camera = message.ToStructure<FYLink.mavlink_camera_image_captured_t>();
                        // MAVLink positions are integer degrees times 1e7, so lat 399000000
                        // becomes 39.9. The marker is placed after PointLatLngAddOffset, the same
                        // shift used for the other drawn points.
                        PointLatLng pointCamera = new PointLatLng(camera.lat * 1e-7, camera.lon * 1e-7);
                        GMapMarkerImage cameraMarker = new GMapMarkerImage(
                            PointLatLngAddOffset(pointCamera), Resources.camera, null, 0, 0, false, null, gMapControl);
                        mTrackOverlay.Markers.Add(cameraMarker);
                        break;
                    case (uint)MAVLINK_MSG_ID.EXTENDED_SYS_STATE:
                        FYLink.mavlink_extended_sys_state_t ExSysState = message.ToStructure<FYLink.mavlink_extended_sys_state_t>();
                        // The VTOL transition and landed states are written to fyLinkData, not to
                        // fyLinkDataPlayback.
                        fyLinkData.VTOLCurrentState = ExSysState.vtol_state;
                        fyLinkData.VTOLLandedState = ExSysState.landed_state;
                        break;
                    case (uint)MAVLINK_MSG_ID.MISSION_ITEM_INT:
                        try
                        {
                            // Each mission item is handled by its command type, adding either a
                            // route point or landing settings. Then the next item is requested or,
                            // after the last one, an ACK ends the exchange.
                            mavlink_mission_item_int_t wp = message.ToStructure<mavlink_mission_item_int_t>();
                            Debug.WriteLine("【下载】"+wp.seq+"    "+ wp.command);
                            //读取时，如果是重复读取 ACK消息没有被收到，不能进行++
                            if (_getWpNo != wp.seq)
                            {
                                // _countGetWP is zeroed each time the next item is requested, so
                                // it counts receipts for the current request only.
                                _countGetWP++;
                            }
                            // Plain waypoints and VTOL takeoff items become route points.
                            // downloadTimeout is stamped with the receive time and
                            // downloadWayPointTimer is stopped.
                            if (wp.command == (ushort)MAV_CMD.WAYPOINT || wp.command == (ushort)MAV_CMD.NAV_VTOL_TAKEOFF)//航点
                            {
                                downloadTimeout = DateTime.Now;
                                _downloadPointCount++;
                                //航点列表
                                PointLatLng point = new PointLatLng(wp.x * 1e-7, wp.y * 1e-7);
                                // pla keeps the unshifted position for the terrain lookup, while
                                // offset holds the shifted position used for drawing.
                                PointLatLngAlt pla = point;
                                PointLatLngAlt offset = PointLatLngAddOffset(point);
                                //判断超高层
                                PointLatLngAlt plaAlt;
                                // For GLOBAL_INT the height is absolute, and changeHeight is wp.z
                                // minus the SRTM ground altitude at the unshifted point. For
                                // example, z 300 over ground 120 gives 180. Other frames are
                                // stored as relative heights with a change of 0.
                                if (wp.frame == (ushort)MAV_FRAME.GLOBAL_INT)//地形高
                                {
                                    double changeHeight = wp.z - (srtm.getAltitude(pla.Lat, pla.Lng)).alt;
                                    plaAlt = new PointLatLngAlt(offset.Lat, offset.Lng, wp.z, false, changeHeight);
                                }
                                else //相对高
                                {
                                    plaAlt = new PointLatLngAlt(offset.Lat, offset.Lng, wp.z, true, 0);
                                }
                                // The point is appended before drawing, so DrawAirLineAndMarker
                                // and the route table both see it. While photo mode is on, the
                                // point is also recorded in photoPointList.
                                _list轨迹.Add(plaAlt);
                                DrawAirLineAndMarker();
                                AddPointToControlAirline(plaAlt, _downloadIsPhoto);
                                if (_downloadIsPhoto)
                                {
                                    Debug.WriteLine("收到拍照电：" + wp.param1);
                                    photoPointList.Add(plaAlt);//记录拍照点对应的轨迹列表中的位置  用于停止拍照定位
                                }
                                _isDownloading = true;
                                downloadWayPointTimer.Enabled = false;


                            }
                            else if (wp.command == (ushort)MAV_CMD.DO_SET_CAM_TRIGG_DIST)
                            {
                                // Camera-trigger items are not route points, so only their seq is
                                // collected. A param1 of -1 ends photo mode and any other value
                                // starts it. The start or end index is the number of route points
                                // received so far.
                                _lstDownloadNotPoint.Add(wp.seq);//收集非航点指令
                                DataCache.KDCPhotoModel = (MAV_CMD)wcbo拍照模式.K_SelectedItem.Value.ToInt();
                                if (wp.param1 != -1)
                                {
                                    _startPhotoIndex = _downloadPointCount;//开始拍照
                                    _downloadIsPhoto = true;
                                }
                                else
                                {
                                    _endPhotoIndex = _downloadPointCount;
                                    _downloadIsPhoto = false;
                                }
                                // The photo flag goes on the last route row received. The range
                                // check skips it when the trigger comes before the first waypoint,
                                // because the index would then be -1.
                                if (_downloadPointCount - 1 >= 0 && _downloadPointCount - 1 < pointLineControl航线.DataSource.Count)
                                {
                                    pointLineControl航线.DataSource[_downloadPointCount - 1].Photo = _downloadIsPhoto;
                                }
                            }
                            else if (wp.command == (ushort)MAV_CMD.LOITER_TO_ALT)
                            {
                                // LOITER_TO_ALT gives the start of the landing approach, and its
                                // param2 is kept in a new temp point. The sign of param2 later
                                // picks the circling direction, and its magnitude enters the
                                // landing-distance formula.
                                pointStart = new PointLatLng(wp.x * 1e-7, wp.y * 1e-7);
                                temp = new PointLatLngAlt();
                                temp.Param2 = wp.param2;
                                pointStart = PointLatLngAddOffset(pointStart);
                                wProgress降落高度.K_Progress = wp.z;

                            }
                            else if (wp.command == (ushort)MAV_CMD.DO_VTOL_TRANSITION)//过渡航点
                            {
                                // The transition point is kept as pointVt, and pointStart moves to
                                // the second-to-last route point. With fewer than two route points
                                // that index is out of range, and the inner catch ends the
                                // download state.
                                pointVt = new PointLatLng(wp.x * 1e-7, wp.y * 1e-7);
                                temp = new PointLatLngAlt();
                                temp.Param2 = wp.param2;
                                pointVt = PointLatLngAddOffset(pointVt);
                                pointStart = new PointLatLng(_list轨迹[_list轨迹.Count - 2].Lat, _list轨迹[_list轨迹.Count - 2].Lng);
                                // Both overlays are cleared and redrawn from every route point
                                // except the last two, with one draw call per added point.
                                // landStartNum is set to two items before this one.
                                waypoint.Clear();
                                overlayWayPointBadLine.Clear();
                                List<PointLatLngAlt> list = new List<PointLatLngAlt>();
                                for (int i = 0; i <= _list轨迹.Count - 3; i++)
                                {
                                    list.Add(_list轨迹[i]);
                                    DrawAirLineAndMarker(list);
                                }
                                wProgress降落高度.K_Progress = wp.z;
                                landStartNum = wp.seq - 2;
                                
                            }
                            else if (wp.command == (ushort)MAV_CMD.LAND)//降落点
                            {
                                // The landing text boxes get the raw coordinates, and pointEnd is
                                // shifted afterwards for drawing. The parachute and tilt heights
                                // both take the landing item's altitude.
                                pointEnd = new PointLatLng(wp.x * 1e-7, wp.y * 1e-7);
                                //航线布局-开伞及倾转点经纬度
                                txtLng降落点.K_Value = pointEnd.Lng;
                                txtLat降落点.K_Value = pointEnd.Lat;
                                pointEnd = PointLatLngAddOffset(pointEnd);
                                wProgress开伞高度.K_Progress = wp.z;
                                wProgress倾转高度.K_Progress = wp.z;
                                // For PANDA3 the fall-point model is built on the first landing
                                // item and only refreshed on later ones. Its marker-down handler
                                // is attached once, at creation.
                                if (!isEmpty(pointEnd) && !isEmpty(pointStart) && FYMode.Equals("PANDA3"))
                                {
                                    if (fallPointModel == null)
                                    {
                                        fallPointModel = new FallPointModel(overlayFallPointAndHonePoint, pointEnd, pointStart, 0, wProgress降落距离.K_Progress, Math.Abs(temp.Param2), temp.Param2 > 0 ? 1 : 2);
                                        fallPointModel.OnMakerDown += FallPointModel_OnMakerDown;
                                    }
                                    else
                                    
                                    {
                                        fallPointModel.Refresh(pointEnd, pointStart);
                                    }
                                    // A positive param2 selects the first circling direction and
                                    // mode 1. Zero or negative selects the second and mode 2.
                                    wcbo盘旋方向.K_SelectedItem = temp.Param2 > 0 ? wcbo盘旋方向.K_Items[0] : wcbo盘旋方向.K_Items[1];
                                    PointLatLngAlt p1 = new PointLatLngAlt(pointStart);
                                    PointLatLngAlt p2 = new PointLatLngAlt(pointEnd);
                                    var distance2 = p1.GetDistance(p2);
                                    // Landing distance is the start-to-end distance scaled by
                                    // cos(|param2| / distance). With a distance of 1000 and param2
                                    // of 200 this gives 1000 × cos(0.2), about 980.
                                    wProgress降落距离.K_Progress = distance2 * Math.Cos(Math.Abs(temp.Param2) / distance2);
                                }
                                // PANDA3-VT also requires pointVt and measures the distance from
                                // the start to the transition point instead of to the landing
                                // point.
                                if (!isEmpty(pointEnd) && !isEmpty(pointStart) && !isEmpty(pointVt) && FYMode.Equals("PANDA3-VT"))
                                {
                                    if (fallPointModel == null)
                                    {
                                        fallPointModel = new FallPointModel(overlayFallPointAndHonePoint, pointEnd, pointStart, pointVt);
                                    }
                                    else
                                    {
                                        fallPointModel.RefreshVT(pointEnd, pointStart, pointVt);
                                    }

                                    PointLatLngAlt p1 = new PointLatLngAlt(pointStart);
                                    PointLatLngAlt p2 = new PointLatLngAlt(pointVt);
                                    var distance2 = p1.GetDistance(p2);
                                    wProgress降落距离.K_Progress = distance2 * Math.Cos(Math.Abs(temp.Param2) / distance2);
                                }
                            }
                            // _getWpNo advances for every item, whatever its command, and is
                            // compared with _getTotalWp to decide whether to request another.
                            _getWpNo += 1;
                            //如果读取航点个数小于总的航点个数 则继续读取
                            if (_getWpNo < _getTotalWp)
                            {
                                _countGetWP = 0;
                                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.MISSION_REQUEST_INT, fyLinkData.MISSION_REQUEST_INT(_getWpNo)));
                            }
                            else //已读取个数等于总的航点个数 停止读取
                            {
                                // After the last item the ACK is sent and both counters are reset,
                                // so the next download starts from item 0. _countWaypint takes the
                                // number of route points received.
                                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.MISSION_ACK, fyLinkData.MISSION_ACK()));
                                _getTotalWp = 0;
                                _getWpNo = 0;
                                _countWaypint = _list轨迹.Count;
                                if (CheckWaypointCount())
                                {
                                    btn上传航点.Enabled = true;
                                    _isGetWPFinish = true;
                                    ShowOperateHint(LanguageHelper.GetText("T060", Global.CurrentLanguage.Logogram, "航线下载完成"), false);
                                    _isDownloading = false;
                                    // Stored photo spacings are copied onto the points by index
                                    // only when both lists have the same length. Otherwise the
                                    // upload button stays disabled.
                                    if (_list轨迹.Count == _list轨迹拍照间距.Count)
                                    {
                                        for (int i = 0; i < _list轨迹.Count; i++)
                                        {
                                            _list轨迹[i].PhotoIntervalDistance = _list轨迹拍照间距[i];
                                        }
                                    }
                                    else
                                    {
                                        btn上传航点.Enabled = false;
                                    }


                                    //航线下载完成，如果开启高程应用，则进行高度校正
                                    if (DataCache.ElevationApplication == 1 && _refPointLatLngAlt != null)
                                    {
                                        // Terrain correction runs on its own thread with _list轨迹
                                        // locked, so the UI thread is not held while heights are
                                        // checked. It runs only when elevation use is 1 and a
                                        // reference point exists.
                                        Thread t_borderTerrain = new Thread(() =>
                                         {
                                             lock (_list轨迹)
                                             {
                                                 TerrainDetectionProcess(overlayWayPointBadLine, ref _list轨迹, _refPointLatLngAlt, 50, true);
                                             }
                                         });        
                                        t_borderTerrain.Start();
                                    }
                                }
                            }
                            // DO_LAND_START is checked after the counter logic, and it only
                            // records its own seq.
                            if (wp.command == (ushort)MAV_CMD.DO_LAND_START)
                            {
                                landStartNum = wp.seq;//记录图上点的位置
                            }
                        }
                        catch (Exception ex)
                        {
                            LogError(ex);

                            // A failure in an item clears the download flag. The outer flow still
                            // queues the data object afterwards.
                            _isDownloading = false;
                        }
                        break;
                }
                // The same FYLinkData instance goes into all four queues, each guarded by its own
                // lock, so every worker receives every parsed message.
                if (fyLinkDataPlayback != null)
                {
                    lock (_queueFYLinkDataPlayback1)
                    {
                        _queueFYLinkDataPlayback1.Enqueue(fyLinkDataPlayback);
                    }
                    lock (_queueFYLinkDataPlayback2)
                    {
                        _queueFYLinkDataPlayback2.Enqueue(fyLinkDataPlayback);
                    }
                    lock (_queueFYLinkDataPlayback3)
                    {
                        _queueFYLinkDataPlayback3.Enqueue(fyLinkDataPlayback);
                    }
                    lock (_queueFYLinkDataPlaybackOther)
                    {
                        _queueFYLinkDataPlaybackOther.Enqueue(fyLinkDataPlayback);
                    }
                }
                // A worker is started only when idle. A worker that is already running takes new
                // entries, because its loop runs until its queue is empty.
                if (!bgw处理FYLinkDataPlayback1.IsBusy)
                {
                    bgw处理FYLinkDataPlayback1.RunWorkerAsync();
                }
                if (!bgw处理FYLinkDataPlayback2.IsBusy)
                {
                    bgw处理FYLinkDataPlayback2.RunWorkerAsync();
                }
                if (!bgw处理FYLinkDataPlayback3.IsBusy)
                {
                    bgw处理FYLinkDataPlayback3.RunWorkerAsync();
                }
                if (!bgw处理FYLinkDataPlaybackOther.IsBusy)
                {
                    bgw处理FYLinkDataPlaybackOther.RunWorkerAsync();
                }
                return true;

            }
            catch(Exception ex) { LogError(ex); return false; }
        }
        /// <summary>
        /// Drains queue 1 and shows entries through ShowFYLinkData1 on the UI thread. Invoke blocks
        /// this worker until the update finishes. Entries arriving within 100 ms of the last shown
        /// one are dequeued and dropped, so entries at 0, 40 and 120 ms show only the first and
        /// third.
        /// </summary>
        private void bgw处理FYLinkDataPlayback1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (_queueFYLinkDataPlayback1.Count > 0)
                {
                    FYLinkData fyLinkDataPal = null;
                    lock (_queueFYLinkDataPlayback1)
                    {
                        fyLinkDataPal = _queueFYLinkDataPlayback1.Dequeue();
                    }
                    if (fyLinkDataPal != null)
                    {
                        if ((DateTime.Now - time处理Ex).TotalMilliseconds > 100)
                        {
                            time处理Ex = DateTime.Now;
                            this.Invoke(new MethodInvoker(() => ShowFYLinkData1(fyLinkDataPal, true)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Same drain and 100 ms throttle as worker 1, with its own timestamp time处理Ex2, feeding
        /// ShowFYLinkData2.
        /// </summary>
        private void bgw处理FYLinkDataPlayback2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (_queueFYLinkDataPlayback2.Count > 0)
                {
                    FYLinkData fyLinkDataPal = null;
                    lock (_queueFYLinkDataPlayback2)
                    {
                        fyLinkDataPal = _queueFYLinkDataPlayback2.Dequeue();
                    }
                    if (fyLinkDataPal!=null)
                    {
                        if ((DateTime.Now - time处理Ex2).TotalMilliseconds > 100)
                        {
                            time处理Ex2 = DateTime.Now;
                            this.Invoke(new MethodInvoker(() => ShowFYLinkData2(fyLinkDataPal)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Same drain and 100 ms throttle as worker 1, with its own timestamp time处理Ex3, feeding
        /// ShowFYLinkData3.
        /// </summary>
        private void bgw处理FYLinkDataPlayback3_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (_queueFYLinkDataPlayback3.Count > 0)
                {
                    FYLinkData fyLinkDataPal = null;
                    lock (_queueFYLinkDataPlayback3)
                    {
                        fyLinkDataPal = _queueFYLinkDataPlayback3.Dequeue();
                    }
                    if (fyLinkDataPal != null)
                    {
                        if ((DateTime.Now - time处理Ex3).TotalMilliseconds > 100)
                        {
                            time处理Ex3 = DateTime.Now;
                            this.Invoke(new MethodInvoker(() => ShowFYLinkData3(fyLinkDataPal)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Same drain and 100 ms throttle as worker 1, with its own timestamp time处理ExOther,
        /// feeding ShowFYLinkDataOther.
        /// </summary>
        private void bgw处理FYLinkDataPlaybackOther_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (_queueFYLinkDataPlaybackOther.Count > 0)
                {
                    FYLinkData fyLinkDataPal = null;
                    lock (_queueFYLinkDataPlaybackOther)
                    {
                        fyLinkDataPal = _queueFYLinkDataPlaybackOther.Dequeue();
                    }
                    if (fyLinkDataPal != null)
                    {
                        if ((DateTime.Now - time处理ExOther).TotalMilliseconds > 100)
                        {
                            time处理ExOther = DateTime.Now;
                            this.Invoke(new MethodInvoker(() => ShowFYLinkDataOther(fyLinkDataPal, true)));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        public void onFYlinkTrackPlayEvent(string type)
        {
            string btnText = "";

            if (mFYlinkTrackReplayController.isPlaying())
            {
                btnText = "暂停";
            }
            else if (mFYlinkTrackReplayController.isPauseState())
            {
                btnText = "播放";
            }
            else if (mFYlinkTrackReplayController.isEndState())
            {
                btnText = "播放";
            }
        }

        /// <summary>
        /// 解析旧版本  兼容旧版本
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private List<byte[]> fylinkLogAnalysis(string fileName)
        {
            try
            {
                // Splits the file into records by scanning one byte at a time for a head byte of
                // 166 or 167. Bytes that do not match are skipped.
                List<byte[]> list = new List<byte[]>();
                using (Stream stream = System.IO.File.OpenRead(fileName))
                {
                    using (BufferedStream file = new BufferedStream(stream))
                    {
                        // The loop stops one byte before the end, so a head byte in the last
                        // position is never read as a record.
                        while (file.Position < file.Length - 1)
                        {
                            int head = file.ReadByte();
                            if (head == 166 || head == 167)
                            {
                                int len = file.ReadByte();
                                // A record is the 8 bytes before the head, then the head, the
                                // length byte and the payload. A length of 20 therefore gives a
                                // 30-byte buffer.
                                byte[] buffer = new byte[len + 1 + 1 + 8];
                                // After reading the head and length bytes, the position is two
                                // past the head, so stepping back 10 lands 8 bytes before it.
                                // Scanning then resumes just after the record.
                                file.Position = file.Position - 1 - 1 - 8;
                                file.Read(buffer, 0, buffer.Length);
                                list.Add(buffer);
                            }
                        }
                    }
                }
                return list;
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 轨迹回放 按钮显示
        /// </summary>
        /// <param name="isShow"></param>
        private void ShowPlayBackControls(bool isShow)
        {
            // Flight command buttons and playback controls are always shown opposite each other.
            // The start and end time labels are emptied when playback is hidden. The PANDA3 width
            // is set on both show and hide.
            try
            {
                if (FYMode.Contains("PANDA3"))
                {
                    gMapControl.backImgWight = 800;
                }
                btn自动起飞.Visible = !isShow;
                btn航线飞行.Visible = !isShow;
                btn自动降落.Visible = !isShow;
                btn返航.Visible = !isShow;
                btn紧急开伞.Visible = !isShow;
                btn上一帧.Visible = isShow;
                btn播放暂停.Visible = isShow;
                btn下一帧.Visible = isShow;
                kPlayBack1.Visible = isShow;
                cbo速度.Visible = isShow;
                pict关闭回放.Visible = isShow;
                if (!isShow)
                {
                    Panda轨迹开始位置.Text = "";
                    Panda轨迹结束位置.Text = "";
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 初始化轨迹回放进度条
        /// </summary>
        /// <param name="countFrame"></param>
        public void InitPlayBack(int countFrame)
        {
            try
            {
                // The slider runs from 0 to countFrame, so its value is a frame index.
                // showPandaTrackProgress wraps values above the maximum back to the minimum.
                gMapControl.K_Minvalue = 0;
                gMapControl.K_Maxvalue = countFrame;
                gMapControl.K_Value = 0;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

        #region 虚拟包进入主线程消息循环

        protected override void WndProc(ref Message m)
        {
            try
            {
                // base.WndProc runs first, so every message gets its normal handling before the
                // custom ids are checked.
                base.WndProc(ref m);
                switch (m.Msg)
                {
                    // Custom message numbers posted to this window: RECEIVE_GCS_NET_PACKET handles one queued
                    // ground-station packet, and RECEIVE_TRACK_NET_PACKET handles one replay packet. WParam and
                    // LParam are not used.
                    case RECEIVE_GCS_NET_PACKET://地面站数据包
                        visitGCSNetPacket(1, null);
                        break;
                    case RECEIVE_TRACK_NET_PACKET:   //轨迹处理
                        mFYlinkTrackReplayController.visitNetPacket(1, null);
                        break;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        public void visitGCSNetPacket(int n, NetPacket packet)
        {
            // One method serves both ends of the queue. n 0 enqueues a packet, and n 1 dequeues
            // one and passes it to onGCSPacketEvent. Any other n, or n 1 on an empty queue, does
            // nothing. The lock is held while the packet is handled, so enqueuing waits until that
            // handling finishes.
            lock (mGCSNetPacketList)
            {
                if (n == 0)
                {
                    mGCSNetPacketList.Enqueue(packet);
                }
                else if (n == 1 && mGCSNetPacketList.Count() > 0)
                {
                    NetPacket netPacket = mGCSNetPacketList.Dequeue();
                    onGCSPacketEvent(netPacket.main, netPacket.data, netPacket.len);
                    netPacket.data = null;
                    netPacket = null;
                }
            }
        }

        /// <summary>
        /// ground相关消息
        /// </summary>
        public bool onGCSPacketEvent(int main, byte[] buffer, int count)
        {
            // The main id is read as a Panda2MsgID and the payload is wrapped in a stream. The
            // deserializers below read from that stream in order. Every path returns true,
            // including after an exception.
            try
            {
                Panda2MsgID msgID = (Panda2MsgID)main;
                Common.Stream.IStream stream = new Common.Stream.MyCacheStream(buffer, count);

                // A reply ends the wait for the command it answers: a read's registered reply
                // (DicCommandReadToReturn), or SettingResult naming the written command.
                Panda2MsgID answered = msgID == Panda2MsgID.SettingResult && count > 0 ? (Panda2MsgID)buffer[0] : SPManage.GetCommandReadByReturn(msgID);
                // The wait is released only when a command is pending (Priority above 0) and its
                // MsgType equals the answered id. Its priority is then zeroed, StartOrStop(false)
                // is called, success is reported and the next queued command is sent.
                if (answered != Panda2MsgID.None && SPManage.CurrentWaitCMD.Priority > 0 && SPManage.CurrentWaitCMD.MsgType == (byte)answered)
                {
                    SPManage.CurrentWaitCMD.Priority = 0;
                    StartOrStop(false);
                    // The resource text uses | and % in place of angle brackets, and they are
                    // swapped back before formatting.
                    string hint = LanguageHelper.GetText("T005", Global.CurrentLanguage.Logogram, "指令 < {0} > 发送成功").Replace("|", "<").Replace("%", ">");
                    ShowOperateHint(string.Format(hint, SPManage.CurrentWaitCMD.CurrentCommandDescEx), false);
                    SPManage.SendNextCMD();
                }

                // The flag tells the advanced-setup form what to refresh. It stays ALL unless a
                // case narrows it, and cases that return early skip the refresh entirely.
                UpdateAdvancedSetupFlag flag = UpdateAdvancedSetupFlag.ALL;
                switch (msgID)
                {
                    case Panda2MsgID.ResponsePIDControlParams:
                        // A new cache object replaces the previous one on every reply.
                        DataCache.KPIDDataCache = new Command.SerializationAbout.NewPIDControlParams();
                        DataCache.KPIDDataCache.deserialization(ref stream);
                        // The reply ends with the settings of codes 230-233; cruise throttle is shown from its own cache.
                        DataCache.KCruiseThrottle = DataCache.KPIDDataCache.mCruiseThrotllePosition;
                        break;
                    case Panda2MsgID.ResponseRudderDirections:
                        DataCache.KRudderDirections = new Command.SerializationAbout.ResponseRudderDirections();
                        DataCache.KRudderDirections.deserialization(ref stream);
                        flag = UpdateAdvancedSetupFlag.增稳方向;
                        break;
                    case Panda2MsgID.FCInstallDir:
                        // Wire codes as FrmSysSet writes them: 0 back, 1 left, 2 front, 3 right.
                        DataCache.KInstallDirection = new[] { DCFCInstallDirections.Back, DCFCInstallDirections.Left, DCFCInstallDirections.Front, DCFCInstallDirections.Right }[buffer[0]];
                        break;
                    // Worked values for the mapping below: 0 becomes 1, 2 becomes 3, 128 becomes 4
                    // and 130 becomes 6.
                    case Panda2MsgID.ResponseMixedModeParameter:
                        // Wire codes as FrmSysSet writes them: 0-2 aileron layouts, 128-130 rudder layouts.
                        DataCache.KAircraftType = (DCAircraftTypes)(buffer[0] < 128 ? buffer[0] + 1 : buffer[0] - 124);
                        break;
                    case Panda2MsgID.FlightParams:
                        // Turn radius, photo spacing and POS delay, big-endian as their set commands send them.
                        Common.Stream.MySerializationReverse.read(ref stream, ref DataCache.KCircleRadius);
                        Common.Stream.MySerializationReverse.read(ref stream, ref DataCache.KPhotoDistance);
                        Common.Stream.MySerializationReverse.read(ref stream, ref DataCache.KPOSDelayd);
                        break;
                    case Panda2MsgID.ParachuteHeight:
                        // The landing mode, then the parachute height it goes with.
                        DataCache.KASTakeOfforLandVlaue = new DCASTakeOfforLandValue { kAutoLandMode = buffer[0], kOpenUmbrellaHeight = buffer[1] };
                        flag = UpdateAdvancedSetupFlag.自动降落模式;
                        break;
                    case Panda2MsgID.RecRemoteControlSW2:
                        DataCache.KRemoteControlSW2 = new DCRemoteControlSW2 { KTop = buffer[0], KCenter = buffer[1], KBottom = buffer[2] };
                        break;
                    case Panda2MsgID.GetRadiusRail:
                        // The radius is read as an int and narrowed to short for the cache.
                        int radius = 0;
                        Common.Stream.MySerialization.read(ref stream, ref radius);
                        DataCache.KDCRadiusRail = (short)radius;
                        break;
                    case Panda2MsgID.ReadGainFactors:
                        var gains = new Command.SerializationAbout.GainFactors();
                        gains.deserialization(ref stream);
                        // The gains go straight into the text boxes, and the early return skips
                        // the advanced-setup refresh.
                        txt增益副翼.K_Value = gains.mAileronGain;
                        txt增益升降.K_Value = gains.mLiftGain;
                        txt增益油门.K_Value = gains.mThrottleGain;
                        txt增益方向.K_Value = gains.mDirectionGain;
                        return true;
                    case Panda2MsgID.ReadPOSFileList:
                        // One file a frame; an empty frame answers that there is none.
                        if (count == 0 || _FrmPosData == null) return true;
                        var file = new Command.SerializationAbout.ReadPOSFileList();
                        file.deserialization(ref stream);
                        // mReadPOSFileListBegin numbers the rows and is increased after each
                        // listed file. The time is shown as yy-MM-dd,HH:mm:ss.
                        _FrmPosData.AddFileListItem((_FrmPosData.mReadPOSFileListBegin++).ToString(), file.mDateTime.ToString("yy-MM-dd,HH:mm:ss"), file.mBlock.ToString());
                        return true;
                    case Panda2MsgID.POSFileContent:
                        // One photo record a frame, in the column order of the POS text files (PosReader).
                        var pos = new Command.SerializationAbout.POSFileContent();
                        pos.deserialization(ref stream);
                        // Coordinates are written with six decimals and the three angles with two,
                        // all joined by commas.
                        if (_FrmPosData != null) _FrmPosData.ShowContent(string.Join(",", pos.mID, pos.mHour, pos.mMinute, pos.mSecond, pos.mPointLatLng.Lat.ToString("F6"), pos.mPointLatLng.Lng.ToString("F6"),
                            pos.mGPSHeight, pos.mPressureHeight, pos.mFlightSpeed, pos.mPitch.ToString("F2"), pos.mRoll.ToString("F2"), pos.mYaw.ToString("F2"), pos.mHeading));
                        return true;
                    // Ids without a case return without touching the advanced-setup form.
                    default:
                        return true;
                }
                // Only the cases that break reach this refresh, and only when the advanced-setup
                // form exists.
                if (_frmAdvancedSet != null) _frmAdvancedSet.UpdateData(flag);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            return true;
        }

        #endregion


        #region 轨迹事件回放

        public void onPandaTrackPlayEvent(string type)
        {
            string btnText = "";
            if (mPanda2TrackReplayController.isPlaying())
            {
                btnText = "暂停";
            }
            else if (mPanda2TrackReplayController.isPauseState())
            {
                btnText = "播放";
            }
            else if (mPanda2TrackReplayController.isEndState())
            {
                btnText = "播放";
                // When the replay has ended, the progress bar goes back to 0 through
                // showPandaTrackProgress.
                showPandaTrackProgress(0);
            }
        }

        /// <summary>
        /// 轨迹回放 控件展示
        /// </summary>
        /// <param name="totalTime"></param>
        /// <param name="reminderTime"></param>
        /// <param name="curFrame"></param>
        /// <param name="countFrame"></param>
        public void showPlayTime(DateTime totalTime, DateTime reminderTime, int curFrame, int countFrame)
        {
            // A non-zero language id formats with en-US so weekday names come out in English. Id
            // 0, or no language, uses the thread's current culture.
            if (Global.CurrentLanguage != null && Global.CurrentLanguage.ID != 0)
            {
                Panda轨迹开始位置.Text = reminderTime.ToString("yyyy/MM/dd  dddd  HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));//西方星期排序
                Panda轨迹结束位置.Text = totalTime.ToString("yyyy/MM/dd dddd HH:mm:ss", CultureInfo.CreateSpecificCulture("en-US"));
            }
            else
            {
                Panda轨迹开始位置.Text = reminderTime.ToString("yyyy/MM/dd  dddd  HH:mm:ss");
                Panda轨迹结束位置.Text = totalTime.ToString("yyyy/MM/dd  dddd  HH:mm:ss");
            }
            // Frame counts are shown as the quotient and remainder of division by 60, each as two
            // digits, so 125 frames reads 02:05. Counts of 6000 or more give a three-digit first
            // part.
            gMapControl.K_CurrentPlayTime = (curFrame / 60).ToString("D2") + ":" + (curFrame % 60).ToString("D2");
            gMapControl.K_TotalPlayTime = (countFrame / 60).ToString("D2") + ":" + (countFrame % 60).ToString("D2");
            lbl文件时长.Text = gMapControl.K_TotalPlayTime;
            _isPlayBack = true;
            // Receiving times marks the player as playing. The play/pause button is unchecked only
            // when switching from not playing.
            if (!kPlayBack1.IsPlay)
            {
                kPlayBack1.IsPlay = true;
                //播放按钮显示为暂停
                btn播放暂停.K_Checked = false;
            }
        }
        /// <summary>
        ///打开之前的轨迹文件进度条
        /// </summary>
        /// <param name="progress"></param>
        public void showPandaTrackProgress(int progress)
        {
            // A progress of -1 while playing resets the time to 00:00 and stops playback. _isFrame
            // then stops the next progress update from restarting play, and that update clears
            // _isFrame.
            if (progress == -1 &&gMapControl.IsPlay)
            {
                gMapControl.K_CurrentPlayTime = (0).ToString("D2") + ":" + (0).ToString("D2");
                gMapControl.K_Value = 0;
                gMapControl.IsPlay = false;
                _isFrame = true;
                _isPlayBack = false;
            }
            else
            {
                // A value past the maximum wraps to the minimum: 101 with a maximum of 100 becomes
                // 0.
                gMapControl.K_Value = progress > gMapControl.K_Maxvalue ? gMapControl.K_Minvalue : progress;
                if (!_isFrame)
                {
                    if (!gMapControl.IsPlay)
                    {
                        gMapControl.IsPlay = true;
                    }
                }
                _isFrame = false;
            }
        }
        /// <summary>
        /// 轨迹处理
        /// </summary>
        public void receiveTrackNetPacket()
        {
            // Posts message RECEIVE_TRACK_NET_PACKET from the UI thread, so the replay packet is handled in the
            // window message loop.
            Action action = () =>
             {
                 PostMessage(this.Handle, RECEIVE_TRACK_NET_PACKET, 0, 0);//轨迹
             };
            BeginInvoke(action);
        }
        /// <summary>
        /// 轨迹回放进度处理
        /// </summary>
        public void receivePandaTrackNetPacket()
        {
            // Same as receiveTrackNetPacket, but posts RECEIVE_PANDA_TRACK_NET_PACKET. BeginInvoke
            // runs the posting on the UI thread even when this is called from another thread.
            Action action = () =>
            {
                PostMessage(this.Handle, RECEIVE_PANDA_TRACK_NET_PACKET, 0, 0);//轨迹
            };
            BeginInvoke(action);
        }
        #endregion

        #region 语音播报

        /// <summary>
        /// 传入数字则自己进行语音播报
        /// </summary>
        /// <param name="index"></param>
        public void SoundPlay(int index = 1)
        {
            // Prompts play only while the serial port is open and DataCache.Sound is non-zero. The
            // index picks the clip. A call made while the worker is busy only updates the index
            // that a later run will read.
            if (getInstance().SPManage.KSerialPort != null && getInstance().SPManage.KSerialPort.IsOpen)
            {
                if ((DataCache.Sound == 0)) return;
                _indexSoundPlay = index;
                if (!bgwSoundPlay.IsBusy) bgwSoundPlay.RunWorkerAsync();
            }
        }
        /// <summary>
        /// 传入字符串则微软进行播报
        /// </summary>
        /// <param name="sound"></param>
        public void SoundPlay(string sound)
        {
            // Text is stored only when it differs from the previous text, so the same sentence
            // twice in a row is spoken once. This does not start the worker; the stored text is
            // spoken the next time bgwSoundPlay runs.
            if (getInstance().SPManage.KSerialPort != null && getInstance().SPManage.KSerialPort.IsOpen)
            {
                if ((DataCache.Sound == 0)) return;
                string str = sound;
                if (str != oldStrSoundPlay)
                {
                    strSoundPlay = str;
                    oldStrSoundPlay = str;
                }
                else
                {
                    return;
                }
            }
        }
        private void bgwSoundPlay_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // Both clips are loaded from resources on first use and kept for later runs.
                if (dataSound1 == null) dataSound1 = GARTEMEX.Properties.Resources.data1;
                if (dataSound2 == null) dataSound2 = GARTEMEX.Properties.Resources.data2;
                
                // Sound mode 2 mutes clip 1. Because this check comes first, any pending text is
                // also held back while index 1 is set.
                if (DataCache.Sound == 2 && _indexSoundPlay == 1) return;
                if (SPManage.KSerialPort != null)
                {
                    // Pending text takes precedence over the clip and is cleared after SpeakAsync,
                    // so it is spoken once and no clip plays in that run.
                    if (strSoundPlay != "")
                    {
                        System.Speech.Synthesis.SpeechSynthesizer speech = new System.Speech.Synthesis.SpeechSynthesizer();
                        speech.Rate = 1;
                        speech.Volume = 100;
                        speech.SpeakAsync(strSoundPlay);
                        strSoundPlay = "";
                        return;
                    }
                    // Index 2 plays the second clip, and any other index plays the first.
                    if (_indexSoundPlay == 2)
                    {
                        SoundHelper.Play(dataSound2);
                    }
                    else
                    {
                        SoundHelper.Play(dataSound1);
                    }
                }
            }
            catch (Exception ex) { LogError(ex); }
        }
        #endregion

        #region 回放时控制显示


        
        /// <summary>
        /// 轨迹回放进显示飞机位置
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="gpsCourse"></param>
        /// <param name="isPicture"></param>
        /// <returns></returns>
        private bool PointLatLngRectifyPlayBack(PointLatLng pos, float gpsCourse,int isPicture)
        {
            try
            {
                // A zero latitude or longitude is treated as invalid, so false is returned and
                // nothing is drawn. Otherwise the offset is applied first, so the footprint and
                // the plane marker both use shifted coordinates.
                if (pos.Lat == 0 || pos.Lng == 0) return false;//传入的值异常则不再向下执行代码
                pos = PointLatLngAddOffset(pos);
                AddFoot(pos,isPicture);
                SetPlanePos(pos, gpsCourse);
                return true;
            }
            catch (Exception ex) { LogError(ex); return false; }
        }
        #endregion


        #region 轨迹回放控制
        private void btn上一帧_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void btn播放暂停_Click(object sender, EventArgs e)
        {
        }

        private void btn下一帧_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void cbo速度_KSelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 关闭 轨迹回放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pict关闭回放_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 清空轨迹
        /// </summary>
        private void ClearData()
        {
            try
            {
                // Clearing the marker and info references together with the overlays leaves
                // nothing from the previous replay on the map.
                mPlaneMarker = null;
                mPlanInfo = null;
                overlayLandPos.Clear();
                plane.Clear();
                airInfo.Clear();
                mTrackOverlay.Clear();

                
                
                kipDialPlate表盘.SetValue(0);
                kipDivdingRule刻度尺.SetValue(0, 0, 0, 0, Global.CurrentLanguage.ID);
                // The background gauge takes its armed flag from fyLinkData, while speed and
                // heading are shown as zero.
                kip背景.SetValue(fyLinkData.isArm, 0, 0, "", Global.CurrentLanguage.ID);
                lbl信号强度.Text = "0 %";
                lbl电量.Text = "0 %";
                lbl卫星.Text = "0";
                lbl定位精度.Text = "0";
                lbl海拔高度.Text = "0 m";
                lblGPS速度.Text = "0 km/h";
                lbl气压高度.Text = "0 m";
                lbl空速.Text = "0 km/h";
                lbl目标高度.Text = "0 m";
                lbl目标速度.Text = "0 km/h";
                lbl目标距离.Text = "0 m";
                lbl回家距离.Text = "0 m";
                lbl飞行时间.Text = "00:00";
                lbl飞行距离.Text = "0 km";
                lbl经度.Text = "";
                lbl纬度.Text = "";
                lbl当前航点.Text = "0";
                lbl动力电压.Text = "0 V";
                lbl电压.Text = "0 V";
                lbl飞控电压.Text = "0 V";
                lbl飞控温度.Text = "0 ℃";
                btn自动拍照.K_Checked = false;
                // ClearPlayBackData runs last, after the readouts are reset to their zero texts.
                ClearPlayBackData();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

    }
}
