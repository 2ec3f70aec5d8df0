/*
 * Draws an image marker at the image's own size, centred on its position and shifted by fixed
 * horizontal and vertical offsets. The offsets are folded into the marker Offset on the first
 * render only.
 */
using GMap.Controller.CustomMarkers;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.ToolTips;
using System.Drawing;

namespace GARTEMEX.Controller.CustomMarkers
{
    /*-------------------------------------------------------------------
     * （图片marker）
     * 旋转类型的图片
     * 
     * 这个负责在地面站界面上显示无人机图标
     * 
     * 
     *------------------------------------------------------------------*/
    class GMapMarkerImageEx : GMapMarkerBase
    {
        private Image _image;

        private bool hasRender = false;

        private int _offsetVertical = 0;

        private int _offsetHorizontal = 0;

        /// <summary>
        /// 绘图
        /// </summary>
        /// <param name="g">画图板</param>
        public override void OnRender(Graphics g)
        {
            // The centring and offset are stored as the marker Offset on the first render, so the
            // map reapplies them whenever it rewrites LocalPosition.
            if (!hasRender)
            {
                //左边的flightMap中会先执绘制再旋转，这种情况下，就需要先平移再绘制再旋转
                Offset = new Point(-Size.Width / 2 + _offsetHorizontal, -Size.Height / 2 - _offsetVertical);
                // Later renders keep this stored Offset, so the centring uses the Size known at
                // the first render.
                hasRender = true;
            }
            //右边的HeightMap有先执行的旋转，在旋转的过程中进行了平移和绘制
            g.DrawImage(_image, LocalPosition.X, LocalPosition.Y, Size.Width, Size.Height);
        }

        /// <summary>
        /// A positive offsetHorizontal moves the image right and a positive offsetVertical moves it
        /// up. For example, a 40 by 30 image with offsets 5 and 3 gets Offset (−15, −18). With a
        /// null image, Size is left unset.
        /// </summary>
        public GMapMarkerImageEx(PointLatLng point, Image image, int offsetHorizontal = 0, int offsetVertical = 0) : base(point, null)
        {
            Position = point;

            _image = image;

            if (_image != null)
            {
                Size = new System.Drawing.Size(_image.Width, _image.Height);
            }
            _offsetVertical = offsetVertical;
            _offsetHorizontal = offsetHorizontal;
        }

        public override void OnMarkerEnter(GMapMarker item)
        {
            base.OnMarkerEnter(item);
        }

        public override void OnMarkerLeave(GMapMarker item)
        {
            base.OnMarkerLeave(item);
        }


    }
}
