/*
 * Draws a landing approach from a start and an end coordinate: a thick line between them, a filled
 * dot at the start, and a ring with an inner disc at the end. When the radius is positive, it also
 * draws a dashed circle whose centre is offset from the start point, and a dashed line joining
 * that centre to the start. SetPos and SetRadius only store values, and all projection and
 * geometry happen inside OnRender on each paint. OnRender assigns the marker's own Position
 * several times and reads LocalPosition after each one, using the marker to project every point it
 * needs. After a paint, Position therefore holds the last point projected, not a fixed location.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using GMap.Controller.CustomMarkers;
using GMap.Utilities;

namespace GARTEMEX.Controller.CustomMarkers
{
    /// <summary>
    /// 降落点标记
    /// </summary>
    public class GMapMarkerLandPos : GMapMarkerBase
    {

        /// <summary>
        /// Geographic endpoints of the approach; OnRender draws nothing while either of them equals
        /// PointLatLng.Empty.
        /// </summary>
        private PointLatLng _startPos = PointLatLng.Empty;
        private PointLatLng _endPos = PointLatLng.Empty;
        /// <summary>
        /// Circle centre, recomputed on each paint with a positive radius from _startPos, the
        /// screen direction to the end point, and _radius.
        /// </summary>
        private PointLatLngAlt _centerPos;

        /// <summary>
        /// Pixel positions, refreshed on every paint from the geographic fields.
        /// </summary>
        private Point _startPoint = Point.Empty;
        private Point _endPoint = Point.Empty;
        private Point _centerPoint = Point.Empty;

        private Rectangle _startRect;
        private Rectangle _endRect;
        private Rectangle _centerRect;

        private Brush _startBrush;
        private Brush _endBrush;
        private Pen _endPen;
        private Pen _linePen;
        private Pen _ellipsePen;
        private Pen _linePen2;

        /// <summary>
        /// Diameters in pixels: a 14-pixel start dot, and a 28-pixel end ring with a filled disc of
        /// half that size, 14 pixels.
        /// </summary>
        private int _startSize = 14;
        private int _endSize = 28;
        private int _centerSize = 10;
        /// <summary>
        /// Zero or negative skips both the circle and the dashed centre line.
        /// </summary>
        private int _radius = 0;

        public GMapMarkerLandPos(GMapControl map, PointLatLng startPos, PointLatLng endPos, int radius, string content)
            : base(new PointLatLng(), null)
        {
            ParentGMap = map;
            _startBrush = new SolidBrush(Color.FromArgb(0, 225, 0));
            _endBrush = new SolidBrush(Color.FromArgb(187, 204, 41));
            _radius = radius;
            _endPen = new Pen(Color.FromArgb(187, 204, 41), 1);
            _linePen = new Pen(Color.FromArgb(187, 204, 41), 5);
            _linePen2 = new Pen(Color.White, 2);
            _linePen2.DashStyle = DashStyle.Custom;
            _linePen2.DashPattern = new float[] { 2, 2 };

            // The base starts at an empty position, and these endpoints are drawn only once both
            // differ from Empty.
            SetPos(startPos, endPos);
            _ellipsePen = new Pen(Color.FromArgb(191, 37, 11), 2);
            _ellipsePen.DashStyle = DashStyle.Custom;
            _ellipsePen.DashPattern = new float[] { 10, 10 };
        }


        /// <summary>
        /// Only stores the endpoints; the map shows the change at the next OnRender.
        /// </summary>
        public void SetPos(PointLatLng startPos, PointLatLng endPos)
        {
            _startPos = startPos;
            _endPos = endPos;
        }

        public void SetRadius(int radius)
        {
            _radius = radius;
        }

        //求点s经过点o到点e的向量夹角。 
        double Angle(Point o, Point s, Point e)
        {
            // Returns, in degrees from 0 to 180, the angle between vectors o→s and o→e, as the dot
            // product divided by the product of the lengths. For o (0,0), s (0,-10) and e
            // (10,-10): dot 100, norm 100·200 = 20000, cos 0.7071, result 45. If e equals o, norm
            // is 0, cosfi becomes NaN, both clamps fail, and NaN is returned.
            double cosfi = 0, fi = 0, norm = 0;
            double dsx = s.X - o.X;
            double dsy = s.Y - o.Y;
            double dex = e.X - o.X;
            double dey = e.Y - o.Y;

            cosfi = dsx * dex + dsy * dey;
            norm = (dsx * dsx + dsy * dsy) * (dex * dex + dey * dey);
            // norm is the product of the two squared lengths, so its square root is the product of
            // the lengths.
            cosfi /= Math.Sqrt(norm);

            if (cosfi >= 1.0)
                return 0;
            if (cosfi <= -1.0)
                return Math.PI;

            fi = Math.Acos(cosfi);
            return 180.0 * fi / Math.PI;
        }

        public override void OnRender(Graphics g)
        {
            if (_startPos != PointLatLng.Empty && _endPos != PointLatLng.Empty)
            {

                //起点坐标
                Position = _startPos;
                // Each Position assignment is followed at once by reading LocalPosition, so this
                // code depends on LocalPosition reflecting the latest Position.
                _startPoint = new Point(LocalPosition.X, LocalPosition.Y);
                //终点坐标
                Position = _endPos;
                _endPoint = new Point(LocalPosition.X, LocalPosition.Y);
                //圆心绘制
                if (_radius > 0)
                {
                    // The branches below turn the angle from screen-up into the direction from
                    // start to end, measured clockwise from screen right, with Y growing downward:
                    // right 0, down 90, left 180, up 270. End 10 px right and 10 up gives Angle
                    // 45, which becomes 315; 10 right and 10 down gives 135, which becomes 45; 10
                    // left and 10 up gives 45, which becomes 225.
                    double angel = 0;
                    //相对于x轴的偏移角度，计算两点与圆心的直线与起点垂线与X轴的角度
                    angel = Angle(_startPoint, new Point(_startPoint.X, _startPoint.Y - 10), _endPoint);
                    //横纵坐标轴相同，确定方位
                    if (_startPoint.Y == _endPoint.Y)
                    {
                        // Coincident start and end points also land here and get 180.
                        if (_startPoint.X < _endPoint.X)
                            angel = 0;
                        else
                            angel = 180;
                    }
                    //横坐标确定角度
                    else if (_startPoint.X == _endPoint.X)
                    {
                        // Screen Y grows downward, so an end point below the start gives 90.
                        if (_startPoint.Y < _endPoint.Y)
                            angel = 90;
                        else
                            angel = 270;
                    }
                    else if (_startPoint.X < _endPoint.X)
                    {
                        // Ends up and to the right (0 to 90 from up) map to 270 to 360, and ends
                        // down and to the right (90 to 180) map to 0 to 90.
                        if (angel > 0 && angel < 90)
                            angel = 270 + angel;
                        else
                            angel = angel - 90;
                    }
                    else if (_startPoint.X > _endPoint.X)
                    {
                        // Ends to the left map to 270 minus the angle: 180 to 270 when above, 90
                        // to 180 when below.
                        angel = 270 - angel;
                    }

                    // newpos offsets the start coordinate by this angle and _radius, and the
                    // result becomes the circle centre.
                    PointLatLngAlt p = (PointLatLngAlt)_startPos;
                    _centerPos = p.newpos(angel, _radius);
                    Position = _centerPos;
                    _centerPoint = new Point(LocalPosition.X, LocalPosition.Y);

                    //连接圆心与起点
                    g.DrawLine(_linePen2, new Point(_centerPoint.X, _centerPoint.Y),
                     new Point(_startPoint.X, _startPoint.Y));

                    //外接矩形
                    PointLatLngAlt p1 = _centerPos.newpos(45, Math.Sqrt(_radius * _radius + _radius * _radius));
                    // p1, p2 and p3 lie at 45, 315 and 225 degrees from the centre, at radius·√2,
                    // the half-diagonal of a square with half-side radius; radius 100 gives
                    // 141.42. _radius * _radius is int arithmetic, so this holds only for radii up
                    // to 46340.
                    PointLatLngAlt p2 = _centerPos.newpos(315, Math.Sqrt(_radius * _radius + _radius * _radius));
                    PointLatLngAlt p3 = _centerPos.newpos(225, Math.Sqrt(_radius * _radius + _radius * _radius));

                    Position = p2;
                    var rightup = new Point(LocalPosition.X, LocalPosition.Y);

                    //左下坐标
                    Position = p3;
                    var leftdown = new Point(LocalPosition.X, LocalPosition.Y);

                    //右上坐标
                    Position = p1;
                    // The ellipse width is |p2.X − p1.X| pixels and its height |p2.Y − p3.Y|, both
                    // taken from projected corners, so it scales with zoom.
                    var leftup = new Point(LocalPosition.X, LocalPosition.Y);

                    //绘制圆形区域
                    g.DrawEllipse(_ellipsePen, rightup.X, rightup.Y, Math.Abs(rightup.X - leftup.X), Math.Abs(rightup.Y - leftdown.Y));
                }

                //绘制连线
                g.DrawLine(_linePen, new Point(_startPoint.X, _startPoint.Y),
                    new Point(_endPoint.X, _endPoint.Y));

                //绘制降落点
                _startRect = new Rectangle(_startPoint.X - _startSize / 2, _startPoint.Y - _startSize / 2, _startSize, _startSize);
                // Drawn after the line so the dot covers its end. Start pixel (100,100) gives rect
                // (93,93,14,14).
                g.FillEllipse(_startBrush, _startRect);

                // End pixel (200,50) gives an outer ring at (186,36,28,28) and then an inner disc
                // at (193,43,14,14); _endRect is reused for both.
                _endRect = new Rectangle(_endPoint.X - _endSize / 2, _endPoint.Y - _endSize / 2, _endSize, _endSize);
                g.DrawEllipse(_endPen, _endRect);

                _endRect = new Rectangle(_endPoint.X - _endSize / 4, _endPoint.Y - _endSize / 4, _endSize / 2, _endSize / 2);
                g.FillEllipse(_endBrush, _endRect);
            }





        }


    }
}
