/*
 * Wraps a four-corner GMapRect on a map overlay that is hit-testable but drawn with a transparent
 * fill and stroke, so it can catch pointer events without being seen. The constructor builds it
 * and adds it only when exactly four points are given. Refresh copies a new set of four points
 * into it and repaints both the rectangle and the map.
 */
using System.Collections.Generic;
using GMap.NET.WindowsForms;
using GMap.NET;
using System.Drawing;
using GMap.NET.WindowsForms.Markers;
using GMap.Controller.CustomPolygons;

namespace GARTEMEX.Controller.Model
{
    public class RectModelMarker
    {
        public GMapOverlay _drawOverlay;

        /// <summary>
        /// 标记该矩形是否被选中
        /// </summary>
        public bool K_Selected
        {
            get { return _Selected; }
            set
            {
                // Only stores the flag and repaints the map; nothing in this class draws
                // differently for it.
                _Selected = value;
                _gmap.Refresh();
            }
        }

        public GMapRect _drawPolygon = null;

        public GMapRect DrawPolygon
        {
            get { return _drawPolygon; }
            set { _drawPolygon = value; }
        }
        private bool _Selected = true;
        private Font _font;
        private GMap.NET.WindowsForms.GMapControl _gmap = null;

        public RectModelMarker(GMapControl gmap, List<PointLatLng> points, GMapOverlay overlay, Font font)
        {

            _drawOverlay = overlay;
            _font = font;
            this._gmap = gmap;

            if (points != null && points.Count == 4)
            {
                // The centre is the midpoint of corners 0 and 2, so those two must be opposite
                // corners. Example: (30.0015, 119.998) and (29.9985, 120.002) give (30.0, 120.0).
                var center = new PointLatLng(points[0].Lat - (points[0].Lat - points[2].Lat) / 2, points[0].Lng - (points[0].Lng - points[2].Lng) / 2);
                DrawPolygon = new GMapRect(points, "Rect", gmap, center);
                DrawPolygon.CanMove = false;
                _drawPolygon.Fill = new SolidBrush(Color.Transparent);
                _drawPolygon.Stroke = new Pen(Color.Transparent, 2);
                _drawPolygon.IsHitTestVisible = true;
                _drawOverlay.Polygons.Add(_drawPolygon);
            }
        }

        /// <summary>
        /// 刷新矩形框
        /// </summary>
        public void Refresh(List<PointLatLng> points)
        {
            // Any other count skips the copy but still refreshes; DrawPolygon must exist, which
            // requires that the constructor received four points.
            if (points != null && points.Count == 4)
            {
                for (int i = 0; i < points.Count; i++)
                {
                    DrawPolygon.Points[i] = points[i];
                }
            }
            DrawPolygon.Refresh();
            _gmap.Refresh();
        }

    }
}
