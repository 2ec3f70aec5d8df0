using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using GARTEMEX.Controller.CustomPolygons;
using GARTEMEX.Controller.Model.adsb;
using GMap.NET;
using GMap.NET.WindowsForms;

namespace GARTEMEX.Controller.Model
{
    /// <summary>
    /// The dashed rectangle around a survey polygon that the survey lines of a polygon block are
    /// laid in: the rectangle on overlay with its corner handles, its label (angle and area) on
    /// lableOverlay. Its lines go to routeModel.
    /// </summary>
    public class DottedRectModel
    {
        public GmapDottedRect DrawPolygon
        {
            get { return _drawPolygon; }
            set { _drawPolygon = value; }
        }

        private GmapDottedRect _drawPolygon;

        /// <param name="mouseStart">where the drawing began; the rectangle is laid round the points instead</param>
        /// <param name="points">the survey polygon's points</param>
        /// <param name="e">the mouse event that began the drawing, or null</param>
        public DottedRectModel(GMapControl gmap, PointLatLng mouseStart, GMapOverlay overlay, Font font, List<PointLatLngAltHdg> points,
            MouseEventArgs e, DottedRouteModel routeModel, PolygonModel polygonModel, GMapOverlay lableOverlay)
        {
            double minLat = points.Min(p => p.Lat), maxLat = points.Max(p => p.Lat);
            double minLng = points.Min(p => p.Lng), maxLng = points.Max(p => p.Lng);
            // Corner order as GmapDottedRect.GetPoint keeps it: south-west, south-east, north-east,
            // north-west.
            List<PointLatLng> corners = new List<PointLatLng>
            {
                new PointLatLng(minLat, minLng),
                new PointLatLng(minLat, maxLng),
                new PointLatLng(maxLat, maxLng),
                new PointLatLng(maxLat, minLng)
            };
            _drawPolygon = new GmapDottedRect(corners, "DottedRect", gmap, routeModel, polygonModel);
            _drawPolygon.Fill = new SolidBrush(Color.Transparent);
            _drawPolygon.Stroke = new Pen(Color.White, 2) { DashStyle = DashStyle.Dash };
            _drawPolygon.IsHitTestVisible = true;
            overlay.Polygons.Add(_drawPolygon);
            _drawPolygon.Init4SmallCircle(overlay);
            _drawPolygon.InitLableMaker(lableOverlay, font);
        }
    }
}
