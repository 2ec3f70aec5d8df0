/*
 * Manages a distance ruler on a map overlay: the current route (Line), one coordinate-point marker
 * and one distance-label marker per point, and a list of finished routes. The marker lists span
 * every route since the last Clear, and the current route's markers sit at their end, so
 * coordinatePointList.Count - Line.Points.Count maps a point index to its markers. Adding or
 * deleting a point updates the route, drawDistance rebuilds the current route's labels with
 * running totals, and the control reprojects the route. Complete archives the current route and
 * starts a new empty one; Clear removes everything from the overlay.
 */
using GMap.Controller.CustomMarkers;
using GMap.Utilities;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace GMap.Controller.Model
{
    using Math = System.Math;

    //标尺模型
    public class GMapRouteRulerLineModel
    {
        /// <summary>
        /// 维度集合
        /// </summary>
        public List<NET.PointLatLng> PointList
        {
            // Returns the current route's own list, so changes through it change the drawn route
            // without touching the markers.
            get => Line.Points; }

        /// <summary>
        /// GMap Route
        /// </summary>
        public NET.WindowsForms.GMapRoute Line { get => line; set => line = value; }

        //画线
        private NET.WindowsForms.GMapRoute line = null;

        //地图控件
        private NET.WindowsForms.GMapControl control = null;

        //图层渲染
        private NET.WindowsForms.GMapOverlay overlay = null;

        //画笔
        private Pen penLine = null;

        //画笔 外部
        private Pen penCoordinatePointOuter = null;

        //画笔  内部
        private Pen penCoordinatePointInside = null;

        //文字字体
        private Font fontDistanceValue = null;

        //是否完成
        private bool isComplete = false;

        //文字集合
        private List<GMapMakerDistanceLable> lableList = null;

        //坐标点集合
        private List<GMapMarkerCoordinatePoint> coordinatePointList = null;

        //删除按钮集合
        private List<GARTEMEX.Controller.CustomMarkers.GMapMarkerRectangleImage> deleteIconList = null;
        //是否为初始化标记
        private bool isFirst = false;
        public List<NET.WindowsForms.GMapRoute> ListLine = new List<NET.WindowsForms.GMapRoute>();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="control">地图控件</param>
        /// <param name="overlay">图层</param>
        /// <param name="penLine">标线画笔</param>
        /// <param name="penCoordinatePointOuter">标线坐标点外画笔</param>
        /// <param name="penCoordinatePointInside">标线坐标点内画笔</param>
        /// <param name="fontDistanceValue">距离显示文字</param>
        /// <param name="startPoint">起始坐标点</param>
        public GMapRouteRulerLineModel(NET.WindowsForms.GMapControl control, NET.WindowsForms.GMapOverlay overlay, Pen penLine, Pen penCoordinatePointOuter, Pen penCoordinatePointInside, Font fontDistanceValue, NET.PointLatLng startPoint)
        {
            this.control = control;
            this.overlay = overlay;
            this.penLine = penLine;
            this.penCoordinatePointOuter = penCoordinatePointOuter;
            this.penCoordinatePointInside = penCoordinatePointInside;
            this.fontDistanceValue = fontDistanceValue;
            Line = new NET.WindowsForms.GMapRoute("line" + DateTime.Now.ToString());
            // The route must be in the overlay's Routes to be drawn.
            overlay.Routes.Add(Line);
            lableList = new List<GMapMakerDistanceLable>();
            coordinatePointList = new List<GMapMarkerCoordinatePoint>();
            deleteIconList = new List<GARTEMEX.Controller.CustomMarkers.GMapMarkerRectangleImage>();
            //画起始点
            addPoint(startPoint, "Start");
        }

        /// <summary>
        /// 添加标尺点
        /// </summary>
        /// <param name="point">经纬度坐标</param>
        public void AddPoint(NET.PointLatLng point)
        {
            // isFirst is set by Complete and Clear, so the first point of a fresh route is
            // labelled Start rather than given a distance.
            if (isFirst || Line.Points.Count == 0)
            {
                addPoint(point, "Start");
                isFirst = false;
            }
            else
                addPoint(point, calculateDistance(Line.Points.Last(), point));
        }

        //测量完成
        public void Complete()
        {
            // Toggles rather than sets the flag. The finished route stays in the overlay and its
            // markers stay in the lists; only Line moves to a new empty route.
            isComplete = !isComplete;
            ListLine.Add(Line);
            Line = new NET.WindowsForms.GMapRoute("line" + DateTime.Now.ToString());
            overlay.Routes.Add(Line);
            isFirst = true;
        }

        /// <summary>
        /// 删除一个坐标点
        /// </summary>
        /// <param name="index">坐标集合 索引下标</param>
        /// <returns></returns>
        public bool DeletePoint(int index)
        {
            // An index past the current route's points leaves everything as it is.
            if (index >= Line.Points.Count)
            {
                return false;
            }
            //删除坐标点
            removePoint(index);
            // When a point still follows the removed one, the labels are redrawn: every later point
            // shows its running total again, and after the start point was removed the old second
            // point is relabelled "Start".
            if (index < Line.Points.Count)
            {
                //当删除点 为该路线起始点 ，并且总坐标还大于 0的 ，删除点起始标记文字，并且重绘终点标记文字包括距离。
                drawDistance();
            }
            // Reprojects the shortened route so it is redrawn without the removed point.
            control.UpdateRouteLocalPosition(Line);
            return false;
        }

        /// <summary>
        /// 清除
        /// </summary>
        public void Clear()
        {
            foreach (var item in lableList)
            {
                overlay.Markers.Remove(item);
            }
            foreach (var item in coordinatePointList)
            {
                overlay.Markers.Remove(item);
            }
            // Removes every route in the overlay, not only the ones made here, before a fresh
            // empty route is added.
            overlay.Routes.Clear();
            coordinatePointList.Clear();
            deleteIconList.Clear();
            lableList.Clear();
            ListLine.Clear();
            Line = new NET.WindowsForms.GMapRoute("line" + DateTime.Now.ToString());
            overlay.Routes.Add(Line);
            isFirst = true;
        }

        //删除点
        private void removePoint(int index)
        {
            // Computed before RemoveAt, while each list still has one entry per point. E.g. 5
            // markers with 3 points on the current route give offset 2, so deleting index 1
            // removes coordinatePointList[3].
            int offset = coordinatePointList.Count - Line.Points.Count;
            Line.Points.RemoveAt(index);
            //删除 坐标点
            GMapMarkerCoordinatePoint point = coordinatePointList[offset + index];
            overlay.Markers.Remove(point);
            coordinatePointList.Remove(point);
            //删除 文字
            GMapMakerDistanceLable lable = lableList[offset + index];
            // The label list is aligned the same way, since drawDistance keeps one label per point
            // in point order.
            overlay.Markers.Remove(lable);
            lableList.Remove(lable);
        }


        //添加坐标点
        private void addPoint(NET.PointLatLng point, string lable)
        {
            // Adds one new point marker; drawDistance below redraws the labels of the current
            // route.
            drawCoordinatePoint(point);
            // Added after the marker so both counts have grown by one when drawDistance computes
            // its start offset.
            Line.Points.Add(point);
            drawDistance();
            control.UpdateRouteLocalPosition(Line);
        }

        /// <summary>
        /// 计算距离
        /// </summary>
        /// <param name="point1">坐标一</param>
        /// <param name="point2">坐标二</param>
        private string calculateDistance(NET.PointLatLng point1, NET.PointLatLng point2)
        {
            int distanceValue = (int)Math.Ceiling(((PointLatLngAlt)point1).GetDistance((PointLatLngAlt)point2));
            // Above 1000 m the value is shown in kilometres, e.g. 1234 gives 1.234km; exactly 1000
            // stays 1000m.
            return distanceValue > 1000 ? (distanceValue / 1000.00) + "km" : distanceValue + "m";
        }

        //画距离标记
        private void drawDistance()
        {
            int distanceValue = 0;
            // The labels of the current route sit at the end of lableList.
            int start = coordinatePointList.Count - Line.Points.Count;
            // Drops the current route's old labels from the overlay and the list; the labels of
            // finished routes before start are kept.
            foreach (var item in lableList.Skip(start))
            {
                overlay.Markers.Remove(item);
            }
            lableList.RemoveRange(start, lableList.Count - start);
            // Callers only reach here with at least one point on the route, so index 0 exists.
            drawLable(Line.Points[0], "Start", start);
            for (int i = 1; i < Line.Points.Count; i++)
            {
                // Each segment is rounded up before it is added, so the label is a running total;
                // e.g. segments of 600.2 m and 500.1 m give 601 then 1102, shown as 601m and
                // 1.102km.
                distanceValue += (int)Math.Ceiling(((PointLatLngAlt)Line.Points[i - 1]).GetDistance((PointLatLngAlt)Line.Points[i]));
                //根据  距离判定 显示内容
                drawLable(Line.Points[i], distanceValue > 1000 ? (distanceValue / 1000.00) + "km" : distanceValue + "m", start + i);
            }
        }

        //画坐标点
        private void drawCoordinatePoint(NET.PointLatLng point)
        {
            // The markers use these fixed red and white pens, not the pens passed to the
            // constructor.
            Pen outer = new Pen(Color.Red, 6);
            Pen inside = new Pen(Color.White, 3);
            GMapMarkerCoordinatePoint marker = new GMapMarkerCoordinatePoint(point, outer, inside);
            overlay.Markers.Add(marker);
            coordinatePointList.Add(marker);
        }

        private void drawLable(NET.PointLatLng point, string content, int index = -1)
        {
            // The width passed on is the outer pen's width truncated to int.
            GMapMakerDistanceLable lable = new GMapMakerDistanceLable(point, content, fontDistanceValue, (int)penCoordinatePointOuter.Width);
            overlay.Markers.Add(lable);
            // Without an index the label is appended; drawDistance passes start + i so labels stay
            // in point order.
            if (index < 0)
            {
                lableList.Add(lable);
            }
            else
            {
                lableList.Insert(index, lable);
            }
        }

    }
}
