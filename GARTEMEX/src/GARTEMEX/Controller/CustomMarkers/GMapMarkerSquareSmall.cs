/*
 * Provides a 16x16 square handle tied to a parent polygon and offset from it along the polygon's
 * own rotated axes. getSquarePoint converts the marker's screen position to UTM, rotates it by the
 * parent's radian when the parent is a GMapRect, steps k meters on both axes in a direction chosen
 * by _index, rotates back and converts to screen pixels. RefreshPosition moves Position using that
 * point. OnRender draws the square with its top-left corner at LocalPosition and caches the
 * rectangle that ContainsPoint and Rect use. Markers built with canMove follow the cursor while
 * the button is held.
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
using System.Drawing;

namespace GARTEMEX.Controller.CustomMarkers
{
    public class GMapMarkerSquareSmall : GMapMarkerBase
    {
        public Pen _pen;
        public Brush _fill;
        private int _index = 0;

        private Rectangle _rect = new Rectangle();

        public Rectangle Rect
        {
            get { return _rect; }
            set { _rect = value; }
        }
        private Point squarePoint = new Point();
        private bool canMove = false;

        public GMapMarkerSquareSmall(PointLatLng p, GMapPolygonBase polygon, Pen pen, Brush fill, int index, bool canMove = false)
            : base(p, polygon)
        {
            this.Size = new System.Drawing.Size(16, 16);
            this._pen = pen;
            this._fill = fill;
            this._index = index;
            this.canMove = canMove;
        }

        public void Clear()
        {
            this.Position = GMap.NET.PointLatLng.Empty;
        }

        public void Refresh(PointLatLng point)
        {
            this.Position = point;
        }

        public void RefreshPosition()
        {
            // The target is computed from the current position, so each call steps the marker
            // again.
            squarePoint = getSquarePoint();
            if ((ParentPolygon != null) && (ParentPolygon.ParentGMap != null))
            {
                // Shifts the position by the gap between squarePoint and LocalPosition, less half
                // the size; when FromLatLngToLocal(Position) equals LocalPosition, this lands at
                // squarePoint minus (8, 8).
                this.Position = ParentPolygon.ParentGMap.FromLocalToLatLng(
                (int)ParentPolygon.ParentGMap.FromLatLngToLocal(this.Position).X + squarePoint.X - LocalPosition.X - Size.Width / 2,
                (int)ParentPolygon.ParentGMap.FromLatLngToLocal(this.Position).Y + squarePoint.Y - LocalPosition.Y - Size.Height / 2);
            }
        }

        public bool ContainsPoint(int x, int y)
        {
            // Tests against the rectangle cached by the most recent OnRender.
            return Rect.Contains(x, y);
        }

        public override void OnRender(Graphics g)
        {
            Point newp = getSquarePoint();
            // The corner, not the center, is at LocalPosition.
            _rect = new Rectangle(this.LocalPosition.X, this.LocalPosition.Y, this.Size.Width, this.Size.Height);
            g.FillRectangle(_fill, _rect);
            g.DrawRectangle(_pen, _rect);
        }

        public override void MouseMove(bool isMouseDown, PointLatLng mousecurrent, double latdif, double lngdif)
        {
            // Without canMove the marker ignores drags; latdif and lngdif are not used.
            if (isMouseDown && canMove)
            {
                Position = mousecurrent;
            }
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
            // Without a parent polygon or map there is no projection, so (0, 0) is returned.
            if ((ParentPolygon == null) || (ParentPolygon.ParentGMap == null)) return new Point(0, 0);
            int k = 0;
            // Zoom is truncated to an int, so 14.7 uses the 14 row; k is in UTM meters, shrinking
            // as the map zooms in, with 150 for any zoom outside 12 to 19.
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
            // geoid stays 0, meaning no rotation, unless the parent is a GMapRect.
            if (ParentPolygon is GMap.Controller.CustomPolygons.GMapRect)
            {
                var mp = ParentPolygon as GMap.Controller.CustomPolygons.GMapRect;
                geoid = mp.radian;
            }
            PointLatLngAltHdg p = new PointLatLngAltHdg(ParentPolygon.ParentGMap.FromLocalToLatLng(this.LocalPosition.X, this.LocalPosition.Y));
            double[] UTM = p.ToUTM();
            double[] PP = new double[2];
            // Rotates the UTM easting and northing by geoid into the frame where the k steps are
            // taken.
            PP[0] = UTM[0] * Math.Cos(geoid) - UTM[1] * Math.Sin(geoid);
            PP[1] = UTM[0] * Math.Sin(geoid) + UTM[1] * Math.Cos(geoid);
            // The zone is taken from the same point so the shifted utmpos converts back in that
            // zone.
            int i = ((PointLatLngAlt)ParentPolygon.ParentGMap.FromLocalToLatLng(this.LocalPosition.X, this.LocalPosition.Y)).GetUTMZone();

            // Signs of the (easting, northing) step per index: 3 is (-k, +k), 2 is (+k, +k), 1 is
            // (+k, -k), 0 is (-k, -k); other indexes keep LocalPosition. Example: index 2 at zoom
            // 14 adds 50 m to both rotated coordinates.
            switch (_index)
            {
                case 3:
                    // Applies the inverse rotation to the shifted coordinates, returning them to
                    // plain UTM before conversion to latitude and longitude.
                    PointLatLng latlng1 = (PointLatLng)(new utmpos((PP[0] - k) * Math.Cos(geoid) + (PP[1] + k) * Math.Sin(geoid), (PP[1] + k) * Math.Cos(geoid) - (PP[0] - k) * Math.Sin(geoid), i).ToLLA());
                    npoint = new Point((int)ParentPolygon.ParentGMap.FromLatLngToLocal(latlng1).X, (int)ParentPolygon.ParentGMap.FromLatLngToLocal(latlng1).Y);
                    break;
                case 2:
                    PointLatLng latlng2 = (PointLatLng)(new utmpos((PP[0] + k) * Math.Cos(geoid) + (PP[1] + k) * Math.Sin(geoid), (PP[1] + k) * Math.Cos(geoid) - (PP[0] + k) * Math.Sin(geoid), i).ToLLA());
                    npoint = new Point((int)ParentPolygon.ParentGMap.FromLatLngToLocal(latlng2).X, (int)ParentPolygon.ParentGMap.FromLatLngToLocal(latlng2).Y);
                    break;
                case 1:
                    PointLatLng latlng3 = (PointLatLng)(new utmpos((PP[0] + k) * Math.Cos(geoid) + (PP[1] - k) * Math.Sin(geoid), (PP[1] - k) * Math.Cos(geoid) - (PP[0] + k) * Math.Sin(geoid), i).ToLLA());
                    npoint = new Point((int)ParentPolygon.ParentGMap.FromLatLngToLocal(latlng3).X, (int)ParentPolygon.ParentGMap.FromLatLngToLocal(latlng3).Y);
                    break;
                case 0:
                    PointLatLng latlng4 = (PointLatLng)(new utmpos((PP[0] - k) * Math.Cos(geoid) + (PP[1] - k) * Math.Sin(geoid), (PP[1] - k) * Math.Cos(geoid) - (PP[0] - k) * Math.Sin(geoid), i).ToLLA());
                    npoint = new Point((int)ParentPolygon.ParentGMap.FromLatLngToLocal(latlng4).X, (int)ParentPolygon.ParentGMap.FromLatLngToLocal(latlng4).Y);
                    break;
                default:
                    npoint = new Point(LocalPosition.X, LocalPosition.Y);
                    break;
            }
            return npoint;
        }
    }
}
