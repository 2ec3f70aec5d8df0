/*
 * Shows a stream of frames in a black picture box that fills a 640×360 client area and zooms each
 * image to fit. A timer asks the source for a new frame at the box's current size on each tick.
 * The timer runs only between the Shown and FormClosing events, and each new image replaces and
 * then disposes the previous one, so the form holds one frame at a time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Camera;

namespace GARTEMEX.ChildForms
{
    /// <summary>
    /// A window that shows one video source (stubs/Camera stands in for the camera), ten frames a
    /// second, from when it is shown until it closes; FrmVideo and FrmVideo2 are its two cameras.
    /// </summary>
    public class FormVideoShow : Form
    {
        private readonly VideoFrameSource _source;
        private readonly PictureBox picVideo;
        private readonly Timer timerFrame;

        /// <summary>
        /// Protected, so only a derived form can supply the source and the title.
        /// </summary>
        protected FormVideoShow(VideoFrameSource source, string title)
        {
            _source = source;
            this.picVideo = new PictureBox();
            this.timerFrame = new Timer();
            this.SuspendLayout();
            this.picVideo.BackColor = Color.Black;
            this.picVideo.Dock = DockStyle.Fill;
            this.picVideo.Name = "picVideo";
            this.picVideo.SizeMode = PictureBoxSizeMode.Zoom;
            this.timerFrame.Interval = 100;
            this.timerFrame.Tick += new EventHandler(this.timerFrame_Tick);
            this.ClientSize = new Size(640, 360);
            this.Controls.Add(this.picVideo);
            this.Name = "FormVideoShow";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = title;
            this.Shown += (s, e) => this.timerFrame.Start();
            this.FormClosing += (s, e) => this.timerFrame.Stop();
            this.ResumeLayout(false);
        }

        private void timerFrame_Tick(object sender, EventArgs e)
        {
            // The old image is taken before the swap and disposed only after the box holds the new
            // one, so the box never paints a disposed bitmap.
            Image old = picVideo.Image;
            picVideo.Image = _source.NextFrame(picVideo.ClientSize);
            old?.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timerFrame.Dispose();
                picVideo.Image?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
