/*
 * Draws the home marker: its bitmap centred on the position, turned against the map bearing and
 * then by its own angle. Outside FY_M mode it also draws a translucent yellow disc and ring sized
 * from CircleRadius. The ring's pixel radius is cached, and it is recomputed only when
 * CircleRadius changes or the zoom differs from the last calculation. A dashed ring for RadiusRail
 * is drawn whenever that value is positive.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using GMap.Controller.CustomMarkers;
using GMap.NET;
using GMap.Utilities;

namespace GARTEMEX.Controller.CustomMarkers
{
    public class GMapMarkerHome : GMapMarkerBase
    {
        public Bitmap localcache2;
#pragma warning disable CS1591 // 缺少对公共可见类型或成员“GMapMarkerHome.mPos”的 XML 注释
        protected Point mPos;
#pragma warning restore CS1591 // 缺少对公共可见类型或成员“GMapMarkerHome.mPos”的 XML 注释
#pragma warning disable CS1591 // 缺少对公共可见类型或成员“GMapMarkerHome.mAngle”的 XML 注释
        protected float mAngle;
#pragma warning restore CS1591 // 缺少对公共可见类型或成员“GMapMarkerHome.mAngle”的 XML 注释
        private Pen pen = new Pen(Color.Yellow, 3);


        private int circleRadius = 0;
        private int circleRadiusLocal = 0;
        private bool circleRadiusChange = false;
        /// <summary>
        /// -1 never matches a real zoom, so the first render always computes the pixel radius.
        /// </summary>
        private double zoom = -1;

        protected string wpno = "";

#pragma warning disable CS1591 // 缺少对公共可见类型或成员“GMapMarkerHome.GMapMarkerHome(PointLatLng, string, Bitmap, int)”的 XML 注释
        /// <summary>
        /// The bitmap must be non-null, since its Size is read to size the marker.
        /// </summary>
        public GMapMarkerHome(PointLatLng p, string wpno, Bitmap bitmap, int radiusRail) : base(p, null)
#pragma warning restore CS1591 // 缺少对公共可见类型或成员“GMapMarkerHome.GMapMarkerHome(PointLatLng, string, Bitmap, int)”的 XML 注释
        {
            this.wpno = wpno;
            localcache2 = bitmap;
            Size = localcache2.Size;
            mPos = new Point();
            mAngle = 0f;
            this.RadiusRail = radiusRail;
        }

        /// <summary>
        /// 获取或设置圆圈的半径
        /// </summary>
        public int CircleRadius
        {
            get
            {
                return circleRadius;
            }
            set
            {
                // A different value marks the cached pixel radius for recalculation, and values
                // under 100 are raised to 100, so setting 40 stores 100.
                if (circleRadius != value)
                {
                    circleRadius = value;
                    circleRadiusChange = true;
                }

                if (value < 100)
                {
                    circleRadius = 100;
                    circleRadiusChange = true;
                }

            }
        }


        /// <summary>
        /// Radius of waypoint to rail waypoint within.
        /// </summary>
        public int RadiusRail { get; set; }

#pragma warning disable CS1591 // 缺少对公共可见类型或成员“GMapMarkerHome.OnRender(Graphics)”的 XML 注释
        public override void OnRender(Graphics g)
#pragma warning restore CS1591 // 缺少对公共可见类型或成员“GMapMarkerHome.OnRender(Graphics)”的 XML 注释
        {
            // Markers whose pixel X lies outside the signed 16-bit range are not drawn at all.
            if (LocalPosition.X < Int16.MinValue || LocalPosition.X > Int16.MaxValue)
            {
                return;
            }

            // The incoming transform is saved and restored at the end, so the translation and
            // rotations here do not carry over to whatever is drawn next.
            Matrix m = g.Transform;

            g.TranslateTransform(LocalPosition.X, (float)LocalPosition.Y);

            // Rotating by the negative bearing and then by mAngle keeps the icon's angle fixed
            // relative to the map when the map itself is rotated.
            g.RotateTransform(-Overlay.Control.Bearing);

            g.RotateTransform(mAngle);
            circleRadiusLocalCalculate();//根据半径证明需要重绘，则重绘
            // FY_M mode draws only the bitmap, while other modes draw the disc and ring under it;
            // without a bitmap neither branch draws anything.
            if (FrmMain.FYMode.Equals("FY_M") && localcache2 != null)
            {
                g.DrawImageUnscaled(localcache2, localcache2.Width / -2, localcache2.Height / -2);
            }
            else if (!FrmMain.FYMode.Equals("FY_M") && localcache2 != null)
            {
                //反锯齿
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.DrawEllipse(new Pen(Color.Transparent), -circleRadiusLocal - 10, -circleRadiusLocal - 10, circleRadiusLocal * 2 + 20, circleRadiusLocal * 2 + 20);
                Color color = Color.FromArgb(64, Color.Yellow);
                SolidBrush hBrush = new SolidBrush(color);
                // The translucent fill reaches 10 pixels past the ring, so with the initial radius
                // of 0 only a 20-pixel disc appears.
                g.FillEllipse(hBrush, -circleRadiusLocal - 10, -circleRadiusLocal - 10, circleRadiusLocal * 2 + 20, circleRadiusLocal * 2 + 20);
                g.DrawEllipse(pen, -circleRadiusLocal, -circleRadiusLocal, circleRadiusLocal * 2, circleRadiusLocal * 2);
                g.DrawImageUnscaled(localcache2, localcache2.Width / -2, localcache2.Height / -2);
            }

            // GetGroundResolution gives metres per pixel at this zoom and latitude, so a
            // RadiusRail of 100 at 2 metres per pixel gives a 50-pixel radius.
            if (RadiusRail > 0)
            {
                // scale radius to pixels
                int radpixels = (int)(RadiusRail / Overlay.Control.MapProvider.Projection.GetGroundResolution((int)Overlay.Control.Zoom, Position.Lat));
                Color color = Color.FromArgb(128, Color.Yellow);
                Pen p = new Pen(color, 4);
                p.DashStyle = DashStyle.Dash;
                // Any exception from the arc is swallowed, so the saved transform is still
                // restored afterwards.
                try
                {
                    g.DrawArc(p, -radpixels, -radpixels, radpixels * 2, radpixels * 2, 0, 360);
                }
                catch (Exception)
                {

                }
            }

            g.Transform = m;
        }


        /// <summary>
        /// 使用angle参数设置图标的旋转角度
        /// </summary>
        /// <param name="angle">要设置的角度</param>
        public void setAngle(float angle)
        {
            // Takes effect on the next render, which rotates by this angle after undoing the
            // bearing.
            mAngle = angle;
        }

        /// <summary>
        /// 使用pos参数设置标记的地理坐标
        /// </summary>
        /// <param name="pos">要设置的地理坐标</param>
        public void setPos(PointLatLng pos)
        {
            Position = pos;
        }

        /// <summary>
        /// 计算圆圈在地图上的像素半径
        /// </summary>
        private void circleRadiusLocalCalculate()
        {
            // Skips the work unless the radius changed or the zoom moved since the last
            // calculation.
            if (!circleRadiusChange && zoom == Overlay.Control.Zoom)//物理坐标半径变化时，地图等级变化时重绘
            {
                return;
            }

            circleRadiusChange = false;
            zoom = Overlay.Control.Zoom;
            PointLatLng P1 = Position;
            // The pixel radius is the vertical pixel distance between the position and the point
            // that newpos(0, circleRadius) returns from it.
            PointLatLngAlt align = ((PointLatLngAlt)P1).newpos(0, circleRadius);
            GPoint p = Overlay.Control.FromLatLngToLocal(P1);//P1地理坐标点对应的物理坐标
            GPoint p2 = Overlay.Control.FromLatLngToLocal(align);//P2地理坐标点对应的物理坐标
            circleRadiusLocal = (int)Math.Abs(p.Y - p2.Y);//圆的半径，以物理坐标为准

        }


        /// <summary>
        /// 获取或设置marker的高度
        /// </summary>
#pragma warning disable CS1591 // 缺少对公共可见类型或成员“GMapMarkerHome.Alt”的 XML 注释
        public int Alt { get; set; }
#pragma warning restore CS1591 // 缺少对公共可见类型或成员“GMapMarkerHome.Alt”的 XML 注释
    }
}
