/*
 * Runs the main form's map and side-panel callbacks: a polling timer that abandons a stalled
 * waypoint download, the map toolbar's zoom, ruler, sign, route and zoom-to-fit buttons, the
 * track-replay controls, and the button that collapses or expands the parameter panel. Replay
 * handlers forward to mFYlinkTrackReplayController and keep gMapControl.IsPlay and _isFrame in
 * step with it. Collapsing hides controls at once on the UI thread; expanding queues
 * ExpandControls on the thread pool, which marshals ChangeVisible back with Invoke. The waypoint
 * list handlers reorder or delete an entry in pointLineControl航线.DataSource and mirror the change
 * in _list轨迹 by index, then redraw the route and recompute the remaining distance. Most handlers
 * catch every exception and send it through the LogError wrappers, which tag entries with
 * typeof(FrmMain).
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GARTEMEX;
using GARTEMEX.Command.DataCache;
using GARTEMEX.UI.KForms;
using Buffer = System.Buffer;
using Clipboard = System.Windows.Forms.Clipboard;
using Cursors = System.Windows.Forms.Cursors;
using GARTEMEX.UI.KControls;
using System.Media;
using System.Linq;
using GARTEMEX.UI;
using GMap.Utilities;
using System.Speech.Synthesis;
using GARTEMEX.ChildForms;
using System.Collections.Generic;
using System.Windows.Forms;
using GMap.NET.WindowsForms;
using KmlParse;
using GARTEMEX.Properties;
using GARTEMEX.Common.Helper;
using System;
using MethodInvoker = System.Windows.Forms.MethodInvoker;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        /// <summary>
        /// Polled by a timer while a waypoint download runs; when the deadline has passed it resets
        /// the download state and stops itself. If _isDownloading is already false at that point
        /// the state is still reset, but no log line or hint is shown.
        /// </summary>
        private void timer下载航点超时检测_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timeout is reached once the start time plus _millsecondsTimeoutDownloadload
                // milliseconds is at or before now. For example, a start at 10:00:00.000 with a
                // 5000 ms timeout expires from 10:00:05.000 on.
                if (_startDownloadPoint.AddMilliseconds(_millsecondsTimeoutDownloadload) <= DateTime.Now)
                {
                    // Disabling the timer first means the reset below runs once per timeout rather
                    // than on every later tick.
                    timer下载航点超时检测.Enabled = false;
                    // Puts the waypoint counter back to 0 and restores the normal cursor that a
                    // download may have left as a wait cursor.
                    _downloadWayPointIndex = 0;
                    Cursor = Cursors.Default;

                    // The current waiting command has its priority dropped to 0 and then the
                    // command queue is cleared, so no queued serial commands from the abandoned
                    // download are left behind.
                    SPManage.CurrentWaitCMD.Priority = 0;
                    SPManage.ClearCMDQueue();

                    if (_isDownloading)
                    {
                        LogInfo("【8888888888888888888888】下载航点已超时");
                        _isDownloading = false;

                        // GetText looks the message up by key and current language; the third
                        // argument is the text used for this hint.
                        string msg = LanguageHelper.GetText("T049", Global.CurrentLanguage.Logogram, "下载航点信息超时！");
                        ShowOperateHint(msg, false);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure inside the tick is only logged, so the timer keeps running and tries
                // again on its next tick.
                LogError(ex);
            }
        }

        #region 双层背景 面板绘制

        private void kPanel飞行参数_Paint(object sender, PaintEventArgs e)
        {
            using (Font font = new Font("微软雅黑", 11f))
            {
            }
        }

        private void kPanel位置距离_Paint(object sender, PaintEventArgs e)
        {
            using (Font font = new Font("微软雅黑", 11f))
            {
            }
        }

        private void kPanel电池信息_Paint(object sender, PaintEventArgs e)
        {
            using (Font font = new Font("微软雅黑", 11f))
            {
            }
        }

        private void kPanel实时界面设置_Paint(object sender, PaintEventArgs e)
        {
            using (Font font = new Font("微软雅黑", 11f))
            {
            }
        }

        private void kPanel1航线参数_Paint(object sender, PaintEventArgs e)
        {
            using (Font font = new Font("微软雅黑", 11f))
            {
            }
        }

        /// <summary>
        /// When the route parameter box expands or collapses, the drop-down lists of cbo相机型号,
        /// cbo起飞航线 and cbo飞行模式 are hidden so none stays open after the box changes size.
        /// </summary>
        private void kPanelBox航线参数_KExpandStateChanged(object sender, EventArgs e)
        {
            try
            {
                cbo相机型号.HideListBox();
                cbo起飞航线.HideListBox();
                cbo飞行模式.HideListBox();

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void kPanelBox6_KExpandStateChanged(object sender, EventArgs e)
        {
        }

        #endregion

        /// <summary>
        /// 检测飞行速度和气压高度
        /// </summary>
        public bool CheckSpeedAndAirPressureHeight(bool isToast = true)
        {
            #region 检测是否解锁飞行指令

            // A VTOLLandedState of 2 is treated the same as armed: the action is refused. With
            // isToast false the method only returns the result, with no dialog.
            if (fyLinkData.VTOLLandedState == 2)
            {
                // With isToast false the caller gets only the return value and no dialog; the same
                // applies to the armed check below.
                if (isToast)
                {
                    string msg = LanguageHelper.GetText("T021", Global.CurrentLanguage.Logogram, "飞机正处于飞行解锁状态，无法执行此操作。");
                    PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                }
                return false;
            }
            #endregion

            #region 检测是否解锁

            // Second gate: an armed aircraft is refused with the same message as the landed-state
            // check above.
            if (fyLinkData.isArm)
            {
                if (isToast)
                {
                    string msg = LanguageHelper.GetText("T021", Global.CurrentLanguage.Logogram, "飞机正处于飞行解锁状态，无法执行此操作。");
                    PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                }
                return false;
            }
            #endregion

            // Reached only when VTOLLandedState is not 2 and isArm is false.
            return true;
        }

        /// <summary>
        /// 弹窗最上层显示
        /// </summary>
        public void SetShowFrom4TopMost(bool isTop)
        {
            try
            {
                // Each of the three child forms is touched only if it exists and has not been
                // disposed, so calling this before a form has been opened, or after it was closed,
                // leaves that form alone.
                if (_FrmGuideTakeoff != null && !_FrmGuideTakeoff.IsDisposed)
                    _FrmGuideTakeoff.TopMost = isTop;
                if (frmFindPosition != null && !frmFindPosition.IsDisposed)
                    frmFindPosition.TopMost = isTop;
                if (_frmSetPosition != null && !_frmSetPosition.IsDisposed)
                    _frmSetPosition.TopMost = isTop;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void kPanel13_Scroll(object sender, ScrollEventArgs e)
        {
            // Forces a repaint of the whole panel after scrolling so its content is redrawn at the
            // new scroll offset.
            kPanel13.Invalidate();
        }
        /// <summary>
        /// All logging wrappers pass typeof(FrmMain) as the source, so every entry from this form
        /// carries the same logger type.
        /// </summary>
        private void LogError(Exception ex)
        {
            LogHelper.Error(typeof(FrmMain), ex);
        }

        private void LogError(string msg)
        {
            LogHelper.Error(typeof(FrmMain), msg);
        }

        private void LogShowError(Exception ex, string msg)
        {
            // Passes the full exception text, stack trace included, as the detail and msg as the
            // text for the user.
            LogHelper.ShowError(typeof(FrmMain), ex.ToString(), msg);
        }

        /// <summary>
        /// 记录信息日志
        /// </summary>
        private void LogInfo(string msg)
        {
            LogHelper.Info(typeof(FrmMain), msg);
        }
        /// <summary>
        /// Resets the route-flight button from DataCache: Tag and text come from KDCASMapButton and
        /// KDCASMapButtonText, and the set-position and hold flags are cleared. The button is
        /// turned into a plain unchecked button.
        /// </summary>
        public void UpdateMapButton()
        {
            try
            {
                btn航线飞行.Tag = DataCache.KDCASMapButton;
                btn航线飞行.K_Text = DataCache.KDCASMapButtonText;
                _isSetPositionFly = false;
                _isSetHoldnFly = false;

                btn航线飞行.K_IsCheckButton = false;
                btn航线飞行.K_Checked = false;
                // Yellow flag markers survive only when KDCASMapButton is 1 and red ones only when
                // it is 2; any other value, for example 0, clears both overlays.
                if (DataCache.KDCASMapButton != 1)
                    overlayFlagYellow.Markers.Clear();
                if (DataCache.KDCASMapButton != 2)
                    overlayFlagRed.Markers.Clear();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// Zoom is tracked in _curGmapZoom and written back to the map each time. Example: with
        /// MaxZoom 18, zoom 17 becomes 18; a further click leaves it at 18 and just reassigns the
        /// same value.
        /// </summary>
        private void MaxMap(object sender, EventArgs e)
        {
            try
            {
                if (_curGmapZoom < gMapControl.MaxZoom)
                {
                    _curGmapZoom += 1;
                }
                gMapControl.Zoom = _curGmapZoom;
            }
            catch (Exception ex) { LogError(ex); }
        }

        /// <summary>
        /// Mirror of MaxMap: steps _curGmapZoom down by 1 but not below MinZoom, then applies it to
        /// the map.
        /// </summary>
        private void MinMap(object sender, EventArgs e)
        {
            try
            {
                if (_curGmapZoom > gMapControl.MinZoom)
                {
                    _curGmapZoom -= 1;
                }
                gMapControl.Zoom = _curGmapZoom;
            }
            catch (Exception ex) { LogError(ex); }
        }

        /// <summary>
        /// Finishes the ruler measurement in progress; does nothing when no ruler model exists.
        /// </summary>
        private void RuleComplete(object sender, EventArgs e)
        {
            try
            {
                if (GMapRouteRulerLineModel != null)
                {
                    GMapRouteRulerLineModel.Complete();
                }
            }
            catch (Exception ex) { LogError(ex); }
        }

        /// <summary>
        /// Clears the sign markers, drops the model and removes overlaySign from the map. Because
        /// the model is set to null, a second click finds nothing and does nothing.
        /// </summary>
        private void CleanLocation(object sender, EventArgs e)
        {
            try
            {
                if (GMapSignListModel != null)
                {
                    GMapSignListModel.Clear();
                    GMapSignListModel = null;
                    GMapOverlaysOperate(GMapOverlaysOperateTypes.Remove, overlaySign);
                }
            }
            catch (Exception ex) { LogError(ex); }
        }

        /// <summary>
        /// Same pattern for the distance ruler: clear, drop the model, remove overlayRulerLine;
        /// repeated clicks are no-ops.
        /// </summary>
        private void CleanRanging(object sender, EventArgs e)
        {
            try
            {
                if (GMapRouteRulerLineModel != null)
                {
                    GMapRouteRulerLineModel.Clear();
                    GMapRouteRulerLineModel = null;
                    GMapOverlaysOperate(GMapOverlaysOperateTypes.Remove, overlayRulerLine);
                }
            }
            catch (Exception ex) { LogError(ex); }
        }

        /// <summary>
        /// Fits the map view to the bounding box of whatever shape the current draw mode holds;
        /// with no draw mode it just centres on the aircraft.
        /// </summary>
        private void SetGmapRectEx(object sender, EventArgs e)
        {
            try
            {
                // 0 marks a bound that was never set; the check before zooming relies on this.
                double minLng = 0, maxLat = 0, maxLng = 0, minLat = 0;

                switch (_curDrawType)
                {
                    case DrawType.DrawRect:
                        // Each case seeds all four bounds from the first point and then widens
                        // them with the remaining points, so a single point yields a zero-size
                        // box.
                        if (_rectModel != null && _rectModel.DrawPolygon != null && _rectModel.DrawPolygon.Points.Count > 0)
                        {
                            minLng = _rectModel.DrawPolygon.Points[0].Lng;
                            maxLat = _rectModel.DrawPolygon.Points[0].Lat;
                            maxLng = _rectModel.DrawPolygon.Points[0].Lng;
                            minLat = _rectModel.DrawPolygon.Points[0].Lat;

                            for (int i = 1; i < _rectModel.DrawPolygon.Points.Count; i++)
                            {
                                minLng = Math.Min(minLng, _rectModel.DrawPolygon.Points[i].Lng);
                                maxLat = Math.Max(maxLat, _rectModel.DrawPolygon.Points[i].Lat);

                                maxLng = Math.Max(maxLng, _rectModel.DrawPolygon.Points[i].Lng);
                                minLat = Math.Min(minLat, _rectModel.DrawPolygon.Points[i].Lat);
                            }
                        }
                        break;
                    // DrawRectNew reads the polygon of the selected item's model instead of
                    // _rectModel.
                    case DrawType.DrawRectNew:
                        if (_CurrentSelected != null && _CurrentSelected.model.DrawPolygon != null && _CurrentSelected.model.DrawPolygon.Points.Count > 0)
                        {
                            minLng = _CurrentSelected.model.DrawPolygon.Points[0].Lng;
                            maxLat = _CurrentSelected.model.DrawPolygon.Points[0].Lat;
                            maxLng = _CurrentSelected.model.DrawPolygon.Points[0].Lng;
                            minLat = _CurrentSelected.model.DrawPolygon.Points[0].Lat;

                            for (int i = 1; i < _CurrentSelected.model.DrawPolygon.Points.Count; i++)
                            {
                                minLng = Math.Min(minLng, _CurrentSelected.model.DrawPolygon.Points[i].Lng);
                                maxLat = Math.Max(maxLat, _CurrentSelected.model.DrawPolygon.Points[i].Lat);

                                maxLng = Math.Max(maxLng, _CurrentSelected.model.DrawPolygon.Points[i].Lng);
                                minLat = Math.Min(minLat, _CurrentSelected.model.DrawPolygon.Points[i].Lat);
                            }
                        }
                        break;
                    case DrawType.DrawZonal:
                        // DrawZonal bounds the centre points of RoundWayAirServiceModel instead of
                        // a polygon.
                        if (RoundWayAirServiceModel != null && RoundWayAirServiceModel.PointListCenter != null && RoundWayAirServiceModel.PointListCenter.Count > 0)
                        {
                            minLng = RoundWayAirServiceModel.PointListCenter[0].Lng;
                            maxLat = RoundWayAirServiceModel.PointListCenter[0].Lat;
                            maxLng = RoundWayAirServiceModel.PointListCenter[0].Lng;
                            minLat = RoundWayAirServiceModel.PointListCenter[0].Lat;

                            for (int i = 1; i < RoundWayAirServiceModel.PointListCenter.Count; i++)
                            {
                                minLng = Math.Min(minLng, RoundWayAirServiceModel.PointListCenter[i].Lng);
                                maxLat = Math.Max(maxLat, RoundWayAirServiceModel.PointListCenter[i].Lat);

                                maxLng = Math.Max(maxLng, RoundWayAirServiceModel.PointListCenter[i].Lng);
                                minLat = Math.Min(minLat, RoundWayAirServiceModel.PointListCenter[i].Lat);
                            }
                        }
                        break;
                    case DrawType.DrawPolygon:
                        // DrawPolygon bounds the dotted rectangle attached to the selected item.
                        if (_CurrentSelected._dottedrectmodel != null && _CurrentSelected._dottedrectmodel.DrawPolygon != null && _CurrentSelected._dottedrectmodel.DrawPolygon.Points.Count > 0)
                        {
                            minLng = _CurrentSelected._dottedrectmodel.DrawPolygon.Points[0].Lng;
                            maxLat = _CurrentSelected._dottedrectmodel.DrawPolygon.Points[0].Lat;
                            maxLng = _CurrentSelected._dottedrectmodel.DrawPolygon.Points[0].Lng;
                            minLat = _CurrentSelected._dottedrectmodel.DrawPolygon.Points[0].Lat;

                            for (int i = 1; i < _CurrentSelected._dottedrectmodel.DrawPolygon.Points.Count; i++)
                            {
                                minLng = Math.Min(minLng, _CurrentSelected._dottedrectmodel.DrawPolygon.Points[i].Lng);
                                maxLat = Math.Max(maxLat, _CurrentSelected._dottedrectmodel.DrawPolygon.Points[i].Lat);

                                maxLng = Math.Max(maxLng, _CurrentSelected._dottedrectmodel.DrawPolygon.Points[i].Lng);
                                minLat = Math.Min(minLat, _CurrentSelected._dottedrectmodel.DrawPolygon.Points[i].Lat);
                            }
                        }
                        break;
                    default:
                        // For any other draw type the map is only re-centred on the aircraft
                        // marker, when it has a position, and the method returns without changing
                        // the zoom.
                        if (mPlaneMarker != null && mPlaneMarker.Position != PointLatLng.Empty)
                        {
                            gMapControl.Position = mPlaneMarker.Position;
                        }
                        return;
                }

                // When the selected list is missing or empty all four bounds stay 0 and no zoom
                // happens; zoom is also skipped whenever any single bound is exactly 0.
                if (minLng != 0 && maxLat != 0 && maxLng != 0 && minLat != 0)
                {
                    // RectLatLng takes the top-left corner (highest latitude, lowest longitude)
                    // plus width in longitude and height in latitude. Example: points (30.1,
                    // 120.2) and (30.3, 120.5) give top 30.3, left 120.2, width 0.3, height 0.2.
                    RectLatLng rect = new RectLatLng(maxLat, minLng, maxLng - minLng, maxLat - minLat);
                    gMapControl.SetZoomToFitRect(rect);
                }
            }
            catch (Exception ex) { LogError(ex); }
        }


        /// <summary>
        /// Steps replay back one frame: playback is paused and IsPlay cleared first, and _isFrame
        /// is set to mark frame-by-frame stepping, before the controller moves to the previous
        /// frame.
        /// </summary>
        private void PlayLastFrame(object sender, EventArgs e)
        {
            try
            {

                mFYlinkTrackReplayController.playPauseEx();
                gMapControl.IsPlay = false;
                _isFrame = true;
                mFYlinkTrackReplayController.playPrevFrame();

            }
            catch (Exception ex) { LogError(ex); }
        }

        /// <summary>
        /// Same as PlayLastFrame, but steps forward one frame.
        /// </summary>
        private void PlayNextFrame(object sender, EventArgs e)
        {
            try
            {
                mFYlinkTrackReplayController.playPauseEx();
                gMapControl.IsPlay = false;
                _isFrame = true;
                mFYlinkTrackReplayController.playNextFrame();
            }
            catch (Exception ex) { LogError(ex); }
        }

        /// <summary>
        /// Toggles the controller and flips IsPlay, so both stay in step only as long as they
        /// started in step. Unlike the other handlers there is no try/catch, so an exception here
        /// is not logged by this handler.
        /// </summary>
        private void PlayOrPause(object sender, EventArgs e)
        {
            mFYlinkTrackReplayController.playPause();
            gMapControl.IsPlay = !gMapControl.IsPlay;
        }

        /// <summary>
        /// Leaves replay mode: pauses playback, keeps both signal-strength timers off, turns off
        /// the map's playback display and clears the replayed data before _isPlayBack is reset.
        /// </summary>
        private void PlayQuit(object sender, EventArgs e)
        {
            try
            {
                // For modes whose name contains PANDA3 the map's background image width is set
                // back to 480 before leaving replay.
                if (FYMode.Contains("PANDA3"))
                    gMapControl.backImgWight = 480;
                mFYlinkTrackReplayController.playPauseEx();
                //信号强度定时检测不开启
                timer信号强度检测.Enabled = false;
                timerRC信号强度检测.Enabled = false;
                gMapControl.K_IsPlayBack = false;
                ClearData();
                _isPlayBack = false;

            }
            catch (Exception ex) { LogError(ex); }
        }

        /// <summary>
        /// The sender here is the new progress value as a boxed float, not a control. It is rounded
        /// with "F0" and parsed back: 12.6f becomes "13" and then 13. Any other sender type is
        /// ignored.
        /// </summary>
        private void ValueChange(object sender, EventArgs e)
        {
            try
            {
                if (sender != null && sender is float)
                {
                    string str = ((float)sender).ToString("F0");
                    int val = Convert.ToInt32(str);
                    mFYlinkTrackReplayController.setCurrentProgress(val);
                }
            }
            catch (Exception ex) { LogError(ex); }

        }

        private void MouseDownEx(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex) { LogError(ex); }

        }

        private void MouseUpEx(object sender, EventArgs e)
        {
            try
            {

            }
            catch (Exception ex) { LogError(ex); }
        }

        /// <summary>
        /// Forwards the map's speed text to the controller unchanged; a null or empty value leaves
        /// the current replay speed as it is.
        /// </summary>
        private void SetPlaySpeed(object sender, EventArgs e)
        {
            try
            {
                if (!string.IsNullOrEmpty(gMapControl.K_Speed))
                {
                    mFYlinkTrackReplayController.setMultiple(gMapControl.K_Speed);
                }
            }
            catch (Exception ex) { LogError(ex); }

        }

        /// <summary>
        /// 伸缩菜单按钮
        /// </summary>
        private void ExtendOrRetract(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // K_Aspect is set to 0 when the panel is about to be collapsed and 1 when it
                    // is about to be expanded, read before the visibility flips below.
                    if (pnl参数框架.Visible)
                    {
                        gMapControl.K_Aspect = 0;
                    }
                    else
                    {
                        gMapControl.K_Aspect = 1;
                    }
                    // On collapse the child controls are hidden synchronously before the panel
                    // itself is hidden.
                    if (pnl参数框架.Visible)
                    {
                        ChangeVisible(false);
                    }
                    pnl参数框架.Visible = !pnl参数框架.Visible;

                    if (pnl参数框架.Visible)
                    {
                        // On expand, showing the controls is queued to the thread pool;
                        // ExpandControls then marshals the work back to the UI thread, so this
                        // click returns before the controls reappear.
                        ThreadPool.QueueUserWorkItem(ExpandControls);
                    }
                }
                catch (Exception ex) { LogError(ex); }
            }
            finally
            {
                // Runs even when the toggle fails: re-centres the hint panel horizontally over the
                // map. Example: map width 1000 and hint width 300 give x = 350.
                pnl操作提示.Location = new Point((gMapControl.Width - pnl操作提示.Width) / 2, pnl操作提示.Location.Y);
            }
        }

        /// <summary>
        /// Shows or hides the parameter panel's content in one pass. With isIncludeMenu the window
        /// buttons and menu items follow visible too, while pnlTitle is set to the opposite value.
        /// </summary>
        private void ChangeVisible(bool visible, bool isIncludeMenu = false)
        {
            //最小化按钮 最大化按钮 关闭按钮
            if (isIncludeMenu)
            {
                pic关闭.Visible = visible;
                pic最大化.Visible = visible;
                pic最小化.Visible = visible;
                pnlTitle.Visible = !visible;
                //菜单
                foreach (Control setting in pnl菜单.Controls)
                {
                    setting.Visible = visible;
                }
            }

            //表盘
            kipDialPlate表盘.Visible = visible;
            //刻度
            kipDivdingRule刻度尺.Visible = visible;
            //background
            kip背景.Visible = visible;
            //上方的数据及和空速的东西
            foreach (Control setting in panel1.Controls)
            {
                setting.Visible = visible;
            }
            // These two current labels ignore the visible argument: they are hidden whenever
            // FYMode equals "FY_M" and shown for every other mode, even during a collapse.
            if (FYMode.Equals("FY_M"))
            {
                _lbl电流.Visible = false;
                kLabel电流.Visible = false;
            }
            else
            {
                _lbl电流.Visible = true;
                kLabel电流.Visible = true;
            }

            foreach (Control setting in pnl飞行参数.Controls)
            {
                setting.Visible = visible;
            }
            //设置界面tab控件
            tab航线规划.Visible = visible;
            //测区显示选择
            foreach (Control setting in pnl选择测区.Controls)
            {
                setting.Visible = visible;
            }
            //相机型号
            foreach (Control setting in pnl相机型号.Controls)
            {
                setting.Visible = visible;
            }
            //航高基准类型
            foreach (Control setting in pnl高度类型.Controls)
            {
                setting.Visible = visible;
            }
            //飞行模式
            foreach (Control setting in pnl飞行模式.Controls)
            {
                setting.Visible = visible;
            }
            //航高参数
            foreach (Control setting in panel3.Controls)
            {
                setting.Visible = visible;
            }
            //地面分辨率
            foreach (Control setting in panel4.Controls)
            {
                setting.Visible = visible;
            }
            //平均海拔
            foreach (Control setting in panel平均海拔.Controls)
            {
                setting.Visible = visible;
            }
            //镜头焦距
            foreach (Control setting in panel5.Controls)
            {
                setting.Visible = visible;
            }
            //曝光时间
            foreach (Control setting in panel6.Controls)
            {
                setting.Visible = visible;
            }
            //旁向重叠率
            foreach (Control setting in pnl旁向重叠率.Controls)
            {
                setting.Visible = visible;
            }
            //主航向重叠率
            foreach (Control setting in panel9.Controls)
            {
                setting.Visible = visible;
            }
            //初始航线方向
            foreach (Control setting in panel2.Controls)
            {
                setting.Visible = visible;
            }
            //上传下载
            pointLineControl航线.Visible = visible;
            //上传到飞机
            foreach (Control setting in wPanel航点操作面板.Controls)
            {
                setting.Visible = visible;
            }
            //回家降落点
            tab回家降落点.Visible = visible;
            //回家降落点
            foreach (Control setting in pnl降落点.Controls)
            {
                setting.Visible = visible;
            }
            //下载上传线
            line2.Visible = visible;
            //下方功能按钮
            btn开伞测试.Visible = visible;
            btn拍摄测试.Visible = visible;

            tab回放.Visible = visible;
            label12.Visible = visible;
            lbl轨迹文件名称.Visible = visible;
            label13.Visible = visible;
            lbl文件时长.Visible = visible;
            btn打开轨迹文件.Visible = visible;
            listGrid日志列表.Visible = visible;
            btn刷新列表.Visible = visible;
            btn下载POS.Visible = visible;
            btn删除文件.Visible = visible;
            btn下载日志.Visible = visible;

            tab系统设置.Visible = visible;
            foreach (Control setting in wPanel飞行控制.Controls)
            {
                setting.Visible = visible;
            }
            foreach (Control setting in wPanel航线设置.Controls)
            {
                setting.Visible = visible;
            }
            foreach (Control setting in wPanel遥控设置.Controls)
            {
                setting.Visible = visible;
            }
            foreach (Control setting in wPanel系统设置面板.Controls)
            {
                setting.Visible = visible;
            }
            foreach (Control setting in panel24.Controls)
            {
                setting.Visible = visible;
            }
            foreach (Control setting in panel26.Controls)
            {
                setting.Visible = visible;
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. The IsHandleCreated check avoids calling Invoke on a form
        /// without a window handle, and Invoke blocks this worker until ChangeVisible(true, true)
        /// has finished on the UI thread. An exception thrown there comes back through Invoke and
        /// is logged by the catch below.
        /// </summary>
        private void ExpandControls(object obj)
        {
            try
            {
                if (IsHandleCreated)
                    Invoke(new MethodInvoker(() =>
                    {
                        ChangeVisible(true, true);
                    }));
            }
            catch (Exception ex) { LogError(ex); }

        }

        /// <summary>
        /// Clears the drawn route lines and the track markers; each is checked for null on its own,
        /// so one missing overlay does not stop the other from being cleared.
        /// </summary>
        private void CleanRoute(object sender, EventArgs e)
        {
            try
            {
                if (wayline != null && wayline.Routes != null)
                    wayline.Routes.Clear();
                if (mTrackOverlay != null)
                    mTrackOverlay.Markers.Clear();
            }
            catch (Exception ex) { LogError(ex); }

        }

        /// <summary>
        /// Moves a waypoint one place down. Refused with a dialog while the flight mode equals
        /// MISSION_MODE, that is, while the route is being flown.
        /// </summary>
        private void pointLineControl航线_MoveDown(object sender, EventArgs e)
        {
            try
            {
                if ((long)(ulong)fyLinkData.HBcustom_mode == fyLinkData.MISSION_MODE)
                {
                    string msg = LanguageHelper.GetText("T241", Global.CurrentLanguage.Logogram, "飞机正航线飞行，不支持此操作");
                    PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                    return;
                }
                Cursor = Cursors.WaitCursor;

                PointLine linedown = sender as PointLine;
                // Waypoint IDs are 1-based while list indexes are 0-based, so ID 3 is index 2.
                int changeIndex = linedown.ID - 1;
                // The last row cannot move down, so the handler returns; the finally block still
                // restores the cursor.
                if (linedown == null || changeIndex == pointLineControl航线.DataSource.Count - 1)
                {
                    return;
                }
                PointLine lineup = pointLineControl航线.DataSource[changeIndex + 1];
                int lowerindex = linedown.ID;
                // After swapping the rows, the two IDs are swapped too so each ID keeps matching
                // its position. Example: moving ID 3 down swaps it with ID 4; afterwards the moved
                // row has ID 4 and the other row has ID 3.
                ListHelper.kkMoveDown(pointLineControl航线.DataSource, changeIndex);
                linedown.ID = lineup.ID;
                lineup.ID = lowerindex;
                // Expands the moved row at its new ID.
                pointLineControl航线.ExpanItem(linedown.ID);
                //同时要修改_list轨迹（setAirWaypointToList中取得值是_list轨迹）
                if (_list轨迹 != null && _list轨迹.Count > 0 && changeIndex >= 0 && changeIndex < _list轨迹.Count)
                {
                    // The point being moved is copied from Lat, Lng, Alt, Tag, ATO and IsATO, then
                    // the two slots of _list轨迹 are swapped by index to mirror the row swap.
                    PointLatLngAlt p = new PointLatLngAlt(_list轨迹[changeIndex].Lat, _list轨迹[changeIndex].Lng, _list轨迹[changeIndex].Alt, _list轨迹[changeIndex].Tag);
                    p.ATO = _list轨迹[changeIndex].ATO;
                    p.IsATO = _list轨迹[changeIndex].IsATO;
                    _list轨迹[changeIndex] = _list轨迹[changeIndex + 1];
                    _list轨迹[changeIndex + 1] = p;
                    // When ElevationApplication is 1 the edited route is run through terrain
                    // detection against the reference point; without one only a hint is shown, and
                    // the redraw below still runs.
                    if (DataCache.ElevationApplication == 1)// 是否高度地形测试 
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
                    // Redraws the route, records the new waypoint count and recomputes the
                    // remaining distance from _lastFlyPoint to the aircraft's offset position.
                    DrawAirLineAndMarker();
                    listWaypointNum = pointLineControl航线.DataSource.Count;
                    CalcRemainingDistance(_lastFlyPoint, PointLatLngAddOffset(fyLinkData.CurPoint));
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                LogError(ex);
            }
            finally
            {
                // Restores the normal cursor on every path, including the early return for the
                // last row.
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Moves a waypoint one place up; same checks and flow as MoveDown, mirrored.
        /// </summary>
        private void pointLineControl航线_MoveUp(object sender, EventArgs e)
        {
            try
            {
                if ((long)(ulong)fyLinkData.HBcustom_mode == fyLinkData.MISSION_MODE)
                {
                    string msg = LanguageHelper.GetText("T241", Global.CurrentLanguage.Logogram, "飞机正航线飞行，不支持此操作");
                    PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                    return;
                }
                Cursor = Cursors.WaitCursor;
                PointLine linedown = sender as PointLine;
                int changeIndex = linedown.ID - 1;
                // The first row (ID 1, index 0) cannot move up, so the handler returns.
                if (linedown == null || changeIndex == 0)
                {
                    return;
                }
                PointLine lineup = pointLineControl航线.DataSource[changeIndex - 1];
                int lowerindex = linedown.ID;
                // The rows are swapped and their IDs exchanged. Example: moving ID 2 up gives it
                // ID 1 and gives the former first row ID 2.
                ListHelper.kkMoveUp(pointLineControl航线.DataSource, changeIndex);
                linedown.ID = lineup.ID;
                lineup.ID = lowerindex;
                pointLineControl航线.ExpanItem(linedown.ID);
                //同时要修改_list轨迹（setAirWaypointToList中取得值是_list轨迹）
                if (_list轨迹 != null && _list轨迹.Count > 0 && changeIndex > 0 && changeIndex < _list轨迹.Count)
                {
                    // Mirrors the row swap in _list轨迹 with index changeIndex - 1; the guard above
                    // requires changeIndex > 0 so that index is never negative.
                    PointLatLngAlt p = new PointLatLngAlt(_list轨迹[changeIndex].Lat, _list轨迹[changeIndex].Lng, _list轨迹[changeIndex].Alt, _list轨迹[changeIndex].Tag);
                    p.ATO = _list轨迹[changeIndex].ATO;
                    p.IsATO = _list轨迹[changeIndex].IsATO;
                    _list轨迹[changeIndex] = _list轨迹[changeIndex - 1];
                    _list轨迹[changeIndex - 1] = p;
                    if (DataCache.ElevationApplication == 1)// 是否高度地形测试  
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
                    DrawAirLineAndMarker();
                    listWaypointNum = pointLineControl航线.DataSource.Count;
                    CalcRemainingDistance(_lastFlyPoint, PointLatLngAddOffset(fyLinkData.CurPoint));
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                LogError(ex);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// Deletes a waypoint row, mirrors the deletion in _list轨迹 by index, redraws, and renumbers
        /// the rows after it. Refused while the flight mode equals MISSION_MODE.
        /// </summary>
        private void pointLineControl航线_DelButtonClick(object sender, EventArgs e)
        {
            try
            {
                if ((long)(ulong)fyLinkData.HBcustom_mode == fyLinkData.MISSION_MODE)
                {
                    string msg = LanguageHelper.GetText("T241", Global.CurrentLanguage.Logogram, "飞机正航线飞行，不支持此操作");
                    PublicMothod.KShowMsg("", msg, KDialogIcons.Info, false);
                    return;
                }
                Cursor = Cursors.WaitCursor;
                PointLine lineDel = sender as PointLine;
                //删除行数
                int del = lineDel.ID - 1;
                //删除行索引
                pointLineControl航线.DataSource.RemoveAt(del);
                //同时要修改_list轨迹（setAirWaypointToList中取得值是_list轨迹）
                if (_list轨迹 != null && _list轨迹.Count > 0 && del >= 0 && del < _list轨迹.Count)
                {
                    // Removes from _list轨迹 the point at the deleted row's index; the guard keeps
                    // del inside the list.
                    _list轨迹.Remove(_list轨迹[del]);
                    if (DataCache.ElevationApplication == 1)// 是否高度地形测试  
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
                    DrawAirLineAndMarker();
                    listWaypointNum = pointLineControl航线.DataSource.Count;
                    CalcRemainingDistance(_lastFlyPoint, PointLatLngAddOffset(fyLinkData.CurPoint));
                }
                // Every row at or after the deleted index has its ID lowered by 1 so IDs stay
                // consecutive. Example: deleting ID 3 of five rows leaves IDs 1, 2, 4, 5, which
                // become 1, 2, 3, 4.
                for (int i = 0; i < pointLineControl航线.DataSource.Count; i++)
                {
                    if (i > del - 1)//大于删除的航点需要修改
                    {
                        pointLineControl航线.DataSource[i].ID -= 1;
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                // Restores the normal cursor whether the deletion succeeded or failed.
                Cursor = Cursors.Default;
            }
        }
    }
}
