/*
 * Supplies the scrollbar skin bitmaps as flat color fills, plus arrow images with a white
 * triangle. Each image is built on first access, and after that the same instance is returned to
 * every caller.
 */
using System.Drawing;

namespace GARTEMEX.UI.KCommon.ScrollBarHelper
{
    /// <summary>
    /// 滚动条皮肤图片（槽、箭头、滑块、渐隐层），按界面配色绘制
    /// </summary>
    public static class ScrollBarDrawImage
    {
        private static readonly Color ShaftColor = Color.FromArgb(0, 77, 122);
        private static readonly Color ThumbColor = Color.FromArgb(0, 129, 204);
        private static readonly Color ArrowColor = Color.White;

        /// <summary>
        /// Cache fields behind the properties. The Bitmap objects are shared, so callers must not
        /// dispose them or draw on them.
        /// </summary>
        private static Bitmap scrollHorzShaft, scrollHorzArrow, scrollHorzThumb, scrollVertShaft, scrollVertArrow, scrollVertThumb, fader;

        public static Bitmap ScrollHorzShaft
        {
            get { return scrollHorzShaft ?? (scrollHorzShaft = Fill(32, 17, ShaftColor)); }
        }

        public static Bitmap ScrollHorzArrow
        {
            get { return scrollHorzArrow ?? (scrollHorzArrow = Arrow(17, 17, false)); }
        }

        public static Bitmap ScrollHorzThumb
        {
            get { return scrollHorzThumb ?? (scrollHorzThumb = Fill(32, 17, ThumbColor)); }
        }

        public static Bitmap ScrollVertShaft
        {
            get { return scrollVertShaft ?? (scrollVertShaft = Fill(17, 32, ShaftColor)); }
        }

        public static Bitmap ScrollVertArrow
        {
            get { return scrollVertArrow ?? (scrollVertArrow = Arrow(17, 17, true)); }
        }

        public static Bitmap ScrollVertThumb
        {
            get { return scrollVertThumb ?? (scrollVertThumb = Fill(17, 32, ThumbColor)); }
        }

        public static Bitmap Fader
        {
            // The shaft color at alpha 128 on a 17 by 17 square. The default 32-bit ARGB bitmap
            // format keeps that alpha.
            get { return fader ?? (fader = Fill(17, 17, Color.FromArgb(128, ShaftColor))); }
        }

        private static Bitmap Fill(int width, int height, Color color)
        {
            Bitmap bmp = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(bmp))
            using (SolidBrush brush = new SolidBrush(color))
                g.FillRectangle(brush, 0, 0, width, height);
            return bmp;
        }

        private static Bitmap Arrow(int width, int height, bool vertical)
        {
            // The arrow starts from a shaft-colored fill so it matches the track.
            Bitmap bmp = Fill(width, height, ShaftColor);
            using (Graphics g = Graphics.FromImage(bmp))
            using (SolidBrush brush = new SolidBrush(ArrowColor))
            {
                // For the 17 by 17 arrows cx = cy = 8. The vertical triangle is (4,10), (12,10),
                // (8,5) and points up. The horizontal one is (10,4), (10,12), (5,8) and points
                // left.
                int cx = width / 2, cy = height / 2;
                Point[] points = vertical
                    ? new[] { new Point(cx - 4, cy + 2), new Point(cx + 4, cy + 2), new Point(cx, cy - 3) }
                    : new[] { new Point(cx + 2, cy - 4), new Point(cx + 2, cy + 4), new Point(cx - 3, cy) };
                g.FillPolygon(brush, points);
            }
            return bmp;
        }
    }
}
