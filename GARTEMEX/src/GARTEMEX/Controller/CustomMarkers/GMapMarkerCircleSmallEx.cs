/*
 * Draws a 15 by 15 pixel filled circle marker tied to a dotted-rectangle polygon and works out
 * where that circle belongs on screen. getCirclePoint takes the marker's current pixel position
 * and converts it to UTM. It then offsets it by a zoom-dependent distance along one of four
 * diagonals, chosen by the index and turned by the parent polygon's radian. RefreshPosition moves
 * the marker to that point. OnRender stores the drawn rectangle for ContainsPoint to hit-test, and
 * a drag with the button down hands the marker position and mouse point to the parent polygon's
 * RotateRect.
 */
using GARTEMEX.Controller.CustomPolygons;
using GARTEMEX.Controller.Model.adsb;
using GMap.Controller.CustomMarkers;
using GMap.Controller.CustomPolygons;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.Utilities;
using System;
using System.Drawing;
using System.Linq;

namespace GARTEMEX.Controller.CustomMarkers
{
    public class GMapMarkerCircleSmallEx : GMapMarkerBase
    {
        /// <summary>
        /// Outline pen and, below it, fill brush, both supplied by the caller and used by OnRender.
        /// </summary>
        public Pen _pen;

        public Brush _fill;

        //1. 圆心经纬点坐标；2. 圆心对应图层上的像素点坐标
        private PointLatLng _p;

        //圆形标记对应的序号
        private int _index;

        private int _differX;

        private int _differY;

        //圆形区域
        private Rectangle _rect;

        //真实的圆形标记点
        private Point circlePoint;

        /// <summary>
        /// Map control that supplies the zoom level and every pixel/geographic conversion;
        /// getCirclePoint and RefreshPosition depend on it being set.
        /// </summary>
        private GMapControl mapControl;

        /// <summary>
        /// The index selects the case in getCirclePoint: 0 to 3 give an offset point, and any other
        /// value leaves the circle at the marker's own pixel position.
        /// </summary>
        public GMapMarkerCircleSmallEx(GMapControl gmap, PointLatLng p, GMapPolygonBase polygon, Pen pen, Brush fill, int index, int differX, int differY)
            : base(p, polygon)
        {
            //标记的大小为15，15
            Size = new Size(15, 15);
            mapControl = gmap;
            _p = p;
            _pen = pen;
            _fill = fill;
            _index = index;
            _differX = differX;
            _differY = differY;
        }

        public void Refresh(PointLatLng point)
        {
            // Sets the geographic position directly, without the corner calculation that
            // RefreshPosition performs.
            Position = point;
        }

        //根据当前位置地理坐标点和当前旋转角度计算下一个地理坐标点
        //需要被循环调用
        public void RefreshPosition()
        {
            //真实的圆形标记点
            circlePoint = getCirclePoint();
            // Shifts the marker by the pixel gap between the computed circle point and
            // LocalPosition, less half the marker size, then converts back to latitude/longitude.
            // For example, if the circle point is 40 pixels right of LocalPosition, the new X is
            // old X + 40 - 7.
            Position = mapControl.FromLocalToLatLng((int)mapControl.FromLatLngToLocal(Position).X
                + circlePoint.X - LocalPosition.X - Size.Width / 2,
                (int)mapControl.FromLatLngToLocal(Position).Y
                + circlePoint.Y - LocalPosition.Y - Size.Height / 2);
        }

        public bool ContainsPoint(int x, int y)
        {
            // _rect is set only by OnRender, so this tests the last drawn rectangle; before the
            // first render it is an empty rectangle and returns false.
            return _rect.Contains(x,y);
        }

        public override void OnRender(Graphics g)
        {
            Point p = getCirclePoint();
            // LocalPosition is the ellipse's top-left corner, so the circle's centre lies half the
            // marker size right of and below it.
            _rect = new Rectangle(LocalPosition.X,
                LocalPosition.Y,
                Size.Width,
                Size.Height);
            g.FillEllipse(_fill, _rect);
            g.DrawEllipse(_pen, _rect);
        }

        /// <summary>
        /// 监听鼠标移动
        /// </summary>
        /// <param name="isMouseDown">表示鼠标左键是否处于按下状态</param>
        /// <param name="mousecurrent">表示当前鼠标所在的位置经纬度</param>
        /// <param name="latdif">表示鼠标移动过程中前后两个经纬度的纬度相差多少</param>
        /// <param name="lngdif">表示鼠标移动过程中前后两个经纬度的经度相差多少</param>
        public override void MouseMove(bool isMouseDown, PointLatLng mousecurrent, double latdif, double lngdif)
        {
            // Only a drag with the button held rotates, and the rotation itself is left to the
            // parent polygon.
            if (isMouseDown)
            {
                //执行旋转
                ParentPolygon.RotateRect(Position, mousecurrent);
            }
        }

        /// <summary>
        /// 监听鼠标移入
        /// </summary>
        /// <param name="item"></param>
        public override void OnMarkerEnter(GMapMarker item)
        {
        }

