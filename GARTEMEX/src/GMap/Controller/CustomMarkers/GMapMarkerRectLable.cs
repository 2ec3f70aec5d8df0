/*
 * Draws a multi-line text label for a rectangle: two side lengths from three of its corners, its
 * area in square kilometres, an angle, and the label point's latitude and longitude. The owner
 * passes in corners, angle and area through the Update methods. The text is rebuilt from these
 * values on each frame and centred on LocalPosition. Nothing is drawn while isDrawlable is false.
 */
using System;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.Utilities;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GMap.Controller.CustomPolygons;

namespace GMap.Controller.CustomMarkers
{
    using Math = System.Math;

    public class GMapMarkerRectLable : GMapMarkerBase
    {
        /// <summary>
        /// 标签颜色
        /// </summary>
        protected SolidBrush _textColor;

        /// <summary>
        /// Consecutive corners: the sides printed are 1 to 2 and 2 to 3.
        /// </summary>
        private PointLatLng _rectPoint1;
        private PointLatLng _rectPoint2;
        private PointLatLng _rectPoint3;
        /// <summary>
        /// Printed as given with a degree sign.
        /// </summary>
        private int _angle;

        /// <summary>
        /// 字体属性
        /// </summary>
        protected Font _font;

        private double _area;

        public bool isDrawlable = true; //用于精准定位标签是否正在绘制，防止其他标签绘制未成功

        public GMapMarkerRectLable(PointLatLng p, GMapPolygonBase polygon, Font font, PointLatLng rectPoint1, PointLatLng rectPoint2, PointLatLng rectPoint3) : base(p, polygon)
        {
            _font = font; //字体
            _textColor = new SolidBrush(Color.Black); //标签颜色

            this._rectPoint1 = rectPoint1;
            this._rectPoint2 = rectPoint2;
            this._rectPoint3 = rectPoint3;
        }

        /// <summary>
        /// 刷新顶点位置 由模块外调用
        /// </summary>
        /// <param name="point"></param>
        public void Refresh(PointLatLng point)
        {
            Position = point;
        }

        public void UpdateMarkerArea(PointLatLng rectPoint1, PointLatLng rectPoint2, PointLatLng rectPoint3)
        {
            this._rectPoint1 = rectPoint1;
            this._rectPoint2 = rectPoint2;
            this._rectPoint3 = rectPoint3;
        }
        public void UpdateMarkerAngle(int angle)
        {
            this._angle = angle;
        }

        public void UpdateArea(double area)
        {
            // Square metres to square kilometres: 2,500,000 becomes 2.5, printed as 2.50 km^2.
            this._area = area / Math.Pow(10, 6);
        }

        /// <summary>
        /// 绘制标签
        /// </summary>
        /// <param name="g">画笔</param>
        public override void OnRender(Graphics g)
        {
            if (isDrawlable)
            {
                // Skips the frame when X is outside the signed 16-bit range, far off any screen.
                if (LocalPosition.X < -32768 || LocalPosition.X > 32767)
                {
                    return;
                }
                // Rounded up to whole numbers, so a side of 12.1 prints as 13.
                int length1 = (int)Math.Ceiling(((PointLatLngAlt)_rectPoint1).GetDistance(_rectPoint2));
                int length2 = (int)Math.Ceiling(((PointLatLngAlt)_rectPoint2).GetDistance(_rectPoint3));
                // Leading spaces of 8, 8 and 13 indent the first three lines relative to the
                // coordinate line.
                string content = string.Format(("").PadLeft(8) + "{0} x {1} m\n", length1, length2);
                content += string.Format(("").PadLeft(8) + "{0} km^2\n", _area.ToString("F2"));
                content += string.Format(("").PadLeft(13) + "{0}\n", _angle + "°");
                // Latitude keeps its sign and also gets a hemisphere letter, so -33.1234567 prints
                // as -33.1234567 S; zero counts as N, and a longitude of zero as E.
                content += string.Format("{0} {1}  ", Position.Lat.ToString("F7"), ((Position.Lat >= 0) ? "N" : "S"));
                content += string.Format("{0} {1}", Position.Lng.ToString("F7"), ((Position.Lng >= 0) ? "E" : "W"));

                Size sString = getStringSize(g, content); //消息框大小
                // Centres the block on the point: a 200 x 60 block at (500,300) starts at
                // (400,270).
                Point startPoint = new Point(LocalPosition.X - sString.Width / 2, LocalPosition.Y - sString.Height / 2); //标签的位置
                g.DrawString(content, _font, _textColor, startPoint); ///绘制标签
            }
        }

        /// <summary>
        /// 根据消息字体和字符串的长度来计算消息框的大小
        /// </summary>
        /// <param name="g">画笔</param>
        /// <param name="str">消息内容</param>
        public Size getStringSize(Graphics g, string str)
        {
            //设置字体单位
            g.PageUnit = GraphicsUnit.Pixel;
            // These settings stay on g after the method returns.
            g.SmoothingMode = SmoothingMode.HighQuality;

            StringFormat strFormat = new StringFormat();
            // Counts trailing spaces, such as the two after the hemisphere letter, in the measured
            // width.
            strFormat.FormatFlags = StringFormatFlags.MeasureTrailingSpaces;
            //获取内容长度
            var sString = g.MeasureString(str, _font, 500, strFormat);
            // Text wider than 500 pixels wraps; ToSize drops fractions and 4 pixels are added each
            // way, so 183.7 x 58.2 becomes 187 x 62.
            Size S = sString.ToSize();
            S.Width += 4;
            S.Height += 4;
            strFormat.Dispose();
            strFormat = null;
            return S;

        }
    }
}
