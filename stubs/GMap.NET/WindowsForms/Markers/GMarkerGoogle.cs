// Stands in for GMap.NET: a pin marker in one of the named colours, or a given picture, drawn so that
// the point of the pin (the middle of a dot or picture) sits on the position.
using System.Drawing;
using System.Drawing.Drawing2D;

namespace GMap.NET.WindowsForms.Markers
{
    /// <summary>
    /// GMap.NET's GMarkerGoogleType has many more values, such as plain, dot and pushpin kinds in
    /// other colours; this stub keeps only these eight.
    /// </summary>
    public enum GMarkerGoogleType
    {
        none,
        arrow,
        blue_small,
        green_small,
        orange_small,
        red_small,
        yellow,
        yellow_dot,
    }

    public class GMarkerGoogle : GMapMarker
    {
        private readonly Bitmap bitmap;
        private readonly GMarkerGoogleType type;

        public GMarkerGoogle(PointLatLng p, GMarkerGoogleType type)
            : base(p)
        {
            this.type = type;
            bool small = type.ToString().EndsWith("_small") || type == GMarkerGoogleType.yellow_dot;
            Size = small ? new Size(12, 20) : new Size(20, 34);
            Offset = type == GMarkerGoogleType.yellow_dot ? new Point(-Size.Width / 2, -Size.Width / 2) : new Point(-Size.Width / 2, -Size.Height);
        }

        public GMarkerGoogle(PointLatLng p, Bitmap bitmap)
            : base(p)
        {
            this.bitmap = bitmap;
            Size = bitmap.Size;
            Offset = new Point(-Size.Width / 2, -Size.Height / 2);
        }

        /// <summary>
        /// GMap.NET draws a bundled pin image for each type. This stub paints the named types as
        /// shapes instead: a dot, an arrow, or a circle with a tail and a centre dot.
        /// </summary>
        public override void OnRender(Graphics g)
        {
            if (bitmap != null)
            {
                g.DrawImage(bitmap, LocalPosition.X, LocalPosition.Y, Size.Width, Size.Height);
                return;
            }
            Color c = PinColor(type);
            SmoothingMode old = g.SmoothingMode;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int w = Size.Width, x = LocalPosition.X, y = LocalPosition.Y;
            using (Brush fill = new SolidBrush(c))
            using (Pen pen = new Pen(Color.FromArgb(90, 0, 0, 0)))
            {
                if (type == GMarkerGoogleType.yellow_dot)
                {
                    g.FillEllipse(fill, x, y, w, w);
                    g.DrawEllipse(pen, x, y, w, w);
                }
                else if (type == GMarkerGoogleType.arrow)
                {
                    Point[] arrow = { new Point(x + w / 2, y + Size.Height), new Point(x, y + Size.Height / 3), new Point(x + w / 3, y + Size.Height / 3),
                        new Point(x + w / 3, y), new Point(x + w * 2 / 3, y), new Point(x + w * 2 / 3, y + Size.Height / 3), new Point(x + w, y + Size.Height / 3) };
                    g.FillPolygon(fill, arrow);
                    g.DrawPolygon(pen, arrow);
                }
                else
                {
                    Point[] tail = { new Point(x + w / 5, y + w * 3 / 4), new Point(x + w / 2, y + Size.Height), new Point(x + w * 4 / 5, y + w * 3 / 4) };
                    g.FillPolygon(fill, tail);
                    g.FillEllipse(fill, x, y, w, w);
                    g.DrawEllipse(pen, x, y, w, w);
                    g.FillEllipse(Brushes.Black, x + w * 3 / 8, y + w * 3 / 8, w / 4, w / 4);
                }
            }
            g.SmoothingMode = old;
        }

        private static Color PinColor(GMarkerGoogleType t)
        {
            switch (t)
            {
                case GMarkerGoogleType.blue_small: return Color.RoyalBlue;
                case GMarkerGoogleType.green_small: return Color.LimeGreen;
                case GMarkerGoogleType.orange_small: return Color.Orange;
                case GMarkerGoogleType.red_small: return Color.Red;
                case GMarkerGoogleType.arrow: return Color.DeepSkyBlue;
                default: return Color.Gold;
            }
        }

        public override void Dispose()
        {
            base.Dispose();
        }
    }
}
