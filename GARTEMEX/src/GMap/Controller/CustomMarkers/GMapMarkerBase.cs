/*
 * Base for the program's custom markers. It adds a cursor to show on hover, links to an owning
 * polygon and a map control, and a set of virtual mouse and hover hooks. Every hook here does
 * nothing, so a subclass reacts only to the hooks it overrides. The caller chooses which MouseMove
 * overload to invoke, and overriding one overload does not make the others call it.
 */
using GMap.NET.WindowsForms;
using System.Windows.Forms;
using GMap.NET;
using System.Collections.Generic;
using GMap.Controller.CustomPolygons;

namespace GMap.Controller.CustomMarkers
{
    public class GMapMarkerBase : GMapMarker
    {
        /// <summary>
        /// 鼠标停留
        /// </summary>
        public Cursor CursorEnter = Cursors.Default;

        /// <summary>
        /// Owning polygon, taken from the constructor and null for standalone markers; subclasses
        /// that resize or rotate through it need it set.
        /// </summary>
        public GMapPolygonBase ParentPolygon = null;
        /// <summary>
        /// The constructor leaves this null; the subclasses shown reach the map through
        /// ParentPolygon.ParentGMap instead.
        /// </summary>
        public GMapControl ParentGMap = null;

        public GMapMarkerBase(PointLatLng p, GMapPolygonBase polygon) : base(p)
        {
            ParentPolygon = polygon;
        }

        /// <summary>
        /// 鼠标移动的
        /// </summary>
        /// <param name="isMouseDown"></param>
        /// <param name="mousecurrent"></param>
        /// <param name="latdif"></param>
        /// <param name="lngdif"></param>
        public virtual void MouseMove(bool isMouseDown, PointLatLng mousecurrent, double latdif, double lngdif)
        {
            ;
        }
        public virtual void MouseMove(bool isMouseDown, PointLatLng mousecurrent, double latdif, double lngdif, List<int> list)
        {
            ;
        }
        public virtual void MouseMove(bool isMouseDown, PointLatLng mousecurrent, double latdif, double lngdif, MouseEventArgs e)
        {
            ;
        }

        public virtual void OnMarkerEnter(GMapMarker item)
        {
            ;
        }

        public virtual void OnMarkerLeave(GMapMarker item)
        {
            ;
        }

        public virtual void OnMove(object sender, PointLatLng point)
        {
            ;
        }

        public virtual void MouseDown(object sender)
        {
            ;
        }
    }
}
