// Stands in for GMap.NET: a closed polygon of geographic points, painted from LocalPoints (control
// pixels that the map control keeps up to date) with Stroke and Fill.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GMap.NET.WindowsForms
{
    public class GMapPolygon : IDisposable
    {
        private bool isVisible = true;
        private GraphicsPath path;

        public GMapPolygon(List<PointLatLng> points, string name)
        {
            Points = new List<PointLatLng>(points ?? new List<PointLatLng>());
            LocalPoints = new List<GPoint>();
            Name = name;
            IsHitTestVisible = false;
            Stroke = new Pen(Color.FromArgb(155, Color.MidnightBlue), 5);
            Stroke.LineJoin = LineJoin.Round;
            Fill = new SolidBrush(Color.FromArgb(155, Color.AliceBlue));
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public GMapOverlay Overlay { get; internal set; }
        public List<PointLatLng> Points { get; private set; }
        public List<GPoint> LocalPoints { get; private set; }
        public Pen Stroke { get; set; }
        public Brush Fill { get; set; }
        public bool IsHitTestVisible { get; set; }
        public bool IsMouseOver { get; internal set; }

        public bool IsVisible
        {
            get { return isVisible; }
            set
            {
                // In GMap.NET, a polygon does nothing when set to the value it already has, and
                // recomputes its local points when it is shown again. This stub only stores the
                // value and asks the control to redraw.
                isVisible = value;
                if (Overlay != null && Overlay.Control != null)
                    Overlay.Control.Redraw();
            }
        }

        /// <summary>Whether a geographic point lies inside the polygon (even-odd rule).</summary>
        public bool IsInside(PointLatLng p)
        {
            bool inside = false;
            for (int i = 0, j = Points.Count - 1; i < Points.Count; j = i++)
            {
                PointLatLng a = Points[i], b = Points[j];
                if ((a.Lat > p.Lat) != (b.Lat > p.Lat)
                    && p.Lng < (b.Lng - a.Lng) * (p.Lat - a.Lat) / (b.Lat - a.Lat) + a.Lng)
                    inside = !inside;
            }
            return inside;
        }

        internal bool IsInsideLocal(int x, int y)
        {
            return path != null && path.IsVisible(x, y);
        }

        internal void UpdateGraphicsPath()
        {
            GraphicsPath p = new GraphicsPath();
            if (LocalPoints.Count > 1)
            {
                Point[] pts = new Point[LocalPoints.Count];
                for (int i = 0; i < pts.Length; i++)
                    pts[i] = new Point((int)LocalPoints[i].X, (int)LocalPoints[i].Y);
                if (pts.Length > 2)
                    p.AddPolygon(pts);
                else
                    p.AddLines(pts); // GDI+ takes no polygon of two points
            }
            if (path != null)
                path.Dispose();
            path = p;
        }

        public virtual void OnRender(Graphics g)
        {
            if (path == null || LocalPoints.Count < 2)
                return;
            if (Fill != null)
                g.FillPath(Fill, path);
            if (Stroke != null)
                g.DrawPath(Stroke, path);
        }

        public virtual void Dispose()
        {
            if (path != null)
            {
                path.Dispose();
                path = null;
            }
        }
    }
}
