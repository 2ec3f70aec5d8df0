/*
 * Wraps a GMapRect shape on an overlay together with its selection state. One constructor builds a
 * fixed-size rectangle around a clicked map point and the other takes four given corners. Both
 * give it a translucent white fill, a red two-pixel outline and hit testing, and have GMapRect
 * create its helper circles, triangles and label markers on the overlay. Setting K_Selected swaps
 * the outline between yellow and red and repaints both the shape and the control.
 */
using GMap.NET.WindowsForms;
using GMap.NET;
using GMap.Controller;
using GMap.Controller.CustomMarkers;
using GMap.Controller.CustomPolygons;
using System.Collections.Generic;
using GMap.Utilities;
using System.Drawing;
using static GARTEMEX.Controller.Common.Grid;
using GMap.Controller.Model;

namespace GMap.Controller.Model
{
    public class RectModel
    {
        //选择集 的四个坐标点
        public PointLatLng leftUp;
        public PointLatLng rightUp;
        public PointLatLng rightDown;
        public PointLatLng leftDown;

        public bool K_Selected
        {
            get => _Selected;
            set
            {
                _Selected = value;
                // Each change makes a new width-2 pen; Refresh then updates the shape before the
                // control repaints.
                if (_Selected)
                {
                    DrawPolygon.Stroke = new Pen(Color.Yellow, 2);
                }
                else
                {
                    DrawPolygon.Stroke = new Pen(Color.Red, 2);
                }
                Refresh();
                _gmap.Refresh();
            }
        }

        public GMapRect DrawPolygon
        {
            get { return _drawPolygon; }
            set { _drawPolygon = value; }
        }

        public GMapOverlay _drawOverlay;
        private Font _font;
        GMapControl _gmap;

        //下拉框选择索引
        public int FlyModeSelectIndex = 0;

        //记录绘制的点
        List<PointLatLng> _drawPoints = new List<PointLatLng>();
        public GMapRect _drawPolygon = null;//绘制的 正方形

        Pen pen = new Pen(Color.Red, 2);
        private bool _Selected = true;

        public RectModel(GMapControl gmap, System.Windows.Forms.MouseEventArgs e,
            PointLatLng p, GMapOverlay overlay, Font font,
            StartPosition startpos, double altitude, double distance, double spacing,
            double angle = 0)
        {
            _drawOverlay = overlay;
            _font = font;
            _gmap = gmap;
            // Half-extents in degrees: numLng is added to and subtracted from the latitude, and
            // numLat from the longitude. E.g. p = (30, 120) gives corners near latitudes 29.9985
            // and 30.0015 and longitudes 119.998 and 120.002.
            double numLat = 0.00200000005;
            double numLng = 0.00150000005;
            PointLatLng point1 = new PointLatLng(p.Lat + numLng, p.Lng - numLat);
            PointLatLng point2 = new PointLatLng(p.Lat + numLng, p.Lng + numLat);
            PointLatLng point3 = new PointLatLng(p.Lat - numLng, p.Lng + numLat);
            PointLatLng point4 = new PointLatLng(p.Lat - numLng, p.Lng - numLat);
            // Corners go in the order lower-left, lower-right, upper-right, upper-left by latitude
            // and longitude.
            _drawPoints.Add(point4);
            _drawPoints.Add(point3);
            _drawPoints.Add(point2);
            _drawPoints.Add(point1);
            // 指自动样式为边界线 和 半透明内部
            DrawPolygon = new GMapRect(_drawPoints, "Rect", gmap, p);
            DrawPolygon.Fill = new SolidBrush(Color.FromArgb(120, Color.White));
            DrawPolygon.Stroke = pen;
            DrawPolygon.IsHitTestVisible = true;
            // _Selected starts true, so this path builds the circles and triangles; the getter
            // reads the field without running the setter.
            if (K_Selected == true)
            {
                DrawPolygon.Init4SmallCircle(_drawOverlay);
                DrawPolygon.Init4SmallTriangle(_drawOverlay);
            }
            _drawOverlay.Polygons.Add(DrawPolygon);
            // Label markers are created only after the shape is in the overlay.
            if (K_Selected == true)
            {
                DrawPolygon.InitLableMaker(_drawOverlay, _font);
            }
            DrawPolygon.Refresh();
        }

        public RectModel(GMapControl gmap, List<PointLatLng> points, GMapOverlay overlay, Font font,
            StartPosition startpos, double altitude, double distance, double spacing,
            double angle = 0)
        {
            _drawOverlay = overlay;
            _font = font;
            _gmap = gmap;
            // With a null list or any other count, nothing is built and DrawPolygon stays null.
            if (points != null && points.Count == 4)
            {
                // Midpoint of corners 0 and 2, since a - (a - b) / 2 equals (a + b) / 2; e.g.
                // (30.0, 120.0) and (29.998, 120.004) give (29.999, 120.002).
                PointLatLng center = new PointLatLng((points[0].Lat - ((points[0].Lat - points[2].Lat) / 2)), (points[0].Lng - ((points[0].Lng - points[2].Lng) / 2)));
                DrawPolygon = new GMapRect(points, "Rect", gmap, center);
                DrawPolygon.Fill = new SolidBrush(Color.FromArgb(120, Color.White));
                DrawPolygon.Stroke = new Pen(Color.Red, 2);
                DrawPolygon.IsHitTestVisible = true;
                DrawPolygon.Init4SmallCircle(_drawOverlay);
                DrawPolygon.Init4SmallTriangle(_drawOverlay);
                _drawOverlay.Polygons.Add(DrawPolygon);
                DrawPolygon.InitLableMaker(overlay, font);
            }
        }

        /// <summary>
        /// 刷新
        /// </summary>
        public void Refresh()
        {
            DrawPolygon.Refresh();
        }
        /// <summary>
        /// 清除圆
        /// </summary>
        public void ClearCircle()
        {
            DrawPolygon.ClearCircle();
        }

        /// <summary>
        /// 清除Label
        /// </summary>
        public void ClearLable()
        {
            DrawPolygon.ClearLabel();
        }
    }
}
