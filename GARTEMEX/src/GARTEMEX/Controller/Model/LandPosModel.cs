/*
 * Builds a landing position on one GMap overlay from a start and an end point, and keeps its
 * markers up to date: an end point, a start point, a shifted start point, a centre point, two
 * corner points and a circle. RefreshPos places the end and start markers and then calls
 * RefreshRadius, which derives every other marker from those two positions, the radius and an
 * offset that shrinks as start and end move apart. Each marker is created once, later moved
 * through its own Refresh method, and added to the overlay only when not already in it. Clear
 * takes the markers off the overlay but keeps the objects, so Refresh can put them back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GMap.NET.WindowsForms;
using GMap.NET;
using GARTEMEX.Controller.CustomMarkers;
using System.Drawing;
using GMap.Utilities;
using System.Windows.Forms;


namespace GARTEMEX.Controller.Model
{
    public class LandPosModel
    {
        private GMapControl _gmap = null;
      
        private int _radius = 0;
        
        private GMapOverlay _overlay = null;
        private GMapMarkerLandPosEnd _endMareker = null;
        private GMapMarkerLandPosStart _startMareker = null;
        private GMapMarkerLandPosStart _startMarekerFact = null;
        private GMapMarkerLandPosCenter _centerMareker = null;
        private GMapMarkerLandPosCircle _circle = null;
        
        private GMapMarkerLandPosEnd _leftDownPos = null;
        private GMapMarkerLandPosEnd _rightUpPos = null;
        /// <summary>
        /// Recomputed by RefreshRadius each time its guard passes, so the value given to the
        /// constructor is replaced as soon as both markers and a positive radius exist.
        /// </summary>
        private double _circleOffset = 0;
        public GMapMarkerLandPosEnd EndMareker
        {
            get { return _endMareker; }
            set { _endMareker = value; }
        }

        public GMapMarkerLandPosStart StartMareker
        {
            get { return _startMareker; }
            set { _startMareker = value; }
        }

        public GMapMarkerLandPosCenter CenterMareker
        {
            get { return _centerMareker; }
            set { _centerMareker = value; }
        }

        public GMapMarkerLandPosCircle Circle
        {
            get { return _circle; }
            set { _circle = value; }
        }

        public GMapMarkerLandPosEnd LeftDownPos
        {
            get { return _leftDownPos; }
            set { _leftDownPos = value; }
        }

        public GMapMarkerLandPosEnd RightUpPos
        {
            get { return _rightUpPos; }
            set { _rightUpPos = value; }
        }

        public GMapMarkerLandPosStart StartMarekerFact
        {
            get { return _startMarekerFact; }
            set { _startMarekerFact = value; }
        }
        /// <summary>
        /// Stores the overlay, radius and offset, then builds the markers at once through
        /// RefreshPos; an empty start or end position leaves that marker unbuilt until a later
        /// RefreshPos call.
        /// </summary>
        public LandPosModel(GMapControl map, GMapOverlay overlay, PointLatLng startPos, PointLatLng endPos, int radius, string content, double circleOffset)
        {
            _gmap = map;
            _overlay = overlay;
            _radius = radius;
            _circleOffset = circleOffset;
            RefreshPos(startPos, endPos);
        }

        public void RefreshPos(PointLatLng startPos, PointLatLng endPos)
        {
            // The end marker is handled first because the start marker is built or refreshed with
            // a reference to it; an empty position leaves the existing marker where it was.
            if (endPos != PointLatLng.Empty)
            {
                if (EndMareker == null)
                    EndMareker = new GMapMarkerLandPosEnd(endPos, true);
                else
                    EndMareker.Refresh(endPos);
                if (!_overlay.Markers.Contains(EndMareker))
                    _overlay.Markers.Add(EndMareker);
            }
            if (startPos != PointLatLng.Empty)
            {
                if (StartMareker == null)
                    StartMareker = new GMapMarkerLandPosStart(startPos, EndMareker, true, true);
                else
                    StartMareker.Refresh(startPos, EndMareker, true);
                if (!_overlay.Markers.Contains(StartMareker))
                    _overlay.Markers.Add(StartMareker);
            }
            // Runs even when neither position was given, so the derived markers follow the current
            // radius.
            RefreshRadius(_radius);
        }

        public void RefreshRadius(int radius)
        {
            _radius = radius;
            // With a radius of zero or less, or a missing start or end, nothing is derived and
            // markers built earlier stay on the overlay unchanged.
            if (_radius > 0 && StartMareker != null && StartMareker.Position != PointLatLng.Empty && EndMareker != null && EndMareker.Position != PointLatLng.Empty)
            {
                PointLatLng Radiuspos = PointLatLng.Empty;
                // Example: with the end due north of the start, the latitude difference is
                // positive and the longitude difference zero, so the angle is 90, and 180 after
                // the 90 added below.
                double angle = calculateAngle(StartMareker.Position, EndMareker.Position);
                // Works from the markers' screen positions and returns a point _radius away from
                // the start marker, pointing toward the end.
                PointLatLngAlt circlePosStart = CalculatePosition(StartMareker.LocalPosition, EndMareker.LocalPosition);
                angle += 90;
                // Example: a start-to-end distance of 100 gives an offset of 30; a distance of 150
                // gives -20, which is clamped to 0.
                _circleOffset = 130 - ((PointLatLngAlt)StartMareker.Position).GetDistance((PointLatLngAlt)EndMareker.Position);
                if (_circleOffset < 0)
                    _circleOffset = 0;
                Radiuspos = (PointLatLng)circlePosStart.newpos(angle, _circleOffset);

                // The shifted start is moved by the same angle and offset as the centre point; its
                // last constructor flag is true only while the offset is above zero.
                PointLatLngAlt startPos = ((PointLatLngAlt)StartMareker.Position).newpos(angle, _circleOffset);
                if (StartMarekerFact == null)
                    StartMarekerFact = new GMapMarkerLandPosStart((PointLatLng)startPos, StartMareker, false, _circleOffset > 0 ? true : false);
                else
                    StartMarekerFact.Refresh((PointLatLng)startPos, StartMareker, _circleOffset > 0 ? true : false);

                if (!_overlay.Markers.Contains(StartMarekerFact))
                    _overlay.Markers.Add(StartMarekerFact);
                if (CenterMareker == null)
                    CenterMareker = new GMapMarkerLandPosCenter(StartMarekerFact, StartMareker, _radius, Radiuspos);
                else
                    CenterMareker.Refresh(_radius, Radiuspos);
                if (!_overlay.Markers.Contains(CenterMareker))
                    _overlay.Markers.Add(CenterMareker);
               
                // Removing and adding again moves the start marker to the end of the overlay's
                // marker list, after the markers added above.
                if(StartMareker!=null){
                   if(_overlay.Markers.Contains(StartMareker))
                        _overlay.Markers.Remove(StartMareker);
                    _overlay.Markers.Add(StartMareker);
                }
                // Each corner lies _radius times √2 from the centre, e.g. a radius of 50 gives
                // √5000 ≈ 70.71, so the three points are corners of a square with half-side
                // _radius around Radiuspos.
                PointLatLngAlt LeftUp = ((PointLatLngAlt)Radiuspos).newpos(315, Math.Sqrt(_radius * _radius + _radius * _radius));
                PointLatLngAlt LeftDown = ((PointLatLngAlt)Radiuspos).newpos(225, Math.Sqrt(_radius * _radius + _radius * _radius));
                PointLatLngAlt RightUp = ((PointLatLngAlt)Radiuspos).newpos(45, Math.Sqrt(_radius * _radius + _radius * _radius));
                if (LeftDownPos == null)
                    LeftDownPos = new GMapMarkerLandPosEnd((PointLatLng)LeftDown, false);
                else
                    LeftDownPos.Refresh((PointLatLng)LeftDown);
                if (!_overlay.Markers.Contains(LeftDownPos))
                    _overlay.Markers.Add(LeftDownPos);
                if (RightUpPos == null)
                    RightUpPos = new GMapMarkerLandPosEnd((PointLatLng)RightUp, false);
                else
                    RightUpPos.Refresh((PointLatLng)RightUp);
                if (!_overlay.Markers.Contains(RightUpPos))
                    _overlay.Markers.Add(RightUpPos);
                // The circle gets the two corner markers only when it is created; later refreshes
                // pass just the new upper-left point.
                if (Circle == null)
                    Circle = new GMapMarkerLandPosCircle((PointLatLng)LeftUp, LeftDownPos, RightUpPos);
                else
                    Circle.Refresh((PointLatLng)LeftUp);
                if (!_overlay.Markers.Contains(Circle))
                    _overlay.Markers.Add(Circle);


            }
        }

        /// <summary>
        /// Only the screen direction from start to end is used; the result is always measured from
        /// StartMareker.Position, not from the start argument.
        /// </summary>
        public PointLatLngAlt CalculatePosition(Point start, Point end)
        {
            // The reference point lies 10 pixels above start, so Angle gives the angle between
            // straight up on screen and the line to end, from 0 to 180.
            double angle = Angle(start, new Point(start.X , start.Y - 10), end);
            // Coincident points land here with X not less, giving 180; this also replaces the NaN
            // that Angle returns when the two points are equal.
            if (start.Y == end.Y)
            {
                if (start.X < end.X)
                    angle = 0;
                else
                    angle = 180;
            }
            else if (start.X == end.X)
            {
                if (start.Y < end.Y)
                    angle = 90;
                else
                    angle = 270;
            }
            else if (start.X < end.X)
            {
                // Example: end to the right and 45 up from vertical gives 45, mapped to 315; end
                // to the right and 135 from vertical gives 135, mapped to 45.
                if (angle > 0 && angle < 90)
                    angle = 270 + angle;
                else
                    angle -= 90;
            }
            else if (start.X > end.X)
            {
                angle = 270 - angle;
            }
            PointLatLngAlt v = (PointLatLngAlt)StartMareker.Position;
            return v.newpos(angle, _radius);
        }

        /// <summary>
        /// Returns degrees from -180 to 180, taking the latitude difference as y and the reversed
        /// longitude difference as x.
        /// </summary>
        double calculateAngle(PointLatLng p1, PointLatLng p2)
        {
            return (Math.Atan2(p2.Lat - p1.Lat, p1.Lng - p2.Lng) * 180 / Math.PI);
        }

        /// <summary>
        /// Removes every marker from the overlay but keeps the objects, so Refresh or a later
        /// RefreshPos can reuse them.
        /// </summary>
        public void Clear()
        {
            if (_overlay.Markers.Contains(EndMareker))
                _overlay.Markers.Remove(EndMareker);
            if (_overlay.Markers.Contains(StartMareker))
                _overlay.Markers.Remove(StartMareker);
            if (_overlay.Markers.Contains(CenterMareker))
                _overlay.Markers.Remove(CenterMareker);
            if (_overlay.Markers.Contains(LeftDownPos))
                _overlay.Markers.Remove(LeftDownPos);
            if (_overlay.Markers.Contains(RightUpPos))
                _overlay.Markers.Remove(RightUpPos);
            if (_overlay.Markers.Contains(Circle))
                _overlay.Markers.Remove(Circle);
            if (_overlay.Markers.Contains(StartMarekerFact))
                _overlay.Markers.Remove(StartMarekerFact);
        }

        /// <summary>
        /// Adds back any marker that exists but is not on the overlay, without recalculating
        /// positions.
        /// </summary>
        public void Refresh()
        {
            if (EndMareker != null && !_overlay.Markers.Contains(EndMareker))
                _overlay.Markers.Add(EndMareker);
            if (StartMareker != null && !_overlay.Markers.Contains(StartMareker))
                _overlay.Markers.Add(StartMareker);
            if (CenterMareker != null && !_overlay.Markers.Contains(CenterMareker))
                _overlay.Markers.Add(CenterMareker);
            if (LeftDownPos != null && !_overlay.Markers.Contains(LeftDownPos))
                _overlay.Markers.Add(LeftDownPos);
            if (RightUpPos != null && !_overlay.Markers.Contains(RightUpPos))
                _overlay.Markers.Add(RightUpPos);
            if (Circle != null && !_overlay.Markers.Contains(Circle))
                _overlay.Markers.Add(Circle);
            if (StartMarekerFact != null && !_overlay.Markers.Contains(StartMarekerFact))
                _overlay.Markers.Add(StartMarekerFact);
        }

        /// <summary>
        /// Takes the angle at o between the lines to s and to e: the dot product divided by the
        /// product of the lengths gives the cosine, and acos of it is turned into degrees.
        /// </summary>
        private double Angle(Point o, Point s, Point e)
        {
            double ret = 0;
            double ret1 = 0;
            double cosfi = 0;
            double dx1,dx2,dy1,dy2;
            dx1 = s.X - o.X;
            dy1 = s.Y - o.Y;
            dx2 = e.X - o.X;
            dy2 = e.Y - o.Y;
            cosfi = dx1 * dx2 + dy1 * dy2;
            ret1 = (dx1 * dx1 + dy1 * dy1) * (dx2 * dx2 + dy2 * dy2);
            cosfi /= Math.Sqrt(ret1);
            // Rounding can push the cosine to 1 or just above, which would make Acos return NaN,
            // so that case returns 0 at once.
            if (cosfi >= 1.0) return 0;
            else if (cosfi <= -1.0) return Math.PI;
            else ret = Math.Acos(cosfi);
            return 180 * ret / Math.PI;
        }
    }
}
