/*
 * Bare Control subclass whose painting is only what the base Control.OnPaint does; it draws
 * nothing of its own.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    public class KSeparatorControl : Control
    {
        public KSeparatorControl()
        {
            
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
        }
    }
}
