using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GARTEMEX.Controller.CustomMarkers;
using GARTEMEX.Controller.Model.adsb;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.Utilities;

namespace GARTEMEX.Controller.Model
{
    /// <summary>
    /// The route over a polygon block: the survey line points that GmapDottedRect.darwline puts in
    /// ltPolygonPoints2, drawn on the overlay with Start and End markers. With a home point and a
    /// single-flight limit the points are split into trips that start and end at home, each no
    /// longer than DistanceLimit metres.
    /// </summary>
    public class DottedRouteModel
    {
        private GMapControl _gmap;
        private GMapOverlay _overlay;

        public List<PointLatLngAltHdg> ltPolygonPoints2 = new List<PointLatLngAltHdg>();
        /// <summary>The route as flown: the survey points, with the home legs when split in trips.</summary>
        public GMapRoute Route;
        /// <summary>The trips, each from home to home; one plain list when not split.</summary>
        public List<List<PointLatLng>> ListRoutes = new List<List<PointLatLng>>();
        public GMapMarkerSolidCircle startpoint;
        public GMapMarkerSolidCircle lastpoint;
        public GMapMarkerHome HomeMarker;
        /// <summary>Longest trip in metres; 0 for no limit.</summary>
        public double DistanceLimit;
        /// <summary>True when the route was split in trips, so it starts and ends at home.</summary>
        public bool IsIncludeHome;

        /// <param name="e">the mouse event that began the drawing, or null</param>
        public DottedRouteModel(GMapControl gmap, MouseEventArgs e, GMapOverlay overlay)
        {
            _gmap = gmap;
            _overlay = overlay;
        }

        /// <summary>
        /// Rebuilds the trips and redraws the route from ltPolygonPoints2.
        /// </summary>
        public void RegeneratePolygon()
        {
            ListRoutes.Clear();
            IsIncludeHome = false;
            if (HomeMarker != null && DistanceLimit > 0)
            {
                List<List<PointLatLng>> trips = SplitTrips(HomeMarker.Position);
                if (trips != null)
                {
                    ListRoutes.AddRange(trips);
                    IsIncludeHome = true;
                }
            }
            if (!IsIncludeHome)
            {
                List<PointLatLng> all = new List<PointLatLng>();
                foreach (PointLatLngAltHdg p in ltPolygonPoints2)
                    all.Add(p);
                ListRoutes.Add(all);
            }

            List<PointLatLng> path = new List<PointLatLng>();
            foreach (List<PointLatLng> trip in ListRoutes)
            {
                // Consecutive trips share the home point between them.
                int from = path.Count > 0 ? 1 : 0;
                for (int i = from; i < trip.Count; i++)
                    path.Add(trip[i]);
            }

            if (Route != null)
                _overlay.Routes.Remove(Route);
            Route = new GMapRoute(path, "line");
            Route.Stroke = new Pen(ColorTranslator.FromHtml("#ffff00"), 2);
            _overlay.Routes.Add(Route);

            if (ltPolygonPoints2.Count == 0)
            {
                _overlay.Markers.Remove(startpoint);
                _overlay.Markers.Remove(lastpoint);
                return;
            }
            PointLatLng first = ltPolygonPoints2[0];
            PointLatLng last = ltPolygonPoints2[ltPolygonPoints2.Count - 1];
            startpoint = PlaceMarker(startpoint, first, "Start");
            lastpoint = PlaceMarker(lastpoint, last, "End");
        }

        private GMapMarkerSolidCircle PlaceMarker(GMapMarkerSolidCircle marker, PointLatLng position, string label)
        {
            if (marker == null)
                marker = new GMapMarkerSolidCircle(position, new Pen(Color.Yellow), new SolidBrush(Color.Yellow), label, new Size(15, 15));
            else
                marker.Position = position;
            if (!_overlay.Markers.Contains(marker))
                _overlay.Markers.Add(marker);
            return marker;
        }

        /// <summary>
        /// Trips home → survey points → home, each within DistanceLimit, taking the points in
        /// order; null when one leg alone already breaks the limit.
        /// </summary>
        private List<List<PointLatLng>> SplitTrips(PointLatLng home)
        {
            PointLatLngAlt homePoint = home;
            List<List<PointLatLng>> trips = new List<List<PointLatLng>>();
            List<PointLatLng> trip = null;
            double flown = 0;
            for (int i = 0; i < ltPolygonPoints2.Count; i++)
            {
                PointLatLngAlt p = ltPolygonPoints2[i];
                if (trip == null)
                {
                    flown = homePoint.GetDistance(p);
                    if (flown + p.GetDistance(homePoint) > DistanceLimit)
                        return null;
                    trip = new List<PointLatLng> { home, p };
                    continue;
                }
                PointLatLngAlt prev = ltPolygonPoints2[i - 1];
                double leg = prev.GetDistance(p);
                if (flown + leg + p.GetDistance(homePoint) > DistanceLimit)
                {
                    trip.Add(home);
                    trips.Add(trip);
                    trip = null;
                    i--;
                    continue;
                }
                flown += leg;
                trip.Add(p);
            }
            if (trip != null)
            {
                trip.Add(home);
                trips.Add(trip);
            }
            return trips;
        }
    }
}
