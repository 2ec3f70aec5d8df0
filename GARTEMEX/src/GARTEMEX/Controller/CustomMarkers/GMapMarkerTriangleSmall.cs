/*
 * Provides a 16x16 circular handle attached to a parent polygon for resizing it by dragging.
 * MouseDown stores the lat/lng of the press. Each MouseMove with the button held passes the change
 * since the previous event to the parent's ChangeSize together with the caller's index list, then
 * moves the stored point forward. The parent is refreshed on every move. OnRender draws the circle
 * with its bounding box's top-left at LocalPosition and caches that box for ContainsPoint.
 * getSquarePoint returns a screen point k pixels from LocalPosition in a direction chosen by
 * _index, where k depends on the map zoom.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.Math;
using GMap.Controller.CustomPolygons;
using GMap.Controller.CustomMarkers;
using GMap.Utilities;
using GARTEMEX.Controller.CustomMarkers;
using GARTEMEX.Controller.Model.adsb;
using System;
using System.Collections.Generic;
using System.Drawing;
namespace GARTEMEX.Controller.CustomMarkers
{
    public class GMapMarkerTriangleSmall : GMapMarkerBase
    {
        public Pen _pen;
        public Brush _fill;
        private int _index = 0;
        private double _radian;

        private Rectangle _rect = new Rectangle();

        public Rectangle Rect
        {
            get { return _rect; }
            set { _rect = value; }
        }
        private Point squarePoint = new Point();
        private int _aspect = 0;
        private bool canMove = false;
        private PointLatLng pointDown;
        List<double[]> mUTMList = new List<double[]>();
        List<Vector2d> mCurRectList = new List<Vector2d>();
        private int TSize = 16;
        private int R = 8;
        public GMapMarkerTriangleSmall(PointLatLng p, GMapPolygonBase polygon, Pen pen, Brush fill, int index, double radian, int aspect = 0, bool canMove = false)
            : base(p, polygon)
        {
            this.Size = new System.Drawing.Size(16, 16);
            this._pen = pen;
            this._fill = fill;
            this._index = index;
            this._radian = radian;
            this._aspect = aspect;
            this.canMove = canMove;
        }

        public void Clear()
        {
            this.Position = GMap.NET.PointLatLng.Empty;
        }

        /// <summary>
        /// Position and radian are replaced together.
        /// </summary>
        public void Refresh(PointLatLng point, double radian)
        {
            this.Position = point;
            _radian = radian;
        }

        public void RefreshPosition()
        {
        }

        /// <summary>
        /// Tests against the rectangle cached by the most recent OnRender.
        /// </summary>
        public bool ContainsPoint(int x, int y)
        {
            return Rect.Contains(x, y);
        }

        public override void OnRender(Graphics g)
        {
            SolidBrush brush = new SolidBrush(Color.Red);
            Point newp = getSquarePoint();
            // The bounding box's top-left corner sits at LocalPosition and is cached for
            // ContainsPoint and Rect.
            _rect = new Rectangle(this.LocalPosition.X, this.LocalPosition.Y, this.Size.Width, this.Size.Height);
            PointF[] points1 = new PointF[3];
            switch (_aspect)
            {
                case 0:
                    points1 = new PointF[3] { new PointF(Rect.X, Rect.Y), new PointF(Rect.X + Rect.Width, Rect.Y), new PointF((Rect.X + Rect.X + Rect.Width) / 2,(Rect.Y + Rect.Height )) };
                    break;
                case 1:
                    points1 = new PointF[3] { new PointF(Rect.X, Rect.Y), new PointF(Rect.X, Rect.Y + Rect.Width), new PointF(Rect.X + Rect.Width, (Rect.Y + Rect.Y + Rect.Height) / 2) };
                    break;
                case 2:
                    points1 = new PointF[3] { new PointF(Rect.X + Rect.Width, Rect.Y + Rect.Height), new PointF((Rect.X + Rect.X + Rect.Width) / 2, Rect.Y), new PointF(Rect.X, Rect.Y + Rect.Height) };
                    break;
                case 3:
                    points1 = new PointF[3] { new PointF(Rect.X, (Rect.Y + Rect.Y + Rect.Height) / 2),  new PointF(Rect.X + Rect.Width, Rect.Y), new PointF(Rect.X + Rect.Width, Rect.Y + Rect.Height) };
                    break;
            }
            // The ellipse fills the 16x16 box, giving a circle.
            g.FillEllipse(_fill, _rect);
            g.DrawEllipse(_pen, _rect);
       
        }

        /// <summary>
        /// sender is unboxed as a PointLatLng, so callers must pass that struct; any other type
        /// throws InvalidCastException.
        /// </summary>
        public override void MouseDown(object sender)
        {
            pointDown = (PointLatLng)sender;
        }
        private Point PointRotate(Point center, Point p1, double angle)
        {
            Point p2 = new Point();
            double angle_hude = angle * Math.PI / 180;
            double newx = (p1.X - center.X) * Math.Cos(angle_hude) + (p1.Y - center.Y) * Math.Sin(angle_hude) + center.X;
            double newy = -(p1.X - center.X) * Math.Sin(angle_hude) + (p1.Y - center.Y) * Math.Cos(angle_hude) + center.Y;
            p2.X = (int)newx;
            p2.Y = (int)newy;
            return p2;
        }
        /// <summary>
        /// The parent is refreshed even when no button is held, so ParentPolygon must be non-null
        /// here.
        /// </summary>
        public override void MouseMove(bool isMouseDown, PointLatLng mousecurrent, double latdif, double lngdif, List<int> list)
        {
            if (isMouseDown && canMove)
            {
                // With canMove the marker also jumps to the cursor, besides resizing the parent
                // below.
                Position = mousecurrent;
            }
            if (isMouseDown && pointDown != null)
            {
                // The deltas are increments rather than totals. Example: pressed at lat 30.000 and
                // moved to 30.001, ChangeSize receives 0.001. pointDown then becomes 30.001, so
                // the next move passes only the further change.
                double diflat = mousecurrent.Lat - pointDown.Lat;
                double diflng = mousecurrent.Lng - pointDown.Lng;
                ParentPolygon.ChangeSize(list, diflat, diflng);
                pointDown = mousecurrent;
            }
            ParentPolygon.Refresh();
        }

        public override void OnMarkerEnter(GMapMarker item)
        {
            base.OnMarkerEnter(item);
        }

        public override void OnMarkerLeave(GMapMarker item)
        {
        }

        public Point getSquarePoint()
        {
            // Without a parent polygon or map, (0, 0) is returned.
            if ((ParentPolygon == null) || (ParentPolygon.ParentGMap == null)) return new Point(0, 0);
            int k = 0;
            // Zoom is truncated to an int. k steps down from 100 to 10 as zoom rises from 12 to
            // 19, and any other zoom gives 150.
            switch ((int)ParentPolygon.ParentGMap.Zoom)
            {
                case 12:
                case 13: k = 100; break;
                case 14:
                case 15: k = 50; break;
                case 16:
                case 17: k = 20; break;
                case 18:
                case 19: k = 10; break;
                default: k = 150; break;
            }
            Point npoint;
            double geoid = 0;
            if (ParentPolygon is GMap.Controller.CustomPolygons.GMapRect)
            {
                var mp = ParentPolygon as GMap.Controller.CustomPolygons.GMapRect;
                geoid = mp.radian;
            }
            PointLatLngAltHdg p = new PointLatLngAltHdg(ParentPolygon.ParentGMap.FromLocalToLatLng(this.LocalPosition.X, this.LocalPosition.Y));
            double[] UTM = p.ToUTM();
            double[] PP = new double[2];
            PP[0] = UTM[0] * Math.Cos(geoid) - UTM[1] * Math.Sin(geoid);
            PP[1] = UTM[0] * Math.Sin(geoid) + UTM[1] * Math.Cos(geoid);
            int i = ((PointLatLngAlt)ParentPolygon.ParentGMap.FromLocalToLatLng(this.LocalPosition.X, this.LocalPosition.Y)).GetUTMZone();

            // Unlike the square marker, k is added directly in screen pixels along the axes: 0 is
            // below, 1 right, 2 above, 3 left, since screen Y grows downward. Example: zoom 16 at
            // (200, 120) with index 1 gives (220, 120). Other indexes return LocalPosition.
            switch (_index)
            {
                case 0:
                    npoint = new Point(LocalPosition.X, LocalPosition.Y + k);
                    break;
                case 1:
                    npoint = new Point(LocalPosition.X + k, LocalPosition.Y);
                    break;
                case 2:
                    npoint = new Point(LocalPosition.X, LocalPosition.Y - k);
                    break;
                case 3:
                    npoint = new Point(LocalPosition.X - k, LocalPosition.Y);
                    break;
                default:
                    npoint = new Point(LocalPosition.X, LocalPosition.Y);
                    break;
            }
            return npoint;
        }
    }
}
