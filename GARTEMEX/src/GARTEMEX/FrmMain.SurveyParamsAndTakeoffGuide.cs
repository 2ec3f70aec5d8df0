/*
 * Handles the main form's events for survey-block parameters, loading and saving survey plans,
 * settings tabs, firmware update, the takeoff guide and the landing point. Each parameter control,
 * on losing edit focus, stores its value on the selected block (_CurrentSelected). When the value
 * changes route geometry, the handler then calls Calculate, ReDrawAirLineEx and CalcPlanDataEx in
 * that order. KML and plan-file loading both turn outlines into BlockModel objects, add each one
 * to the block selector and to _blockModelList, select the first block and call SetGmapRect.
 * Saving walks the same list back into PlanParaModel records. The takeoff-guide steps only set
 * CurrrentMenuPage, and the landing-point handlers update shared fields used elsewhere on the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using GARTEMEX.ChildForms;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Controller.CustomMarkers;
using GARTEMEX.Controller.MapControl;
using GARTEMEX.Controller.Model;
using GARTEMEX.Controller.Model.adsb;
using GARTEMEX.Download;
using GARTEMEX.UI.KForms;
using GARTEMEX.UI;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;


using System.Net.Sockets;


using GARTEMEX;



using KmlParse;
using GMap.Controller.Model;
using GARTEMEX.Common;

using Console = System.Console;
 

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        #region 各类事件的处理
        /// <summary>
        /// 根据分辨率更改航线高度
        /// </summary>
        private void wProgress地面分辨率_K_ExitEdit(object sender, EventArgs e)
        {
            // Errors are logged and swallowed, so an exception partway through leaves any values
            // already written in place.
            try
            {
                // GetCameraParam can return null. In that case route height is left unchanged, but
                // the new ground resolution is still stored on the block further down.
                CameraParam CameraPara = GetCameraParam();
                if (CameraPara != null)
                {
                    // The height is computed from the camera and the entered ground resolution,
                    // then divided by 100 before it goes into the height control. The block's
                    // RouteHeight is then copied from that control, so both always hold the same
                    // scaled value.
                    wProgress航线高度.K_Progress = CalcAirLineHeight(ref CameraPara, wProgress地面分辨率.K_Progress) / 100d;
                    _CurrentSelected.RouteHeight = wProgress航线高度.K_Progress;
                    // Spacing is recalculated first, then the route lines are redrawn from it, and
                    // only then is the plan data recomputed from the new lines.
                    Calculate();
                    ReDrawAirLineEx();
                    CalcPlanDataEx();
                }
                CameraPara = null;

                // The resolution write is guarded separately, so it happens even when no camera
                // parameters were available.
                if (_CurrentSelected != null)
                {
                    _CurrentSelected.GroundResolution = wProgress地面分辨率.K_Progress;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 航向重叠率改变后影响拍照间距
        /// </summary>
        private void wProgress航向重叠率_K_ExitEdit(object sender, EventArgs e)
        {
            try
            {
                // Photo spacing is only recomputed when a camera is selected and its parameters
                // resolve. Otherwise only the overlap rate is stored.
                if (_curSeletedCamera != null)
                {
                    CameraParam CameraPara = GetCameraParam();
                    if (CameraPara != null)
                    {
                        // Spacing comes from the camera parameters and the forward overlap
                        // percentage. The label keeps at most one decimal: 12.34 shows as "12.3m"
                        // and 12.0 shows as "12m".
                        _photographDistance = calcPhotographDistance(ref CameraPara, wProgress航向重叠率.K_Progress);
                        lbl拍照间距.Text = _photographDistance.ToString("0.#") + "m";
                    }
                }
                // The overlap rate is saved on the block whether or not a camera was selected.
                if (_CurrentSelected != null)
                {
                    _CurrentSelected.CourseOverlapRate = wProgress航向重叠率.K_Progress;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 旁向重叠率改变后影响航线间距 & 航线长度
        /// </summary>
        private void wProgress旁向重叠率_K_ExitEdit(object sender, EventArgs e)
        {
            try
            {
                // Without a selected camera nothing is recalculated, and only the side overlap
                // value is stored on the block.
                if (_curSeletedCamera != null)
                {
                    // The line spacing is remembered before Calculate so the costly redraw runs
                    // only when Calculate actually changed _AirLineDistance. Plan data is
                    // recomputed in either case.
                    _AirLineDistanceLast = _AirLineDistance;
                    Calculate();
                    if (_AirLineDistanceLast != _AirLineDistance)
                    {
                        ReDrawAirLineEx();
                    }
                    CalcPlanDataEx();
                }
                if (_CurrentSelected != null)
                {
                    // The block's side overlap rate is written after the recalculation above has
                    // already run.
                    _CurrentSelected.SideOverlapRate = wProgress旁向重叠率.K_Progress;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 转弯缓冲距离改变后
        /// </summary>
        private void wProgress转弯缓冲距离_K_ExitEdit(object sender, EventArgs e)
        {
            try
            {
                // The buffer distance is also pushed into the shared DataCache as a short, which
                // drops any fraction: 35.7 becomes 35.
                GARTEMEX.Command.DataCache.DataCache.KDCASbBufferDistance = (short)wProgress转弯缓冲距离.K_Progress;
                if (_CurrentSelected != null)
                {
                    _CurrentSelected.TurnaroundDistance = wProgress转弯缓冲距离.K_Progress;
                }
                // Unlike the overlap handlers, this one recalculates and redraws with no camera
                // check and no change test.
                Calculate();
                ReDrawAirLineEx();
                CalcPlanDataEx();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 载入KML文件
        /// </summary>
        private void btn载入KML_Click(object sender, EventArgs e)
        {
            // The outer try/finally ensures the form's topmost state is restored by
            // SetShowFrom4TopMost(true) on every exit path, including cancel and errors.
            try
            {
                try
                {
                    #region 载入KML文件,并绘制KML路线

                    // The user is only asked about clearing when blocks already exist. If they
                    // decline, the existing blocks stay and the KML block is appended after them.
                    DialogResult mr = DialogResult.None;
                    if (wcbo选择测区.K_Items != null && wcbo选择测区.K_Items.Count > 0)
                    {
                        string _StrHintContent = LanguageHelper.GetText("T087", Global.CurrentLanguage.Logogram, "是否清除原有测区规划？");
                        mr = PublicMothod.KShowMsg("", _StrHintContent, KDialogIcons.Info, true);
                        if (mr == DialogResult.OK)
                        {
                            // Each block's map objects are removed through DeleteOneBlock before
                            // the list and selector are emptied. The start-speed selection and the
                            // current block are reset so nothing points at a deleted block.
                            for (int i = 0; i < _blockModelList.Count; i++)
                            {
                                DeleteOneBlock(_blockModelList[i]);
                            }
                            wcbo选择测区.K_Items.Clear();
                            _blockModelList.Clear();
                            _beginSpeedSed = null;
                            _CurrentSelected = null;
                        }
                    }

                    try
                    {
                        List<PointLatLng> kmlPoints = new List<PointLatLng>();
                        // A single .kml or .kmz file is chosen. If the dialog is cancelled,
                        // kmlPoints stays empty and no block is created.
                        OpenFileDialog openFileDialog = new OpenFileDialog();

                        openFileDialog.Multiselect = false;
                        openFileDialog.Title = "Choose the KML file";
                        //打开文件的过滤器
                        openFileDialog.Filter = "file(.kml/.kmz)|*.kml;*.kmz";
                        List<PlanParaModel> PlanPara = new List<PlanParaModel>();
                        if (openFileDialog.ShowDialog() == DialogResult.OK)
                        {
                            //拿到文件名
                            string fileName = openFileDialog.FileName;
                            //得到后缀名
                            string str = openFileDialog.SafeFileName.Substring(openFileDialog.SafeFileName.Length - 3);
                            Console.WriteLine("地理文件名：" + fileName);
                            // KmlModel draws onto overlayKML and exposes its results through the
                            // static linePoints and kmloverlay members read below.
                            KmlModel kModel = new KmlModel(gMapControl, overlayKML);
                            // A new parser is created for every load, bound to the map provider
                            // currently in use.
                            this.KmlParse = new GARTEMEX.KMLParse.SharpKml(_curMapProvider);
                            if (str == "kml" || str == "KML")
                            {
                                KmlParse.LadKML(fileName);
                            }
                            else if (str == "kmz" || str == "KMZ")
                            {
                                KmlParse.LadKMZ(fileName);
                            }
                            kModel.DrawKml();
                            //最后通过工具地图栏定位到最后一个航点上
                            if (KmlModel.linePoints.Count != 0)
                            {
                                // The map is centred on the first point of the last parsed line at
                                // zoom 13. If there are no lines, it centres on the last marker
                                // instead.
                                gMapControl.Position = new PointLatLng(KmlModel.linePoints[KmlModel.linePoints.Count - 1][0].Lat, KmlModel.linePoints[KmlModel.linePoints.Count - 1][0].Lng);
                                gMapControl.Zoom = 13;

                            }
                            else if (KmlModel.kmloverlay.Markers.Count != 0)
                            {
                                gMapControl.Position = new PointLatLng(KmlModel.kmloverlay.Markers[KmlModel.kmloverlay.Markers.Count - 1].Position.Lat, KmlModel.kmloverlay.Markers[KmlModel.kmloverlay.Markers.Count - 1].Position.Lng);
                                gMapControl.Zoom = 13;
                            }
                            // kmlPoints is cleared on each pass, so after the loop it holds only
                            // the last line's points, and only that line becomes the block
                            // outline.
                            for (int j = 0; j < KmlModel.linePoints.Count; j++)
                            {
                                kmlPoints.Clear();
                                foreach (PointLatLngAltHdg point in KmlModel.linePoints[j])
                                {
                                    // Each point is converted to PointLatLng through the type's
                                    // explicit conversion before it is collected.
                                    PointLatLng p = (PointLatLng)point;
                                    kmlPoints.Add(p);
                                }
                            }
                        }
                        PlanPara = new List<PlanParaModel>();
                        // A block is created only when the KML yielded line points. A file
                        // containing only markers draws on the map but adds no survey block.
                        if (kmlPoints.Count > 0)
                        {
                            BlockModel blockModel = new BlockModel();
                            // Blocks are numbered from the current list size plus one. With two
                            // blocks kept, the template receives 3.
                            blockModel.BlockName = string.Format(LanguageHelper.GetText("T067", Global.CurrentLanguage.Logogram, "未命名测区{0}"), _blockModelList.Count + 1);
                            blockModel.PlanName = "Polygon";
                            // A KML block starts with fixed defaults for resolution, height,
                            // overlaps and camera, and takes the form's current line spacing.
                            blockModel.GroundResolution = 4.7;
                            blockModel.RouteHeight = 240;
                            blockModel.SideOverlapRate = 40;
                            blockModel.CourseOverlapRate = 80;
                            blockModel.AirLineDistance = _AirLineDistance;
                            blockModel.FlyModeEx = 0;
                            blockModel.CameraType = "ILCE-5100 20mm";
                            blockModel._curDrawType = DrawType.DrawPolygon;
                            // "A" matches the start direction 1 set below, following the 1-4 to
                            // A-D mapping used when plan files are loaded.
                            blockModel.i起飞航线 = "A";
                            switch (blockModel._curDrawType)
                            {
                                case DrawType.DrawPolygon:
                                    {
                                        // The polygon draws on overlay2 and the route on airway.
                                        // The dotted rectangle draws on overlay and overlay3, and
                                        // it is linked back to the polygon through RectModel.
                                        PolygonModel _polygonModel = new PolygonModel(gMapControl, kmlPoints, overlay2);
                                        DottedRouteModel _gmapmyRoute = new DottedRouteModel(gMapControl, null, airway);
                                        DottedRectModel _dottedrectmodel = new DottedRectModel(gMapControl, _mouseStart, overlay, this.Font, _polygonModel.ltPolygonPoints, null, _gmapmyRoute, _polygonModel, overlay3);
                                        _polygonModel.RectModel = _dottedrectmodel;
                                        _dottedrectmodel.DrawPolygon.isfirst = true;
                                        //左下角为起始点的新规划倾尖箭头类型设定
                                        _dottedrectmodel.DrawPolygon.Startdirect = 1;
                                        // Rotation is refreshed before GetPoint, so the points are
                                        // taken with start direction 1 and angle 0 already
                                        // applied.
                                        _dottedrectmodel.DrawPolygon.RotateAngle = 0;
                                        _dottedrectmodel.DrawPolygon.RefreshRotate();
                                        _dottedrectmodel.DrawPolygon.GetPoint();

                                        // The single-flight range entered by the user is
                                        // multiplied by 1000: 50 becomes 50000.
                                        _gmapmyRoute.DistanceLimit = (double)txt单次航程.K_Value * 1000;
                                        blockModel._polygonModel = _polygonModel;
                                        blockModel._dottedrectmodel = _dottedrectmodel;
                                        blockModel._gmapmyRoute = _gmapmyRoute;
                                        if (overlay2 == null)
                                        {
                                            //为地图添加遮罩
                                            GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlay2);
                                        }
                                        if (overlay3 == null)
                                        {
                                            //为地图添加遮罩
                                            GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlay3);
                                        }
                                        if (airway == null)
                                        {
                                            //为地图添加遮罩
                                            GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, airway);
                                        }
                                        // _CurrentSelected must be set before DrawPolygonPlanLine,
                                        // which draws the route of the current block.
                                        _CurrentSelected = blockModel;//DrawPolygonPlanLine 画当前测区的航线
                                        DrawPolygonPlanLine();
                                        break;
                                    }
                            }
                            if (wcbo选择测区.K_Items == null)
                            {
                                // The selector's item list is created on first use so Add below
                                // cannot hit a null list.
                                wcbo选择测区.K_Items = new List<GARTEMEX.UI.KControls.WTabControl.ItemCollection>();
                            }
                            GARTEMEX.UI.KControls.WTabControl.ItemCollection itemCollection = new GARTEMEX.UI.KControls.WTabControl.ItemCollection()
                            {
                                Text = blockModel.BlockName,
                                Value = blockModel,
                            };
                            wcbo选择测区.K_Items.Add(itemCollection);
                            _blockModelList.Add(blockModel);
                            // The first block in the list is selected, so when earlier blocks were
                            // kept, the selection goes to the oldest block rather than the one
                            // just loaded.
                            if (_blockModelList.Count > 0)
                            {
                                wcbo选择测区.K_SelectedItem = wcbo选择测区.K_Items[0];  //显示系统载入的第1个测区数据
                                _CurrentSelected = _blockModelList[0];//设置当前选择的测区
                            }
                            // The map area is refreshed once the selector and block list are
                            // updated.
                            SetGmapRect();
                        }
                    }
                    catch (Exception ex)
                    {
                        LogError(ex);
                    }
                    #endregion
                }
                catch (Exception ex)
                {
                    LogError(ex);
                }
            }
            finally
            {
                SetShowFrom4TopMost(true);
            }
        }
        /// <summary>
        /// 清除所有KML的线路
        /// </summary>
        private void btn去除KML_Click(object sender, EventArgs e)
        {
            try
            {
                // The static KML state (colours, widths and lines) is cleared together with the
                // overlay so the next DrawKml starts empty.
                KmlModel.linecolor.Clear();
                KmlModel.linewidth.Clear();
                KmlModel.linePoints.Clear();
                this.overlayKML.Clear();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 载入规划文件数据
        /// </summary>
        private void btn载入规划_Click(object sender, EventArgs e)
        {
            try
            {
                #region 载入规划文件数据

                DialogResult mr = DialogResult.None;
                List<PlanParaModel> PlanPara;
                // Same clear-or-append prompt as the KML load. Declining keeps the existing blocks
                // and appends those from the file.
                if (wcbo选择测区.K_Items != null && wcbo选择测区.K_Items.Count > 0)
                {
                    string _StrHintContent = LanguageHelper.GetText("T087", Global.CurrentLanguage.Logogram, "是否清除原有测区规划？");
                    mr = PublicMothod.KShowMsg("", _StrHintContent, KDialogIcons.Info, true);
                    if (mr == DialogResult.OK)
                    {
                        for (int i = 0; i < _blockModelList.Count; i++)
                        {
                            DeleteOneBlock(_blockModelList[i]);
                        }
                        wcbo选择测区.K_Items.Clear();
                        _blockModelList.Clear();
                        _beginSpeedSed = null;
                        _CurrentSelected = null;
                    }
                }
                //预初始化文件中的数据
                PlanPara = new List<PlanParaModel>();
                // When LoadPlanFileEx returns false, no block is added. Any clearing the user
                // accepted above has already happened.
                if (LoadPlanFileEx(out PlanPara))
                {
                    foreach (PlanParaModel kmlmodel in PlanPara)
                    {
                        BlockModel blockModel = new BlockModel();
                        blockModel.BlockName = kmlmodel.BlockName;
                        blockModel.PlanName = kmlmodel.PlanName;
                        blockModel.GroundResolution = kmlmodel.d地面分辨率;
                        blockModel.RouteAlt = kmlmodel.d拍摄高程;
                        blockModel.RouteHeight = kmlmodel.d航线高度;
                        blockModel.TurnaroundDistance = kmlmodel.d转弯缓冲距离;
                        blockModel.SideOverlapRate = kmlmodel.d旁向重叠率;
                        blockModel.CourseOverlapRate = kmlmodel.d航向重叠率;
                        // Line spacing is not read from the file. Each loaded block takes the
                        // form's current _AirLineDistance.
                        blockModel.AirLineDistance = _AirLineDistance;
                        blockModel.FlyModeEx = kmlmodel.i飞行模式;//规划方式
                     
                        blockModel.CameraType = kmlmodel.str相机型号;
                        blockModel._curDrawType = kmlmodel._curDrawType;//画图类型
                        // Start directions 1 to 4 map to take-off lines A to D. Any other value
                        // leaves the take-off line empty.
                        switch (kmlmodel.Startdirect)
                        {
                            case 1:
                                blockModel.i起飞航线 = "A";
                                break;
                            case 2:
                                blockModel.i起飞航线 = "B";
                                break;
                            case 3:
                                blockModel.i起飞航线 = "C";
                                break;
                            case 4:
                                blockModel.i起飞航线 = "D";
                                break;
                            default:
                                blockModel.i起飞航线 = "";
                                break;
                        }
                        switch (kmlmodel._curDrawType)
                        {
                            case DrawType.DrawRectNew:
                                {
                                    // A rectangle plan is rebuilt from the saved points. Its start
                                    // direction and rotation are applied after the UTM list is
                                    // updated, and then the rotation is refreshed.
                                    GMap.Controller.Model.RectModel model = new GMap.Controller.Model.RectModel(gMapControl, kmlmodel.Points, overlay, this.Font, GARTEMEX.Controller.Common.Grid.StartPosition.BottomLeft, 200, 100, 0,0 );
                                    model.DrawPolygon.UpdateUTMList();
                                    model.DrawPolygon.Startdirect = kmlmodel.Startdirect;//1,2,3,4,起始尖角箭头坐标
                                    model.DrawPolygon.RotateAngle = kmlmodel.RotateAngle;
                                    model.DrawPolygon.RefreshRotate();
                                    //用户设置的单次航程，地图上渲染虚拟线段要用
                                    model.DrawPolygon.DistanceLimit = (double)txt单次航程.K_Value * 1000;
                                    // The home marker is attached only when one already exists on
                                    // the map.
                                    if (mHomeMarker != null) model.DrawPolygon.HomeMarker = mHomeMarker;
                                    // Blocks of this draw type keep their geometry in model, which
                                    // saving reads back from model.DrawPolygon.
                                    blockModel.model = model;
                                    //将规划区域添到地图GMapOverlay图层
                                    if (overlay == null)
                                    {
                                        GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlay);
                                    }
                                    //将虚线航线添加到地图上
                                    if (airway == null)
                                    {
                                        GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, airway);
                                    }
                                }
                                break;
                            case DrawType.DrawZonal:
                                {
                                    // A zonal plan is built from the saved points, the current
                                    // line spacing, the saved start direction and the saved flight
                                    // mode.
                                    GMap.Controller.Model.GMapPolygonRoundWayAirServiceModel model = new GMap.Controller.Model.GMapPolygonRoundWayAirServiceModel(gMapControl, overlay, kmlmodel.Points,
                                        0.0002, _AirLineDistance, kmlmodel.Startdirect, kmlmodel.i飞行模式);
                                    blockModel.Zonalmodel = model;
                                    List<PointLatLng> RectPointList = model.RectPoints;
                                    // The rectangle marker is handled only when the first
                                    // rectangle point has a positive latitude. It is created once
                                    // and refreshed on later passes.
                                    if (RectPointList[0].Lat > 0)
                                    {
                                        if (model._rectMarker == null)
                                            model._rectMarker = new RectModelMarker(gMapControl, RectPointList, overlay, this.Font);
                                        else
                                        {
                                            model._rectMarker.Refresh(RectPointList);
                                            model._rectMarker.DrawPolygon.UpdateUTMList();
                                            gMapControl.UpdatePolygonLocalPosition(_CurrentSelected.Zonalmodel._rectMarker.DrawPolygon);
                                        }
                                    }
                                }
                                break;
                            case DrawType.DrawPolygon:
                                {
                                    // Polygon plans are rebuilt the same way as KML polygons, but
                                    // with the saved start direction and rotation instead of 1 and
                                    // 0.
                                    PolygonModel _polygonModel = new PolygonModel(gMapControl, kmlmodel.Points, overlay2);
                                    DottedRouteModel _gmapmyRoute = new DottedRouteModel(gMapControl, null, airway);
                                    DottedRectModel _dottedrectmodel = new DottedRectModel(gMapControl, _mouseStart, overlay, this.Font, _polygonModel.ltPolygonPoints, null, _gmapmyRoute, _polygonModel, overlay3);
                                    _polygonModel.RectModel = _dottedrectmodel;
                                    _dottedrectmodel.DrawPolygon.isfirst = true;
                                    _dottedrectmodel.DrawPolygon.Startdirect = kmlmodel.Startdirect;
                                    _dottedrectmodel.DrawPolygon.RotateAngle = kmlmodel.RotateAngle;
                                    _dottedrectmodel.DrawPolygon.RefreshRotate();
                                    _dottedrectmodel.DrawPolygon.GetPoint();

                                    _gmapmyRoute.DistanceLimit = (double)txt单次航程.K_Value * 1000;
                                    blockModel._polygonModel = _polygonModel;
                                    blockModel._dottedrectmodel = _dottedrectmodel;
                                    blockModel._gmapmyRoute = _gmapmyRoute;
                                    if (overlay2 == null)
                                    {
                                        //为地图添加遮罩
                                        GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlay2);
                                    }
                                    if (overlay3 == null)
                                    {
                                        //为地图添加遮罩
                                        GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, overlay3);
                                    }
                                    if (airway == null)
                                    {
                                        //为地图添加遮罩
                                        GMapOverlaysOperate(GMapOverlaysOperateTypes.Add, airway);
                                    }
                                    // The block becomes current before its route is drawn, and the
                                    // selection is reset to the first block after the loop.
                                    _CurrentSelected = blockModel;//DrawPolygonPlanLine 画当前测区的航线
                                    DrawPolygonPlanLine();
                                    break;
                                }
                          
                        }
                        if (wcbo选择测区.K_Items == null)
                        {
                            wcbo选择测区.K_Items = new List<GARTEMEX.UI.KControls.WTabControl.ItemCollection>();
                        }
                        // The selector shows the block name from the file, and the item's Value
                        // carries the BlockModel so selection leads back to it.
                        GARTEMEX.UI.KControls.WTabControl.ItemCollection itemCollection = new GARTEMEX.UI.KControls.WTabControl.ItemCollection()
                        {
                            Text = kmlmodel.BlockName,
                            Value = blockModel,
                        };
                        wcbo选择测区.K_Items.Add(itemCollection);
                        _blockModelList.Add(blockModel);
                    }
                    // After every block is loaded, the first one is shown and made current.
                    if (_blockModelList.Count > 0)
                    {
                        wcbo选择测区.K_SelectedItem = wcbo选择测区.K_Items[0]; //显示系统载入的第1个测区数据
                        _CurrentSelected = _blockModelList[0];                //设置当前选择的测区
                    }
                    SetGmapRect();
                }
                #endregion
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 保存当前规划文件
        /// </summary>
        private void btn保存规划_Click(object sender, EventArgs e)
        {
            try
            {
                // Each block is flattened into a PlanParaModel, the same record type that loading
                // reads, so a saved file rebuilds the same block parameters.
                List<PlanParaModel> PlanPara = new List<PlanParaModel>();
                foreach (BlockModel item in _blockModelList)
                {
                    PlanParaModel kmlmodel;
                    kmlmodel = new PlanParaModel();
                    kmlmodel.BlockName = item.BlockName;
                    kmlmodel.PlanName = item.PlanName;
                    kmlmodel.HomeMarker = item.HomeMarker;
                    //记录规划采用的相机型号
                    kmlmodel.str相机型号 = item.CameraType;
                    kmlmodel.d地面分辨率 = item.GroundResolution;
                    kmlmodel.d旁向重叠率 = item.SideOverlapRate;
                    kmlmodel.d航向重叠率 = item.CourseOverlapRate;
                    kmlmodel.d拍摄高程 = item.RouteAlt;
                    kmlmodel.d航线高度 = item.RouteHeight;
                    kmlmodel.d转弯缓冲距离 = item.TurnaroundDistance;
                    // Geometry comes from a different object for each draw type. Zonal plans save
                    // no rotation angle, and other draw types save no points or direction.
                    switch (item._curDrawType)
                    {
                        case DrawType.DrawRectNew:
                            kmlmodel.Startdirect = item.model.DrawPolygon.Startdirect;
                            kmlmodel.RotateAngle = item.model.DrawPolygon.RotateAngle;
                            kmlmodel.Points = item.model.DrawPolygon.Points;
                            break;
                        case DrawType.DrawZonal:
                            kmlmodel.Startdirect = item.Zonalmodel.Startdirect;
                            kmlmodel.Points = item.Zonalmodel.PointListCenter;
                            break;
                        case DrawType.DrawPolygon:
                            List<PointLatLng> points = new List<PointLatLng>();
                            // Polygon points are reduced to plain latitude and longitude, so
                            // altitude and heading are not written.
                            foreach(PointLatLngAltHdg p in item._polygonModel.ltPolygonPoints)
                            {
                                points.Add(new PointLatLng(p.Lat, p.Lng));
                            }
                            kmlmodel.Startdirect = item._dottedrectmodel.DrawPolygon.Startdirect;
                            kmlmodel.RotateAngle = item._dottedrectmodel.DrawPolygon.RotateAngle;
                            kmlmodel.Points = points;
                            break;
                    }
                    kmlmodel.str相机型号 = item.CameraType;
                    //记录规划方式
                    kmlmodel.i飞行模式 = item.FlyModeEx;
                    kmlmodel._curDrawType = item._curDrawType;
                    PlanPara.Add(kmlmodel);
                }

                // On success only a short hint appears. A failure is shown in a message box.
                if (SavePlanFileEx(PlanPara, ""))
                {
                    string _StrHintContent = LanguageHelper.GetText("T024", Global.CurrentLanguage.Logogram, "保存成功！");
                    ShowOperateHint(_StrHintContent, false);
                }
                else
                {
                    string _StrHintContent = LanguageHelper.GetText("T025", Global.CurrentLanguage.Logogram, "保存失败！");
                    PublicMothod.KShowMsg("", _StrHintContent, KDialogIcons.Info, false);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// pnl用于设置当前页标题栏样式
        /// </summary>
        private void pnl菜单_Paint(object sender, PaintEventArgs e)
        {
            // Fills the form's client rectangle with a vertical gradient between two shades of
            // blue.
            Graphics g = e.Graphics;
            Color startColor = Color.FromArgb(0, 153, 227);
            Color endColor = Color.FromArgb(0, 175, 236);
            Brush b = new LinearGradientBrush(this.ClientRectangle, startColor, endColor, LinearGradientMode.Vertical);
            g.FillRectangle(b, this.ClientRectangle);
        }

        private void tab回家降落点_SelectedIndexChanged(object sender, EventArgs e)
        {

            // In PANDA3 modes tab 0 shows the landing panel and any other tab shows the home
            // panel. In every other mode the home panel is always shown.
            if (FYMode.Contains("PANDA3"))
            {
                if (tab回家降落点.SelectedIndex == 0)
                {
                    pnl回家点.Visible = false;
                    pnl降落点.Visible = true;
                }
                else
                {
                    pnl降落点.Visible = false;
                    pnl回家点.Visible = true;
                }
            }
            else
            {
                pnl回家点.Visible = true;
                pnl降落点.Visible = false;
            }
           

        }

        private void tab回放_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 selects track playback. Any other index selects the log file page.
            if (tab回放.SelectedIndex == 0)
            {
                kTabControl1.SelectedTab = tabPage轨迹回放;
            }
            else
            {
                kTabControl1.SelectedTab = tabPage日志文件;
            }
        }

        private void tab系统设置_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 0 to 2 select the flight-control, route and remote-control settings pages,
            // each showing the bottom buttons. Other indices change nothing.
            if (tab系统设置.SelectedIndex == 0)
            {
                IsShowBottomButton();
                kTabControl2.SelectedTab = tabPage飞控设置;


            }
            else if (tab系统设置.SelectedIndex == 1)
            {
                IsShowBottomButton();
                kTabControl2.SelectedTab = tabPage航线设置;
            }
            else if (tab系统设置.SelectedIndex == 2)
            {
                IsShowBottomButton();
                kTabControl2.SelectedTab = tabPage遥控设置;
            }
        }

        /// <summary>
        /// The four file and parameter buttons are always shown or hidden together. The parameter
        /// defaults to showing them.
        /// </summary>
        private void IsShowBottomButton(bool IsShow = true)
        {
            if (IsShow)
            {
                btn导入文件.Visible = true;
                btn保存文件.Visible = true;
                btn重置参数.Visible = true;
                btn上传参数.Visible = true;
            }
            else
            {
                btn导入文件.Visible = false;
                btn保存文件.Visible = false;
                btn重置参数.Visible = false;
                btn上传参数.Visible = false;
            }
        }
        private void btn固件检查更新_Click(object sender, EventArgs e)
        {
            #region Checked

            // Firmware update requires an open serial link and a disarmed aircraft. Each failed
            // check shows a message and returns before the topmost state is changed.
            if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
            {
                string _StrHintContent = LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控");
                PublicMothod.KShowMsg("", _StrHintContent, KDialogIcons.Info, false);
                return;
            }
            if (fyLinkData.isArm)
            {
                string _StrHintContent = LanguageHelper.GetText("T021", Global.CurrentLanguage.Logogram, "飞机正处于飞行解锁状态，无法执行此操作。");
                PublicMothod.KShowMsg("", _StrHintContent, KDialogIcons.Info, false);
                return;
            }
            if (SPManage.KSerialPort != null && SPManage.KSerialPort.IsOpen)
            {
                // The airspeed and barometric-height deviation check runs with true. If it fails,
                // the update is abandoned silently here.
                if (!CheckSpeedAndAirPressureHeight(true))//校验前空速和气压高度偏差值
                {
                    return;
                }
            }

            #endregion

            // Topmost is turned off so the confirmation dialog can appear in front, then turned
            // back on whether or not the user confirmed.
            SetShowFrom4TopMost(false);
            #region 有变更通知并弹出提示

            FrmHint frmHint = new FrmHint();
            string btnOK = LanguageHelper.GetText("T033", Global.CurrentLanguage.Logogram, "确认");
            string acceptUpgrade = "固件升级请使用USB连接，是否继续升级？"; //外侧文字提示
            if (frmHint.ShowDialog(btnOK, acceptUpgrade, KDialogIcons.Ask, true) == DialogResult.OK)
            {
                #region  开启固件升级

                if (this.isUSBConnectedNum < 250 && this.isUSBConnectedNum != 0)
                {
                    string _StrHintContent = LanguageHelper.GetText("T1310", Global.CurrentLanguage.Logogram, "请使用USB连接飞控进行当前操作");
                }
                // The update check runs only after the user confirms.
                checkFirmwareUpdate();
                #endregion
            }
            #endregion
            SetShowFrom4TopMost(true);
        }

        private void btn磁罗盘校准_Click(object sender, EventArgs e)
        {

        }

        private void wcbo拍照模式_Load(object sender, EventArgs e)
        {

        }

        private void txt设置目标速度_Load(object sender, EventArgs e)
        {

        }

        private void timer起飞向导动态效果_Tick(object sender, EventArgs e)
        {
            // The animation counter cycles through 0 to 1024 and then wraps back to 0.
            timer起飞向导动态效果count++;
            if (timer起飞向导动态效果count > 1024)
            {
                timer起飞向导动态效果count = 0;
            }
        }
        /// <summary>
        /// Each guide step only sets the menu page index. Step 0 sets page 0.
        /// </summary>
        public void TakeOffGuideSetp0()
        {

            CurrrentMenuPage = 0;
        }
        public void TakeOffGuideSetp1()
        {

            // Step 1 uses page 6, the same as step 6, and also scrolls the flight-control panel to
            // the safety-protection section.
            CurrrentMenuPage = 6;

            //滚动条位置
            this.wPanel飞行控制.AutoScrollPosition = this.wPanel安全保护.Location;
        }

        public void TakeOffGuideSetp2()
        {
            CurrrentMenuPage = 2;
        }

        public void TakeOffGuideSetp3()
        {
            CurrrentMenuPage = 3;
        }

        public void TakeOffGuideSetp4()
        {
            CurrrentMenuPage = 4;
        }

        public void TakeOffGuideSetp5()
        {
            CurrrentMenuPage = 5;
        }

        public void TakeOffGuideSetp6()
        {
            CurrrentMenuPage = 6;
        }

        public void TakeOffGuideSetp7()
        {
            CurrrentMenuPage = 7;
        }
        public void recoverLook()
        {
            // Restores the battery-voltage calibration button to its normal blue background with
            // white text.
            this.btn电池电压校准.K_BackColor = Color.FromArgb(0, 103, 163);
            this.btn电池电压校准.K_ForeColor = Color.White;
        }

        #endregion

        private void btn降落点定位_Click(object sender, EventArgs e)
        {
            try
            {
                // The landing point is marked unfinished and the shared draw mode is switched, so
                // map drawing now targets the landing point.
                _isDrawFallPointFinish = false;
                _curDrawType = DrawType.DrawFallPoint;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 设置回家点位置
        /// </summary>
        private void btn选择回家点_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a home point from the flight controller, no landing point can be placed.
                if (fyLinkData.HomePoint == PointLatLng.Empty)
                {
                    string _StrHintContent = LanguageHelper.GetText("T269", Global.CurrentLanguage.Logogram, "设置返航点失败");
                    PublicMothod.KShowMsg("", _StrHintContent, KDialogIcons.Info, false);
                    return;
                }
                // The landing marker is created here on first use. On later calls the old marker
                // is cleared and replaced.
                if (fallPointModel == null)
                {
                    // Only PANDA3-VT builds a marker. It is placed at the home point with
                    // PointLatLngAddOffset applied, sized from the landing-distance control, and
                    // the end altitude is taken from the tilt-height control.
                    if (FYMode.Equals("PANDA3-VT"))
                    {
                        FallPosCurrent = PointLatLngAddOffset(fyLinkData.HomePoint);
                        fallPointModel = new FallPointModel(overlayFallPointAndHonePoint, FallPosCurrent, 270, wProgress降落距离.K_Progress, 50, 1, true);
                        LandEndAlt = wProgress倾转高度.K_Progress.ToInt();
                    }
                    fallPointModel.OnMakerDown += FallPointModel_OnMakerDown;
                }
                else
                {
                    // The existing marker is cleared before a new one replaces it, so two landing
                    // markers are never left on the overlay.
                    fallPointModel.Clear();
                    if (FYMode.Equals("PANDA3-VT"))
                    {
                        FallPosCurrent = PointLatLngAddOffset(fyLinkData.HomePoint);
                        fallPointModel = new FallPointModel(overlayFallPointAndHonePoint, FallPosCurrent, 270, wProgress降落距离.K_Progress, 50, 1, true);
                        LandEndAlt = wProgress倾转高度.K_Progress.ToInt();
                    }
                    // The marker-down handler is attached to the newly created marker each time.
                    fallPointModel.OnMakerDown += FallPointModel_OnMakerDown;
                }
                // The text boxes show the landing position with the offset removed, so they read
                // the same coordinates the offset was added to.
                txtLng降落点.K_Value = PointLatLngDevOffset(FallPosCurrent).Lng;
                txtLat降落点.K_Value = PointLatLngDevOffset(FallPosCurrent).Lat;
                // The start altitude comes from the landing-height control, and the flag records
                // that a landing point is now set.
                LandStartAlt = wProgress降落高度.K_Progress.ToInt();
                _isSetLandPoint = true;

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
    }
}
