/*
 * Works out flight-plan figures, camera footprint geometry and waypoint trajectories for the main
 * map form, and saves and shows landing positions. btn生成轨迹_Click is the main path: it checks
 * elevation input, confirms the absolute altitude, clears or keeps old waypoints, and builds
 * points for the current draw type. Those points are appended to the shared list _list轨迹, then
 * terrain-checked or terrain-followed, drawn and loaded into the waypoint grid. While it runs,
 * _CurrentSelected.RouteHeight is temporarily raised to absolute altitude.
 * CreatePositListWithPicturePoint adds photo points between route points and fills photoPointList,
 * which _isMultiRule decides whether to reset.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Timers;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.Utilities;
using System.Diagnostics;
using FYLink;
using GARTEMEX.UI;
using GARTEMEX.UI.KForms;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.Controller.Common;
using GARTEMEX.Controller.CustomPolygons;
using GARTEMEX.Controller.Model;
using GARTEMEX.ChildForms;
using GMap.Controller.CustomPolygons;
using GARTEMEX.Controller;
using KmlParse;
using GMap.Controller.Model;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        #region 航线预计航时航程===================================================
        /// <summary>
        /// Fills the time and range labels for a route flown `times` times. The speed box is read
        /// in km/h and divided by 3.6 to give m/s. calcFlyingTime then returns seconds, as
        /// kilometres × 1000 / (m/s). Example: 12.5 km at 36 km/h is 10 m/s, so 1250 s; with times
        /// = 2 that is 2500 s, shown as 00:41:40.
        /// </summary>
        private void CalcPlanData(List<PointLatLngAlt> routes, int times = 1)
        {
            try
            {
                // A null or empty route leaves both labels showing their previous values.
                if (routes != null && routes.Count > 0)
                {
                    //1.航程框显示航线总长度，单位千米，保留一位小数
                    int time = Convert.ToInt32(calcFlyingTime(ref routes, txt旁向重叠率.K_Value, txt设置目标速度.K_Value / 3.6));
                    // The multiplier is applied to both the time and, further down, the range, so
                    // the two labels stay consistent for repeated flights.
                    time = time * times;
                    //2.预计航时按规划速度，有几条航线就生成几次航时的时间。
                    //3.时间按小时，分钟，秒显示，一个小时14分5秒。计算平时，航行长度/速度
                    int hour = (int)Math.Floor(time / 3600.0);
                    // Splits the seconds into parts. For 4445 s: hour = floor(1.23) = 1, the
                    // remainder is 845, minute = floor(14.08) = 14, and second = 845 − 840 = 5,
                    // shown as 01:14:05.
                    int minute = (int)Math.Floor((time - hour * 3600) / 60.0);
                    int second = time - hour * 3600 - 60 * minute;
                    // PadLeft only ensures at least two digits; 100 hours or more simply shows
                    // three digits.
                    string timeString = hour.ToString().PadLeft(2, '0') + ":" + minute.ToString().PadLeft(2, '0') + ":" +
                                        second.ToString().PadLeft(2, '0');
                    this.lbl预计航时.Text = timeString;
                    // The "0.#" format drops a zero tenth, so 12.0 becomes "12 km" and 12.34
                    // becomes "12.3 km".
                    this.lbl作业航程.Text = (calcFlyingRange(ref routes) * times).ToString("0.#") + " km";
                    Debug.WriteLine("航时：" + this.lbl预计航时.Text + ", 航程：" + this.lbl作业航程.Text);
                }
            }
            catch (Exception ex)
            {
                // A zero speed makes the time infinite, and Convert.ToInt32 then throws; that
                // case, like any other exception, ends up here and the labels are left unchanged.
                Debug.WriteLine(ex);
                LogError(ex);
            }
        }
        #endregion

        /// <summary>
        /// Ground distance covered by one image pixel across the sensor width. The ground width is
        /// CMOSW × AirLineHeight / Foci, and the ×100 then /100 cancel, leaving GroundW /
        /// NegativeW. Example: CMOSW 23.5, height 100, Foci 35 gives a width of 67.14; with
        /// NegativeW 6000 that is about 0.0112 per pixel.
        /// </summary>
        public double CalcGroundResolution(CameraParam cameraProperties)
        {
            double result = 0;

            double temp = 1000 * cameraProperties.AirLineHeight / cameraProperties.Foci;
            double GroundW = cameraProperties.CMOSW * temp / 1000;
            double GSDW = GroundW / cameraProperties.NegativeW * 100;//底片像素约3000或者6000
            result = GSDW / 100;//取宽的值

            return result;
        }

        /// <summary>
        /// Inverse of CalcGroundResolution: height = resolution × NegativeW × Foci / CMOSW. With
        /// the example values, 0.0112 × 6000 × 35 / 23.5 gives about 100. The ref parameter is only
        /// read.
        /// </summary>
        public double CalcAirLineHeight(ref CameraParam cameraProperties, double groundResolution)
        {
            double result = 0;

            //单位：mm
            result = groundResolution * cameraProperties.NegativeW * cameraProperties.Foci / cameraProperties.CMOSW;

            return result;
        }

        /// <summary>
        /// Spacing between neighbouring flight lines for a side overlap given in percent: the
        /// footprint width times (1 − sidelap/100). Example: a 67.14 width at 70 % gives 20.14.
        /// </summary>
        public double CalcAirLineDistance(CameraParam cameraProperties, double sidelap)
        {
            double result = 0;

            double temp = 1000 * cameraProperties.AirLineHeight / cameraProperties.Foci;
            double GroundW = cameraProperties.CMOSW * temp / 1000;
            result = GroundW * (1 - sidelap / 100);

            return result;
        }

        /// <summary>
        /// Inverse of CalcAirLineDistance: (1 − spacing / width) × 100. A spacing of 20.14 over
        /// 67.14 gives about 70. Any spacing wider than the footprint gives a negative percentage.
        /// </summary>
        public double calcSidelap(ref CameraParam cameraProperties, double routeSpacing)
        {
            double result = 0;

            double temp = 1000 * cameraProperties.AirLineHeight / cameraProperties.Foci;
            double GroundW = cameraProperties.CMOSW * temp / 1000;
            result = (1 - routeSpacing / GroundW) * 100;

            return result;
        }

        /// <summary>
        /// Shutter distance along track. It uses the sensor height CMOSH instead of the width: the
        /// footprint length times (1 − overlap/100). Example: CMOSH 15.6, height 100, Foci 35 gives
        /// 44.57; at 80 % overlap the distance is 8.91.
        /// </summary>
        public double calcPhotographDistance(ref CameraParam cameraParams, double overlap)
        {
            double result = 0;

            double temp = 1000 * cameraParams.AirLineHeight / cameraParams.Foci;
            double GroundH = cameraParams.CMOSH * temp / 1000;
            result = GroundH * (1 - overlap / 100);

            return result;
        }

        /// <summary>
        /// Footprint across track, CMOSW × AirLineHeight / Foci; the ×1000 and /1000 cancel out.
        /// </summary>
        public double calcImageAreaWidth(ref CameraParam cameraParams)
        {
            double temp = 1000 * cameraParams.AirLineHeight / cameraParams.Foci;
            double GroundW = cameraParams.CMOSW * temp / 1000;

            return GroundW;
        }

        /// <summary>
        /// Footprint along track, the same formula as the width but using CMOSH.
        /// </summary>
        public double calcImageAreaHeight(ref CameraParam cameraParams)
        {
            double temp = 1000 * cameraParams.AirLineHeight / cameraParams.Foci;
            double GroundH = cameraParams.CMOSH * temp / 1000;

            return GroundH;
        }

        /// <summary>
        /// 计算当前规划航线的总航程
        /// </summary>
        /// <param name="routeGrid">当前航点列表</param>
        /// <returns></returns>
        public double calcFlyingRange(ref List<PointLatLngAlt> routeGrid)
        {
            // A null list throws inside the try and so also returns 0.
            try
            {
                if (routeGrid.Count == 0)
                {
                    return 0;
                }
                // Each point not tagged "M" is measured from the last point that was measured. "M"
                // points are therefore bridged over, not added as detours. The first iteration
                // pairs routeGrid[0] with itself and adds nothing.
                int count = 1;
                PointLatLngAlt plla = routeGrid[0];
                double total = 0.0;
                List<PointLatLng> polygonPoints = new List<PointLatLng>();
                foreach (PointLatLngAlt p in routeGrid)
                {
                    if (p.Tag == "M")
                    {
                        continue;
                    }
                    polygonPoints.Add(plla);
                    polygonPoints.Add(p);
                    plla = p;
                    count++;
                    // A two-point GMapRoute is built for each pair only to read its point list. It
                    // is disposed straight away, so nothing is added to a map.
                    GMapRoute seg = new GMapRoute(polygonPoints, "segment" + count);
                    seg.IsHitTestVisible = true;
                    double subtotal = 0;
                    for (int a = 1; a < seg.Points.Count; a++)
                    {
                        // The sum is later divided by 1000 and labelled km, so GetDistance is
                        // treated as returning metres.
                        subtotal += ((PointLatLngAlt)seg.Points[a - 1]).GetDistance((PointLatLngAlt)seg.Points[a]);
                    }
                    // Each segment length is rounded to single precision before it is added to the
                    // double total.
                    total += (float)(subtotal);
                    polygonPoints.Clear();
                    seg.Dispose();
                    seg = null;
                }
                polygonPoints = null;
                // Converts metres to kilometres; for example, 12 500 m returns 12.5.
                return total / 1000.0;
            }
            catch (Exception)
            {
                // Any failure reports a range of 0, which CalcPlanData then shows as "0 km".
                return 0;
            }
        }

        public int getRouteNum(ref List<PointLatLngAlt> routeGrid)
        {
            // Counts point pairs with integer division, so 5 points give 2.
            return routeGrid.Count / 2;
        }

        /// <summary>
        /// Seconds of flight: the range in km × 1000 divided by a speed in m/s. A zero speed gives
        /// Infinity, not an exception, because this is double division.
        /// </summary>
        public double calcFlyingTime(ref List<PointLatLngAlt> routeGrid, double overlap, double speed)
        {
            double groundSpeed = speed;
            double time = calcFlyingRange(ref routeGrid) * 1000 / groundSpeed;
            return time;
        }

        public List<PointLatLngAlt> createWaypoint(ref List<PointLatLngAlt> polygon, double altitude, double distance, double spacing, double angle = 0)
        {
            // Passes the polygon, altitude, spacings and angle to Grid.createGrid. The start
            // corner is fixed at BottomLeft and the other arguments are fixed at zero or false.
            var waypoints = Grid.createGrid(polygon, altitude, distance, spacing, angle, 0, 0, Grid.StartPosition.BottomLeft, false, 0, 0);
            return waypoints;
        }

        private void txt单次航程_TextBox_ExitEdit(object sender, EventArgs e)
        {
        }

        private void cbo起飞航线_KSelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void A点kButtonPicture11_Click(object sender, EventArgs e)
        {
        }

        private void B点kButtonPicture17_Click(object sender, EventArgs e)
        {
        }

        private void C点kButtonPicture35_Click(object sender, EventArgs e)
        {
        }

        private void D点kButtonPicture33_Click(object sender, EventArgs e)
        {
        }

        #region 生成航点(航线轨迹)

        private void btn生成轨迹_Click(object sender, EventArgs e)
        {
            // With elevation mode 0, both the stored route altitude and the area-elevation control
            // must be non-zero before anything is generated.
            if (DataCache.ElevationApplication == 0)
            {
                if (_CurrentSelected.RouteAlt == 0 || wProgress平均海拔.K_Progress == 0)
                {
                    string s1 = LanguageHelper.GetText("T1421", Global.CurrentLanguage.Logogram, "请输入测区高程，航点实际飞行海拔高度");
                    PublicMothod.KShowMsg("", s1, KDialogIcons.Info, false);
                    return;
                }
            }

            string sText_1 = LanguageHelper.GetText("T1425", Global.CurrentLanguage.Logogram, "请确认生成的航点高度（海拔ASML）");
            string sText_2 = LanguageHelper.GetText("T1422", Global.CurrentLanguage.Logogram, "生成航点海拔高度");
            string sText_3 = LanguageHelper.GetText("T1424", Global.CurrentLanguage.Logogram, "测区高程");
            string sText_4 = LanguageHelper.GetText("T1423", Global.CurrentLanguage.Logogram, "航线高度");
            // The dialog shows the sum it is about to apply. For example, an area elevation of 50
            // and a route height of 120 are shown as 170 m = 50 m + 120 m. Cancelling returns
            // before any state is changed.
            string sText_5 = sText_2 + (wProgress平均海拔.K_Progress + wProgress航线高度.K_Progress) + "m\r" + "=" + sText_3 + wProgress平均海拔.K_Progress + "m\r" + "+" + sText_4 + wProgress航线高度.K_Progress + "m";
            var dialogResult = PublicMothod.KShowMsg(sText_1, sText_5, KDialogIcons.Info, true);
            if (dialogResult != DialogResult.OK)
            {
                return;
            }
            try
            {
                GMapOverlay overlay = this.overlay;
                DialogResult drRes = System.Windows.Forms.DialogResult.None;

                // In 51AP and FY_M modes, existing waypoints are cleared without asking. Otherwise
                // the user chooses. Keeping them sets _isMultiRule, so the new points are appended
                // and CreatePositListWithPicturePoint does not reset photoPointList.
                if (waypoint.Routes.Count > 0)
                {
                    if (FYMode.Contains("51AP"))
                    {
                        _isMultiRule = false;
                        btn清除航点_Click(null, null);
                    }
                    else if (FYMode.Contains("FY_M"))
                    {
                        _isMultiRule = false;
                        btn清除航点_Click(null, null);
                    }
                    else
                    {
                        string s2 = LanguageHelper.GetText("T081", Global.CurrentLanguage.Logogram, "是否清除原有航点？");
                        drRes = PublicMothod.KShowMsg("", s2, KDialogIcons.Info, true);
                        if (drRes == DialogResult.OK)
                        {
                            btn清除航点_Click(null, null);
                            _isMultiRule = false;
                        }
                        else
                            _isMultiRule = true;
                    }
                }
                else
                    _isMultiRule = false;

                PlanParaModel setRouteProp = new PlanParaModel();

                // With elevation mode 0, altitudes are not auto-set. The flag is passed to the
                // start/end drawing calls and to the PointLatLngAlt constructors.
                var isAutoSetAlt = true;
                if (DataCache.ElevationApplication == 0)
                {
                    isAutoSetAlt = false;
                }

                // Set here and cleared again by btn保存降落点_Click.
                _isAddLandPoint = true;

                // RouteHeight is temporarily raised to absolute altitude (area elevation + route
                // height). It is lowered again in the finally block on every exit from here.
                _CurrentSelected.RouteHeight = _CurrentSelected.RouteHeight + wProgress平均海拔.K_Progress;
                // Each draw type builds its own point list. Every branch saves the plan to
                // Plan.pla before the waypoint-count check. A return inside the try still runs the
                // finally block, so RouteHeight is always restored.
                if (_curDrawType == DrawType.DrawRect)
                {
                    // Only the point limit in _51APMaxPointNum is checked here, and it is skipped
                    // in PANDA3 mode. The message text gives the limit as 64.
                    if (!FYMode.Contains("PANDA3") && _rectModel.DrawPolygon.route.Points.Count > _51APMaxPointNum)
                    {
                        string s3 = LanguageHelper.GetText("T083", Global.CurrentLanguage.Logogram, "航点数超过最大值64，无法生成！");
                        PublicMothod.KShowMsg("", s3, KDialogIcons.Info, false);
                        return;
                    }

                    #region PlanPara Save
                    setRouteProp.PlanName = "Rect";
                    setRouteProp.Startdirect = _rectModel.DrawPolygon.Startdirect;
                    setRouteProp.RotateAngle = _rectModel.DrawPolygon.RotateAngle;
                    setRouteProp.Points = _rectModel.DrawPolygon.route.Points;
                    setRouteProp.HomeMarker = mHomeMarker;
                    SavePlanFile(setRouteProp, "Plan.pla");
                    #endregion
                    _curDrawLineType = DrawType.DrawRect;
                    // Start and end points are drawn only when there is no home marker. With a
                    // home marker, they are drawn only if no take-off route is selected and the
                    // rectangle does not already contain home.
                    if (mHomeMarker == null || mHomeMarker.Position == PointLatLng.Empty)
                    {
                        _rectModel.DrawPolygon.DrawStartingPoint(waypoint, _CurrentSelected.RouteHeight, isAutoSetAlt);
                        _rectModel.DrawPolygon.DrawEndingPoint(waypoint, _CurrentSelected.RouteHeight, isAutoSetAlt);
                    }
                    else
                    {
                        if (cbo起飞航线.K_SelectidIndex == -1 && _rectModel.DrawPolygon.IsIncludeHome == false)
                        {
                            _rectModel.DrawPolygon.DrawStartingPoint(waypoint, _CurrentSelected.RouteHeight, isAutoSetAlt);
                            _rectModel.DrawPolygon.DrawEndingPoint(waypoint, _CurrentSelected.RouteHeight, isAutoSetAlt);
                        }
                    }
                    _countWaypint = _rectModel.DrawPolygon.route.Points.Count;
                    if (!CheckWaypointCount())
                        return;
                    foreach (var item in _rectModel.DrawPolygon.route.Points)
                    {
                        // Rectangle points all get the raised absolute RouteHeight with an empty
                        // tag. Unlike the other branches, they use no auto-altitude flag and no
                        // photo interval.
                        _list轨迹.Add(new PointLatLngAlt(item.Lat, item.Lng, _CurrentSelected.RouteHeight, ""));
                    }
                    // The rectangle model is dropped once its points have been copied into the
                    // trajectory.
                    _rectModel = null;
                }
                else if (_curDrawType == DrawType.DrawZonal)
                {
                    // IsCreatePoints marks a selection that has already produced points, so
                    // clicking again does not add the same points twice.
                    if (_CurrentSelected.IsCreatePoints)
                        return;
                    GMapPolygonRoundWayAirServiceModel polygonZonalmodel = _CurrentSelected.Zonalmodel;
                    if (polygonZonalmodel != null)
                    {
                        polygonZonalmodel.Complete(waypoint);
                        var currentList = new List<PointLatLngAlt>();
                        // In terrain-follow mode (2), when points already exist, a leg from the
                        // last existing point to the first new point is terrain-followed. Its two
                        // end points are then removed, leaving only the points inserted between
                        // them. For example, if [last, first] grows to four points, the middle two
                        // are put before the new zonal points.
                        if (DataCache.ElevationApplication == 2 && _list轨迹.Count > 0 && polygonZonalmodel.ResultPoint.Count > 0)
                        {
                            PointLatLngAlt tempItem = new PointLatLngAlt(polygonZonalmodel.ResultPoint[0].Lat,
                                polygonZonalmodel.ResultPoint[0].Lng, _CurrentSelected.RouteHeight, isAutoSetAlt, _CurrentSelected.RouteHeight);
                            var checkList = new List<PointLatLngAlt>();
                            checkList.Add(_list轨迹[_list轨迹.Count - 1]);
                            checkList.Add(tempItem);
                            TerrainFollowingProcess(ref checkList, _CurrentSelected.RouteHeight);
                            checkList.RemoveAt(0);
                            checkList.RemoveAt(checkList.Count - 1);
                            if (checkList.Count > 0)
                                currentList.AddRange(checkList);
                        }
                        foreach (var pointLatLng in polygonZonalmodel.ResultPoint)
                        {
                            PointLatLngAlt item = new PointLatLngAlt(pointLatLng.Lat, pointLatLng.Lng,
                                _CurrentSelected.RouteHeight, isAutoSetAlt, _CurrentSelected.RouteHeight);
                            currentList.Add(item);
                        }

                        // The limit is checked against the zonal result only, while _countWaypint
                        // below also counts the connecting points.
                        if (!FYMode.Contains("PANDA3") && polygonZonalmodel.ResultPoint.Count > _51APMaxPointNum)
                        {
                            string s4 = LanguageHelper.GetText("T083", Global.CurrentLanguage.Logogram, "航点数超过最大值64，无法生成！");
                            PublicMothod.KShowMsg("", s4, KDialogIcons.Info, false);
                            return;
                        }

                        #region PlanPara Save
                        setRouteProp.PlanName = "Zonal";
                        setRouteProp.Startdirect = polygonZonalmodel.Startdirect;
                        setRouteProp.RotateAngle = polygonZonalmodel.TypeDraw;
                        setRouteProp.Points = polygonZonalmodel.PointListCenter;
                        setRouteProp.HomeMarker = mHomeMarker;
                        SavePlanFile(setRouteProp, "Plan.pla");
                        #endregion
                        _curDrawLineType = DrawType.DrawZonal;
                        _countWaypint = currentList.Count;
                        if (!CheckWaypointCount())
                        {
                            _CurrentSelected.IsCreatePoints = false;
                            return;
                        }

                        // The whole new list, including any connecting points, is terrain-followed
                        // against the raised RouteHeight.
                        if (DataCache.ElevationApplication == 2)
                        {
                            TerrainFollowingProcess(ref currentList, _CurrentSelected.RouteHeight);
                        }

                        foreach (var item in currentList)
                        {
                            item.PhotoIntervalDistance = _CurrentSelected.PhotoIntervalDistance;
                        }
                        _list轨迹.AddRange(currentList);
                        _CurrentSelected.IsCreatePoints = true;
                    }
                }
                else if (_curDrawType == DrawType.DrawPolygon)
                {
                    // In the polygon branch, the point-limit check comes before the IsCreatePoints
                    // guard. An over-limit polygon is reported even if it has already been
                    // generated.
                    if (!FYMode.Contains("PANDA3") && _CurrentSelected._polygonModel.ltPolygonPoints.Count > _51APMaxPointNum)
                    {
                        string s4 = LanguageHelper.GetText("T083", Global.CurrentLanguage.Logogram, "航点数超过最大值64，无法生成！");
                        PublicMothod.KShowMsg("", s4, KDialogIcons.Info, false);
                        return;
                    }

                    if (_CurrentSelected.IsCreatePoints)
                        return;
                    if (_CurrentSelected._gmapmyRoute != null)
                    {
                        var listPointLatLng = new List<PointLatLng>();
                        foreach (var item in _CurrentSelected._polygonModel.ltPolygonPoints)
                        {
                            listPointLatLng.Add(new PointLatLng(item.Lat, item.Lng));
                        }

                        #region PlanPara Save
                        setRouteProp.PlanName = "Polygon";
                        setRouteProp.Startdirect = _CurrentSelected._dottedrectmodel.DrawPolygon.Startdirect;
                        setRouteProp.RotateAngle = _CurrentSelected._dottedrectmodel.DrawPolygon.RotateAngle;
                        setRouteProp.Points = listPointLatLng;
                        setRouteProp.HomeMarker = mHomeMarker;
                        SavePlanFile(setRouteProp, "Plan.pla");
                        #endregion

                        _curDrawLineType = DrawType.DrawPolygon;
                        var tempResultList = new List<PointLatLngAlt>();
                        // This early return comes after Plan.pla has already been written for this
                        // polygon.
                        if (_CurrentSelected._dottedrectmodel == null || _CurrentSelected._dottedrectmodel.DrawPolygon == null) return;
                        GmapDottedRect gmapDottedRect = _CurrentSelected._dottedrectmodel.DrawPolygon;
                        int count = 0;
                        // The optional start point is placed first, then the route with any photo
                        // points, then the optional end point. The same home-marker rule as in the
                        // rectangle branch decides whether start and end are added.
                        if (mHomeMarker == null || mHomeMarker.Position == PointLatLng.Empty)
                        {
                            tempResultList.Add(_CurrentSelected._dottedrectmodel.DrawPolygon.DrawStartingPoint(_CurrentSelected.RouteHeight));
                            count++;
                        }
                        else
                        {
                            if (cbo起飞航线.K_SelectidIndex == -1 && _CurrentSelected._gmapmyRoute.IsIncludeHome == false)
                            {
                                tempResultList.Add(_CurrentSelected._dottedrectmodel.DrawPolygon.DrawStartingPoint(_CurrentSelected.RouteHeight));
                                count++;
                            }
                        }
                        // The route points are passed together with the dotted rectangle's UTM
                        // points and rotation, so their counts must match for the indexing in
                        // CreatePositListWithPicturePoint.
                        foreach (var item in CreatePositListWithPicturePoint(gmapDottedRect.RouteUTM, ((GMapRoute)_CurrentSelected._gmapmyRoute.Route).Points, gmapDottedRect.radian, _isMultiRule))
                        {
                            PointLatLngAlt pointLatLngAlt = new PointLatLngAlt(item.Lat, item.Lng, _CurrentSelected.RouteHeight, isAutoSetAlt, _CurrentSelected.RouteHeight);
                            tempResultList.Add(pointLatLngAlt);
                        }
                        if (mHomeMarker == null || mHomeMarker.Position == PointLatLng.Empty)
                        {
                            if (_CurrentSelected._dottedrectmodel != null && _CurrentSelected._dottedrectmodel.DrawPolygon != null)
                            {
                                tempResultList.Add(_CurrentSelected._dottedrectmodel.DrawPolygon.DrawEndingPoint(_CurrentSelected.RouteHeight));
                                count++;
                            }
                        }
                        else
                        {
                            if (cbo起飞航线.K_SelectidIndex == -1 && _CurrentSelected._gmapmyRoute.IsIncludeHome == false)
                            {
                                if (_CurrentSelected._dottedrectmodel != null && _CurrentSelected._dottedrectmodel.DrawPolygon != null)
                                {
                                    tempResultList.Add(_CurrentSelected._dottedrectmodel.DrawPolygon.DrawEndingPoint(_CurrentSelected.RouteHeight));
                                    count++;
                                }
                            }
                        }
                        _countWaypint = tempResultList.Count;
                        if (!CheckWaypointCount())
                        {
                            _CurrentSelected.IsCreatePoints = false;
                            return;
                        }
                        foreach (var item in tempResultList)
                        {
                            item.PhotoIntervalDistance = _CurrentSelected.PhotoIntervalDistance;
                        }
                        _list轨迹.AddRange(tempResultList);
                        _CurrentSelected.IsCreatePoints = true;
                    }
                }
                else if (_curDrawType == DrawType.DrawRectNew)
                {
                    if (!FYMode.Contains("PANDA3") && _CurrentSelected.model.DrawPolygon.route.Points.Count > _51APMaxPointNum)
                    {
                        string s4 = LanguageHelper.GetText("T083", Global.CurrentLanguage.Logogram, "航点数超过最大值64，无法生成！");
                        PublicMothod.KShowMsg("", s4, KDialogIcons.Info, false);
                        return;
                    }

                    if (_CurrentSelected.IsCreatePoints)
                        return;

                    #region PlanPara Save
                    setRouteProp.PlanName = "Rect";
                    setRouteProp.Startdirect = _CurrentSelected.model.DrawPolygon.Startdirect;
                    setRouteProp.RotateAngle = _CurrentSelected.model.DrawPolygon.RotateAngle;
                    setRouteProp.Points = _CurrentSelected.model.DrawPolygon.route.Points;
                    setRouteProp.HomeMarker = mHomeMarker;
                    SavePlanFile(setRouteProp, "Plan.pla");
                    #endregion

                    _curDrawLineType = DrawType.DrawRectNew;
                    #region 
                    GMapRect gmapDottedRect = _CurrentSelected.model.DrawPolygon;
                    // Records whether start and end points were added to the rectangle route. They
                    // are removed before photo points are inserted, so photo points only
                    // interleave the survey legs, and put back afterwards. Example: [S, p1, p2,
                    // p3, p4, E] becomes [p1..p4], is expanded, and then becomes [S, …, E].
                    bool isBuildHome = false;
                    if (mHomeMarker == null || mHomeMarker.Position == PointLatLng.Empty)
                    {
                        _CurrentSelected.model.DrawPolygon.DrawStartingPoint(waypoint, _CurrentSelected.RouteHeight, isAutoSetAlt);
                        _CurrentSelected.model.DrawPolygon.DrawEndingPoint(waypoint, _CurrentSelected.RouteHeight, isAutoSetAlt);
                        isBuildHome = true;
                    }
                    else
                    {
                        if (cbo起飞航线.K_SelectidIndex == -1 && _CurrentSelected.model.DrawPolygon.IsIncludeHome == false)
                        {
                            _CurrentSelected.model.DrawPolygon.DrawStartingPoint(waypoint, _CurrentSelected.RouteHeight, isAutoSetAlt);
                            _CurrentSelected.model.DrawPolygon.DrawEndingPoint(waypoint, _CurrentSelected.RouteHeight, isAutoSetAlt);
                            isBuildHome = true;
                        }
                    }
                    _countWaypint = _CurrentSelected.model.DrawPolygon.route.Points.Count;
                    if (!CheckWaypointCount())
                    {
                        _CurrentSelected.IsCreatePoints = false;
                        return;
                    }
                    if (!_CurrentSelected.IsCreatePoints)
                    {
                        var tempCreateList = new List<PointLatLng>();
                        tempCreateList.AddRange(gmapDottedRect.route.Points);
                        var tempResultList = new List<PointLatLng>();
                        if (isBuildHome)
                        {
                            tempCreateList.RemoveAt(tempCreateList.Count - 1);
                            tempCreateList.RemoveAt(0);
                        }
                        tempResultList = CreatePositListWithPicturePoint(gmapDottedRect.RouteUTM, tempCreateList, gmapDottedRect.radian, _isMultiRule);
                        if (isBuildHome)
                        {
                            tempResultList.Insert(0, gmapDottedRect.route.Points[0]);
                            tempResultList.Add(gmapDottedRect.route.Points.Last());
                        }
                        List<PointLatLngAlt> plltListTemp = new List<PointLatLngAlt>();
                        foreach (var item in tempResultList)
                        {
                            PointLatLngAlt pointLatLngAlt = new PointLatLngAlt(item.Lat, item.Lng, _CurrentSelected.RouteHeight, isAutoSetAlt, _CurrentSelected.RouteHeight);
                            pointLatLngAlt.PhotoIntervalDistance = _CurrentSelected.PhotoIntervalDistance;
                            plltListTemp.Add(pointLatLngAlt);
                        }
                        _list轨迹.AddRange(plltListTemp);
                        _countWaypint += tempResultList.Count - tempCreateList.Count;
                    }
                    // The count is reset to the rectangle's route point count, and the selection
                    // is marked as generated.
                    _countWaypint = _CurrentSelected.model.DrawPolygon.route.Points.Count;
                    _CurrentSelected.IsCreatePoints = true;
                    if (_CurrentSelected.IsCreatePoints)
                    {
                        // IsCreatePoints was set just above, so the first and last points of the
                        // rectangle's route are always removed here.
                        _CurrentSelected.model.DrawPolygon.route.Points.RemoveAt(0);
                        _CurrentSelected.model.DrawPolygon.route.Points.RemoveAt(_CurrentSelected.model.DrawPolygon.route.Points.Count - 1);
                    }
                    #endregion
                }
                if (_list轨迹 != null && _list轨迹.Count > 0)
                {
                    // In detection mode (1), a reference point is required. Without it, only a
                    // hint is shown and generation continues with no terrain check.
                    if (DataCache.ElevationApplication == 1)
                    {
                        if (_refPointLatLngAlt == null)
                        {
                            ShowOperateHint(LanguageHelper.GetText("T088", Global.CurrentLanguage.Logogram, "当前未设置参考点，无法进行地形检测！"), false);
                        }
                        else
                        {
                            TerrainDetectionProcess(overlayWayPointBadLine, ref _list轨迹, _refPointLatLngAlt);
                        }
                    }
                }
                #region 轨迹新航点绘制
                // The map is redrawn and the waypoint grid reloaded from the updated trajectory.
                // In mode 2, the grid's heights are then corrected against _limitHeight.
                DrawAirLineAndMarker();
                #endregion

                LoadWaypoint();
                if (DataCache.ElevationApplication == 2)
                    TerrainFollowingPointControlCorrect(ref pointLineControl航线, ref _list轨迹, _limitHeight);
                listWaypointNum = pointLineControl航线.DataSource.Count;
                //航线设置中设置的拍照间距和轨迹计算出的拍摄间距可能不一致，小于则为15s下发冲突
                double.TryParse(lbl拍照间距.Text.Replace("m", "").Trim(), out _lastPlanPhotoInterval);
                LogInfo("【拍照间距测试】生成轨迹值，拍照间距值变为：" + _lastPlanPhotoInterval);
                //启用上传航点按钮
                btn上传航点.Enabled = true;
                // After a successful generation, the form switches to waypoint editing with point
                // A selected. The take-off route choice is cleared, and the remaining distance is
                // recalculated from the last flown point to the current offset position.
                if (_list轨迹 != null && _list轨迹.Count > 0)
                {
                    rbtn参数3.Checked = true;
                    _curDrawType = DrawType.DrawWaypoint;
                    btnA点.K_Checked = true;
                    btnB点.K_Checked = false;
                    btnC点.K_Checked = false;
                    btnD点.K_Checked = false;

                    _isOverCreatePath = true;

                    cbo起飞航线.K_SelectidIndex = -1;
                    cbo起飞航线.K_Items.Clear();
                    lbl起飞航线.Text = "";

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
                // Subtracts the same area elevation that was added before the branches, so 170
                // goes back to 120. This only holds if the elevation control's value does not
                // change during generation.
                _CurrentSelected.RouteHeight = _CurrentSelected.RouteHeight - wProgress平均海拔.K_Progress;
            }

        }
        /// <summary>
        /// 根据航线UTM坐标插入拍照点
        /// </summary>
        /// <param name="routeUTM"></param>
        /// <param name="originalPointList"></param>
        /// <param name="radian"></param>
        /// <returns></returns>
        private List<PointLatLng> CreatePositListWithPicturePoint(List<double[]> routeUTM, List<PointLatLng> originalPointList, double radian, bool _isMultiRule)
        {
            // Photo points are added only in PANDA3 mode with photo-taking on; otherwise the input
            // list itself is returned.
            if (DataCache.TakePhotos == 0 || !FYMode.Contains("PANDA3"))
                return originalPointList;
            var tempResultPosit = new List<PointLatLng>();
            // For a fresh plan the photo point list starts empty. When the user keeps old
            // waypoints, new photo points are added to the existing ones.
            if (!_isMultiRule)
            {
                photoPointList.Clear();
            }
            bool bl = true;
            bool isResLess = false;
            //避免列表越界出异常
            int utmZone = originalPointList.Count == 0
                ? 0
                : ((PointLatLngAlt)originalPointList[0]).GetUTMZone();
            // Reads originalPointList[a] for each UTM point, so the original list must be at least
            // as long as routeUTM. Points are handled in pairs per leg. At even indices, a photo
            // point at offset 0 goes after the copied point and is also added to photoPointList.
            // At odd indices, a photo point at offset ±100 goes before the copied point.
            for (int a = 0; a < routeUTM.Count; a++)
            {
                tempResultPosit.Add(originalPointList[a]);

                double[] temppoint = routeUTM[a];

                int offset = 100;
                var keyItem = wcbo航线起点.K_SelectedItem.ToStr();
                // Start labels A/D and B/C use opposite sign rules, and isResLess flips on each
                // leg so the sign alternates from leg to leg. Any other label leaves the offset at
                // 100 even at even indices.
                switch (wcbo航线起点.K_SelectedItem.Text)
                {
                    case "A":
                    case "D":
                        if (bl)
                            offset = 0;
                        else
                        {
                            if (!isResLess)
                            {
                                offset = -offset;
                            }
                        }
                        break;
                    case "B":
                    case "C":
                        if (bl)
                            offset = 0;
                        else
                        {
                            if (isResLess)
                            {
                                offset = -offset;
                            }
                        }
                        break;
                }

                // Adds the offset to the first UTM coordinate, then rotates by radian to get the
                // easting and northing in the zone of the first original point.
                double x = (temppoint[0] + offset) * Math.Cos(radian) + temppoint[1] * Math.Sin(radian);
                double y = temppoint[1] * Math.Cos(radian) - (temppoint[0] + offset) * Math.Sin(radian);
                var tempPll = new utmpos(x, y, utmZone).ToLLA();
                int offsetPointIndex = (bl) ? tempResultPosit.Count : tempResultPosit.Count - 1;
                if (bl)
                {
                    isResLess = !isResLess;
                    photoPointList.Add(tempPll);
                }
                // Example for start A with four points: [P0, X0] → [P0, X0, X1(+100), P1] → …, and
                // then X2 at offset 0 and X3 at −100 give [P0, X0, X1, P1, P2, X2, X3, P3].
                tempResultPosit.Insert(offsetPointIndex, tempPll);
                bl = !bl;
            }

            return tempResultPosit;
        }
        #endregion

        #region 读取版本信息

        /// <summary>
        /// 读取版本信息
        /// </summary>
        private void readVersionInfo()
        {
            // Reads the product version of the running assembly's file and shows it after a "V".
            Assembly assembly = Assembly.GetExecutingAssembly();
            FileVersionInfo fileVersionInfo = FileVersionInfo.GetVersionInfo(assembly.Location);
            this.lbl软件版本.Text = "V" + fileVersionInfo.ProductVersion;
        }
        #endregion

        private void calculatePicturePoint()
        {
        }

        #region 保存降落点
        /// <summary>
        /// 保存降落点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn保存降落点_Click(object sender, EventArgs e)
        {
            // Both mission-clear messages are sent before the waypoint total. This order means the
            // landing-point upload starts from a cleared mission.
            fyLinkData.SendFYLinkData(SPManage.KSerialPort, fyLinkData.MISSION_CLEAR_ALL(false));
            fyLinkData.SendFYLinkData(SPManage.KSerialPort, fyLinkData.MISSION_CLEAR_ALL(true));

            GARTEMEX.Common.TrackLogHelper.getInstance().addActionLog("开始发送航点总数");

            // Marks the upload as a landing-point save rather than a route upload, and resets the
            // waypoint-request number to -1 before sendWPTotal starts the exchange.
            _isAddLandPoint = false;
            _isSetLandPoint = true;
            getWpNo = -1;
            sendWPTotal(3,false);
        }
        #endregion
        #region 显示降落点
        public void ShowLandPosCurrent()
        {
            try
            {
                // Empty positions stay Empty; only set positions get the map offset applied.
                PointLatLng StartPoint = PointLatLng.Empty;
                if (LandStartPosCurrent != PointLatLng.Empty)
                    StartPoint = PointLatLngAddOffset(LandStartPosCurrent);
                PointLatLng EndPoint = PointLatLng.Empty;
                if (LandEndPosCurrent != PointLatLng.Empty)
                    EndPoint = PointLatLngAddOffset(LandEndPosCurrent);
                // The landing model is created on first use and afterwards only has its positions
                // refreshed.
                if (_landPosModel == null)
                {
                    _landPosModel = new LandPosModel(gMapControl, overlayLandPos, StartPoint, EndPoint, DataCache.KCircleRadius, "LandPos", _circleOffset);
                }
                else
                {
                    _landPosModel.RefreshPos(StartPoint, EndPoint);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        private void SetLandPosRadius()
        {
            try
            {
                // When the model does not exist yet, it is created from the stored landing
                // positions as they are, without the map offset. Otherwise only the circle radius
                // is refreshed from DataCache.KCircleRadius.
                if (_landPosModel == null)
                {
                    _landPosModel = new LandPosModel(gMapControl, overlayLandPos, LandStartPosCurrent, LandEndPosCurrent, DataCache.KCircleRadius, "LandPos", _circleOffset);
                }
                else
                {
                    _landPosModel.RefreshRadius(DataCache.KCircleRadius);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion
    }
}
