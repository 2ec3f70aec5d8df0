/*
 * Turns mouse input on the map control into flight-planning actions and holds the terrain-height
 * helpers those actions use. MouseDown records the clicked coordinate in _mouseStart, hands it to
 * any open position dialog, point-and-fly mode and a pending waypoint relocation, then, for the
 * left button, dispatches on the marker under the cursor (_markerBase) and the current draw mode
 * (_curDrawType). MouseUp and UpdatePlan both end in DrawLine, which regenerates plan lines, area
 * and plan data for the selected survey area (_CurrentSelected). Double-clicking a small circle
 * marker while drawing a rectangle area rebuilds that area as polygon and dotted-line models. The
 * terrain helpers read SRTM ground elevation: CalcLimitHeight sets _limitHeight, which the
 * correction methods use to bound height steps between waypoints, and the detection method draws
 * red segments where terrain comes too close to the route.
 */
using GARTEMEX.UI.KControls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.Utilities;
using GARTEMEX.UI;
using GARTEMEX.Common;
using WTabControl = GARTEMEX.UI.KControls.WTabControl;

namespace GARTEMEX
{
    public partial class FrmMain : UI.KForms.KFrmBase
    {
        /// <summary>
        /// Runs several stages in a fixed order on every press. It stores the coordinate, updates
        /// the position dialog, point-and-fly target and any waypoint panel waiting to be
        /// relocated, and only then does left-button marker and draw-mode handling. Any exception
        /// is logged, and the remaining stages are skipped for that click.
        /// </summary>
        private void gMapControl_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Stored in a field rather than a local because the double-click handler later
                // passes this same point to DottedRectModel.
                _mouseStart = gMapControl.FromLocalToLatLng(e.X, e.Y);


                //拉取航线进度弹出的进度框传递鼠标位置处的坐标信息
                if (_frmSetPosition != null)
                {
                    // The dialog gets the coordinate for every button, before any drawing logic
                    // can return early.
                    _frmSetPosition.MouseClickMap(_mouseStart);
                }

                if (_mouseStart != null)
                {
                    //指点飞行的设置
                    if (_isSetPositionFly)
                    {
                        // The clicked point is shifted by PointLatLngDevOffset before it is sent,
                        // so the command carries the corrected coordinate rather than the raw map
                        // coordinate.
                        PointLatLng latLng = this.PointLatLngDevOffset(_mouseStart);
                        SPManage.Cmd设置指点飞行(new PointLatLngAlt() { Lat = latLng.Lat, Lng = latLng.Lng });
                    }
                }


                //在S端航点编辑界面，地图上的测距功能修改航点经纬度同步显示数据并计算修改处的高度
                if (_mouseStart != PointLatLng.Empty && _selPnlSetLocationEx != null && _selPnlSetLocationEx.ID - 1 < _list轨迹.Count)
                {
                    // A waypoint panel chosen for relocation takes the clicked position. The panel
                    // text, the route polyline point, the marker and the data list entry are all
                    // set to the same coordinates so they stay in step.
                    PointLatLng pointLatLng = _mouseStart;
                    _selPnlSetLocationEx.Latitude = pointLatLng.Lat.ToStr();
                    _selPnlSetLocationEx.Longitude = pointLatLng.Lng.ToStr();

                    pointLineControl航线.Invalidate();

                    // Panel IDs are 1-based, while the route, marker and list are 0-based. For
                    // example, panel ID 3 edits index 2.
                    int sel = _selPnlSetLocationEx.ID - 1;
                    // Replacing the point alone does not move the drawn line;
                    // UpdateRouteLocalPosition recomputes its screen positions.
                    _route轨迹.Points[sel] = new PointLatLng(_mouseStart.Lat, _mouseStart.Lng);
                    this.gMapControl.UpdateRouteLocalPosition(_route轨迹);
                    _lstMarker轨迹[sel].Position = new PointLatLng(_mouseStart.Lat, _mouseStart.Lng);

                    // The index is checked again before the data list is written. An ID of 0 gives
                    // -1, which this test rejects.
                    if (_list轨迹 != null && _list轨迹.Count > 0 && sel > -1 && sel < _list轨迹.Count)
                    {
                        _list轨迹[sel].Lat = _mouseStart.Lat;
                        _list轨迹[sel].Lng = _mouseStart.Lng;

                        // Altitude is recalculated here only for points whose IsATO flag is false.
                        if (!_list轨迹[sel].IsATO)
                        {
                            // Mode 1 re-runs obstacle detection against the reference point; mode
                            // 2 recomputes this waypoint's absolute altitude from terrain. Any
                            // other value leaves the altitude as it was.
                            switch (Command.DataCache.DataCache.ElevationApplication)
                            {
                                case 1:
                                    // Detection needs a reference point set earlier through the
                                    // DrawRefPoint draw mode; without one, only a hint is shown.
                                    if (_refPointLatLngAlt == null)
                                    {
                                        ShowOperateHint(LanguageHelper.GetText("T088", Global.CurrentLanguage.Logogram, "当前未设置参考点，无法进行地形检测！"));
                                    }
                                    else
                                    {
                                        TerrainDetectionProcess(this.overlayWayPointBadLine, ref _list轨迹, _refPointLatLngAlt);
                                    }
                                    break;
                                case 2:
                                    //地形跟随修改经纬度修改的相对高度。
                                    PointLatLng latLng = this.PointLatLngDevOffset(_list轨迹[sel]);
                                    // Absolute altitude is the stored relative height plus SRTM
                                    // ground elevation at the offset-corrected position. For
                                    // example, an ATO of 100 over ground at 350 gives an Alt of
                                    // 450.
                                    _list轨迹[sel].Alt = _list轨迹[sel].ATO + GARTEMEX.Utilities.srtm.getAltitude(latLng.Lat, latLng.Lng).alt;
                                    //地形跟随绝对高度跟随后，把绝对高度值同步到到航点界面；
                                    _selPnlSetLocationEx.Height = (int)_list轨迹[sel].Alt;
                                    //重新设置地形跟随后对每个航点做高度检查
                                    if (Command.DataCache.DataCache.ElevationApplication == 2)
                                        TerrainFollowingPointControlCorrect(ref pointLineControl航线, ref _list轨迹, _limitHeight);
                                    break;
                            }
                        }




                    }


                    // Clearing the selection makes relocation a one-click action; the next click
                    // will not move the panel again.
                    this._selPnlSetLocationEx = null;
                }


