/*
 * Switches the shared main form between two aircraft variants, FY_M and Panda3, by rebuilding the
 * same controls in place. Each loader first resets the route, the home and landing fields and the
 * survey-area list, and empties the map overlays. It then sets the two header bytes, builds fresh
 * FYLinkData objects and a FYlinkTrackReplayController from them, and attaches a single K_AutoLand
 * handler. The rest re-parents, hides, shows and moves panels, and each loader restores much of
 * what the other removed, so either may follow the other. Scaled converts designer coordinates for
 * containers laid out at the form's scale.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FYLink;
using GARTEMEX.UI.KForms;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GMap.NET.WindowsForms.Markers;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.MapProviders;
using GMap.NET.Internals;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KControls.WTabControl;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        #region fy_m 窗体初始化
        private void FrmMain_LoadFY_MFrom()
        {
            Text = "GCS for TELRELIN-M";
            this.Invalidate();

            // The route is cleared through the button handler with null sender and arguments, so
            // that handler has to work without them.
            InitwProgress();
            wcomboxItemInit();

            //初始化清除航线
            btn清除航点_Click(null, null);
            _CurrentSelected = null;

            homeMaker = null;

            // Zeroing both coordinate pairs stops a home or landing point from carrying over from
            // the previously loaded variant.
            txtLat降落点.K_Value = 0;
            txtLng降落点.K_Value = 0;
            txtLat回家点.K_Value = 0;
            txtLng回家点.K_Value = 0;
            
            //清除测区
            wcbo选择测区.K_Items?.Clear();
            // K_Items is cleared with a null-conditional call, so this also works when the combo
            // has never been filled; the list and selection are then dropped entirely.
            _blockModelList.Clear();
            wcbo选择测区.K_Items = null;
            wcbo选择测区.K_SelectedItem = null;

            //清空地图转化marker
            foreach (var overlay in gMapControl.Overlays)
            {
                // Empties every overlay so markers, routes and polygons drawn for the other
                // variant disappear from the map.
                overlay.Clear();
            }

            // The header bytes must be set before the two FYLinkData objects here, and the replay
            // controller further down, are constructed, because each takes them as a constructor
            // argument; reordering would build them with the previous variant's values.
            _headerByte1 = 184;
            _headerByte2 = 185;
            fyLinkDataPlayback = new GARTEMEX.Command.FYLinkData(this._headerByte1);
            fyLinkData = new GARTEMEX.Command.FYLinkData(this._headerByte1);

            //地图一键悬停按钮
            gMapControl.K_AutoLand -= AutoLand;
            // Both handlers are removed before HoldFly is added, so repeated switching leaves one
            // HoldFly subscription instead of stacking handlers or keeping the AutoLand handler
            // from a Panda3 load.
            gMapControl.K_AutoLand -= HoldFly;
            gMapControl.K_AutoLand += HoldFly;

            //隐藏部分信息
            kLabel53.Visible = false;
            lbl消耗电量1.Visible = false;

            kLabel电流.Visible = false;
            _lbl电流.Visible = false;
           
            kLabel预计航程.Visible = false;
            lbl预计航程.Visible = false;
           
            kLabel预计航时.Visible = false;
            _lbl预计航时.Visible = false;

            kLabel油门.Visible = true;
            lbl油门.Visible = true;

            // The throttle pair moves up to y 241, while the Panda3 loader puts it back at (20,
            // 326); the 定位精度 labels are added to the status panel here and removed there.
            kLabel油门.Location = new System.Drawing.Point(192, 241);
            lbl油门.Location = new System.Drawing.Point(260, 241);
            pnl状态图标信息.Controls.Add(kLabel定位精度);
            pnl状态图标信息.Controls.Add(lbl定位精度);

            //地面站控制界面修改
            this.pnl飞行参数.Visible = true;
            // Both loaders call ChangeFY_M; the variant-specific differences come after it.
            this.ChangeFY_M();
            btn打开视频.Visible = false; 
            btn打开视频2.Visible = true;
            btn陀螺仪初始化.Visible = false;
            btn空速计校准.Visible = false;
            
            //低电压警告页面
            wProgress低电压警告.K_DecimalValue = 2;
            // FY_M uses volts: a range from 3.3 to 3.8 in 0.05 steps gives 10 steps, shown with 2
            // decimals and starting at the minimum.
            wProgress低电压警告.K_MaxProgress = 3.8;
            wProgress低电压警告.K_MinProgress = 3.3;
            wProgress低电压警告.K_ValueUnit = "V";
            wProgress低电压警告.K_Progress = 3.3;
            wProgress低电压警告.K_StepValue = 0.05;

            //取消安全保护的丢失RC信号返航和丢失电台信号返航的警告时长 - 安全保护界面
            wPanel安全保护.Controls.Remove(wProgress丢失RC信号返航);
            // The two delay sliders are replaced by label, combo and button pairs; Panda3 does the
            // reverse.
            wPanel安全保护.Controls.Remove(wProgress丢失电台信号返航);
            wPanel安全保护.Controls.Add(lbl丢失电台信号返航);
            wPanel安全保护.Controls.Add(wcbo丢失电台信号返航);
            wPanel安全保护.Controls.Add(btn丢失电台信号返航);
            wPanel安全保护.Controls.Add(lbl丢失遥控器信号返航);
            wPanel安全保护.Controls.Add(wcbo丢失遥控器信号返航);
            wPanel安全保护.Controls.Add(btn丢失遥控器信号返航);

            this.panel5.Visible = false;
            this.panel6.Visible = false;
            this.pnl飞行模式.Visible = false;
            this.pnl相机型号.Visible = false;
            lbl拍照间距.Visible = false;
            lbl拍照面积.Visible = false;
            kLabel28.Visible = false;
            kLabel25.Visible = false;

            this.panel平均海拔.Visible = true;
            this.pnl降落点.Visible = false;
            this.pnl回家点.Visible = true;
            
            tabItem2.Checked = false;
            // Removes the test buttons and tabItem1, so the home/landing tab keeps only tabItem2,
            // which is left unchecked.
            tabPage回家降落点.Controls.Remove(line2);
            tabPage回家降落点.Controls.Remove(btn拍摄测试);
            tabPage回家降落点.Controls.Remove(btn开伞测试);
            tab回家降落点.Items.Remove(tabItem1);
            tabPage日志文件.Controls.Remove(btn下载POS);
            // With 下载POS removed, the refresh button takes the full 310 width. Panda3 shrinks it
            // to 145 and puts 下载POS beside it.
            btn刷新列表.Size = new System.Drawing.Size(310, 36);

            this.txt设置盘旋半径.K_Value = 120;
            this.txt设置目标速度.K_Value = 65;
            InitAirLineParams();

            // The panel is cleared and refilled, so the child set is exactly this list; 起降设置 is
            // left out for FY_M.
            wPanel飞行控制.Controls.Clear();
            wPanel飞行控制.Controls.Add(wPanel机型选择);    
            wPanel飞行控制.Controls.Add(wPanel安装方向);    
            wPanel飞行控制.Controls.Add(wPanelPID调节);     
            wPanel飞行控制.Controls.Add(wPanel传感器校准);   
            wPanel飞行控制.Controls.Add(wPanel输出方向);    
            wPanel飞行控制.Controls.Add(wPanel安全保护);    


            #region 遥控页面飞机相关控件
            wPanel输出方向.Controls.Remove(wPanel输出通道7);
            wPanel输出方向.Controls.Remove(wPanel输出通道8);

            // Panels stack top to bottom at 8, 57, 110, 438 and 577 designer pixels, each passed
            // through Scaled.
            wPanel机型选择.Location = Scaled(12, 8);
            wPanel安装方向.Location = Scaled(12, 57);
            wPanelPID调节.Location = Scaled(12, 110);
            wPanel传感器校准.Location = Scaled(12, 438);
            wPanel输出方向.Location = Scaled(12, 577);
            // A height of 345 starting at 577 ends at 922, which is exactly where 安全保护 starts.
            wPanel输出方向.Size = new System.Drawing.Size(Scaled(304, 345));
            wPanel安全保护.Location = Scaled(12, 922);
            #endregion
            

            #region 航线界面飞机相关控件
            wPanel航线设置.Controls.Remove(wPanel拍照模式); 
            wPanel航线设置.Controls.Remove(wPanel拍照电平);
            wPanel航线设置.Controls.Remove(wPanel热靴开关);
            wPanel航线设置.Controls.Remove(wPanel转弯拍照);
            wPanel航线设置.Controls.Remove(wPanel高程应用);
            wPanel航线设置.Controls.Remove(wProgress拍照间隔);

            // Top 626 plus height 76 ends at 702, the same bottom edge as the Panda3 layout (582 +
            // 120), which has more buttons.
            wPanel航点操作面板.Controls.Clear();
            wPanel航点操作面板.Size = new System.Drawing.Size(350, 76);
            wPanel航点操作面板.Location = new System.Drawing.Point(0, 626); 
            wPanel航点操作面板.Controls.Add(btn上传航点);
            wPanel航点操作面板.Controls.Add(btn清除航点);
            wPanel航点操作面板.Controls.Add(btn下载航点);
        
            // With the photo panels removed, 精度因子 moves to the top of 航线设置; these are unscaled
            // Points, unlike the Scaled positions above.
            wProgress精度因子.Location = new System.Drawing.Point(12, 16);
            wProgress精度因子.Visible = true;
            #endregion

            #region 遥控飞个性化界面处理
            wPanel遥控设置.Controls.Clear();
            wPanel遥控设置.Controls.Add(wPanel遥控器设置);
            wPanel遥控设置.Controls.Add(wPanel功能通道);
            wPanel遥控设置.Controls.Add(wPanel遥控PWM显示);
            wPanel遥控设置.Controls.Add(wPanel遥控器校准);

            wPanel功能通道.Location = Scaled(12, 67);
            wPanel遥控PWM显示.Location = Scaled(12, 117);
            wPanel遥控器校准.Location = Scaled(0, 572);
            // Every child re-added to 遥控设置 is made visible, because Panda3 may have hidden or
            // replaced some of them.
            foreach (var item in wPanel遥控设置.Controls)
            {
                WPanel wP = item as WPanel;
                wP.Visible = true;
            }

            //是控制器前置
            wPanel遥控器校准.BringToFront();
            #endregion

            gMapControl.backImgWight = 800;
            // The two map flags are set as a mutually exclusive pair; the Panda3 loader sets them
            // the opposite way.
            gMapControl._isPanda3 = false; 
            gMapControl._isFY_M = true; 

            //设置文本
            gMapControl.TextEmergencyUmbrella = GARTEMEX.UI.LanguageHelper.GetText("T50799", Global.CurrentLanguage.Logogram, "紧急停止X3");

            pointLineControl航线._isPanda3 = false;

            // A new replay controller is built from the FY_M header bytes set above.
            mFYlinkTrackReplayController = new FYlinkTrackReplayController(_headerByte1, _headerByte2);

            tab航线规划.SelectedIndex = 0;
            _curDrawType = DrawType.DrawRectNew;
            // FlightRouteInterfaceChange runs only after the first planning tab and rectangle draw
            // mode are selected, so it sees that state.
            FlightRouteInterfaceChange();
            DataCache.ElevationApplication = 0;
            // Keeps the elevation combo in step with the cache value just reset to 0 by selecting
            // its first entry.
            wcbo高程应用.K_SelectedItem = wcbo高程应用.K_Items[0];
        }
        #endregion

        /// <summary>Turns designer pixels (6×12 AutoScaleDimensions) into the form's scale, as AutoScale scaled the designer's controls.</summary>
        private Point Scaled(int x, int y)
        {
            // Width and Height are floats, so the arithmetic is done in float before rounding.
            // Example: at 12×24 dimensions, Scaled(12, 57) gives (12·12/6, 57·24/12) = (24, 114);
            // at 6×12 it returns the input unchanged.
            return Point.Round(new PointF(x * CurrentAutoScaleDimensions.Width / 6, y * CurrentAutoScaleDimensions.Height / 12));
        }

        #region panda3 窗体初始化
        private void FrmMain_LoadPanda3From()
        {
            Text = "GCS for PANDA3";
            kLabel53.Visible = true;
            lbl消耗电量1.Visible = true;
        
            kLabel电流.Visible = true;
            _lbl电流.Visible = true;
            kLabel预计航程.Visible = true;
            lbl预计航程.Visible = true;
            kLabel预计航时.Visible = true;
            _lbl预计航时.Visible = true;

            // Restores the throttle pair to (20, 326) and takes the 定位精度 labels back out of the
            // status panel.
            kLabel油门.Location = new System.Drawing.Point(20, 326);
            lbl油门.Location = new System.Drawing.Point(88, 326);
            pnl状态图标信息.Controls.Remove(kLabel定位精度);
            pnl状态图标信息.Controls.Remove(lbl定位精度);

            //地面站控制界面修改
            this.pnl飞行参数.Visible = true;
            this.ChangeFY_M();
            btn上传返航点.K_Text = "上传返航点";
            btn打开视频.Visible = true;
            btn打开视频2.Visible = false;
            btn陀螺仪初始化.Visible = true;
            btn空速计校准.Visible = true;
            
            //低电压警告页面
            wProgress低电压警告.K_DecimalValue = 0;
            // Panda3 uses percent: whole-number steps from 12 to 40, starting at 20.
            wProgress低电压警告.K_MaxProgress = 40;
            wProgress低电压警告.K_MinProgress = 12;
            wProgress低电压警告.K_ValueUnit = "%";
            wProgress低电压警告.K_Progress = 20;
            wProgress低电压警告.K_StepValue = 1;

            //恢复安全保护的丢失RC信号返航和丢失电台信号返航的警告时长 - 安全保护界面
            wPanel安全保护.Controls.Add(wProgress丢失RC信号返航);
            wPanel安全保护.Controls.Add(wProgress丢失电台信号返航);
            wPanel安全保护.Controls.Remove(lbl丢失电台信号返航);
            wPanel安全保护.Controls.Remove(wcbo丢失电台信号返航);
            wPanel安全保护.Controls.Remove(btn丢失电台信号返航);
            wPanel安全保护.Controls.Remove(lbl丢失遥控器信号返航);
            wPanel安全保护.Controls.Remove(wcbo丢失遥控器信号返航);
            wPanel安全保护.Controls.Remove(btn丢失遥控器信号返航);

            // Unlike the FY_M loader, the Panda3 loader changes visibility and safety-panel
            // controls before the reset steps; the resets themselves are the same.
            Invalidate();
            InitwProgress();
            wcomboxItemInit();

            //初始化清除航线
            btn清除航点_Click(null, null);
            _CurrentSelected = null;

            homeMaker = null;

            txtLat降落点.K_Value = 0;
            txtLng降落点.K_Value = 0;
            txtLat回家点.K_Value = 0;
            txtLng回家点.K_Value = 0;

            //清除测区
            wcbo选择测区.K_Items?.Clear();
            _blockModelList.Clear();
            wcbo选择测区.K_Items = null;
            wcbo选择测区.K_SelectedItem = null;

            //清空地图转化marker
            foreach (var overlay in gMapControl.Overlays)
            {
                overlay.Clear();
            }

            _headerByte1 = 166;//0XA6
            _headerByte2 = 167;//0XA7
            fyLinkDataPlayback = new GARTEMEX.Command.FYLinkData(this._headerByte1);
            fyLinkData = new GARTEMEX.Command.FYLinkData(this._headerByte1);
           
            //绑定一键返航事件
            gMapControl.K_AutoLand -= HoldFly;
            gMapControl.K_AutoLand -= AutoLand;
            gMapControl.K_AutoLand += AutoLand;

            //重新加载信息
            panel3.Visible = true;
            panel平均海拔.Visible = true;
            panel5.Visible = true;
            panel6.Visible = true;
            pnl飞行模式.Visible = true;
            pnl相机型号.Visible = true;
            lbl拍照间距.Visible = true;
            lbl拍照面积.Visible = true;
            kLabel28.Visible = true;
            kLabel25.Visible = true;

            // The tab items are cleared before both are re-added, so repeated loads never
            // duplicate them; tabItem1 becomes the checked tab.
            tab回家降落点.Items.Clear();
            tab回家降落点.Items.Add(tabItem1);
            tab回家降落点.Items.Add(tabItem2);
            pnl降落点.Visible = true;
            tabItem1.Checked = true;
            tabItem2.Checked = false;

            kLabel48.Visible = true;
            wProgress开伞高度.Visible = true;
            wProgress倾转高度.Visible = false;
            // These set the lower limits on the landing-distance, landing-height and chute-height
            // sliders for this variant.
            wProgress降落距离.K_MinProgress = 60;
            wProgress降落高度.K_MinProgress = 0;
            wProgress开伞高度.K_MinProgress = 0;
            btn选择回家点.Visible = false;

            wcbo盘旋方向.Visible = true;
            //加载TabPage回家_降落点_选择回家点
            pnl降落点.Controls.Remove(btn选择回家点);
            tabPage回家降落点.Controls.Add(line2);
            tabPage回家降落点.Controls.Add(btn拍摄测试);
            tabPage回家降落点.Controls.Add(btn开伞测试);
            pnl降落点.Controls.Add(wcbo盘旋方向);
            pnl降落点.Controls.Add(kLabel48);
            pnl降落点.Controls.Add(wProgress开伞高度);
            pnl降落点.Controls.Remove(wProgress倾转高度);
            pnl降落点.Invalidate();

            wcomboxItemInit();

            //调整拍照测试按钮位置
            btn拍摄测试.Bounds = new Rectangle(btn开伞测试.Right + btn开伞测试.Left, btn开伞测试.Top, btn开伞测试.Width, btn开伞测试.Height);
            btn紧急开伞.Name = "btn紧急开伞";

            //对一键停止进行设置文本
            gMapControl.TextEmergencyUmbrella = GARTEMEX.UI.LanguageHelper.GetText("T506", Global.CurrentLanguage.Logogram, "紧急开伞X3");

            


            this.txt设置盘旋半径.K_Value = 120;
            this.txt设置目标速度.K_Value = 65;
            InitAirLineParams();

            //日志文件
            tabPage日志文件.Controls.Add(btn下载POS);
            btn刷新列表.Size = new System.Drawing.Size(145, 36);
            // The refresh button is 145 wide, so an offset of 165 leaves a 20-pixel gap before
            // 下载POS.
            btn下载POS.Location = new System.Drawing.Point(btn刷新列表.Location.X + 165, btn刷新列表.Location.Y);

            #region panda3遥控器界面加载
            wPanel飞行控制.Controls.Clear();
            wPanel飞行控制.Controls.Add(wPanel机型选择);
            wPanel飞行控制.Controls.Add(wPanel安装方向);
            wPanel飞行控制.Controls.Add(wPanelPID调节);
            wPanel飞行控制.Controls.Add(wPanel传感器校准);
            wPanel飞行控制.Controls.Add(wPanel起降设置);
            wPanel飞行控制.Controls.Add(wPanel输出方向);
            wPanel飞行控制.Controls.Add(wPanel安全保护);

            #region 遥控页面飞机相关控件
            wPanel机型选择.Location = Scaled(12, 8);
            wPanel安装方向.Location = Scaled(12, 57);
            wPanelPID调节.Location = Scaled(12, 110);
            wPanel传感器校准.Location = Scaled(12, 438);
            // The stack continues from 577: 起降设置 is 297 high and ends at 874, where 输出方向 begins;
            // 874 plus 431 reaches 1305, where 安全保护 begins.
            wPanel起降设置.Location = Scaled(12, 577);
            wPanel输出方向.Size = new System.Drawing.Size(Scaled(304, 431));
            // Channels 7 and 8 return here, which is why 输出方向 is 431 high rather than FY_M's 345,
            // 86 pixels more.
            wPanel输出方向.Controls.Add(wPanel输出通道7);
            wPanel输出方向.Controls.Add(wPanel输出通道8);
            wPanel输出方向.Location = Scaled(12, 874);
            wPanel安全保护.Location = Scaled(12, 1305);
            foreach (var item in wPanel飞行控制.Controls)
            {
                WPanel wP = item as WPanel;
                wP.Visible = true;
            }
            #endregion

            #region 航线界面飞机相关控件
            // Cleared and refilled with all photo-related panels, which sit at fixed unscaled y
            // offsets about 49 pixels apart.
            wPanel航线设置.Controls.Clear();
            wPanel航线设置.Controls.Add(wPanel转弯拍照);
            wPanel航线设置.Controls.Add(wPanel拍照模式);
            wPanel航线设置.Controls.Add(wPanel拍照电平);
            wPanel航线设置.Controls.Add(wPanel热靴开关);
            wPanel航线设置.Controls.Add(wPanel高程应用);
            wPanel航线设置.Controls.Add(wProgress拍照间隔);
            wPanel航线设置.Controls.Add(wProgress精度因子);

            wPanel转弯拍照.Location = new System.Drawing.Point(12, 18);
            wPanel拍照模式.Location = new System.Drawing.Point(12, 67);
            wPanel拍照电平.Location = new System.Drawing.Point(12, 116);
            wPanel热靴开关.Location = new System.Drawing.Point(12, 165);
            wPanel高程应用.Location = new System.Drawing.Point(12, 215);
            wProgress拍照间隔.Location = new System.Drawing.Point(12, 264);
            wProgress精度因子.Location = new System.Drawing.Point(12, 344);
            wPanel转弯拍照.Visible = true;
            wPanel拍照模式.Visible = true;
            wPanel拍照电平.Visible = true;
            wPanel热靴开关.Visible = true;
            wPanel高程应用.Visible = true;
            wProgress拍照间隔.Visible = true;
            wProgress精度因子.Visible = true;

            // Six buttons need the taller 120 panel. Moving the top up to 582 keeps the bottom
            // edge at 702.
            wPanel航点操作面板.Controls.Clear();
            wPanel航点操作面板.Location = new System.Drawing.Point(0, 582);
            wPanel航点操作面板.Size = new System.Drawing.Size(350, 120);
            wPanel航点操作面板.Controls.Add(btn上传航点);
            wPanel航点操作面板.Controls.Add(btn保存航点);
            wPanel航点操作面板.Controls.Add(btn载入航点);
            wPanel航点操作面板.Controls.Add(btn查看航点);
            wPanel航点操作面板.Controls.Add(btn清除航点);
            wPanel航点操作面板.Controls.Add(btn下载航点);
            // Makes each button re-added to the operation panel visible.
            foreach (var item in wPanel航点操作面板.Controls)
            {
                KButtonPicture k = item as KButtonPicture;
                k.Visible = true;
             }
            #endregion

            #region 起降设置
         
            wPanel起降设置.Controls.Add(wPanel起飞方式);         
            wPanel起降设置.Controls.Add(wPanel降落方式);          
            wPanel起降设置.Controls.Add(wProgress起飞攻角);          

            wPanel起降设置.Location = Scaled(12, 577);
            // This size, together with the position repeated above, produces the 874 boundary used
            // by 输出方向.
            wPanel起降设置.Size = new System.Drawing.Size(Scaled(304, 297));

            wProgress起飞高度.Location = Scaled(0, 217);
            #endregion

            #region panda3遥控器界面处理
            // Inserting 开伞通道 at 116 pushes the PWM display from 117 down to 166.
            wPanel遥控设置.Controls.Clear();
            wPanel遥控设置.Controls.Add(wPanel遥控器设置);
            wPanel遥控设置.Controls.Add(wPanel功能通道);
            wPanel遥控设置.Controls.Add(wPanel开伞通道);              
            wPanel遥控设置.Controls.Add(wPanel遥控PWM显示);
            wPanel遥控设置.Controls.Add(wPanel遥控器校准);

            wPanel功能通道.Location = Scaled(12, 67);
            wPanel开伞通道.Location = Scaled(12, 116);
            wPanel遥控PWM显示.Location = Scaled(12, 166);
            wPanel遥控器校准.Location = Scaled(0, 571);
            foreach (var item in wPanel遥控设置.Controls)
            {
                WPanel wP = item as WPanel;
                wP.Visible = true;
            }
            //是控制器前置
            wPanel遥控器校准.BringToFront();
            #endregion

            //默认进行拍照
            DataCache.TakePhotos = 1;
            // The hot-shoe combo shows its first entry alongside the cache values, which default
            // to taking photos with PosTrigger at 0.
            wcbo热靴开关.K_SelectedItem = wcbo热靴开关.K_Items[0];
            DataCache.PosTrigger = 0;
            gMapControl.backImgWight = 800;

            
            // These flags are the reverse of the FY_M setting.
            gMapControl._isPanda3 = true; 
            gMapControl._isFY_M = false; 

            pointLineControl航线._isPanda3 = true;

            // The replay controller is rebuilt from the Panda3 header bytes set earlier in this
            // method.
            mFYlinkTrackReplayController = new FYlinkTrackReplayController(_headerByte1, _headerByte2);


            #endregion

            tab航线规划.SelectedIndex = 0;
            _curDrawType = DrawType.DrawRectNew;
            FlightRouteInterfaceChange();
        }
        #endregion
    }
}
