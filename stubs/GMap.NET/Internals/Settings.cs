// Stands in for GMap.NET: the stand-in's own settings, read from GMap.NET.ini beside GMap.NET.dll.
//   TileFolder  folder of tiles laid out as <zoom>/<x>/<y>.png (or .jpg); empty: plain generated tiles.
//               Stuff.PingNetwork checks this source instead of the internet.
//   Places      CSV list of places (name,lat,lng) that geocoding by keyword looks names up in.
//   CacheFolder default folder of the tile cache (GMapControl.CacheLocation); empty: beside GMap.NET.dll.
// Relative paths are taken from the folder of GMap.NET.ini.
using System;
using System.Collections.Generic;
using System.IO;

namespace GMap.NET.Internals
{
    internal static class Settings
    {
        private static Dictionary<string, string> values;

        public static string BaseFolder
        {
            get { return Path.GetDirectoryName(typeof(Settings).Assembly.Location); }
        }

        public static string TileFolder { get { return GetPath("TileFolder"); } }
        public static string Places { get { return GetPath("Places"); } }
        public static string CacheFolder { get { return GetPath("CacheFolder"); } }

        private static string GetPath(string key)
        {
            lock (typeof(Settings))
            {
                if (values == null)
                    values = Load(Path.Combine(BaseFolder, "GMap.NET.ini"));
            }
            string v;
            if (!values.TryGetValue(key, out v) || v.Length == 0)
                return "";
            return Path.IsPathRooted(v) ? v : Path.Combine(BaseFolder, v);
        }

        private static Dictionary<string, string> Load(string file)
        {
            var d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (!File.Exists(file))
                return d;
            foreach (string raw in File.ReadAllLines(file))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.StartsWith("#") || line.StartsWith(";") || line.StartsWith("[") || eq <= 0)
                    continue;
                d[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            return d;
        }
    }
}
