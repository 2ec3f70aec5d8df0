/*
 * A collapsible group panel: a title strip docked at the top and a main panel filling the rest,
 * which paints an inner rounded area inset by K_Padding. Clicking the title picture toggles
 * K_IsExpand, which shrinks the control to the title height or restores the height saved in
 * K_Height. Most properties forward to the child panels and repaint them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using GARTEMEX.UI.KCommon;

namespace GARTEMEX.UI.KControls
{
    /// <summary>
    /// 组
    /// </summary>
    public partial class KGroupBox : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// 获取或设置标题的高度
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("标题的高度")]
        public int K_TitleHeight
        {
            get { return pnlTitle.Height; }
            // Changes only the strip height; a collapsed control keeps its old height until it is
            // toggled again.
            set { pnlTitle.Height = value; pnlTitle.Invalidate(); pnlMain.Invalidate(); }
        }

        /// <summary>
        /// 获取或设置标题的背景颜色
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("标题的背景颜色")]
        public System.Drawing.Color K_TitleBackColor
        {
            get { return pnlTitle.BackColor; }
            set { pnlTitle.BackColor = value; pnlTitle.Invalidate(); }
        }

        /// <summary>
        /// 获取或设置主框架的背景颜色
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("主框架的背景颜色")]
        public System.Drawing.Color K_BackColor
        {
            get { return pnlMain.BackColor; }
            set { pnlMain.BackColor = value; pnlMain.Invalidate(); }
        }

        /// <summary>
        /// Fill of the inner rounded area; the constructor sets it to the main panel's colour, so
        /// the area is invisible until this is changed.
        /// </summary>
        private System.Drawing.Color _kInsideColor;

        /// <summary>
        /// 获取或设置主框架的内嵌区域颜色
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("主框架的内嵌区域颜色")]
        public System.Drawing.Color K_InsideColor
        {
            get { return _kInsideColor; }
            set
            {
                _kInsideColor = value;
                pnlMain.Invalidate();
            }
        }

        private System.Windows.Forms.Padding _kPadding;

        /// <summary>
        /// 获取或设置内嵌区域与边线的距离
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("内嵌区域与边线的距离")]
        public System.Windows.Forms.Padding K_Padding
        {
            get { return _kPadding; }
            set { _kPadding = value; pnlMain.Invalidate(); }
        }

        private bool _kIsExpand;

        /// <summary>
        /// 获取或设置是否已展开
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("是否展开")]
        public bool K_IsExpand
        {
            get { return _kIsExpand; }
            set
            {
                _kIsExpand = value;
                // Collapsing leaves just the title strip visible; expanding restores the saved
                // K_Height, not the height before the collapse.
                if (!_kIsExpand) this.Height = pnlTitle.Height; else this.Height = _kHeight;
                this.Invalidate();
            }
        }

        private int _kHeight;

        /// <summary>
        /// 获取或设置展开时的高度
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("展开时的高度")]
        public int K_Height
        {
            get { return _kHeight; }
            set
            {
                _kHeight = value;
                // While collapsed, the new height is stored and applied at the next expand.
                if (_kIsExpand) this.Height = _kHeight;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 初始化一个新的实例
        /// </summary>
        public KGroupBox()
        {
            InitializeComponent();

            _kInsideColor = pnlMain.BackColor;
            _kPadding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            _kIsExpand = true;
            // Captures the designer height, 203 by default, as the expanded height.
            _kHeight = Height;
        }

        private void pnlMain_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // Clears the panel to its own background before drawing the inner area on top.
            e.Graphics.Clear(pnlMain.BackColor);

            // The group's ClientRectangle is used, so the title height is subtracted. With
            // 454x203, padding 10 and a 25 title, the area is 434x158 at 10,10, leaving 10 pixels
            // below it inside the 178-high panel.
            using (System.Drawing.Drawing2D.GraphicsPath gp = KCommon.DrawHelper.CreateRoundRect(ClientRectangle.X + K_Padding.Left, ClientRectangle.Y + K_Padding.Top, ClientRectangle.Width - K_Padding.Left - K_Padding.Right, ClientRectangle.Height - K_Padding.Top - K_Padding.Bottom - pnlTitle.Height, 3))
            {
                e.Graphics.FillPath(new SolidBrush(_kInsideColor), gp);
            }
        }

        private void picTitle_Click(object sender, System.EventArgs e)
        {
            K_IsExpand = !K_IsExpand;
        }

        /// <summary>
        /// 鼠标移入
        /// </summary>
        /// <param name="e">包含事件数据的 System.EventArgs。</param>
        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            this.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
