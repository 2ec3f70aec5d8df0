/*
 * Sets up the main form when it loads: it reads the last-used settings from the INI file at
 * Globals.ConfigPath, configures the map control and its overlays, connects the map control's
 * events to form handlers, and builds the FYLink data and replay objects. The AutopilotModel
 * setting then picks a layout. FrmMain_LoadPanda3From always runs first, and a 51AP, PANDA3-VT or
 * FY_M variant adjusts it. FrmMain_Load51APFrom rebuilds panels, clears waypoints and all overlay
 * contents, and changes the header bytes. It must recreate the FYLinkData objects afterwards,
 * because their constructor takes the header byte. Load ends by drawing a translucent circle for
 * each no-fly point.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GARTEMEX.Common.NoFly;
using GARTEMEX.Controller.MapControl;
using GARTEMEX.Download;
using GARTEMEX.UI.KForms;
using GARTEMEX.UI.KControls.WTabControl;
using FYLink;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using KmlParse;
using Newtonsoft.Json;

namespace GARTEMEX
{
    /// <summary>
    /// 主窗口
    /// </summary>
    public partial class FrmMain : KFrmBase
    {
        /// <summary>
        /// Gives the inner label1 of each wProgress control a fixed Name. InitwProgress is called
        /// again after the 51AP layout is rebuilt.
        /// </summary>
        private void InitwProgress()
        {
            wProgress航线高度.label1.Name = "wlbl航线高度";
            wProgress平均海拔.label1.Name = "wlbl平均海拔";
            wProgress地面分辨率.label1.Name = "wlbl地面分辨率";
            wProgress航向重叠率.label1.Name = "wlbl航向重叠率";
            wProgress旁向重叠率.label1.Name = "wlbl旁向重叠率";
            wProgress转弯缓冲距离.label1.Name = "wlbl转弯缓冲距离";
            wProgress起飞攻角.label1.Name = "wlbl起飞攻角";
            wProgress拍照间隔.label1.Name = "wlbl拍照间隔";
            wProgress精度因子.label1.Name = "wlbl精度因子";
            wProgress横滚比例.label1.Name = "wlbl横滚比例";
            wProgress横滚前馈.label1.Name = "wlbl横滚前馈";
            wProgress横滚角度限制.label1.Name = "wlbl横滚角度限制";
            wProgress起飞高度.label1.Name = "wlbl起飞高度";
            wProgress低电压警告.label1.Name = "wlbl低电压警告";
            wProgress低电压设置.label1.Name = "wlbl低电压设置";
            wProgress丢失RC信号返航.label1.Name = "wlbl丢失RC信号返航";
            wProgress丢失电台信号返航.label1.Name = "wlbl丢失电台信号返航";
            // Some names differ from their control's own name: 高度围栏 becomes wlbl电子围栏, 降落高度 becomes
            // wlbl盘旋高度 and 回家高度 becomes wlbl返航高度. Any lookup by Name sees these strings, not the
            // field names.
            wProgress高度围栏.label1.Name = "wlbl电子围栏";
            wProgress半径围栏.label1.Name = "wlbl半径围栏";
            wProgress缓冲距离.label1.Name = "wlbl缓冲距离";
            wProgress降落高度.label1.Name = "wlbl盘旋高度";
            wProgress开伞高度.label1.Name = "wlbl开伞高度";
            wProgress倾转高度.label1.Name = "wlbl倾转高度";
            wProgress降落距离.label1.Name = "wlbl降落距离";
            wProgress回家高度.label1.Name = "wlbl返航高度";
            wProgress遥控通道1.label1.Name = "wlbl遥控通道1";
            wProgress遥控通道2.label1.Name = "wlbl遥控通道2";
            wProgress遥控通道3.label1.Name = "wlbl遥控通道3";
            wProgress遥控通道4.label1.Name = "wlbl遥控通道4";
            wProgress遥控通道5.label1.Name = "wlbl遥控通道5";
            wProgress遥控通道6.label1.Name = "wlbl遥控通道6";
            wProgress过渡空速阈值.label1.Name = "wlbl过渡空速阈值";
            wProgress倾转空速阈值.label1.Name = "wlbl倾转空速阈值";
            wProgress固定翼倾转舵机角度.label1.Name = "wlbl固定翼倾转舵机角度";
            wProgress多旋翼倾转舵机角度.label1.Name = "wlbl多旋翼倾转舵机角度";
            // The channel rows are anchored Top alone: Mono centres them on the panel's size from before the designer set it
            foreach (Control row in wPanel遥控PWM显示.Controls) row.Left = 0;
        }

        /// <summary>
        /// Returns the static mInstance. FrmMain_Load assigns it only after the map, airline and
        /// camera setup, so an exception thrown before that point leaves it unassigned by this
        /// code.
        /// </summary>
        public static FrmMain getInstance()
        {
            return mInstance;
        }

        /// <summary>
        /// Hides the form while it switches to borderless and maximized, then shows it again, so
        /// the new style is applied when the form reappears. A borderless maximized form fills the
        /// whole screen.
        /// </summary>
        public void RemoveTheTaskbar()
        {
            this.SetVisibleCore(false);//不可见
            this.FormBorderStyle = FormBorderStyle.None;
            this.WindowState = FormWindowState.Maximized;
            this.SetVisibleCore(true);//可见
        }

        #region-------------------------------- 加载主窗口 ---------------------------------
        /// <summary>
        /// 加载主窗口
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            try
            {
                #region----------参数初始化
                #region-------------读取配置文件
                // The default is an empty string. If no type matches below, no map menu item or
                // radio button is checked, and _curMapProvider becomes the empty string with
                // MaxZoom 19.
                string MyMapType = INIHelper.ReadString(Globals.ConfigPath, "LastData", "MyMapType", "").ToString();
                // Only in ToolBox mode: shows the video button, calls ToolBox.AutoStart and
                // switches the form to borderless full screen.
                if (isToolBoxGCS)
                {
                    btn打开视频.Visible = true;
                    ToolBox.AutoStart(true);
                    RemoveTheTaskbar();
                }
                _FlightMode = "N/A";
                lbl飞行模式.Text = _FlightMode; //初始化主界面模式显示为N/A
                projectFile = INIHelper.ReadString(Globals.ConfigPath, "LastData", "ProjectName", "").ToString();

                // Only the INI entry gets the StartupPath-based Project path. The in-memory
                // projectFile keeps the value just read, which is null or "Project", for the rest
                // of this load.
                if (projectFile == null || projectFile.Equals("Project"))
                {
                    //保存最近使用的模型数据
                    INIHelper.WriteString(Globals.ConfigPath, "LastData", "ProjectName", Application.StartupPath + "\\Project");
                }

                readVersionInfo();
                Panda轨迹开始位置.Text = "";
                Panda轨迹结束位置.Text = "";
                #endregion

                #region-------------读取配置文件并配置
                // Runs before the map setup, which reads _lastZoom and _lastPoint immediately
                // after it.
                LoadConfigIni();
                // --------------载入地图文件
                gMapControl.CacheLocation = Application.StartupPath;//必须设置,否则无法实现地图拖动
                // ServerOnly makes GMap fetch tiles from the provider on every request instead of
                // reading its cache.
                gMapControl.Manager.Mode = AccessMode.ServerOnly;
                // This MaxZoom is provisional. It is set again from the chosen provider once the
                // map type is known.
                gMapControl.MaxZoom = 19;
                gMapControl.MinZoom = 3;
                _curGmapZoom = _lastZoom;
                gMapControl.Zoom = _curGmapZoom;

                // Fallback centre, used only when the stored _lastPoint equals PointLatLng.Empty,
                // that is, when no position was saved.
                double Lat = 25.2720198334382;
                double Lon = 110.297241210938;
                if (_lastPoint != PointLatLng.Empty)
                    gMapControl.Position = _lastPoint;
                else
                    gMapControl.Position = new PointLatLng(Lat, Lon);
                GMapProvider.Language = LanguageType.ChineseSimplified;
                // Tile requests go through the system proxy and use the current user's default
                // credentials.
                GMapProvider.WebProxy = System.Net.WebRequest.GetSystemWebProxy();
                GMapProvider.WebProxy.Credentials = System.Net.CredentialCache.DefaultCredentials;
                // Each recognised map type checks both its menu item and its radio button, so the
                // two selectors start out in agreement.
                if (MyMapType.Equals("BingSatelliteMap"))
                {
                    必应卫星地图ToolStripMenuItem.Checked = true;
                    kRadio必应卫星地图.Checked = true;
                }
                else if (MyMapType.Equals("BingHybridMap"))
                {
                    必应混合地图ToolStripMenuItem.Checked = true;
                    kRadio必应混合地图.Checked = true;
                }
                else if (MyMapType.Equals("GoogleSatelliteMap"))
                {
                    谷歌卫星地图ToolStripMenuItem.Checked = true;
                    kRadio谷歌卫星地图.Checked = true;
                }
                else if (MyMapType.Equals("GoogleHybridMap"))
                {
                    谷歌混合地图ToolStripMenuItem.Checked = true;
                    kRadio谷歌混合地图.Checked = true;
                }
                else if (MyMapType.Equals("GoogleChinaSatelliteMap"))
                {
                    谷歌中国卫星地图ToolStripMenuItem.Checked = true;
                    kRadio谷歌中国卫星地图.Checked = true;
                }
                else if (MyMapType.Equals("GoogleChinaHybridMap"))
                {
                    谷歌中国混合地图ToolStripMenuItem.Checked = true;
                    kRadio谷歌中国混合地图.Checked = true;
                }
                else if (MyMapType.Equals("TdtMap"))
                {
                    天地图混合地图ToolStripMenuItem.Checked = true;
                    kRadio天地图混合地图.Checked = true;
                }
                else if (MyMapType.Equals("TdtSatelliteMap"))
                {
                    天地图卫星地图ToolStripMenuItem.Checked = true;
                    kRadio天地图卫星地图.Checked = true;
                }
                // The chained assignment stores the same string in DataCache.MyMapType and in
                // _curMapProvider. The two Tdt types cap zoom at 18; every other value, including
                // the empty string, allows 19.
                _curMapProvider = DataCache.MyMapType = MyMapType;
                if (_curMapProvider.Equals("TdtSatelliteMap") || _curMapProvider.Equals("TdtMap"))
                    gMapControl.MaxZoom = 18;
                else
                    gMapControl.MaxZoom = 19;
                gMapControl.DragButton = MouseButtons.Left;
                gMapControl.ShowCenter = false;

                #endregion

                #region---------------初始化飞行器图标图层
                // Overlays are registered in this order, and GMap draws later overlays above
                // earlier ones. The aircraft, direction and reference-point layers therefore paint
                // over routes, waypoints and KML.
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlaySign);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlayRulerLine);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlayFlagRed);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlayFlagYellow);

                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlayLandPos);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlayKML);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlay);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlay2);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlay3);

                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, home);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlayFallPointAndHonePoint);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, waypoint);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, airway);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, wayline);

                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, mTrackOverlay);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, airInfo);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, plane);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, objects);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, direction);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlayWayPointBadLine);
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, referencePoint);

                #endregion

                // The map's mouse wheel handler is attached here in code rather than in the
                // designer.
                this.gMapControl.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.gMapControl_MouseWheel);

                gMapControl.CheckPointLatLng = PointLatLngDevOffset;
                // Called here and again after the model-specific layout, so the airline parameters
                // end up reflecting the final controls.
                InitAirLineParams();
                CheckFylgPosFolderPath();

                LoadCameraConfig();
                #endregion

                // Published only after the map and camera setup; getInstance returns this value.
                mInstance = this;


                gMapControl.K_AutoFly += new EventHandler(AutomaticTakeOff);
                gMapControl.K_AirLineFly += new EventHandler(AutoMission);
                // Land starts wired to AutoLand. FrmMain_Load51APFrom replaces it with HoldFly.
                gMapControl.K_AutoLand += new EventHandler(AutoLand);
                gMapControl.K_CourseReversal += new EventHandler(AutoGoHome);
                gMapControl.K_EmergencyUmbrella += new EventHandler(EmergencyUmbrella);
                gMapControl.K_MaxMap += new EventHandler(MaxMap);
                gMapControl.K_MinMap += new EventHandler(MinMap);
                gMapControl.K_RuleComplete += new EventHandler(RuleComplete);
                gMapControl.K_CleanLocation += new EventHandler(CleanLocation);
                gMapControl.K_CleanRanging += new EventHandler(CleanRanging);
                gMapControl.K_SetGmapRect += new EventHandler(SetGmapRectEx);
                gMapControl.K_PlayLast += new EventHandler(PlayLastFrame);
                gMapControl.K_PlayNext += new EventHandler(PlayNextFrame);
                gMapControl.K_PlayStartOrStop += new EventHandler(PlayOrPause);
                gMapControl.K_PlayQuit += new EventHandler(PlayQuit);
                gMapControl.ValueChange += new MapControl.ValueChangeHandle(ValueChange);
                gMapControl.MouseDownEx += new EventHandler(MouseDownEx);
                gMapControl.MouseUpEx += new EventHandler(MouseUpEx);
                gMapControl.K_SetPlaySpeed += new EventHandler(SetPlaySpeed);
                gMapControl.K_ExtendOrRetract += new EventHandler(ExtendOrRetract);
                gMapControl.K_CleanRoute += new EventHandler(CleanRoute);

                // Fills the combo boxes for the default layout. The 51AP path calls
                // wcomboxItemInit again after changing controls.
                wcomboxItemInit();

                UpdateMapText();
                //地图页相关设置
                this.Text = "GCS for PANDA3";
                this.Invalidate();

                //系统设置相关
                wPanel系统设置面板.Controls.Clear();
                wPanel系统设置面板.Size = new Size(342, 90);
                wPanel系统设置面板.Location = new System.Drawing.Point(0, 620);
                wPanel系统设置面板.Controls.Add(btn获取参数);
                wPanel系统设置面板.Controls.Add(btn保存配置);
                wPanel系统设置面板.Controls.Add(btn上传配置);

                // Both FYLinkData objects take the current _headerByte1. Any later change to the
                // header bytes must recreate them, as the 51AP path does.
                fyLinkDataPlayback = new FYLinkData(_headerByte1);
                fyLinkData = new FYLinkData(_headerByte1);
                mPanda2TrackReplayController = new Panda2TrackReplayController();
                mFYlinkTrackReplayController = new FYlinkTrackReplayController(_headerByte1, _headerByte2);

                btn起飞流程向导.Visible = false;
                btn飞控安装向导.Size = new Size(150, 36);

                tabControl参数.SelectedTab = tabPage连接面板;

                // K_Progress and K_MinProgress are both 150, so the buffer distance starts at its
                // minimum.
                wProgress缓冲距离.K_Progress = 150;
                wProgress缓冲距离.K_MinProgress = 150;
                checkToUpdate(false);

                // Runs the serial-port refresh handler directly, with null sender and arguments,
                // so the port list is filled at startup.
                Btn刷新串口_Click(null, null);
                // An empty or unrecognised model string leaves only the Panda3 layout applied.
                FYMode = INIHelper.ReadString(Globals.ConfigPath, "LastData", "AutopilotModel", "").ToString();

                // The Panda3 layout is always applied first. The branches below only adjust it for
                // other models.
                FrmMain_LoadPanda3From();


                if (FYMode.Equals("PANDA3-VT"))
                {
                    FrmMain_LoadPanda3_VTFrom();
                }
                else if (FYMode.Equals("51AP"))
                {
                    FrmMain_Load51APFrom();
                }
                else if (FYMode.Equals("FY_M"))
                {
                    FrmMain_LoadFY_MFrom();
                }


                InitAirLineParams();

                #region 加载no_fly.csv
                var db = new NoFlyGpsDataBase();
                var getNoFlyList = db.GetNoFlyList();
                // Each stored no-fly point gets its own circle. Empty points are skipped inside
                // CreateNoFlyCircle.
                for (int i = 0; i < getNoFlyList.Count; i++)
                {
                    CreateNoFlyCircle(getNoFlyList[i]);

                }
                #endregion



            }
            catch (Exception ex)
            {
                // Any exception ends the load at that step and is only logged, so the steps after
                // it, including the no-fly circles, do not run.
                LogError(ex);
            }
        }

        /// <summary>
        /// Public entry point that forwards to the AutoGoHome handler with the same sender and
        /// arguments.
        /// </summary>
        public void autoGoHome(object sender, EventArgs e)
        {
            AutoGoHome(sender, e);
        }
        /// <summary>
        /// Approximates a circle with 30 vertices spaced 12 degrees apart (2π/30). The offsets are
        /// 0.1 degree in longitude and 0.092 degree in latitude. For example, vertex 0 is at lat +
        /// 0.092, lng + 0, and vertex 15 is at lat − 0.092. Each circle goes into a new overlay
        /// added straight to gMapControl.Overlays, so it sits above every overlay registered at
        /// load.
        /// </summary>
        private void CreateNoFlyCircle(PointLatLng point)
        {
            if (point.IsEmpty)
                return;
            List<PointLatLng> routes = new List<PointLatLng>();
            double radius = 0.1;
            int numPoints = 30;
            double angleIncrement = 2 * Math.PI / numPoints;
            for (int i = 0; i < numPoints; i++)
            {
                double angle = angleIncrement * i;
                double lat = point.Lat + Math.Cos(angle) * radius * 0.92;
                double lng = point.Lng + Math.Sin(angle) * radius;
                PointLatLng pointLatLng = new PointLatLng(lat, lng);
                routes.Add(pointLatLng);
            }
            var overlayCir = new GMapOverlay("polygons");
            //绘制多边形上色
            // 创建GMapPolygon对象
            GMapPolygon polygon = new GMapPolygon(routes, "mypolygon");
            // An alpha of 30 out of 255 keeps the red fill and outline faint, so the map stays
            // visible underneath.
            polygon.Fill = new SolidBrush(Color.FromArgb(30, Color.Red)); // 设置填充颜色
            polygon.Stroke = new Pen(Color.FromArgb(30, Color.Red));  // 设置边框颜色和宽度
            overlayCir.Polygons.Add(polygon);   // 将多边形添加到地图上
            gMapControl.Overlays.Add(overlayCir);
        }

        /// <summary>
        /// 加载51AP独有控件
        /// </summary>
        private void FrmMain_Load51APFrom()
        {

            // Shows the 51AP-only current, range and time readouts, moves the throttle label up
            // and removes the positioning-accuracy labels from the status panel.
            this.Text = "GCS for 51AP";
            kLabel53.Visible = true;
            lbl消耗电量1.Visible = true;
            kLabel电流.Visible = true;
            this._lbl电流.Visible = true;
            kLabel预计航程.Visible = true;
            lbl预计航程.Visible = true;
            kLabel预计航时.Visible = true;
            this._lbl预计航时.Visible = true;
            kLabel油门.Location = new Point(20, 326);
            lbl油门.Location = new Point(88, 326);
            pnl状态图标信息.Controls.Remove(kLabel定位精度);
            pnl状态图标信息.Controls.Remove(lbl定位精度);
            pnl飞行参数.Visible = true;
            // ChangeFY_M is applied before the 51AP-specific settings below, so those settings
            // override whatever it sets.
            ChangeFY_M();
            btn上传返航点.K_Text = "上传返航点";
            btn打开视频.Visible = true;
            btn打开视频2.Visible = false;
            btn陀螺仪初始化.Visible = true;
            btn空速计校准.Visible = true;
            // For 51AP the low-voltage warning is a whole-number percentage from 12 to 40, in
            // steps of 1, starting at 20.
            wProgress低电压警告.K_DecimalValue = 0;
            wProgress低电压警告.K_MaxProgress = 40;
            wProgress低电压警告.K_MinProgress = 12;
            wProgress低电压警告.K_ValueUnit = "%";
            wProgress低电压警告.K_Progress = 20;
            wProgress低电压警告.K_StepValue = 1;
            // Loss-of-RC and loss-of-radio return are shown here as two progress controls, and the
            // label, combo and button versions are removed.
            wPanel安全保护.Controls.Add(wProgress丢失RC信号返航);
            wPanel安全保护.Controls.Add(wProgress丢失电台信号返航);
            wPanel安全保护.Controls.Remove(lbl丢失电台信号返航);
            wPanel安全保护.Controls.Remove(wcbo丢失电台信号返航);
            wPanel安全保护.Controls.Remove(btn丢失电台信号返航);
            wPanel安全保护.Controls.Remove(lbl丢失遥控器信号返航);
            wPanel安全保护.Controls.Remove(wcbo丢失遥控器信号返航);
            wPanel安全保护.Controls.Remove(btn丢失遥控器信号返航);


            // 切换机型时重新绘制控件
            this.Invalidate();

            // Re-applies the label names after the panels above are rebuilt.
            InitwProgress();

            wcomboxItemInit();

            // Clears the waypoints through their button handler, then resets the selection, home
            // marker, both point coordinates and the survey-block list.
            btn清除航点_Click(null, null);
            _CurrentSelected = null;
            homeMaker = null;
            txtLat降落点.K_Value = 0;
            txtLng降落点.K_Value = 0;
            txtLat回家点.K_Value = 0;
            txtLng回家点.K_Value = 0;
            // The null-conditional call handles K_Items already being null, as it is after an
            // earlier switch to this model.
            wcbo选择测区.K_Items?.Clear();
            _blockModelList.Clear();
            wcbo选择测区.K_Items = null;
            wcbo选择测区.K_SelectedItem = null;

            // Each overlay is emptied but stays in the collection. This also empties the no-fly
            // circle overlays if this runs after FrmMain_Load has drawn them.
            foreach (GMapOverlay overlay in gMapControl.Overlays)
            {
                overlay.Clear();
            }
            // The new header bytes only take effect through the FYLinkData objects rebuilt below
            // and the replay controller rebuilt later with both bytes.
            _headerByte1 = 0xA8;
            _headerByte2 = 0xA9;
            fyLinkDataPlayback = new FYLinkData(_headerByte1);
            fyLinkData = new FYLinkData(_headerByte1);

            // Both handlers are removed before HoldFly is added, so repeated calls leave exactly
            // one HoldFly subscription and no AutoLand.
            gMapControl.K_AutoLand -= new EventHandler(AutoLand);
            gMapControl.K_AutoLand -= new EventHandler(HoldFly);
            gMapControl.K_AutoLand += new EventHandler(HoldFly);
            panel5.Visible = false;
            panel6.Visible = false;
            pnl飞行模式.Visible = false;
            pnl相机型号.Visible = false;
            lbl拍照间距.Visible = false;
            lbl拍照面积.Visible = false;
            kLabel28.Visible = false;
            kLabel25.Visible = false;
            panel平均海拔.Visible = true;
            pnl降落点.Visible = false;
            pnl回家点.Visible = true;
            tabItem2.Checked = false;
            // Removes the shooting and parachute test buttons and the first landing-point tab. The
            // log page loses the POS download button, and the refresh button widens to fill its
            // place.
            tabPage回家降落点.Controls.Remove(line2);
            tabPage回家降落点.Controls.Remove(btn拍摄测试);
            tabPage回家降落点.Controls.Remove(btn开伞测试);
            tab回家降落点.Items.Remove(tabItem1);
            tabPage日志文件.Controls.Remove(btn下载POS);
            btn刷新列表.Size = new Size(310, 36);
            // Fixed starting values for the 51AP loiter radius and target speed.
            txt设置盘旋半径.K_Value = 120;
            txt设置目标速度.K_Value = 65;
            InitAirLineParams();
            // The flight-control panel is rebuilt in this order. Each child is then positioned
            // through Scaled, whose Point result also serves as the Size of the output-direction
            // panel.
            wPanel飞行控制.Controls.Clear();
            wPanel飞行控制.Controls.Add(wPanel机型选择);
            wPanel飞行控制.Controls.Add(wPanel安装方向);
            wPanel飞行控制.Controls.Add(wPanelPID调节);
            wPanel飞行控制.Controls.Add(wPanel传感器校准);
            wPanel飞行控制.Controls.Add(wPanel输出方向);
            wPanel飞行控制.Controls.Add(wPanel安全保护);

            // 51AP shows no output channels 7 and 8.
            wPanel输出方向.Controls.Remove(wPanel输出通道7);
            wPanel输出方向.Controls.Remove(wPanel输出通道8);

            wPanel机型选择.Location = Scaled(12, 8);
            wPanel安装方向.Location = Scaled(12, 57);
            wPanelPID调节.Location = Scaled(12, 110);
            wPanel传感器校准.Location = Scaled(12, 438);
            wPanel输出方向.Location = Scaled(12, 577);
            wPanel输出方向.Size = new Size(Scaled(304, 345));
            wPanel安全保护.Location = Scaled(12, 922);
            //航线设置
            wPanel航线设置.Controls.Remove(wPanel拍照模式);
            wPanel航线设置.Controls.Remove(wPanel拍照电平);
            wPanel航线设置.Controls.Remove(wPanel热靴开关);
            wPanel航线设置.Controls.Remove(wPanel转弯拍照);
            wPanel航线设置.Controls.Remove(wPanel高程应用);
            wPanel航线设置.Controls.Remove(wProgress拍照间隔);
            // The waypoint operation panel keeps only the upload, clear and download buttons.
            wPanel航点操作面板.Controls.Clear();
            wPanel航点操作面板.Size = new Size(350, 76);
            wPanel航点操作面板.Location = new Point(0, 626);
            wPanel航点操作面板.Controls.Add(btn上传航点);
            wPanel航点操作面板.Controls.Add(btn清除航点);
            wPanel航点操作面板.Controls.Add(btn下载航点);
            wProgress精度因子.Location = new Point(12, 16);
            wProgress精度因子.Visible = true;
            //遥控设置
            wPanel遥控设置.Controls.Clear();
            wPanel遥控设置.Controls.Add(wPanel遥控器设置);
            wPanel遥控设置.Controls.Add(wPanel功能通道);
            wPanel遥控设置.Controls.Add(wPanel遥控PWM显示);
            wPanel遥控设置.Controls.Add(wPanel遥控器校准);
            wPanel功能通道.Location = Scaled(12, 67);
            wPanel遥控PWM显示.Location = Scaled(12, 117);
            wPanel遥控器校准.Location = Scaled(0, 572);
            foreach (var item in wPanel遥控设置.Controls)
            {
                // item1 is used without a null check, so the loop depends on every child being a
                // WPanel. The four panels added above are the only children.
                WPanel item1 = item as WPanel;
                item1.Visible = true;
            }
            // Brings the calibration panel, placed lower on the page at y 572, to the front, so it
            // draws above any sibling that overlaps it.
            wPanel遥控器校准.BringToFront();
            gMapControl.backImgWight = 480;

            // Turns off the Panda3 and FY_M modes in the map control and the route point control.
            gMapControl._isPanda3 = false;
            gMapControl._isFY_M = false;
            pointLineControl航线._isPanda3 = false;
            mFYlinkTrackReplayController = new FYlinkTrackReplayController(_headerByte1, _headerByte2);
            // Returns route planning to its first tab with the new rectangle draw type before
            // FlightRouteInterfaceChange refreshes that page.
            tab航线规划.SelectedIndex = 0;
            _curDrawType = DrawType.DrawRectNew;
            FlightRouteInterfaceChange();
            DataCache.ElevationApplication = 0;
            // K_Items[0] requires the elevation combo to hold at least one item. It matches
            // ElevationApplication being set to 0.
            wcbo高程应用.K_SelectedItem = wcbo高程应用.K_Items[0];

        }


        #endregion

    }
}
