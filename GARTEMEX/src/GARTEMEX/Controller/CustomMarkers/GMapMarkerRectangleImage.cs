/*
 * Draws a fixed-size image as a handle at a selection point and reports each move through the
 * MouseMoved delegate. It stores the last top-left pixel it computed in locationPoint. Whenever
 * LocalPosition differs from that value, it shifts LocalPosition up and left by half the size so
 * the image is centred, then records the result, so the next paint does not shift it again.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System.Drawing;
using GMap.Controller.CustomMarkers;

namespace GARTEMEX.Controller.CustomMarkers
{
    //选区左上，左下，右上，右下 四个坐标点更新事件
    public class GMapMarkerRectangleImage : GMapMarkerBase
    {
        public delegate void OnMouseMove(GMapMarkerRectangleImage pointImage);
        /// <summary>
        /// Called with this marker after every move; null means no listener.
        /// </summary>
        public OnMouseMove MouseMoved;
        private Point locationPoint;
        private bool hasLocationPoint;
        private Image image = null;

        public GMapMarkerRectangleImage(PointLatLng point, Image image, System.Drawing.Size size, int index = 0)
            : base(new PointLatLng(), null)
        {
            Position = point;
            this.image = image;
            this.Size = size;
            locationPoint = new Point();
            hasLocationPoint = false;
        }
        //绘制图形
        public override void OnRender(Graphics g)
        {
            // The first render after any projection change re-centres the marker before drawing.
            if (locationPoint!=LocalPosition)
            {
                changeLocalPosition();
                g.DrawImage(image, LocalPosition.X, LocalPosition.Y, Size.Width, Size.Height);
                return;
            }

            g.DrawImage(image, LocalPosition.X, LocalPosition.Y, Size.Width, Size.Height);
        }
        //图形移动事件
        public override void OnMove(object sender, PointLatLng point)
        {
            Position = point;
            changeLocalPosition();
            if (MouseMoved!=null)
            {
                MouseMoved(this);
            }
        }
        //鼠标移动事件
        public override void MouseMove(bool isMouseDown, PointLatLng mousecurrent, double latdif, double lngdif)
        {
            // Moves and notifies only while the button is down and the coordinate has changed, so
            // repeated events at one spot do nothing.
            if (isMouseDown && Position != mousecurrent)
            {
                Position = mousecurrent;
                changeLocalPosition();
                if (MouseMoved != null)
                {
                    MouseMoved(this);
                }
            }
        }

        private void changeLocalPosition()
        {
            // Size 24×24 at pixel (200,100) becomes (188,88), and that value is stored as the new
            // reference.
            LocalPosition = new Point(LocalPosition.X - Size.Width / 2, LocalPosition.Y - Size.Height / 2);
            if (!hasLocationPoint)
            {
                hasLocationPoint = true;

            }
            locationPoint = LocalPosition;
        }



    }
}
