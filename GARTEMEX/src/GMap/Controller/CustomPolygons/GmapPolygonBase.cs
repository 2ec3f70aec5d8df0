/*
 * Base class for the custom map shapes: a GMapPolygon that also stores a parent map control, a
 * cursor and an initial zoom level. It declares virtual hooks for resizing, rotating, refreshing,
 * clearing circles and labels, mouse moves, sideline checks, polygon enter and leave, and marker
 * moves. Each hook is empty here, so calling one on a subclass that does not override it does
 * nothing.
 */
using GMap;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.Utilities;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace GMap.Controller.CustomPolygons
{
    public class GMapPolygonBase : GMapPolygon
    {
        public GMapControl ParentGMap = null;
        /// <summary>
        /// GMap.NET 当前鼠标样式
        /// </summary>
        public Cursor CurerntCursor = Cursors.Hand;

        /// <summary>
        /// 初始化的放大等级 主要用于测试的时候 防止误操作
        /// </summary>
        public int initialMapZoom = 0;

        public GMapPolygonBase(List<PointLatLng> points, string name,GMapControl gmap) :
            base(points, name)
        {
            // GMapPolygonLine and GMapPolygonSemiCircle pass null here, so ParentGMap is null for
            // them.
            ParentGMap = gmap;
        }
        public virtual void ChangeSize(List<int> indexList, double latdif, double lngdif)
        {
        }
        public virtual void RotateRect(PointLatLng makerPosition, PointLatLng mousecurrent)
        {
        }
        public virtual void Refresh()
        {
        }
        public virtual void ClearCircle()
        {
        }
        public virtual void ClearLabel()
        {

        }
        public virtual void MouseMove(bool isMouseDown, PointLatLng mousecurrent, double latdif, double lngdif)
        {
        }
        public virtual void CheckSideline(PointLatLng mousecurrent)
        { }
        public virtual void OnPolygonEnter(GMapPolygon item)
        { }
        public virtual void OnPolygonLeave(GMapPolygon item)
        {
        }
        public virtual void MoveMarker(double latdif, double lngdif)
        {
        }
    }
}
