/*
 * Switches the main form between its menu pages and recalculates survey-route parameters from the
 * chosen camera and the height and overlap controls. A checked radio button sets CurrrentMenuPage,
 * and its setter calls changeMenuPage. changeMenuPage picks the tab, sets the map drawing mode,
 * shows or hides the map overlays, and swaps the web browser and the map control in panelMap.
 * Camera and parameter changes flow through GetCameraParam into Calculate, which updates line and
 * photo spacing, then into ReDrawAirLineEx and CalcPlanDataEx, which collect the current shape's
 * points for CalcPlanData. The handlers share form fields such as _curDrawType, _CurrentSelected,
 * _AirLineDistance and the overlays, and many of them log exceptions through LogError instead of
 * letting them escape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using FYLink;
using GARTEMEX.UI.KControls;
using GARTEMEX.Command;
using System.Drawing.Imaging;
using System.Threading;
using GARTEMEX.Command.DataCache;
using GMap.Utilities;
using GMap.NET;
using GMap.NET.WindowsForms;
using System.Text.RegularExpressions;
using GARTEMEX.Download;
using System.Windows.Forms.VisualStyles;
using System.IO.Compression;
using GARTEMEX.ChildForms;
using GARTEMEX.Common;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Web;
using GARTEMEX.Controller;
using GARTEMEX.UI.KForms;
using GARTEMEX.UI;


namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        #region 展开缩小折叠面板
        /// <summary>
        /// Re-expands the panels recorded in _listHideKPanelBox, plus _curExpandKPanelAirLineUC
        /// when it is set, and then empties the record so the next call starts fresh. The object
        /// parameter is never read.
        /// </summary>
        private void ExpandPanel(object obj)
        {
            try
            {
                // The list itself is the lock object, so code that locks the same list while
                // recording panels cannot interleave with the expand-and-clear below.
                lock (_listHideKPanelBox)
                {
                    // With nothing recorded there is nothing to restore, and returning here also
                    // skips the half-second wait.
                    if (_listHideKPanelBox == null || _listHideKPanelBox.Count <= 0)
                        return;
                    Thread.Sleep(500);
                    // Panel properties are changed on the UI thread through Invoke. Invoke waits
                    // until the delegate has run, so the Clear after it cannot overlap the loop
                    // that reads the list.
                    this.Invoke((MethodInvoker)(() =>
                    {
                        foreach (KPanelBox v in _listHideKPanelBox)
                        {
                            // Only collapsed panels are changed; panels already open are left
                            // alone.
                            if (v.K_IsExpand == false)
                                v.K_IsExpand = true;
                        }
                        if (_curExpandKPanelAirLineUC != null)
                        {
                            _curExpandKPanelAirLineUC.K_IsExpand = true;
                        }
                    }));
                    _listHideKPanelBox.Clear();
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

        #region 隐藏参数框架按钮
        /// <summary>
        /// 隐藏参数按钮 MOUSE DOWN
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic隐藏参数框架_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // The pressed image depends on whether the parameter frame is currently shown, so
                // the button keeps a separate look for each of its two states; MouseUp below
                // restores the matching normal image by the same test.
                if (pnl参数框架.Visible)
                {
                    pic隐藏参数框架.BackgroundImage = Properties.Resources.隐藏按钮_按下2;
                }
                else
                {
                    pic隐藏参数框架.BackgroundImage = Properties.Resources.隐藏按钮_按下1;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 隐藏参数按钮 MOUSE UP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pic隐藏参数框架_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                if (pnl参数框架.Visible)
                {
                    pic隐藏参数框架.BackgroundImage = Properties.Resources.隐藏按钮_正常2;
                }
                else
                {
                    pic隐藏参数框架.BackgroundImage = Properties.Resources.隐藏按钮_正常1;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

        #region 当前菜单页
        /// <summary>
        /// 鼠标移到此处
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tabPage飞行信息_MouseEnter(object sender, EventArgs e)
        {
            CheckCursor();
        }

        /// <summary>
        /// Index of the selected menu page; changeMenuPage handles 0 to 7, and page 0 shows the
        /// home-page browser instead of the map.
        /// </summary>
        private int _currrentMenuPage = 0;
        /// <summary>
        /// 当前菜单页
        /// </summary>
        public int CurrrentMenuPage
        {
            get
            {
                return _currrentMenuPage;
            }
            set
            {
                // Only a real change calls changeMenuPage, so assigning the current page again
                // does nothing here.
                if (_currrentMenuPage != value)
                {
                    _currrentMenuPage = value;
                    changeMenuPage(_currrentMenuPage);
                }
            }
        }

        /// <summary>
        /// 菜单页 改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rbtn参数0_CheckedChanged(object sender, EventArgs e)
        {
            // The sender is taken to be a KRadioPicture. Unchecking also fires this handler, but
            // only the newly checked button acts.
            KRadioPicture rbtn = sender as KRadioPicture;
            if (rbtn.Checked == true)
            {
                // Removes every character other than digits and dots, so a name such as rbtn参数4
                // becomes 4. The trailing number in the button name is the page index.
                string _name = Regex.Replace(rbtn.Name, @"[^\d.\d]", "");
                if (Regex.IsMatch(_name, @"^[+-]?\d*[.]?\d*$"))
                {//判断是否是数字
                    int _temp = 0;
                    // An empty result also matches the pattern; TryParse then leaves _temp at 0,
                    // which selects page 0.
                    int.TryParse(_name, out _temp);
                    CurrrentMenuPage = _temp;
                    // The setter switches pages only when the value changes, so this explicit call
                    // makes reselecting the current page apply its settings again.
                    changeMenuPage(CurrrentMenuPage);
                }
            }
        }

        /// <summary>
        /// 菜单页 改变
        /// </summary>
        /// <param name="_currrentMenuPage"></param>
        private void changeMenuPage(int _currrentMenuPage)
        {
            // Each case selects the page's tab and sets the drawing mode, overlay visibility,
            // map-download mode and direction control. The code after the switch then chooses
            // between the browser and the map.
            switch (_currrentMenuPage)
            {
                // Page 0 reloads the link parameter list and leaves the drawing mode and overlays
                // as they were.
                case 0:
                    tabControl参数.SelectedTab = tabPage连接面板;
                    IsDownloadMapMode(false);
                    FYLinkData.readlogmode = false;
                    getLinkParamList();
                    IsCanUseDirection(false);
                    break;
                // Pages 1 and 3 to 7 hide the three planning overlays and the airway and show the
                // waypoint layers. They differ in draw type, in whether the fall point can be
                // dragged and in map-download mode, and page 1 is the only one that enables
                // direction control.
                case 1:
                    tabControl参数.SelectedTab = tabPage飞行信息;
                    _curDrawType = DrawType.None;
                    canMoveFallPoint = false;
                    overlay.IsVisibile = false;
                    overlay2.IsVisibile = false;
                    overlay3.IsVisibile = false;
                    airway.IsVisibile = false;
                    waypoint.IsVisibile = true;
                    overlayWayPointBadLine.IsVisibile = true;
                    IsDownloadMapMode(false);
                    IsCanUseDirection(true);
                    FYLinkData.readlogmode = false;
                    break;
                // The route-planning page adds the planning overlays and the airway back through
                // GMapOverlaysOperate instead of only making them visible. It also clears
                // IsComplete on the selected zonal model.
                case 2:
                    IsCanUseDirection(false);
                    _curDrawType =  DrawType.DrawRectNew;
                    canMoveFallPoint = false;
                    if (_CurrentSelected != null && _CurrentSelected.Zonalmodel != null) _CurrentSelected.Zonalmodel.IsComplete = false;
                    waypoint.IsVisibile = false;
                    overlayWayPointBadLine.IsVisibile = false;
                    GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlay);
                    GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlay2);
                    GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlay3);
                    GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, airway);
                    // A selected area keeps its own draw type, which overrides the DrawRectNew
                    // default set above. With no selection, the page starts drawing a new
                    // rectangle.
                    if (_CurrentSelected != null)
                    {
                        _curDrawType = _CurrentSelected._curDrawType;
                    }
                    tabControl参数.SelectedTab = tabPage航线规划;
                    IsDownloadMapMode(false);
                    FYLinkData.readlogmode = false;
                    break;
                case 3:
                    tabControl参数.SelectedTab = tabPage航线;
                    _curDrawType = DrawType.DrawWaypoint;
                    canMoveFallPoint = false;
                    overlay.IsVisibile = false;
                    overlay2.IsVisibile = false;
                    overlay3.IsVisibile = false;
                    airway.IsVisibile = false;
                    waypoint.IsVisibile = true;
                    overlayWayPointBadLine.IsVisibile = true;
                    IsDownloadMapMode(false);
                    IsCanUseDirection(false);
                    FYLinkData.readlogmode = false;
                    break;
                // Page 4 is the only page that lets the fall point be moved on the map.
                case 4:
                    tabControl参数.SelectedTab = tabPage回家降落点;
                    _curDrawType = DrawType.DrawFallPoint;
                    canMoveFallPoint = true;
                    overlay.IsVisibile = false;
                    overlay2.IsVisibile = false;
                    overlay3.IsVisibile = false;
                    airway.IsVisibile = false;
                    waypoint.IsVisibile = true;
                    overlayWayPointBadLine.IsVisibile = true;
                    IsDownloadMapMode(false);
                    IsCanUseDirection(false);
                    FYLinkData.readlogmode = false;
                    break;
                // Unlike the other cases, page 5 leaves FYLinkData.readlogmode as it was.
                case 5:
                    tabControl参数.SelectedTab = tabPage回放Ex;
                    _curDrawType = DrawType.None;
                    canMoveFallPoint = false;
                    overlay.IsVisibile = false;
                    overlay2.IsVisibile = false;
                    overlay3.IsVisibile = false;
                    airway.IsVisibile = false;
                    waypoint.IsVisibile = true;
                    overlayWayPointBadLine.IsVisibile = true;
                    IsDownloadMapMode(false);
                    IsCanUseDirection(false);
                    break;
                case 6:
                    tabControl参数.SelectedTab = tabPage系统设置;
                    _curDrawType = DrawType.None;
                    canMoveFallPoint = false;
                    overlay.IsVisibile = false;
                    overlay2.IsVisibile = false;
                    overlay3.IsVisibile = false;
                    airway.IsVisibile = false;
                    waypoint.IsVisibile = true;
                    overlayWayPointBadLine.IsVisibile = true;
                    IsDownloadMapMode(false);
                    IsCanUseDirection(false);
                    FYLinkData.readlogmode = false;
                    break;
                // Page 7 is the only page that turns map-download mode on.
                case 7:
                    tabControl参数.SelectedTab = tabPage地图;
                    _curDrawType = DrawType.None;
                    canMoveFallPoint = false;
                    overlay.IsVisibile = false;
                    overlay2.IsVisibile = false;
                    overlay3.IsVisibile = false;
                    airway.IsVisibile = false;
                    waypoint.IsVisibile = true;
                    overlayWayPointBadLine.IsVisibile = true;
                    IsDownloadMapMode(true);
                    IsCanUseDirection(false);
                    FYLinkData.readlogmode = false;
                    break;
            }
            // Page 0 puts the home-page browser in panelMap, and every other page puts the map
            // control there. The Contains checks keep a control from being added twice or removed
            // when it is absent.
            if (_currrentMenuPage == 0)
            {
                if (!panelMap.Controls.Contains(homePageBrowser))
                {
                    panelMap.Controls.Add(homePageBrowser);
                }
                if (panelMap.Controls.Contains(gMapControl))
                {
                    panelMap.Controls.Remove(gMapControl);
                }
            }
            else
            {
                if (!panelMap.Controls.Contains(gMapControl))
                {
                    panelMap.Controls.Add(gMapControl);
                }
                if (panelMap.Controls.Contains(homePageBrowser))
                {
                    panelMap.Controls.Remove(homePageBrowser);
                    // When the browser is taken off screen, its address is reset by language: one
                    // address for language ID 0 and another for every other language. It then
                    // loads that address again when page 0 brings it back.
                    if (Global.CurrentLanguage.ID == 0) { homePageBrowser.Url = new Uri("http://cn.flight-vendor.example", UriKind.Absolute); }
                    else { homePageBrowser.Url = new Uri("http://www.flight-vendor.example", UriKind.Absolute); }
                }
            }
        }

        private void rbtn参数3_CheckedChanged(object sender, EventArgs e)
        {
            // Selects tab 3 directly on every check change of this button, whether checked or
            // unchecked, without going through CurrrentMenuPage.
            tabControl参数.SelectedIndex = 3;
        }

        /// <summary>
        /// 自动起飞辅助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn1TakeoffGuide_Click(object sender, EventArgs e)
        {
            try
            {
                // Each flight-controller mode opens its own takeoff guide form, and two of the
                // modes share _FrmGuideTakeoff_51AP. A form is created only when it is missing or
                // disposed, so repeated clicks bring back the same window, restored if it was
                // minimized.
                if (FYMode.Equals("PANDA3-VT"))
                {
                    if (_FrmGuideTakeoff_VT == null || _FrmGuideTakeoff_VT.IsDisposed)
                    {
                        _FrmGuideTakeoff_VT = new ChildForms.FrmGuideTakeoff_VT(this, false);
                    }
                    if (_FrmGuideTakeoff_VT.WindowState == FormWindowState.Minimized)
                    {
                        _FrmGuideTakeoff_VT.WindowState = FormWindowState.Normal;
                    }
                    _FrmGuideTakeoff_VT.Show();
                }
                else if (FYMode.Equals("PANDA3"))
                {//飞控
                    if (_FrmGuideTakeoff == null || _FrmGuideTakeoff.IsDisposed)
                    {
                        _FrmGuideTakeoff = new ChildForms.FrmGuideTakeoff(this, false);
                    }
                    if (_FrmGuideTakeoff.WindowState == FormWindowState.Minimized)
                    {
                        _FrmGuideTakeoff.WindowState = FormWindowState.Normal;
                    }
                    _FrmGuideTakeoff.Show();
                }
                else if (FYMode.Equals("51AP"))
                {
                    if (_FrmGuideTakeoff_51AP == null || _FrmGuideTakeoff_51AP.IsDisposed)
                    {
                        _FrmGuideTakeoff_51AP = new ChildForms.FrmGuideTakeoff_51AP(this, false);
                    }
                    if (_FrmGuideTakeoff_51AP.WindowState == FormWindowState.Minimized)
                    {
                        _FrmGuideTakeoff_51AP.WindowState = FormWindowState.Normal;
                    }
                    _FrmGuideTakeoff_51AP.Show();
                }
                else if (FYMode.Equals("FY_M"))
                {
                    if (_FrmGuideTakeoff_51AP == null || _FrmGuideTakeoff_51AP.IsDisposed)
                    {
                        _FrmGuideTakeoff_51AP = new ChildForms.FrmGuideTakeoff_51AP(this, false);
                    }
                    if (_FrmGuideTakeoff_51AP.WindowState == FormWindowState.Minimized)
                    {
                        _FrmGuideTakeoff_51AP.WindowState = FormWindowState.Normal;
                    }
                    _FrmGuideTakeoff_51AP.Show();
                }
                // The flight-command buttons are disabled after the click even when FYMode matches
                // none of the branches and no form opens.
                MapButtonState(false);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Enables or disables the five flight-command buttons together: takeoff, route flight,
        /// landing, return and emergency parachute.
        /// </summary>
        public void MapButtonState(bool state)
        {
            try
            {
                btn自动起飞.Enabled = state;
                btn航线飞行.Enabled = state;
                btn自动降落.Enabled = state;
                btn返航.Enabled = state;
                btn紧急开伞.Enabled = state;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 空速初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn空速初始化_Click(object sender, EventArgs e)
        {
            try
            {
                // The command is queued only after CheckSpeedAndAirPressureHeight passes; a false
                // result ends the click with nothing sent.
                if (!CheckSpeedAndAirPressureHeight(true))
                {
                    return;
                }
                string _msg = LanguageHelper.GetText("T876", Global.CurrentLanguage.Logogram, "空速初始化");
                // The command is queued through SPManage rather than sent directly, with the
                // localized label as its message text.
                SPManage.AddCMDToQueue(null, 157, 1, _msg);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 陀螺仪初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn陀螺仪初始化_Click(object sender, EventArgs e)
        {
            try
            {
                // SPManage builds and sends the gyroscope command; this handler only forwards the
                // click and logs failures.
                SPManage.Cmd陀螺仪初始化();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 拍摄测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn拍摄测试_Click(object sender, EventArgs e)
        {
            try
            {
                // The test packet is sent only when the serial port exists and is open. Otherwise
                // the user is asked to connect the flight controller first.
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                    return;
                }
                // Builds a COMMAND_LONG packet with the DIGICAM_CONTROL command and sends it at
                // once, then shows the test hint.
                SendFYLinkData(fyLinkData.generatePacket(FYLink.MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.DIGICAM_CONTROL, 0, 0, 0, 0, 1, 0, 1)));
                ShowOperateHint(LanguageHelper.GetText("T870", Global.CurrentLanguage.Logogram, "拍摄测试"), false);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 开伞测试
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn开伞测试_Click(object sender, EventArgs e)
        {
            try
            {
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), false);
                    return;
                }
                // The port check comes first, so a missing connection reports the connect hint
                // before the speed and pressure-height check runs.
                if (!CheckSpeedAndAirPressureHeight(true))
                {
                    return;
                }
                SendFYLinkData(fyLinkData.generatePacket(FYLink.MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.OPENUMBRELLA, 0, 0, 0, 0, 0, 0, 0)));
                ShowOperateHint(LanguageHelper.GetText("T869", Global.CurrentLanguage.Logogram, "开伞测试"), false);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 读取增益参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn读取增益控制_Click(object sender, EventArgs e)
        {
            try
            {
                SPManage.Cmd读取增益控制();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 写入增益参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn设置增益控制_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes the aileron, elevator, throttle and rudder gain boxes to SPManage in that
                // order.
                SPManage.Cmd设置增益控制(txt增益副翼.K_Value, txt增益升降.K_Value, txt增益油门.K_Value, txt增益方向.K_Value);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

        #region 规划按钮
        /// <summary>
        /// 选择矩形规划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn矩形规划_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 选择带状规划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn带状规划_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 选择多边形规划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn多边形规划_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 清除航线
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn清除航线_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing is refused while the reported custom mode is MISSION_MODE. The user
                // gets an info dialog and nothing is reset.
                if (fyLinkData.HBcustom_mode == fyLinkData.MISSION_MODE)
                {
                    string _msg = LanguageHelper.GetText("T241", Global.CurrentLanguage.Logogram, "飞机正航线飞行，不支持此操作");
                    PublicMothod.KShowMsg("", _msg, KDialogIcons.Info, false);
                    return;
                }
                // Resets the planning state: the three planning buttons are unchecked, both draw
                // types return to None, and the three planning overlays and the waypoint layer are
                // emptied.
                _isOverCreatePath = false;
                btn矩形规划.K_Checked = false;
                btn带状规划.K_Checked = false;
                btn多边形规划.K_Checked = false;
                _curDrawType = DrawType.None;
                _curDrawLineType = DrawType.None;
                overlay.Clear();
                overlay2.Clear();
                overlay3.Clear();
                // Only overlay is also taken off the map; overlay2 and overlay3 are emptied but
                // stay attached.
                GMapOverlaysOperate(GMapOverlaysOperateTypes.Remove, overlay);
                waypoint.Clear();
                _rectModel = null;
                RoundWayAirServiceModel = null;

                // The selection's planning data is cleared only when a selection exists; the rest
                // of the clear always runs.
                if (_CurrentSelected != null)
                {
                    // The polygon model is disposed before its reference is dropped, so it
                    // releases what it holds before the selection forgets it.
                    if (_CurrentSelected._polygonModel != null) _CurrentSelected._polygonModel.Dispose();
                    _CurrentSelected._polygonModel = null;
                    _CurrentSelected._gmapmyRoute = null;
                    _CurrentSelected._dottedrectmodel = null;
                }
                // The A to D point buttons are shown again, with A as the only checked one.
                btnA点.Visible = true;
                btnB点.Visible = true;
                btnC点.Visible = true;
                btnD点.Visible = true;
                btnA点.K_Checked = true;
                btnB点.K_Checked = false;
                btnC点.K_Checked = false;
                btnD点.K_Checked = false;
                // The route length, flight time and area readouts go back to zero, and the track
                // history and selected location panels are cleared.
                lbl作业航程.Text = "0.0 km";
                lbl预计航时.Text = "00:00:00";
                SetArea(0);
                _list轨迹.Clear();
                _selPnlSetLocation = null;
                _selPnlSetLocationEx = null;
                // The selection index is cleared before the items, so the combo box does not point
                // at a removed entry.
                cbo起飞航线.K_SelectidIndex = -1;
                cbo起飞航线.K_Items.Clear();
                lbl起飞航线.Text = "";
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Loads the default survey parameters: height 240, cruise speed 65, side overlap 40 and
        /// forward overlap 80, with the progress bars set to match and average altitude set to 0.
        /// </summary>
        public void InitAirLineParams()
        {
            txt航线高度.K_Value = 240;
            txt巡航速度.K_Value = 65;
            txt旁向重叠率.K_Value = 40;
            txt航向重叠率.K_Value = 80;
            wProgress航线高度.K_Progress = 240;
            wProgress航向重叠率.K_Progress = 80;
            wProgress旁向重叠率.K_Progress = 40;
            wProgress平均海拔.K_Progress = 0;
            // The turn buffer range depends on the flight-controller mode: minimum 150 and default
            // 180 for one mode, minimum 120 and default 150 otherwise. The minimum is set before
            // the value, so the default is assigned against the new minimum.
            if (FYMode.Equals("PANDA3-VT"))
            {
                wProgress转弯缓冲距离.K_MinProgress = 150;
                wProgress转弯缓冲距离.K_Progress = 180;
            }
            else
            {
                wProgress转弯缓冲距离.K_MinProgress = 120;
                wProgress转弯缓冲距离.K_Progress = 150;
            }
            // Routes start from the bottom-left corner. _AirLineHeight is copied from the text box
            // just set, so both hold 240.
            startpos = GARTEMEX.Controller.Common.Grid.StartPosition.BottomLeft;
            _AirLineHeight = txt航线高度.K_Value;
            // Route start choices A to D carry values 0 to 3, and A is selected by default.
            List<UI.KControls.WTabControl.ItemCollection> _listCbo航线起点 = new List<UI.KControls.WTabControl.ItemCollection>();
            _listCbo航线起点.Add(new UI.KControls.WTabControl.ItemCollection() { Text = "A", Value = 0 });
            _listCbo航线起点.Add(new UI.KControls.WTabControl.ItemCollection() { Text = "B", Value = 1 });
            _listCbo航线起点.Add(new UI.KControls.WTabControl.ItemCollection() { Text = "C", Value = 2 });
            _listCbo航线起点.Add(new UI.KControls.WTabControl.ItemCollection() { Text = "D", Value = 3 });
            wcbo航线起点.K_Items = _listCbo航线起点;
            if (wcbo航线起点.K_Items.Count > 0)
            {
                wcbo航线起点.K_SelectedItem = _listCbo航线起点[0];
            }
            // Captions and tooltips are localized last, after the controls they describe are
            // filled.
            TabItemCaptionInit();
            ButtonTipTextInit();
        }

        /// <summary>
        /// Sets a localized caption on each sub-tab and refreshes each tab group right after its
        /// items change, so the new captions are drawn. The second landing tab reads as return
        /// height in one mode and as return point otherwise.
        /// </summary>
        private void TabItemCaptionInit()
        {
            tabItem1.Caption = LanguageHelper.GetText("T100", Global.CurrentLanguage.Logogram, "降落点");
            if (FYMode.Equals("FY_M"))
            {
                tabItem2.Caption = LanguageHelper.GetText("T55099", Global.CurrentLanguage.Logogram, "返航高度");
            }
            else
            {
                tabItem2.Caption = LanguageHelper.GetText("T101", Global.CurrentLanguage.Logogram, "返航点");
            }
            tab回家降落点.Refresh();
            tabItem3.Caption = LanguageHelper.GetText("T102", Global.CurrentLanguage.Logogram, "区域规划");
            tabItem4.Caption = LanguageHelper.GetText("T103", Global.CurrentLanguage.Logogram, "带状规划");
            tab航线规划.Refresh();
            tabItem5.Caption = LanguageHelper.GetText("T104", Global.CurrentLanguage.Logogram, "轨迹回放");
            tabItem6.Caption = LanguageHelper.GetText("T105", Global.CurrentLanguage.Logogram, "日志文件");
            tab回放.Refresh();
            tabItem7.Caption = LanguageHelper.GetText("T106", Global.CurrentLanguage.Logogram, "飞控设置");
            tabItem8.Caption = LanguageHelper.GetText("T107", Global.CurrentLanguage.Logogram, "航线设置");
            tabItem9.Caption = LanguageHelper.GetText("T108", Global.CurrentLanguage.Logogram, "遥控设置");
            tabItem10.Caption = LanguageHelper.GetText("T109", Global.CurrentLanguage.Logogram, "软件设置");
            tab系统设置.Refresh();
        }

        private void cbo相机型号_KSelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void wcbo相机型号_KClickAdd(object sender, EventArgs e)
        {
            // The add button of the camera list opens the camera setup dialog.
            ShowCameraSetup();
        }

        /// <summary>
        /// 相机型号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void wcbo相机型号_KItemSelectChanged(object sender, EventArgs e)
        {
            try
            {
                // Only an item with a value acts. Its text is stored on the selected area as the
                // camera type, and its value must be a DCASCamera for the parameters to be
                // recalculated.
                UI.KControls.WTabControl.ItemCollection _sel = wcbo相机型号.K_SelectedItem;
                if (_sel != null && _sel.Value != null)
                {
                    if (_CurrentSelected != null)
                    {
                        _CurrentSelected.CameraType = _sel.Text;
                    }
                    _curSeletedCamera = _sel.Value as DCASCamera;
                    if (_curSeletedCamera != null)
                    {
                        // Spacing is compared before and after Calculate, so the route is redrawn
                        // only when the camera change alters the line spacing. For example, a
                        // spacing that stays at 60 m leaves the drawn route as it is, while plan
                        // data is refreshed either way.
                        _AirLineDistanceLast = _AirLineDistance;
                        Calculate();
                        bool _isChangeDistance = _AirLineDistanceLast != _AirLineDistance;
                        if (_isChangeDistance)
                        {
                            ReDrawAirLineEx();
                        }
                        CalcPlanDataEx();
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 获取摄影参数
        /// </summary>
        /// <returns></returns>
        private CameraParam GetCameraParam()
        {
            try
            {
                // Copies the selected camera's lens, sensor size and pixel counts into a new
                // CameraParam, parsing each string. Horizontal pixels go to NegativeW and vertical
                // pixels to NegativeH.
                CameraParam _camNowPar = new CameraParam();
                _camNowPar.Foci = double.Parse(_curSeletedCamera.KCameralens);
                _camNowPar.CMOSW = double.Parse(_curSeletedCamera.KCOMSW);
                _camNowPar.CMOSH = double.Parse(_curSeletedCamera.KCOMSH);
                _camNowPar.NegativeW = double.Parse(_curSeletedCamera.KPixelH);
                _camNowPar.NegativeH = double.Parse(_curSeletedCamera.KPixelV);
                // Formatting with 0.## and parsing back rounds the height to two decimals; for
                // example, 240.456 becomes 240.46.
                _camNowPar.AirLineHeight = double.Parse(wProgress航线高度.K_Progress.ToString("0.##"));
                return _camNowPar;
            }
            catch (Exception ex)
            {
                // A parse failure, or no selected camera, is logged and returns null. Each caller
                // here checks for null before using the result.
                LogError(ex);
                return null;
            }
        }

        /// <summary>
        /// 飞行模式 改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbo飞行模式_KSelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Only the strip (zonal) mode reacts; rectangle and polygon modes ignore the
                // flight-mode change.
                switch (_curDrawType)
                {
                    case DrawType.DrawRect:
                        break;
                    case DrawType.DrawPolygon:
                        break;
                    case DrawType.DrawZonal:
                        _typeZonal = cbo飞行模式.K_SelectidIndex;
                        // Mode index 0 hides the A and B buttons, and any other index shows them.
                        if (_typeZonal == 0)
                        {
                            btnA点.Visible = false;
                            btnB点.Visible = false;
                        }
                        else
                        {
                            btnA点.Visible = true;
                            btnB点.Visible = true;
                        }
                        // An existing strip model takes the new mode and is rebuilt in this order:
                        // its base drawing is removed, the line is redrawn, and its flag markers
                        // are updated.
                        if (RoundWayAirServiceModel != null)
                        {
                            RoundWayAirServiceModel.TypeDraw = _typeZonal;
                            RoundWayAirServiceModel.RemoveBasic();
                            RoundWayAirServiceModel.DrawLine();
                            RoundWayAirServiceModel.UpdataFlagMarker();
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 更改任务航线的高度为ATO或ASL
        /// </summary>
        private void ChangeMissionAlt(bool isATO)
        {
            // ATO is stored as 2 and ASL as 0 in DataCache.ElevationApplication.
            DataCache.ElevationApplication = isATO ? 2 : 0;
            Debug.WriteLine("DataCache.ElevationApplication: " + DataCache.ElevationApplication);
        }

        /// <summary>
        /// 地面分辨率 退出编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt地面分辨率_ExitEdit(object sender, EventArgs e)
        {
            try
            {
                // Works backward from the entered ground resolution to the route height.
                // CalcAirLineHeight's result is divided by 100 before it goes into the height box,
                // and spacing, route and plan data are then recomputed from that height.
                CameraParam _camNowPar = GetCameraParam();
                if (_camNowPar != null)
                {
                    txt航线高度.K_Value = CalcAirLineHeight(ref _camNowPar, txt地面分辨率.K_Value) / 100;
                    _AirLineHeight = txt航线高度.K_Value;
                    Calculate();
                    ReDrawAirLine();
                    CalcPlanDataEx();
                }
                _camNowPar = null;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 航线高度 退出编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt航线高度_ExitEdit(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 旁向重叠率 退出编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt旁向重叠率_ExitEdit(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 航向重叠率  改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt航向重叠率_TextBox_ExitEdit(object sender, EventArgs e)
        {
            try
            {
                // Only the photo spacing is refreshed from the typed forward overlap; line spacing
                // and the drawn route are left as they are.
                if (_curSeletedCamera != null)
                {
                    CameraParam _camNowPar = GetCameraParam();
                    if (_camNowPar != null)
                    {
                        _photographDistance = calcPhotographDistance(ref _camNowPar, txt航向重叠率.K_Value);
                        lbl拍照间距.Text = _photographDistance.ToString("0.#") + "m";
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 巡航速度 退出编辑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txt巡航速度_TextBox_ExitEdit(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// 重画航线 直线
        /// </summary>
        private void ReDrawAirLine()
        {
        }
        /// <summary>
        /// 重画航线
        /// </summary>
        private void ReDrawAirLineEx()
        {
            try
            {
                // Each draw type clears and redraws its own layer: the waypoint layer for the old
                // rectangle and the airway layer for the new one.
                if (_curDrawType == DrawType.DrawRect)
                {
                    waypoint.Routes.Clear();
                    waypoint.Markers.Clear();
                    DrawRectPlanLine();
                }
                else if (_curDrawType == DrawType.DrawRectNew)
                {
                    airway.Routes.Clear();
                    airway.Markers.Clear();
                    DrawRectPlanLineEx();
                }
                else if (_curDrawType == DrawType.DrawPolygon)
                {
                    // A polygon is redrawn only when the selection holds a dotted-rect model with
                    // a polygon; the map is then refreshed to show it.
                    if (_CurrentSelected != null)
                        if (_CurrentSelected._dottedrectmodel != null)
                            if (_CurrentSelected._dottedrectmodel.DrawPolygon != null)
                            {
                                DrawPolygonPlanLine();
                                gMapControl.Refresh();
                            }
                }
                else if (_curDrawType == DrawType.DrawZonal)
                {
                    if (RoundWayAirServiceModel != null)
                    {
                        RoundWayAirServiceModel.RemoveBasic();
                        // The strip model receives half the line spacing; for example, 80 m
                        // spacing is passed as 40.
                        RoundWayAirServiceModel.Distance = _AirLineDistance / 2;
                        RoundWayAirServiceModel.RefreshLine();
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        ///计算 
        /// </summary>
        /// <returns></returns>
        private void Calculate()
        {
            try
            {
                CameraParam _camNowPar = GetCameraParam();
                if (_camNowPar != null)
                {
                    //地面分辨率(cm)
                    wProgress地面分辨率.K_Progress = Math.Round(CalcGroundResolution(_camNowPar) * 100, 1);
                    //航线间距(m)
                    _AirLineDistance = CalcAirLineDistance(_camNowPar, wProgress旁向重叠率.K_Progress);
                    lbl航线间距.Text = _AirLineDistance.ToString("F0") + " m";
                    //拍照间距
                    _photographDistance = calcPhotographDistance(ref _camNowPar, wProgress航向重叠率.K_Progress);
                    lbl拍照间距.Text = _photographDistance.ToString("0.#") + " m";
                    //设置相机的值
                    if (_CurrentSelected != null)
                    {
                        _CurrentSelected.AirLineDistance = _AirLineDistance;
                        _CurrentSelected.PhotoIntervalDistance = _photographDistance;
                    }
                    CalcPlanDataEx();
                }
                _camNowPar = null;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 计算规划数据
        /// </summary>
        /// <returns></returns>
        private void CalcPlanData()
        {
            try
            {
                // Collects the outline points of the old rectangle or the selected polygon and
                // always passes type 1; any other draw type passes an empty list.
                List<PointLatLngAlt> _lstPoints = new List<PointLatLngAlt>();
                if (_curDrawType == DrawType.DrawRect)
                {
                    // Points are copied into a fresh list, so CalcPlanData gets its own list
                    // rather than the route's.
                    foreach (var _item in _rectModel.DrawPolygon.route.Points)
                    {
                        _lstPoints.Add(_item);
                    }
                }
                else if (_curDrawType == DrawType.DrawPolygon)
                {
                    foreach (var _item in _CurrentSelected._gmapmyRoute.Route.Points)
                    {
                        _lstPoints.Add(_item);
                    }
                }
                CalcPlanData(_lstPoints, 1);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 计算规划数据
        /// </summary>
        /// <returns></returns>
        private void CalcPlanDataEx()
        {
            try
            {
                List<PointLatLngAlt> _lstPoints = new List<PointLatLngAlt>();
                // This local _typeZonal hides the field of the same name and starts at 1, which
                // the rectangle and polygon branches keep.
                int _typeZonal = 1;
                if (_curDrawType == DrawType.DrawRectNew)
                {
                    // New-rectangle mode takes the selected area's polygon outline. A missing
                    // selection, model or route just leaves the list empty.
                    if (_CurrentSelected != null)
                        if (_CurrentSelected.model != null)
                            if (_CurrentSelected.model.DrawPolygon.route != null)
                            {
                                foreach (var _item in _CurrentSelected.model.DrawPolygon.route.Points)
                                {
                                    _lstPoints.Add(_item);
                                }
                            }
                }
                else if (_curDrawType == DrawType.DrawPolygon)
                {
                    if (_CurrentSelected != null)
                        if (_CurrentSelected._gmapmyRoute != null)
                        {
                            foreach (var _item in _CurrentSelected._gmapmyRoute.Route.Points)
                            {
                                _lstPoints.Add(_item);
                            }
                        }
                }
                else if (_curDrawType == DrawType.DrawZonal)
                {
                    // Strip mode returns without calculating when there is no strip model, whereas
                    // the other modes still call CalcPlanData with an empty list.
                    if (_CurrentSelected == null || _CurrentSelected.Zonalmodel == null)
                        return;
                    foreach (var _item in _CurrentSelected.Zonalmodel.PointListCenter)
                    {
                        _lstPoints.Add(_item);
                    }
                    // Flight-mode value 0 maps to type 1 and any other value maps to type 2; for
                    // example, value 1 gives 2.
                    _typeZonal = wcbo飞行模式.K_SelectedItem.Value.ToInt() == 0 ? 1 : 2;
                }
                // A draw type with no branch here, such as the old rectangle or None, reaches this
                // call with an empty list and type 1.
                CalcPlanData(_lstPoints, _typeZonal);
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                LogError(ex);
            }
        }
        #endregion
    }
}
