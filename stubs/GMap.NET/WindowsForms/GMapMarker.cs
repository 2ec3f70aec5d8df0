// Stands in for GMap.NET: a marker at a geographic point. The map control sets LocalPosition (its
// pixel position in the control, plus Offset) as the map or the marker moves, and paints it through OnRender.
using System;
using System.Drawing;
using System.Runtime.Serialization;
using GMap.NET.WindowsForms.ToolTips;

namespace GMap.NET.WindowsForms
{
    public enum MarkerTooltipMode
    {
        OnMouseOver,
        Never,
        Always,
    }

    [Serializable]
    public class GMapMarker : ISerializable, IDisposable
    {
        private PointLatLng position;
        private Point offset;
        private Rectangle area;
        private bool isVisible = true;

        public GMapMarker(PointLatLng pos)
        {
            position = pos;
            IsHitTestVisible = true;
            ToolTipMode = MarkerTooltipMode.OnMouseOver;
        }

        protected GMapMarker(SerializationInfo info, StreamingContext context)
        {
            position = new PointLatLng(info.GetDouble("Lat"), info.GetDouble("Lng"));
            offset = new Point(info.GetInt32("OffsetX"), info.GetInt32("OffsetY"));
            area.Size = new Size(info.GetInt32("Width"), info.GetInt32("Height"));
            isVisible = info.GetBoolean("IsVisible");
            IsHitTestVisible = info.GetBoolean("IsHitTestVisible");
            ToolTipText = info.GetString("ToolTipText");
            ToolTipMode = (MarkerTooltipMode)info.GetInt32("ToolTipMode");
        }

        public GMapOverlay Overlay { get; internal set; }

        public object Tag { get; set; }

        public PointLatLng Position
        {
            get { return position; }
            set
            {
                if (position == value)
                    return;
                position = value;
                if (Overlay != null && Overlay.Control != null)
                {
                    Overlay.Control.UpdateMarkerLocalPosition(this);
                    Overlay.Control.Redraw();
                }
            }
        }

        /// <summary>Added to the marker's pixel position: e.g. (-Size.Width / 2, -Size.Height) puts the bottom middle on the point.</summary>
        public Point Offset
        {
            get { return offset; }
            set
            {
                offset = value;
                if (Overlay != null && Overlay.Control != null)
                    Overlay.Control.UpdateMarkerLocalPosition(this);
            }
        }

        public Point LocalPosition
        {
            get { return area.Location; }
            set
            {
                if (area.Location == value)
                    return;
                area.Location = value;
                if (Overlay != null && Overlay.Control != null)
                    Overlay.Control.Redraw();
            }
        }

        public Size Size
        {
            get { return area.Size; }
            set { area.Size = value; }
        }

        /// <summary>The marker's rectangle in control pixels.</summary>
        public Rectangle LocalArea { get { return area; } }

        public bool IsVisible
        {
            get { return isVisible; }
            set
            {
                isVisible = value;
                if (Overlay != null && Overlay.Control != null)
                {
                    if (value)
                        Overlay.Control.UpdateMarkerLocalPosition(this);
                    Overlay.Control.Redraw();
                }
            }
        }

        public bool IsHitTestVisible { get; set; }

        public bool IsMouseOver { get; internal set; }

        public GMapToolTip ToolTip { get; set; }

        /// <summary>
        /// Setting this only stores the text. In GMap.NET, setting non-empty text while ToolTip is
        /// null also creates a GMapRoundedToolTip for the marker. With this stub, ToolTip stays
        /// null until it is assigned.
        /// </summary>
        public string ToolTipText { get; set; }

        public MarkerTooltipMode ToolTipMode { get; set; }

        public virtual void OnRender(Graphics g)
        {
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Lat", position.Lat);
            info.AddValue("Lng", position.Lng);
            info.AddValue("OffsetX", offset.X);
            info.AddValue("OffsetY", offset.Y);
            info.AddValue("Width", area.Width);
            info.AddValue("Height", area.Height);
            info.AddValue("IsVisible", isVisible);
            info.AddValue("IsHitTestVisible", IsHitTestVisible);
            info.AddValue("ToolTipText", ToolTipText);
            info.AddValue("ToolTipMode", (int)ToolTipMode);
        }

        public virtual void Dispose()
        {
            ToolTip = null;
            Tag = null;
        }
    }
}
