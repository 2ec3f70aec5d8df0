/*
 * Panel that paints its own rounded or corner-cut background with an optional one-pixel border,
 * and attaches custom-drawn scroll bars to its window at run time. OnPaint first clears the client
 * area with K_ColorBack, or with the parent's BackColor when K_ColorBack is transparent, so pixels
 * outside the shape match what lies behind. It then fills the shape with BackColor, choosing the
 * path builder from K_BorderStyle. The scroll-bar object lives as long as the window handle:
 * OnHandleCreated builds it from Handle and OnHandleDestroyed disposes it, both skipped in the
 * designer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GARTEMEX.UI.KCommon;
using GARTEMEX.UI.KCommon.ScrollBarHelper;

namespace GARTEMEX.UI.KControls
{
    public class KPanel : Panel
    {
        KVScrollBar ScrollBar = new KVScrollBar();

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Many names share one drawing branch in OnPaint: Retro and Trim take the corner-cut path,
        /// and None and 无 reach the default branch, which fills without a border. Every other value
        /// takes the rounded path with an optional border, dashed only for Dashed.
        /// </summary>
        public enum BorderStyles
        {
            /// <summary>
            /// 圆角边框是通过设置K_Radiuse 即改变其半径
            /// </summary>
            CircularBead,
            /// <summary>
            /// 切角边框是通过设置K_Radiuse参数即改变其半径  
            /// </summary>
            Retro,
            /// <summary>
            /// 切角，同 Retro
            /// </summary>
            Trim,
            /// <summary>
            /// 圆角背景加实线边框（边框由 K_IsShowBorder 控制），同 CircularBead
            /// </summary>
            Solid, 实线, FixedSingle, Default, Simple, All, Top, 下, RightBottomTop,
            /// <summary>
            /// 圆角背景加虚线边框
            /// </summary>
            Dashed,
            /// <summary>
            /// 圆角背景，不画边框
            /// </summary>
            None, 无
        }

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public KPanel()
        {
            SetStyles();

            InitializeComponent();

            //设置默认圆角半径
            K_Radiuse = 3;
            //设置默认背景颜色
            this.BackColor = Color.FromArgb(30, 140, 225);
        }

        /// <summary>
        /// /设置控件样式
        /// </summary>
        private void SetStyles()
        {
            // UserPaint routes all drawing through OnPaint, and SupportsTransparentBackColor lets
            // BackColor take a color with alpha below 255 instead of the base Control rejecting
            // it.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);

            // AllPaintingInWmPaint with DoubleBuffer draws background and shape in one buffered
            // pass, avoiding flicker on repaint.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
        }

        #endregion

        #region 属性

        /// <summary>
        /// Radius handed to both path builders in OnPaint; the constructor sets it to 3, and each
        /// assignment repaints the control.
        /// </summary>
        private float _kRadiuse = 0;
        /// <summary>
        /// 边角的半径
        /// </summary>
        [Category("KT"), Description("控件边角的半径")]
        public float K_Radiuse
        {
            get { return _kRadiuse; }
            set { _kRadiuse = value; Invalidate(); }
        }

        /// <summary>
        /// Color.Transparent, the default, makes OnPaint use the parent's BackColor instead, so the
        /// control needs a Parent whenever it paints.
        /// </summary>
        private Color _colorBack = Color.Transparent;
        /// <summary>
        /// 圆角层下面的背景颜色
        /// </summary>
        [Category("KT"), Description("圆角层下面的背景颜色")]
        public Color K_ColorBack
        {
            get { return _colorBack; }
            set { _colorBack = value; Invalidate(); }
        }

        private bool _IsShowBorder = true;
        /// <summary>
        /// 是否显示边框
        /// </summary>
        [Category("KT"), Description("是否显示边框")]
        public bool K_IsShowBorder
        {
            get { return _IsShowBorder; }
            set { _IsShowBorder = value; Invalidate(); }
        }

        private bool _IsCanShrink = true;
        /// <summary>
        /// 单击标题是否可以收缩
        /// </summary>
        [Browsable(false)]
        [Category("KT"), Description("单击标题是否可以收缩")]
        public bool K_IsCanShrink
        {
            get { return _IsCanShrink; }
            set { _IsCanShrink = value; Invalidate(); }
        }

        private BorderStyles _BorderStyle = BorderStyles.CircularBead;
        /// <summary>
        /// 边框样式
        /// </summary>
        [Category("KT"), Description("边框样式")]
        public BorderStyles K_BorderStyle
        {
            get { return _BorderStyle; }
            // The setter only stores the style; the new shape appears on the next repaint.
            set { _BorderStyle = value; }
        }

        #endregion

        #region 绘制控件

        protected override void OnPaint(PaintEventArgs e)
        {
            //平滑模式
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;

            if (K_ColorBack == Color.Transparent)
            {
                e.Graphics.Clear(this.Parent.BackColor);
            }
            else
            {
                e.Graphics.Clear(K_ColorBack);
            }

            switch (K_BorderStyle)
            {
                case BorderStyles.CircularBead:
                case BorderStyles.Solid: case BorderStyles.实线: case BorderStyles.FixedSingle: case BorderStyles.Default:
                case BorderStyles.Simple: case BorderStyles.All: case BorderStyles.Top: case BorderStyles.下:
                case BorderStyles.RightBottomTop: case BorderStyles.Dashed:
                    using (GraphicsPath PathBack = DrawHelper.CreateRoundRect(ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width, ClientRectangle.Height, K_Radiuse))
                        e.Graphics.FillPath(new SolidBrush(this.BackColor), PathBack);

                    if (K_IsShowBorder)
                    {
                        // The border path is built one pixel smaller in width and height than the
                        // fill, e.g. 99×39 for a 100×40 panel, so the 1-pixel pen along the right
                        // and bottom edges stays inside the client area. Its color is fixed at (0,
                        // 118, 189).
                        using (GraphicsPath PathBorder = DrawHelper.CreateRoundRect(ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width - 1, ClientRectangle.Height - 1, K_Radiuse))
                            e.Graphics.DrawPath(new Pen(Color.FromArgb(0, 118, 189), 1) { DashStyle = K_BorderStyle == BorderStyles.Dashed ? DashStyle.Dash : DashStyle.Solid }, PathBorder);
                    }

                    break;
                case BorderStyles.Retro:
                case BorderStyles.Trim:
                    // Retro and Trim use CreateRoundRectFG with the same radius, and their border
                    // is always solid.
                    using (GraphicsPath PathBack = DrawHelper.CreateRoundRectFG(ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width, ClientRectangle.Height, K_Radiuse))
                        e.Graphics.FillPath(new SolidBrush(this.BackColor), PathBack);

                    if (K_IsShowBorder)
                    {
                        using (GraphicsPath PathBorder = DrawHelper.CreateRoundRectFG(ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width - 1, ClientRectangle.Height - 1, K_Radiuse))
                            e.Graphics.DrawPath(new Pen(Color.FromArgb(0, 118, 189), 1), PathBorder);
                    }

                    break;

                // None, 无 and any unlisted value get the background fill only, whatever
                // K_IsShowBorder says.
                default:
                    using (GraphicsPath PathBack = DrawHelper.CreateRoundRect(ClientRectangle.X, ClientRectangle.Y, ClientRectangle.Width, ClientRectangle.Height, K_Radiuse))
                        e.Graphics.FillPath(new SolidBrush(this.BackColor), PathBack);
                    break;
            }

            // Runs after the shape is drawn, so Paint event handlers draw on top of it.
            base.OnPaint(e);
        }

        #endregion

        #region 事件

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            // Each entry sets Cursor back to the default arrow, overriding any Cursor assigned
            // earlier.
            this.Cursor = Cursors.Default;
        }
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            Focus();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Outside the designer this runs on every handle creation, including a recreated
            // handle, so each new handle gets its own scroll-bar object.
            if (!this.DesignMode) SetupScrollBars();
        }
        private void SetupScrollBars()
        {
            // Receives the window handle plus shaft, arrow and thumb images for both orientations
            // and a fader image from ScrollBarDrawImage.
            this.ctv = new cTreeView(this.Handle, ScrollBarDrawImage.ScrollHorzShaft, ScrollBarDrawImage.ScrollHorzArrow, ScrollBarDrawImage.ScrollHorzThumb, ScrollBarDrawImage.ScrollVertShaft, ScrollBarDrawImage.ScrollVertArrow, ScrollBarDrawImage.ScrollVertThumb, ScrollBarDrawImage.Fader);
        }
        cTreeView ctv;
        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
            // Exceptions from disposing the scroll-bar object are swallowed so handle teardown
            // continues.
            if (!this.DesignMode)
                try { if (ctv != null) ctv.Dispose(); }
                catch { }
        }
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
