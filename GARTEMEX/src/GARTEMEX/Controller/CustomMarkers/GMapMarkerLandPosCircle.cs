/*
 * Draws a dashed red ellipse whose bounding box starts at this marker's screen position and takes
 * its width and height from two corner markers. Refresh moves only this anchor point. The corners
 * are read again on each paint, so moving them resizes the ellipse.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using GMap.Controller.CustomMarkers;
using GMap.Utilities;

namespace GARTEMEX.Controller.CustomMarkers
{
    /// <summary>
    /// 外层圆区域
    /// </summary>
    public class GMapMarkerLandPosCircle : GMapMarkerBase
    {
        private Pen _ellipsePen;
        private GMapMarkerLandPosEnd _leftDownPos = null;
        private GMapMarkerLandPosEnd _rightUpPos = null;

        /// <summary>
        /// pos should be the coordinate that projects to the top-left pixel of the box.
        /// </summary>
        public GMapMarkerLandPosCircle(PointLatLng pos,GMapMarkerLandPosEnd leftDownPos,GMapMarkerLandPosEnd rightUpPos) : base(new PointLatLng(), null)
        {
            Position = pos;
            _leftDownPos = leftDownPos;
            _rightUpPos = rightUpPos;
            _ellipsePen = new Pen(Color.FromArgb(191, 37, 11), 2);
            _ellipsePen.DashStyle = DashStyle.Custom;
            _ellipsePen.DashPattern = new float[] { 10, 10 };
        }

        public void Refresh(PointLatLng pos)
        {
            Position = pos;
        }

        /// <summary>
        /// 绘图接口函数
        /// </summary>
        /// <param name="g"></param>
        public override void OnRender(Graphics g)
        {
            if (_leftDownPos !=null && _rightUpPos!=null)
            {
                // Own pixel (50,40), right-up marker at X 150 and left-down marker at Y 140 give a
                // 100 by 100 ellipse at (50,40). Nothing is drawn while either corner is null.
                g.DrawEllipse(_ellipsePen, LocalPosition.X, LocalPosition.Y, Math.Abs(LocalPosition.X - _rightUpPos.LocalPosition.X), Math.Abs(LocalPosition.Y - _leftDownPos.LocalPosition.Y));

            }
        }


    }
}
