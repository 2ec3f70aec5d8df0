using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    /// <summary>
    /// 可带边框的标签
    /// </summary>
    public class KLabelEx : Label
    {
        private Color borderColor = Color.FromArgb(0, 118, 189);
        private bool isShowBorder;

        public KLabelEx()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
        }

        [Category("KT"), Description("边框颜色")]
        public Color K_BorderColor
        {
            get { return borderColor; }
            set { borderColor = value; Invalidate(); }
        }

        [Category("KT"), Description("是否显示边框")]
        public bool K_IsShowBorder
        {
            get { return isShowBorder; }
            set { isShowBorder = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (isShowBorder)
            {
                using (Pen pen = new Pen(borderColor))
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
        }
    }
}
