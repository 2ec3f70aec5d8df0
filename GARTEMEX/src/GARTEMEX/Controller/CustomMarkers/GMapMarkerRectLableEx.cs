/*
 * Draws a multi-line text label describing a rectangular selection, centred on its position: side
 * lengths, area, an angle value, and the label's own coordinate. The corner coordinates and the
 * angle come in through UpdateMarkerPoint and UpdateMarkerAngle. The text is rebuilt from them on
 * every paint, and only corners 1, 2 and 3 enter the numbers.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using GMap.NET;
using GMap.NET.Internals;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.Controller.CustomMarkers;
using GMap.Controller.CustomPolygons;
using GMap.Utilities;

namespace GARTEMEX.Controller.CustomMarkers
{
    //文本标签显示
    internal class GMapMarkerRectLableEx : GMapMarkerBase
    {
        protected SolidBrush _textColor;
        private PointLatLng _rectPoint1;
        private PointLatLng _rectPoint2;
        private PointLatLng _rectPoint3;
        private PointLatLng _rectPoint4;
        private int _angle;

        protected Font _font;
        private GMapControl mapControl;

        public GMapMarkerRectLableEx(GMapControl mapControl, PointLatLng p, GMapPolygonBase polygon, Font font, PointLatLng rectPoint1, PointLatLng rectPoint2, PointLatLng rectPoint3, PointLatLng rectPoint4) : base(p, polygon)
        {
            _font = font;
            _textColor = new SolidBrush(Color.Black);
            _rectPoint1 = rectPoint1;
            _rectPoint2 = rectPoint2;
            _rectPoint3 = rectPoint3;
            _rectPoint4 = rectPoint4;
            this.mapControl = mapControl;
        }

        public void Refresh(PointLatLng point)
        {
            Position = point;
        }

        public void UpdateMarkerAngle(int angle)
        {
            _angle = angle;
        }

        public void UpdateMarkerPoint(PointLatLng rectPoint1, PointLatLng rectPoint2, PointLatLng rectPoint3, PointLatLng rectPoint4)
        {
            _rectPoint1 = rectPoint1;
            _rectPoint2 = rectPoint2;
            _rectPoint3 = rectPoint3;
            _rectPoint4 = rectPoint4;
        }

        public override void OnRender(Graphics g)
        {
            // Pixels outside the 16-bit range are skipped.
            if (LocalPosition.X < -32768 || LocalPosition.X > 32767)
            {

            }
            else
            {
                // Distances are rounded up; the text calls them metres and divides the area by
                // 10^6 for km². Sides 1200.3 and 799.6 give 1201 × 800 = 960800, shown as 0.96.
                // The int product exceeds int range once it passes 2147483647.
                int wKm = (int)Math.Ceiling(((PointLatLngAlt)_rectPoint1).GetDistance(_rectPoint2));
                int hKm = (int)Math.Ceiling(((PointLatLngAlt)_rectPoint2).GetDistance(_rectPoint3));

                // Leading spaces pad the shorter lines toward the width of the coordinate line.
                string showInfo = string.Format("".PadLeft(8) + "{0} x {1} m\n", wKm, hKm);
                showInfo += string.Format("".PadLeft(10) + "{0} km²\n", ((wKm * hKm) / Math.Pow(10, 6)).ToString("F2"));
                showInfo += string.Format("".PadLeft(13) + "{0}°\n", _angle);
                // Seven decimals, with the hemisphere letter taken from the sign, so zero shows N
                // or E; the numbers use the current culture.
                showInfo += string.Format("{0} {1}  ", Position.Lat.ToString("F7"), Position.Lat >= 0 ? "N" : "S");
                showInfo += string.Format("{0} {1}", Position.Lng.ToString("F7"), Position.Lng >= 0 ? "E" : "W");

                Size size = getStringSize(g, showInfo);
                // Centres the text: a 120×60 size at pixel (300,200) starts at (240,170).
                Point localPostion = new Point(LocalPosition.X - size.Width / 2, LocalPosition.Y - size.Height / 2);

                g.DrawString(showInfo, _font, _textColor, localPostion);
            }
        }

        /// <summary>
        /// Sets pixel units and high-quality smoothing on the caller's Graphics, which stay in
        /// effect for later drawing with g. It measures within a 500-pixel layout width, so longer
        /// lines wrap in the measurement, then adds 4 pixels each way.
        /// </summary>
        public Size getStringSize(Graphics g, string str)
        {
            g.PageUnit = GraphicsUnit.Pixel;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            System.Drawing.StringFormat strFmt = new System.Drawing.StringFormat();
            strFmt.FormatFlags = System.Drawing.StringFormatFlags.MeasureTrailingSpaces;
            System.Drawing.SizeF sizeF = g.MeasureString(str, _font, 500, strFmt);
            System.Drawing.Size size = sizeF.ToSize();
            size.Width += 4;
            size.Height += 4;

            strFmt.Dispose();
            strFmt = null;
            return size;
        }

    }
}
