/*
 * A 10 pixel square resize handle centred on its point. While the button is held, each mouse move
 * asks the parent polygon to change size, passing this handle's index and the latitude and
 * longitude deltas. The handle never moves its own Position while dragged.
 */
using GMap.NET;
using GMap.NET.WindowsForms;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GMap.Controller.CustomPolygons;

namespace GMap.Controller.CustomMarkers
{
    public class GMapMarkerRectSmall : GMapMarkerBase
    {
        /// <summary>
        /// 画笔
        /// </summary>
        public Pen _pen;

        /// <summary>
        /// 画刷
        /// </summary>
        public Brush _fill;

        private int _index;

        /// <summary>
        /// ParentPolygon is required by MouseMove, and index identifies this handle to the polygon.
        /// </summary>
        public GMapMarkerRectSmall(PointLatLng p, GMapPolygonBase polygon, Pen pen, Brush fill, int index) : base(p, polygon)
        {
            // 顶点的半径 这个必须是定值 否则水印标记响应范围就不准了
            Size = new Size(10, 10);
            this._pen = pen;
            this._fill = fill;
            this._index = index;
        }

        /// <summary>
        /// 刷新顶点位置 由模块外调用
        /// </summary>
        /// <param name="point"></param>
        public void Refresh(PointLatLng point)
        {
            Position = point;
        }

        public override void OnRender(Graphics g)
        {
            // Centred on LocalPosition: at (50,40) the square spans 45 to 55 by 35 to 45; the
            // outline is drawn after the fill so it stays visible.
            g.FillRectangle(_fill, new Rectangle(LocalPosition.X - Size.Width / 2,
                LocalPosition.Y - Size.Height / 2, Size.Width, Size.Height));
            g.DrawRectangle(_pen, new Rectangle(LocalPosition.X - Size.Width / 2,
                LocalPosition.Y - Size.Height / 2, Size.Width, Size.Height));
        }

        /// <summary>
        /// 父类方法 鼠标移动调用
        /// </summary>
        /// <param name="isMouseDown"></param>
        /// <param name="mousecurrent"></param>
        /// <param name="latdif"></param>
        /// <param name="lngdif"></param>
        public override void MouseMove(bool isMouseDown, PointLatLng mousecurrent, double latdif, double lngdif)
        {
            if (isMouseDown)
            {
                // ChangeSize takes a list of indices, so a one-element list carries this handle's
                // index.
                List<int> list = new List<int>();
                list.Add(_index);
                ParentPolygon.ChangeSize(list, latdif, lngdif);
            }
        }

        public override void OnMarkerEnter(GMapMarker item)
        {
        }

        public override void OnMarkerLeave(GMapMarker item)
        {
        }
    }
}
