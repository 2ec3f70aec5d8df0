/*
 * Draws a point as two concentric circles centred on LocalPosition, each as wide as its pen's
 * width, outer pen first so the inner circle paints over it. It derives from GMapMarker directly,
 * so it has none of the custom hover or drag hooks.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System.Drawing;
using System.Windows.Forms;

namespace GMap.Controller.CustomMarkers
{
    public class GMapMarkerCoordinatePoint : GMapMarker
    {
        private Pen outerPen = null;
        private Pen insidePen = null;

        public GMapMarkerCoordinatePoint(PointLatLng point, Pen outerPen, Pen insidePen) : base(new PointLatLng()) 
        {
            this.insidePen = insidePen;
            this.outerPen = outerPen;

            Position = point;
        }
        public override void OnRender(Graphics g)
        {      
            g.DrawEllipse(outerPen, LocalPosition.X - outerPen.Width / 2, LocalPosition.Y - outerPen.Width / 2, outerPen.Width, outerPen.Width);  
            g.DrawEllipse(insidePen, LocalPosition.X - insidePen.Width / 2, LocalPosition.Y - insidePen.Width / 2, insidePen.Width, insidePen.Width);  
        }
    }
}
