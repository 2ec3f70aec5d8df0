// Stands in for GMap.NET: an open line through geographic points, painted from LocalPoints with Stroke.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GMap.NET.WindowsForms
{
    public class GMapRoute : IDisposable
    {
        private bool isVisible = true;

        public GMapRoute(IEnumerable<PointLatLng> points, string name)
        {
            Points = new List<PointLatLng>(points ?? new List<PointLatLng>());
            LocalPoints = new List<GPoint>();
            Name = name;
            IsHitTestVisible = false;
            Stroke = new Pen(Color.FromArgb(144, Color.MidnightBlue), 5);
            Stroke.LineJoin = LineJoin.Round;
            Stroke.StartCap = LineCap.RoundAnchor;
            Stroke.EndCap = LineCap.Round;
        }

        public GMapRoute(string name)
            : this(null, name)
        {
        }

        public string Name { get; set; }
        public object Tag { get; set; }
        public GMapOverlay Overlay { get; internal set; }
        public List<PointLatLng> Points { get; private set; }
        public List<GPoint> LocalPoints { get; private set; }
        public Pen Stroke { get; set; }
        public bool IsHitTestVisible { get; set; }
        public bool IsMouseOver { get; internal set; }

        public bool IsVisible
        {
            get { return isVisible; }
            set
            {
                isVisible = value;
                if (Overlay != null && Overlay.Control != null)
                    Overlay.Control.Redraw();
            }
        }

        /// <summary>Removes every point.</summary>
        public void Clear()
        {
            Points.Clear();
            LocalPoints.Clear();
        }

        /// <summary>Whether a control pixel lies on the drawn line (within half the pen's width, at least 3 px).</summary>
        internal bool IsOnLineLocal(int x, int y)
        {
            double tol = Math.Max(3, (Stroke != null ? Stroke.Width : 1) / 2);
            for (int i = 1; i < LocalPoints.Count; i++)
            {
                double ax = LocalPoints[i - 1].X, ay = LocalPoints[i - 1].Y, bx = LocalPoints[i].X, by = LocalPoints[i].Y;
                double dx = bx - ax, dy = by - ay, len = dx * dx + dy * dy;
                double t = len == 0 ? 0 : Math.Max(0, Math.Min(1, ((x - ax) * dx + (y - ay) * dy) / len));
                double px = ax + t * dx - x, py = ay + t * dy - y;
                if (px * px + py * py <= tol * tol)
                    return true;
            }
            return false;
        }

        public virtual void OnRender(Graphics g)
        {
            if (LocalPoints.Count < 2 || Stroke == null)
                return;
            Point[] pts = new Point[LocalPoints.Count];
            for (int i = 0; i < pts.Length; i++)
                pts[i] = new Point((int)LocalPoints[i].X, (int)LocalPoints[i].Y);
            g.DrawLines(Stroke, pts);
        }

        /// <summary>
        /// The body is empty here. GMap.NET's GMapRoute.Dispose clears LocalPoints and Points and
        /// disposes its graphics path, so a route disposed in this stub keeps its points.
        /// </summary>
        public virtual void Dispose()
        {
        }
    }
}
