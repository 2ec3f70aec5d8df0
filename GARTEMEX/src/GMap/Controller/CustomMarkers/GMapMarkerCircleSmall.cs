/*
 * A 16 pixel round handle tied to a parent polygon. While the button is held it calls the
 * polygon's RotateRect with its position and the cursor. RefreshPosition moves it out to the
 * corner point from getCirclePoint. That point lies at a zoom-dependent ground distance from the
 * handle, along the parent rectangle's axes when the parent is a GMapRect. Rect holds the last
 * drawn screen bounds, which ContainsPoint uses for hit tests.
 */
using GARTEMEX.Controller.Model.adsb;
using GMap.Utilities;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GMap.Controller.CustomPolygons;

namespace GMap.Controller.CustomMarkers
{
    using Math = System.Math;

    public class GMapMarkerCircleSmall : GMapMarkerBase
    {
        /// <summary>
        /// 画笔
        /// </summary>
        public Pen _pen;

        /// <summary>
        /// 填充刷子
        /// </summary>
        public Brush _fill;

        /// <summary>
        ///  当前的顶点索引
        /// </summary>
        private int _index;

        /// <summary>
        /// Empty until OnRender runs, so ContainsPoint returns false before the first frame.
        /// </summary>
        private System.Drawing.Rectangle _rect;
        public System.Drawing.Rectangle Rect
        {
            get { return _rect; }
            set
            {
                _rect = value;
            }
        }

        /// <summary>
        /// 顶点的半径 这个必须是定值 否则水印标记响应范围就不准了
        /// </summary>
        public int Radius
        {
            // Size in the constructor is twice this, 16 x 16; RefreshPosition subtracts half of it
            // to centre the circle.
            get { return 8; }
        }

        private bool canMove;

        /// <summary>
        /// Set by RefreshPosition only; OnRender does not update it.
        /// </summary>
        Point circlePoint;///定义起始角标点

        public GMapMarkerCircleSmall(PointLatLng p, GMapPolygonBase polygon, Pen pen, Brush fill, int index, bool canMove = false) : base(p, polygon)
        {
            // 顶点的半径 这个必须是定值 否则水印标记响应范围就不准了
            Size = new Size(Radius * 2, Radius * 2);
            this._pen = pen;
            this._fill = fill;
            this._index = index;
            this.canMove = canMove;
        }

        /// <summary>
        /// 清出顶点 由模块外调用
        /// </summary>
        public void Clear()
        {
            Position = PointLatLng.Empty;
        }

        /// <summary>
        /// 刷新顶点位置 由模块外调用
        /// </summary>
        /// <param name="point"></param>
        public void Refresh(PointLatLng point)
        {
            Position = point;
        }


        /// <summary>
        /// New top-left pixel = current pixel + circlePoint - LocalPosition - half Size. With
        /// LocalPosition (100,100), circlePoint (120,80) and Size 16, the new top-left is (112,72)
        /// and the circle covers 112 to 128 by 72 to 88, centred on (120,80). The corner is
        /// measured from where the handle is now, so each call steps onward from the last result.
        /// </summary>
        public void RefreshPosition()
        {
            circlePoint = getCirclePoint();

            // Without a polygon and map, circlePoint is (0,0) and Position is left as it is.
            if (ParentPolygon != null && ParentPolygon.ParentGMap != null)
                Position = ParentPolygon.ParentGMap.FromLocalToLatLng((int)ParentPolygon.ParentGMap.FromLatLngToLocal(Position).X + circlePoint.X - LocalPosition.X - Size.Width / 2,
                    (int)ParentPolygon.ParentGMap.FromLatLngToLocal(Position).Y + circlePoint.Y - LocalPosition.Y - Size.Height / 2);
        }

        /// <summary>
        /// Uses the bounds from the last render in control pixels; a point on the right or bottom
        /// edge counts as outside.
        /// </summary>
        public bool ContainsPoint(int x, int y)
        {
            return Rect.Contains(x, y);
        }

        public override void OnRender(Graphics g)
        {
            Point p = getCirclePoint();

            // Rebuilt every frame so hit tests follow pans and zooms.
            Rect = new Rectangle(LocalPosition.X, LocalPosition.Y, Size.Width, Size.Height);

            g.FillEllipse(_fill, Rect);
            g.DrawEllipse(_pen, Rect);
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
            // The handle follows the cursor only when canMove is set, which defaults to false.
            if (isMouseDown && canMove)
            {
                Position = mousecurrent;
            }
            // RotateRect runs on every move with the button held, even when the handle itself does
            // not move; with canMove set both arguments are the cursor point. ParentPolygon must
            // be non-null here.
            if (isMouseDown)
            {
                ParentPolygon.RotateRect(Position, mousecurrent);
            }
        }

