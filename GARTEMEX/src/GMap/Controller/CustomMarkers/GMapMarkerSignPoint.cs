using GARTEMEX.Properties;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GMap.Controller.CustomMarkers
{
    /// <summary>
    /// 水印 用来表示顶点索引的标记
    /// </summary>
    public class GMapMarkerSignPoint : GMapMarkerBase
    {
        private Image image; //图片
        private PointLatLng point;

        /// <summary>
        /// Set after the first render so the image offset is applied only once.
        /// </summary>
        private bool hasRender = false;//是否已经渲染一次，会有X Y偏移问题

        public GMapMarkerSignPoint(PointLatLng point) : base(new PointLatLng(), null)
        {
            Position = point;
            this.point = point;
            image = Resources.Sign;
            Size = new Size(image.Width, image.Height);
        }
        public override void OnRender(Graphics g)
        {
            if (!hasRender)
            {
                // Centres the image horizontally (plus 4 px) and puts its bottom 2 px below the
                // point. The map reapplies this Offset whenever it recomputes LocalPosition.
                Offset = new Point(-Size.Width / 2 + 4, -Size.Height + 2);
                hasRender = true;
            }

            g.DrawImage(image, LocalPosition.X, LocalPosition.Y, Size.Width, Size.Height);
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
