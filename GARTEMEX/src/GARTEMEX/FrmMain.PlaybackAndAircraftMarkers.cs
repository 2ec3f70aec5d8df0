/*
 * Keeps the main form's map and telemetry display in step with the aircraft and opens the serial
 * link to it. Each incoming fix goes through PointLatLngRectify, which drops zero coordinates or
 * fixes with fewer than four satellites and shifts the point for the three Google China providers.
 * It then calls AddFoot to draw the track, SetPlanePos to create or move the plane marker, and
 * AddAircraftinfo to place the info box, in that order. AddHome places the home marker and redraws
 * whichever survey plan is active. SPConnnect opens the port, hooks the receive handler, starts
 * the timed routines and requests parameters once data arrives.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using GARTEMEX.Command;
using GARTEMEX.Common;
using GARTEMEX.Controller;
using GARTEMEX.Controller.CustomMarkers;
using GARTEMEX.Controller.MapControl;
using GARTEMEX.Download;
using GARTEMEX.UI.KControls;
using GMap.NET.WindowsForms;
using System.Net.Sockets;
using System.Threading;
using GARTEMEX.UI.KForms;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms.Markers;
using FYLink;



using GARTEMEX.ChildForms;
using GMap.NET.CacheProviders;
using GARTEMEX.UI;
using System.IO.Ports;
using GMap.NET.Projections;
namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
      /// <summary>
      /// Empties every telemetry label on the panel. An exception is logged, not rethrown, so any
      /// labels after the failing one keep their old text.
      /// </summary>
      private void ClearPlayBackData()
        {
            try
            {
                this.Panda轨迹开始位置.Text = "";
                this.Panda轨迹结束位置.Text = "";
                this.lblEx当前模式.Text = "";
                this.lblEx飞机布局.Text="";
                this.lblEx空速计速度.Text = "";
                this.lblEx空速刷新率.Text = "";
                this.lblEx俯仰目标值.Text = "";
                this.lblEx俯仰当前值.Text = "";
                this.lblEx横滚目标值.Text = "";
                this.lblEx横滚当前值.Text = "";
                this.lblEx飞控温度.Text = "";
                this.lblEx版本固件.Text = "";
                this.lblEx数传频率.Text = "";
                this.lblEx通讯质量.Text = "";
                this.lblEx电流值.Text = "";
                this.lblEx电压值.Text = "";

                this.kLabelEx8.Text = "";
                this.kLabelEx9.Text = "";
                this.kLabelEx11.Text = "";
                this.kLabelEx10.Text = "";
                this.lblEx消耗电量.Text = "";

                this.lblEx副翼输出舵量.Text = "";
                this.lblEx副翼舵中立值.Text = "";
                this.lblEx升降输出舵量.Text = "";
                this.lblEx升降舵中立值.Text = "";
                this.lblEx方向输出舵量.Text = "";
                this.lblEx方向舵中立值.Text = "";
                this.lblEx油门输出舵量.Text = "";
                this.lblEx油门舵中立值.Text = "";
                this.lblEx目标航点.Text = "";
                this.lblEx目标距离.Text = "";
                this.lblEx回家距离.Text = "";
                this.lblEx航线偏差.Text = "";
                this.lblEx当前航向.Text = "";
                this.lblEx目标航向.Text = "";
                this.lblEx飞行距离.Text = "";
                this.lblEx飞行时间.Text = "";
                this.lblEx卫星颗数.Text = "";
                this.lblExGPS刷新率.Text = "";
                this.lblExGPS高度.Text = "";
                this.lblEx气压高度.Text = "";
                this.lblEx经度.Text = "";
                this.lblEx纬度.Text = "";
                this.lblExGPS速度.Text = "";

                this.lblExX.Text = "";
                this.lblExY.Text = "";
                this.lblExZ.Text = "";
                this.lblExX角速度.Text = "";
                this.lblExY角速度.Text = "";
                this.lblExZ角速度.Text = "";
                this.lblExX变化率.Text = "";
                this.lblExY变化率.Text = "";
                this.lblExZ变化率.Text = "";

                this.lblEx目标速度.Text = "";
                this.lblEx目标高度.Text = "";
                this.lblEx风向.Text = "";
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }
        /// <summary>
        /// The close-playback picture box switches between three background images: one while
        /// pressed, one on MouseEnter, and a resting one on MouseUp and MouseLeave.
        /// </summary>
        private void pict关闭回放_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                this.pict关闭回放.BackgroundImage = GARTEMEX.Properties.Resources.关闭回放_点击;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void pict关闭回放_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                this.pict关闭回放.BackgroundImage = GARTEMEX.Properties.Resources.关闭回放_放大;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        private void pict关闭回放_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                this.pict关闭回放.BackgroundImage = GARTEMEX.Properties.Resources.关闭回放_常态;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// MouseUp sets the resting image, the same one MouseLeave uses. Releasing the button
        /// therefore drops the MouseEnter image even while the pointer is still over the control.
        /// </summary>
        private void pict关闭回放_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                this.pict关闭回放.BackgroundImage = GARTEMEX.Properties.Resources.关闭回放_常态;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// These playback-control handlers have empty bodies, so the control's button, progress,
        /// value and mouse events leave the form unchanged.
        /// </summary>
        private void kPlayBack1_K_PlayLast_1(object sender, MouseEventArgs e)
        {

        }

        private void kPlayBack1_K_PlayNext_1(object sender, MouseEventArgs e)
        {

        }

        private void kPlayBack1_K_PlayStartOrStop_1(object sender, MouseEventArgs e)
        {
            
        }

        private void kPlayBack1_K_ProgressBack_1(object sender, MouseEventArgs e)
        {

        }

        private void kPlayBack1_K_ProgressFront_1(object sender, MouseEventArgs e)
        {
        }

        private void kPlayBack1_ValueChange(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void kPlayBack1_K_MouseDown(MouseEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void kPlayBack1_K_MouseUp(MouseEventArgs e)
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
        /// 坐标转换
        /// </summary>
        /// <param name="pos"></param>
        /// <returns></returns>
        public PointLatLng PointLatLngAddOffset(PointLatLng pos)
        {
            try
            {
                // The shift applies only to the exact provider names "GoogleChinaMap",
                // "GoogleChinaSatelliteMap" and "GoogleChinaHybridMap". With any other provider
                // the input point is returned unchanged.
                if (_curMapProvider.Equals("GoogleChinaMap") || _curMapProvider.Equals("GoogleChinaSatelliteMap") || _curMapProvider.Equals("GoogleChinaHybridMap"))
                {
                    double[] newPoint = null;
                    // The result of gps2bd.wgs2gcj is read as an array, with index 0 taken as
                    // latitude and index 1 as longitude.
                    newPoint = gps2bd.wgs2gcj(pos.Lat, pos.Lng);

                    PointLatLng post = new PointLatLng(newPoint[0], newPoint[1]);
                    return post;
                }
                return pos;
            }
            catch (Exception ex)
            {
                LogError(ex);
                // On failure the caller gets PointLatLng.Empty, the same value PointLatLngRectify
                // returns for a rejected fix.
                return PointLatLng.Empty;
            }

        }
        /// <summary>
        /// 坐标转换
        /// </summary>
        /// <param name="pos"></param>
        /// <returns></returns>
        public PointLatLng PointLatLngDevOffset(PointLatLng pos)
        {
            try
            {
                // Uses the same provider test as PointLatLngAddOffset but calls gps2bd.wgs2gcjEx
                // instead. It has the same array layout and returns Empty on failure.
                if (_curMapProvider.Equals("GoogleChinaMap") || _curMapProvider.Equals("GoogleChinaSatelliteMap") || _curMapProvider.Equals("GoogleChinaHybridMap"))
                {
                    double[] newPoint = null;
                    newPoint = gps2bd.wgs2gcjEx(pos.Lat, pos.Lng);

                    PointLatLng post = new PointLatLng(newPoint[0], newPoint[1]);
                    return post;
                }
                return pos;
            }
            catch (Exception ex)
            {
                LogError(ex);
                return PointLatLng.Empty;
            }
        }
        /// <summary>
        /// 细化轨迹
        /// </summary>
        /// <param name="pos"></param>
        /// <returns></returns>
        private PointLatLng PointLatLngRectify(PointLatLng pos, float gpsCourse, int isPicture, int satelliteNum, bool isPlayBack = false)
        {
            try
            {

                // A fix counts as missing if either coordinate is exactly zero, even when the
                // other is valid. The log line is limited to once every five minutes through
                // _lastTimePosEmpty. Math.Abs makes a backward clock step count as elapsed time
                // too.
                if (pos.Lat == 0 || pos.Lng == 0)
                {
                    if (Math.Abs((DateTime.Now - _lastTimePosEmpty).TotalMinutes) > 5)
                    {
                        _lastTimePosEmpty = DateTime.Now;
                        LogInfo(string.Format("【飞机图标】：飞机无法显示或刷新，经度或者纬度为零！Lat = {0}，Lng = {1}", pos.Lat, pos.Lng));
                    }
                    return PointLatLng.Empty;
                }
                // Example: satelliteNum 3 returns Empty and draws nothing, while 4 goes on to
                // drawing. This warning is limited separately through _lastTimeSatelliteNumEmpty,
                // so both warnings can appear within the same five minutes.
                if (satelliteNum < 4)
                {
                    if (Math.Abs((DateTime.Now - _lastTimeSatelliteNumEmpty).TotalMinutes) > 5)
                    {
                        _lastTimeSatelliteNumEmpty = DateTime.Now;
                        LogInfo(string.Format("【飞机图标】：飞机无法显示或刷新，卫星数少于4！ num = {0}", satelliteNum));
                    }
                    return PointLatLng.Empty;
                }
                // The first accepted fix seeds _lastPlanePos. After that it moves to each new fix
                // only in live mode. During playback it stays at the first fix.
                if (this._lastPlanePos == PointLatLng.Empty)
                    this._lastPlanePos = pos;
                else
                {
                    if (!isPlayBack)
                    {
                        double dis = ((GMap.Utilities.PointLatLngAlt)_lastPlanePos).GetDistance((GMap.Utilities.PointLatLngAlt)pos);
                        _lastPlanePos = pos;
                    }
                }
                // The offset is applied once, here, so the track segment, plane marker and info
                // box all get the shifted coordinate. The shifted point is also what this method
                // returns.
                pos = PointLatLngAddOffset(pos);
                AddFoot(pos, isPicture);
                SetPlanePos(pos, gpsCourse);
                AddAircraftinfo(pos);
                return pos;
            }
            catch (Exception ex)
            {
                LogError(ex);
                return PointLatLng.Empty;
            }

        }
        /// <summary>
        /// Holds the mTrackOverlay lock while it draws. It returns before touching lastPoint until
        /// HasPlane is true. PointLatLngRectify calls this before SetPlanePos, so the fix that
        /// first creates the plane draws no segment and does not advance lastPoint.
        /// </summary>
        public void AddFoot(PointLatLng pos, int isPicture)
        {
            lock (mTrackOverlay)
            {
                if (!HasPlane())
                {
                    return;
                }
                PointLatLng f = new PointLatLng(pos.Lat, pos.Lng);
                List<PointLatLng> points = new List<PointLatLng>();
                points.Add(lastPoint);
                points.Add(pos);
                // A segment from lastPoint to pos is drawn only when FYLinkData.algorithm gives
                // less than 1000. A larger value skips the line but still moves lastPoint below,
                // so the next segment starts from the new point.
                if (FYLinkData.algorithm(lastPoint, pos) < 1000)
                {
                    // Each accepted step becomes its own two-point route on the wayline overlay,
                    // drawn with a 2-pixel pen.
                    GMapRoute route = new GMapRoute(points, "line");
                    route.Stroke = new Pen(ColorTranslator.FromHtml("#B204B2"), 2);
                    wayline.Routes.Add(route);
                }
                lastPoint = pos;
                // Only isPicture equal to 1 adds the camera marker. It is placed at the copy f of
                // the already shifted position.
                if (isPicture == 1)
                {
                    //绘制自定义图标
                    GMapMarkerImage markPictur = new GMapMarkerImage(f, GARTEMEX.Properties.Resources.camera, null,0,0,false,null, gMapControl, false);
                    mTrackOverlay.Markers.Add(markPictur);
                }

                // _isSetHoldnFly is a one-shot flag that is cleared here, so one request yields
                // one yellow flag. The half width and half height offsets center the image on the
                // point.
                if (_isSetHoldnFly)  //拍照标记点
                {
                    _isSetHoldnFly = false;
                    Image img = GARTEMEX.Properties.Resources.FlagYellow;
                    GMapMarkerImageEx mF = new GMapMarkerImageEx(f, img, img.Width / 2, img.Height / 2);
                    overlayFlagYellow.Markers.Add(mF);
                }
            }
        }
        /// <summary>
        /// Converts pos to screen pixels and subtracts half the plane bitmap's size. Example: with
        /// a 40×40 bitmap, pixel (500,300) becomes (480,280), which is then converted back to
        /// lat/lng.
        /// </summary>
        public void AddPlane(PointLatLng pos)
        {
            GPoint point = this.gMapControl.FromLatLngToLocal(pos);
            point = new GPoint((point.X - this.bitmap.Width / 2), (point.Y - this.bitmap.Height / 2));
            pos = this.gMapControl.FromLocalToLatLng(int.Parse(point.X.ToString()), int.Parse(point.Y.ToString()));
            // The first call creates the marker, links it to gMapControl and logs its position.
            // Later calls reuse the same marker and only move it.
            if (mPlaneMarker == null)
            {
                LogInfo(string.Format("【飞机位置】：首次出现位置（{0}，{1}）", pos.Lat, pos.Lng));
                mPlaneMarker = new GMapMarkerPlaneParent(pos, "Plane", this.bitmap);
                mPlaneMarker.Tag = "Plane";
                mPlaneMarker.ParentGMap = gMapControl;
            }
            else
            {
                mPlaneMarker.setPos(pos);
            }
            // Contains checks keep repeated calls from adding the marker or its MarkerPlane child
            // to the plane overlay twice.
            if (!plane.Markers.Contains(mPlaneMarker))
            {
                plane.Markers.Add(mPlaneMarker);
            }
            if (mPlaneMarker.MarkerPlane != null)
            {
                if (!plane.Markers.Contains(mPlaneMarker.MarkerPlane))
                {
                    plane.Markers.Add(mPlaneMarker.MarkerPlane);
                }
            }

        }
        /// <summary>
        /// Only a non-empty position gets the provider offset. PointLatLng.Empty passes through
        /// unchanged to the marker.
        /// </summary>
        public void AddHome(PointLatLng pos)
        {
            if (pos != PointLatLng.Empty)
                pos = PointLatLngAddOffset(pos);
            if (mHomeMarker == null)
            {
                // The home marker is built once, from bitmapHome and GF_MAX_HOR_DIST_VALUE
                // converted to int. Later calls only move it.
                mHomeMarker = new GMapMarkerHome(pos, "Home", this.bitmapHome, (GF_MAX_HOR_DIST_VALUE).ToInt());
                mHomeMarker.Tag = "Home";
            }
            else
            {
                mHomeMarker.setPos(pos);
            }
            if (!home.Markers.Contains(mHomeMarker))
            {
                home.Markers.Add(mHomeMarker);
            }




            // The rectangle plan takes precedence. The polygon plan is redrawn only when no
            // rectangle model exists and both of its fields are set. Either branch empties the
            // waypoint overlay before redrawing so the new home is used. If neither plan exists,
            // nothing is redrawn.
            if (_rectModel != null)
            {
                _rectModel.DrawPolygon.HomeMarker = mHomeMarker;
                waypoint.Routes.Clear();
                waypoint.Markers.Clear();
                DrawRectPlanLine();
            }
            else if (_CurrentSelected._dottedrectmodel != null && _CurrentSelected._gmapmyRoute != null)
            {
                _CurrentSelected._gmapmyRoute.HomeMarker = mHomeMarker;
                waypoint.Routes.Clear();
                waypoint.Markers.Clear();
                DrawPolygonPlanLine();
            }
        }

        /// <summary>
        /// Returns true only if the marker exists and is attached to the plane overlay. A marker
        /// removed from the overlay counts as absent, so SetPlanePos re-adds it through AddPlane.
        /// </summary>
        public bool HasPlane()
        {
            return mPlaneMarker != null && plane.Markers.Contains(mPlaneMarker);
        }

        public void SetPlanePos(PointLatLng pos, float angle)
        {
            if (!HasPlane())
            {
                AddPlane(pos);
            }
            // _firstShowPlane centers the map on the aircraft once. Later fixes move the marker
            // without panning the map.
            if (_firstShowPlane)
            {
                this.gMapControl.Position = pos;
                _firstShowPlane = false;
            }
            // This runs right after AddPlane too, so the marker ends up at pos itself, and the
            // heading comes from gpsCourse.
            mPlaneMarker.setPos(pos);
            mPlaneMarker.setAngle(angle);
            // MarkerPlane may appear after the parent marker is created, so its overlay membership
            // is checked again on every update.
            if (mPlaneMarker.MarkerPlane != null)
            {
                if (!plane.Markers.Contains(mPlaneMarker.MarkerPlane))
                {
                    plane.Markers.Add(mPlaneMarker.MarkerPlane);
                }
            }
        }
        /// <summary>
        /// Creates the info marker lazily on the first call that finds a plane marker, with yellow
        /// and red pens, a 12-point font and the current language ID. It then links the info marker
        /// to the plane as InfoMarker. Without a plane marker nothing happens.
        /// </summary>
        public void AddAircraftinfo(PointLatLng point)
        {
            try
            {
                if (mPlaneMarker != null)
                {
                    if (mPlanInfo == null)
                    {
                        Pen p = new Pen(Color.Yellow);
                        Pen p1 = new Pen(Color.Red);
                        Font f = new Font("微软雅黑", 12);
                        mPlanInfo = new GMapMarkerAircraftInfo(p, p1, f, Global.CurrentLanguage.ID);
                        mPlaneMarker.InfoMarker = mPlanInfo;
                        mPlanInfo.RegreshPosition(point);
                    }
                    else
                    {
                        mPlanInfo.RegreshPosition(point);
                    }
                    // Overlay membership follows IsShowInfo on every call, so turning the flag on
                    // or off takes effect on the next fix.
                    if (mPlaneMarker.IsShowInfo)
                    {
                        if (!airInfo.Markers.Contains(mPlanInfo))
                        {
                            airInfo.Markers.Add(mPlanInfo);
                        }
                    }
                    else
                    {
                        if (airInfo.Markers.Contains(mPlanInfo))
                        {
                            airInfo.Markers.Remove(mPlanInfo);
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
        /// The first call only creates and links the info marker without calling UpdateData, so
        /// values are drawn from the second call on. This overload has no try/catch, so exceptions
        /// reach the caller.
        /// </summary>
        public void AddAircraftinfo(PointLatLng point, string mode, string speed, string height, string signal,
           string electricQuantity, string curlat, string curlng)
        {
            if (mPlaneMarker != null)
            {
                if (mPlanInfo == null)
                {
                    Pen p = new Pen(Color.Yellow);
                    Pen p1 = new Pen(Color.Red);
                    Font f = new Font("微软雅黑", 12);
                    mPlanInfo = new GMapMarkerAircraftInfo(p, p1, f, Global.CurrentLanguage.ID);
                    mPlaneMarker.InfoMarker = mPlanInfo;
                }
                else
                {
                    // The trailing empty string is passed as UpdateData's last argument on every
                    // update.
                    mPlanInfo.UpdateData(point, mode, speed, height, signal, electricQuantity, curlat, curlng, "");
                }
                if (mPlaneMarker.IsShowInfo)
                {
                    if (!airInfo.Markers.Contains(mPlanInfo))
                    {
                        airInfo.Markers.Add(mPlanInfo);
                    }
                }
                else
                {
                    if (airInfo.Markers.Contains(mPlanInfo))
                    {
                        airInfo.Markers.Remove(mPlanInfo);
                    }
                }
            }
        }


        /// <summary>
        /// 数传串口连接发送
        /// </summary>
        /// <param name="serialPort">串口</param>
        /// <param name="pas">获取到的需要发送串口的密码</param>
        public void SPConnnect(SerialPort serialPort = null, String pas = "")
        {
            // The connection opened is always SPManage.KSerialPort.
            try
            {
                try
                {
                    // If Open throws, a localized failure message with the exception text is shown
                    // and the method returns. In that case no buttons, flags or timers are
                    // changed.
                    SPManage.KSerialPort.Open();
                }
                catch (Exception ex)
                {
                    String s1 = GARTEMEX.UI.LanguageHelper.GetText("T027", Global.CurrentLanguage.Logogram, "连接失败！");
                    PublicMothod.KShowMsg("", s1 + "\r\n" + ex.Message, ChildForms.KDialogIcons.Info, false);
                    return;

                }
                btn连接飞控.Visible = false;
                btn断开连接.Visible = true;
                btn打开轨迹文件.Enabled = false;

                // canSendUnlock is set before the receive handler is hooked, so it is already true
                // when the first bytes arrive.
                canSendUnlock = true;

                // SerialPortReceivedMsg runs for every arrival of bytes (DataReceived at threshold 1).
                SerialPortReceive.Hook(SPManage.KSerialPort, SerialPortReceivedMsg);

                // The localized template has '|' and '%' replaced with '<' and '>' before the port
                // name is put into {0}.
                string temStr = GARTEMEX.UI.LanguageHelper.GetText("T007", Global.CurrentLanguage.Logogram, "串口 < {0} > 打开成功 ");
                temStr = temStr.Replace("|", "<").Replace("%", ">");

                string strMsgShow1 = string.Format(temStr, SPManage.KSerialPort.PortName);
                ShowOperateHint(strMsgShow1, false);

                LogInfo("【串口连接】" + "串口 < " + SPManage.KSerialPort.PortName + " >" + " 打开成功");

                lbl回家距离.Text = "0 m";
                lbl飞行时间.Text = "00:00";
                lbl飞行距离.Text = "0 km";
                lblGPS高度.Text = "0 m";
                SPManage.IsOpenSPSuccess = true;
                SoundHelper.IsCanPlay = true;

                // Language ID 0 keeps the default menu text. Any other ID gets "Disconnect".
                string text = "断开连接";
                if (Global.CurrentLanguage.ID != 0)
                {
                    text = "Disconnect";
                }
                tsmiConn.Text = text;
                isConnecting = true;

                //插入开锁记录
                StartSendUnlockRecord(null);
                StartSendAutopilotInfo();

                btn连接飞控.Visible = false;
                btn断开连接.Visible = true;

                // Port, autopilot model and baud rate selectors are disabled while connected, so
                // settings cannot change under an open port.
                wcboCOM.Enabled = false;
                wcboAutopilotModel.Enabled = false;
                wcboBaudRate.Enabled = false;

                // Insert at index 0 shifts any earlier entries back. Together with the insert at
                // index 1, each connection adds two current timestamps at the front of
                // getDataTime.
                getDataTime.Insert(0, DateTime.Now);//连接飞机
                heartbeatTimerStart();
                // The timed heartbeat sender is skipped only when FYMode is exactly "FY_M". The
                // heartbeat timer itself starts in every mode.
                if (!FYMode.Equals("FY_M"))
                {
                    sendHeartbeatByTime();
                }
                getDataTime.Insert(1, DateTime.Now);//第一个心跳包返回
                homeMarkerCheckByTime();
                // The background thread waits until the serial receive path sets
                // _getFirstByteFromSerialPort, so parameter requests go out only once the link has
                // produced data. If no byte arrives, the thread polls every 100 ms until this
                // connection's port is closed, and then ends without sending.
                SerialPort port = SPManage.KSerialPort;
                Thread t = new Thread(() =>
                {
                    while (!Volatile.Read(ref _getFirstByteFromSerialPort) && port.IsOpen) Thread.Sleep(100);
                    // Checked after the wait loop so that a port closed before any byte arrived
                    // ends the thread without sending parameter requests.
                    if (!port.IsOpen) return;
                    getLinkParamList();
                    getAllParms(REDUNDANCY_HEIGHT);
                    getAllParamsByTime();
                });
                // As a background thread it does not keep the process alive if the form exits
                // while it is still waiting.
                t.IsBackground = true;
                t.Start();
                // The throttling timestamps are reset at connect time, so rejected-fix warnings
                // for position, satellites and distance first appear five minutes after
                // connecting.
                _lastTimePosEmpty = DateTime.Now;
                _lastTimeSatelliteNumEmpty = DateTime.Now;
                _lastTimeDistanceError = DateTime.Now;
                btn下载航点.Enabled = true;
                _canReset = true;
            }
            catch (Exception ex)
            {
                // Errors after the port opens are written to debug output and the log. Any UI or
                // flag changes made before the failure stay in place.
                Debug.WriteLine(ex);
                LogError(ex);
            }
        }
    }
}
