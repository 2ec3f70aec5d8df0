// Stands in for GMap.NET: the tile "server". No tile server can be reached here, so tiles come from
// the folder that the TileFolder setting names (<zoom>/<x>/<y>.png or .jpg); a tile that the folder
// lacks, or every tile when no folder is set, is a plain generated one.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using GMap.NET.MapProviders;

namespace GMap.NET.Internals
{
    public static class LocalTileSource
    {
        /// <summary>True when tiles can be had: the tile folder exists, or no folder is set (generated tiles).</summary>
        public static bool IsAvailable
        {
            get
            {
                string folder = Settings.TileFolder;
                return folder.Length == 0 || Directory.Exists(folder);
            }
        }

        public static byte[] GetTile(GMapProvider provider, GPoint pos, int zoom)
        {
            string folder = Settings.TileFolder;
            if (folder.Length > 0)
            {
                foreach (string ext in new[] { ".png", ".jpg" })
                {
                    string file = Path.Combine(Path.Combine(Path.Combine(folder, zoom.ToString()), pos.X.ToString()), pos.Y + ext);
                    if (File.Exists(file))
                        return File.ReadAllBytes(file);
                }
            }
            return Generate(provider, pos, zoom);
        }

        /// <summary>A plain tile: a flat colour, its border, its zoom/x/y and its provider's name.</summary>
        private static byte[] Generate(GMapProvider provider, GPoint pos, int zoom)
        {
            bool imagery = provider != null && provider.IsImagery;
            Color back = imagery ? Color.FromArgb(52, 74, 58) : Color.FromArgb(236, 232, 220);
            if (((pos.X + pos.Y) & 1) == 1)
                back = ControlPaint.Dark(back, imagery ? -0.1f : 0.02f);
            using (Bitmap bmp = new Bitmap(256, 256))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                using (Pen pen = new Pen(imagery ? Color.FromArgb(90, 120, 96) : Color.FromArgb(200, 196, 184)))
                using (Brush text = new SolidBrush(imagery ? Color.FromArgb(160, 190, 165) : Color.FromArgb(150, 146, 136)))
                using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
                {
                    g.Clear(back);
                    g.DrawRectangle(pen, 0, 0, 255, 255);
                    g.DrawString(string.Format("{0}/{1}/{2}\n{3}", zoom, pos.X, pos.Y, provider), font, text, 4, 4);
                }
                using (MemoryStream ms = new MemoryStream())
                {
                    bmp.Save(ms, ImageFormat.Png);
                    return ms.ToArray();
                }
            }
        }
    }

    internal static class ControlPaint
    {
        public static Color Dark(Color c, float amount)
        {
            Func<int, int> f = v => Math.Max(0, Math.Min(255, (int)(v * (1 - amount))));
            return Color.FromArgb(f(c.R), f(c.G), f(c.B));
        }
    }
}
