/*
 * Draws a 180-degree arc whose centre is a given point and whose diameter is the ground distance
 * between two other points. Points holds the centre, p2 and the centre again, so after projection
 * LocalPoints[0] is the arc centre and LocalPoints[1] to LocalPoints[2] gives the direction. At
 * each render the distance in metres is turned into pixels with the current zoom's ground
 * resolution, and the start angle is recomputed from projected points, so the arc follows zoom and
 * pan. Rendering reads Overlay.Control, so the shape must sit in an overlay attached to a control.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GMap.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
namespace GMap.Controller.CustomPolygons
{
    using Math = System.Math;

    /// <summary>
    /// GMap.NET 边界下方小型菜单
    /// </summary>
    public class GMapPolygonSemiCircle : GMapPolygonBase
    {
        Pen pen;

        double radiusLatLng;
        double angle;

        PointLatLng p1;
        PointLatLng p2;
        PointLatLng p3;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="centerPoint">中心点</param>
        /// <param name="p1">左定点按照数组顺序</param>
        /// <param name="p2">右顶点</param>
        /// <param name="pen">画笔</param>
        /// <param name="radius">半径</param>
        public GMapPolygonSemiCircle(PointLatLng centerPoint,
            PointLatLng p1, PointLatLng p2,
            Pen pen, double radius)
            : base(new List<PointLatLng>(), null, null)
        {
            this.pen = pen;
            this.p1 = p1;
            this.p2 = p2;
            this.p3 = centerPoint;
            //半径（经纬度）
            this.radiusLatLng = radius;

            //初始方向（半圆中点 左）
            angle = calculateAngle(p1, p2);
            Points.Add(centerPoint);
            Points.Add(p2);
            Points.Add(p3);
        }

        Point startPoint
        {
            get
            {
                return ToPoint(this.LocalPoints.First());
            }
        }

        public override void OnRender(Graphics g)
        {
            if (LocalPoints.Count > 0)
            {
                float radius = calculateRadius(p1, p2);
                //LocalPoints[2]为当前边界 中的 底部坐标
                angle = calculateAngle(LocalPoints[1], LocalPoints[2]);
                // The square of side 2*radius is centred on startPoint, so the arc is centred
                // there, starting at the negated angle and sweeping 180 degrees. LocalPoints are
                // GPoint values, so the GPoint overload of calculateAngle is the one used above.
                g.DrawArc(pen, startPoint.X-radius + 0.1f, startPoint.Y-radius + 0.1f, radius * 2, radius * 2, 0-(float)angle, 180);
            }
        }

        private Point ToPoint(GPoint point)
        {
            return new Point((int)point.X, (int)point.Y);
        }

        /// <summary>
        /// 计算 点 与点坐标的 角度
        /// </summary>
        private double calculateAngle(PointLatLng p1, PointLatLng p2)
        {
            return Math.Atan2(p2.Lng - p1.Lng, p1.Lat - p2.Lat) * 180 / Math.PI;
        }
        private double calculateAngle(Point p1, Point p2)
        {
            return Math.Atan2(p2.Y - p1.Y, p1.X - p2.X) * 180 / Math.PI;
        }

        /// <summary>
        /// 计算 局部坐标下的 角度
        /// </summary>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <returns></returns>
        private double calculateAngle(GPoint p1, GPoint p2)
        {
            // Horizontal and vertical cases return exact angles; otherwise it is Atan2 of the Y
            // difference over the reversed X difference, in degrees. E.g. p1=(10,0), p2=(0,0)
            // gives 0; p1=(0,10), p2=(0,0) gives 270, where Atan2 alone would give -90. Equal
            // points give 180.
            if (p1.Y == p2.Y)
            {
                return p1.X - p2.X > 0 ? 0 : 180;
            }
            else if (p1.X == p2.X)
            {
                return p1.Y - p2.Y > 0 ? 270 : 90;
            }
            else
                return Math.Atan2(p2.Y - p1.Y, p1.X - p2.X) * 180 / Math.PI;
        }

        /// <summary>
        /// 计算 半圆半径
        /// </summary>
        private float calculateRadius(PointLatLng p1, PointLatLng p2)
        {
            double radius = LineDistance(new PointLatLngAlt(p1), new PointLatLngAlt(p2));
            // Metres divided by metres-per-pixel gives the diameter in pixels, halved for the
            // radius; e.g. 100 m at 0.5 m/px gives 200 px, so radius 100. The zoom is truncated to
            // an integer and the centre point's latitude is used.
            return (float)(radius / Overlay.Control.MapProvider.Projection.GetGroundResolution((int)Overlay.Control.Zoom, p3.Lat) / 2);
        }
        //distance mod ruler 侧面显示距离数值
        private double LineDistance(PointLatLngAlt _rectPoint1, PointLatLngAlt _rectPoint2)//计算直线距离，单位米
        {
            // Rounds the distance up to the next whole number, so 99.2 becomes 100.
            double d = Math.Ceiling(_rectPoint1.GetDistance(_rectPoint2));
            return d;
        }
    }
}