                // Left button: marker-specific handling first, then the draw-mode switch, the
                // map's sign and ruler toggles, and survey-area selection.
                if (e.Button == MouseButtons.Left)
                {
                    // IsChange is set here and reset to false below for triangle and small-circle
                    // markers, so pressing on those markers does not count as a change.
                    IsChange = true;
                    _isMouseDown = true;
                    if (_markerBase != null)
                    {
                        if (_markerBase is GARTEMEX.Controller.CustomMarkers.GMapMarkerPlane || _markerBase is GARTEMEX.Controller.CustomMarkers.GMapMarkerPlaneParent)
                        {
                            // Plane markers receive airInfo, not the clicked coordinate.
                            _markerBase.MouseDown(airInfo);
                        }
                        else if (_markerBase is GARTEMEX.Controller.CustomMarkers.GMapMarkerTriangleSmall)
                        {
                            IsChange = false;
                            _markerBase.MouseDown(_mouseStart);
                        }
                        else if (_markerBase is GMap.Controller.CustomMarkers.GMapMarkerCircleSmall)
                        {
                            IsChange = false;
                        }
                        else if (_markerBase is GARTEMEX.Controller.CustomMarkers.GMapMarkerImage)
                        {
                            if (_curDrawType == DrawType.DrawWaypoint)
                            {
                                //航点绘制状态
                                if (_isOnMarker && CurrentPointIndex > -1)
                                {
                                    // In waypoint drawing mode, pressing on a waypoint image
                                    // marker expands that waypoint's entry in the route list.
                                    pointLineControl航线.ExpanItem(CurrentPointIndex + 1);
                                }
                            }


                        }
                        else if (_markerBase is GMap.Controller.CustomMarkers.GmapMakerCircleByCenter)
                        {
                            // Pressing on the fall-point or home marker switches the draw mode, so
                            // the switch below treats the same click as a fall-point or home-point
                            // placement.
                            _curDrawType = DrawType.DrawFallPoint;
                            ((GMap.Controller.CustomMarkers.GmapMakerCircleByCenter)_markerBase).MouseDown(e);
                        }
                        else if (_markerBase is GARTEMEX.Controller.CustomMarkers.GMapMarkerHome)
                        {
                            _curDrawType = DrawType.DrawHomePoint;
                            ((GARTEMEX.Controller.CustomMarkers.GMapMarkerHome)_markerBase).MouseDown(e);
                        }
                    }

                    // When IsHand is set, all drawing and area selection below is skipped. The
                    // coordinate, dialog and waypoint stages above have already run.
                    if (PublicMothod.IsHand) return;

                    _mouseWaypoint = _mouseStart;
                    switch (_curDrawType)
                    {
                        case DrawType.None:
                            break;
                        // For rectangle areas the plan lines are cleared; because DrawLine only
                        // redraws DrawRectNew lines when airway has no routes, this forces
                        // regeneration on mouse up.
                        case DrawType.DrawRectNew:
                            if (ifdraw)
                                airway.Clear();
                            break;
                        case DrawType.DrawZonal:
                            // Zonal drawing needs a selected area with a non-empty BlockName;
                            // otherwise the whole handler ends here.
                            if (_CurrentSelected == null || string.IsNullOrEmpty(this._CurrentSelected.BlockName))
                            {
                                return;
                            }
                            if (_CurrentSelected != null && _CurrentSelected.Zonalmodel == null)
                            {
                                // The first click creates the zonal model seeded at the click
                                // point, with the area's line spacing. Later clicks add points
                                // instead.
                                _CurrentSelected.Zonalmodel = new GMap.Controller.Model.GMapPolygonRoundWayAirServiceModel(this.gMapControl, this.overlay, _mouseStart, 2.0 / 10000, _AirLineDistance);
                                if (_CurrentSelected.Zonalmodel.TypeDraw != _typeZonal)
                                    _CurrentSelected.Zonalmodel.TypeDraw = _typeZonal;
                            }
                            else
                            {
                                // Points are added only when no polygon is under the cursor or the
                                // polygon is this area's own rectangle. Clicking inside another
                                // area's polygon therefore does not extend this one.
                                if (_polygonBase == null || _polygonBase == this._CurrentSelected.Zonalmodel._rectMarker.DrawPolygon)
                                {
                                    if (_CurrentSelected.Zonalmodel.TypeDraw != _typeZonal)
                                        _CurrentSelected.Zonalmodel.TypeDraw = _typeZonal;
                                    _CurrentSelected.Zonalmodel.AddPoint(_mouseStart);
                                    List<PointLatLng> l = _CurrentSelected.Zonalmodel.RectPoints;
                                    // The rectangle marker is created the first time the rectangle
                                    // points pass this check. After that it is refreshed in place,
                                    // with its UTM list and screen positions recomputed so the
                                    // polygon redraws.
                                    if (l[0].Lat > 0)//判断点是否发生了变化
                                    {
                                        if (_CurrentSelected.Zonalmodel._rectMarker == null)
                                        {
                                            _CurrentSelected.Zonalmodel._rectMarker = new GARTEMEX.Controller.Model.RectModelMarker(this.gMapControl, l
                                                , this.overlay, this.Font);
                                        }
                                        else
                                        {
                                            _CurrentSelected.Zonalmodel._rectMarker.Refresh(l);
                                            _CurrentSelected.Zonalmodel._rectMarker.DrawPolygon.UpdateUTMList();
                                            gMapControl.UpdatePolygonLocalPosition(_CurrentSelected.Zonalmodel._rectMarker.DrawPolygon);
                                        }
                                    }

                                }

                            }
                            break;
                        case DrawType.RulerLine://测距功能
                            // The first click creates the ruler model with its pens and font;
                            // later clicks append points to the same ruler.
                            if (this.GMapRouteRulerLineModel == null)
                            {
                                Pen p1 = new Pen(Color.Blue, 4);//方向箭头
                                Pen p2 = new Pen(Color.Red, 6);
                                Pen p3 = new Pen(Color.White, 3);
                                Font font1 = new Font("宋体", 8);
                                this.GMapRouteRulerLineModel = new GMap.Controller.Model.GMapRouteRulerLineModel(
                                     this.gMapControl, this.overlayRulerLine, p1, p2, p3, font1, _mouseStart);
                            }
                            else
                            {
                                this.GMapRouteRulerLineModel.AddPoint(_mouseStart);
                            }
                            break;
                        case DrawType.SignList://在地图上标点
                            // The first click creates the sign list at the point; each later click
                            // adds another sign.
                            if (this.GMapSignListModel == null)
                            {
                                this.GMapSignListModel = new GMap.Controller.Model.GMapSignListModel(
                                     this.overlaySign, _mouseStart);
                            }
                            else
                            {
                                this.GMapSignListModel.AddPoint(_mouseStart);
                            }
                            break;
                        case DrawType.DrawFallPoint://失控点
                            // Only a click made while the finish flag is false places the fall
                            // point; the flag then blocks further placements.
                            if (!_isDrawFallPointFinish)
                            {
                                FallPosCurrent = _mouseStart;
                                ShowFallPosCurrent();
                                _isDrawFallPointFinish = true;
                            }
                            break;
                        case DrawType.DrawHomePoint://返航点
                            if (!_isDrawHomePointFinish)
                            {
                                // The home point is copied into homePosDownload. isDoWorkHome,
                                // isFirstDoWorkHome and the start timestamp are set together, and
                                // the finish flag then blocks further placements.
                                homePosCurrent = _mouseStart;

                                homePosDownload = new PointLatLng(homePosCurrent.Lat, homePosCurrent.Lng);

                                isDoWorkHome = true;
                                isFirstDoWorkHome = true;
                                timeStartDoWorkHome = DateTime.Now;
                                ShowHomePosCurrent();
                                _isDrawHomePointFinish = true;
                            }
                            break;
                        case DrawType.DrawRefPoint://绘制参考点
                            // The marker is drawn at the raw click, but the stored reference point
                            // is offset-corrected, and its altitude is SRTM ground elevation
                            // rounded to an integer. Resetting the mode to None makes this a
                            // single-click action.
                            drawReferencePoint(_mouseStart);
                            _refPointLatLngAlt = (PointLatLngAlt)this.PointLatLngDevOffset(_mouseStart);
                            _refPointLatLngAlt.Alt = GARTEMEX.Utilities.srtm.getAltitude(_refPointLatLngAlt.Lat, _refPointLatLngAlt.Lng).alt.ToInt();
                            ShowOperateHint(LanguageHelper.GetText("", Global.CurrentLanguage.Logogram, LanguageHelper.GetText("T1242", Global.CurrentLanguage.Logogram, "已获取参考点：") + "(" + _refPointLatLngAlt.Lat.ToString("f6") + ", " + _refPointLatLngAlt.Lng.ToString("f6") + ", " + _refPointLatLngAlt.Alt + ")"));
                            _curDrawType = DrawType.None;
                            break;
                    }
                    // Apart from the draw mode, the map's own sign and ruler toggles also act on
                    // the click when the cursor is not over the map's controls area.
                    if (!gMapControl.K_IsControlsArea)
                    {
                        if (gMapControl.K_IsSel坐标)//在地图上标点
                        {
                            if (this.GMapSignListModel == null)
                            {
                                this.GMapSignListModel = new GMap.Controller.Model.GMapSignListModel(
                                     this.overlaySign, _mouseStart);
                            }
                            else
                            {
                                this.GMapSignListModel.AddPoint(_mouseStart);
                            }
                        }
                        if (gMapControl.K_IsSel测距)//测距功能
                        {
                            if (this.GMapRouteRulerLineModel == null)
                            {
                                Pen p1 = new Pen(Color.Blue, 4);//方向箭头
                                Pen p2 = new Pen(Color.Red, 6);
                                Pen p3 = new Pen(Color.White, 3);
                                Font font1 = new Font("宋体", 8);
                                this.GMapRouteRulerLineModel = new GMap.Controller.Model.GMapRouteRulerLineModel(
                                     this.gMapControl, this.overlayRulerLine, p1, p2, p3, font1, _mouseStart);
                            }
                            else
                            {
                                this.GMapRouteRulerLineModel.AddPoint(_mouseStart);
                            }
                        }
                    }

                    // Every survey area is checked against the polygon under the cursor. A match
                    // selects that area in the combo and clears airway, so the next DrawLine
                    // regenerates its lines.
                    if (wcbo选择测区.K_Items != null && wcbo选择测区.K_Items.Count > 0)
                    {
                        foreach (WTabControl.ItemCollection item in wcbo选择测区.K_Items)
                        {
                            BlockModel blockModel = item.Value as BlockModel;
                            switch (blockModel._curDrawType)
                            {
                                case DrawType.DrawRectNew:///选择的方框测区
                                    if (_polygonBase is GMap.Controller.CustomPolygons.GMapRect && blockModel.model.DrawPolygon == (GMap.Controller.CustomPolygons.GMapRect)_polygonBase)
                                    {
                                        wcbo选择测区.K_SelectedItem = item;
                                        airway.Clear();
                                    }
                                    break;
                                case DrawType.DrawZonal:///选择的环绕测区

                                    // Zonal areas are matched through their rectangle marker's
                                    // polygon; rectangle and free-polygon areas are matched
                                    // through their own model polygons.
                                    if (_polygonBase is GMap.Controller.CustomPolygons.GMapRect && blockModel.Zonalmodel._rectMarker.DrawPolygon == (GMap.Controller.CustomPolygons.GMapRect)_polygonBase)
                                    {
                                        wcbo选择测区.K_SelectedItem = item;
                                        airway.Clear();
                                    }
                                    break;
                                case DrawType.DrawPolygon://选择的自由多边形测区
                                    if (_polygonBase is GARTEMEX.Controller.CustomPolygons.GmapDottedRect && blockModel._dottedrectmodel.DrawPolygon == (GARTEMEX.Controller.CustomPolygons.GmapDottedRect)_polygonBase)
                                    {
                                        wcbo选择测区.K_SelectedItem = item;
                                        airway.Clear();
                                        // For free polygons, the current area's polygon model is
                                        // also refreshed after the selection changes.
                                        _CurrentSelected._polygonModel.Refresh();
                                    }
                                    break;
                            }
                        }
                    }


                }
                else if (e.Button == MouseButtons.Right)
                {
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Expands the route-list panel for CurrentPointIndex, counting from the end of the
        /// collection. For example, with 5 panels and CurrentPointIndex 1, index 5 - 1 - 1 = 3 is
        /// expanded. Input that is not a ControlCollection, or an index out of range, is ignored.
        /// </summary>
        private void ExpandKPanelAirLineUC(object obj)
        {
            try
            {
                if (obj == null || !(obj is Control.ControlCollection))
                    return;
                Control.ControlCollection ListPoint = obj as Control.ControlCollection;
                int index = ListPoint.Count - CurrentPointIndex - 1;
                if (index > -1 && index < ListPoint.Count)
                {
                    if (!((UI.KControls.KPanels.KPanelAirLineUC)ListPoint[index]).K_IsExpand)
                        ((UI.KControls.KPanels.KPanelAirLineUC)ListPoint[index]).K_IsExpand = true;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }


        /// <summary>
        /// Ends a press. _isMouseDown is always cleared, even in hand mode; a left-button release
        /// then regenerates plan lines through DrawLine unless IsHand is set.
        /// </summary>
        private void gMapControl_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                var p = gMapControl.FromLocalToLatLng(e.X, e.Y);

                _isMouseDown = false;

                if (PublicMothod.IsHand) return;
                if (e.Button == MouseButtons.Left)
                {
                    DrawLine();

                }
                else if (e.Button == MouseButtons.Right)
                {
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Acts only on a double-click over a small circle marker while in rectangle-area mode. The
        /// first such double-click converts the selected rectangle area into a closed polygon, an
        /// outer route and an inner dotted-line model, then removes the rectangle's graphics.
        /// </summary>
        private void gMapControl_DoubleMouseClick(object sender, MouseEventArgs e)
        {
            try
            {

                if (_markerBase != null)
                {
                    if (_markerBase is GMap.Controller.CustomMarkers.GMapMarkerCircleSmall)
                    {
                        switch (_curDrawType)
                        {
                            case DrawType.None:
                                break;
                            case DrawType.DrawRectNew:
                                if (_CurrentSelected != null)
                                {
                                    List<PointLatLng> list = this._CurrentSelected.model.DrawPolygon.Points;
                                    // A null _polygonModel marks an area that has not yet been
                                    // converted. Once converted, a later double-click only sets
                                    // isfirst on the dotted model.
                                    if (_CurrentSelected._polygonModel == null)
                                    {
                                        // 创建封闭多边形
                                        _CurrentSelected._polygonModel = new GARTEMEX.Controller.Model.PolygonModel(this.gMapControl, list, this.overlay2);
                                        // 创建外部航线
                                        _CurrentSelected._gmapmyRoute = new GARTEMEX.Controller.Model.DottedRouteModel(this.gMapControl, e, this.airway);
                                        // 创建内部虚线航线
                                        _CurrentSelected._dottedrectmodel = new GARTEMEX.Controller.Model.DottedRectModel(this.gMapControl, _mouseStart, this.overlay, this.Font, _CurrentSelected._polygonModel.ltPolygonPoints, e, _CurrentSelected._gmapmyRoute, _CurrentSelected._polygonModel, this.overlay3);
                                        // The polygon model and the dotted model reference each
                                        // other, so edits to one can update the other's label
                                        // markers.
                                        _CurrentSelected._polygonModel.RectModel = _CurrentSelected._dottedrectmodel;
                                        _CurrentSelected._polygonModel.UpdateRectLableMarker();

                                        // isfirst is set before GetPoint; the else branch below
                                        // sets the same flag on an already converted area.
                                        _CurrentSelected._dottedrectmodel.DrawPolygon.isfirst = true;
                                        _CurrentSelected._dottedrectmodel.DrawPolygon.GetPoint();

                                        //设置限制航线长度
                                        _CurrentSelected._gmapmyRoute.DistanceLimit = txt单次航程.K_Value * 1000;

                                        //HomeMarker赋值
                                        if (mHomeMarker != null)
                                            _CurrentSelected._gmapmyRoute.HomeMarker = this.mHomeMarker;
                                        //生成航线
                                        DrawPolygonPlanLine();
                                        // The area's own draw type becomes DrawPolygon and is
                                        // copied to _curDrawType further down, so later MouseUp
                                        // calls use the polygon branch of DrawLine.
                                        _CurrentSelected._curDrawType = DrawType.DrawPolygon;

                                        _CurrentSelected.PlanName = "Polygon";
                                        List<PointLatLng> templist = this._CurrentSelected.model.DrawPolygon.route.Points;

                                        //在地图overlay上移除方形测区标记
                                        this.overlay.Markers.Remove(_CurrentSelected.model.DrawPolygon._lableMarker);
                                        this.overlay.Polygons.Remove(_CurrentSelected.model.DrawPolygon);

                                        this.airway.Routes.Remove(_CurrentSelected.model.DrawPolygon.route);

                                        this.airway.Markers.Remove(_CurrentSelected.model.DrawPolygon.startpoint);
                                        this.airway.Markers.Remove(_CurrentSelected.model.DrawPolygon.lastpoint);
                                        foreach (GMapMarker gm in _CurrentSelected.model.DrawPolygon.ListMarkerCircle)
                                        {
                                            this.overlay.Markers.Remove(gm);
                                        }
                                        foreach (GMapMarker gm in _CurrentSelected.model.DrawPolygon.ListMarkerTriangle)
                                        {
                                            this.overlay.Markers.Remove(gm);
                                        }
                                        this._CurrentSelected.model = null;
                                        this._curDrawType = _CurrentSelected._curDrawType;
                                        //判断所选的选区集合
                                        foreach (WTabControl.ItemCollection item in wcbo选择测区.K_Items)
                                        {
                                            if (item.Value == this._CurrentSelected)
                                            {
                                                wcbo选择测区.K_SelectedItem = item;
                                                break;
                                            }
                                        }


                                    }
                                    else
                                    {
                                        //外部dottedRect转单次飞行（去掉点击的那个航点）
                                        if (_CurrentSelected._dottedrectmodel != null && _CurrentSelected._dottedrectmodel.DrawPolygon != null)
                                            _CurrentSelected._dottedrectmodel.DrawPolygon.isfirst = true;

                                    }
                                }
                                break;
                        }


                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        private void gMapControl_MouseClick(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// In DrawRect mode the waypoint overlay is cleared first; the plan is then regenerated
        /// through DrawLine.
        /// </summary>
        public void UpdatePlan()
        {
            try
            {
                if (_curDrawType == DrawType.DrawRect)
                {
                    //航点模式下，黄色方框改变
                    this.waypoint.Clear();
                }
                DrawLine();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }



        /// <summary>
        /// Regenerates plan output for the current draw mode. Any exception is logged and the plan
        /// stays as it was.
        /// </summary>
        private void DrawLine()
        {
            try
            {
                switch (_curDrawType)
                {
                    case DrawType.DrawRect:
                        break;
                    case DrawType.DrawRectNew:
                        // Rectangle lines are rebuilt only when airway holds no routes. MouseDown
                        // clears airway when an area is pressed, so a release after such a press
                        // rebuilds the lines once; other releases leave them untouched.
                        if (airway.Routes.Count == 0)
                        {
                            if (_CurrentSelected != null && this._CurrentSelected.model.DrawPolygon != null)
                            {
                                DrawRectPlanLineEx();
                                SetArea(_CurrentSelected.model.DrawPolygon.GetArea());
                                CalcPlanDataEx();
                            }
                        }
                        // After a rectangle redraw, the marker reference is dropped when a polygon
                        // was the target of the press.
                        if (_polygonBase != null)
                            _markerBase = null;
                        break;
                    case DrawType.DrawPolygon:
                        // Polygon areas are always regenerated; area and plan data are updated
                        // only when the dotted model exists.
                        DrawPolygonPlanLine();
                        if (_CurrentSelected._dottedrectmodel != null && _CurrentSelected._dottedrectmodel.DrawPolygon != null)
                        {
                            SetArea(_CurrentSelected._dottedrectmodel.DrawPolygon.GetArea());
                            CalcPlanDataEx();
                        }
                        _markerBase = null;
                        break;
                    case DrawType.DrawZonal:
                        CalcPlanDataEx();
                        break;
                    case DrawType.DrawCircle:

                        break;
                }

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Draws lines for _rectModel into the waypoint overlay using the global spacing. It then
        /// refills the takeoff-line combo with one entry per route when there is more than one
        /// route, and restores the earlier choice if it is still in range.
        /// </summary>
        private void DrawRectPlanLine()
        {
            try
            {
                _rectModel.DrawPolygon.darwline(waypoint, _AirLineDistance, _CurrentSelected.RouteHeight, _CurrentSelected.TurnaroundDistance);
                // The combo is reset before refilling, so it stays empty when there are zero or
                // one routes.
                cbo起飞航线.K_SelectidIndex = -1;
                cbo起飞航线.K_Items.Clear();
                lbl起飞航线.Text = "";
                if (_rectModel.DrawPolygon.ListRoutes != null && _rectModel.DrawPolygon.ListRoutes.Count > 1)
                {
                    for (int i = 0; i < _rectModel.DrawPolygon.ListRoutes.Count; i++)
                    {
                        string airLine = LanguageHelper.GetText("T500", Global.CurrentLanguage.Logogram, "航线");
                        cbo起飞航线.K_Items.Add(airLine + " " + (i + 1));
                    }
                    // A saved choice is restored only if it exists. With 3 routes (items "航线
                    // 1".."航线 3"), a saved index of 2 is restored, but 5 is not.
                    if (_sel起飞航线 < cbo起飞航线.K_Items.Count)
                        cbo起飞航线.K_SelectidIndex = _sel起飞航线;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// Same flow as DrawRectPlanLine, but for the selected area's rectangle. It uses that
        /// area's own spacing, height and turnaround distance, and draws into the airway overlay.
        /// </summary>
        private void DrawRectPlanLineEx()
        {
            try
            {
                if (_CurrentSelected != null && _CurrentSelected.model != null)
                {
                    _CurrentSelected.model.DrawPolygon.darwline(airway, _CurrentSelected.AirLineDistance, _CurrentSelected.RouteHeight, _CurrentSelected.TurnaroundDistance);
                    //Label提示航线数量
                    cbo起飞航线.K_SelectidIndex = -1;
                    cbo起飞航线.K_Items.Clear();
                    lbl起飞航线.Text = "";
                    if (_CurrentSelected.model.DrawPolygon.ListRoutes != null && _CurrentSelected.model.DrawPolygon.ListRoutes.Count > 1)
                    {
                        for (int i = 0; i < _CurrentSelected.model.DrawPolygon.ListRoutes.Count; i++)
                        {
                            string airLine = LanguageHelper.GetText("T500", Global.CurrentLanguage.Logogram, "航线");
                            cbo起飞航线.K_Items.Add(airLine + " " + (i + 1));
                        }
                        if (_sel起飞航线 < cbo起飞航线.K_Items.Count)
                            cbo起飞航线.K_SelectidIndex = _sel起飞航线;
                    }

                }


            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Regenerates the polygon area's inner dotted lines from the area's spacing, height and
        /// turnaround distance, then regenerates the outer route polygon. Either step is skipped
        /// when its model is missing.
        /// </summary>
        private void DrawPolygonPlanLine()
        {
            try
            {
                if (_CurrentSelected != null)
                {
                    if (_CurrentSelected._dottedrectmodel != null && _CurrentSelected._dottedrectmodel.DrawPolygon != null)
                    {
                        _CurrentSelected._dottedrectmodel.DrawPolygon.darwline(_CurrentSelected.AirLineDistance, _CurrentSelected.RouteHeight, _CurrentSelected.TurnaroundDistance);
                    }

                    if (_CurrentSelected._gmapmyRoute != null)
                    {
                        _CurrentSelected._gmapmyRoute.RegeneratePolygon();
                        if (_CurrentSelected._gmapmyRoute.ListRoutes != null && _CurrentSelected._gmapmyRoute.ListRoutes.Count > 1)
                        {
                            for (int i = 0; i < _CurrentSelected._gmapmyRoute.ListRoutes.Count; i++)
                            {

                            }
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
        /// 最大高度差限制。行标改变时，都要调用一次本函数
        /// </summary>
        /// <param name="maxAngle">飞机最大攀爬/下降角度</param>
        public void CalcLimitHeight(int maxAngle)
        {
            // Converts maxAngle from degrees to radians via PI / (180 / maxAngle) and takes the
            // rise over a fixed 100 m. For example, 30 degrees gives 100 × 0.577 × 0.8 ≈ 46.2 m. A
            // maxAngle of 0 makes the divisor infinite and the limit 0.
            int relDist = 100;
            _limitHeight = (relDist) * Math.Tan(Math.PI / (180.0 / maxAngle)) * 0.8;  //系数暂定0.8

            Debug.WriteLine("航点间最大高度差【" + _limitHeight + "】");
        }

        /// <summary>
        /// 地形跟随模式，检查航点相邻高度差不超过_limitHeight
        /// </summary>
        /// <param name="list"></param>
        /// <param name="limitHeight"></param>
        public void TerrainFollowingHeightCheck(ref List<PointLatLngAlt> list, double limitHeight)
        {
            // Lists with zero or one point have no neighbours to compare.
            if (list.Count <= 1)
                return;
            // Walks forward so a clamped height becomes the base for the next point. Only rises
            // are limited. For example, with heights 100, 200, 220 and a limit of 46, the result
            // is 100, 146, 192.
            for (int i = 1; i < list.Count; i++)
            {
                //下一个点的高度不能高于上一个点limitHeight以上
                if (list[i].Alt > list[i - 1].Alt + limitHeight)
                    list[i].Alt = list[i - 1].Alt + limitHeight;
            }

        }

        /// <summary>
        /// 航点校正表格控件：相邻航点高度差不超过limitHeight
        /// </summary>
        /// <param name="pointLineControl"></param>
        public void TerrainFollowingPointControlCorrect(ref PointLineControl pointLineControl, ref List<PointLatLngAlt> list, double limitHeight)
        {
            try
            {
                // The table and the list must have the same length and at least two rows, because
                // row i of the table is written from list[i]. Otherwise nothing changes.
                if (pointLineControl.DataSource.Count != list.Count || pointLineControl.DataSource.Count <= 1 || list.Count <= 1)
                    return;
                // Clamps both rises and drops relative to the already corrected previous point.
                // The first point is never changed, and its table height is not rewritten.
                for (int i = 1; i < list.Count; i++)
                {
                    //下一个点与上一个点的高度差不能超过limitHeight
                    if (list[i].Alt > list[i - 1].Alt + limitHeight)
                    {
                        list[i].Alt = list[i - 1].Alt + limitHeight;
                    }
                    else if (list[i].Alt < list[i - 1].Alt - limitHeight)
                    {
                        list[i].Alt = list[i - 1].Alt - limitHeight;
                    }
                    pointLineControl.DataSource[i].Height = list[i].Alt.ToInt();
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                // The exception is written to debug output and then rethrown, so callers such as
                // MouseDown see the failure.
                throw;
            }
        }
        /// <summary>
        /// 绘制障碍物航线段
        /// </summary>
        /// <param name="overlay"></param>
        /// <param name="startPiont"></param>
        /// <param name="endPiont"></param>
        public void darwBadLine(GMapOverlay overlay, PointLatLng startPiont, PointLatLng endPiont)
        {
            // Each call adds one two-point route drawn in red at width 5. Callers clear the
            // overlay first when they need a fresh set.
            List<PointLatLng> list = new List<PointLatLng>();
            list.Add(startPiont);
            list.Add(endPiont);
            GMapRoute line = new GMapRoute(list, "line");
            line.Stroke = new Pen(ColorTranslator.FromHtml("Red"), 5);
            overlay.Routes.Add(line);

        }

        /// <summary>
        /// 障碍物下载，本次航点、上次高度、航线障碍物下预览航线后调用该函数。
        /// 航线障碍物自动检测，航点变化后刷新航线障碍物。
        /// </summary>
        /// <param name="overlay"></param>
        /// <param name="list"></param>
        /// <param name="range"></param>
        public void TerrainDetectionProcess(GMapOverlay overlay, ref List<PointLatLngAlt> list, PointLatLngAlt refPoint, double range = 50, bool isDownload = false)
        {
            // Marks route segments where SRTM terrain rises above a waypoint's altitude minus
            // range. A waypoint whose own ground is too high, or whose predecessor was flagged,
            // gets a red segment from the previous point. Otherwise the segment is sampled every
            // 100 m. Unless isDownload is set, each waypoint's Alt is first rewritten as the
            // reference point's ground elevation plus its ATO. Errors go only to debug output.
            try
            {
                //参考点海拔
                double talt = GARTEMEX.Utilities.srtm.getAltitude(refPoint.Lat, refPoint.Lng).alt;
                // Clearing first makes every run redraw the full set of obstacle lines.
                overlay.Clear();
                int i = 0;
                bool isPoint = false;
                PointLatLng PastList;
                PastList = new PointLatLng();
                PointLatLngAlt points = new PointLatLngAlt();
                //两个航点的距离
                double dist = 0.0;
                int lineCount = 0;
                while (i < list.Count)
                {
                    if (!isDownload)
                    {
                        // Example: reference ground at 200 and ATO 120 give Alt 320, so with the
                        // default range of 50, terrain above 270 counts as an obstacle.
                        list[i].Alt = talt + list[i].ATO;
                    }

                    PointLatLng tlat = new PointLatLng(list[i].Lat, list[i].Lng);

                    PointLatLng tlatOff = this.PointLatLngDevOffset(tlat);
                    //需要预览的的经纬度地址找出对该地方的海拔高度
                    double newTalt = GARTEMEX.Utilities.srtm.getAltitude(tlatOff.Lat, tlatOff.Lng).alt;
                    // The first point has no segment to draw; it only sets isPoint so the segment
                    // to the second point is drawn.
                    if (i > 0)
                    {
                        //判断该点地形是否高于航点高度减去range
                        if (newTalt > list[i].Alt - range)
                        {
                            darwBadLine(overlay, PastList, tlat);
                            isPoint = true;
                        }
                        else if (isPoint)
                        {
                            //上个航点存在障碍则直接画一条障碍物线
                            darwBadLine(overlay, PastList, tlat);
                            isPoint = false;
                        }
                        else
                        {
                            //ps:当获取的经纬度之间的距离大于100米的时候，将之细分到0.1公里（100米）的精度单位
                            dist = points.GetDistance(list[i]);
                            // The cast applies to dist before the division, so this counts whole
                            // 100 m steps. For example, 250 m gives 2 samples and 99 m gives none,
                            // so short segments are judged by their endpoint alone.
                            lineCount = (int)dist / 100;
                            if (lineCount > 0)
                            {
                                //创建等差数列、按间隔距离分组。跨度为纬度差的lineCount份数

                                //纬度差，和经度坐差
                                double lat = list[i].Lat - points.Lat;
                                double lng = list[i].Lng - points.Lng;
                                double ldis = 0;
                                // When latitudes match, only longitude is interpolated; otherwise
                                // latitude is stepped evenly and longitude follows the
                                // straight-line slope.
                                if (lat != 0)
                                    ldis = lng / lat;//经度与纬度之间的夹角
                                //获取100米分成的坐标点再转换成经纬度来获取对应的海拔，与航点高度比较
                                for (int k = 0; k < lineCount; k++)
                                {
                                    double lat2 = points.Lat;
                                    double lng2 = points.Lng + (k + 1) * lng / lineCount;
                                    if (lat != 0)
                                    {
                                        // Samples sit at fractions (k+1)/lineCount of the segment.
                                        // With 2 samples, they are at the midpoint and at the end
                                        // point itself.
                                        lat2 = points.Lat + (k + 1) * lat / lineCount;
                                        lng2 = ldis * (lat2 - points.Lat) + points.Lng;
                                    }
                                    PointLatLng tlat2 = new PointLatLng(lat2, lng2);
                                    PointLatLng tlatOff2 = this.PointLatLngDevOffset(tlat2);
                                    double newTalt2 = GARTEMEX.Utilities.srtm.getAltitude(tlatOff2.Lat, tlatOff2.Lng).alt;
                                    //当分割的点存在障碍物，直接划线
                                    if (newTalt2 > list[i].Alt - range)
                                    {
                                        // The first too-high sample is enough to mark the segment,
                                        // so the loop stops there.
                                        darwBadLine(overlay, PastList, tlat);
                                        break;
                                    }
                                }
                            }
                        }

                    }
                    else
                    {
                        //判断第一个点的海拔是否高于航点高度减去range
                        if (newTalt > list[i].Alt - range)
                            isPoint = true;
                    }
                    // The current waypoint becomes the previous one for the next segment's
                    // distance, interpolation and line start.
                    points = list[i];
                    PastList = tlat;
                    i++;
                }

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
            }

        }


        /// <summary>
        /// 【航点批量新增】生成地形跟随式航线列表项
        /// 经纬度之间的距离超过100米时，在两点之间每100米取一个点作为新的航线航点。
        /// </summary>
        /// <param name="list"></param>
        /// <param name="relativeHight"> 相对航行高度，单位米</param>
        public void TerrainFollowingProcess(ref List<PointLatLngAlt> list, double relativeHight = 160)
        {
            // Builds a new waypoint list for terrain following. Every original position is kept,
            // and segments longer than 100 m get evenly spaced intermediate points. Each new
            // point's altitude is its rounded SRTM ground elevation plus relativeHight. Through
            // the ref parameter, the caller receives the new list.
            try
            {
                if (list == null || list.Count <= 0)
                    return;
                List<PointLatLngAlt> lstTemp = new List<PointLatLngAlt>();
                int i = 0;
                PointLatLngAlt pointPast = new PointLatLngAlt();
                //两个航点的距离
                double distance = 0.0;
                while (i < list.Count)
                {
                    PointLatLng tlat = new PointLatLng(list[i].Lat, list[i].Lng);
                    //对文件上传的航点数据经纬度进行反算
                    PointLatLng pntlat = this.PointLatLngDevOffset(tlat);

                    //需要预览的的经纬度地址找出对该地方的海拔高度
                    double tAlt = GARTEMEX.Utilities.srtm.getAltitude(pntlat.Lat, pntlat.Lng).alt;
                    if (i > 0)
                    {
                        //ps:当获取的经纬度之间的距离大于距离值100米的时候，将之分割为等距航点，避免上传的航点之间距离过大导致的地形跟随过程中的高程飞行异常
                        distance = pointPast.GetDistance(list[i]);
                        // Ceiling rounds partial steps up. For example, 250 m gives 3 points at
                        // 1/3, 2/3 and the end, which is the original waypoint itself. Only a zero
                        // distance skips subdivision.
                        int lineCount = (int)Math.Ceiling(distance / 100);
                        if (lineCount > 0)
                        {
                            //按间隔距离分组的等差数列。跨度为纬度差的lineCount份数

                            //纬度差，和经度坐差
                            double lat = list[i].Lat - pointPast.Lat;
                            double lng = list[i].Lng - pointPast.Lng;
                            double ldis = 0;
                            if (lat != 0)
                                ldis = lng / lat;//经度与纬度之间的夹角
                            for (int k = 0; k < lineCount; k++)
                            {
                                //纬度或经度不同时
                                double lat2 = 0;
                                double lng2 = 0;
                                if (lat != 0)
                                {
                                    lat2 = pointPast.Lat + (k + 1) * lat / lineCount;
                                    lng2 = ldis * (lat2 - pointPast.Lat) + pointPast.Lng;
                                }
                                //经度不同，纬度相同时
                                else
                                {
                                    lat2 = pointPast.Lat;
                                    lng2 = pointPast.Lng + (k + 1) * lng / lineCount;
                                }

                                PointLatLng pntLat = new PointLatLng(lat2, lng2);
                                PointLatLng pointLatOff = this.PointLatLngDevOffset(pntLat);
                                double tAlt2 = GARTEMEX.Utilities.srtm.getAltitude(pointLatOff.Lat, pointLatOff.Lng).alt;
                                //将切割后的航点插入数组中设置为必须到达的航点，相对高度（每个航点上传到位后，再将其遍历，相对修改其高程）
                                lstTemp.Add(new PointLatLngAlt(lat2, lng2, tAlt2.ToInt() + relativeHight, false, relativeHight));
                            }
                        }
                        else
                        {
                            // Reached when the distance is zero (a repeated position); the point
                            // is kept once with its own terrain altitude.
                            lstTemp.Add(new PointLatLngAlt(list[i].Lat, list[i].Lng, tAlt.ToInt() + relativeHight, false, relativeHight));
                        }
                    }
                    else
                    {
                        lstTemp.Add(new PointLatLngAlt(list[i].Lat, list[i].Lng, tAlt.ToInt() + relativeHight, false, relativeHight));
                    }
                    pointPast = list[i];
                    i++;
                }
                // The old list object is emptied before the parameter is pointed at the new list,
                // so any other holder of that object sees it empty.
                list.Clear();
                list = lstTemp;
                //lstTemp地形跟随处理处理后的航点数保存到航点数组容器list中
            }
            catch (Exception ex)
            {
                // If an exception occurs before the swap, the caller's list is left unchanged; the
                // error goes only to debug output.
                System.Diagnostics.Debug.WriteLine(ex);
            }

        }
    }
}