        /// <summary>
        /// 监听鼠标移除
        /// </summary>
        /// <param name="item"></param>
        public override void OnMarkerLeave(GMapMarker item)
        {
        }

        //计算当前圆心对应的图层像素点
        public Point getCirclePoint()
        {
            //获取距离
            int circleRadius = 0;
            // The zoom is truncated, so 14.7 counts as 14 and gives 50. Closer zooms use smaller
            // distances, and zooms outside 12 to 19 fall back to 150.
            switch ((int)mapControl.Zoom)
            {
                case 12:
                case 13:
                    circleRadius = 100;
                    break;
                case 14:
                case 15:
                    circleRadius = 50;
                    break;
                case 16:
                case 17:
                    circleRadius = 20;
                    break;
                case 18:
                case 19:
                    circleRadius = 10;
                    break;
                default:
                    circleRadius = 150;
                    break;
            }

            Point point;

            //计算1. 以圆心当前对应的像素点（UTM坐标点）和 2. 当前范围框的弧度
            PointLatLngAlt ll = (PointLatLngAlt)mapControl.FromLocalToLatLng(LocalPosition.X, LocalPosition.Y);
            double[] utm = new PointLatLngAltHdg(ll).ToUTM();
            // Rotates the UTM pair by the polygon's radian: x' = x·cos − y·sin, y' = x·sin +
            // y·cos. The parent must be a GmapDottedRect, because radian is read through a cast.
            double[] latlng = new double[2]{
                utm[0] * Math.Cos(((GmapDottedRect)ParentPolygon).radian) - utm[1] * Math.Sin(((GmapDottedRect)ParentPolygon).radian),
                utm[0] * Math.Sin(((GmapDottedRect)ParentPolygon).radian) + utm[1] * Math.Cos(((GmapDottedRect)ParentPolygon).radian)
            };

            //中心点所在的UTM分区
            int zone = ll.GetUTMZone();

            //将旋转坐标系中的点转换回UTM坐标系
            double radian = ((GmapDottedRect)ParentPolygon).radian;

            // Each case adds ±circleRadius to both rotated coordinates and then applies the
            // inverse rotation. The net result is the original UTM point plus the (±r, ±r) offset
            // turned by −radian. Signs per index are: 3 (−r, +r), 2 (+r, +r), 1 (+r, −r), 0 (−r,
            // −r). With radian 0 and radius 50, index 2 adds 50 to both UTM coordinates.
            switch (_index)
            {
                //计算圆的中心极点当前的坐标系
                //执行坐标系转换计算出真实点坐标
                case 3:
                    PointLatLngAlt p33 = new utmpos((latlng[0] - circleRadius) * Math.Cos(radian) + (latlng[1] + circleRadius) * Math.Sin(radian),
                        (latlng[1] + circleRadius) * Math.Cos(radian) - (latlng[0] - circleRadius) * Math.Sin(radian), zone).ToLLA();
                    point = new Point((int)mapControl.FromLatLngToLocal(p33).X, (int)mapControl.FromLatLngToLocal(p33).Y);
                    break;
                case 2:
                    //获取圆的中心点左上角
                    PointLatLngAlt pll = new utmpos((latlng[0] + circleRadius) * Math.Cos(radian) + (latlng[1] + circleRadius) * Math.Sin(radian),
                        (latlng[1] + circleRadius) * Math.Cos(radian) - (latlng[0] + circleRadius) * Math.Sin(radian), zone).ToLLA();
                    Point tleft = new Point((int)mapControl.FromLatLngToLocal(pll).X, (int)mapControl.FromLatLngToLocal(pll).Y);
                    point = tleft;
                    break;
                case 1:
                    //获取圆的中心点右下角
                    PointLatLngAlt plr = new utmpos((latlng[0] + circleRadius) * Math.Cos(radian) + (latlng[1] - circleRadius) * Math.Sin(radian),
                        (latlng[1] - circleRadius) * Math.Cos(radian) - (latlng[0] + circleRadius) * Math.Sin(radian), zone).ToLLA();
                    Point tright = new Point((int)mapControl.FromLatLngToLocal(plr).X, (int)mapControl.FromLatLngToLocal(plr).Y);
                    point = tright;
                    break;
                case 0:
                    //获取圆的中心点左下角
                    PointLatLngAlt pld = new utmpos((latlng[0] - circleRadius) * Math.Cos(radian) + (latlng[1] - circleRadius) * Math.Sin(radian),
                        (latlng[1] - circleRadius) * Math.Cos(radian) - (latlng[0] - circleRadius) * Math.Sin(radian), zone).ToLLA();
                    Point tbottom = new Point((int)mapControl.FromLatLngToLocal(pld).X, (int)mapControl.FromLatLngToLocal(pld).Y);
                    point = tbottom;
                    break;
                default:
                    point = new Point(LocalPosition.X, LocalPosition.Y);
                    break;
            }
            return point;
        }

    }
}