        public override void OnMarkerEnter(GMapMarker item)
        {
            base.OnMarkerEnter(item);
        }

        public override void OnMarkerLeave(GMapMarker item)
        {
        }


        public Point getCirclePoint()
        {
            // Nothing to convert through without the parent polygon and its map, so (0,0) is
            // returned.
            if (ParentPolygon == null || ParentPolygon.ParentGMap == null) return new Point(0, 0);

            int distance;
            // Ground offset in metres by whole zoom level: 18 and 19 give 10, 16 and 17 give 20,
            // 14 and 15 give 50, 12 and 13 give 100, and any other level gives 150.
            switch ((int)ParentPolygon.ParentGMap.Zoom)
            {
                case 19:
                case 18:
                    distance = 10;
                    break;
                case 17:
                case 16:
                    distance = 20;
                    break;
                case 15:
                case 14:
                    distance = 50;
                    break;
                case 13:
                case 12:
                    distance = 100;
                    break;
                default:
                    distance = 150;
                    break;
            }

            Point point;

            double sita = 0;
            // Only a GMapRect supplies an angle; for other polygons sita stays 0.
            if (ParentPolygon is GMapRect)
            {
                sita = ((GMapRect)ParentPolygon).radian;
            }

            PointLatLngAltHdg plaH = new PointLatLngAltHdg(ParentPolygon.ParentGMap.FromLocalToLatLng((int)LocalPosition.X, (int)LocalPosition.Y));
            double[] md = plaH.ToUTM();
            // Turns the UTM coordinates by sita so the corner offsets follow the rectangle's own
            // sides; each case applies the reverse turn before converting back.
            double[] nd = new double[] { md[0] * Math.Cos(sita) - md[1] * Math.Sin(sita), md[0] * Math.Sin(sita) + md[1] * Math.Cos(sita) };
            // Zone from the same point, so the shifted position is converted back in the handle's
            // own zone.
            int zone = ((PointLatLngAlt)ParentPolygon.ParentGMap.FromLocalToLatLng((int)LocalPosition.X, (int)LocalPosition.Y)).GetUTMZone();


            // Signs of the x and y offsets: index 3 minus and plus, 2 plus and plus, 1 plus and
            // minus, 0 minus and minus. At zoom 12 with sita 0, index 0 gives the spot 100 m west
            // and 100 m south of the handle. Other indexes return LocalPosition itself.
            switch (_index)
            {
                case 3://左上
                    PointLatLng p31 = new utmpos((nd[0] - distance) * Math.Cos(sita) + (nd[1] + distance) * Math.Sin(sita),
                                            (nd[1] + distance) * Math.Cos(sita) - (nd[0] - distance) * Math.Sin(sita),
                                            zone).ToLLA();

                    // Converted to control pixels at the current zoom, which RefreshPosition then
                    // uses.
                    point = new Point((int)ParentPolygon.ParentGMap.FromLatLngToLocal(p31).X, (int)ParentPolygon.ParentGMap.FromLatLngToLocal(p31).Y);
                    break;
                case 2://右上
                    PointLatLng p41 = new utmpos((nd[0] + distance) * Math.Cos(sita) + (nd[1] + distance) * Math.Sin(sita),
                                          (nd[1] + distance) * Math.Cos(sita) - (nd[0] + distance) * Math.Sin(sita),
                                          zone).ToLLA();
                    point = new Point((int)ParentPolygon.ParentGMap.FromLatLngToLocal(p41).X, (int)ParentPolygon.ParentGMap.FromLatLngToLocal(p41).Y);
                    break;
                case 1://右下
                    PointLatLng p11 = new utmpos((nd[0] + distance) * Math.Cos(sita) + (nd[1] - distance) * Math.Sin(sita),
                                          (nd[1] - distance) * Math.Cos(sita) - (nd[0] + distance) * Math.Sin(sita),
                                          zone).ToLLA();
                    point = new Point((int)ParentPolygon.ParentGMap.FromLatLngToLocal(p11).X, (int)ParentPolygon.ParentGMap.FromLatLngToLocal(p11).Y);
                    break;
                case 0://左下
                    PointLatLng p21 = new utmpos((nd[0] - distance) * Math.Cos(sita) + (nd[1] - distance) * Math.Sin(sita),
                                          (nd[1] - distance) * Math.Cos(sita) - (nd[0] - distance) * Math.Sin(sita),
                                          zone).ToLLA();
                    point = new Point((int)ParentPolygon.ParentGMap.FromLatLngToLocal(p21).X, (int)ParentPolygon.ParentGMap.FromLatLngToLocal(p21).Y);
                    break;
                default:
                    point = new Point(LocalPosition.X, LocalPosition.Y); break;

            }

            return point;
        }
    }
}
