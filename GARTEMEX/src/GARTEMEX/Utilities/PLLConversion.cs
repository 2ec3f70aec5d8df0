/*
 * Converts WGS84 latitude/longitude into the GCJ-02 and BD-09 offset datums.
 * Convert_WGS84_To_GCJ02 evaluates two polynomial-plus-sine offset functions relative to a
 * reference point, then turns them into degrees using the ellipsoid's radii of curvature at that
 * latitude. Convert_WGS84_To_BD09 runs that GCJ-02 step first and then applies a small polar
 * perturbation and fixed offsets. Both methods first test a bounding box and return points outside
 * it unchanged.
 */
using System;
using GMap.NET;

namespace GARTEMEX.Utilities
{
    /// <summary>
    /// Shifts WGS84 positions into the offset datums that Chinese map tiles are drawn in: GCJ-02
    /// (GoogleChina, AMap) and BD-09 (Baidu). Positions outside China are returned unchanged.
    /// </summary>
    public static class PLLConversion
    {
        private const double A = 6378245.0;
        /// <summary>
        /// Used as the squared eccentricity in the radius-of-curvature expressions below.
        /// </summary>
        private const double EE = 0.00669342162296594323;
        private const double XPi = System.Math.PI * 3000.0 / 180.0;

        public static PointLatLng Convert_WGS84_To_GCJ02(double lat, double lng)
        {
            if (OutOfChina(lat, lng))
                return new PointLatLng(lat, lng);
            // Offsets are computed relative to 105°E, 35°N, so lat 35, lng 105 gives x = 0 and y =
            // 0.
            double dLat = TransformLat(lng - 105.0, lat - 35.0);
            double dLng = TransformLng(lng - 105.0, lat - 35.0);
            double radLat = lat / 180.0 * System.Math.PI;
            double magic = System.Math.Sin(radLat);
            magic = 1 - EE * magic * magic;
            double sqrtMagic = System.Math.Sqrt(magic);
            // This divides by the meridional radius A(1-EE)/(1-EE·sin²φ)^1.5 and scales by 180/π,
            // which turns the latitude offset into degrees.
            dLat = (dLat * 180.0) / ((A * (1 - EE)) / (magic * sqrtMagic) * System.Math.PI);
            // The divisor is the radius of the parallel, A/√(1-EE·sin²φ)·cosφ, so the same offset
            // in degrees grows toward higher latitudes.
            dLng = (dLng * 180.0) / (A / sqrtMagic * System.Math.Cos(radLat) * System.Math.PI);
            return new PointLatLng(lat + dLat, lng + dLng);
        }

        public static PointLatLng Convert_WGS84_To_BD09(double lat, double lng)
        {
            // Without this check, points outside the box would still get the polar perturbation
            // and the +0.006/+0.0065 offsets, even though the GCJ-02 step leaves them unchanged.
            if (OutOfChina(lat, lng))
                return new PointLatLng(lat, lng);
            PointLatLng gcj = Convert_WGS84_To_GCJ02(lat, lng);
            double x = gcj.Lng, y = gcj.Lat;
            // This treats the GCJ-02 lng/lat as Cartesian x/y in degrees, converts them to radius
            // z and angle theta, and nudges both by small sinusoids.
            double z = System.Math.Sqrt(x * x + y * y) + 0.00002 * System.Math.Sin(y * XPi);
            double theta = System.Math.Atan2(y, x) + 0.000003 * System.Math.Cos(x * XPi);
            // Sine of theta gives the latitude and cosine gives the longitude, matching y = lat
            // and x = lng above.
            return new PointLatLng(z * System.Math.Sin(theta) + 0.006, z * System.Math.Cos(theta) + 0.0065);
        }

        private static bool OutOfChina(double lat, double lng)
        {
            // This is a rectangle in degrees, not a border. For example, lat 35, lng 140 fails lng
            // > 137.8347 and is returned unshifted.
            return lng < 72.004 || lng > 137.8347 || lat < 0.8293 || lat > 55.8271;
        }

        private static double TransformLat(double x, double y)
        {
            // At x = 0, y = 0 every sine term vanishes, so the result is -100. Abs keeps Sqrt
            // defined for points west of 105°E.
            double ret = -100.0 + 2.0 * x + 3.0 * y + 0.2 * y * y + 0.1 * x * y + 0.2 * System.Math.Sqrt(System.Math.Abs(x));
            ret += (20.0 * System.Math.Sin(6.0 * x * System.Math.PI) + 20.0 * System.Math.Sin(2.0 * x * System.Math.PI)) * 2.0 / 3.0;
            ret += (20.0 * System.Math.Sin(y * System.Math.PI) + 40.0 * System.Math.Sin(y / 3.0 * System.Math.PI)) * 2.0 / 3.0;
            ret += (160.0 * System.Math.Sin(y / 12.0 * System.Math.PI) + 320 * System.Math.Sin(y * System.Math.PI / 30.0)) * 2.0 / 3.0;
            return ret;
        }

        private static double TransformLng(double x, double y)
        {
            // At x = 0, y = 0 this yields 300.
            double ret = 300.0 + x + 2.0 * y + 0.1 * x * x + 0.1 * x * y + 0.1 * System.Math.Sqrt(System.Math.Abs(x));
            ret += (20.0 * System.Math.Sin(6.0 * x * System.Math.PI) + 20.0 * System.Math.Sin(2.0 * x * System.Math.PI)) * 2.0 / 3.0;
            ret += (20.0 * System.Math.Sin(x * System.Math.PI) + 40.0 * System.Math.Sin(x / 3.0 * System.Math.PI)) * 2.0 / 3.0;
            ret += (150.0 * System.Math.Sin(x / 12.0 * System.Math.PI) + 300.0 * System.Math.Sin(x / 30.0 * System.Math.PI)) * 2.0 / 3.0;
            return ret;
        }
    }
}
