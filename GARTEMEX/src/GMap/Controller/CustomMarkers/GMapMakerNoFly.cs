/*
 * Draws a translucent red disc for a no-fly area whose radius is given in metres. On each frame
 * the radius is turned into pixels with the map projection's ground resolution at the current zoom
 * and the marker's latitude, so the disc keeps its ground size while zooming. SetRadius only
 * stores the value, which takes effect at the next render.
 */
using GARTEMEX.Controller.CustomMarkers;
using GMap.Utilities;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GMap.Controller.CustomMarkers
{
    public class GmapMakerNoFly : GMapMarkerBase
    {
        private Pen _pen;

        private Brush _fill;

        private bool canMove;
        private int radius;
        private GMapOverlay overlay;

        GMapMarkerLandPosEnd posRigntUp = null;

        //禁飞点

        public GmapMakerNoFly(PointLatLng p, Pen pen, GMapOverlay overlay, Brush fill = null, int width = 500, bool canMove = true) : base(p, null)
        {
            this._pen = pen;
            this._fill = fill;
            this.canMove = canMove;
            this.radius = width;
            this.CursorEnter = Cursors.Arrow;
            this.overlay = overlay;
        }

        public void SetRadius(int radius)
        {
            this.radius = radius;
        }

        public override void OnRender(Graphics g)
        {
            PointLatLng point = new PointLatLng(Position.Lat, Position.Lng);


            if (posRigntUp == null)
            {
                posRigntUp = (new GMapMarkerLandPosEnd(point, false));
            }


            // Metres divided by metres per pixel gives pixels: 500 m at 2 m per pixel gives 250,
            // so Size becomes 500 x 500.
            int size = (int)(radius / Overlay.Control.MapProvider.Projection.GetGroundResolution((int)Overlay.Control.Zoom, Position.Lat));

            Size = new Size(size * 2, size * 2);
            System.Drawing.Color colorFill = Color.FromArgb(64, Color.Red);
            System.Drawing.Color colorStoke = Color.FromArgb((int)(255 * 0.6), Color.Yellow);
            SolidBrush brushFill = new SolidBrush(colorFill);
            // LocalPosition is the top-left corner and the disc is widened by 8 pixels on each
            // side, so a 500 pixel Size gives a 516 pixel disc; only the fill is drawn.
            g.FillEllipse(brushFill, LocalPosition.X - 8, LocalPosition.Y - 8, Size.Height + 16, Size.Height + 16);
        }
    }

}
