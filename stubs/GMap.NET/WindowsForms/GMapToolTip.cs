// Stands in for GMap.NET: the text box that a marker shows (ToolTipText) when ToolTipMode says so.
using System.Drawing;

namespace GMap.NET.WindowsForms.ToolTips
{
    public class GMapToolTip
    {
        public GMapToolTip(GMapMarker marker)
        {
            Marker = marker;
            Font = new Font(FontFamily.GenericSansSerif, 9f);
            Foreground = Brushes.Navy;
            Fill = new SolidBrush(Color.FromArgb(222, Color.AliceBlue));
            Stroke = new Pen(Color.FromArgb(140, Color.MidnightBlue));
            Offset = new Point(14, -44);
        }

        public GMapMarker Marker { get; private set; }
        public Font Font { get; set; }
        public Brush Foreground { get; set; }
        public Brush Fill { get; set; }
        public Pen Stroke { get; set; }
        public Point Offset { get; set; }

        public virtual void OnRender(Graphics g)
        {
            string text = Marker.ToolTipText;
            if (string.IsNullOrEmpty(text))
                return;
            SizeF size = g.MeasureString(text, Font);
            Rectangle rect = new Rectangle(Marker.LocalPosition.X - Marker.Offset.X + Offset.X,
                Marker.LocalPosition.Y - Marker.Offset.Y + Offset.Y, (int)size.Width + 10, (int)size.Height + 6);
            // GMap.NET's own tooltip also draws a line from the marker to the box; this stub draws
            // only the filled box and the text.
            g.FillRectangle(Fill, rect);
            g.DrawRectangle(Stroke, rect);
            g.DrawString(text, Font, Foreground, rect.X + 5, rect.Y + 3);
        }
    }
}
