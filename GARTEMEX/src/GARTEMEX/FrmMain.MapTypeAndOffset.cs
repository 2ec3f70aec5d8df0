/*
 * Switches the main form's map tile provider and keeps every drawn object in place across the
 * switch. It also handles opening an offline map database. ChangeMapType snapshots the map center,
 * the aircraft, info and home markers, the track, the plan shape (through PlanAddOffset), the
 * mission area (through PosAddOffset), sign points, ruler lines and KML shapes. Each point is
 * converted with PointLatLngDevOffset, and the drawn copies are cleared or detached. It then
 * updates the menu checks, provider and zoom limit, and writes everything back through
 * PointLatLngAddOffset, with PlanDelOffset and PosDelOffset rebuilding what their counterparts
 * took apart. The offline menu handler runs that cycle without changing provider, then reads a
 * companion text file for provider name, position and zoom before starting a background load.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Linq;
using GARTEMEX.ChildForms;
using GARTEMEX.Common;
using GARTEMEX.Command.DataCache;
using GMap.Controller;
using GMap.Controller.CustomMarkers;
using GMap.Controller.Model;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.Utilities;
using KmlParse;

namespace GARTEMEX
{
    public partial class FrmMain : GARTEMEX.UI.KForms.KFrmBase
    {
        /// <summary>
        /// 切换地图类型
        /// </summary>
        private void ChangeMapType(int type)
        {
            // Every overlay is read back with the current provider's offset removed before the
            // provider changes, then written back with the new provider's offset applied. Nothing
            // may be re-added between those two phases, or it would keep the old offset.
            // Load marks the saved source's radio before the map has a provider: nothing to change yet.
            if (_curMapProvider == null) return;
            try
            {
                // Stays empty for the offline case and for any type no case matches; it is then
                // never read, because ischangemaptype stays false.
                string MapProvider = "";
                //记录地图坐标
                PointLatLng pos = PointLatLngDevOffset(this.gMapControl.Position);

                //航线范围
                List<PointLatLngAlt> tmplist = PlanAddOffset();
                //飞机位置 和 OverLayPlane两个覆盖层
                PointLatLng posplane = PointLatLng.Empty; 
                // The plane and its MarkerPlane companion are detached from the plane overlay
                // rather than moved in place, and are added back only after the provider has
                // switched. The Contains checks make removal a no-op when a marker is already off
                // the overlay.
                if (this.mPlaneMarker != null)
                {
                    posplane = PointLatLngDevOffset(this.mPlaneMarker.Position);
                    if (this.plane != null && this.plane.Markers.Contains(mPlaneMarker))
                    {
                        this.plane.Markers.Remove(mPlaneMarker);
                    }
                    if (this.mPlaneMarker.MarkerPlane != null && this.plane.Markers.Contains(mPlaneMarker.MarkerPlane))
                    {
                        this.plane.Markers.Remove(mPlaneMarker.MarkerPlane);
                    }
                }

                //飞机信息
                PointLatLng posplaneinfo = PointLatLng.Empty;
                // The info marker is detached the same way; whether it returns depends on the
                // plane's IsShowInfo at restore time, not on whether it was shown before.
                if (this.mPlanInfo != null)
                {
                    posplaneinfo = PointLatLngDevOffset(this.mPlanInfo.Position);
                    if (this.airInfo != null && this.airInfo.Markers.Contains(mPlanInfo))
                    {
                        this.airInfo.Markers.Remove(mPlanInfo);
                    }
                }

                //Home
                PointLatLng posHome = PointLatLng.Empty;
                if (this.mHomeMarker != null)
                {
                    posHome = PointLatLngDevOffset(this.mHomeMarker.Position);
                    if (this.home != null && this.home.Markers.Contains(this.mHomeMarker))
                    {
                        this.home.Markers.Remove(this.mHomeMarker);
                    }
                }

                //轨迹
                List<PointLatLngAlt> ltTrackPathPoints = new List<PointLatLngAlt>();
                // Track markers stay on their overlay; only their converted positions are kept, in
                // marker order, so the restore loop can match them back by index.
                if (this.mTrackOverlay != null && this.mTrackOverlay.Markers != null)
                {
                    foreach (var item in this.mTrackOverlay.Markers)
                    {
                        ltTrackPathPoints.Add(PointLatLngDevOffset(item.Position));
                    }
                }

                // PosAddOffset also clears the mission-area model, so the list it returns is the
                // only copy of those points until PosDelOffset writes them back; it returns null
                // if it fails.
                List<PointLatLngAlt> posline = PosAddOffset(); //任务区

                List<PointLatLng> listSignPoints = new List<PointLatLng>(); //GMap.NET折点模型集合
                // Sign points are copied in list order and the model is cleared, so they are
                // re-added later in that same order through AddPoint.
                if (this.GMapSignListModel != null)
                {
                    foreach (GMapMarkerSignPoint item in this.GMapSignListModel.SignPointList)
                    {
                        listSignPoints.Add(PointLatLngDevOffset(item.Position));
                    }
                    this.GMapSignListModel.Clear();
                }

                List<List<PointLatLng>> lstLineRoads = new List<List<PointLatLng>>(); //直线段
                List<PointLatLng> lstPoiLines = new List<PointLatLng>();
                // Completed ruler lines (ListLine) and the line still being drawn (Line) are kept
                // in separate lists so the restore step can close the former with Complete and
                // leave the latter open.
                if(GMapRouteRulerLineModel != null)
                {
                    foreach (var item in GMapRouteRulerLineModel.ListLine)
                    {
                        List<PointLatLng> lstRoad = new List<PointLatLng>();
                        foreach (var road in item.Points)
                        {
                            lstRoad.Add(PointLatLngDevOffset(road));
                        }
                        lstLineRoads.Add(lstRoad);
                    }
                    foreach (var point in GMapRouteRulerLineModel.Line.Points)
                    {
                        lstPoiLines.Add(PointLatLngDevOffset(point));
                    }
                   
                    GMapRouteRulerLineModel.Clear();
                }

                
               List<List<PointLatLng>> lstLineKml = new List<List<PointLatLng>>(); //Kml模型
               List<PointLatLng> lstPointKml = new List<PointLatLng>();
               // KML routes are kept as nested point lists because they are rebuilt as new routes;
               // KML markers keep only positions because they are moved in place by index.
               if (this.overlayKML != null)
               {
                   if (this.overlayKML.Routes != null && this.overlayKML.Routes.Count > 0)
                   {
                       foreach (var item in this.overlayKML.Routes)
                       {
                           List<PointLatLng> lstRoad = new List<PointLatLng>();
                           foreach (var road in item.Points)
                           {
                               lstRoad.Add(PointLatLngDevOffset(road));
                           }
                           lstLineKml.Add(lstRoad);
                       }
                   }
                   if (this.overlayKML.Markers != null && this.overlayKML.Markers.Count > 0)
                   {
                       foreach (var item in this.overlayKML.Markers)
                       {
                           lstPointKml.Add(PointLatLngDevOffset(item.Position));
                       }
                   }
               }
              
                // The selected take-off route index is remembered because PlanDelOffset redraws
                // the plan; it is reapplied afterwards only if still in range.
                int index = this.cbo起飞航线.K_SelectidIndex;

                //界面控制
                this.必应卫星地图ToolStripMenuItem.Checked = false;
                this.必应混合地图ToolStripMenuItem.Checked = false;
                this.谷歌中国卫星地图ToolStripMenuItem.Checked = false;
                this.谷歌中国混合地图ToolStripMenuItem.Checked = false;
                this.谷歌卫星地图ToolStripMenuItem.Checked = false;
                this.谷歌混合地图ToolStripMenuItem.Checked = false;
                this.打开离线地图ToolStripMenuItem.Checked = false;
                this.天地图卫星地图ToolStripMenuItem.Checked = false;
                this.天地图混合地图ToolStripMenuItem.Checked = false;
                // Only cases that name a provider set this. The offline case and any unmatched
                // type leave the provider and DataCache.MyMapType as they were, yet the overlays
                // are still removed and written back with the unchanged provider. The plain Bing,
                // Google China and Baidu cases have no menu item to check, so after them no
                // provider item is checked.
                bool ischangemaptype = false;
                switch (type)
                {
                    case (int)MapTypeFromEnum.BingMap: //必应地图
                        ischangemaptype = true;
                        MapProvider = "BingMap";
                        // Each provider case stores one name in DataCache.MyMapType and, below, in
                        // _curMapProvider; that same name is the key looked up in MyMapProviders.
                        DataCache.MyMapType = MapProvider;
                        break;
                    case (int)MapTypeFromEnum.BingMapSatellite://必应卫星地图
                        this.必应卫星地图ToolStripMenuItem.Checked = true;
                        ischangemaptype = true;
                        MapProvider = "BingSatelliteMap";
                        DataCache.MyMapType = MapProvider;
                        break;
                    case (int)MapTypeFromEnum.BingMapHybrid: //必应混合地图
                        this.必应混合地图ToolStripMenuItem.Checked = true;
                        ischangemaptype = true;
                        MapProvider = "BingHybridMap";
                        DataCache.MyMapType = MapProvider;
                        break;
                    case (int)MapTypeFromEnum.GoogleChinaMap: //谷歌地图
                        ischangemaptype = true;
                        MapProvider = "GoogleChinaMap";
                        DataCache.MyMapType = MapProvider;
                        break;
                    case (int)MapTypeFromEnum.GoogleChinaSatelliteMap://谷歌卫星地图
                        this.谷歌中国卫星地图ToolStripMenuItem.Checked = true;
                        ischangemaptype = true;
                        MapProvider = "GoogleChinaSatelliteMap";
                        DataCache.MyMapType = MapProvider;
                        break;
                    case (int)MapTypeFromEnum.GoogleChinaHybridMap://谷歌混合地图
                        this.谷歌中国混合地图ToolStripMenuItem.Checked = true;
                        ischangemaptype = true;
                        MapProvider = "GoogleChinaHybridMap";
                        DataCache.MyMapType = MapProvider;
                        break;
                    case (int)MapTypeFromEnum.BaiDuMap:
                        ischangemaptype = true;
                        MapProvider = "BaiduMap";
                        DataCache.MyMapType = MapProvider;
                        break;
                    // 8 is the value the offline-map menu handler passes; this case only checks
                    // that menu item and keeps the current provider.
                    case 8:
                        this.打开离线地图ToolStripMenuItem.Checked = true;
                        ischangemaptype = false;
                        break;
                    case (int)MapTypeFromEnum.GoogleChinaSatelliteMap2:
                        this.谷歌卫星地图ToolStripMenuItem.Checked = true;
                        ischangemaptype = true;
                        MapProvider = "GoogleSatelliteMap";
                        DataCache.MyMapType = MapProvider;
                        break;
                    case (int)MapTypeFromEnum.GoogleChinaHybridMap2:
                        this.谷歌混合地图ToolStripMenuItem.Checked = true;
                        ischangemaptype = true;
                        MapProvider = "GoogleHybridMap";
                        DataCache.MyMapType = MapProvider;
                        break;
                    case (int)MapTypeFromEnum.TianDiTuHybridChina:
                        this.天地图混合地图ToolStripMenuItem.Checked = true;
                        ischangemaptype = true;
                        MapProvider = "TdtMap";
                        DataCache.MyMapType = MapProvider;
                        break;
                    case (int)MapTypeFromEnum.TianDiTuSatellite:
                        this.天地图卫星地图ToolStripMenuItem.Checked = true;
                        ischangemaptype = true;
                        MapProvider = "TdtSatelliteMap";
                        DataCache.MyMapType = MapProvider;
                        break;
                }

                if (ischangemaptype)
                {
                    // When the manager is not yet in CacheOnly mode, the control is first pointed
                    // at the WikiMapia provider, switched to CacheOnly and reloaded, all before
                    // the chosen provider is set. Once the mode is CacheOnly, later switches skip
                    // this step.
                    if (this.gMapControl.Manager.Mode != AccessMode.CacheOnly)
                    {
                        this.gMapControl.MapProvider = GMap.NET.MapProviders.WikiMapiaMapProvider.Instance;
                        this.gMapControl.Manager.Mode = AccessMode.CacheOnly;
                        this.gMapControl.ReloadMap();
                    }

                    // _curMapProvider is set before the Position line and the restore region
                    // below, so every PointLatLngAddOffset call after this point runs with the new
                    // provider name in place.
                    this._curMapProvider = MapProvider;

                    //由于天地图最大级别只能支持到18，所以需要进行限制
                    if (_curMapProvider.Equals("TdtSatelliteMap") || _curMapProvider.Equals("TdtMap")) this.gMapControl.MaxZoom = 18;
                    else this.gMapControl.MaxZoom = 19;


                    // The provider object comes from MyMapProviders under the same name just
                    // stored, so a name added to the switch needs a matching entry there.
                    this.gMapControl.MapProvider = this.MyMapProviders[this._curMapProvider];
                    this.gMapControl.Position = PointLatLngAddOffset(pos); //将地图中心保持为原来的位置
                }

                #region 1
                // Restore phase: each object gets its converted position and is added back only if
                // missing, so objects that were never removed are not duplicated.
                if (this.mPlaneMarker != null)
                {
                    this.mPlaneMarker.Position = PointLatLngAddOffset(posplane);
                    if (this.plane != null && !this.plane.Markers.Contains(mPlaneMarker))
                    {
                        this.plane.Markers.Add(mPlaneMarker);
                    }
                    if (this.mPlaneMarker.MarkerPlane != null && !this.plane.Markers.Contains(mPlaneMarker.MarkerPlane))
                    {
                        this.plane.Markers.Add(mPlaneMarker.MarkerPlane);
                    }
                }
                if (this.mPlanInfo != null)
                {
                    this.mPlanInfo.Position = PointLatLngAddOffset(posplaneinfo);
                    // The info marker always gets its new position, but is re-added only when the
                    // plane marker exists and IsShowInfo is set; otherwise it stays off the
                    // overlay.
                    if (this.mPlaneMarker != null && this.mPlaneMarker.IsShowInfo)
                    {
                        if (this.airInfo != null && !this.airInfo.Markers.Contains(mPlanInfo))
                        {
                            this.airInfo.Markers.Add(mPlanInfo);
                        }
                    }
                }
                if (this.mHomeMarker != null)
                {
                    this.mHomeMarker.Position = PointLatLngAddOffset(posHome);
                    if (this.home != null && !this.home.Markers.Contains(mHomeMarker))
                    {
                        this.home.Markers.Add(mHomeMarker);
                    }
                }
                if (this.mTrackOverlay != null && this.mTrackOverlay.Markers != null)
                {
                    // The loop bound i is the smaller of the saved count and the current marker
                    // count, so only the first i markers move; e.g. 10 saved positions and 8
                    // markers present moves markers 0 to 7.
                    for (int i = ltTrackPathPoints.Count < this.mTrackOverlay.Markers.Count ? ltTrackPathPoints.Count : this.mTrackOverlay.Markers.Count, j = 0; j < i; j++)
                    {
                        this.mTrackOverlay.Markers[j].Position = PointLatLngAddOffset(ltTrackPathPoints[j]);
                    }
                }

                // PlanDelOffset rebuilds the plan shape for the current draw type from the saved
                // points; a null or empty list makes it return without drawing anything.
                PlanDelOffset(tmplist);
                // The index is reapplied only when below the current item count; e.g. a saved
                // index of 3 with 3 items leaves the combo's own selection.
                if (index < this.cbo起飞航线.K_Items.Count) this.cbo起飞航线.K_SelectidIndex = index;

                // Mission-area points go back to their markers in the order PosAddOffset read
                // them.
                PosDelOffset(posline);

                // The model is refilled only when points were saved; a model that had none simply
                // stays cleared.
                if (this.GMapSignListModel != null && listSignPoints != null && listSignPoints.Count > 0)
                {
                    foreach (PointLatLng item in listSignPoints)
                    {
                        this.GMapSignListModel.AddPoint(PointLatLngAddOffset(item));
                    }
                }

                

                // Each completed line is replayed point by point and closed with Complete; the
                // open line's points are replayed last without Complete, so it stays unfinished as
                // before.
                if (this.GMapRouteRulerLineModel != null)
                {
                    foreach (var item in lstLineRoads)
                    {
                        foreach (var road in item)
                        {
                            this.GMapRouteRulerLineModel.AddPoint(PointLatLngAddOffset(road));
                        }
                        this.GMapRouteRulerLineModel.Complete();
                    }
                    foreach (var point in lstPoiLines)
                    {
                        this.GMapRouteRulerLineModel.AddPoint(PointLatLngAddOffset(point));
                    }
                }

               
               if (this.overlayKML != null)
               {
                   // Routes are cleared and recreated with DrawLine in one fixed color rather than
                   // moved, so each rebuilt route gets the look DrawLine gives it.
                   PublicMothod PmObj = new PublicMothod();
                   this.overlayKML.Routes.Clear();
                   foreach (var item in lstLineKml)
                   {
                       List<PointLatLng> lstRoad = new List<PointLatLng>();
                       foreach (var road in item)
                       {
                           lstRoad.Add(PointLatLngAddOffset(road));
                       }
                       GMapRoute route = PmObj.DrawLine(lstRoad, ColorTranslator.FromHtml("#B5A642"));
                       this.overlayKML.Routes.Add(route);
                   }
                   // Markers were not removed, so positions are matched by index with those read
                   // from the same collection; this needs the marker count to be unchanged since
                   // the snapshot.
                   for (int i = 0; i < lstPointKml.Count; i++)
                   {
                       this.overlayKML.Markers[i].Position = PointLatLngAddOffset(lstPointKml[i]);
                   }
               }
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception is logged and ends the method, so steps after the failing one do
                // not run.
                LogError(ex);
            }
        }

        /// <summary>
        /// 航线范围 增加偏量
        /// </summary>
        private List<PointLatLngAlt> PlanAddOffset()
        {
            try
            {
                List<PointLatLngAlt> tmplist = new List<PointLatLngAlt>(); //航线范围 增加偏量
                // What is snapshotted depends on _curDrawType, and the drawn overlays for that
                // type are cleared so PlanDelOffset can redraw them from the returned points
                // without duplicates. When the model for the type is absent, an empty list is
                // returned and its overlays are left untouched.
                switch (this._curDrawType)
                {
                    case DrawType.DrawRect:
                        if (_rectModel != null && _rectModel.DrawPolygon != null)
                        {
                            // Waypoint and airway overlays are emptied before the corners are
                            // read. _rectModel itself is kept, so PlanDelOffset can read its
                            // Startdirect and RotateAngle before replacing it.
                            this.waypoint.Clear();
                            this.airway.Clear();

                            foreach (var item in _rectModel.DrawPolygon.Points)
                            {
                                tmplist.Add(PointLatLngDevOffset(item));
                            }
                            if (this.overlay != null) this.overlay.Clear();
                        }
                        break;
                    case DrawType.DrawPolygon:
                        if (_CurrentSelected._polygonModel != null)
                        {
                            this.waypoint.Clear();
                            this.airway.Clear();
                            foreach (var item in _CurrentSelected._polygonModel.ltPolygonPoints)
                            {
                                tmplist.Add(PointLatLngDevOffset(item));
                            }
                            if (this.overlay != null) this.overlay.Clear();
                            if (this.overlay2 != null) this.overlay2.Clear();
                            if (this.overlay3 != null) this.overlay3.Clear();
                            // The polygon model is disposed but the dotted rectangle model is
                            // left, so PlanDelOffset can still read its direction and angle.
                            _CurrentSelected._polygonModel.Dispose();
                        }
                        break;
                    case DrawType.DrawZonal: //放风
                        // Only the center point list is kept; the old model stays assigned so
                        // PlanDelOffset can call RemoveBasic on it and read Startdirect and
                        // TypeDraw.
                        if (this.RoundWayAirServiceModel != null && RoundWayAirServiceModel.PointListCenter != null)
                        {
                            foreach (var item in RoundWayAirServiceModel.PointListCenter)
                            {
                                tmplist.Add(PointLatLngDevOffset(item));
                            }
                            if (this.overlay != null) this.overlay.Clear();
                        }
                        break;
                    default: //自动巡线、打点巡线、吊挂物
                        if (this._list轨迹 != null && this._list轨迹.Count > 0)
                        {
                            foreach (var item in this._list轨迹)
                            {
                                // Alt is copied from the source point after conversion so heights
                                // survive the round trip; e.g. a point with Alt 120 comes back
                                // with Alt 120.
                                PointLatLngAlt point = PointLatLngDevOffset(item);
                                point.Alt = item.Alt;
                                tmplist.Add(point);
                            }
                            // Only routes and markers of the waypoint overlay are cleared here;
                            // _list轨迹 itself is left intact and is replaced in PlanDelOffset.
                            if (this.waypoint != null)
                            {
                                this.waypoint.Routes.Clear();
                                this.waypoint.Markers.Clear();
                            }
                        }
                        break;
                }

                return tmplist;
            }
            catch(Exception ex)
            {
                LogError(ex);
                // A null return makes PlanDelOffset return without redrawing.
                return null;
            }
        }

        /// <summary>
        /// 将增加了偏量的航线范围 去掉偏量
        /// </summary>
        private void PlanDelOffset(List<PointLatLngAlt> list)
        {
            try
            {
                // Expects the list from PlanAddOffset under the same _curDrawType; its points are
                // converted back with PointLatLngAddOffset before new models are built from them.
                if (list == null || list.Count == 0) return;

                switch (this._curDrawType)
                {
                    case DrawType.DrawRect:
                        // Defaults of 1 and 0 apply when no rectangle model remains to read from.
                        int _startdirect = 1;
                        double _RotateAngle = 0;
                        if (_rectModel != null && _rectModel.DrawPolygon != null)
                        {
                            _startdirect = _rectModel.DrawPolygon.Startdirect;
                            _RotateAngle = _rectModel.DrawPolygon.RotateAngle;
                        }

                        List<PointLatLng> tmplist = new List<PointLatLng>();
                        foreach (var item in list)
                        {
                            tmplist.Add(PointLatLngAddOffset(item));
                        }
                        // A new RectModel replaces the old one; the saved start direction and
                        // rotation are reapplied after UpdateUTMList and before RefreshRotate, in
                        // that order.
                        _rectModel = new RectModel(this.gMapControl, tmplist, this.overlay, this.Font, GARTEMEX.Controller.Common.Grid.StartPosition.BottomLeft, 200, 100, 0, 0);
                        _rectModel.DrawPolygon.UpdateUTMList();
                        _rectModel.DrawPolygon.Startdirect = _startdirect;
                        _rectModel.DrawPolygon.RotateAngle = _RotateAngle;
                        _rectModel.DrawPolygon.RefreshRotate();
                        // DistanceLimit is the single-flight range field times 1000; e.g. a value
                        // of 2.5 gives 2500.
                        _rectModel.DrawPolygon.DistanceLimit = this.txt单次航程.K_Value * 1000;
                        if (this.mHomeMarker != null) _rectModel.DrawPolygon.HomeMarker = this.mHomeMarker;
                        DrawRectPlanLine();
                        break;
                    case DrawType.DrawPolygon:
                        int _startdirect2 = 1;
                        double _RotateAngle2 = 0;
                        if (this._CurrentSelected._dottedrectmodel != null && this._CurrentSelected._dottedrectmodel.DrawPolygon != null)
                        {
                            _startdirect2 = this._CurrentSelected._dottedrectmodel.DrawPolygon.Startdirect;
                            _RotateAngle2 = this._CurrentSelected._dottedrectmodel.DrawPolygon.RotateAngle;
                        }


                        List<PointLatLng> tmplist2 = new List<PointLatLng>();
                        foreach (var item in list)
                        {
                            tmplist2.Add(PointLatLngAddOffset(item));
                        }

                        // Three models are rebuilt and linked: the polygon on overlay2, the dotted
                        // route on airway, and the dotted rectangle on overlay (with overlay3),
                        // which takes the polygon points, the route and the polygon. The polygon
                        // then refers back to the rectangle through RectModel.
                        _CurrentSelected._polygonModel = new Controller.Model.PolygonModel(this.gMapControl, tmplist2, this.overlay2);
                        _CurrentSelected._gmapmyRoute = new Controller.Model.DottedRouteModel(this.gMapControl, null, airway);
                        _CurrentSelected._dottedrectmodel = new Controller.Model.DottedRectModel(this.gMapControl, this._mouseStart, this.overlay, this.Font, this._CurrentSelected._polygonModel.ltPolygonPoints, null, _CurrentSelected._gmapmyRoute, _CurrentSelected._polygonModel, overlay3);
                        _CurrentSelected._polygonModel.RectModel = _CurrentSelected._dottedrectmodel;
                        // isfirst is set before the saved direction and angle are reapplied, then
                        // RefreshRotate and GetPoint run in that order.
                        _CurrentSelected._dottedrectmodel.DrawPolygon.isfirst = true;
                        _CurrentSelected._dottedrectmodel.DrawPolygon.Startdirect = _startdirect2;
                        _CurrentSelected._dottedrectmodel.DrawPolygon.RotateAngle = _RotateAngle2;
                        _CurrentSelected._dottedrectmodel.DrawPolygon.RefreshRotate();
                        _CurrentSelected._dottedrectmodel.DrawPolygon.GetPoint();
                        // The range limit and home marker go on the dotted route model here, not
                        // on the rectangle as in the DrawRect case.
                        _CurrentSelected._gmapmyRoute.DistanceLimit = this.txt单次航程.K_Value * 1000;
                        if (this.mHomeMarker != null) _CurrentSelected._gmapmyRoute.HomeMarker = this.mHomeMarker;
                        this.DrawPolygonPlanLine();
                        break;
                    case DrawType.DrawZonal: //放风
                        int _startdirect3 = 1;
                        int drawtype3 = 0;
                        if (this.RoundWayAirServiceModel != null && RoundWayAirServiceModel.PointListCenter != null)
                        {
                            // The old model's drawing is removed first; its start direction and
                            // TypeDraw are then carried into the new model.
                            this.RoundWayAirServiceModel.RemoveBasic();
                            _startdirect3 = this.RoundWayAirServiceModel.Startdirect;
                            drawtype3 = this.RoundWayAirServiceModel.TypeDraw;
                        }

                        List<PointLatLng> tmplist3 = new List<PointLatLng>();
                        foreach (var item in list)
                        {
                            tmplist3.Add(PointLatLngAddOffset(item));
                        }
                        // The new model is built on overlay from the converted points, a fixed
                        // 0.0002 value and the current _AirLineDistance.
                        this.RoundWayAirServiceModel = new GMapPolygonRoundWayAirServiceModel(this.gMapControl, overlay, tmplist3, 0.0002, this._AirLineDistance, _startdirect3, drawtype3);
                        break;
                    default:
                        // _list轨迹 still holds the old points here, so this check matches the one
                        // in PlanAddOffset. The list is replaced, not cleared, with converted
                        // points keeping their Alt, and DrawAirLineAndMarker redraws from it.
                        if (this._list轨迹 != null && this._list轨迹.Count > 0)
                        {
                            this._list轨迹 = new List<PointLatLngAlt>();
                            List<PointLatLngAlt> list3 = new List<PointLatLngAlt>();
                            foreach (var item in list)
                            {
                                PointLatLngAlt point = PointLatLngAddOffset(item);
                                point.Alt = item.Alt;
                                list3.Add(point);
                            }
                            this._list轨迹.AddRange(list3);
                            DrawAirLineAndMarker();
                        }
                    break;
                }
            }
            catch(Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 任务区增加偏量
        /// </summary>
        private List<PointLatLngAlt> PosAddOffset()
        {
            try
            {
                List<PointLatLngAlt> posline = new List<PointLatLngAlt>(); //任务区
                // Positions are read in a fixed order (End, Start, Center, Circle, LeftDown,
                // RightUp, StartFact), skipping null members, so the list holds zero to seven
                // points; PosDelOffset depends on that order.
                if (this._landPosModel != null)
                {
                    if (this._landPosModel.EndMareker != null) posline.Add(PointLatLngDevOffset(this._landPosModel.EndMareker.Position));
                    if (this._landPosModel.StartMareker != null) posline.Add(PointLatLngDevOffset(this._landPosModel.StartMareker.Position));
                    if (this._landPosModel.CenterMareker != null) posline.Add(PointLatLngDevOffset(this._landPosModel.CenterMareker.Position));
                    if (this._landPosModel.Circle != null) posline.Add(PointLatLngDevOffset(this._landPosModel.Circle.Position));
                    if (this._landPosModel.LeftDownPos != null) posline.Add(PointLatLngDevOffset(this._landPosModel.LeftDownPos.Position));
                    if (this._landPosModel.RightUpPos != null) posline.Add(PointLatLngDevOffset(this._landPosModel.RightUpPos.Position));
                    if (this._landPosModel.StartMarekerFact != null) posline.Add(PointLatLngDevOffset(this._landPosModel.StartMarekerFact.Position));
                    // Clear runs after all positions are read, so the old drawing is gone before
                    // the provider switch.
                    this._landPosModel.Clear();
                }
                return posline;
            }
            catch(Exception ex)
            {
                LogError(ex);
                // A null return makes PosDelOffset return without touching the model.
                return null;
            }
        }

        /// <summary>
        /// 将增加了偏量的任务区去掉偏量
        /// </summary>
        private void PosDelOffset(List<PointLatLngAlt> list)
        {
            try
            {
                // A null or empty list returns early, and Refresh is then not called.
                if (list == null || list.Count == 0) return;

                // index walks the list using the same null checks as PosAddOffset; e.g. with no
                // StartMareker, the second saved point goes to CenterMareker.
                int index = 0;
                if (this._landPosModel != null)
                {
                    if (this._landPosModel.EndMareker != null) this._landPosModel.EndMareker.Position = PointLatLngAddOffset(list[index++]);
                    if (this._landPosModel.StartMareker != null) this._landPosModel.StartMareker.Position = PointLatLngAddOffset(list[index++]);
                    if (this._landPosModel.CenterMareker != null) this._landPosModel.CenterMareker.Position = PointLatLngAddOffset(list[index++]);
                    if (this._landPosModel.Circle != null) this._landPosModel.Circle.Position = PointLatLngAddOffset(list[index++]);
                    if (this._landPosModel.LeftDownPos != null) this._landPosModel.LeftDownPos.Position = PointLatLngAddOffset(list[index++]);
                    if (this._landPosModel.RightUpPos != null) this._landPosModel.RightUpPos.Position = PointLatLngAddOffset(list[index++]);
                    if (this._landPosModel.StartMarekerFact != null) this._landPosModel.StartMarekerFact.Position = PointLatLngAddOffset(list[index++]);
                    // Refresh redraws the model once all positions are set.
                    this._landPosModel.Refresh();
                }
            }
            catch(Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// ChangeMapType(8) runs before the dialog opens, so the drawn objects are cycled and the
        /// offline menu item is checked even if the dialog is then cancelled.
        /// </summary>
        private void 打开离线地图ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                    // While the background worker is still loading, only a message is shown and
                    // nothing else changes.
                    if (bgw加载离线地图.IsBusy) //如果地图正在加载，显示消息框
                    {
                        string content = GARTEMEX.UI.LanguageHelper.GetText("T045", Global.CurrentLanguage.Logogram, "正在加载地图中...");
                        PublicMothod.KShowMsg("", content, KDialogIcons.Info, false);
                        return;
                    }
                    // The current zoom is kept as the fallback for an info file whose zoom line is
                    // empty.
                    double zoom = this.gMapControl.Zoom;
                    this.ChangeMapType(8);
                    using (FileDialog dlg = new OpenFileDialog())
                    {
                        dlg.CheckPathExists = true;
                        // With CheckFileExists off, a name of a file that does not exist can be
                        // returned; AddExtension with DefaultExt appends .gmdb when no extension
                        // is typed.
                        dlg.CheckFileExists = false;
                        dlg.AddExtension = true;
                        dlg.DefaultExt = "gmdb";
                        dlg.ValidateNames = true;
                        dlg.Title = "GMap.NET: Import to db, only new data will be added";
                        dlg.FileName = "DataImport";

                        //默认地图下载路径
                        string downloadpath = System.Windows.Forms.Application.StartupPath + @"\Download";
                        if (!System.IO.Directory.Exists(downloadpath)) System.IO.Directory.CreateDirectory(downloadpath);
                        dlg.InitialDirectory = downloadpath;

                        dlg.Filter = "GMap.NET DB files (*.gmdb)|*.gmdb";
                        dlg.FilterIndex = 1;
                        dlg.RestoreDirectory = true;

                        //送局版隐藏tcp查看界面
                        SetShowFrom4TopMost(false);

                        // The finally block sets SetShowFrom4TopMost back to true on every exit,
                        // including the busy early return and a cancelled dialog.
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            // _resultLoadMap and _filePath are form fields set here before
                            // RunWorkerAsync starts.
                            _resultLoadMap = false;
                            _filePath = dlg.FileName; //记录了选择的离线地图文件的绝对路径

                            //获取离线地图相对于的离线地图的zoom和位置
                            if (_filePath.Contains(".gmdb"))
                            {
                                // The info file is the same path with .gmdb replaced by .txt;
                                // Replace swaps every occurrence, e.g. D:\maps\a.gmdb becomes
                                // D:\maps\a.txt.
                                string infopath = _filePath.Replace(".gmdb", ".txt");
                                // Empty position and zoom -1 are the values left when the info
                                // file is missing or a line fails to parse.
                                _mapPositionOffline = PointLatLng.Empty;
                                _mapZoomOffline = -1;
                                if (System.IO.File.Exists(infopath))
                                {
                                    using (FileStream fs = new FileStream(infopath, FileMode.Open))
                                    using (StreamReader sr = new StreamReader(fs))
                                    {
                                        //地图类型
                                        string provider = sr.ReadLine();
                                        // A non-empty first line overwrites _curMapProvider
                                        // directly; the control's MapProvider is not changed here.
                                        if (!string.IsNullOrEmpty(provider)) _curMapProvider = provider;

                                        //地图位置
                                        string position = sr.ReadLine();
                                        if (!string.IsNullOrEmpty(position))
                                        {
                                            // The second line must be exactly two comma-separated
                                            // numbers, e.g. 12.5,45.25 gives latitude 12.5 and
                                            // longitude 45.25; anything else leaves the position
                                            // Empty.
                                            string[] latlng = position.Split(new char[] { ',' });
                                            if (latlng != null && latlng.Length == 2)
                                            {
                                                double lat = 0;
                                                double lng = 0;
                                                if (double.TryParse(latlng[0], out lat) && double.TryParse(latlng[1], out lng)) _mapPositionOffline = new PointLatLng(lat, lng);
                                            }
                                        }

                                        //地图级别
                                        string zoomline = sr.ReadLine();
                                        // An empty or missing third line falls back to the zoom
                                        // captured before the dialog, while text that does not
                                        // parse leaves -1.
                                        if (!string.IsNullOrEmpty(zoomline))
                                        {
                                            double mapzoom = 0;
                                            if (double.TryParse(zoomline, out mapzoom)) _mapZoomOffline = mapzoom;
                                        }
                                        else
                                        {
                                            _mapZoomOffline = zoom;
                                        }
                                    }
                                }
                            }
                            // The load starts after OK whether or not an info file was found.
                            bgw加载离线地图.RunWorkerAsync();
                        }
                    }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                //送局版隐藏tcp查看界面
                SetShowFrom4TopMost(true);
            }
        }
    }
}
