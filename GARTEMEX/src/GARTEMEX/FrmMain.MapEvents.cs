/*
 * Handles the map control's mouse, zoom and paint events, plus the File and Map menu items of the
 * main form. The enter and leave handlers share form fields to track what is under the cursor:
 * _markerBase and _polygonBase hold the hovered marker or polygon, _isMouseDown, _isOnMarker,
 * ifdraw and CurrentPointIndex hold the pointer state, and the map's drag button and cursor follow
 * from these. While a button is held, the leave handlers keep the captured marker or polygon, so a
 * drag keeps its target when the pointer slips off it. A zoom change syncs _curGmapZoom, refreshes
 * the drawn models and sets _isDrawCircle, which the next Paint uses to refresh the rectangle
 * model once. The remaining methods centre the map, open modal dialogs, toggle sound or switch the
 * tile provider through ChangeMapType; most of them send exceptions to LogError.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GMap.NET.MapProviders;
using System.Security.Cryptography;
using System.Drawing.Drawing2D;
using System.Diagnostics;
using GARTEMEX.ChildForms;
using System.Media;
using GARTEMEX.Common;
using GARTEMEX.UI;
using GARTEMEX.UI.KForms;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.Web.Script.Serialization;
using GMap.Controller.CustomMarkers;
using GMap.Controller.CustomPolygons;
using GARTEMEX.Controller.CustomMarkers;
using System.Drawing.Text;
using GARTEMEX.Controller.CustomPolygons;
using GARTEMEX.Controller.Model;
using GARTEMEX.Controller.MapControl;
using System.Collections.Concurrent;
using System.Linq.Expressions;

namespace GARTEMEX
{
    /// <summary>
    /// 主窗体
    /// </summary>
    public partial class FrmMain : KFrmBase
    {
        /// <summary>
        /// Shows the area in a label as km² with one decimal; the input is divided by 10^6, so it
        /// is taken as square metres. For example, 2,345,678 becomes 2.345678 and shows as "2.3
        /// km²".
        /// </summary>
        private void SetArea(double area)
        {
            try
            {
                // "F1" formats with the current culture, so the decimal separator follows the
                // system settings.
                lbl拍照面积.Text = (area / Math.Pow(10, 6)).ToString("F1") + " km²";
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        #region 鼠标事件
        /// <summary>
        /// 绘制面的进入
        /// </summary>
        /// <param name="item"></param>
        private void gMapControl_OnPolygonEnter(GMapPolygon item)
        {
            try
            {
                // No polygon hover state is tracked while PublicMothod.IsHand is set; the marker
                // handlers and OnPolygonLeave return early in the same way.
                if (PublicMothod.IsHand) return;
                Debug.WriteLine("gMapControl_OnPolygonEnter#####################");
                // Turns off map panning while the pointer is over a polygon, so a left drag can
                // act on the shape; OnPolygonLeave sets DragButton back to Left.
                gMapControl.DragButton = System.Windows.Forms.MouseButtons.None;
                // The marker is dropped only when no button is held. During a drag, the marker
                // being moved stays in _markerBase even when the pointer crosses into a polygon.
                if(!_isMouseDown)
                  _markerBase = null;
                // Only the first polygon entered is captured. Entering another one while
                // _polygonBase is set does not replace it until OnPolygonLeave clears the field.
                if (_polygonBase == null)
                {
                    if (item is GMapPolygonBase)
                    {
                        _polygonBase = item as GMapPolygonBase;
                        _polygonBase.OnPolygonEnter(item);
                        SetCursor(_polygonBase.CurerntCursor);
                    }
                }
                //检查当前需要绘制的矩框是否与当前进入的面相等
                if (_rectModel != null)
                {
                    // The check is by reference. ifdraw is set only when the entered shape is the
                    // very polygon object that _rectModel draws.
                    if (item == _rectModel._drawPolygon)
                    {
                        ifdraw = true;
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 绘制面的离开
        /// </summary>
        /// <param name="item"></param>
        private void gMapControl_OnPolygonLeave(GMapPolygon item)
        {
            try
            {
                if (PublicMothod.IsHand) return;
                // Panning is turned back on here, because OnPolygonEnter set DragButton to None.
                gMapControl.DragButton = System.Windows.Forms.MouseButtons.Left;
                // ifdraw stays true if a marker is still hovered, because OnMarkerEnter also sets
                // it.
                if (_markerBase == null)
                {
                    ifdraw = false;
                }

                // With a button held, the polygon keeps its hover state and stays in _polygonBase,
                // so a drag that started on it keeps acting on it.
                if (!_isMouseDown)
                {
                    if (item is GMapPolygonBase)
                    {
                        ((GMapPolygonBase)item).OnPolygonLeave(item);
                    }
                    _polygonBase = null;
                }

                // If the pointer is still on a marker, that marker's enter cursor wins; otherwise
                // CheckCursor chooses the cursor.
                if (_markerBase == null)
                {
                    CheckCursor();
                }
                else
                {
                    SetCursor(_markerBase.CursorEnter);
                }


            }

            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void gMapControl_OnMarkerEnter(GMapMarker item)
        {
            try
            {
                if (PublicMothod.IsHand) return;
                _isOnMarker = true;
                Debug.WriteLine("gMapControl_OnMarkerEnter#####################");
                // ifdraw is set on every marker entry, whatever the current draw mode is.
                ifdraw = true;//我们不去管，是否切换了绘制状态。

                #region 点
                // A new marker is captured only when no button is held; during a drag the current
                // _markerBase is kept.
                if (!_isMouseDown)
                {
                    switch (_curDrawType)
                    {

                        case DrawType.DrawPolygon:
                            // In polygon drawing, a marker is handled only if none is captured, a
                            // polygon model is selected, and that model has no active rect marker.
                            if (_markerBase == null && _CurrentSelected._polygonModel != null && _CurrentSelected._polygonModel.CurentRectMarker == null)
                            {
                                //若是矩形拖动图标（光标是箭头）
                                if (item is GMPMapMarkerRect)
                                {
                                    // Rectangle handle markers go to the polygon model and are not
                                    // stored in _markerBase, so OnMarkerLeave does not call their
                                    // leave handler as GMapMarkerBase items.
                                    _CurrentSelected._polygonModel.PolygonModel_OnMarkerEnter(item);
                                }
                                else if (item is GMapMarkerCircleSmallEx)
                                {
                                    Console.WriteLine("item1:" + item);

                                    // Small circle vertices become the captured marker, and the
                                    // cursor is set from the marker's own CursorEnter.
                                    _markerBase = item as GMapMarkerCircleSmallEx;
                                    _markerBase.OnMarkerEnter(item);
                                    SetCursor(_markerBase.CursorEnter);
                                }

                            }
                            break;
                        // In every other draw type, any GMapMarkerBase becomes the captured marker
                        // if none is held.
                        default:
                            {
                                if (_markerBase == null)
                                {
                                    if (item is GMapMarkerBase)
                                    {
                                        _markerBase = item as GMapMarkerBase;
                                        _markerBase.OnMarkerEnter(item);
                                        // Cursor choice depends on canMoveFallPoint. When it is
                                        // false, center circles get Arrow and image markers get
                                        // Hand. When it is true, GMapMarkerCircleCenter gets Hand.
                                        // All other cases, such as GmapMakerCircleByCenter with
                                        // canMoveFallPoint true, get SizeAll.
                                        if (!canMoveFallPoint && (_markerBase is GMapMarkerCircleCenter || _markerBase is GmapMakerCircleByCenter))
                                            SetCursor(System.Windows.Forms.Cursors.Arrow);
                                        else if( (canMoveFallPoint && _markerBase is GMapMarkerCircleCenter) || (!canMoveFallPoint && _markerBase is GMapMarkerImage))
                                            SetCursor(System.Windows.Forms.Cursors.Hand);
                                        else
                                            SetCursor(System.Windows.Forms.Cursors.SizeAll);

                                        if (_markerBase is GMapMarkerPlane || _markerBase is GMapMarkerPlaneParent)
                                        {
                                            // This has its own try, so a failure in the plane
                                            // marker's MouseDown only reaches debug output and the
                                            // image marker handling below still runs.
                                            try
                                            {
                                                _markerBase.MouseDown(airInfo);
                                            }
                                            catch (Exception ex11)
                                            {
                                                Debug.WriteLine("#######异常：" + ex11);
                                            }
                                        }
                                    }

                                    //工具类的参数点标
                                    if (item is GMapMarkerImage)
                                    {

                                        // Image markers record their Index in CurrentPointIndex
                                        // and set _isOnMarker for each listed line draw type. For
                                        // any other _curDrawLineType, the index is left as it was.
                                        if (_curDrawLineType == DrawType.DrawRect)
                                        {
                                            CurrentPointIndex = ((GMapMarkerImage)item).Index;
                                            _isOnMarker = true;
                                        }
                                        else if (_curDrawLineType == DrawType.DrawRectNew) 
                                        {
                                            CurrentPointIndex = ((GMapMarkerImage)item).Index;
                                            // This changes _curDrawType for all later events, not
                                            // just this one. Neither this handler nor
                                            // OnMarkerLeave sets it back.
                                            _isOnMarker = true;
                                            //航线规划时每个block的点只能操作它的轮廓图框中的点，不能操作其他的点
                                            if(tabControl参数.SelectedTab == tabPage航线)
                                                _curDrawType = DrawType.DrawWaypoint;
                                        }
                                        else if (_curDrawLineType == DrawType.DrawZonal)
                                        {
                                            CurrentPointIndex = ((GMapMarkerImage)item).Index;
                                            _isOnMarker = true;
                                        }
                                        else if (_curDrawLineType == DrawType.Download)
                                        {
                                            CurrentPointIndex = ((GMapMarkerImage)item).Index;
                                            _isOnMarker = true;
                                        }
                                        else if (_curDrawLineType == DrawType.LoadPointFile)
                                        {
                                            CurrentPointIndex = ((GMapMarkerImage)item).Index;
                                            _isOnMarker = true;
                                        }
                                        else if (_curDrawLineType == DrawType.DrawPolygon)
                                        {
                                            CurrentPointIndex = ((GMapMarkerImage)item).Index;
                                            _isOnMarker = true;
                                        }
                                        else if (_curDrawLineType == DrawType.LoadRouts)
                                        {
                                            CurrentPointIndex = ((GMapMarkerImage)item).Index;
                                            _isOnMarker = true;
                                        }
                                    }
                                }
                                break;
                            }

                    }

                }
                else
                {
                    // Entering a marker during a drag releases the captured polygon, so the marker
                    // takes priority while the button is held.
                    if (_polygonBase != null)
                        _polygonBase = null;
                }
                #endregion
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void gMapControl_OnMarkerLeave(GMapMarker item)
        {
            try
            {
                // Returns before any state changes while PublicMothod.IsHand is set, matching the
                // other enter and leave handlers.
                if (PublicMothod.IsHand) return;
                if (_polygonBase == null)
                {

                    // ifdraw stays true while a polygon is still captured, because OnPolygonEnter
                    // may have set it.
                    ifdraw = false;
                }
                // With a button held, the marker and its point index are kept so the drag goes on.
                // Otherwise the index goes back to -1 and the marker is released.
                if (!_isMouseDown)
                {
                    CurrentPointIndex = -1;
                    if (item is GMapMarkerBase)
                    {
                        ((GMapMarkerBase)item).OnMarkerLeave(item);
                        // CheckCursor runs only for GMapMarkerBase items; other marker types leave
                        // the cursor as it is.
                        CheckCursor();
                    }
                    _markerBase = null;
                }
                // Cleared whether or not a drag is in progress.
                _isOnMarker = false;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }





        private void gMapControl_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the control counts as a button release. After this, the leave handlers
                // release their captured marker or polygon again instead of keeping it.
                _isMouseDown = false;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

        #region 地图事件



        public void gMapControl_MouseWheel(object sender, MouseEventArgs e)
        {
            try
            {
                // Each wheel notch moves the tracked level by one, within MinZoom..MaxZoom. For
                // example, with MaxZoom 18 and _curGmapZoom at 18, scrolling up leaves it at 18. A
                // Delta of 0 takes the zoom-out branch.
                if (e.Delta > 0)
                {
                    if (_curGmapZoom < gMapControl.MaxZoom)
                    {
                        // Only the form's counter changes here; the map's own zoom is not set in
                        // this handler.
                        _curGmapZoom++;
                    }
                }
                else
                {
                    if (_curGmapZoom > gMapControl.MinZoom)
                    {
                        _curGmapZoom--;
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }



        /// <summary>
        /// 地图级别发生变化时
        /// </summary>
        private void gMapControl_OnMapZoomChanged()
        {
            try
            {
                // The tracked level follows the map, so a zoom set elsewhere (fit, KML, offline map) is kept.
                _curGmapZoom = gMapControl.Zoom;
                // Clears the rectangle model's circles before anything is redrawn at the new zoom.
                if (_rectModel != null)
                {
                    _rectModel.ClearCircle();
                }

                Debug.WriteLine("##############gMapControl_OnMapZoomChanged");
                //检查在标准航线设置界面中，一Block需要绘制，那么调整时，格网及实时重画，以显示对应的飞行架次情况
                _isDrawCircle = true;// 此项很重要，控制了实时网格的显示，


                // In polygon drawing, only the dotted outline of the selected item is refreshed.
                if (_curDrawType == DrawType.DrawPolygon)
                {
                    if (_CurrentSelected._dottedrectmodel != null)
                    {
                        if (_CurrentSelected._dottedrectmodel.DrawPolygon != null && _CurrentSelected._dottedrectmodel.DrawPolygon != null)
                        {
                            _CurrentSelected._dottedrectmodel.DrawPolygon.Refresh();
                        }
                    }
                }
                

                if (_curDrawType == DrawType.DrawRectNew)
                {
                    // Each block's outline polygon is refreshed; entries whose model or polygon is
                    // null are skipped.
                    foreach (var item in _blockModelList)
                    {
                        if (item != null && item.model != null)
                            if (item.model.DrawPolygon != null)
                                item.model.DrawPolygon.Refresh();
                    }
                }

                // The fall point model is refreshed on every zoom change, whatever the draw type.
                if (fallPointModel != null)
                {
                    fallPointModel.Refresh();
                }

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 画完地图
        /// </summary>
        private void gMapControl_Paint(object sender, PaintEventArgs e)
        {
            // The flag is used once: the first paint after a zoom change refreshes _rectModel and
            // clears it, so later paints skip the refresh until the zoom changes again.
            if (_isDrawCircle)
            {
                if (_rectModel != null)
                {
                    _rectModel.Refresh();
                }

                Debug.WriteLine("##############gMapControl_Paint");
                _isDrawCircle = false;
            }
        }

        /// <summary>
        /// 根据关键字设置地图中心位置
        /// </summary>
        /// <param name="location">关键字</param>
        public void SetGMapPosition(string location)
        {
            try
            {
                // The control resolves the text to a position itself. On success the map has
                // already moved and nothing else happens.
                GeoCoderStatusCode status = gMapControl.SetPositionByKeywords(location);

                if (status != GeoCoderStatusCode.G_GEO_SUCCESS)
                {
                    // "T046" is looked up for the current language, with the Chinese text as
                    // fallback. {0} gets the keyword and {1} the status name.
                    string msg = LanguageHelper.GetText("T046", Global.CurrentLanguage.Logogram, "地址没有找到：'{0}', 原因：{1}");
                    PublicMothod.KShowMsg("", string.Format(msg, location, status.ToString()),KDialogIcons.Warning,false);
                    return;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 根据经纬度设置地图中心位置
        /// </summary>
        /// <param name="lat">纬度</param>
        /// <param name="lng">经度</param>
        public void SetGMapPosition(double lat, double lng)
        {
            try
            {
                // The point goes through PointLatLngAddOffset before it is used, as in the
                // PointLatLng overload; the keyword overload does not apply this offset.
                gMapControl.Position = PointLatLngAddOffset(new PointLatLng(lat, lng));
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 根据经纬度设置地图中心位置
        /// </summary>
        /// <param name="pos">经纬度</param>
        public void SetGMapPosition(PointLatLng pos)
        {
            try
            {
                pos = PointLatLngAddOffset(pos);

                gMapControl.Position = pos;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

        #region 文件菜单----------------------------------------------------------------------
        /// <summary>
        /// 菜单打开——设置字体颜色
        /// </summary>
        private void 文件ToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            ToolStripMenuItem menu = sender as ToolStripMenuItem;
            // The item shows this blue while its menu is open, and DropDownClosed sets it back to
            // white. Neither handler has a try, so an exception from either one is not sent to
            // LogError.
            menu.ForeColor = System.Drawing.Color.FromArgb(0, 129, 204);
        }

        /// <summary>
        /// 菜单关闭——设置字体颜色
        /// </summary>
        private void 文件ToolStripMenuItem_DropDownClosed(object sender, EventArgs e)
        {
            (sender as ToolStripMenuItem).ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// 高级设置
        /// </summary>
        private void 高级设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Top-most mode is turned off before the modal dialog opens; the outer finally
                    // turns it back on even if building or showing the dialog throws.
                    this.SetShowFrom4TopMost(false);

                    // The field holds the dialog only while it is shown. After ShowDialog returns,
                    // the dialog is disposed and the field is set to null.
                    _frmAdvancedSet = new FrmSysSet(this);
                    _frmAdvancedSet.SetIcon(this);
                    _frmAdvancedSet.ShowDialog();
                    _frmAdvancedSet.Dispose();
                    _frmAdvancedSet = null;
                }
                catch (Exception ex)
                {
                    LogError(ex);
                }

            }
            finally
            {
                this.SetShowFrom4TopMost(true);
            }
        }

        /// <summary>
        /// 开
        /// </summary>
        /// 控制系统操作响应声音开关
        private void 开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The two sound items are kept mutually exclusive, and SoundHelper.IsCanPlay
                // follows the checked one.
                关ToolStripMenuItem.Checked = false;
                开ToolStripMenuItem.Checked = true;
                SoundHelper.IsCanPlay = true;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 关
        /// </summary>
        /// 控制系统操作响应声音开关
        private void 关ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                开ToolStripMenuItem.Checked = false;
                关ToolStripMenuItem.Checked = true;
                SoundHelper.IsCanPlay = false;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Close raises the form's normal closing events.
                this.Close();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

        private void tsmiPosData_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    // Same modal pattern as the advanced settings item: top-most off, show the
                    // dialog, then dispose it and null the field, with top-most turned back on in
                    // finally.
                    this.SetShowFrom4TopMost(false);

                    _FrmPosData = new FrmPosData(this);
                    _FrmPosData.SetIcon(this);
                    _FrmPosData.ShowDialog();
                    _FrmPosData.Dispose();
                    _FrmPosData = null;
                }
                catch (Exception ex)
                {
                    LogError(ex);
                }

            }
            finally
            {
                this.SetShowFrom4TopMost(true);
            }
        }

        #region 地图菜单----------------------------------------------------------------------
        /// <summary>
        /// 必应地图
        /// </summary>
        private void 必应地图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This item has no Checked guard, so choosing it again calls ChangeMapType again.
                ChangeMapType((int)MapTypeFromEnum.BingMap);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 必应卫星地图
        /// </summary>
        private void 必应卫星地图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns early when this provider is already checked, so reselecting it does not
                // call ChangeMapType again.
                if (必应卫星地图ToolStripMenuItem.Checked) return;
                ChangeMapType((int)MapTypeFromEnum.BingMapSatellite);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 必应混合地图
        /// </summary>
        private void 必应混合地图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (必应混合地图ToolStripMenuItem.Checked) return;
                ChangeMapType((int)MapTypeFromEnum.BingMapHybrid);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 谷歌中国
        /// </summary>
        private void 谷歌中国地图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This item has no Checked guard, unlike the satellite and hybrid items.
                ChangeMapType((int)MapTypeFromEnum.GoogleChinaMap);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 谷歌卫星地图
        /// </summary>
        private void 谷歌中国卫星地图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (谷歌中国卫星地图ToolStripMenuItem.Checked) return;
                ChangeMapType((int)MapTypeFromEnum.GoogleChinaSatelliteMap);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 谷歌中国混合地图
        /// </summary>
        private void 谷歌中国混合地图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (谷歌中国混合地图ToolStripMenuItem.Checked) return;
                ChangeMapType((int)MapTypeFromEnum.GoogleChinaHybridMap);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void 谷歌卫星地图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (谷歌卫星地图ToolStripMenuItem.Checked) return;
                // This item maps to GoogleChinaSatelliteMap2, a different enum value from the
                // China satellite item above.
                ChangeMapType((int)MapTypeFromEnum.GoogleChinaSatelliteMap2);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void 谷歌混合地图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (谷歌混合地图ToolStripMenuItem.Checked) return;
                // This item maps to GoogleChinaHybridMap2, a different enum value from the China
                // hybrid item.
                ChangeMapType((int)MapTypeFromEnum.GoogleChinaHybridMap2);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void 天地图混合地图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (天地图混合地图ToolStripMenuItem.Checked) return;
                // Has the same Checked guard as the other hybrid items.
                ChangeMapType((int)MapTypeFromEnum.TianDiTuHybridChina);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        private void 天地图卫星地图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (天地图卫星地图ToolStripMenuItem.Checked) return;
                // Returns early when the TianDiTu satellite layer is already checked.
                ChangeMapType((int)MapTypeFromEnum.TianDiTuSatellite);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 百度地图
        /// </summary>
        private void 百度地图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // This item has no Checked guard, so choosing it always calls ChangeMapType.
                ChangeMapType((int)MapTypeFromEnum.BaiDuMap);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion
    }
}
