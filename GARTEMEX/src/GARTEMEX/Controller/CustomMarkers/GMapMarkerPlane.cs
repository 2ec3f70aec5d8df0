/*
 * Shows the aircraft icon through two markers. GMapMarkerPlaneParent holds the position and bitmap
 * but draws nothing itself. On its first paint it creates a GMapMarkerPlane child at a coordinate
 * shifted half a bitmap up and left in screen pixels, and on later paints it moves the child to
 * the same kind of shifted coordinate. The child draws the rotated bitmap and, on click, adds its
 * info marker to or removes it from an overlay. Angle, info-marker and click calls on the parent
 * go to the child and have no effect before the first paint creates it.
 */
using System;
using System.Drawing;
using GARTEMEX.Properties;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.Controller.CustomMarkers;

namespace GARTEMEX.Controller.CustomMarkers
{
    /// <summary>
    /// plane marker
    /// </summary>
    public class GMapMarkerPlaneParent : GMapMarkerBase
    {
        /// <summary>
        /// 飞机标记
        /// </summary>
        public GMapMarkerPlane MarkerPlane = null;
        //内部用的图片
        public Bitmap _bitmap;

        /// <summary>
        /// False until the child exists.
        /// </summary>
        public bool IsShowInfo
        {
            get
            {
                if (MarkerPlane != null)
                    return MarkerPlane.IsShowInfo;
                else
                    return false;
            }
        }

        /// <summary>
        /// Write-only; the value is dropped while MarkerPlane is null.
        /// </summary>
        public GMapMarkerAircraftInfo InfoMarker
        {
            set
            {
                if (MarkerPlane != null)
                    MarkerPlane.InfoMarker = value;
            }

        }

        /// <summary>
        /// bitmap must be non-null, since its size sets the marker size.
        /// </summary>
        public GMapMarkerPlaneParent(PointLatLng p, string wpno, Bitmap bitmap)
            : base(p, null)
        {
            _bitmap = bitmap;
            Size = _bitmap.Size;
        }

        public override void OnRender(Graphics g)
        {
            if (MarkerPlane == null)
            {
                // Needs ParentGMap set. A 32×32 bitmap at pixel (400,300) is shifted to (384,284)
                // and converted back to a coordinate.
                GPoint poit =ParentGMap.FromLatLngToLocal(Position);
                poit = new GPoint(poit.X - _bitmap.Width / 2, poit.Y - _bitmap.Height / 2);
                // GPoint coordinates are long; parsing their text converts them to int and throws
                // OverflowException outside the int range.
                PointLatLng posdata =ParentGMap.FromLocalToLatLng(Int32.Parse(poit.X.ToString()), Int32.Parse(poit.Y.ToString()));

                MarkerPlane = new GMapMarkerPlane(posdata, "Plane", _bitmap);               //飞机标记类调用飞机标记函数
                MarkerPlane.Tag = "Plane";
            }
            else
            {
                GPoint poit = ParentGMap.FromLatLngToLocal(Position);
                poit = new GPoint(poit.X - _bitmap.Width / 2, poit.Y - _bitmap.Height / 2);
                PointLatLng posdata =ParentGMap.FromLocalToLatLng(Int32.Parse(poit.X.ToString()), Int32.Parse(poit.Y.ToString()));
                MarkerPlane.setPos(posdata);
            }
        }


        public override void MouseDown(object sender)
        {
            if (MarkerPlane != null)
            {
                MarkerPlane.MouseDown(sender);
            }
        }

        // 以参数实现图片旋转一个角度 
        public void setAngle(float angle)
        {
            if (MarkerPlane != null)
            {
                MarkerPlane.setAngle(angle);
            }
        }
        /// <summary>
        /// Only stores the position; the child follows at the next paint.
        /// </summary>
        public void setPos(PointLatLng pos)
        {
            Position = pos;
        }

    }

    /// <summary>
    /// Plane标注类
    /// </summary>
    public class GMapMarkerPlane : GMapMarkerBase
    {
        /// <summary>
        /// While null, a click only flips IsShowInfo.
        /// </summary>
        public GMapMarkerAircraftInfo InfoMarker = null;
        public bool IsShowInfo = true;                                  //是否显示飞机信息
        public Bitmap localcache2;                                   //图片
        protected Point mPos;                                    //点
        /// <summary>
        /// Degrees, applied after the map-bearing counter-rotation.
        /// </summary>
        protected float mAngle;                                //旋转角度
        protected string wpno = "";

        public int Alt { get; set; }

        /// <summary>
        /// 构造函数，初始化使用飞机时的数据
        /// </summary>
        /// <param name="p"></param>
        /// <param name="wpno"></param>
        /// <param name="bitmap"></param>
        public GMapMarkerPlane(PointLatLng p, string wpno, Bitmap bitmap) : base(p, null)
        {
            this.wpno = wpno;
            localcache2 = bitmap;
            Size = localcache2.Size;
            mPos = new Point();
            mAngle = 0;
        }
        // 图层元素绘制接口
        public override void OnRender(Graphics g)
        {
            // Pixels outside the 16-bit range are skipped.
            if (LocalPosition.X < -32768 || LocalPosition.X > 32767)
            {

            }
            else
            {
                System.Drawing.Drawing2D.Matrix temp = g.Transform;
                // Dividing by -2 turns the subtraction into an addition: width 32 gives X + 16,
                // the opposite of the shift the parent applies.
                g.TranslateTransform(LocalPosition.X - Size.Width / -2, LocalPosition.Y - Size.Height / -2);
                // Undoing the map bearing keeps the icon aligned to the map's rotation, and mAngle
                // is added on top of that.
                g.RotateTransform(-Overlay.Control.Bearing);
                g.RotateTransform(mAngle);
                if (localcache2 != null)
                {
                    // Drawing at minus half the size centres the image on the translated origin,
                    // so it rotates about its centre.
                    g.DrawImageUnscaled(localcache2, localcache2.Width / -2, localcache2.Height / -2);
                }
                // Restores the saved transform so later drawing on g is not rotated.
                g.Transform = temp;
            }
        }

        // 以参数实现图片旋转一个角度 
        public void setAngle(float angle)
        {
            mAngle = angle;
        }
        public void setPos(PointLatLng pos)
        {
            Position = pos;
        }

        /// <summary>
        /// 单击其显示或隐藏飞机信息
        /// </summary>
        /// <param name="sender"></param>
        public override void MouseDown(object sender)
        {
            // Flips even when sender is not an overlay or InfoMarker is null.
            IsShowInfo = !IsShowInfo;

            if (InfoMarker != null && sender != null && sender as GMapOverlay != null)
            {
                var overlay = (GMapOverlay)sender;
                if (IsShowInfo)
                {
                    // The Contains checks stop a duplicate add and a remove of a marker that is
                    // absent.
                    if (!overlay.Markers.Contains(InfoMarker))
                    {
                        overlay.Markers.Add(InfoMarker);
                    }
                }
                else
                {
                    if (overlay.Markers.Contains(InfoMarker))
                    {
                        overlay.Markers.Remove(InfoMarker);
                    }
                }
            }

        }


    }
}
