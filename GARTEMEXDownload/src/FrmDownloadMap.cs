/*
 * Lets the user mark a rectangle on a GMap.NET map with two clicks, downloads the tiles for that
 * area at zoom levels 0 up to a chosen maximum, and saves them as a .gmdb database next to a small
 * text file describing the view. Load fills the provider table and starts bgw加载地图, which applies
 * the provider and then enables the Download button. Pressing Download arms a run (_canDownload).
 * ClearCache then starts the run, either at once or from OnTileCacheComplete. It empties the
 * primary cache and starts bgw下载地图, whose ProgressChanged runs DownloadZoom, MapToGMDB and
 * ActiveControls in that order on the UI thread. The flags _canDownload, _isDownloading,
 * _isCacheEnd and _isCancel are shared between the UI handlers and the library's tile-cache
 * events, and they decide when the FrmCacheProgressBar window is created, shown and closed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GARTEMEX.Common;
using GARTEMEX.UI;
using System.Xml.Linq;
using GARTEMEX.Common.Helper;
using GMap.NET.ObjectModel;
using System.IO;
using GMap.NET.Internals;

namespace GARTEMEX.Download
{
    /// <summary>
    /// The form uses KFrmBase's title-bar properties (K_IconBounds, K_TitleTextBounds,
    /// K_IsShowText), which InitializeComponent sets. All download state lives in the private flags
    /// below.
    /// </summary>
    public class FrmDownloadMap : GARTEMEX.UI.KForms.KFrmBase
    {
        /// <summary>
        /// Progress window for a run. OnTileCacheStart and OnTileCacheProgress create it only while
        /// a download is armed and no run is active. OnTileCacheComplete closes it and sets it back
        /// to null, so the next armed run can create a fresh one.
        /// </summary>
        FrmCacheProgressBar frmCache = null;

        #region 控件

        private System.Windows.Forms.Panel panel1;
        private GMap.NET.WindowsForms.GMapControl MainMap;
        private System.Windows.Forms.TextBox textBoxCacheStatus;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.TextBox textBoxMarkerCount;
        private GARTEMEX.UI.KControls.KPanel kPanel1;
        /// <summary>
        /// Download worker. InitializeComponent sets WorkerReportsProgress to true, which this
        /// worker needs: its ReportProgress call is what triggers the prefetch and export in
        /// ProgressChanged.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgw下载地图;
        /// <summary>
        /// Provider worker, started once from FrmDownloadMap_Load. Its RunWorkerCompleted enables
        /// the inputs and allows selection clicks.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgw加载地图;
        private GARTEMEX.UI.KControls.KButtonPicture btnMapDownload;
        private System.Windows.Forms.Label lblMapCurrentCeng;
        private System.Windows.Forms.Label lbl地图层数;
        /// <summary>
        /// Detail level with three items. Its selected index is mapped to _maxZoomDown in
        /// cbo清晰度_KSelectedIndexChanged.
        /// </summary>
        private GARTEMEX.UI.KControls.KComboBox cboMapDefinition;
        private System.Windows.Forms.Label lblMapDefinition;

        #endregion

        #region 变量

        /// <summary>
        /// Holds the selection markers; the prefetcher also receives this overlay.
        /// </summary>
        internal readonly GMapOverlay objects = new GMapOverlay("objects");

        /// <summary>
        /// Provider name to provider instance, filled in FrmDownloadMap_Load. Dictionary.Add throws
        /// on a duplicate key, and the catch there would log it and skip every entry after that
        /// one.
        /// </summary>
        private Dictionary<string, GMapProvider> MyMapProviders = new Dictionary<string, GMapProvider>();

        /// <summary>
        /// Largest tiles-left count reported so far, used as the progress bar maximum. Only
        /// OnTileCacheProgress changes it, and only upward.
        /// </summary>
        private int _maxValue = 0;
        /// <summary>
        /// True from the moment ClearCache starts a run until ActiveControls. While it is set, the
        /// cache events neither create nor close the progress window.
        /// </summary>
        private bool _isDownloading = false;
        /// <summary>
        /// Set to true by OnTileCacheComplete and to false by the start and progress events.
        /// btn下载_Click uses it to decide whether the run can start right away.
        /// </summary>
        private bool _isCacheEnd = false;
        /// <summary>
        /// Armed by btn下载_Click and cleared by ActiveControls. ClearCache and the progress-window
        /// code do nothing for a run unless it is set.
        /// </summary>
        private bool _canDownload = false;
        /// <summary>
        /// Key into MyMapProviders, applied by bgw加载地图. It is also written as the first line of the
        /// exported text file.
        /// </summary>
        private string _curMapProvider = null;
        /// <summary>
        /// Highest zoom prefetched. The detail combo sets it to 15, 17 or 19, and the default 15
        /// matches combo index 0.
        /// </summary>
        private int _maxZoomDown = 15;
        /// <summary>
        /// Cleared when a run is armed and set by CancelDownload. DownloadZoom and
        /// bgw下载地图_ProgressChanged read it.
        /// </summary>
        private bool _isCancel = false;
        /// <summary>
        /// Gates selection clicks in MainMap_MouseDown. It is false while the provider loads and
        /// after a drag, and MouseUp or the provider worker's completion sets it back to true.
        /// </summary>
        private bool _canOperate = false;
        /// <summary>
        /// True between MouseDown and MouseUp. MainMap_MouseMove uses it to tell a drag from a
        /// plain click.
        /// </summary>
        private bool _isMouseDown = false;

        /// <summary>
        /// PointLatLng.Empty here means the next click starts a new selection. A non-empty value
        /// means the next click completes the rectangle.
        /// </summary>
        private PointLatLng selectionStart = PointLatLng.Empty;
        private PointLatLng selectionEnd = PointLatLng.Empty;

        /// <summary>
        /// Markers for the two clicked corners, kept in the objects overlay.
        /// </summary>
        private GMapMarker markerStart = null;
        private GMapMarker markerEnd = null;

        /// <summary>
        /// Output folder for MapToGMDB. An empty value is replaced there by a Download folder under
        /// Application.StartupPath.
        /// </summary>
        public string PathMap = "";

        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Default setup: GoogleChinaMap provider, zoom range 0 to 24, zoom 9 at a fixed start
        /// position.
        /// </summary>
        public FrmDownloadMap()
        {
            try
            {
                InitializeComponent();
                // Set before Load runs, because bgw加载地图 reads it to choose the provider.
                _curMapProvider = "GoogleChinaMap";

                // If the ping fails, the map is set to read only from the cache and the window
                // opens in that mode. Setup continues below regardless.
                if (!DesignMode)
                {
                    if (!Stuff.PingNetwork("pingtest.net"))
                    {
                        MainMap.Manager.Mode = AccessMode.CacheOnly;
                        MessageBox.Show("No internet connection available, going to CacheOnly mode.", "GMap",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MainMap.Manager.Mode = AccessMode.ServerAndCache;
                    }

                    // Replaces the designer's range of 2 to 19 set in InitializeComponent.
                    MainMap.MinZoom = 0;
                    MainMap.MaxZoom = 24;

                    MainMap.Zoom = 9;
                    MainMap.Position = new PointLatLng(54.6961334816182, 25.2985095977783);
                    MainMap.ShowCenter = false;

                    // map events
                    MainMap.OnPositionChanged += new PositionChanged(MainMap_OnPositionChanged);
                    MainMap.OnTileLoadStart += new TileLoadStart(MainMap_OnTileLoadStart);
                    MainMap.OnTileLoadComplete += new TileLoadComplete(MainMap_OnTileLoadComplete);
                    MainMap.OnMapZoomChanged += new MapZoomChanged(MainMap_OnMapZoomChanged);
                    MainMap.OnMapTypeChanged += new MapTypeChanged(MainMap_OnMapTypeChanged);

                    // marker events
                    MainMap.OnMarkerClick += new MarkerClick(MainMap_OnMarkerClick);
                    MainMap.OnMarkerEnter += new MarkerEnter(MainMap_OnMarkerEnter);
                    MainMap.OnMarkerLeave += new MarkerLeave(MainMap_OnMarkerLeave);

                    // polygon events
                    MainMap.OnPolygonEnter += new PolygonEnter(MainMap_OnPolygonEnter);
                    MainMap.OnPolygonLeave += new PolygonLeave(MainMap_OnPolygonLeave);

                    // route events
                    MainMap.OnRouteEnter += new RouteEnter(MainMap_OnRouteEnter);
                    MainMap.OnRouteLeave += new RouteLeave(MainMap_OnRouteLeave);

                    // These events come from the library-wide GMaps.Instance rather than from
                    // MainMap. The handlers pass their UI work to this form with Invoke.
                    GMaps.Instance.OnTileCacheComplete += new TileCacheComplete(OnTileCacheComplete);
                    GMaps.Instance.OnTileCacheStart += new TileCacheStart(OnTileCacheStart);
                    GMaps.Instance.OnTileCacheProgress += new TileCacheProgress(OnTileCacheProgress);

                    // MouseDown builds the two-click selection, MouseMove with a button held
                    // cancels it as a drag, and MouseUp ends the drag block.
                    MainMap.MouseMove += new MouseEventHandler(MainMap_MouseMove);
                    MainMap.MouseDown += new MouseEventHandler(MainMap_MouseDown);
                    MainMap.MouseUp += new MouseEventHandler(MainMap_MouseUp);
                    MainMap.MouseDoubleClick += new MouseEventHandler(MainMap_MouseDoubleClick);

                    // add custom layers  
                    MainMap.Overlays.Add(objects);
                    // The handler attached here has an empty body.
                    this.objects.Markers.CollectionChanged += new NotifyCollectionChangedEventHandler(Markers_CollectionChanged);

                }
            }
            catch (System.Exception ex)
            {
                // Any exception during setup is only logged, so the window still opens with
                // whatever steps had finished.
                LogError(ex);
            }
        }

        /// <summary>
        /// Same setup as the parameterless constructor, but with zoom limits, start view and
        /// provider name supplied by the caller, and the window text translated into
        /// currentLanguage.
        /// </summary>
        public FrmDownloadMap(int minZoom, int maxZoom, double curZoom, double lat, double lng, string provider, Language currentLanguage)
        {
            try
            {
                InitializeComponent();
                this.Text = LanguageHelper.GetText("T609", currentLanguage.Logogram, "地图下载");
                #region 读取界面文本存储文件，然后设置界面文本
                // The language packet file is loaded to apply translated texts, then saved back
                // when CurrentRunIsSaveControlName is on. When CurrentRunIsExtractText is on, it
                // is loaded a second time to record this form's controls and saved again.
                XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish3, "LanguagePacket");
                XElement xeRootControlName = XElement.Load(LanguageHelper.ConfigEnglish3);
                LanguageHelper.RecuriseUpdateControls(this, xeRootControlName, (byte)0, currentLanguage.ID, "cn", currentLanguage.Logogram);
                if (LanguageHelper.CurrentRunIsSaveControlName)
                {
                    xeRootControlName.Save(LanguageHelper.ConfigEnglish3);
                }
                if (LanguageHelper.CurrentRunIsExtractText)
                {
                    XMLHelper.CheckPathAndFile(LanguageHelper.ConfigEnglish3, "LanguagePacket");
                    XElement xeRootT = XElement.Load(LanguageHelper.ConfigEnglish3);
                    LanguageHelper.RecuriseCheckControls(this, xeRootT);
                    xeRootT.Save(LanguageHelper.ConfigEnglish3);
                }
                #endregion
                
                // Any string is accepted here. bgw加载地图 falls back to GoogleChinaMap when the name
                // is empty or not a key in MyMapProviders.
                _curMapProvider = provider;

                // From here on, the steps match the parameterless constructor except for the zoom
                // limits, zoom and position.
                if (!DesignMode)
                {
                    if (!Stuff.PingNetwork("pingtest.net"))
                    {
                        MainMap.Manager.Mode = AccessMode.CacheOnly;
                        MessageBox.Show("No internet connection available, going to CacheOnly mode.", "GMap",
                            MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    else
                    {
                        MainMap.Manager.Mode = AccessMode.ServerAndCache;
                    }

                    // Caller's limits replace the designer's 2 to 19. Zoom is assigned after both
                    // limits are set.
                    MainMap.MinZoom = minZoom;
                    MainMap.MaxZoom = maxZoom;

                    MainMap.Zoom = curZoom;
                    MainMap.Position = new PointLatLng(lat, lng);
                    MainMap.ShowCenter = false;

                    // map events
                    MainMap.OnPositionChanged += new PositionChanged(MainMap_OnPositionChanged);
                    MainMap.OnTileLoadStart += new TileLoadStart(MainMap_OnTileLoadStart);
                    MainMap.OnTileLoadComplete += new TileLoadComplete(MainMap_OnTileLoadComplete);
                    MainMap.OnMapZoomChanged += new MapZoomChanged(MainMap_OnMapZoomChanged);
                    MainMap.OnMapTypeChanged += new MapTypeChanged(MainMap_OnMapTypeChanged);

                    // marker events
                    MainMap.OnMarkerClick += new MarkerClick(MainMap_OnMarkerClick);
                    MainMap.OnMarkerEnter += new MarkerEnter(MainMap_OnMarkerEnter);
                    MainMap.OnMarkerLeave += new MarkerLeave(MainMap_OnMarkerLeave);

                    // polygon events
                    MainMap.OnPolygonEnter += new PolygonEnter(MainMap_OnPolygonEnter);
                    MainMap.OnPolygonLeave += new PolygonLeave(MainMap_OnPolygonLeave);

                    // route events
                    MainMap.OnRouteEnter += new RouteEnter(MainMap_OnRouteEnter);
                    MainMap.OnRouteLeave += new RouteLeave(MainMap_OnRouteLeave);

                    GMaps.Instance.OnTileCacheComplete += new TileCacheComplete(OnTileCacheComplete);
                    GMaps.Instance.OnTileCacheStart += new TileCacheStart(OnTileCacheStart);
                    GMaps.Instance.OnTileCacheProgress += new TileCacheProgress(OnTileCacheProgress);

                    MainMap.MouseMove += new MouseEventHandler(MainMap_MouseMove);
                    MainMap.MouseDown += new MouseEventHandler(MainMap_MouseDown);
                    MainMap.MouseUp += new MouseEventHandler(MainMap_MouseUp);
                    MainMap.MouseDoubleClick += new MouseEventHandler(MainMap_MouseDoubleClick);

                    // add custom layers  
                    MainMap.Overlays.Add(objects);
                    this.objects.Markers.CollectionChanged += new NotifyCollectionChangedEventHandler(Markers_CollectionChanged);

                }
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Keeps the progress window minimised and restored together with this window.
        /// </summary>
        private void FrmDownloadMap_Resize(object sender, EventArgs e)
        {
            try
            {
                // Only Minimized and Normal are mirrored. Maximizing this form leaves the progress
                // window as it is.
                if (this.WindowState == FormWindowState.Minimized)
                {
                    if (frmCache != null)
                        frmCache.WindowState = FormWindowState.Minimized;
                }
                else if (this.WindowState == FormWindowState.Normal)
                {
                    if (frmCache != null)
                    {
                        frmCache.WindowState = FormWindowState.Normal;
                        // Show and Activate bring back a progress window that was hidden or
                        // minimised together with this form, and TopMost keeps it above this one.
                        frmCache.Show();
                        frmCache.Activate();
                        frmCache.TopMost = true;
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// The keys here must match the provider names passed to the constructor, since bgw加载地图
        /// looks them up by that string. Download and detail level stay disabled until the provider
        /// is set.
        /// </summary>
        private void FrmDownloadMap_Load(object sender, EventArgs e)
        {
            try
            {
                // Keys are the exact strings callers pass as provider, for example
                // "GoogleChinaMap", which is also the fallback.
                MyMapProviders.Add("BingMap", BingMapProvider.Instance);
                MyMapProviders.Add("BingSatelliteMap", BingSatelliteMapProvider.Instance);
                MyMapProviders.Add("BingHybridMap", BingHybridMapProvider.Instance);
                MyMapProviders.Add("GoogleMap", GoogleMapProvider.Instance);
                MyMapProviders.Add("GoogleSatelliteMap", GoogleSatelliteMapProvider.Instance);
                MyMapProviders.Add("GoogleHybridMap", GoogleHybridMapProvider.Instance);
                MyMapProviders.Add("GoogleTerrainMap", GoogleTerrainMapProvider.Instance);
                MyMapProviders.Add("GoogleChinaMap", GoogleChinaMapProvider.Instance);
                MyMapProviders.Add("GoogleChinaSatelliteMap", GoogleChinaSatelliteMapProvider.Instance);
                MyMapProviders.Add("GoogleChinaHybridMap", GoogleChinaHybridMapProvider.Instance);
                MyMapProviders.Add("GoogleChinaTerrainMap", GoogleChinaTerrainMapProvider.Instance);
                MyMapProviders.Add("GoogleKoreaMap", GoogleKoreaMapProvider.Instance);
                MyMapProviders.Add("GoogleKoreaSatelliteMap", GoogleKoreaSatelliteMapProvider.Instance);
                MyMapProviders.Add("GoogleKoreaHybridMap", GoogleKoreaHybridMapProvider.Instance);
                MyMapProviders.Add("BaiduMap", BaiduMapProvider.Instance);

                // Both inputs stay off until bgw加载地图_RunWorkerCompleted turns them on, so no
                // download can be armed before a provider is set.
                cboMapDefinition.Enabled = false;
                btnMapDownload.Enabled = false;
                this.Activate();
                // Toggling TopMost brings the window to the front without leaving it always on
                // top.
                this.TopMost = true;
                this.TopMost = false;

                // Shows the starting zoom. Later changes arrive through MainMap_OnMapZoomChanged.
                lbl地图层数.Text = MainMap.Zoom.ToString();
                // The left button both drags the map and places selection points.
                // MainMap_MouseMove tells them apart by movement while the button is down.
                MainMap.DragButton = MouseButtons.Left;
                // Setting the provider happens on the worker, and RunWorkerCompleted then
                // re-enables the inputs on the UI thread.
                bgw加载地图.RunWorkerAsync();
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Chooses the map provider by name. An empty or unknown name falls back to GoogleChinaMap
        /// and is logged. _canOperate stays false until RunWorkerCompleted, so selection clicks are
        /// ignored while the provider loads.
        /// </summary>
        private void bgw加载地图_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                _canOperate = false;
                // The null or empty check comes first, so ContainsKey is never called with null,
                // which Dictionary would reject.
                if (string.IsNullOrEmpty(_curMapProvider) || (!MyMapProviders.ContainsKey(_curMapProvider)))
                {
                    LogInfo(string.Format("【下载地图】地图类型为空或者找不到对于的类型！{0}", _curMapProvider));
                    MainMap.MapProvider = GoogleChinaMapProvider.Instance;
                }
                else
                {
                    MainMap.MapProvider = MyMapProviders[_curMapProvider];
                }
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        private void bgw加载地图_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // Reached even when DoWork logged an exception, because DoWork catches everything
                // itself.
                cboMapDefinition.Enabled = true;
                btnMapDownload.Enabled = true;
                _canOperate = true;
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        void Markers_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
        }

        #region 错误日志

        /// <summary>
        /// All four helpers pass this form's type to LogHelper, so entries can be traced to this
        /// window.
        /// </summary>
        private void LogError(Exception ex)
        {
            LogHelper.Error(typeof(FrmDownloadMap), ex);
        }

        private void LogError(string msg)
        {
            LogHelper.Error(typeof(FrmDownloadMap), msg);
        }

        private void LogShowError(Exception ex, string msg)
        {
            LogHelper.ShowError(typeof(FrmDownloadMap), ex.ToString(), msg);
        }

        private void LogInfo(string msg)
        {
            LogHelper.Info(typeof(FrmDownloadMap), msg);
        }

        #endregion

        #region 地图操作

        /// <summary>
        /// Re-enabling here also ends the blocked state set by the initial provider load or by a
        /// drag.
        /// </summary>
        private void MainMap_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Cleared on every release, so MouseMove without a button held never counts as a
                // drag.
                _isMouseDown = false;
                if (!_canOperate)
                    _canOperate = true;
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Two clicks define the selection. The first click clears old markers and the area, then
        /// records a start point. The second click builds the rectangle and resets both points, so
        /// the next click begins a new selection. Clicks do nothing while _canOperate is false.
        /// </summary>
        private void MainMap_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                _isMouseDown = true;
                if (_canOperate)
                {
                    // An Empty start means no half-made selection, so this click is the first
                    // corner.
                    if (selectionStart == PointLatLng.Empty)
                    {
                        // Removes both markers from any earlier selection before the new start
                        // marker is added.
                        this.objects.Markers.Clear();
                        // Converts the click's pixel position in the control to latitude and
                        // longitude at the current zoom and position.
                        selectionStart = MainMap.FromLocalToLatLng(e.X, e.Y);
                        markerStart = new GMarkerGoogle(selectionStart, GMarkerGoogleType.green_small);
                        this.objects.Markers.Add(markerStart);
                        selectionEnd = PointLatLng.Empty;
                        // The previous rectangle is hidden as soon as a new first corner is
                        // placed.
                        this.MainMap.SelectedArea = RectLatLng.Empty;
                    }
                    else
                    {
                        // Second corner: the rectangle is normalised below, so the two clicks can
                        // come in any order.
                        selectionEnd = MainMap.FromLocalToLatLng(e.X, e.Y);
                        PointLatLng p1 = selectionStart;
                        PointLatLng p2 = selectionEnd;
                        double xMin = Math.Min(p1.Lng, p2.Lng);
                        double yMax = Math.Max(p1.Lat, p2.Lat);
                        double xMax = Math.Max(p1.Lng, p2.Lng);
                        double yMin = Math.Min(p1.Lat, p2.Lat);
                        // RectLatLng takes the top-left corner (largest latitude, smallest
                        // longitude) plus width and height in degrees. For example, clicks at (30,
                        // 120) and (31, 121.5) give top 31, left 120, width 1.5, height 1,
                        // whichever click came first.
                        this.MainMap.SelectedArea = new RectLatLng(yMax, xMin, xMax - xMin, yMax - yMin);
                        markerEnd = new GMarkerGoogle(selectionEnd, GMarkerGoogleType.green_small);
                        this.objects.Markers.Add(markerEnd);
                        // Both points are reset but the rectangle and markers stay. SelectedArea
                        // is what DownloadZoom and btn下载_Click read.
                        selectionStart = PointLatLng.Empty;
                        selectionEnd = PointLatLng.Empty;
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Moving with a button held is treated as a map drag. It discards any half-made or
        /// finished selection and blocks clicks until MouseUp sets _canOperate back to true.
        /// </summary>
        private void MainMap_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (_isMouseDown)
                {
                    // A drag wipes the markers, both points and the rectangle, so a selection
                    // never survives panning the map.
                    this.objects.Markers.Clear();
                    // Stays false until MainMap_MouseUp, so the button release that ends the drag
                    // does not place a point.
                    _canOperate = false;
                    selectionStart = PointLatLng.Empty;
                    selectionEnd = PointLatLng.Empty;
                    this.MainMap.SelectedArea = RectLatLng.Empty;
                }
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        void MainMap_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void MainMap_OnRouteLeave(GMapRoute item)
        {
        }

        private void MainMap_OnRouteEnter(GMapRoute item)
        {
        }

        private void MainMap_OnPolygonLeave(GMapPolygon item)
        {
        }

        private void MainMap_OnPolygonEnter(GMapPolygon item)
        {
        }

        void MainMap_OnMarkerLeave(GMapMarker item)
        {
        }

        void MainMap_OnMarkerEnter(GMapMarker item)
        {
        }

        void MainMap_OnMarkerClick(GMapMarker item, MouseEventArgs e)
        {
        }

        private void MainMap_OnMapTypeChanged(GMapProvider type)
        {
        }

        /// <summary>
        /// Zoom changes can arrive off the UI thread, so the label is updated through BeginInvoke.
        /// </summary>
        private void MainMap_OnMapZoomChanged()
        {
            try
            {
                // Skips the update once the form is disposed, since BeginInvoke on a disposed
                // control throws.
                if (!this.IsDisposed)
                {
                    this.BeginInvoke(new MethodInvoker(() =>
                    {
                        // The label shows the zoom in the map's double format, for example "9" or
                        // "12.5".
                        lbl地图层数.Text = MainMap.Zoom.ToString();
                    }));
                }
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        private void MainMap_OnTileLoadComplete(long ElapsedMilliseconds)
        {
        }

        private void MainMap_OnTileLoadStart()
        {
        }

        private void MainMap_OnPositionChanged(PointLatLng point)
        {
        }

        #endregion

        #region GMap.NET.NET缓存事件

        /// <summary>
        /// tilesLeft counts down as tiles are written. _maxValue keeps the largest count seen and
        /// is used as the progress bar's maximum, so the bar grows from 0 toward it. For example,
        /// with a first report of 120, a later report of 30 shows 30 of 120. The progress window is
        /// created here only when a download is armed and no run is active.
        /// </summary>
        private void OnTileCacheProgress(int tilesLeft)
        {
            try
            {
                Debug.WriteLine("OnTileCacheProgress");
                if (!this.IsDisposed)
                {
                    MethodInvoker mi = new MethodInvoker(() =>
                    {
                        // Tiles are still pending, so the cache is marked busy. btn下载_Click will
                        // then wait for OnTileCacheComplete instead of starting a run directly.
                        this._isCacheEnd = false;
                        // The status box is hidden in the designer. Its text is used mainly as the
                        // caption passed to the progress window.
                        this.textBoxCacheStatus.Text = tilesLeft + " tile to download...";
                        if (frmCache != null && !frmCache.IsDisposed)
                        {
                            // An existing window is shown only while a download is armed. Progress
                            // reports from ordinary map browsing update it without bringing it
                            // forward.
                            if (this._canDownload)
                            {
                                frmCache.Show();
                            }
                            // Raises the maximum when a larger count arrives. For example, reports
                            // of 40, then 120, then 90 leave the maximum at 120.
                            if (this._maxValue < tilesLeft)
                            {
                                this._maxValue = tilesLeft;
                                frmCache.SetProgressBarMaxValue(_maxValue);
                            }
                            // The raw tiles-left count is passed as the value, together with the
                            // status text as caption.
                            frmCache.SetProgressBarValue(this.textBoxCacheStatus.Text, tilesLeft);
                        }
                        else
                        {
                            // No window yet: one is created only for an armed download whose run
                            // has not started. Progress from ordinary map browsing never opens it.
                            if ((!this._isDownloading) && this._canDownload)
                            {
                                frmCache = new FrmCacheProgressBar(this);
                                frmCache.SetIcon(this, null);
                                frmCache.StartPosition = FormStartPosition.CenterScreen;
                                // Starts with the largest count seen so far, which can be 0 if no
                                // progress report has come in yet.
                                frmCache.SetProgressBarMaxValue(_maxValue);
                                frmCache.Show();
                                frmCache.TopMost = true;
                                frmCache.SetProgressBarValue(this.textBoxCacheStatus.Text, tilesLeft);
                            }
                        }
                    });
                    // Invoke rather than BeginInvoke: the handler waits for the UI update, so the
                    // flags and frmCache are read and changed only on the UI thread.
                    this.Invoke(mi);
                }
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Creates the progress window only if none exists yet, a download is armed and no run has
        /// started.
        /// </summary>
        private void OnTileCacheStart()
        {
            try
            {
                Debug.WriteLine("OnTileCacheStart");
                if (!this.IsDisposed)
                {
                    MethodInvoker mi = new MethodInvoker(() =>
                    {
                        // A new batch of tile writes has begun, so the cache is no longer quiet.
                        this._isCacheEnd = false;
                        this.textBoxCacheStatus.Text = "downloading tiles...";
                        if ((!this._isDownloading) && this._canDownload)
                        {
                            // Only one progress window exists at a time. If it was already created
                            // by a progress report, this event only updates the status text.
                            if (frmCache == null)
                            {
                                frmCache = new FrmCacheProgressBar(this);
                                frmCache.SetIcon(this, null);
                                frmCache.StartPosition = FormStartPosition.CenterScreen;
                                frmCache.Show();
                                frmCache.TopMost = true;
                                frmCache.SetProgressBarValue(this.textBoxCacheStatus.Text, 0);
                            }
                        }
                    });
                    this.Invoke(mi);
                }
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Raised by the cache writer rather than the UI thread. The cache folder is scanned here,
        /// off the UI thread, and any I/O error only leaves the counts at 0. If no run is active
        /// yet, it closes the waiting progress window and calls ClearCache, which starts the run
        /// when a download is armed.
        /// </summary>
        private void OnTileCacheComplete()
        {
            try
            {
                Debug.WriteLine("OnTileCacheComplete");

                // Total bytes and file count of the cache databases, used only for the status
                // text.
                long size = 0;
                int db = 0;
                try
                {
                    // Every .gmdb file under MainMap.CacheLocation, in subfolders too, counts
                    // toward the total.
                    DirectoryInfo di = new DirectoryInfo(MainMap.CacheLocation);
                    FileInfo[] fi = di.GetFiles("*.gmdb", SearchOption.AllDirectories);
                    foreach (FileInfo nfi in fi)
                    {
                        size += nfi.Length;
                        db++;
                    }
                }
                catch
                {
                }
                if (!this.IsDisposed)
                {
                    MethodInvoker mi = new MethodInvoker(
                         () =>
                         {
                             // Size is shown in MB with at least two digits: for example, 5242880
                             // bytes gives 5.0, shown as "05".
                             this.textBoxCacheStatus.Text = string.Format(CultureInfo.InvariantCulture, "{0} db in {1:00} MB", db, size / (1024.0 * 1024.0));
                             this.textBoxCacheStatus.Text += "all tiles downloaded!";
                             // Marks the cache as quiet, so a Download click after this point
                             // starts the run at once through ClearCache.
                             this._isCacheEnd = true;
                             // During an active run the window stays open and frmCache is kept, so
                             // later cache events during the prefetch keep updating the same
                             // window.
                             if (!_isDownloading)
                             {
                                 if (frmCache != null && !frmCache.IsDisposed)
                                 {
                                     frmCache.SetProgressBarMaxValue();
                                     frmCache.Close();
                                     // When a download is armed, this starts the run: ClearCache
                                     // empties the cache and starts bgw下载地图. When nothing is
                                     // armed, it does nothing.
                                     ClearCache();
                                 }
                                 // Cleared even when the window was already disposed, so the next
                                 // armed start or progress event creates a new one.
                                 frmCache = null;
                             }
                         });
                    if (!this.IsDisposed)
                    {
                        // The form can be closing between the IsDisposed check and Invoke, so a
                        // failed Invoke is ignored.
                        try
                        {
                            this.Invoke(mi);
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }

            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        #endregion

        /// <summary>
        /// Starts the actual download run, but only after Download has been pressed (_canDownload)
        /// and only if a run is not already active (_isDownloading). Setting _isDownloading first
        /// keeps a second call, from the button or from a cache-complete event, from starting a
        /// second run.
        /// </summary>
        private void ClearCache()
        {
            try
            {
                if (this._canDownload)
                {
                    if (!this._isDownloading)
                    {
                        this._isDownloading = true;
                        // Deletes every tile in the primary cache older than now, which empties
                        // it. That way the export that follows contains only the tiles fetched for
                        // this selection.
                        MainMap.Manager.PrimaryCache.DeleteOlderThan(DateTime.Now, null);

                        // The IsBusy check stops a second RunWorkerAsync call while the worker is
                        // still running, which would otherwise throw InvalidOperationException.
                        if (!bgw下载地图.IsBusy)
                            bgw下载地图.RunWorkerAsync();
                    }
                }
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Runs on a worker thread but does no work of its own. It waits one second after the cache
        /// was cleared, then reports progress. The real work then happens in ProgressChanged, which
        /// the BackgroundWorker raises on the UI thread, so the prefetch and export can touch the
        /// map and controls directly.
        /// </summary>
        private void bgw下载地图_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                System.Threading.Thread.Sleep(1000);
                // Progress is raised through the context captured when RunWorkerAsync was called.
                // ClearCache is reached from UI handlers or from inside Invoke, so ProgressChanged
                // runs on the UI thread.
                bgw下载地图.ReportProgress(0);
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Runs on the UI thread: prefetch all levels, export unless cancelled, then re-enable the
        /// controls. ActiveControls runs even after a cancel, so the window is always usable again
        /// afterwards.
        /// </summary>
        private void bgw下载地图_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                // Returns early on cancel or shows a message when no area is selected. Either way
                // control comes back here.
                DownloadZoom();
                // A cancel during prefetch skips the export, so no files are written for that run.
                if (!this._isCancel)
                    MapToGMDB();
                // Clears _isDownloading and _canDownload, so the cache events go back to ignoring
                // the progress window until the next Download click.
                ActiveControls();
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        private void bgw下载地图_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Prefetches the selected area at every zoom from 0 up to _maxZoomDown inclusive, one
        /// level at a time, so the default of 15 means 16 passes. _isCancel is checked only between
        /// levels; a cancel request takes effect after the current level finishes. An empty
        /// selection shows a message and fetches nothing.
        /// </summary>
        private void DownloadZoom()
        {
            try
            {
                // The rectangle built by the second click in MainMap_MouseDown, or left empty
                // after a drag.
                RectLatLng area = MainMap.SelectedArea;
                if (!area.IsEmpty)
                {
                    // Each level starts from 0, so coarse tiles for the area are also cached and
                    // exported with the detailed ones.
                    for (int i = 0; i <= _maxZoomDown; i++)
                    {
                        // A new prefetcher is created for each level and disposed by the using
                        // block before the next level starts.
                        using (FrmTilePrefetcherEx prefetcher = new FrmTilePrefetcherEx(this))
                        {
                            // The selection overlay is handed to the prefetcher along with the
                            // area.
                            prefetcher.Overlay = this.objects;
                            // Shuffle and the two numeric arguments are turned on only when tiles
                            // come from the server; in CacheOnly mode both numbers are 0.
                            prefetcher.Shuffle = MainMap.Manager.Mode != AccessMode.CacheOnly;
                            // Makes this form the prefetcher's owner window.
                            prefetcher.Owner = this;
                            prefetcher.ShowCompleteMessage = true;
                            // Level i of the loop is passed as the zoom, so with _maxZoomDown = 17
                            // the calls use zoom 0, 1, …, 17.
                            prefetcher.Start(area, i, MainMap.MapProvider, MainMap.Manager.Mode == AccessMode.CacheOnly ? 0 : 100, MainMap.Manager.Mode == AccessMode.CacheOnly ? 0 : 1);
                        }

                        // Checked after each level's prefetcher is disposed. A cancel during level
                        // 12 still completes level 12 and then stops before level 13.
                        if (_isCancel)
                            return;
                    }

                }
                else
                {
                    MessageBox.Show("Select map area holding ALT", "DownloadMap", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Writes a text file and a map database with the same second-resolution timestamp name
        /// into PathMap, which defaults to the Download folder beside the executable. The text file
        /// has three lines: provider name, "lat,lng" of the map centre, and zoom. The database is
        /// exported from the cache cleared by ClearCache, so it holds only this run's tiles.
        /// </summary>
        private void MapToGMDB()
        {
            try
            {
                // Used only when the caller left PathMap empty. A value set by the caller is used
                // as given.
                if (string.IsNullOrEmpty(PathMap))
                    PathMap = Application.StartupPath + "\\Download";
                // CreateDirectory also creates missing parent folders of PathMap.
                if (!Directory.Exists(PathMap))
                    Directory.CreateDirectory(PathMap);

                // Fourteen digits: year, month, day, hour, minute, second. Two exports within the
                // same second get the same names.
                string curTime = DateTime.Now.ToString("yyyyMMddHHmmss");
                string mapFileName = "Data-" + curTime + ".gmdb";
                string configFileName = "Data-" + curTime + ".txt";
                // Paths are joined with a backslash, so PathMap is expected without a trailing
                // separator.
                FileStream fs = new FileStream(PathMap + "\\" + configFileName, FileMode.OpenOrCreate);
                StreamWriter sw = new StreamWriter(fs);
                sw.WriteLine(this._curMapProvider);
                // The centre is the map's current Position, not the middle of the selection. Both
                // numbers use the current culture's default ToString.
                sw.WriteLine(MainMap.Position.Lat.ToString() + "," + MainMap.Position.Lng.ToString());
                // Zoom is a double and is written with its default formatting.
                sw.WriteLine(MainMap.Zoom);
                // Closing the StreamWriter also closes the FileStream under it, so the text file
                // is complete before the export starts.
                sw.Close();
                sw = null;
                fs = null;
                // Exports the library's cache to the new file. Because ClearCache emptied the
                // primary cache first, it holds only this run's tiles.
                bool ret = GMaps.Instance.ExportToGMDB(PathMap + "\\" + mapFileName);
                if (ret)
                {
                    MessageBox.Show("Complete!", "DownloadMap", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
                else
                {
                    MessageBox.Show("Failed!", "DownloadMap", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // Removes the selection markers once the export is done.
                if (this.objects != null)
                {
                    this.objects.Clear();
                }
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Hidden button. ClearCache clears the cache only while a download is armed and no run is
        /// active.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel in the confirmation box skips ClearCache entirely.
            if (MessageBox.Show("Are You sure?", "Clear GMap.NET cache?", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                try
                {
                    ClearCache();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Hidden button: prefetches the selection one zoom level at a time between MinZoom and
        /// MaxZoom, asking before each level. No skips that level; Cancel stops the loop.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            RectLatLng area = MainMap.SelectedArea;
            if (!area.IsEmpty)
            {
                // Uses the map's current zoom limits, not _maxZoomDown.
                for (int i = MainMap.MinZoom; i <= MainMap.MaxZoom; i++)
                {
                    // Yes prefetches level i with the same settings as DownloadZoom. No goes to
                    // the next level, and Cancel leaves the loop.
                    DialogResult res = MessageBox.Show("Ready ripp at Zoom = " + i + " ?", "GMap.NET", MessageBoxButtons.YesNoCancel);
                    if (res == DialogResult.Yes)
                    {
                        using (FrmTilePrefetcherEx prefetcher = new FrmTilePrefetcherEx(this))
                        {
                            prefetcher.Overlay = this.objects;
                            prefetcher.Shuffle = MainMap.Manager.Mode != AccessMode.CacheOnly;
                            prefetcher.Owner = this;
                            prefetcher.ShowCompleteMessage = true;
                            prefetcher.Start(area, i, MainMap.MapProvider, MainMap.Manager.Mode == AccessMode.CacheOnly ? 0 : 100, MainMap.Manager.Mode == AccessMode.CacheOnly ? 0 : 1);
                        }
                    }
                    else if (res == DialogResult.No)
                    {
                        continue;
                    }
                    else if (res == DialogResult.Cancel)
                    {
                        break;
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Select map area holding ALT", "GMap.NET", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Hidden button that opens the map control's own export dialog.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            MainMap.ShowExportDialog();
        }

        /// <summary>
        /// Arms a download for the current selection. If the tile cache has already gone quiet
        /// (_isCacheEnd), the run starts at once. Otherwise OnTileCacheComplete starts it when the
        /// map's own pending loads finish. While armed, the map and inputs stay disabled until
        /// ActiveControls.
        /// </summary>
        private void btn下载_Click(object sender, EventArgs e)
        {
            try
            {
                // While a download is armed, further clicks are ignored. The button is also
                // disabled below.
                if (!_canDownload)
                {
                    if (MainMap.SelectedArea.IsEmpty)
                    {
                        MessageBox.Show("Select map area holding ALT", "DownloadMap", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    //  设置
                    MainMap.UpdataSelectedArea();
                    // The cancel flag is cleared before arming, so a cancel from an earlier run
                    // cannot stop this one.
                    _isCancel = false;
                    _canDownload = true;
                    // If the cache is still busy, nothing starts here. OnTileCacheComplete calls
                    // ClearCache once the pending writes end.
                    if (this._isCacheEnd)
                    {
                        ClearCache();
                    }
                    // The map is disabled so the selection cannot change while the run is pending
                    // or active. ActiveControls turns it back on.
                    MainMap.Enabled = false;
                    cboMapDefinition.Enabled = false;
                    btnMapDownload.Enabled = false;
                    // The button shows a busy caption until ActiveControls restores the original
                    // one.
                    btnMapDownload.K_Text = "下载中......";
                }
            }
            catch (System.Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Only sets a flag; DownloadZoom reads it between zoom levels, and the export is skipped
        /// if it is set.
        /// </summary>
        public void CancelDownload()
        {
            // No thread is stopped here. The prefetch level in progress still finishes before
            // DownloadZoom returns.
            _isCancel = true;
        }

        /// <summary>
        /// Returns to the idle state: no run active, nothing armed, and map, detail level and
        /// Download button enabled again.
        /// </summary>
        public void ActiveControls()
        {
            // Clearing both flags returns the cache-event handlers to idle, so map browsing no
            // longer opens the progress window.
            this._isDownloading = false;
            this._canDownload = false;
            MainMap.Enabled = true;
            cboMapDefinition.Enabled = true;
            btnMapDownload.Enabled = true;
            btnMapDownload.K_Text = "下      载";
        }

        /// <summary>
        /// Detail level to highest prefetch zoom: index 0 → 15, 1 → 17, 2 → 19. Any other index
        /// leaves the previous value.
        /// </summary>
        private void cbo清晰度_KSelectedIndexChanged(object sender, EventArgs e)
        {
            // A negative index means no item is selected and leaves _maxZoomDown unchanged.
            if (cboMapDefinition.K_SelectidIndex >= 0)
            {
                switch (cboMapDefinition.K_SelectidIndex)
                {
                    case 0:
                        _maxZoomDown = 15;
                        break;
                    case 1:
                        _maxZoomDown = 17;
                        break;
                    case 2:
                        _maxZoomDown = 19;
                        break;
                    default:
                        break;
                }
            }
        }

        #region 界面布局

        /// <summary>
        /// Disposes the components container when it exists, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docks the 285-pixel settings panel on the right and fills the rest with the map. The
        /// Export, clear-cache and prefetch buttons and the two status boxes are created hidden.
        /// The map's zoom range of 2 to 19 and zoom 0 are replaced later by the constructors. Load,
        /// Resize, the combo and button events, and both workers' handlers are wired here, before
        /// the constructors subscribe the map events.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblMapDefinition = new System.Windows.Forms.Label();
            this.btnMapDownload = new GARTEMEX.UI.KControls.KButtonPicture();
            this.cboMapDefinition = new GARTEMEX.UI.KControls.KComboBox();
            this.lbl地图层数 = new System.Windows.Forms.Label();
            this.lblMapCurrentCeng = new System.Windows.Forms.Label();
            this.textBoxMarkerCount = new System.Windows.Forms.TextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.textBoxCacheStatus = new System.Windows.Forms.TextBox();
            this.kPanel1 = new GARTEMEX.UI.KControls.KPanel();
            this.MainMap = new GMap.NET.WindowsForms.GMapControl();
            this.bgw下载地图 = new System.ComponentModel.BackgroundWorker();
            this.bgw加载地图 = new System.ComponentModel.BackgroundWorker();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMapDownload)).BeginInit();
            this.kPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblMapDefinition);
            this.panel1.Controls.Add(this.btnMapDownload);
            this.panel1.Controls.Add(this.cboMapDefinition);
            this.panel1.Controls.Add(this.lbl地图层数);
            this.panel1.Controls.Add(this.lblMapCurrentCeng);
            this.panel1.Controls.Add(this.textBoxMarkerCount);
            this.panel1.Controls.Add(this.button9);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button11);
            this.panel1.Controls.Add(this.textBoxCacheStatus);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(681, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(285, 563);
            this.panel1.TabIndex = 0;
            // 
            // lblMapDefinition
            // 
            this.lblMapDefinition.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMapDefinition.ForeColor = System.Drawing.Color.White;
            this.lblMapDefinition.Location = new System.Drawing.Point(6, 78);
            this.lblMapDefinition.Name = "lblMapDefinition";
            this.lblMapDefinition.Size = new System.Drawing.Size(92, 21);
            this.lblMapDefinition.TabIndex = 56;
            this.lblMapDefinition.Text = "清晰度：";
            this.lblMapDefinition.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnMapDownload
            // 
            this.btnMapDownload.K_BackColor = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btnMapDownload.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btnMapDownload.K_BackColorMouseDown = System.Drawing.Color.FromArgb(100, 0, 129, 204);
            this.btnMapDownload.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btnMapDownload.K_ChangeSize = 1.5F;
            this.btnMapDownload.K_Checked = false;
            this.btnMapDownload.K_ClickIsChangeCheckState = true;
            this.btnMapDownload.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btnMapDownload.K_Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMapDownload.K_ForeColor = System.Drawing.Color.White;
            this.btnMapDownload.K_IsCheckButton = false;
            this.btnMapDownload.K_IsShowBorder = false;
            this.btnMapDownload.K_MouseDownIsChangeColor = false;
            this.btnMapDownload.K_Radiuse = 3F;
            this.btnMapDownload.K_Text = "下      载";
            this.btnMapDownload.K_TextNoCheck = "";
            this.btnMapDownload.Location = new System.Drawing.Point(63, 133);
            this.btnMapDownload.Name = "btnMapDownload";
            this.btnMapDownload.Size = new System.Drawing.Size(150, 40);
            this.btnMapDownload.TabIndex = 53;
            this.btnMapDownload.TabStop = false;
            this.btnMapDownload.Click += new System.EventHandler(this.btn下载_Click);
            // 
            // cboMapDefinition
            // 
            this.cboMapDefinition.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cboMapDefinition.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboMapDefinition.ForeColor = System.Drawing.Color.White;
            this.cboMapDefinition.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.cboMapDefinition.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.cboMapDefinition.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.cboMapDefinition.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cboMapDefinition.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            this.cboMapDefinition.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            this.cboMapDefinition.K_FontText = new System.Drawing.Font("微软雅黑", 12F);
            this.cboMapDefinition.K_ForeColorPanelText = System.Drawing.Color.White;
            this.cboMapDefinition.K_ForeColorTextBox = System.Drawing.Color.White;
            this.cboMapDefinition.K_IsCanDropdown = true;
            this.cboMapDefinition.K_IsCanEdit = false;
            this.cboMapDefinition.K_IsDropdown = true;
            this.cboMapDefinition.K_Items.Add("一般");
            this.cboMapDefinition.K_Items.Add("标清");
            this.cboMapDefinition.K_Items.Add("高清");
            this.cboMapDefinition.K_Padding = 0;
            this.cboMapDefinition.K_SelectidIndex = 0;
            this.cboMapDefinition.K_Text = "一般";
            this.cboMapDefinition.K_WidthTextBox = 85;
            this.cboMapDefinition.Location = new System.Drawing.Point(104, 78);
            this.cboMapDefinition.Name = "cboMapDefinition";
            this.cboMapDefinition.Size = new System.Drawing.Size(109, 24);
            this.cboMapDefinition.TabIndex = 55;
            this.cboMapDefinition.KSelectedIndexChanged += new System.EventHandler(this.cbo清晰度_KSelectedIndexChanged);
            // 
            // lbl地图层数
            // 
            this.lbl地图层数.AutoSize = true;
            this.lbl地图层数.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl地图层数.ForeColor = System.Drawing.Color.White;
            this.lbl地图层数.Location = new System.Drawing.Point(174, 28);
            this.lbl地图层数.Name = "lbl地图层数";
            this.lbl地图层数.Size = new System.Drawing.Size(19, 21);
            this.lbl地图层数.TabIndex = 54;
            this.lbl地图层数.Text = "0";
            // 
            // lblMapCurrentCeng
            // 
            this.lblMapCurrentCeng.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMapCurrentCeng.ForeColor = System.Drawing.Color.White;
            this.lblMapCurrentCeng.Location = new System.Drawing.Point(3, 28);
            this.lblMapCurrentCeng.Name = "lblMapCurrentCeng";
            this.lblMapCurrentCeng.Size = new System.Drawing.Size(175, 21);
            this.lblMapCurrentCeng.TabIndex = 53;
            this.lblMapCurrentCeng.Text = "当前地图所在层数：";
            this.lblMapCurrentCeng.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // textBoxMarkerCount
            // 
            this.textBoxMarkerCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMarkerCount.Location = new System.Drawing.Point(22, 442);
            this.textBoxMarkerCount.Name = "textBoxMarkerCount";
            this.textBoxMarkerCount.ReadOnly = true;
            this.textBoxMarkerCount.Size = new System.Drawing.Size(227, 28);
            this.textBoxMarkerCount.TabIndex = 52;
            this.textBoxMarkerCount.Text = "...";
            this.textBoxMarkerCount.Visible = false;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(42, 384);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(190, 29);
            this.button9.TabIndex = 51;
            this.button9.Text = "Export";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Visible = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(42, 288);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(190, 29);
            this.button2.TabIndex = 50;
            this.button2.Text = "Clear tiles in disk cache";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(42, 336);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(190, 29);
            this.button11.TabIndex = 49;
            this.button11.Text = "Prefetch selected area";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Visible = false;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // textBoxCacheStatus
            // 
            this.textBoxCacheStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCacheStatus.Location = new System.Drawing.Point(28, 241);
            this.textBoxCacheStatus.Name = "textBoxCacheStatus";
            this.textBoxCacheStatus.ReadOnly = true;
            this.textBoxCacheStatus.Size = new System.Drawing.Size(227, 28);
            this.textBoxCacheStatus.TabIndex = 47;
            this.textBoxCacheStatus.Text = "...";
            this.textBoxCacheStatus.Visible = false;
            // 
            // kPanel1
            // 
            this.kPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel1.BackColor = System.Drawing.Color.FromArgb(20, 138, 208);
            this.kPanel1.Controls.Add(this.MainMap);
            this.kPanel1.Controls.Add(this.panel1);
            this.kPanel1.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
            this.kPanel1.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel1.K_IsCanShrink = true;
            this.kPanel1.K_IsShowBorder = true;
            this.kPanel1.K_Radiuse = 1F;
            this.kPanel1.Location = new System.Drawing.Point(2, 35);
            this.kPanel1.Name = "kPanel1";
            this.kPanel1.Size = new System.Drawing.Size(966, 563);
            this.kPanel1.TabIndex = 6;
            // 
            // MainMap
            // 
            this.MainMap.Bearing = 0F;
            this.MainMap.CanDragMap = true;
            this.MainMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainMap.EmptyTileColor = System.Drawing.Color.Navy;
            this.MainMap.GrayScaleMode = false;
            this.MainMap.HelperLineOption = GMap.NET.WindowsForms.HelperLineOptions.DontShow;
            this.MainMap.LevelsKeepInMemmory = 5;
            this.MainMap.Location = new System.Drawing.Point(0, 0);
            this.MainMap.MarkersEnabled = true;
            this.MainMap.MaxZoom = 19;
            this.MainMap.MinZoom = 2;
            this.MainMap.MouseWheelZoomType = GMap.NET.MouseWheelZoomType.MousePositionAndCenter;
            this.MainMap.Name = "MainMap";
            this.MainMap.NegativeMode = false;
            this.MainMap.PolygonsEnabled = true;
            this.MainMap.RetryLoadTile = 0;
            this.MainMap.RoutesEnabled = true;
            this.MainMap.ScaleMode = GMap.NET.WindowsForms.ScaleModes.Integer;
            this.MainMap.SelectedAreaFillColor = System.Drawing.Color.FromArgb(33, 65, 105, 225);
            this.MainMap.ShowTileGridLines = false;
            this.MainMap.Size = new System.Drawing.Size(681, 563);
            this.MainMap.TabIndex = 1;
            this.MainMap.Zoom = 0D;
            // 
            // bgw下载地图
            // 
            this.bgw下载地图.WorkerReportsProgress = true;
            this.bgw下载地图.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw下载地图_DoWork);
            this.bgw下载地图.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw下载地图_ProgressChanged);
            this.bgw下载地图.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw下载地图_RunWorkerCompleted);
            // 
            // bgw加载地图
            // 
            this.bgw加载地图.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw加载地图_DoWork);
            this.bgw加载地图.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgw加载地图_RunWorkerCompleted);
            // 
            // FrmDownloadMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(57, 141, 238);
            this.ClientSize = new System.Drawing.Size(970, 600);
            this.Controls.Add(this.kPanel1);
            this.K_IconBounds = new System.Drawing.Rectangle(5, 6, 23, 23);
            this.K_IsShowText = true;
            this.K_TitleTextBounds = new System.Drawing.Rectangle(35, 5, 500, 24);
            this.Name = "FrmDownloadMap";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "地图下载";
            this.Load += new System.EventHandler(this.FrmDownloadMap_Load);
            this.Resize += new System.EventHandler(this.FrmDownloadMap_Resize);
            this.Controls.SetChildIndex(this.kPanel1, 0);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMapDownload)).EndInit();
            this.kPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }

}
