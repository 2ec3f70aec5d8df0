using System;
using System.Collections.Generic;
using System.IO;

namespace GARTEMEX.Utilities
{
    /// <summary>
    /// Terrain height above mean sea level from SRTM elevation tiles: files named like
    /// N39E116.hgt (one degree square, 1201 or 3601 rows of big-endian 16-bit metres, north row
    /// first) in the folder datadirectory, "srtm" beside the program unless set. Where no tile
    /// covers the point the height is 0.
    /// </summary>
    public static class srtm
    {
        public class altresponse
        {
            public double alt;
        }

        public static string datadirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "srtm");

        private const short Void = -32768;
        private static readonly Dictionary<string, short[]> tiles = new Dictionary<string, short[]>();
        private static readonly object tileLock = new object();

        /// <param name="zoom">the map zoom the height is asked at; tiles are read at their full resolution</param>
        public static altresponse getAltitude(double lat, double lng, double zoom = 16)
        {
            altresponse answer = new altresponse();
            int latBase = (int)System.Math.Floor(lat);
            int lngBase = (int)System.Math.Floor(lng);
            short[] tile = GetTile(latBase, lngBase);
            if (tile == null)
                return answer;

            int size = (int)System.Math.Round(System.Math.Sqrt(tile.Length));
            // Row 0 is the north edge; the sample grid includes both edges of the square.
            double x = (lng - lngBase) * (size - 1);
            double y = (latBase + 1 - lat) * (size - 1);
            int x0 = System.Math.Min((int)x, size - 2), y0 = System.Math.Min((int)y, size - 2);
            double fx = x - x0, fy = y - y0;
            double[] h = new double[4];
            int[] idx = { y0 * size + x0, y0 * size + x0 + 1, (y0 + 1) * size + x0, (y0 + 1) * size + x0 + 1 };
            double sum = 0;
            int valid = 0;
            for (int i = 0; i < 4; i++)
            {
                h[i] = tile[idx[i]];
                if (tile[idx[i]] != Void)
                {
                    sum += h[i];
                    valid++;
                }
            }
            if (valid == 0)
                return answer;
            // A void sample takes the mean of the valid ones around it.
            for (int i = 0; i < 4; i++)
                if (tile[idx[i]] == Void)
                    h[i] = sum / valid;
            double top = h[0] + (h[1] - h[0]) * fx;
            double bottom = h[2] + (h[3] - h[2]) * fx;
            answer.alt = top + (bottom - top) * fy;
            return answer;
        }

        private static short[] GetTile(int lat, int lng)
        {
            string name = (lat >= 0 ? "N" : "S") + System.Math.Abs(lat).ToString("00")
                + (lng >= 0 ? "E" : "W") + System.Math.Abs(lng).ToString("000") + ".hgt";
            lock (tileLock)
            {
                short[] tile;
                if (tiles.TryGetValue(name, out tile))
                    return tile;
                string path = Path.Combine(datadirectory, name);
                if (File.Exists(path))
                {
                    byte[] data = File.ReadAllBytes(path);
                    int samples = data.Length / 2;
                    int size = (int)System.Math.Round(System.Math.Sqrt(samples));
                    if (size > 1 && size * size == samples)
                    {
                        tile = new short[samples];
                        for (int i = 0; i < samples; i++)
                            tile[i] = (short)((data[2 * i] << 8) | data[2 * i + 1]);
                    }
                }
                tiles[name] = tile;
                return tile;
            }
        }
    }
}
