/*
 * Displays a route waypoint as an image centred on its position. It can be labelled with its
 * number and framed by a rectangle or ellipse when Pen or OutPen is set. While the left button is
 * held and moving is allowed, a drag moves the marker and writes the new point into the linked
 * route at Index. The parent map then recomputes the route's pixel positions. UpdateImage swaps
 * the picture and refreshes the map, and Dispose releases both outline pens.
 */
using GMap.Controller.CustomMarkers;
using GMap.Controller.CustomPolygons;
using GMap.Controller.Model;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.ToolTips;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace GARTEMEX.Controller.CustomMarkers
{
    /*-------------------------------------------------------------------
     * （图片marker）
     * 鼠标左键移动marker
     * 
     * 这个负责显示编队航线上面的小图片marker
     * 
     * 
     *------------------------------------------------------------------*/
    public class GMapMarkerImage : GMapMarkerBase
    {

        #region 变量定义
        private GMapPolygonRoundWayAirServiceModel serviceModel;//保存机源信息

        private List<PointLatLng> listRoute;

        private GMapRoute _route;

        private Font font;

        private Image image;
        private int _indexcount;//航线图标个数
        private bool _ifdrawlable;
        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                if (image != null)
                {
                    // Size follows the new image, but the Offset set in the constructor is left as
                    // it was.
                    Size = new System.Drawing.Size(image.Width, image.Height);
                }
            }
        }

        public Pen Pen { get; set; }
        public int Index { get; set; }
        public string Mark { get; set; }
        public Pen OutPen { get; set; }
        private float mAngle;
        public GMapPolygonRoundWayAirServiceModel ServiceModel
        {
            get { return serviceModel; }
            set { serviceModel = value; }
        }

        private bool _canMove = true;
        #endregion

        public void Refresh(PointLatLng point)
        {
            Position = point;
        }

#pragma warning disable CS1591 // 缺少对公共可见类型或成员“GMapMarkerImage.GMapMarkerImage(PointLatLng, Image, GMapPolygonBase, int, int, bool, GMapRoute, GMapControl, bool)”的 XML 注释

        /// <summary>
        /// image must be non-null, because its width and height are read first; the Offset then
        /// centres the image on the position.
        /// </summary>
        public GMapMarkerImage(PointLatLng p, Image image, GMapPolygonBase polygon, int index, int indexcount, bool drawlable, GMapRoute route, GMapControl gmap, bool canMove = true)
#pragma warning restore CS1591 // 缺少对公共可见类型或成员“GMapMarkerImage.GMapMarkerImage(PointLatLng, Image, GMapPolygonBase, int, int, bool, GMapRoute, GMapControl, bool)”的 XML 注释
#pragma warning disable CS0618 // 类型或成员已过时
            : base(p, polygon)
        {
            ServiceModel = null;
            listRoute = null;
            _route = null;
            Size = new System.Drawing.Size(image.Width, image.Height);
            Offset = new System.Drawing.Point(-Size.Width / 2, -Size.Height / 2);
            this.image = image;
            Pen = null;
            OutPen = null;
            Index = index;
            // Indexes above 98 give labels of 100 or more, which get the smaller 8-point font; the
            // count is stored the same way in both branches.
            if (Index > 98)
            {
                _indexcount = indexcount;
                font = new Font("新宋体", 8);
            }
            else
            {
                _indexcount = indexcount;
                font = new Font("新宋体", 10);
            }

            _ifdrawlable = drawlable;
            _route = route;
            ParentGMap = gmap;
            _canMove = canMove;
        }
#pragma warning restore CS0618 // 类型或成员已过时

