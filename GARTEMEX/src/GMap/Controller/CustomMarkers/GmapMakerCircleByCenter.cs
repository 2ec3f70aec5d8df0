/*
 * Draws a translucent red disc with a yellow outline, sized by a radius in metres, and lets the
 * user drag it by its centre. Position is the disc's top-left, not its centre. OnRender places a
 * helper marker at twice the radius from Position and uses the horizontal pixel gap as the
 * diameter. MouseMove sets Position back from the cursor so the cursor becomes the centre. Drags
 * that land too close to NoAccessPoint are ignored.
 */
using GARTEMEX.Controller.CustomMarkers;
using GMap.Utilities;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GMap.Controller.CustomMarkers
{
    using Math = System.Math;

    public class GmapMakerCircleByCenter : GMapMarkerBase
    {
        private Pen _pen;

        private Brush _fill;

        private bool canMove;
        private int radius;
        /// <summary>
        /// Set by the owner; drags whose cursor comes within radiusTestVal of this point, compared
        /// in degrees, are dropped.
        /// </summary>
        public PointLatLng NoAccessPoint;
        private GMapOverlay overlay;

        GMapMarkerLandPosEnd posRigntUp = null;

        public GmapMakerCircleByCenter(PointLatLng p, Pen pen, GMapOverlay overlay, Brush fill = null, int width = 500, bool canMove = true) : base(p, null)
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
            PointLatLng point = (PointLatLngAlt)new PointLatLng(Position.Lat, Position.Lng);
            // Math.Sqrt(2 * 2) is 2, so with a 500 m radius this is newpos(90, 1000) from
            // Position.
            point = (PointLatLng)((PointLatLngAlt)(point)).newpos(90, radius * Math.Sqrt(2 * 2));


            if (posRigntUp == null)
            {
                posRigntUp = (new GMapMarkerLandPosEnd(point, false));
            }
            else
            {
                posRigntUp.Position = point;
            }


            // Added on the first frame; afterwards its local position is recomputed at once so the
            // width below uses the current Position and zoom.
            if (overlay.Markers.Contains(posRigntUp))
            {
                overlay.Control.UpdateMarkerLocalPosition(posRigntUp);
            }
            //轨迹点
            else
            {
                overlay.Markers.Add(posRigntUp);
            }


            // Only the horizontal gap counts: Position at x 300 and the helper at x 420 give Size
            // 120 x 120.
            int width = Math.Abs(LocalPosition.X - posRigntUp.LocalPosition.X);
            Size = new Size(width, width);
            System.Drawing.Color colorFill = Color.FromArgb(64, Color.Red);
            System.Drawing.Color colorStoke = Color.FromArgb((int)(255 * 0.6), Color.Yellow);
            SolidBrush brushFill = new SolidBrush(colorFill);
            Pen pen = new Pen(colorStoke, 2);
            // The fill is 8 pixels wider than the outline on each side, so a 120 pixel circle gets
            // a 136 pixel fill.
            g.FillEllipse(brushFill, LocalPosition.X - 8, LocalPosition.Y - 8, Size.Height + 16, Size.Height + 16);
            g.DrawEllipse(pen, this.LocalPosition.X, this.LocalPosition.Y, this.Size.Height, this.Size.Height);
        }

        public delegate void DelegateMouseDown(MouseEventArgs e);

        public event DelegateMouseDown OnMouseDown;

        public override void MouseMove(bool isMouseDown, PointLatLng mousecurrent, double latdif, double lngdif)
        {
            if (isMouseDown && canMove)
            {

                // Latitude of newpos(0, radius) from (0,0), i.e. the radius in degrees, then
                // multiplied by √2.
                double radiusTestVal = new PointLatLngAlt(0, 0).newpos(0, radius).Lat;
                radiusTestVal = Math.Sqrt(radiusTestVal * radiusTestVal * 2);
                // Plain Euclidean distance in degrees between NoAccessPoint and the cursor, with
                // latitude and longitude treated alike.
                if (Math.Sqrt(Math.Pow(NoAccessPoint.Lat - mousecurrent.Lat, 2) + Math.Pow(NoAccessPoint.Lng - mousecurrent.Lng, 2)) < radiusTestVal)
                {

                    return;
                }

                // Offset is radius·√2, about 707.1 for 500, which puts the cursor at the centre of
                // the square whose corner is Position.
                Position = (PointLatLng)(new PointLatLngAlt(mousecurrent.Lat, mousecurrent.Lng))
                    .newpos(315, Math.Sqrt(radius * radius + radius * radius));
                // Passes the cursor point, the disc centre, not Position.
                OnMakerMove?.Invoke(mousecurrent);
            }
        }
        /// <summary>
        /// Takes MouseEventArgs, so it is a separate overload from the base MouseDown(object); it
        /// only raises OnMouseDown.
        /// </summary>
        public void MouseDown(MouseEventArgs e)
        {
            OnMouseDown?.Invoke(e);
        }

        public delegate void Move(PointLatLng point);

        public event Move OnMakerMove;
    }

}
