// Stands in for GMap.NET: geocoding by keyword. No geocoding server can be reached here, so names are
// looked up in the local list of places (CSV lines "name,lat,lng") that the Places setting points at.
using System;
using System.Globalization;
using System.IO;

namespace GMap.NET.Internals
{
    internal static class Places
    {
        public static GeoCoderStatusCode Find(string keywords, out PointLatLng point)
        {
            point = PointLatLng.Empty;
            if (string.IsNullOrWhiteSpace(keywords))
                return GeoCoderStatusCode.G_GEO_MISSING_ADDRESS;
            string file = Settings.Places;
            if (file.Length == 0 || !File.Exists(file))
                return GeoCoderStatusCode.G_GEO_SERVER_ERROR;

            string key = keywords.Trim();
            PointLatLng partial = PointLatLng.Empty;
            foreach (string line in File.ReadAllLines(file))
            {
                string[] parts = line.Split(',');
                double lat, lng;
                if (parts.Length < 3
                    || !double.TryParse(parts[parts.Length - 2], NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                    || !double.TryParse(parts[parts.Length - 1], NumberStyles.Float, CultureInfo.InvariantCulture, out lng))
                    continue;
                string name = string.Join(",", parts, 0, parts.Length - 2).Trim();
                // An exact name, ignoring case, is returned at once; otherwise the first line
                // whose name only contains the keywords is used, but only after the whole file has
                // been read.
                if (string.Equals(name, key, StringComparison.OrdinalIgnoreCase))
                {
                    point = new PointLatLng(lat, lng);
                    return GeoCoderStatusCode.G_GEO_SUCCESS;
                }
                if (partial.IsEmpty && name.IndexOf(key, StringComparison.OrdinalIgnoreCase) >= 0)
                    partial = new PointLatLng(lat, lng);
            }
            if (partial.IsEmpty)
                return GeoCoderStatusCode.G_GEO_UNKNOWN_ADDRESS;
            point = partial;
            return GeoCoderStatusCode.G_GEO_SUCCESS;
        }
    }
}
