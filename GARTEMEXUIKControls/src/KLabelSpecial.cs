/*
 * A label with two modes. With the border shown, it draws a frame, a diagonal from the top-left to
 * the bottom-right corner, K_Text1 right-aligned at the top and K_Text2 near the left middle, and
 * clears Text so the base label draws no text over them. Otherwise it copies K_Text1 into Text and
 * leaves drawing to the base label. Each K_ property setter invalidates the control so it
 * repaints.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    /// <summary>
    /// 特殊的Label
    /// </summary>
    public class KLabelSpecial : Label
    {
        private bool _kIsShowBorder;
        private Color _kBorderColor;
        private string _kText1;
        private string _kText2;
        private Font _kFont;


        /// <summary>
        /// Border pen, replaced with a new one whenever K_BorderColor is set.
        /// </summary>
        private Pen pen;


        [Category("KT")]
        [Description("是否显示边框")]
        public bool K_IsShowBorder
        {
            get
            {
                return _kIsShowBorder;
            }
            set
            {
                _kIsShowBorder = value;
                this.Invalidate();
            }
        }

        [Category("KT")]
        [Description("边框颜色")]
        public Color K_BorderColor
        {
            get
            {
                return _kBorderColor;
            }
            set
            {
                _kBorderColor = value;
                pen = new Pen(_kBorderColor);
                this.Invalidate();
            }
        }

        [Category("KT")]
        [Description("文本1")]
        public string K_Text1
        {
            get
            {
                return _kText1;
            }
            set
            {
                _kText1 = value;
                this.Invalidate();
            }
        }

        [Category("KT")]
        [Description("文本2")]
        public string K_Text2
        {
            get
            {
                return _kText2;
            }
            set
            {
                _kText2 = value;
                this.Invalidate();
            }
        }

        [Category("KT")]
        [Description("文本字体")]
        public Font K_Font
        {
            get
            {
                return _kFont;
            }
            set
            {
                _kFont = value;
                this.Invalidate();
            }
        }

        private System.ComponentModel.IContainer components = null;

        public KLabelSpecial() : base()
        {
            this.SetStyles();
            this.K_IsShowBorder = false;
            // Default border is black at alpha 150, so it is partly transparent.
            this.K_BorderColor = Color.FromArgb(150, 0, 0, 0);
            this.pen = new Pen(this.K_BorderColor);
            this.K_Text1 = "Text1";
            this.K_Text2 = "Text2";
            this.K_Font = new Font("微软雅黑, ", 9f);
        }

        private void SetStyles()
        {
            // Double-buffered user painting, so the custom lines and the base text come from one
            // paint.
            this.SetStyle(
                ControlStyles.UserPaint |
                ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            if( K_IsShowBorder )
            {
                // Clearing Text stops base.OnPaint from drawing the label text over the two corner
                // texts.
                this.Text = "";
                e.Graphics.DrawRectangle(this.pen, new Rectangle(0, 0, this.Size.Width - 1, this.Size.Height - 1));
                e.Graphics.DrawLine(this.pen, 0, 0, this.Size.Width - 1, this.Size.Height - 1);

                SizeF kSizeTick = e.Graphics.MeasureString(K_Text1, K_Font);
                // Text1 is right-aligned by its measured width; Text2 sits 5 pixels above
                // mid-height, e.g. height 30 gives 29 / 2 - 5 = 9 with integer division.
                e.Graphics.DrawString(K_Text1, K_Font, new SolidBrush(ForeColor), new PointF(this.Size.Width - kSizeTick.Width, 0));
                e.Graphics.DrawString(K_Text2, K_Font, new SolidBrush(ForeColor), new PointF(2, (this.Size.Height - 1) / 2 - 5));
            }
            else
            {
                // Without the border, Text1 becomes the label's own text, drawn by base.OnPaint.
                this.Text = K_Text1;
            }
            // Base painting runs after the custom drawing, so anything it draws lands on top.
            base.OnPaint(e);
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
