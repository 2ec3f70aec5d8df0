/*
 * Builds a fixed-size rectangle centred on the marker position and adds it as a filled,
 * red-outlined polygon to the supplied overlay. The marker itself draws nothing, so the overlay's
 * polygon is what appears on the map. Dispose releases the public Pen before handing off to the
 * base class.
 */
using System.Collections.Generic;

using GMap.NET;
using GMap.NET.WindowsForms;
using System.Drawing;
using System.Windows.Forms;
using GMap.Controller.CustomMarkers;
using GMap.Controller.CustomPolygons;

namespace GMap
{
    public class GMapMarkerRect : GMapMarkerBase
    {
        public Pen Pen;

        GMapOverlay polygons;
        PointLatLng leftUp;
        PointLatLng leftDown;
        PointLatLng rightDown;
        PointLatLng rightUp;

        List<PointLatLng> drawingPoints = new List<PointLatLng>();
        GMapPolygon drawingPolygon = null;

        public GMapMarkerRect(PointLatLng p, GMapPolygonBase polygon, GMapOverlay overlay)
            : base(p, polygon)
        {
            this.polygons = overlay;

            double imageSensorWidth = 15;
            double imageSensorHeight = 10;

            // Dividing by 1000 gives half-extents in degrees: 0.015 longitude wide and 0.010
            // latitude high, so for p = (10, 20) leftUp is (10.005, 19.9925).
            double lngDistance = imageSensorWidth / 1000;
            double latDistance = imageSensorHeight / 1000;

            this.leftUp = new PointLatLng(p.Lat + latDistance / 2, p.Lng - lngDistance / 2);
            // Corners are added in order around the rectangle, so the polygon edges do not cross.
            drawingPoints.Add(leftUp);

            this.leftDown = new PointLatLng(p.Lat - latDistance / 2, p.Lng - lngDistance / 2);
            drawingPoints.Add(leftDown);

            this.rightDown = new PointLatLng(p.Lat - latDistance / 2, p.Lng + lngDistance / 2);
            drawingPoints.Add(rightDown);

            this.rightUp = new PointLatLng(p.Lat + latDistance / 2, p.Lng + lngDistance / 2);
            drawingPoints.Add(rightUp);




            drawingPolygon = new GMapPolygon(drawingPoints, "my polygon");
            drawingPolygon.Fill = new SolidBrush(Color.FromArgb(120, Color.White));
            drawingPolygon.Stroke = new Pen(Color.Red, 1);
            drawingPolygon.IsHitTestVisible = true;
            polygons.Polygons.Add(drawingPolygon);



        }


        /// <summary>
        /// Left empty because the rectangle is rendered by the overlay's polygon.
        /// </summary>
        public override void OnRender(Graphics g)
        {
        }

        public override void Dispose()
        {

            if (Pen != null)
            {
                Pen.Dispose();
                // Setting Pen to null makes a second Dispose call skip the pen.
                Pen = null;
            }

            base.Dispose();
        }
    }
}
