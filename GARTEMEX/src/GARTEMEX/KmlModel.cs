/*
 * Holds KML drawing state in static fields that every instance shares: the map control, its
 * overlay, and per-line point lists with matching colors and widths. The constructor stores the
 * control and overlay, so it must run before addkmlmarker or DrawKml use kmloverlay. addkmlmarker
 * puts single markers on the overlay, and DrawKml rebuilds one route for each entry in linePoints.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using System.Windows.Forms;
using GARTEMEX.Controller.Model;
using GARTEMEX.Controller.Model.adsb;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;

// The KML classes (KmlModel, KMLParse) are internal; the tests write and read KML through them.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("GARTEMEX.Tests")]


namespace GARTEMEX
{
    class KmlModel
    {
       

        /// <summary>
        /// Overwrites the shared static control and overlay, so the most recently built instance
        /// decides where markers and routes go.
        /// </summary>
        public KmlModel(GMapControl gmap, GMapOverlay overlay)
        {
            mapControl3 = gmap;
        
            kmloverlay = overlay;
           
            color.Add(ColorTranslator.FromHtml("#FFD700"));//金色
            color.Add(ColorTranslator.FromHtml("#DC143C"));//深红色
        }
        public static GMapOverlay kmloverlay = null;
        public static GMapControl mapControl3 = new GMapControl();
        public static List<List<PointLatLngAltHdg>> linePoints = new List<List<PointLatLngAltHdg>>();
        private static List<Color> color = new List<Color>();
        public static List<Color> linecolor = new List<Color>();
        public static List<double> linewidth = new List<double>();
        public static object thisLock = new object();

        public static void addkmlmarker(string tag, double lng, double lat, Color? color, int type)
        {
      
            List<GMarkerGoogleType> list = new List<GMarkerGoogleType>();
            list.Add(GMarkerGoogleType.blue_small);
            list.Add(GMarkerGoogleType.orange_small);
            list.Add(GMarkerGoogleType.red_small);
            try
            {
                var point = new PointLatLng(lat, lng);
                // The type picks the icon by remainder, for example 0 gives blue, 4 gives orange
                // and 5 gives red. A negative type gives a negative index, which throws into the
                // empty catch, so no marker is added.
                GMarkerGoogle m = new GMarkerGoogle(point, list[type % 3]);
                m.ToolTipMode = MarkerTooltipMode.OnMouseOver;
                m.ToolTipText = tag;
                m.Tag = tag;
                GMPMapMarkerRect mBorders = new GMPMapMarkerRect(point);
                mBorders.InnerMarker = m;
                float intwprad = 30;

                float pixel = 1;

                mBorders.wprad = (int)(intwprad / pixel);
                if (color != null)
                    mBorders.Color = (System.Drawing.Color)color;
                kmloverlay.Markers.Add(m);
            }
            catch (Exception ex)
            {
            }


        }
        public  void DrawKml()
        {

            List<PointLatLng> points = new List<PointLatLng>();
          
            // Clearing the routes first stops repeated calls from stacking duplicate routes.
            kmloverlay.Routes.Clear();
            for (int i = 0; i < linePoints.Count; i++)
            {
                // The same list is reused for each line; AddRange copies its items into the route
                // before the next clear.
                points.Clear();
                GMapRoute route;  
                foreach (PointLatLngAltHdg point in linePoints[i])
                {
                    PointLatLng p = point;
                    points.Add(p);
                }
                route = new GMapRoute("line" + i);
                route.Clear();
                route.Points.Clear();

                route.Points.AddRange(points);
              
                // linecolor and linewidth are read at the same index as linePoints, so each needs
                // at least linePoints.Count entries.
                route.Stroke = new Pen(linecolor[i], (float)linewidth[i]);
                kmloverlay.Routes.Add(route);
            }
        }


      
    }
}
