/*
 * RadioButton drawn by its own OnPaint as two concentric filled circles followed by the text. Each
 * paint renders into an off-screen bitmap cleared with the parent's BackColor, then copies it to
 * the screen in one DrawImage. Circle colors come from five color properties, chosen by Checked
 * and by a hover flag that OnMouseMove sets and OnMouseLeave clears. OnPaint also stores the
 * measured text width that the AutoSize setter uses to compute the control's width.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace GARTEMEX.UI.KControls
{
    public class KRadioButton : RadioButton
    {
        #region 属性

        private Color _backColorCheckBigCircle;
        /// <summary>
        /// 选中效果大圆的背景颜色
        /// </summary>
        [Category("KT"), Description("选中效果大圆背景颜色")]
        public Color K_BackColorCheckBigCircle
        {
            get { return _backColorCheckBigCircle; }
            set { _backColorCheckBigCircle = value; this.Invalidate(); }
        }

        private Color _backColorCheckSmallCircle;
        /// <summary>
        /// 选中效果小圆的背景颜色
        /// </summary>
        [Category("KT"), Description("选中效果小圆背景颜色")]
        public Color K_BackColorCheckSmallCircle
        {
            get { return _backColorCheckSmallCircle; }
            set { _backColorCheckSmallCircle = value; this.Invalidate(); }
        }

        private Color _backColorNoCheckBigCircle;
        /// <summary>
        /// 非选中效果大圆的背景颜色
        /// </summary>
        [Category("KT"), Description("非选中效果大圆背景颜色")]
        public Color K_BackColorNoCheckBigCircle
        {
            get { return _backColorNoCheckBigCircle; }
            set { _backColorNoCheckBigCircle = value; this.Invalidate(); }
        }
        private Color _backColorNoCheckSmallCircle;
        /// <summary>
        /// 非选中效果小圆的背景颜色
        /// </summary>
        [Category("KT"), Description("非选中效果小圆背景颜色")]
        public Color K_BackColorNoCheckSmallCircle
        {
            get { return _backColorNoCheckSmallCircle; }
            set { _backColorNoCheckSmallCircle = value; this.Invalidate(); }
        }

        private Color _backColorNoCheckBigCircleMove;
        /// <summary>
        /// 非选中效果大圆的背景颜色鼠标移动
        /// </summary>
        [Category("KT"), Description("非选中效果大圆背景颜色鼠标移动")]
        public Color K_BackColorNoCheckBigCircleMove
        {
            get { return _backColorNoCheckBigCircleMove; }
            // Unlike the other color setters this one does not invalidate; the hover color appears
            // only when the control next repaints.
            set { _backColorNoCheckBigCircleMove = value; }
        }

        private int _distanceTextAndIcon = 5;
        /// <summary>
        /// 图标和文本之间的距离
        /// </summary>
        [Category("KT"), Description("图标和文本之间的距离")]
        public int K_DistanceTextAndIcon
        {
            get { return _distanceTextAndIcon; }
            set { _distanceTextAndIcon = value; Invalidate(); }
        }

        public override Color ForeColor
        {
            get { return base.ForeColor; }
            set { base.ForeColor = value; this.Invalidate(); }
        }

        /// <summary>
        /// Text width measured by the most recent OnPaint; it stays 0 until the first paint.
        /// </summary>
        private float _antoSizeWidth;
        public override bool AutoSize
        {
            get { return base.AutoSize; }
            set
            {
                base.AutoSize = value;
                if (base.AutoSize)
                {
                    // Height for the circle, plus 5, plus the measured text width truncated, plus
                    // 5: Height 20 and a measured 40.6 give 20 + 5 + 40 + 5 = 70. The gap here is
                    // a fixed 5, not K_DistanceTextAndIcon.
                    this.Width = this.Height + 5 + (int)_antoSizeWidth + 5;
                    this.Invalidate();
                }
            }
        }

        #endregion

        public KRadioButton()
        {
            K_BackColorCheckBigCircle = Color.FromArgb(4, 49, 78);
            K_BackColorCheckSmallCircle = Color.FromArgb(160, 176, 189);
            K_BackColorNoCheckBigCircle = Color.FromArgb(232, 222, 246);
            K_BackColorNoCheckSmallCircle = Color.FromArgb(160, 176, 189);
            K_BackColorNoCheckBigCircleMove = Color.FromArgb(148, 64, 60);
            this.Font = new System.Drawing.Font("微软雅黑", 10f);//设置默认字体

            ForeColor = Color.White;
            SetStyles();
        }

        /// <summary>
        /// 设置控件样式
        /// </summary>
        private void SetStyles()
        {
            //UserPaint-控件将自行绘制，而不是通过操作系统来绘制。
            //ResizeRedraw-在调整大小时重绘控件。
            //AllPaintingInWmPaint-忽略 WM_ERASEBKGND 窗口消息以减少闪烁。
            //DoubleBuffer-在缓冲区上绘制，而不是直接绘制到屏幕上，减少闪烁。
            this.SetStyle(ControlStyles.UserPaint
                | ControlStyles.ResizeRedraw
                | ControlStyles.AllPaintingInWmPaint
                | ControlStyles.DoubleBuffer
                | ControlStyles.OptimizedDoubleBuffer, true);

            this.UpdateStyles();
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);

            Graphics tpg = pevent.Graphics;
            tpg.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            tpg.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            using (Bitmap imgBuffer = new Bitmap(this.Width, this.Height))
            {
                Graphics g = Graphics.FromImage(imgBuffer);
                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                // The parent's BackColor fills the corners around the circles, so the control
                // needs a Parent when it paints.
                g.Clear(this.Parent.BackColor);

                Color bigCircle = K_BackColorCheckBigCircle;
                Color smallCircle = K_BackColorCheckSmallCircle;

                // A checked button uses both check colors. An unchecked one uses the hover
                // big-circle color while _isMouseMove is set, otherwise the normal one, together
                // with the unchecked small-circle color.
                if (!Checked)
                {
                    if (_isMouseMove)
                    {
                        bigCircle = K_BackColorNoCheckBigCircleMove;
                    }
                    else
                    {
                        bigCircle = K_BackColorNoCheckBigCircle;
                    }

                    smallCircle = K_BackColorNoCheckSmallCircle;
                }

                using (Brush tbBigCircle = new SolidBrush(bigCircle))
                {
                    // The diameter is Height - 1 so the circle fits within the height; at Height
                    // 20 it is 19 pixels.
                    g.FillEllipse(tbBigCircle, new RectangleF(0.0f, 0.0f, this.Height - 1, this.Height - 1));
                }

                using (Brush tbSmallCircle = new SolidBrush(smallCircle))
                {
                    // The small circle starts at 30% of Height with a diameter of 40% minus half a
                    // pixel. At Height 20 that gives position 6 and size 7.5, centered at 9.75
                    // against the big circle's 9.5.
                    float tzPos = ((float)this.Height / 10f) * 3f;
                    float tzSize = (((float)this.Height / 10f) * 4f) - 0.5f;
                    g.FillEllipse(tbSmallCircle, new RectangleF(tzPos, tzPos, tzSize, tzSize));
                }

                Color tcText = this.ForeColor;
                using (Brush tbText = new SolidBrush(tcText))
                {
                    // Kept for the AutoSize setter.
                    _antoSizeWidth = g.MeasureString(this.Text, this.Font).Width;

                    // Text starts K_DistanceTextAndIcon pixels right of a square Height wide and
                    // is centered vertically over the full height.
                    g.DrawString(this.Text, this.Font, tbText, new RectangleF(this.Height + K_DistanceTextAndIcon, 0, (int)_antoSizeWidth + 5, this.Height), new StringFormat { LineAlignment = StringAlignment.Center });
                }

                tpg.DrawImage(imgBuffer, 0, 0);

                g.Dispose();
            }
        }

        bool _isMouseMove = false;
        protected override void OnMouseMove(MouseEventArgs mevent)
        {
            base.OnMouseMove(mevent);
            // Neither mouse handler invalidates, so a hover change shows only on the next repaint
            // caused by something else.
            _isMouseMove = true;
        }

        protected override void OnMouseLeave(EventArgs eventargs)
        {
            base.OnMouseLeave(eventargs);
            _isMouseMove = false;
        }


    }
}
