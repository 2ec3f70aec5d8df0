// Stands in for GMap.NET: the Web Mercator projection with 256-pixel square tiles.
using System;
using System.Collections.Generic;

namespace GMap.NET.Projections
{
    /// <summary>
    /// GMap.NET's MercatorProjection derives from PureProjection and has many more members; this
    /// stub is a standalone class with only the members below.
    /// </summary>
    public class MercatorProjection
    {
        public static readonly MercatorProjection Instance = new MercatorProjection();

        private const double MinLatitude = -85.05112878;
        private const double MaxLatitude = 85.05112878;
        private const double MinLongitude = -180;
        private const double MaxLongitude = 180;

        /// <summary>Equatorial radius of the WGS84 ellipsoid, in metres.</summary>
        private const double Axis = 6378137;

        /// <summary>Width (and height) of the whole world in pixels at the given zoom.</summary>
        private static long MapSize(int zoom)
        {
            return 256L << zoom;
        }

        public GPoint FromLatLngToPixel(PointLatLng p, int zoom)
        {
            return FromLatLngToPixel(p.Lat, p.Lng, zoom);
        }

        public GPoint FromLatLngToPixel(double lat, double lng, int zoom)
        {
            lat = Clip(lat, MinLatitude, MaxLatitude);
            lng = Clip(lng, MinLongitude, MaxLongitude);
            double x = (lng + 180) / 360;
            double sinLat = Math.Sin(lat * Math.PI / 180);
            double y = 0.5 - Math.Log((1 + sinLat) / (1 - sinLat)) / (4 * Math.PI);
            long size = MapSize(zoom);
            return new GPoint((long)Clip(x * size + 0.5, 0, size - 1), (long)Clip(y * size + 0.5, 0, size - 1));
        }

        public PointLatLng FromPixelToLatLng(GPoint p, int zoom)
        {
            return FromPixelToLatLng(p.X, p.Y, zoom);
        }

        public PointLatLng FromPixelToLatLng(long x, long y, int zoom)
        {
            double size = MapSize(zoom);
            double xx = Clip(x, 0, size - 1) / size - 0.5;
            double yy = 0.5 - Clip(y, 0, size - 1) / size;
            double lat = 90 - 360 * Math.Atan(Math.Exp(-yy * 2 * Math.PI)) / Math.PI;
            return new PointLatLng(lat, 360 * xx);
        }

        public GPoint FromPixelToTileXY(GPoint p)
        {
            return new GPoint(p.X / 256, p.Y / 256);
        }

        public GPoint FromTileXYToPixel(GPoint p)
        {
            return new GPoint(p.X * 256, p.Y * 256);
        }

        public GPoint GetTileMatrixMaxXY(int zoom)
        {
            long max = (1L << zoom) - 1;
            return new GPoint(max, max);
        }

        /// <summary>Every tile that covers the area at the zoom, row by row, widened by padding tiles on each side.</summary>
        public List<GPoint> GetAreaTileList(RectLatLng rect, int zoom, int padding)
        {
            List<GPoint> ret = new List<GPoint>();
            GPoint topLeft = FromPixelToTileXY(FromLatLngToPixel(rect.LocationTopLeft, zoom));
            GPoint rightBottom = FromPixelToTileXY(FromLatLngToPixel(rect.LocationRightBottom, zoom));
            long max = GetTileMatrixMaxXY(zoom).X;
            for (long x = Math.Max(0, topLeft.X - padding); x <= Math.Min(max, rightBottom.X + padding); x++)
            {
                for (long y = Math.Max(0, topLeft.Y - padding); y <= Math.Min(max, rightBottom.Y + padding); y++)
                {
                    ret.Add(new GPoint(x, y));
                }
            }
            return ret;
        }

        /// <summary>Metres on the ground that one pixel covers at the zoom and latitude.</summary>
        public double GetGroundResolution(int zoom, double latitude)
        {
            // This stub clips the latitude to ±85.05112878 before taking its cosine. GMap.NET uses
            // the latitude as given, so results differ only for latitudes beyond that limit.
            return Math.Cos(Clip(latitude, MinLatitude, MaxLatitude) * Math.PI / 180) * 2 * Math.PI * Axis / MapSize(zoom);
        }

        /// <summary>Great-circle distance in kilometres.</summary>
        public double GetDistance(PointLatLng p1, PointLatLng p2)
        {
            double dLat = (p2.Lat - p1.Lat) * Math.PI / 180;
            double dLng = (p2.Lng - p1.Lng) * Math.PI / 180;
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                + Math.Cos(p1.Lat * Math.PI / 180) * Math.Cos(p2.Lat * Math.PI / 180) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return Axis / 1000.0 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        private static double Clip(double n, double min, double max)
        {
            return Math.Min(Math.Max(n, min), max);
        }
    }
}
