/*
 * Paints a GroupBox itself: it clears to white, draws a light-gray rounded border starting halfway
 * down the measured title height, then blanks a white title box over the border and centers the
 * text in it. Each paint recomputes K_TitleHeight and the X, width and height of K_BoundsTitle
 * from the current text and font, so values set from outside are replaced at the next paint; only
 * K_BoundsTitle.Y is kept.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GARTEMEX.UI.KCommon;

namespace GARTEMEX.UI.KControls
{
    public class KGroupBoxEx : GroupBox
    {
        /// <summary>
        /// X, width and height are overwritten on each paint, and only Y carries over.
        /// </summary>
        private Rectangle _BoundsTitle = new Rectangle(12, 0, 0, 10);//标题区域
        public int K_TitleHeight = 10;//标题区域

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public KGroupBoxEx()
            : base()
        {

        }
        #endregion

        #region Method
        #endregion

        #region Property

        #endregion

        #region Event

        #endregion

        #region delegate

        #endregion

        #region 控件事件
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // A click inside the group box takes focus.
            this.Focus();
        }


        [Category("KT")]
        [Description("标题区域")]
        public Rectangle K_BoundsTitle
        {
            get { return _BoundsTitle; }
            set { _BoundsTitle = value; }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics graphics = e.Graphics;
            graphics.Clear(Color.White);
            graphics.SmoothingMode = SmoothingMode.AntiAlias;  //设置字体柔和
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            SizeF titleSizeF = graphics.MeasureString(base.Text, base.Font);//测量文字     
            //标题区域高度的一半是为了显示边框用
            K_TitleHeight = (int)titleSizeF.Height / 2;
            GraphicsPath path = DrawHelper.CreateRoundRect(this.ClientRectangle.X, this.ClientRectangle.Y + K_TitleHeight, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1 - K_TitleHeight, 2);
            try
            {
                graphics.DrawPath(new Pen(Color.FromArgb(205, 205, 205)), path); //控件边框
            }
            finally
            {
                if (path != null) path.Dispose();
            }

            // Adds 6 to the measured text width as margin around the centered text.
            K_BoundsTitle = new Rectangle(12, K_BoundsTitle.Y, (int)titleSizeF.Width + 6, (int)titleSizeF.Height); //标题背景区域
            graphics.FillRectangle(new SolidBrush(Color.White), K_BoundsTitle); //标题背景区域颜色
            if (base.Text != "")
            {
                graphics.DrawString(this.Text, this.Font, new SolidBrush(this.ForeColor), K_BoundsTitle,
                                         new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });//标题文本
            }
        }
        #endregion
    }
}
