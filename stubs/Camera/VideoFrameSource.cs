// Stands in for the aircraft's video camera, a device that can't be had here: each frame is a plain test
// picture (dark field, moving horizon bar, camera name, frame number and time), so the video windows
// (FrmVideo, FrmVideo2 through FormVideoShow) have something to show.
using System;
using System.Drawing;

namespace Camera
{
    /// <summary>
    /// One camera: NextFrame draws its next picture.
    /// </summary>
    public class VideoFrameSource
    {
        private readonly string _name;
        private long _frame;

        public VideoFrameSource(string name)
        {
            _name = name;
        }

        /// <summary>
        /// Draws the next frame at the given size; the caller disposes it.
        /// </summary>
        public Bitmap NextFrame(Size size)
        {
            int w = Math.Max(size.Width, 1), h = Math.Max(size.Height, 1);
            Bitmap bmp = new Bitmap(w, h);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font font = new Font(FontFamily.GenericSansSerif, 12F))
            {
                g.Clear(Color.FromArgb(20, 24, 28));
                int y = (int)(h / 2 + Math.Sin(_frame / 20.0) * h / 6);
                g.FillRectangle(Brushes.DimGray, 0, y, w, 3);
                g.DrawString(string.Format("{0}  #{1}  {2:HH:mm:ss}", _name, _frame, DateTime.Now), font, Brushes.White, 8, 8);
            }
            _frame++;
            return bmp;
        }
    }
}
