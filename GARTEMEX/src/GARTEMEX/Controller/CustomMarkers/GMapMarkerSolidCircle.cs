/*
 * Draws a filled, outlined ellipse of a given pixel size centered on the marker's map position,
 * with a text label near its center. OnRender rebuilds the screen rectangle on every draw, and
 * ContainsPoint hit-tests against that cached rectangle, so hit-testing follows the most recent
 * render.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.Math;
using GMap.Controller.CustomPolygons;
using GMap.Controller.CustomMarkers;
using GARTEMEX.Controller.CustomMarkers;
using System;
using System.Drawing;

namespace GARTEMEX.Controller.CustomMarkers
{
    public class GMapMarkerSolidCircle : GMapMarker
    {
        public Pen _pen;
        public Brush _fill;
        private string _lable;
        /// <summary>
        /// Offsets subtracted from the rectangle's corner; both start at 0 and nothing here changes
        /// them, so the ellipse stays centered on LocalPosition.
        /// </summary>
        private int _differX = 0;
        private int _differY = 0;

        private Rectangle _rect;
        private Font font;

        public GMapMarkerSolidCircle(PointLatLng p, Pen pen, Brush fill, string lable,Size size)
            : base(p)
        {
            this.Size = size;
            this._pen = pen;
            this._fill = fill;
            this._lable = lable;
            font = new Font("宋体", 14);
        }

        public void Refresh(PointLatLng point)
        {
            this.Position = point;
        }

        /// <summary>
        /// Before the first render the cached rectangle is the empty default, so this returns
        /// false.
        /// </summary>
        public bool ContainsPoint(int x, int y)
        {
            return _rect.Contains(x, y);
        }

        public override void OnRender(Graphics g)
        {
            int aa = 5;
            // Example: LocalPosition (100, 50) with Size 20x10 gives the rectangle (90, 45, 20,
            // 10).
            _rect = new Rectangle((this.LocalPosition.X - this.Size.Width / 2) - _differX,
                                  (this.LocalPosition.Y - this.Size.Height / 2) - _differY,
                                  this.Size.Width, this.Size.Height);
            // The label starts 5 px right of and below the center and is drawn before the ellipse,
            // so the fill can paint over its start.
            g.DrawString(_lable, font, _fill,
                new PointF((this.LocalPosition.X + aa),
                    (this.LocalPosition.Y + aa)));
            g.FillEllipse(_fill, _rect);
            g.DrawEllipse(_pen, _rect);
        }
    }
}