#pragma warning disable CS1566 // 要引用的错误代码无效
        /// <summary>
        /// 渲染航线点
        /// </summary>
        /// <param name="g">画图板</param>
        public override void OnRender(Graphics g)
        {
            if (image == null) return;
            Rectangle rect = new Rectangle(LocalPosition.X, LocalPosition.Y, Size.Width, Size.Height);
            g.DrawImage(this.image, rect);
            //使用给定字体、颜色和位置，在指定矩形画笔中写入指定的文本
            int indent = 0;
            int indentt = 0;
            if (_ifdrawlable)
            {
                // The label is Index + 1. It becomes E when it equals FrmMain's listWaypointNum,
                // and otherwise 1 becomes S. Because E is checked first, a one-point route shows E
                // rather than S.
                string num = (Index + 1) + "";
                if (int.Parse(num).Equals(FrmMain.getInstance().listWaypointNum))
                {
                    num = "E";
                }
                if (num.Equals("1"))
                    num = "S";
                // The text offset depends on label length: two characters use (4, 7), three use
                // (2, 8), and a single character, including S and E, uses (7, 7). Index 41 gives
                // "42", drawn 4 pixels right of and 7 below LocalPosition.
                if (num.Length == 2)//处理三位数的航点标记
                {
                    indent = 4;
                    indentt = 7;
                }
                else if (num.Length == 3)
                {
                    indent = 2;
                    indentt = 8;
                }
                else
                {
                    indent = 7;
                    indentt = 7;
                }
                g.DrawString(num, font, new SolidBrush(ColorTranslator.FromHtml("#FFFFFF")), new PointF(LocalPosition.X + indent, LocalPosition.Y + indentt));

            }
            // Outlines are drawn over the image and label, each only when its pen has been set.
            if (Pen != null)
            {
                g.DrawRectangle(Pen, rect);
            }
            if (OutPen != null)
            {
                g.DrawEllipse(OutPen, rect);
            }
        }
#pragma warning restore CS1566 // 要引用的错误代码无效

        /// <summary>
        /// 使用pos参数设置点的图片位置
        /// </summary>
        /// <param name="pos"></param>要设置为的地理坐标
        public void setPos(PointLatLng pos)
        {
            Position = pos;
        }

        /// <summary>
        /// 使用angle参数设置图标的旋转角度
        /// </summary>
        /// <param name="angle"></param>要设置为的角度值
        public void setAngle(float angle)
        {
            mAngle = angle;
        }

        /// <summary>
        /// 重写Dispose方法
        /// </summary>
        public override void Dispose()
        {

            // Pens are disposed and cleared before the base dispose, so a second call skips them.
            if (Pen != null)
            {
                Pen.Dispose();
                Pen = null;
            }

            if (OutPen != null)
            {
                OutPen.Dispose();
                OutPen = null;
            }
            base.Dispose();
        }

        /// <summary>
        /// 更新点的图片
        /// </summary>
        /// <param name="image"></param>新的图片
        public void UpdateImage(Image image)
        {
            // The map is refreshed only when a different image object is given. Size is not
            // updated, so the new image is drawn at the old size. ParentGMap must be set.
            if (this.image != image)
            {
                this.image = image;
                ParentGMap.Refresh();
            }
        }

        /// <summary>
        /// 重写MouseMove方法
        /// </summary>
        /// <param name="isMouseDown"></param>表示鼠标左键是否处于按下状态
        /// <param name="mousecurrent"></param>表示当前鼠标所在的位置经纬度
        /// <param name="latdif"></param>表示鼠标移动过程中前后两个经纬度的纬度相差多少
        /// <param name="lngdif"></param>表示鼠标移动过程中前后两个经纬度的经度相差多少
        public override void MouseMove(bool isMouseDown, PointLatLng mousecurrent, double latdif, double lngdif)
        {
            // A drag needs both the button held and canMove from the constructor.
            if (isMouseDown && _canMove )
            {
                Position = mousecurrent;
                if (ParentGMap != null && _route != null && _route.Points.Count > 0)
                {
                    // The route point is replaced only when Index falls within the route;
                    // otherwise only the marker moves.
                    if (Index < _route.Points.Count)
                    {
                        _route.Points[Index] = mousecurrent;
                        // Recomputes the route's pixel points so the drawn line follows the
                        // dragged marker.
                        ParentGMap.UpdateRouteLocalPosition(_route);
                    }

                }
            }
        }
    }
}
