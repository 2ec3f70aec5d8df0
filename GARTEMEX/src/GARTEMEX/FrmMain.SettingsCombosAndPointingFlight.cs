/*
 * Handles part of the main form's settings panel and the point-to-fly workflow. The calibration
 * buttons open dialogs only while the serial link is open and the aircraft passes a ground check,
 * and reuse an existing dialog instead of opening a second one. The combo handlers write settings
 * into DataCache or switch FYMode and reload the matching form layout. IsDownloadMapMode swaps the
 * map between its normal handlers and area-selection and tile-cache handlers. With the direction
 * overlay enabled, a right click places a marker and opens FormDirection, which calls back into
 * SetPointingFlightCMD through a DelSetPointing delegate to send the target to the flight
 * controller.
 */
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Speech.Synthesis;
using System.Windows.Forms;
using System.Xml.Linq;
using GARTEMEX.ChildForms;
using GARTEMEX.ChildFormsNew;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.Download;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KForms;
using FYLink;
using KmlParse;
using CheckState = System.Windows.Forms.CheckState;
using GMapControl = GMap.NET.WindowsForms.GMapControl;
using GmapMarker = GMap.NET.WindowsForms.GMapMarker;
using Stopwatch = System.Diagnostics.Stopwatch;

namespace GARTEMEX
{
    public partial class FrmMain
    {
        /// <summary>
        /// Opens the battery voltage calibration window. The checks run in order: link open first,
        /// then the flight check, and only then is the window created or shown.
        /// </summary>
        private void btn电池电压校准_Click(object sender, EventArgs e)
        {
            try
            {
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                    return;
                }
                // GPSSpeed is multiplied by 3.6, so it is treated as metres per second. For
                // example 7 m/s gives 25.2 km/h, which is at least 25 and so blocks the action.
                // Barometric height of 20 m or more also blocks, even with no ground speed.
                if (fyLinkData.GPSSpeed * 3.6f >= 25 || fyLinkData.AirPressureHeight >= 20)//25km/h  20m
                {
                    string msg = LanguageHelper.GetText("T021", Global.CurrentLanguage.Logogram, "飞机正处于飞行解锁状态，无法执行此操作。");
                    PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                    return;
                }
                // The window is reused until it has been disposed. MaskVisible(true) and SetIcon
                // run only when a new instance is made, so clicking again on an open window just
                // calls Show on it.
                if (_frmCellVoltage == null || _frmCellVoltage.IsDisposed)
                {
                    _frmCellVoltage = new FormCellVoltageCalibration();
                    MaskVisible(true);
                    _frmCellVoltage.SetIcon(this);
                }
                _frmCellVoltage.Show();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        //获取电池电量百分比
        public float GetCurVoltagePower()
        {
            // Returns the last value stored in fyLinkData without checking the link, so with no
            // connection it returns whatever the telemetry object last held.
            return fyLinkData.CurVoltagePower;
        }
        //获取机载电压值
        public float GetCurElectricity()
        {
            return fyLinkData.VoltageElectricity;
        }
        /// <summary>
        /// Opens the remote controller calibration window. It is gated on the armed flag instead of
        /// the speed and height thresholds that the battery calibration uses.
        /// </summary>
        private void btn遥控器校准_Click(object sender, EventArgs e)
        {
            try
            {
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                    return;
                }
                // Any armed state blocks calibration, even on the ground.
                if (fyLinkData.isArm)
                {
                    string msg = LanguageHelper.GetText("T021", Global.CurrentLanguage.Logogram, "飞机正处于飞行解锁状态，无法执行此操作。");
                    PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                    return;
                }
                if (_frmRemote == null || _frmRemote.IsDisposed)
                {
                    _frmRemote = new FormRemoteCalibration();
                    MaskVisible(true);
                    _frmRemote.SetIcon(this);
                }
                _frmRemote.Show();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        private void wcbo声音_Changed(object sender, EventArgs e)
        {
            // The selected item's Value is converted with ToInt and stored in the shared
            // DataCache, where other code reads the sound setting.
            DataCache.Sound = wcbo声音.K_SelectedItem.Value.ToInt();
            Debug.WriteLine("声音切换成功【" + DataCache.Sound + "】0：关闭，1：开启，2：只开始警告提示");
        }
        private void wcbo热靴开关_Changed(object sender, EventArgs e)
        {
            // Stores the POS trigger mode in DataCache from the selected item's value, following
            // the same pattern as the sound setting.
            DataCache.PosTrigger = wcbo热靴开关.K_SelectedItem.Value.ToInt();
            Debug.WriteLine("Pos触发方式修改成功【" + DataCache.PosTrigger + "】0：默认，1：热靴");
        }
        /// <summary>
        /// Switching the autopilot model is ignored while the serial port is open, so the layout
        /// cannot change under a live connection.
        /// </summary>
        private void AutopilotModel_Changed(object sender, EventArgs e)
        {
            if (SPManage.KSerialPort != null && SPManage.KSerialPort.IsOpen)
            {
                return;
            }
            else
            {
                // The Panda3 layout is loaded as a base before any branch runs. A value outside 0
                // to 3 therefore still ends with the Panda3 layout and leaves FYMode as it was.
                FrmMain_LoadPanda3From();
                if (wcboAutopilotModel.K_SelectedItem.Value.ToInt() == 0) //Panda3飞控
                {
                    FYMode = "PANDA3";
                    FrmMain_LoadPanda3From();
                    LanguageToolStripMenuItem_Click(sender, e);
                }
                else if (wcboAutopilotModel.K_SelectedItem.Value.ToInt() == 1)//51飞控
                {
                    FYMode = "51AP";
                    FrmMain_Load51APFrom();
                }
                else if (wcboAutopilotModel.K_SelectedItem.Value.ToInt() == 2)//Panda3垂起飞控
                {
                    FYMode = "PANDA3-VT";
                    // Only this branch writes isVTOL. SetVTGoHome reads this flag before it sends
                    // anything.
                    isVTOL = true;
                    LanguageToolStripMenuItem_Click(sender, e);
                    FrmMain_LoadPanda3_VTFrom();
                }//鸢翼-大
                else if (wcboAutopilotModel.K_SelectedItem.Value.ToInt() == 3)
                {
                    FYMode = "FY_M";
                    FrmMain_LoadFY_MFrom();
                }
            }
        }
        /// <summary>
        /// When isUpdateLanguageItem is false, this selection change does not apply a language; it
        /// only sets the flag so that later changes do. A selection made while the flag is cleared
        /// is therefore absorbed once.
        /// </summary>
        private void wcbo语言_KItemSelectChanged(object sender, EventArgs e)
        {
            if (isUpdateLanguageItem)
                LanguageToolStripMenuItem_Click(sender, e);
            isUpdateLanguageItem = true;
        }
        /// <summary>
        /// Starts an offline map download from the rectangle the user selected. Nothing happens
        /// while _canDownload is already true, so a second click during a download is ignored.
        /// </summary>
        private void btn下载离线地图_Click(object sender, EventArgs e)
        {
            try
            {
                if (!_canDownload)
                {
                    // CheckSpeedAndAirPressureHeight(true) must pass first. It is called with
                    // true, and when it returns false the method simply returns.
                    if (!CheckSpeedAndAirPressureHeight(true))
                    {
                        return;
                    }
                    if (gMapControl.SelectedArea.IsEmpty)
                    {
                        PublicMothod.KShowMsg("DownloadMap", "Select map area", KDialogIcons.Warning, false);
                        return;
                    }
                    else
                    {
                        // The mask goes up before the state flags change, and the map and
                        // definition combo are disabled so the area and tile source cannot change
                        // mid-download.
                        MaskVisible(true);
                        gMapControl.UpdataSelectedArea();
                        _isCancel = false;
                        _canDownload = true;
                        // Cache is cleared only when _isCacheEnd says a previous caching run
                        // finished, so state from that run is reset before the new one.
                        if (_isCacheEnd)
                        {
                            ClearCache();
                        }
                        gMapControl.Enabled = false;
                        cboMapDefinition.Enabled = false;
                        // The progress window is created once and reused while it lives. Its
                        // maximum is set from _maxValue only at creation.
                        if (frmCache == null || frmCache.IsDisposed)
                        {
                            frmCache = new FrmCacheProgressBar(this);
                            frmCache.SetIcon(this);
                            frmCache.StartPosition = FormStartPosition.CenterScreen;
                            frmCache.Show();
                            frmCache.TopMost = true;
                            frmCache.SetProgressBarMaxValue(_maxValue);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        //下载地图模式
        private void IsDownloadMapMode(bool isDownload)
        {
            // Entering download mode checks connectivity only when the manager is in CacheOnly
            // mode; any other mode is assumed to be online. If the ping fails the map stays
            // CacheOnly, a warning is shown, and no handlers are changed.
            if (isDownload)
            {
                bool connectivity = true;
                if (gMapControl.Manager.Mode == AccessMode.CacheOnly)
                {
                    connectivity = Stuff.PingNetwork("pingtest.net");
                }

                if (!connectivity)
                {
                    gMapControl.Manager.Mode = AccessMode.CacheOnly;
                    PublicMothod.KShowMsg("GMap", "No internet connection available, going to CacheOnly mode.", KDialogIcons.Warning, false);
                }
                else
                {
                    // Despite the trailing comments, these lines remove the normal map handlers,
                    // so mouse input reaches only the area-selection handlers below. _flagEventDel
                    // records that they were removed.
                    gMapControl.OnMarkerEnter -= new MarkerEnter(gMapControl_OnMarkerEnter); //添加地图标记进入事件
                    gMapControl.OnMarkerLeave -= new MarkerLeave(gMapControl_OnMarkerLeave); //添加地图标记离开事件
                    gMapControl.OnPolygonEnter -= new PolygonEnter(gMapControl_OnPolygonEnter);//添加多边形（地图区域）进入事件
                    gMapControl.OnPolygonLeave -= new PolygonLeave(gMapControl_OnPolygonLeave);//添加多边形（地图区域）离开事件
                    gMapControl.OnMapZoomChanged -= new MapZoomChanged(gMapControl_OnMapZoomChanged); //添加地图地图缩放事件
                    gMapControl.Paint -= new PaintEventHandler(gMapControl_Paint);//添加pain事件
                    gMapControl.MouseDown -= new MouseEventHandler(gMapControl_MouseDown);//添加鼠标单机事件
                    gMapControl.MouseLeave -= gMapControl_MouseLeave;
                    gMapControl.MouseMove -= new MouseEventHandler(gMapControl_MouseMove);//添加获取鼠标在地图上的坐标事件
                    gMapControl.MouseUp -= new MouseEventHandler(gMapControl_MouseUp);//添加鼠标单机松开事件
                    _flagEventDel = true;
                    gMapControl.Manager.Mode = AccessMode.ServerAndCache;
                    gMapControl.ShowCenter = false;

                    // Each handler is removed before it is added, so calling this method twice
                    // still leaves exactly one subscription and one callback per event.
                    gMapControl.Manager.OnTileCacheComplete -= new GMap.NET.TileCacheComplete(OnTileCacheComplete);
                    gMapControl.Manager.OnTileCacheComplete += new GMap.NET.TileCacheComplete(OnTileCacheComplete);

                    gMapControl.Manager.OnTileCacheStart -= new GMap.NET.TileCacheStart(OnTileCacheStart);
                    gMapControl.Manager.OnTileCacheStart += new GMap.NET.TileCacheStart(OnTileCacheStart);

                    gMapControl.Manager.OnTileCacheProgress -= new GMap.NET.TileCacheProgress(OnTileCacheProgress);
                    gMapControl.Manager.OnTileCacheProgress += new GMap.NET.TileCacheProgress(OnTileCacheProgress);

                    gMapControl.MouseMove -= new MouseEventHandler(MainMap_MouseMove);
                    gMapControl.MouseMove += new MouseEventHandler(MainMap_MouseMove);
                    gMapControl.MouseDown -= new MouseEventHandler(MainMap_MouseDown);
                    gMapControl.MouseDown += new MouseEventHandler(MainMap_MouseDown);
                    gMapControl.MouseUp -= new MouseEventHandler(MainMap_MouseUp);
                    gMapControl.MouseUp += new MouseEventHandler(MainMap_MouseUp);
                    objects.Markers.CollectionChanged -= new GMap.NET.ObjectModel.NotifyCollectionChangedEventHandler(Markers_CollectionChanged);
                    objects.Markers.CollectionChanged += new GMap.NET.ObjectModel.NotifyCollectionChangedEventHandler(Markers_CollectionChanged);
                    btn下载离线地图.Enabled = true;
                    cboMapDefinition.Enabled = true;
                    _canOperate = true;
                    objects.IsVisibile = true;
                }
            }
            else
            {
                // Leaving download mode removes the tile-cache and selection handlers, hides and
                // empties the selection overlay, and resets both selection corners and the
                // control's SelectedArea.
                gMapControl.Manager.OnTileCacheComplete -= new GMap.NET.TileCacheComplete(OnTileCacheComplete);
                gMapControl.Manager.OnTileCacheStart -= new GMap.NET.TileCacheStart(OnTileCacheStart);
                gMapControl.Manager.OnTileCacheProgress -= new GMap.NET.TileCacheProgress(OnTileCacheProgress);
                gMapControl.MouseMove -= new MouseEventHandler(MainMap_MouseMove);
                gMapControl.MouseDown -= new MouseEventHandler(MainMap_MouseDown);
                gMapControl.MouseUp -= new MouseEventHandler(MainMap_MouseUp);
                objects.Markers.CollectionChanged -= new GMap.NET.ObjectModel.NotifyCollectionChangedEventHandler(Markers_CollectionChanged);
                btn下载离线地图.Enabled = false;
                cboMapDefinition.Enabled = false;
                _canOperate = false;
                objects.IsVisibile = false;
                objects.Markers.Clear();
                selectionStart = PointLatLng.Empty;
                selectionEnd = PointLatLng.Empty;
                gMapControl.SelectedArea = GMap.NET.RectLatLng.Empty;
                // The normal handlers are restored only if download mode had removed them. If the
                // ping failed earlier, they were never touched and are left alone.
                if (_flagEventDel)
                {
                    gMapControl.OnMarkerEnter -= new MarkerEnter(gMapControl_OnMarkerEnter); //添加地图标记进入事件
                    gMapControl.OnMarkerEnter += new MarkerEnter(gMapControl_OnMarkerEnter); //添加地图标记进入事件

                    gMapControl.OnMarkerLeave -= new MarkerLeave(gMapControl_OnMarkerLeave); //添加地图标记离开事件
                    gMapControl.OnMarkerLeave += new MarkerLeave(gMapControl_OnMarkerLeave); //添加地图标记离开事件

                    gMapControl.OnPolygonEnter -= new PolygonEnter(gMapControl_OnPolygonEnter);//添加多边形（地图区域）进入事件
                    gMapControl.OnPolygonEnter += new PolygonEnter(gMapControl_OnPolygonEnter);//添加多边形（地图区域）进入事件

                    gMapControl.OnPolygonLeave -= new PolygonLeave(gMapControl_OnPolygonLeave);//添加多边形（地图区域）离开事件
                    gMapControl.OnPolygonLeave += new PolygonLeave(gMapControl_OnPolygonLeave);//添加多边形（地图区域）离开事件

                    gMapControl.OnMapZoomChanged -= new MapZoomChanged(gMapControl_OnMapZoomChanged); //添加地图地图缩放事件
                    gMapControl.OnMapZoomChanged += new MapZoomChanged(gMapControl_OnMapZoomChanged); //添加地图地图缩放事件

                    gMapControl.Paint -= new PaintEventHandler(gMapControl_Paint);//添加pain事件
                    gMapControl.Paint += new PaintEventHandler(gMapControl_Paint);//添加pain事件

                    gMapControl.MouseDown -= new MouseEventHandler(gMapControl_MouseDown);//添加鼠标单机事件
                    gMapControl.MouseDown += new MouseEventHandler(gMapControl_MouseDown);//添加鼠标单机事件
                    gMapControl.MouseLeave -= gMapControl_MouseLeave;
                    gMapControl.MouseLeave += gMapControl_MouseLeave;

                    gMapControl.MouseMove -= new MouseEventHandler(gMapControl_MouseMove);//添加获取鼠标在地图上的坐标事件
                    gMapControl.MouseMove += new MouseEventHandler(gMapControl_MouseMove);//添加获取鼠标在地图上的坐标事件

                    gMapControl.MouseUp -= new MouseEventHandler(gMapControl_MouseUp);//添加鼠标单机松开事件
                    gMapControl.MouseUp += new MouseEventHandler(gMapControl_MouseUp);//添加鼠标单机松开事件
                }
            }
        }
        private void Markers_CollectionChanged(object sender, GMap.NET.ObjectModel.NotifyCollectionChangedEventArgs e)
        {

        }
        /// <summary>
        /// Turns the point-to-fly overlay on or off, and the default argument turns it off.
        /// Enabling subscribes Direction_MouseClick once, using the same remove-then-add pattern.
        /// </summary>
        private void IsCanUseDirection(bool canUse = false)
        {
            if (canUse)
            {
                direction.IsVisibile = true;
                isSettingPointingFlight = true;
                gMapControl.MouseClick -= Direction_MouseClick;
                gMapControl.MouseClick += Direction_MouseClick;
            }
            else
            {
                direction.IsVisibile = false;
                // Disabling clears the go marker and closes any open FormDirection, so no target
                // from the previous session stays on the map.
                removeMarkerGo();
                // The field is closed and disposed but not set to null. Direction_MouseClick
                // therefore checks IsDisposed before it reuses the field.
                _FormDirection?.Close();
                _FormDirection?.Dispose();
                isSettingPointingFlight = false;
                gMapControl.MouseClick -= Direction_MouseClick;
            }
        }

        /**
         * 获取homePage大小
         */
        public int[] getHomePageBrowserSize() {
            // The array layout is [browser width, browser height, form X, form Y]. The first two
            // describe the browser control and the last two the form's location.
            int[] temp = new int[4];
            temp[0] = homePageBrowser.Width;
            temp[1] = homePageBrowser.Height;
            temp[2] = Location.X;
            temp[3] = Location.Y;

            return temp;
        }
        //移除go的图标
        public void removeMarkerGo() {
            // markerGo is only removed from the overlay. The field keeps its reference until the
            // next click replaces it.
            if (markerGo != null)
                direction.Markers.Remove(markerGo);
        }
        /// <summary>
        /// Only a right click sets a target. A missing link re-enables the auto takeoff control
        /// through Change自动起飞(true). Landed states 1, 3 and 4 are rejected with their own messages,
        /// and in PANDA3-VT mode VTOLCurrentState must equal 4 before anything is placed.
        /// </summary>
        private void Direction_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    Change自动起飞(true);
                    string msg = LanguageHelper.GetText("T054", Global.CurrentLanguage.Logogram, "请先连接Panda3飞控");
                    PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                    return;
                }
                if (this.fyLinkData.VTOLLandedState == 1)
                {
                    string msgxx = LanguageHelper.GetText("T1301", Global.CurrentLanguage.Logogram, "飞机处于地面状态，无法执行此操作");
                    PublicMothod.KShowMsg("", msgxx, KDialogIcons.Info, false);
                    return;
                }
                if (this.fyLinkData.VTOLLandedState == 3)
                {
                    string msgxx = LanguageHelper.GetText("T1303", Global.CurrentLanguage.Logogram, "飞机正处于起飞状态，无法执行此操作");
                    PublicMothod.KShowMsg("", msgxx, KDialogIcons.Info, false);
                    return;
                }
                if (this.fyLinkData.VTOLLandedState == 4)
                {
                    string msgxx = LanguageHelper.GetText("T1304", Global.CurrentLanguage.Logogram, "飞机处于降落状态，无法执行此操作");
                    PublicMothod.KShowMsg("", msgxx, KDialogIcons.Info, false);
                    return;
                }
                if (this.fyLinkData.VTOLCurrentState != 4 && FrmMain.FYMode.Equals("PANDA3-VT"))
                {
                    string msgxx = LanguageHelper.GetText("T1246", Global.CurrentLanguage.Logogram, "请切换到固定翼模式，再进行航线飞行");
                    PublicMothod.KShowMsg("", msgxx, KDialogIcons.Info, false);
                    return;
                }
                // The previous marker and dialog are cleared first, so at most one go marker and
                // one direction dialog exist at a time.
                removeMarkerGo();
                _FormDirection?.Close();
                _FormDirection?.Dispose();

                // The clicked pixel is converted to latitude and longitude in the control's own
                // coordinates.
                directionPOS = gMapControl.FromLocalToLatLng(e.X, e.Y);
                directionMarker = new GMarkerGoogle(directionPOS, GMarkerGoogleType.yellow);

                // The marker is drawn at the unconverted directionPOS. The offset point poss is
                // what goes into the home distance and into FormDirection.
                PointLatLng poss = PointLatLngDevOffset(directionPOS);
                //坐标显示位置需要做坐标转换，注意这个坐标，不是真实坐标
                Bitmap goImage = new Bitmap(this.bitmapGo);
                Graphics g = Graphics.FromImage(this.bitmap);

                markerGo = new GMarkerGoogle(directionPOS, goImage);
                direction.Markers.Add(markerGo);
                // The home distance is updated only when a home point is known. Otherwise
                // PointToHomeDistance keeps its previous value.
                if (fyLinkData.HomePoint != PointLatLng.Empty) {
                    FrmMain.PointToHomeDistance = FYLinkData.algorithm(poss, fyLinkData.HomePoint);
                }
                Debug.WriteLine("鼠标事件位置：" + e.Location);
                // The dialog gets the click's screen-local position, the offset point, the
                // SetPointingFlightCMD delegate, the objects overlay and this form. ShowDialog is
                // modal, so the handler does not return until the dialog closes.
                if (_FormDirection == null || _FormDirection.IsDisposed)
                {
                    _FormDirection = null;
                    _FormDirection = new GARTEMEX.ChildFormsNew.FormDirection(e.Location.X, e.Location.Y, poss, new DelSetPointing(SetPointingFlightCMD), objects, this);
                    _FormDirection.TopMost = true;
                    _FormDirection.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Called by FormDirection through the delegate. It repeats the link and landed-state
        /// checks, because time passes between the click and the confirmation. Unlike the click
        /// handler, it does not check VTOLCurrentState.
        /// </summary>
        public void SetPointingFlightCMD(float Lat, float Lng)
        {
            if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
            {
                ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                return;
            }
            if (this.fyLinkData.VTOLLandedState == 1)
            {
                string msg = LanguageHelper.GetText("T1301", Global.CurrentLanguage.Logogram, "飞机处于地面状态，无法执行此操作");
                PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                return;
            }
            if (this.fyLinkData.VTOLLandedState == 3)
            {
                string msg = LanguageHelper.GetText("T1303", Global.CurrentLanguage.Logogram, "飞机正处于起飞状态，无法执行此操作");
                PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                return;
            }
            if (this.fyLinkData.VTOLLandedState == 4)
            {
                string msg = LanguageHelper.GetText("T1304", Global.CurrentLanguage.Logogram, "飞机处于降落状态，无法执行此操作");
                PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                return;
            }
            // Clears the acknowledgement flag and sets isSetPointingFlightCMD before any packet is
            // sent.
            SetPointingFlight_ACK = false;

            isSetPointingFlightCMD = true;
            if (FrmMain.FYMode.Equals("FY_M"))
            {
                // In FY_M mode a COMMAND_LONG is built with the FY_M packet generator and then a
                // MISSION_ITEM is sent. Both use the aircraft's current GPS height as the target
                // altitude.
                SendFYLinkData(this.fyLinkData.FY_M_go_point_generatePacket(FYLink.MAVLINK_MSG_ID.COMMAND_LONG, this.fyLinkData.COMMAND_LONG(this.fyLinkData.SET_HEIGHT, -1, 1, 0, float.NaN, Lat, Lng, (float)this.fyLinkData.GPSHeight)));
                bool fyM_A = SendFYLinkData(this.fyLinkData.go_point_GenerateMAVLinkPacket(FYLink.MAVLINK_MSG_ID.MISSION_ITEM, this.fyLinkData.MISSION_ITEM(16, Lat, Lng, (float)this.fyLinkData.GPSHeight, 0, 0, 0, 0, 0, 0)));
                // The hint reflects only whether the MISSION_ITEM send succeeded; the earlier
                // COMMAND_LONG result is not checked.
                ShowOperateHint(fyM_A == false ? LanguageHelper.GetText("T273", Global.CurrentLanguage.Logogram, "发送目标失败") : LanguageHelper.GetText("T274", Global.CurrentLanguage.Logogram, "发送目标成功"));
            }
            else
            { 

            // Other modes send the same COMMAND_LONG twice in a row. The first result is stored in
            // A but not used, and no hint is shown here.
            bool A = SendFYLinkData(this.fyLinkData.generatePacket(FYLink.MAVLINK_MSG_ID.COMMAND_LONG, this.fyLinkData.COMMAND_LONG(this.fyLinkData.SET_HEIGHT, -1, 1, 0, float.NaN, Lat, Lng, (float)this.fyLinkData.GPSHeight)));
            SendFYLinkData(this.fyLinkData.generatePacket(FYLink.MAVLINK_MSG_ID.COMMAND_LONG, this.fyLinkData.COMMAND_LONG(this.fyLinkData.SET_HEIGHT, -1, 1, 0, float.NaN, Lat, Lng, (float)this.fyLinkData.GPSHeight)));

            }
        }
        /// <summary>
        /// Sends a go-home target using the same link and landed-state checks. Packets go out only
        /// when isVTOL is set, and otherwise the method returns without a message.
        /// </summary>
        public void SetVTGoHome(float Lat, float Lng)
        {
            if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
            {
                ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                return;
            }
            if (this.fyLinkData.VTOLLandedState == 1)
            {
                string msg = LanguageHelper.GetText("T1301", Global.CurrentLanguage.Logogram, "飞机处于地面状态，无法执行此操作");
                PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                return;
            }
            if (this.fyLinkData.VTOLLandedState == 3)
            {
                string msg = LanguageHelper.GetText("T1303", Global.CurrentLanguage.Logogram, "飞机正处于起飞状态，无法执行此操作");
                PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                return;
            }
            if (this.fyLinkData.VTOLLandedState == 4)
            {
                string msg = LanguageHelper.GetText("T1304", Global.CurrentLanguage.Logogram, "飞机处于降落状态，无法执行此操作");
                PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                return;
            }

            if (isVTOL)
            {
                // Target altitude is GPSHeight + RTL_DESCEND_ALT_VALUE - AirPressureHeight. For
                // example, a GPS height of 150, RTL_DESCEND_ALT_VALUE of 30 and barometric height
                // of 100 gives 80. The second argument here is 1, where SetPointingFlightCMD
                // passes -1. The packet is sent twice.
                bool A = SendFYLinkData(this.fyLinkData.generatePacket(FYLink.MAVLINK_MSG_ID.COMMAND_LONG, this.fyLinkData.COMMAND_LONG(this.fyLinkData.SET_HEIGHT, 1, 1, 0, float.NaN, Lat, Lng, (float)(this.fyLinkData.GPSHeight + this.RTL_DESCEND_ALT_VALUE - fyLinkData.AirPressureHeight))));
                SendFYLinkData(this.fyLinkData.generatePacket(FYLink.MAVLINK_MSG_ID.COMMAND_LONG, this.fyLinkData.COMMAND_LONG(this.fyLinkData.SET_HEIGHT, 1, 1, 0, float.NaN, Lat, Lng, (float)(this.fyLinkData.GPSHeight + this.RTL_DESCEND_ALT_VALUE - fyLinkData.AirPressureHeight))));
            }
        }
        /// <summary>
        /// Each tick does one of three things. If at least 4 seconds have passed since
        /// sendSetParamCommondTime, it reports failure, disposes SetParamCommondTimer and clears
        /// isSettingPointingFlight. If SetPointingFlight_ACK has been set, it reports success and
        /// clears isSendSetParamCommond. Otherwise it resends the COMMAND_LONG.
        /// </summary>
        private void SetPointingFlightTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if ((DateTime.Now - sendSetParamCommondTime).Seconds >= 4)
            {
                ShowCommondHint(false, hitNumber);
                ShowOperateHint(LanguageHelper.GetText("T272", Global.CurrentLanguage.Logogram, "设置目标点失败"));
                SetParamCommondTimer.Dispose();
                isSettingPointingFlight = false;
                System.Diagnostics.Debug.WriteLine("【发送指点飞行失败】");
            }
            else if (this.SetPointingFlight_ACK)
            {
                System.Diagnostics.Debug.WriteLine("【发送指点飞行成功】");
                ShowOperateHint(LanguageHelper.GetText("T271", Global.CurrentLanguage.Logogram, "正在飞往目标点"));
                SetParamCommondTimer.Dispose();
                isSendSetParamCommond = false;
            }
            else
            {
                // The resend uses the stored SetPointingFlight_Lat and SetPointingFlight_Lng with
                // the current GPS height, so the altitude follows the aircraft between ticks.
                SendFYLinkData(this.fyLinkData.generatePacket(FYLink.MAVLINK_MSG_ID.COMMAND_LONG, this.fyLinkData.COMMAND_LONG(this.fyLinkData.SET_HEIGHT, -1, 1, 0, float.NaN, SetPointingFlight_Lat, SetPointingFlight_Lng, (float)this.fyLinkData.GPSHeight)));
            }
        }
        /// <summary>
        /// Ends any mouse-down area drag for the map download and lets operations resume. It is
        /// attached only while download mode is active.
        /// </summary>
        private void MainMap_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                _isMouseDownDownloadMap = false;
                if (!_canOperate)
                    _canOperate = true;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
    }

    
}
