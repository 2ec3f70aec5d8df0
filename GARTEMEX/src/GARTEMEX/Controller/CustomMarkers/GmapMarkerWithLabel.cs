/*
 * Draws the Caption text at the marker's screen position in a fixed 14-point font. Its color is
 * parsed from the HTML-style Color string on every render. The class supports .NET serialization:
 * GetObjectData defers to the base marker, and the serialization constructor rebuilds the font,
 * since GetObjectData here adds nothing for it.
 */
using System.Drawing;
using System.Runtime.Serialization;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.Controller.CustomPolygons;
using GARTEMEX.Controller;
using GARTEMEX.Controller.Model;
using GARTEMEX.Controller.Model.adsb;
namespace GARTEMEX.Controller.CustomMarkers
{
    public class GmapMarkerWithLabel : GMapMarker, ISerializable
    {
        Font font;
        public string Caption;
        public string Color;
        public GmapMarkerWithLabel(PointLatLng p, string caption, string color)
            : base(p)
        {
            font = new Font("宋体", 14);
            Caption = caption;
            Color = color;
        }

        public override void OnRender(Graphics g)
        {
            // ColorTranslator.FromHtml accepts forms such as "#FF0000" or a known color name, and
            // a string it cannot parse throws. A new brush is created on every call.
            g.DrawString(Caption, font, new SolidBrush(ColorTranslator.FromHtml(Color)), new PointF (this.LocalPosition.X, this.LocalPosition.Y));
        }
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        /// <summary>
        /// Caption and Color are not read from info here.
        /// </summary>
        protected GmapMarkerWithLabel(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            font = new Font("宋体", 14);
        }
    }
}
