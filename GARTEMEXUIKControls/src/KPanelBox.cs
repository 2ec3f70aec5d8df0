/*
 * Collapsible panel whose title band toggles the control between a stored expanded height and the
 * band's own height. A mouse-up inside K_BoundsTitle flips K_IsExpand when K_IsCanShrink allows
 * it. The K_IsExpand setter saves or restores K_ExpandHeight, swaps the arrow image and raises
 * KExpandStateChanged. OnResize keeps the band as wide as the control, and OnPaint draws the band,
 * the white title text and the arrow for the current state.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Drawing.Text;

namespace GARTEMEX.UI.KControls
{
    public class KPanelBox : Panel
    {
        PictureBox picTitle;

        private System.ComponentModel.IContainer components = null;

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public KPanelBox()
        {
            SetStyles();

            // picTitle must exist before K_IsExpand is set below, because that setter assigns its
            // BackgroundImage.
            picTitle = new PictureBox();

            K_Padding = new Padding(10, 10, 10, 10);
            // K_ExpandHeight is still 0 here, so this takes the expand branch and briefly sets
            // Height to 0; the Size assignment further down gives the real height.
            K_IsExpand = true;

            K_TextFont = new Font("微软雅黑", 9.75f);


            picTitle.BackgroundImage = Properties.Resources.down;
            picTitle.BackgroundImageLayout = ImageLayout.Stretch;
            int picTop = (K_BoundsTitle.Height - picTitle.Height) / 2;
            picTitle.Location = new System.Drawing.Point(11, picTop);
            picTitle.Name = "picTitle";
            picTitle.Size = new System.Drawing.Size(15, 15);
            picTitle.TabIndex = 0;
            picTitle.TabStop = false;

            this.Name = "KPanelBox";
            // Size is set before K_ExpandHeight so the stored expanded height is 203, the value
            // restored after a collapse and re-expand.
            this.Size = new Size(454, 203);

            K_ExpandHeight = Height;
            // The title defaults to the control's Name, "KPanelBox".
            K_Text = this.Name;

            InitializeComponent();
        }

        /// <summary>
        /// 设置控件样式
        /// </summary>
        private void SetStyles()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
        }
        #endregion

        #region 属性

        /// <summary>
        /// The width starts at 0 and OnResize sets it to the control width; the height of 30 is
        /// also the height of the whole panel when collapsed.
        /// </summary>
        Rectangle _BoundsTitle = new Rectangle(0, 0, 0, 30);
        /// <summary>
        /// 标题区域
        /// </summary>
        [Category("KT"), Description("标题区域")]
        public Rectangle K_BoundsTitle
        {
            get { return _BoundsTitle; }
            // Only the new title rectangle is invalidated, not the old one.
            set { _BoundsTitle = value; Invalidate(K_BoundsTitle); }
        }
        /// <summary>
        /// Rectangle where OnPaint stretches the down or right arrow image, 18×18 by default.
        /// </summary>
        Rectangle _BoundsIcon = new Rectangle(6, 6, 18, 18);
        /// <summary>
        /// 图标区域
        /// </summary>
        [Category("KT"), Description("图标区域")]
        public Rectangle K_BoundsIcon
        {
            get { return _BoundsIcon; }
            set { _BoundsIcon = value; Invalidate(K_BoundsIcon); }
        }
        Color _ColorBoundsTitle = Color.FromArgb(0, 108, 172);
        /// <summary>
        /// 标题区域背景颜色
        /// </summary>
        [Category("KT"), Description("标题区域背景颜色")]
        public Color K_ColorBoundsTitle
        {
            get { return _ColorBoundsTitle; }
            set { _ColorBoundsTitle = value; Invalidate(); }
        }
        Font _TextFont;
        /// <summary>
        /// 标题字体
        /// </summary>
        [Category("KT"), Description("标题字体")]
        public Font K_TextFont
        {
            get { return _TextFont; }
            set { _TextFont = value; Invalidate(); }
        }

        bool _IsExpand;
        /// <summary>
        /// 是否展开
        /// </summary>
        [Category("KT"), Description("是否展开")]
        public bool K_IsExpand
        {
            get { return _IsExpand; }
            set
            {
                bool wasExpand = _IsExpand;
                _IsExpand = value;
                // The current height is saved before shrinking, but only when the panel was expanded,
                // so collapsing twice in a row keeps the original one.
                if (!_IsExpand)
                {
                    picTitle.BackgroundImage = Properties.Resources.right;
                    if (wasExpand) K_ExpandHeight = this.Height;
                    // Leaves only the title band visible: a 203-pixel panel shrinks to 30 and
                    // returns to 203 on the next expand.
                    this.Height = K_BoundsTitle.Height;
                }
                else
                {
                    picTitle.BackgroundImage = Properties.Resources.down;
                    this.Height = K_ExpandHeight;
                }
                // The event follows every assignment, including one that sets the same value
                // again.
                this.Invalidate();

                //触发事件
                if (KExpandStateChanged != null) KExpandStateChanged(this, new EventArgs());
            }
        }

        int _ExpandHeight;
        /// <summary>
        /// 展开时的高度
        /// </summary>
        [Category("KT"), Description("展开时的高度")]
        public int K_ExpandHeight
        {
            get { return _ExpandHeight; }
            // While collapsed the value is only stored and applied at the next expand; while
            // expanded the panel is resized at once.
            set { _ExpandHeight = value; if (_IsExpand) this.Height = _ExpandHeight; Invalidate(); }
        }

        string _Text;
        /// <summary>
        /// 标题
        /// </summary>
        [Category("KT"), Description("标题")]
        public string K_Text
        {
            get { return _Text; }
            set { _Text = value; Invalidate(K_BoundsTitle); }
        }

        Point _TextPoint = new Point(24, 5);
        /// <summary>
        /// 标题位置
        /// </summary>
        [Category("KT"), Description("标题位置")]
        public Point K_TextPoint
        {
            get { return _TextPoint; }
            // Stored without repainting; the new position shows on the next paint.
            set { _TextPoint = value; }
        }

        Padding _Padding;
        /// <summary>
        /// 内嵌区域与边线的距离
        /// </summary>
        [Category("KT"), Description("内嵌区域与边线的距离")]
        public Padding K_Padding
        {
            get { return _Padding; }
            set { _Padding = value; }
        }

        bool _IsCanShrink = true;
        /// <summary>
        /// 单击标题是否可以收缩
        /// </summary>
        [Category("KT"), Description("单击标题是否可以收缩")]
        public bool K_IsCanShrink
        {
            get { return _IsCanShrink; }
            set { _IsCanShrink = value; Invalidate(); }
        }

        #endregion

        #region 重写事件

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.Cursor = Cursors.Default;
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Focus();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            // Keeps X, Y and height and stretches the band to the new width, so a click anywhere
            // across the top band can toggle the panel.
            K_BoundsTitle = new Rectangle(K_BoundsTitle.X, K_BoundsTitle.Y, this.Width, K_BoundsTitle.Height);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            if (K_IsCanShrink)
            {
                // e.Location is in client coordinates, the same space as K_BoundsTitle.
                if (K_BoundsTitle.Contains(e.Location))
                {
                    K_IsExpand = !K_IsExpand;
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // base.OnPaint runs first, so the Paint event fires before the band is drawn, and the
            // band covers anything handlers drew there.
            base.OnPaint(e);

            Graphics g = e.Graphics;

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            #region 绘制标题

            using (Brush bruBackTitle = new SolidBrush(K_ColorBoundsTitle))
            {
                g.FillRectangle(bruBackTitle, K_BoundsTitle);
            }

            g.DrawString(K_Text, K_TextFont, Brushes.White, K_TextPoint);

            Image img = null;
            // The icon is chosen from K_IsExpand at paint time, not read from picTitle.
            if (K_IsExpand)
            {
                img = Properties.Resources.down;
            }
            else
            {
                img = Properties.Resources.right;
            }
            g.DrawImage(img, K_BoundsIcon);


            #endregion
        }

        #endregion

        #region 事件

        public event EventHandler KExpandStateChanged;

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
