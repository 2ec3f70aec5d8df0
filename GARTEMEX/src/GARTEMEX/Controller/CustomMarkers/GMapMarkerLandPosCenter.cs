/*
 * Marks the circle centre of a landing approach, linked to a start marker and an end marker given
 * by the caller, and draws a dashed white line from itself to the start marker. Refresh(radius,
 * pos) places it at a given coordinate. Refresh(radius) instead derives the position: it takes the
 * screen direction from the start marker to the end marker, then offsets the start marker's
 * coordinate along that direction by the radius. Because the direction comes from LocalPosition, a
 * derived centre depends on the map view at the time of the call.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using GMap.Controller.CustomMarkers;
using GMap.Utilities;

namespace GARTEMEX.Controller.CustomMarkers
{
    /// <summary>
    /// 降落点标记
    /// </summary>
    public class GMapMarkerLandPosCenter : GMapMarkerBase
    {
        /// <summary>
        /// Referenced, not owned. Refresh(int) dereferences both markers, so they must be non-null,
        /// while OnRender checks only the start marker.
        /// </summary>
        private GMapMarkerBase _startMareker=null;
        private GMapMarkerBase _endMareker = null;
        private int _radius = 0;
        private Pen _linePen;
        //起始方向角度标记
        private double bearing = 0;

        /// <summary>
        /// 降落点坐标
        /// </summary>
        public GMapMarkerLandPosCenter(GMapMarkerBase startMareker,GMapMarkerBase endMareker, int radius,PointLatLng pos) : base (new PointLatLng(), null)
        {
            _startMareker = startMareker;
            _endMareker = endMareker;
            _linePen = new Pen(Color.White, 2);
            _linePen.DashStyle = DashStyle.Custom;
            _linePen.DashPattern = new float[] { 2, 2 };

            // The constructor uses the given coordinate as is; nothing is derived until
            // Refresh(int) is called.
            Refresh(radius,pos);
        }

        public void Refresh(int radius,PointLatLng pos)
        {
            _radius = radius;
            Position = pos;
        }

        public void Refresh(int radius)
        {
            _radius = radius;
            //calculate the bearing of start point to end point
            bearing = Angle(_startMareker.LocalPosition, new Point(_startMareker.LocalPosition.X, _startMareker.LocalPosition.Y-10), _endMareker.LocalPosition);
            //两点横纵坐标相同时，坐标转换
            if (_startMareker.LocalPosition.Y == _endMareker.LocalPosition.Y)
            {
                // Coincident markers also fall here and get 180.
                if (_startMareker.LocalPosition.X < _endMareker.LocalPosition.X)
                    bearing = 0;
                else
                    bearing = 180;
            }

            //两点横坐标转换
            else if (_startMareker.LocalPosition.X == _endMareker.LocalPosition.X)
            {
                if (_startMareker.LocalPosition.Y < _endMareker.LocalPosition.Y)
                    bearing = 90;
                else
                    bearing = 270;
            }
            else if (_startMareker.LocalPosition.X < _endMareker.LocalPosition.X)
            {
                // End 10 px right and 10 up of start gives Angle 45, which becomes 315; end 10
                // right and 10 down gives 135, which becomes 45.
                if (bearing > 0 && bearing < 90)
                    bearing = 270 + bearing;
                else
                    bearing = bearing - 90;
            }
            else if (_startMareker.LocalPosition.X > _endMareker.LocalPosition.X)
            {
                bearing = 270 - bearing;
            }

            // The offset uses the radius argument and the start marker's current Position.
            PointLatLngAlt p = (PointLatLngAlt)_startMareker.Position;
            //calculate the center position by the distance and bearing from the start point
            Position = p.newpos(bearing, radius);

        }

        public override void OnRender(Graphics g)
        {
            //绘制起始点至半径中心

            if (_startMareker != null)
                g.DrawLine(_linePen, new Point(LocalPosition.X, LocalPosition.Y),
                   new Point(_startMareker.LocalPosition.X, _startMareker.LocalPosition.Y));

        }

        //求点s经过点o到点e的向量夹角。 
        double Angle(Point o, Point s, Point e)
        {
            // Degrees from 0 to 180 between o→s and o→e, from the dot product over the product of
            // lengths; NaN when e equals o.
            double cosfi = 0, fi = 0, norm = 0;
            double dsx = s.X - o.X;
            double dsy = s.Y - o.Y;
            double dex = e.X - o.X;
            double dey = e.Y - o.Y;

            cosfi = dsx * dex + dsy * dey;
            norm = (dsx * dsx + dsy * dsy) * (dex * dex + dey * dey);
            cosfi /= Math.Sqrt(norm);

            if (cosfi >= 1.0)
                return 0;
            if (cosfi <= -1.0)
                return Math.PI;

            fi = Math.Acos(cosfi);
            return 180.0 * fi / Math.PI;
        }
    }
}
