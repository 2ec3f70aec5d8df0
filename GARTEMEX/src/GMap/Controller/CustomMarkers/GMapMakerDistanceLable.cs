/*
 * Draws a text label in a white box with a black border beside a map point. The box sits to the
 * right of the point by marginLeft plus 5 pixels and is centred vertically on it. Its size is
 * measured from the text on every frame, so a different font or content needs no extra step.
 */
using GMap.Utilities;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GMap.Controller.CustomMarkers
{
    using Math = System.Math;

    public class GMapMakerDistanceLable : GMapMarkerBase
    {
        /// <summary>
        /// 内容
        /// </summary>
        private string content;

        /// <summary>
        /// 字体
        /// </summary>
        private Font font;

        /// <summary>
        /// 内间隔
        /// </summary>
        private int margin;

        private int marginLeft;

        /// <summary>
        /// The base gets an empty point and no polygon; the real point is assigned to Position
        /// right after.
        /// </summary>
        public GMapMakerDistanceLable(PointLatLng point, string content, Font font, int marginLeft) : base(new PointLatLng(), null)
        {
            Position = point;
            this.content = content;
            this.font = font;
            this.margin = 1;
            this.marginLeft = marginLeft;
        }

        public override void OnRender(Graphics g)
        {
            SizeF sizenum = g.MeasureString(content, font);
            // Rounds the measured size up so the box never cuts off text: 37.2 x 14.6 becomes 38 x
            // 15.
            Size size = new Size((int)Math.Ceiling(sizenum.Width), (int)Math.Ceiling(sizenum.Height));

            Rectangle rect1 = new Rectangle();
            rect1.X = LocalPosition.X + marginLeft + 5;
            rect1.Y = LocalPosition.Y - size.Height / 2;
            // With margin fixed at 1, a 38 x 15 text gives a 39 x 16 box whose top is 7 pixels
            // above the point.
            rect1.Width = size.Width + margin;
            rect1.Height = size.Height + margin;
            g.FillRectangle(Brushes.White, rect1);

            g.DrawRectangle(Pens.Black, rect1);

            // Text starts margin pixels in from the box's top-left corner.
            g.DrawString(content, font, Brushes.Black, rect1.X + margin,
              rect1.Y + margin);
        }
    }
}
