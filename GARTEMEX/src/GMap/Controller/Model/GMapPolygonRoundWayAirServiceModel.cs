/*
 * Builds a flight route on a GMap overlay from a sequence of clicked centre points. TypeDraw 0
 * uses the centre path itself; TypeDraw 1 builds a round trip that runs out along one offset side
 * line and back along the other. setStartPoint seeds the up, centre and down lists with the same
 * point. Each AddPoint then calls calculateAirLinePoint, which appends side points for the new
 * centre point and moves the previous side ends so consecutive segments meet at corners, and
 * DrawLine redraws the polylines and markers. The last-line fields carry the previous segment's
 * kind and line equations into the next AddPoint, so points must arrive in order, and RefreshLine
 * rebuilds everything by replaying the centre points. Complete fills resultPoint from the lists
 * and adds a guidance point at each end; after that AddPoint does nothing, while Delete,
 * ChangePosition and UpdateCompleteLine edit the finished line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using GMap.NET.WindowsForms;
using GMap.NET;
using GMap.NET.WindowsForms.Markers;
using GMap.Controller.CustomPolygons;
using GMap.Utilities;
using GARTEMEX.Controller.CustomMarkers;
using GARTEMEX.Controller.Model;
using GARTEMEX.Controller.Model.adsb;
namespace GMap.Controller.Model
{
    using Math = System.Math;

  public  class GMapPolygonRoundWayAirServiceModel
    {
        public GARTEMEX.Controller.Model.RectModelMarker _rectMarker = null;

        private GMapControl controlEx = null;

        private GMapOverlay overlay = null;

        private Pen airLinePen = null;

        private Pen circlePen = null;

        private Pen coordinateLinePen = null;

        /// <summary>
        /// Spacing in raw latitude and longitude degrees: guidance points sit 4 * offset from the
        /// route midpoint, the start point's side copies are moved by offset on an axis-aligned
        /// first segment, and the turn semicircle receives it.
        /// </summary>
        private double offset = 0;

        /// <summary>
        /// Kept the same length as the centre list, as is the down list: entry i is the side point
        /// for centre point i, and the last entry is rewritten when the next segment arrives.
        /// </summary>
        private List<PointLatLng> pointListUp = null;//正前方线条

        private List<PointLatLng> pointListCenter = null;//中间线条

        private List<PointLatLng> pointListDown = null;//反方向线条

        /// <summary>
        /// Empty until Complete, which fills it with the finished waypoint order including both
        /// guidance points.
        /// </summary>
        private List<PointLatLng> resultPoint = null;//最终的航线点序列

        public List<PointLatLngAltHdg> ltPolygonPoints = new List<PointLatLngAltHdg>();

        private GMapPolygonLine lineUp = null;//正前方线条

        public GMapPolygonLine lineCenter = null;//中间线条

        private GMapPolygonLine lineDown = null;//反方向线条

        private GMapPolygonLine lineComplete = null;//完成后的航线

        private GMapPolygonSemiCircle semiCircle = null;//调头区域半圆

        private List<GMapMarkerHollowCircle> hollowCircleUpList = null;//中间线条前方的空心圆

        private List<GMapMarkerHollowCircle> hollowCircleDownList = null;//中间线条反方向的空心圆

        /// <summary>
        /// RemoveBasic takes every marker recorded here off the overlay.
        /// </summary>
        private List<GMapMarkerSolidCircleNew> solidCircleList = null;//中间线条的实心圆

        /// <summary>
        /// Filled by drawCompleteLine in resultPoint order, one marker per route point, and kept
        /// index for index with lineComplete by Delete and ChangePosition.
        /// </summary>
        public List<GMapMarkerRectangleImage> completeLinePointList = null;//完成后航线的标记点列表

        private Image pointImage = GARTEMEX.Properties.Resources.wp;

        /// <summary>
        /// Kind of the previous segment: None before the first, K for a slanted one, X when both
        /// ends share a longitude, Y when both share a latitude.
        /// </summary>
        enum LastLineType{None,K,X,Y}
        private LastLineType lastLineType;

        private double lastK = 0;//上一条倾斜线条的斜率

        /// <summary>
        /// Intercepts of the previous slanted up and down side lines, in the form lat = lastK * lng
        /// + b.
        /// </summary>
        private double lastUpB = 0;//上一条倾斜线条前方线条的b

        private double lastDownB = 0;//上一条倾斜线条反方向线条的b

        private bool hasLastLine = false;

        /// <summary>
        /// Holds the previous slope after a K segment, the end longitude after a Y segment and the
        /// end latitude after an X segment; only the K value is read back.
        /// </summary>
        private double lastLineValue = 0;

        private int lastLineDirection = 1;//接下来的线会在上次线的方向，1表示更大的lng/lat，-1表示更小

        /// <summary>
        /// Offset of each side point from its centre point, passed to newpos; the constructors
        /// store half their distance argument, while the Distance setter stores its value
        /// unchanged.
        /// </summary>
        private double distance=100;

        private bool isComplete = false;

        private GMapRoute route = null;

        //点
        public  GMapMarkerSolidCircle startpoint;

        public GMapMarkerSolidCircle lastpoint;

        /// <summary>
        /// Returns the live list, so changes a caller makes to it reach the model.
        /// </summary>
        public List<PointLatLng> ResultPoint
        {
            get { return resultPoint; }
        }
        /// <summary>
        /// Computed anew on each read from the current centre points.
        /// </summary>
        public List<PointLatLng> RectPoints
        {
            get { return GetOneRect(); }
        }

        //航线对象
        public GMapRoute Route
        {
            get { return route; }
            set { route = value; }
        }

        public GMapControl ControlEx
        {
            get { return controlEx; }
            set { controlEx = value; }
        }

        public List<PointLatLng> PointListCenter
        {
            get { return pointListCenter; }
            set { pointListCenter = value; }
        }

        public double Distance
        {
            get { return distance; }
            set { distance = value; }
        }

        public bool IsComplete
        {
            get { return isComplete; }
            set {
                isComplete = value;
                // Every assignment, true or false, drops the first and last entries when more than
                // two remain; after Complete these are the two guidance points from
                // insertGuidancePoint, so a second assignment removes real route points.
                if( resultPoint!=null && resultPoint.Count > 2)
                {
                    resultPoint.RemoveAt(resultPoint.Count - 1);
                    resultPoint.RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// UpdateCompleteLine takes a marker's index in this list as its index in the completed
        /// line, so callers must keep both in the same order.
        /// </summary>
        public List<GMapMarkerImage> MarkerImgList = new List<GMapMarkerImage>();

        /// <summary>
        /// 1 starts the round trip on the up line and ends it on the down line; any other value
        /// swaps the two, both in drawCompleteLine and in the start and end markers.
        /// </summary>
        private int _startdirect = 1;
        /// <summary>
        /// 开始的方向
        /// </summary>
        public int Startdirect
        {
            get { return _startdirect; }
            set { _startdirect=value; }
        }
        /// <summary>
        /// 0 draws and completes the centre path; 1 draws both side lines with a turn semicircle
        /// and completes a round trip. Values other than 0 and 1 match no case in the switches.
        /// </summary>
        private int _typeDraw = 0;
        /// <summary>
        /// 绘制的类型
        /// </summary>
        public int TypeDraw
        {
            get { return _typeDraw; }
            set { _typeDraw = value; }
        }
        private Bitmap bitmap = GARTEMEX.Properties.Resources.wp2;
        public GMapPolygonRoundWayAirServiceModel(GMapControl controlEx, GMapOverlay overlay,PointLatLng startPoint,  double offset, double distance)
        {
            // TypeDraw is not set by this constructor, so it is still 0 when setStartPoint runs
            // and the start gets the centre-line Start marker.
            this.ControlEx = controlEx;
            this.overlay = overlay;
            this.airLinePen = new Pen(ColorTranslator.FromHtml("#ffff00"), 4);//设置航线颜色
            this.circlePen = new Pen(Color.LightGreen, 20);
            this.coordinateLinePen = new Pen(Color.Yellow, 4);
            this.offset = offset;
            this.Distance = distance/2;
            this.lastLineType = LastLineType.None;
            pointListUp = new List<PointLatLng>();
            this.PointListCenter = new List<PointLatLng>();
            pointListDown = new List<PointLatLng>();
            resultPoint = new List<PointLatLng>();
            hollowCircleUpList = new List<GMapMarkerHollowCircle>();
            hollowCircleDownList = new List<GMapMarkerHollowCircle>();
            solidCircleList = new List<GMapMarkerSolidCircleNew>();
            
            this.setStartPoint(startPoint);
        }

        /// <summary>
        /// 加载自有的Polygon点  更新airLine
        /// </summary>
        /// <param name="controlEx"></param>
        /// <param name="overlay"></param>
        /// <param name="points"></param>
        /// <param name="offset"></param>
        /// <param name="distance"></param>
        /// <param name="startdirect">开始的方向</param>
        /// <param name="typeDraw">绘制的类型</param>
        public GMapPolygonRoundWayAirServiceModel(GMapControl controlEx, GMapOverlay overlay, List<PointLatLng> points, double offset, double distance,int startdirect,int typeDraw)
        {

            this.ControlEx = controlEx;
            this.overlay = overlay;
            this.airLinePen = new Pen(ColorTranslator.FromHtml("#ffff00"), 4);//设置航线颜色
            this.circlePen = new Pen(Color.LightGreen, 20);
            this.coordinateLinePen = new Pen(Color.Yellow, 4);
            this.offset = offset;
            this.Distance = distance / 2;
            // Startdirect and TypeDraw are assigned before the points are replayed because
            // setStartPoint, DrawLine and UpdataFlagMarker branch on them.
            this.Startdirect = startdirect;
            this.TypeDraw = typeDraw;
            this.lastLineType = LastLineType.None;
            pointListUp = new List<PointLatLng>();
            this.PointListCenter = new List<PointLatLng>();
            pointListDown = new List<PointLatLng>();
            resultPoint = new List<PointLatLng>();
            hollowCircleUpList = new List<GMapMarkerHollowCircle>();
            hollowCircleDownList = new List<GMapMarkerHollowCircle>();
            solidCircleList = new List<GMapMarkerSolidCircleNew>();

            // The first point seeds the lists and each later one goes through AddPoint, so points
            // at too sharp an angle are dropped here as well. A null or empty list leaves every
            // list empty, and AddPoint or Complete then fail when they read the last or first
            // entry.
            if(points!= null && points.Count>0)
            {
                this.setStartPoint(points[0]);
                for (int i = 1; i < points.Count; i++)
                {
                    this.AddPoint(points[i]);
                }
            }
        }

        /// <summary>
        /// Rebuilds the side lines from the current centre points with the current Distance, offset
        /// and TypeDraw by resetting the lists and replaying the points in order. Resetting
        /// lastLineType alone is enough, since the other last-line fields are read only in the K
        /// case, which is reached only after they are rewritten. On a completed model AddPoint
        /// ignores every replayed point, so only the first one comes back.
        /// </summary>
        public void RefreshLine()
        {
            // The copy is needed because PointListCenter is replaced below and then refilled by
            // the replay.
            PointLatLng[] os = new PointLatLng[this.PointListCenter.Count];
            this.PointListCenter.CopyTo(os);

            this.lastLineType = LastLineType.None;
            pointListUp = new List<PointLatLng>();
            this.PointListCenter = new List<PointLatLng>();
            pointListDown = new List<PointLatLng>();
            resultPoint = new List<PointLatLng>();
            hollowCircleUpList = new List<GMapMarkerHollowCircle>();
            hollowCircleDownList = new List<GMapMarkerHollowCircle>();
            solidCircleList = new List<GMapMarkerSolidCircleNew>();

            if(os != null && os.Length > 0)
            {
                this.setStartPoint(os[0]);
                for (int i = 1; i < os.Length; i++)
                {
                    this.AddPoint(os[i]);
                }
            }
        }
        public void AddPoint(PointLatLng point)
        {
            if (isComplete == true)
                return;

            //去掉一些重合的点
            if (this.PointListCenter.Count > 1)
            {
                // The angle is measured at the current last point, between the segment back to the
                // previous point and the segment to the new one, from 0 to 180 degrees. At 30 or
                // less the new point nearly doubles back on the last segment and is ignored; a
                // straight continuation gives 180 and is kept.
                PointLatLng p1 = this.PointListCenter.Last<PointLatLng>();
                PointLatLng p2 = this.PointListCenter[this.PointListCenter.Count - 2];
                PointLatLng p3 = point;
                double dir = calculateIncludedAngle(p1, p2, p3);
                if (dir <= 30)
                    return;
            }
            
            // Side points are computed before the centre point is added, because
            // calculateAirLinePoint reads the last centre entry and treats a centre count of 1 as
            // the first segment.
            this.calculateAirLinePoint(this.PointListCenter.Last<PointLatLng>(), point);
            PointListCenter.Add(point);

            this.DrawLine();
        }

        public void Complete(GMapOverlay waypoint)
        {
            if (isComplete)
                return;

            // Sets the field rather than IsComplete, so the setter's trimming does not run and the
            // guidance points added by drawCompleteLine stay in resultPoint.
            isComplete = true;

            this.resultPoint.Clear();
            drawCompleteLine(waypoint);
        }

        public void Delete(int index)
        {
            if (isComplete == false)
                return;
            // Only acts after Complete; an index outside the completed line is ignored.
            deleteCompleteLine(index);
        }

        public void ChangePosition(int index, PointLatLng point)
        {
            if (isComplete == false)
                return;

            //移动鼠标不成功时，index会为-1
            if (index < 0 || index > lineComplete.Points.Count - 1)
                return;

            // The line point and its marker share the index because drawCompleteLine builds both
            // from resultPoint in the same order.
            lineComplete.Points[index] = point;
            ControlEx.UpdatePolygonLocalPosition(lineComplete);

            completeLinePointList[index].Position = point;
        }

        public void UpdateCompleteLinePointLocalPosition()
        {
            foreach (GMapMarkerRectangleImage point in completeLinePointList)
            {
            }
        }

        /// <summary>
        /// 绘制航线
        /// </summary>
        public void DrawLine()
        {
            // The previous polylines are removed by reference before new ones are built from the
            // current lists; on the first call the references are null and nothing matches.
            if (this.overlay.Polygons.Contains(this.lineUp))
                this.overlay.Polygons.Remove(this.lineUp);
            if (this.overlay.Polygons.Contains(this.lineCenter))
                this.overlay.Polygons.Remove(this.lineCenter);
            if (this.overlay.Polygons.Contains(this.lineDown))
                this.overlay.Polygons.Remove(this.lineDown);

            lineUp = new GMapPolygonLine(ControlEx, this.pointListUp, this.airLinePen);
            lineCenter = new GMapPolygonLine(ControlEx, this.PointListCenter, this.coordinateLinePen);
            lineDown = new GMapPolygonLine(ControlEx, this.pointListDown, this.airLinePen);

            // Circles go on interior centre points only; the first centre point carries the Start
            // marker or, in mode 1, its circle from setStartPoint, and the last carries the End
            // marker or the circle added below.
            for (int i = 1; i < PointListCenter.Count - 1; i++)
            {
                GMapMarkerSolidCircleNew gMarkSolidCircle = new GMapMarkerSolidCircleNew(PointListCenter[i], circlePen);
                solidCircleList.Add(gMarkSolidCircle);

                this.overlay.Markers.Add(gMarkSolidCircle);
                ControlEx.UpdateMarkerLocalPosition(gMarkSolidCircle);
            }

            switch (this.TypeDraw)
            {
                case 0:
                    this.overlay.Polygons.Add(this.lineCenter);
                    ControlEx.UpdatePolygonLocalPosition(this.lineCenter);
                    //加载航线最后的点
                    if (this.PointListCenter.Count > 1)
                    {
                        // The End marker is created once and afterwards only moved, so repeated
                        // redraws keep a single marker.
                        if (this.lastpoint == null)
                        {
                            SolidBrush sb = new SolidBrush(Color.Yellow);
                            Size size = new Size(15, 15);
                            this.lastpoint = new GMapMarkerSolidCircle(new PointLatLng(this.PointListCenter.Last<PointLatLng>().Lat, this.PointListCenter.Last<PointLatLng>().Lng), new Pen(Color.Yellow), sb, "End",size);
                            this.overlay.Markers.Add(this.lastpoint);
                        }
                        else
                        {
                            this.lastpoint.Position = this.PointListCenter.Last<PointLatLng>();
                        }

                    }
                    break;
                case 1:
                    this.overlay.Polygons.Add(this.lineUp);
                    this.overlay.Polygons.Add(this.lineCenter);
                    this.overlay.Polygons.Add(this.lineDown);

                    ControlEx.UpdatePolygonLocalPosition(this.lineUp);
                    ControlEx.UpdatePolygonLocalPosition(this.lineCenter);
                    ControlEx.UpdatePolygonLocalPosition(this.lineDown);

                    // The turn semicircle is rebuilt from the last centre, up and down points on
                    // every redraw, after the old one is removed.
                    this.overlay.Polygons.Remove(this.semiCircle);
                    semiCircle = new GMapPolygonSemiCircle(this.PointListCenter.Last<PointLatLng>(), this.pointListUp.Last<PointLatLng>(), this.pointListDown.Last<PointLatLng>(), this.airLinePen, this.offset);
                    this.overlay.Polygons.Add(semiCircle);
                    ControlEx.UpdatePolygonLocalPosition(semiCircle);

                    GMapMarkerSolidCircleNew gMarkSolidCircle = new GMapMarkerSolidCircleNew(PointListCenter.Last<PointLatLng>(), circlePen);
                    solidCircleList.Add(gMarkSolidCircle);

                    this.overlay.Markers.Add(gMarkSolidCircle);
                    ControlEx.UpdateMarkerLocalPosition(gMarkSolidCircle);
                    break;
            }

        }
        /// <summary>
        /// 移除所有线条
        /// </summary>
        public void RemoveBasic()
        {
            // Start and End markers are not touched here and stay on the overlay.
            if (this.overlay.Polygons.Contains(this.lineCenter))
                this.overlay.Polygons.Remove(this.lineCenter);
            if (this.overlay.Polygons.Contains(this.lineUp))
                this.overlay.Polygons.Remove(this.lineUp);
            if (this.overlay.Polygons.Contains(this.lineDown))
                this.overlay.Polygons.Remove(this.lineDown);
            if (this.overlay.Polygons.Contains(this.semiCircle))
                this.overlay.Polygons.Remove(this.semiCircle);

            foreach (GMapMarkerSolidCircleNew gMarkSolidCircle in solidCircleList)
            {
                if (this.overlay.Markers.Contains(gMarkSolidCircle))
                    this.overlay.Markers.Remove(gMarkSolidCircle);
            }
        }

        private void drawCompleteLine(GMapOverlay waypoint)
        {
            //将正前方的线和反方向的线倒着插入航点列表
            completeLinePointList = new List<GMapMarkerRectangleImage>();

            switch (this.TypeDraw)
            {
                case 0:
                    // resultPoint was cleared by Complete, so inserting at i appends the centre
                    // points in their order.
                    for (int i = 0; i < PointListCenter.Count; i++)
                    {
                        resultPoint.Insert(i, PointListCenter[i]);
                    }
                    break;
                case 1:
                    // Each pass inserts the up point at i and the down point right after it,
                    // pushing earlier down points to the right. With three centre points the list
                    // grows [u0, d0], then [u0, u1, d1, d0], then [u0, u1, u2, d2, d1, d0], so the
                    // route runs out along one side and back along the other; Startdirect other
                    // than 1 swaps the roles.
                    for (int i = 0; i < PointListCenter.Count; i++)
                    {
                        if (this.Startdirect == 1)
                        {
                            resultPoint.Insert(i, pointListUp[i]);
                            resultPoint.Insert(i + 1, pointListDown[i]);
                        }
                        else
                        {
                            resultPoint.Insert(i, pointListDown[i]);
                            resultPoint.Insert(i + 1, pointListUp[i]);
                        }
                    }
                    break;
            }

            //风险点补偿前置后置
            insertGuidancePoint();

            // The completed line and its point markers follow resultPoint index for index, as
            // ChangePosition and Delete expect. The form draws the route from ResultPoint itself,
            // so neither is put on an overlay here.
            lineComplete = new GMapPolygonLine(ControlEx, resultPoint, airLinePen);
            foreach (PointLatLng p in resultPoint)
                completeLinePointList.Add(new GMapMarkerRectangleImage(p, pointImage, pointImage.Size));
        }
        //对地图上的航线点进行更新
        public void UpdateCompleteLine(GMapMarkerImage imagePoint)
        {
            // The marker must be in MarkerImgList; IndexOf would give -1 and the indexer would
            // throw.
            int index = MarkerImgList.IndexOf(imagePoint);
            lineComplete.Points[index] = imagePoint.Position;
            ControlEx.UpdatePolygonLocalPosition(lineComplete);
        }
        /// <summary>
        /// 删除完成后地图上的该航点
        /// </summary>
        /// <param name="index"></param>
        private void deleteCompleteLine(int index)
        {
            //移动鼠标不成功时，index会为-1
            if (index < 0 || index > lineComplete.Points.Count - 1)
                return;
            //同时删除航线和对应的标记点
            lineComplete.Points.RemoveAt(index);
            ControlEx.UpdatePolygonLocalPosition(lineComplete);
            // Marker and line point are removed at the same index so the two lists stay aligned
            // for ChangePosition.
            overlay.Markers.Remove(completeLinePointList[index]);
            completeLinePointList.RemoveAt(index);
        }

        private void insertGuidancePoint()
        {
            
            // Both guidance points are derived from the midpoint of the first and last route
            // points; the one lying toward the first point goes to the front and the other to the
            // end.
            var firstPoint = resultPoint.First<PointLatLng>();
            var lastPoint = resultPoint.Last<PointLatLng>();

            var cen = new PointLatLng((firstPoint.Lat + lastPoint.Lat) / 2, (firstPoint.Lng + lastPoint.Lng) / 2);

            PointLatLng guide1, guide2;
            switch (this.TypeDraw)
            {
                case 0:
                    // Mode 0 shifts only the longitude: with the first point at Lng 10, the last
                    // at Lng 0 and offset 0.001, val is 0.004 and the guides sit at Lng 5.004 in
                    // front and 4.996 at the end, both at the midpoint latitude.
                    double val = (firstPoint.Lng - lastPoint.Lng) > 0 ? 4 * offset : -4 * offset;
                    guide1 = new PointLatLng(cen.Lat, cen.Lng + val);
                    guide2 = new PointLatLng(cen.Lat, cen.Lng - val);
                    resultPoint.Insert(0, guide1);
                    resultPoint.Add(guide2);
                    break;
                case 1:
                    // In mode 1 the first and last route points are the two starting side points,
                    // so the guides lie on the line through them. Exact equality of latitudes or
                    // longitudes selects the axis-aligned formulas, which avoid a zero or infinite
                    // slope.
                    if (firstPoint.Lat == lastPoint.Lat)
                    {
                        double val2 = (firstPoint.Lng - lastPoint.Lng) > 0 ? 4 * offset : -4 * offset;
                        guide1 = new PointLatLng(cen.Lat, cen.Lng + val2);
                        guide2 = new PointLatLng(cen.Lat, cen.Lng - val2);
                        resultPoint.Insert(0, guide1);
                        resultPoint.Add(guide2);
                    }
                    else if (firstPoint.Lng == lastPoint.Lng)
                    {
                        double val3 = (firstPoint.Lat - lastPoint.Lat) > 0 ? 4 * offset : -4 * offset;
                        guide1 = new PointLatLng(cen.Lat + val3, cen.Lng);
                        guide2 = new PointLatLng(cen.Lat - val3, cen.Lng);
                        resultPoint.Insert(0, guide1);
                        resultPoint.Add(guide2);
                    }
                    else//find point on a line that pass cenPoint and has a slope of -1/k
                    {
                        var K = calculateK(firstPoint, lastPoint);

                        var bCen = calculateB(cen, K);
                        var K2 = -1 / K;
                        var bClose = calculateB(cen, K2);

                        var x = Math.Sqrt(Math.Pow((4 * offset * K2), 2) + Math.Pow((4 * offset), 2));

                        var angle = calculateAngle(firstPoint, lastPoint);
                        // Negating x only swaps which guide is which; the distance test below
                        // fixes the order either way.
                        if (!(angle >= -90 && angle <= 90))
                        {
                            x = -x;
                        }

                        var K1 = K2;
                        var b1 = bClose + x;
                        var K12 = K2;
                        var b2 = bClose - x;

                        guide1 = calculateCrossoverPoint(K1, b1, K, bCen);
                        guide2 = calculateCrossoverPoint(K12, b2, K, bCen);

                        var xx = Math.Sqrt(Math.Pow((guide1.Lng - firstPoint.Lng), 2) + Math.Pow((guide1.Lat - firstPoint.Lat), 2));
                        var xx2 = Math.Sqrt(Math.Pow((guide2.Lng - firstPoint.Lng), 2) + Math.Pow((guide2.Lat - firstPoint.Lat), 2));
                        // The guide closer to the first route point is put in front of it and the
                        // other after the last point.
                        if (xx < xx2)
                        {
                            resultPoint.Insert(0, guide1);
                            resultPoint.Add(guide2);
                        }
                        else
                        {
                            resultPoint.Insert(0, guide2);
                            resultPoint.Add(guide1);
                        }
                    }
                    break;
            }
            
        }

        //计算前后两线间的夹角
        public double calculateIncludedAngle(PointLatLng cen, PointLatLng first, PointLatLng second)
        {
            // Latitude serves as x and longitude as y; the dot product, acos and a conversion to
            // degrees give 0 to 180. Example: cen (0, 0), first (0, -1) and second (0, 1) give a
            // dot product of -1 and so 180 degrees.
            double x1 = first.Lat - cen.Lat;
            double y1 = first.Lng - cen.Lng;
            double x2 = second.Lat - cen.Lat;
            double y2 = second.Lng - cen.Lng;
            double dd = (x1 * x2 + y1 * y2);
            double m1 = Math.Sqrt(x1 * x1 + y1 * y1);
            double m2 = Math.Sqrt(x2 * x2 + y2 * y2);
            double num = dd / (m1 * m2);
            double angle = Math.Acos(num)*180/3.1415926535897;
            return angle;
        }
        /// <summary>
        /// 计算每次画图数据点
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        private void calculateAirLinePoint(PointLatLng p1, PointLatLng p2)
        {
            //计算出上方和下方的两个点
            PointLatLng up;
            int flag = 0;
            PointLatLng dowm;
            // calculateAngle gives 90 for travel to higher latitude, -90 for lower, 180 toward
            // higher longitude and 0 toward lower. Positive angles are used as they are; the rest
            // get 180 added and the up and down distances swapped, so two opposite headings pass
            // the same angle with opposite signs.
            double direction = calculateAngle(p1, p2);

            double offsetDirection = direction;
            if (offsetDirection > 0)
            {
                var endpoint = (PointLatLngAlt)p2;
                up = endpoint.newpos(offsetDirection, this.Distance);//计算出第一个坐标
                dowm = endpoint.newpos(offsetDirection, -(this.Distance));
            }
            else
            {
                if (offsetDirection > -90)
                    offsetDirection = 180 + offsetDirection;
                else
                    offsetDirection = 180 + offsetDirection;

                var endpoint = (PointLatLngAlt)p2;
                up = endpoint.newpos(offsetDirection, -(this.Distance));
                dowm = endpoint.newpos(offsetDirection, this.Distance);
            }

            // Constant-latitude segment; exact double equality decides which of the three branches
            // runs.
            if (p1.Lat == p2.Lat)
            {
                //判断是往上还是往下
                flag = this.pointListUp.Last<PointLatLng>().Lat - this.PointListCenter.Last<PointLatLng>().Lat >= 0 ? 1 : -1;
                // flag2 is -1 when the segment heads to lower longitude and 1 otherwise. On the
                // first segment the last up point still equals the last centre point, so flag is
                // 1.
                int flag2 = p1.Lng - p2.Lng > 0 ? -1 : 1;
                switch (this.lastLineType)
                {
                    // After a slanted segment the previous side ends move along the old offset
                    // lines to the new side points' latitudes; lastLineValue holds the old slope
                    // here.
                    case LastLineType.K:
                        if (flag == 1)
                        {
                            pointListUp[pointListUp.Count - 1] = new PointLatLng(up.Lat, (up.Lat - this.lastUpB) / this.lastLineValue);
                            pointListDown[pointListDown.Count - 1] = new PointLatLng(dowm.Lat, (dowm.Lat - this.lastDownB) / this.lastLineValue);
                        }
                        else
                        {
                            pointListUp[pointListUp.Count - 1] = new PointLatLng(up.Lat, (up.Lat - this.lastUpB) / this.lastLineValue);
                            pointListDown[pointListDown.Count - 1] = new PointLatLng(dowm.Lat, (dowm.Lat - this.lastDownB) / this.lastLineValue);
                        }
                        break;
                    // After a constant-longitude segment the previous ends keep their longitude
                    // and take the new latitudes, which forms a square corner.
                    case LastLineType.X:
                        pointListUp[pointListUp.Count - 1] = new PointLatLng(up.Lat, pointListUp[pointListUp.Count - 1].Lng);
                        pointListDown[pointListDown.Count - 1] = new PointLatLng(dowm.Lat, pointListDown[pointListDown.Count - 1].Lng);
                        break;
                    // First segment: the start point's two side copies are pushed offset degrees
                    // apart in latitude, one each way. A Y segment after a Y segment matches no
                    // case and leaves the ends as they are.
                    case LastLineType.None:
                        pointListUp[pointListUp.Count - 1] = new PointLatLng(p1.Lat - flag * flag2 * offset, p1.Lng);
                        pointListDown[pointListDown.Count - 1] = new PointLatLng(p1.Lat + flag * flag2 * offset, p1.Lng);
                        break;
                }
                if (!this.hasLastLine)
                {
                    this.hasLastLine = true;
                }

                this.lastLineValue = p2.Lng;
                this.lastLineType = LastLineType.Y;
                this.lastLineDirection = flag;
            }

            else if (p1.Lng == p2.Lng)
            {
                //判断是往左还是往右
                flag = this.pointListUp.Last<PointLatLng>().Lng - this.PointListCenter.Last<PointLatLng>().Lng >= 0 ? 1 : -1;
                //判断往上还是往下
                int flag1 = p1.Lat - p2.Lat > 0 ? 1 : -1;

                // After a slanted segment the previous ends move along the old offset lines to the
                // new side points' longitudes; after a Y segment they keep their latitude and take
                // the new longitudes; on the first segment the start copies are spread offset
                // degrees apart in longitude.
                switch (this.lastLineType)
                {
                    case LastLineType.K:
                        pointListUp[pointListUp.Count - 1] = new PointLatLng(this.lastLineValue * up.Lng + this.lastUpB, up.Lng);
                        pointListDown[pointListDown.Count - 1] = new PointLatLng(this.lastLineValue * dowm.Lng + this.lastDownB, dowm.Lng);
                        break;
                    case LastLineType.Y:
                        pointListUp[pointListUp.Count - 1] = new PointLatLng(pointListUp[pointListUp.Count - 1].Lat, up.Lng);
                        pointListDown[pointListDown.Count - 1] = new PointLatLng(pointListDown[pointListDown.Count - 1].Lat, dowm.Lng);
                        break;
                    case LastLineType.None:
                        pointListUp[pointListUp.Count - 1] = new PointLatLng(p1.Lat, p1.Lng - flag * flag1 * offset);
                        pointListDown[pointListDown.Count - 1] = new PointLatLng(p1.Lat, p1.Lng + flag * flag1 * offset);
                        break;
                }
                if (!this.hasLastLine)
                {
                    this.hasLastLine = true;
                }

                this.lastLineValue = p2.Lat;
                this.lastLineType = LastLineType.X;
            }
                //当两点都不相同时
            else
            {
                //原始航线的k
                double K = calculateK(p1, p2);
                double B = calculateB(p1, K);
                //平行于upPoint和downPoint两点连线的直线的k和b
                double KUpDown = K;//因为upPoint和downPoint两点连线的k肯定要像midPoint和pel靠拢，因此估计k值
                // Each side line is the parallel to the centre segment through its new side point:
                // lat = K * lng + B1 for up and B2 for down. Example: K = 1 and an up point at
                // (1.1, 0.9) give B1 = 0.2.
                double K1 = K;//以a1做垂线的斜率
                double B1 = up.Lat - K1 * up.Lng;//以a1做垂线的b
                double K2 = K;//以a2做垂线的斜率
                //以a2作垂线的b
                double B2 = dowm.Lat - K2 * dowm.Lng ;

                switch (this.lastLineType)
                {
                    // The previous end of each offset line is moved to where the previous slanted
                    // offset line meets the new one, so the corner joins cleanly. If both slopes
                    // are equal, the previous ends are kept as they are.
                    case LastLineType.K:
                        //求离当前线条最近的线条的最近两个左右交叉点
                        if (lastK != K)
                        {
                            pointListUp[pointListUp.Count - 1] = calculateCrossoverPoint(lastK, this.lastUpB, K1, B1);
                            pointListDown[pointListDown.Count - 1] = calculateCrossoverPoint(lastK, this.lastDownB, K2, B2);
                        }
                        break;
                    // After a constant-longitude segment the previous ends keep their longitude
                    // and are moved onto the new side lines.
                    case LastLineType.X:
                        pointListUp[pointListUp.Count - 1] = new PointLatLng(this.pointListUp.Last<PointLatLng>().Lng * K1 + B1, this.pointListUp.Last<PointLatLng>().Lng);
                        pointListDown[pointListDown.Count - 1] = new PointLatLng(this.pointListDown.Last<PointLatLng>().Lng * K2 + B2, this.pointListDown.Last<PointLatLng>().Lng);
                        break;
                    // After a constant-latitude segment they keep their latitude instead and slide
                    // along the new side lines.
                    case LastLineType.Y:
                        pointListUp[pointListUp.Count - 1] = new PointLatLng(this.pointListUp.Last<PointLatLng>().Lat, (this.pointListUp.Last<PointLatLng>().Lat - B1) / K1);
                        pointListDown[pointListDown.Count - 1] = new PointLatLng(this.pointListDown.Last<PointLatLng>().Lat, (this.pointListDown.Last<PointLatLng>().Lat - B2) / K2);
                        break;
                    case LastLineType.None:
                        //第一条线，算出前一个点的垂线与这点的交点
                        double K5 = -1 / K;
                        double B5 = calculateB(p1, K5);
                        pointListUp[pointListUp.Count - 1] = calculateCrossoverPoint(K5, B5, K1, B1);
                        pointListDown[pointListDown.Count - 1] = calculateCrossoverPoint(K5, B5, K2, B2);
                        break;
                }

                // These values let the next segment, slanted or axis-aligned, recompute the corner
                // it shares with this one.
                this.lastK = K;
                this.lastUpB = B1;
                this.lastDownB = B2;
                this.lastLineValue = K;
                this.lastLineType = LastLineType.K;
            }

            //每次都将经纬度坐标点保存起来
            this.pointListUp.Add(up);
            this.pointListDown.Add(dowm);

            //加载航线起始的点
            if (this.PointListCenter.Count == 1)
            {
                // The centre count is still 1 here because AddPoint adds the new centre point only
                // after this call, so this runs only on the first segment, once both side lists
                // hold their second point.
                this.UpdataFlagMarker();
            }
        }
        public void UpdataFlagMarker()
        {
            // Mode 0 places only Start, on the first centre point, since DrawLine handles End.
            // Mode 1 places both on the starting up and down points, where the completed round
            // trip begins and ends.
            switch (this.TypeDraw)
            {
                case 0:
                    if (this.PointListCenter != null)
                    {
                        if (this.PointListCenter.Count > 0)
                        {
                            if (this.startpoint == null)
                            {
                                SolidBrush sb = new SolidBrush(Color.Yellow);
                                Size size = new Size(15, 15);
                                this.startpoint = new GMapMarkerSolidCircle(new PointLatLng(this.PointListCenter[0].Lat, this.PointListCenter[0].Lng), new Pen(Color.Yellow), sb, "Start", size);
                                this.overlay.Markers.Add(this.startpoint);
                            }
                            else
                            {
                                this.startpoint.Position = this.PointListCenter[0];
                            }
                        }
                    }
                    break;
                case 1:
                    if (this.pointListUp != null && this.pointListUp.Count > 0 && this.pointListDown != null && this.pointListDown.Count > 0)
                    {
                        PointLatLng firstPoint, endPoint;
                        if (this.Startdirect == 1)
                        {
                            firstPoint = this.pointListUp[0];
                            endPoint = this.pointListDown[0];
                        }
                        else
                        {
                            firstPoint = this.pointListDown[0];
                            endPoint = this.pointListUp[0];
                        }
                        if (this.startpoint == null)
                        {
                            SolidBrush sb = new SolidBrush(Color.Yellow);
                            Size size = new Size(15, 15);
                            this.startpoint = new GMapMarkerSolidCircle(new PointLatLng(firstPoint.Lat, firstPoint.Lng), new Pen(Color.Yellow), sb, "Start", size);
                            this.overlay.Markers.Add(this.startpoint);
                        }
                        else
                        {
                            this.startpoint.Position = firstPoint;
                        }

                        if (this.lastpoint == null)
                        {
                            SolidBrush sb = new SolidBrush(Color.Yellow);
                            Size size = new Size(15, 15);
                            this.lastpoint = new GMapMarkerSolidCircle(new PointLatLng(endPoint.Lat, endPoint.Lng), new Pen(Color.Yellow), sb, "End", size);
                            this.overlay.Markers.Add(this.lastpoint);
                        }
                        else
                        {
                            this.lastpoint.Position = endPoint;
                        }
                    }
                    break;
            }
        }
        #region 辅助计算函数

        //以下函数从直线外一点做垂线
        private double calculateK(PointLatLng p1, PointLatLng p2)
        {

            // Slope of latitude over longitude. Equal longitudes return 0 instead of dividing by
            // zero; both callers handle that case before calling.
            return p1.Lng - p2.Lng == 0 ? 0 : (p1.Lat - p2.Lat) / (p1.Lng - p2.Lng);//偏航角
        }
        private double calculateB(PointLatLng p, double k)
        {
            // Intercept b of the line lat = k * lng + b through p.
            return p.Lat - k * p.Lng;
        }
        private PointLatLng calculateCrossoverPoint(double k1, double b1, double k2, double b2)
        {
            // Solves k1 * x + b1 = k2 * x + b2 with x as longitude and y as latitude. Equal slopes
            // divide by zero, so parallel lines must not be passed; the K case in
            // calculateAirLinePoint checks this.
            double x = (b2 - b1) / (k1 - k2);
            double y = k1 * x + b1;
            return new PointLatLng(y, x);
        }
        private double calculateAngle(PointLatLng p1, PointLatLng p2)
        {
            // Atan2 of the latitude change over the reversed longitude change, in degrees from
            // -180 to 180: higher latitude gives 90, lower -90, lower longitude 0 and higher
            // longitude 180.
            return Math.Atan2(p2.Lat - p1.Lat, p1.Lng - p2.Lng) * 180 / Math.PI;
        }
        #endregion

        //设置开始点
        public void setStartPoint(PointLatLng point)
        {
            // All three lists get the same point so the first calculateAirLinePoint has a previous
            // up and down entry to overwrite.
            pointListUp.Add(point);
            PointListCenter.Add(point);
            pointListDown.Add(point);
            switch (this.TypeDraw)
            {
                case 0:
                    //加载航线起始的点
                    if (this.PointListCenter.Count == 1)
                    {
                        if (this.startpoint == null)
                        {
                            SolidBrush sb = new SolidBrush(Color.Yellow);
                            Size size = new Size(15, 15);
                            this.startpoint = new GMapMarkerSolidCircle(new PointLatLng(this.PointListCenter[0].Lat, this.PointListCenter[0].Lng), new Pen(Color.Yellow), sb, "Start", size);
                            this.overlay.Markers.Add(this.startpoint);
                        }
                        else
                        {
                            this.startpoint.Position = this.PointListCenter[0];
                        }
                    }
                    break;
                case 1:
                    // In mode 1 the start gets a circle marker instead; the Start and End markers
                    // come from UpdataFlagMarker once the first side points exist.
                    GMapMarkerSolidCircleNew gMarkSolidCircle = new GMapMarkerSolidCircleNew(point, circlePen);
                    solidCircleList.Add(gMarkSolidCircle);

                    this.overlay.Markers.Add(gMarkSolidCircle);
                    ControlEx.UpdateMarkerLocalPosition(gMarkSolidCircle);
                    break;
            }
        }
        //获取外接矩形
        public List<PointLatLng> GetOneRect()
        {
            List<PointLatLng> Rectpoints = new List<PointLatLng>();
            PointLatLng pmaxX = new PointLatLng();
            PointLatLng pminX = new PointLatLng();
            PointLatLng pmaxY = new PointLatLng();
            PointLatLng pminY = new PointLatLng();
            // The box is computed only with two or more centre points; otherwise the four corners
            // are built from default points.
            if (this.PointListCenter.Count > 1)
            {
                pmaxX = this.PointListCenter[0];
                pminX = this.PointListCenter[0];
                pmaxY = this.PointListCenter[0];
                pminY = this.PointListCenter[0];
                for (int i = 0; i < this.PointListCenter.Count; i++)
                {
                    if (this.PointListCenter[i].Lng > pmaxX.Lng)
                        pmaxX = this.PointListCenter[i];
                    if (this.PointListCenter[i].Lng < pminX.Lng)
                        pminX = this.PointListCenter[i];
                    // pmaxY ends up with the smallest latitude and pminY with the largest, so the
                    // corners come out as smallest lat with largest lng, largest lat with largest
                    // lng, largest lat with smallest lng, then smallest lat with smallest lng.
                    if (this.PointListCenter[i].Lat < pmaxY.Lat)
                        pmaxY = this.PointListCenter[i];
                    if (this.PointListCenter[i].Lat > pminY.Lat)
                        pminY = this.PointListCenter[i];
                }
            }
            Rectpoints.Add(new PointLatLng
            {
                Lat = pmaxY.Lat,
                Lng = pmaxX.Lng
            });
            Rectpoints.Add(new PointLatLng
            {
                Lat = pminY.Lat,
                Lng = pmaxX.Lng
            });
            Rectpoints.Add(new PointLatLng
            {
                Lat = pminY.Lat,
                Lng = pminX.Lng
            });
            Rectpoints.Add(new PointLatLng
            {
                Lat = pmaxY.Lat,
                Lng = pminX.Lng
            });
            return Rectpoints;
        }
        public void Refresh()
        {
            List<PointLatLng> p= GetOneRect();
        }
    }
}
