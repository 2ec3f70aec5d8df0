using System;
using System.Drawing;
using GMap.NET;
using GMap.NET.WindowsForms;

namespace GARTEMEX.Controller.Model
{
    /// <summary>
    /// The square frame drawn round a vertex pin of a polygon; it is the handle that the polygon
    /// model drags, and it turns red while the mouse is over it. wprad is its side in pixels.
    /// </summary>
    public class GMPMapMarkerRect : GMapMarker
    {
        public Pen Pen = new Pen(Brushes.White, 2);
        public GMapMarker InnerMarker;

        private Color _color = Color.White;
        private int _wprad;

        public GMPMapMarkerRect(PointLatLng p)
            : base(p)
        {
            wprad = 30;
        }

        /// <summary>The frame's colour when not highlighted.</summary>
        public Color Color
        {
            get { return _color; }
            set
            {
                _color = value;
                Pen.Color = value;
            }
        }

        public int wprad
        {
            get { return _wprad; }
            set
            {
                _wprad = value;
                Size = new Size(value, value);
                Offset = new Point(-value / 2, -value / 2);
            }
        }

        public void ResetColor()
        {
            Pen.Color = _color;
        }

        public override void OnRender(Graphics g)
        {
            g.DrawRectangle(Pen, LocalPosition.X, LocalPosition.Y, Size.Width, Size.Height);
        }
    }
}
