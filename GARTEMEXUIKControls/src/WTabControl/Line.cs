/*
 * Paints one rounded, filled horizontal bar centred vertically in the control. Each K_ property
 * setter stores its value and calls Invalidate, so the next OnPaint redraws the bar with the
 * current height, corner radius and colour. The rounded outline comes from
 * DrawHelper.CreateRoundRect and is filled with a solid brush.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GARTEMEX.UI.KCommon;
using System.ComponentModel;

namespace GARTEMEX.UI.KControls.WTabControl
{
    public class Line : UserControl
    {
        /// <summary>
        /// Bar thickness in pixels; OnPaint subtracts it from the client height and halves the rest
        /// to centre the bar.
        /// </summary>
        private float _kLineHeight;
        /// <summary>
        /// 中间横条的高度
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("中间横条的高度")]
        public float K_LineHeight
        {
            set
            {
                _kLineHeight = value;
                this.Invalidate();
            }
            get
            {
                return _kLineHeight;
            }
        }

        /// <summary>
        /// Corner radius handed straight to CreateRoundRect when the bar is drawn.
        /// </summary>
        private float _kLineRadiuse;
        /// <summary>
        /// 中间横条边角的半径
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("中间横条边角的半径")]
        public float K_LineRadiuse
        {
            set
            {
                _kLineRadiuse = value;
                this.Invalidate();
            }
            get
            {
                return _kLineRadiuse;
            }
        }

        private Color _kLineColor;
        /// <summary>
        /// 中间横条的颜色
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("中间横条的颜色")]
        public Color K_LineColor
        {
            set
            {
                _kLineColor = value;
                this.Invalidate();
            }
            get
            {
                return _kLineColor;
            }
        }

        private float _kValue;
        /// <summary>
        /// 当前值
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("当前值")]
        public float K_Value
        {
            set
            {
                _kValue = value;
                this.Invalidate();
            }
            get
            {
                return _kValue;
            }
        }

        private Rectangle _rectLine;
        private float _rectLineXStart;
        private float _rectLineXEnd;
        private RectangleF _rectEllipse;

        private bool headerMouseDown = false;
        private Point mickeyMouse;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The defaults give a 120 by 15 control with a white bar 3 pixels thick and a corner
        /// radius of 1.
        /// </summary>
        public Line()
        {
            SetStyles();
            this.Size = new System.Drawing.Size(120, 15);
            K_LineRadiuse = 1f;
            K_LineHeight = 3f;
            K_Value = 0f;
            K_LineColor = Color.White;
        }

        /// <summary>
        /// UserPaint with AllPaintingInWmPaint makes OnPaint draw everything without a separate
        /// background erase. DoubleBuffer renders to an off-screen buffer first, so repaints after
        /// each Invalidate do not flicker.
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
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // Centres the bar vertically: with the default height of 15 and a bar height of 3, the
            // bar's top is (15 - 3) / 2 = 6.
            float rectLineY = (this.ClientRectangle.Height - K_LineHeight) / 2;
            float rectLineWidth = this.ClientRectangle.Width - 2;


            _rectLine = new Rectangle(this.ClientRectangle.X, (int)Math.Ceiling(rectLineY), this.ClientRectangle.Width, this.ClientRectangle.Height);


            // The bar starts at _rectLineXStart, which nothing in this class assigns, so it stays
            // 0. The bar is 2 pixels narrower than the client area, so at width 120 it covers x 0
            // to 118.
            using (GraphicsPath path = DrawHelper.CreateRoundRect(_rectLineXStart, rectLineY, this.ClientRectangle.Width - 2, K_LineHeight, K_LineRadiuse))
            {
                e.Graphics.FillPath(new SolidBrush(K_LineColor), path);
            }


        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
