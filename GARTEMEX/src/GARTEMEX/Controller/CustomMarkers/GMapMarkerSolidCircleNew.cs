/*
 * Draws a selection vertex as a white dot with a 2-pixel red outline, its diameter taken from the
 * given pen's width. Like GMapMarkerRectangleImage, it keeps the last top-left pixel it computed
 * and re-centres only when LocalPosition changes. Moves come in through OnMove, which updates the
 * position and notifies MouseMoved; MouseMove is empty, so that path changes nothing.
 */
using System;
using System.Drawing;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.Controller.CustomMarkers;

namespace GARTEMEX.Controller.CustomMarkers
{
    //选区顶点显示
    public class GMapMarkerSolidCircleNew : GMapMarkerBase
    {
        #region 委托及事件声明
        public delegate void OnMouseMove(GMapMarkerSolidCircleNew solidCircleNew);
        /// <summary>
        /// Called with this marker after each OnMove; null means no listener.
        /// </summary>
        public OnMouseMove MouseMoved;
        #endregion
        private Pen pen;
        private Point locationPoint;
        private SizeF size;

        public GMapMarkerSolidCircleNew(PointLatLng centerPoint, Pen pen):base(new PointLatLng(),null)
        {
            locationPoint = new Point();
            // The pen width is truncated for Size, so width 10.5 gives 10×10.
            Size = new Size((int)pen.Width, (int)pen.Width);
            this.pen = pen;
            Position = centerPoint;
        }

        //绘制图形
        public override void OnRender(Graphics g)
        {
            // As in GMapMarkerRectangleImage, a moved projection first re-centres the dot before
            // drawing.
            if (!locationPoint.Equals(LocalPosition))
            {
                changeLocalPosition();
            }
            // Drawing uses pen.Width as a float, so it may be slightly wider than the truncated
            // Size.
            g.FillEllipse(Brushes.White, LocalPosition.X, LocalPosition.Y, pen.Width, pen.Width);
            g.DrawEllipse(new Pen(Color.Red, 2), LocalPosition.X, LocalPosition.Y, pen.Width, pen.Width);
        }
        //点位位置更新
        private void changeLocalPosition()
        {
            // Half the width is used for both axes because Size is square; width 10 at pixel
            // (100,50) gives (95,45).
            LocalPosition = new Point(LocalPosition.X - Size.Width / 2, LocalPosition.Y - Size.Width / 2);
            locationPoint = LocalPosition;
        }

        //图形移动事件
        public override void OnMove(object sender, PointLatLng point)
        {
            Position = point;
            // Re-centres at once, so a drag shows correctly before the next paint.
            changeLocalPosition();
            if (MouseMoved!=null)
            {
                MouseMoved(this);
            }
        }

        //标志点移动事件
        public override void MouseMove(bool isMouseDown, PointLatLng mousecurrent, double latdif, double lngdif)
        {
        }


    }
}
