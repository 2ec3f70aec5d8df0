/*
 * PictureBox subclass that fills its client area with BackColor, as a rounded shape when K_Radiuse
 * is above zero and as a plain rectangle otherwise, before the base class paints the image.
 */
namespace GARTEMEX.UI.KControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    using GARTEMEX.UI.KCommon;

    /// <summary>
    /// 服务器仓体形象图片BOX
    /// </summary>
    public partial class KPictureBox : PictureBox
    {
        private float _kRadiuse;
        [Category("KT"), Description("控件边角的半径")]
        public float K_Radiuse
        {
            get
            {
                return this._kRadiuse;
            }
            set
            {
                this._kRadiuse = value;
                // Queues a repaint so the new corner radius shows.
                this.Invalidate();
            }
        }

        public KPictureBox()
        {
            // Styles are set before InitializeComponent runs.
            this.SetStyles();
            InitializeComponent();
            // Set through the property, so the default of 3 also invalidates.
            this.K_Radiuse = 3;
        }

        /// <summary>
        /// UserPaint with AllPaintingInWmPaint sends all drawing through OnPaint, and DoubleBuffer
        /// draws off-screen to limit flicker.
        /// </summary>
        private void SetStyles()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            UpdateStyles();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;//使绘图质量最高，即消除锯齿 
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;//字体
            if (K_Radiuse > 0)
            {
                // The DrawHelper path covers the whole client rectangle; the using block disposes
                // it after the fill.
                using (GraphicsPath path = DrawHelper.CreateRoundRect(this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width, this.ClientRectangle.Height, K_Radiuse))
                {
                    e.Graphics.FillPath(new SolidBrush(this.BackColor), path);
                }
            }
            else
            {
                // A zero or negative radius falls back to a square-cornered fill of the same area.
                RectangleF rect = new RectangleF(this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width, this.ClientRectangle.Height);
                e.Graphics.FillRectangle(new SolidBrush(this.BackColor), rect);
            }
            // The image is drawn over the back colour fill.
            base.OnPaint(e);
        }

        /// <summary>
        /// 重写鼠标的相关委托
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Resets the cursor to the default arrow each time the pointer enters.
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
