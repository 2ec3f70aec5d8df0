/*
 * Draws a straight line between two geographic points, first with the shadow pen and then with the
 * line pen over it. The start point is the marker's own Position. The end point is held by a
 * second marker, a GMapMarkerLandPosEnd, which the constructor adds to the given overlay so the
 * map tracks its LocalPosition. OnRender reads both pixel positions to draw the line.
 */
using GARTEMEX.Controller.CustomMarkers;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GMap.Controller.CustomMarkers
{
    public class GMakerLineWithShadow : GMapMarkerBase
    {
        private GMapOverlay overlay;
        private Pen penLine, penShadow;
        private PointLatLng pointStart;

        public PointLatLng PointStart
        {
            get { return pointStart; }
            set { pointStart = value; Position = pointStart; }
        }

        private PointLatLng pointEnd;

        public PointLatLng PointEnd
        {
            get { return pointEnd; }
            set { pointEnd = value; Position = pointStart; }
        }

        private GMapMarkerLandPosEnd posEnd;

        public GMakerLineWithShadow(PointLatLng pointStart, PointLatLng pointEnd, Pen penLine, Pen penShadow, GMapOverlay overlay)
            : base(pointStart, null)
        {
            this.penLine = penLine;
            this.penShadow = penShadow;
            this.overlay = overlay;
            this.pointStart = pointStart;
            this.pointEnd = pointEnd;
            Position = pointStart;
            // The end marker goes into the overlay so the map computes its LocalPosition, which
            // OnRender uses as the line's far end.
            posEnd = new GMapMarkerLandPosEnd(pointEnd, false);

            overlay.Markers.Add(posEnd);
        }

        public override void OnRender(Graphics g)
        {
            // Pushes the current pointEnd to the end marker before its pixel position is read.
            posEnd.Position = pointEnd;
            // Shadow first, so the main line is painted on top of it.
            g.DrawLine(penShadow, LocalPosition.X, LocalPosition.Y, posEnd.LocalPosition.X, posEnd.LocalPosition.Y);
            g.DrawLine(penLine, LocalPosition.X, LocalPosition.Y, posEnd.LocalPosition.X, posEnd.LocalPosition.Y);
        }
    }
}
