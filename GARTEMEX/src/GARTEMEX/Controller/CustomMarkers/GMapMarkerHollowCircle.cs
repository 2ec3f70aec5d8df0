/*
 * Draws a hollow-circle marker centred on a point: a 4-pixel dot filled with the pen's brush, and
 * a ring whose diameter equals the pen width.
 */
using GMap.Controller.CustomMarkers;
using GMap.NET.WindowsForms.ToolTips;
using System.Drawing;

namespace GARTEMEX.Controller.CustomMarkers
{
    /*-------------------------------------------------------------------
     * （空心圆marker）
     *------------------------------------------------------------------*/
    public class GMapMarkerHollowCircle : GMapMarkerBase
    {
        Pen pen;

        /// <summary>
        /// The base receives an empty point and no polygon; the real centre is assigned to Position
        /// afterwards.
        /// </summary>
        public GMapMarkerHollowCircle(GMap.NET.PointLatLng centerPoint, Pen pen) : base(new GMap.NET.PointLatLng(), null)
        {
            this.pen = pen;
            Position = centerPoint;
        }
        public override void OnRender(Graphics g)
        {
            g.FillEllipse(pen.Brush, LocalPosition.X - 2, LocalPosition.Y - 2, 4, 4);
            g.DrawEllipse(pen, LocalPosition.X - pen.Width / 2, LocalPosition.Y - pen.Width / 2, pen.Width, pen.Width);
        }
    }
}
