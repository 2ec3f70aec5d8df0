/*
 * A PictureBox that draws a flight instrument panel. SetVlaue stores roll, pitch, heading, speed,
 * altitude and the unKnowSpeed and unKnowHeight values, then invalidates. OnPaint composes one
 * control-sized bitmap in layers: the background rotated by roll and shifted by pitch, the roll
 * and pitch text, the compass rotated by heading, and the speed and altitude tapes with their
 * value boxes and a heading box; it then copies the bitmap to the screen. Each helper draws into a
 * bitmap of its own and merges it into the shared one, so the background's transform never reaches
 * them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    public class KInstrumentPanelC : PictureBox
    {
    #region 私有变量

        /// <summary>
        /// The compass is drawn 160 px square, and both tapes use the same 160 px height, aligned
        /// with its top and bottom.
        /// </summary>
        private static readonly int compassHeight = 160;

        private static readonly int compassWidth = 160;

        /// <summary>
        /// Value step between adjacent ticks on both tapes.
        /// </summary>
        private static readonly float leftTickMarkUnit = 2.5f;

        /// <summary>
        /// Half of this (2.5) is the grid the first tick of each tape is aligned to.
        /// </summary>
        private static readonly float rightTickMarkUnit = 5f;

        private static readonly float tickMarkLineWidth = 2f;

        /// <summary>
        /// Length of a short tick; ticks at whole numbers are twice as long.
        /// </summary>
        private static readonly float tickMarkLinelength = 10f;

        /// <summary>
        /// Gap between the compass edges and the speed and altitude tapes.
        /// </summary>
        private static readonly float leftTickMarkMargin = 5f;

        private static readonly float rightTickMarkMargin = 5f;

        /// <summary>
        /// Value span shown by one tape, centred on the current value: 20 below to 20 above.
        /// </summary>
        private static readonly float tickMarkValue = 40;

        /// <summary>
        /// 背景图片
        /// </summary>
        private Image imageBackground = null;

        /// <summary>
        /// 罗盘图片
        /// </summary>
        private Image imageCompass = null;

        /// <summary>
        /// 角度
        /// </summary>
        private float _angle = 0;

        /// <summary>
        /// 俯仰值
        /// </summary>
        private float _fuyang;

        /// <summary>
        /// 罗盘角度
        /// </summary>
        private float _compassAngle;

        /// <summary>
        /// Horizontal shift applied to the compass, the tapes and the heading box together.
        /// </summary>
        private static readonly float offset = 0;

        private float _speed;

        private float _airHeight;

        private float _unKnowSpeed;

        private float _unKnowHeight;

        #endregion

    #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public KInstrumentPanelC()
        {
            imageBackground = UI.Properties.Resources.背景;
            imageCompass = UI.Properties.Resources.罗盘;

            // Drawing happens off-screen and only in OnPaint.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        #endregion

    #region 重载函数

        /// <summary>
        /// 重载窗口处理
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Messages with this id are not passed to the base handler; every other message is
            // handled normally.
            if (m.Msg == 0x14)
            {
                //nothing
            }
            else
            {
                base.WndProc(ref m);
            }
        }

    #endregion

    #region 事件处理
        /// <summary>
        /// Values are stored without checks; the next paint uses all of them together.
        /// </summary>
        public void SetVlaue(float angle, float fuyang, float compassAngle, float speed, float airHeight, float unKnowSpeed, float unKnowHeight)
        {
            _angle = angle;
            _fuyang = fuyang;
            _compassAngle = compassAngle;
            _speed = speed;
            _airHeight = airHeight;
            _unKnowSpeed = unKnowSpeed;
            _unKnowHeight = unKnowHeight;

            Invalidate();
        }

        #endregion
    #region 指示仪绘制方法
        /// <summary>
        /// 绘制罗盘
        /// </summary>
        private void drawCompass(Bitmap instrumentPanelBitmap, float compassAngle)
        {
            //绘制罗盘
            Bitmap bitmap = new Bitmap(imageCompass.Width, imageCompass.Height);
            Graphics g = Graphics.FromImage(bitmap);

            System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix();
            // Rotates about the image centre, using integer halves of its size, by the heading
            // modulo 360.
            matrix.RotateAt(compassAngle % 360, new PointF(imageCompass.Width / 2, imageCompass.Height / 2));
            g.Transform = matrix;
            g.DrawImage(imageCompass, 0, 0);
            g.Dispose();

            Graphics instrumentPanelBitmapG = Graphics.FromImage(instrumentPanelBitmap);
            // The rotated compass is scaled to 160×160 and centred on the control.
            instrumentPanelBitmapG.DrawImage(bitmap, (this.Width / 2) - (compassWidth / 2) + offset, (this.Height / 2) - (compassHeight / 2), compassWidth, compassHeight);
            instrumentPanelBitmapG.Dispose();
            bitmap.Dispose();
        }
        /// <summary>
        /// 绘制刻度
        /// </summary>
        private void drawTickMark(Bitmap instrumentPanelBitmap, float speed, float height, float compassAngle, float unKnowSpeed, float unKnowHeight)
        {
            Bitmap bitmap = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(bitmap);
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // This screen Graphics is used only to measure text; all drawing goes to the local
            // bitmap.
            Graphics graphics = this.CreateGraphics();
            Pen linGrayColor = new Pen(Color.White, tickMarkLineWidth);
            Pen linGreenColor = new Pen(Color.Green, tickMarkLineWidth);
            Pen linBlueColor = new Pen(Color.FromArgb(0, 77, 122), tickMarkLineWidth);
            linBlueColor.Width = 1;

            // Pixels per value unit: 160/40 is integer division giving 4, so the 40-unit span
            // fills the 160 px tape.
            float yOneValue = compassHeight / 40;

            Font drawFont = new Font("黑体", 15, FontStyle.Regular);
            System.Drawing.Font drawFontB = new System.Drawing.Font("黑体", 12, FontStyle.Regular);
            System.Drawing.SolidBrush drawBrush = new System.Drawing.SolidBrush(Color.White);
            System.Drawing.SolidBrush bgBrush = new System.Drawing.SolidBrush(Color.FromArgb(0, 77, 122));

            // Top of the speed tape: 5 px left of the compass, level with its top edge.
            PointF point1 = new PointF((this.Width / 2) - (compassWidth / 2) - leftTickMarkMargin + offset, (this.Height / 2) - (compassHeight / 2));
            PointF point2 = new PointF(point1.X, point1.Y + compassHeight);

            // The tape starts at speed minus 20, and j1 moves it on to the next multiple of 2.5.
            // For speed 51: 31 % 2.5 = 1, j1 = 1.5, first tick 32.5, drawn 6 px below the top. For
            // -3: -3 % 2.5 = -0.5, j1 = 0.5, first tick -2.5.
            float realValue = speed - tickMarkValue / 2;
            float j1 = 0;
            if (realValue <= 0)
            {
                j1 = Math.Abs(realValue % (rightTickMarkUnit / 2));
            }
            else
            {
                j1 = (rightTickMarkUnit / 2) - realValue % (rightTickMarkUnit / 2);
            }
            realValue = realValue + j1;
            float max = 0;
            // Ticks continue while they stay within the 160 px tape; values grow downward, from
            // speed-20 at the top to speed+20 at the bottom.
            while ((float)j1 * yOneValue <= compassHeight)
            {
                float tickMarklineWidthTemp;
                SizeF size;

                // Whole values get a long tick and a label left of it; 32.5 gets a short unlabeled
                // tick and 35 a long one labelled "35".
                if (realValue % 1 == 0)
                {
                    tickMarklineWidthTemp = tickMarkLinelength * 2;
                    size = graphics.MeasureString(realValue.ToString(), drawFontB);
                    g.DrawString(realValue.ToString(), drawFontB, drawBrush, new PointF(point1.X - (tickMarklineWidthTemp) - (size.Width), point1.Y + j1 * yOneValue - (size.Height / 2)));
                }
                else
                {
                    size = new SizeF(0, 0);
                    tickMarklineWidthTemp = tickMarkLinelength;
                }

                g.DrawLine(linGrayColor, new PointF(point1.X, point1.Y + j1 * yOneValue), new PointF((point1.X) - tickMarklineWidthTemp, point1.Y + j1 * yOneValue));

                // max keeps the widest label plus tick, so the title and the value box sit clear
                // of every label.
                max = max < size.Width + tickMarklineWidthTemp ? size.Width + tickMarklineWidthTemp : max;
                realValue = realValue + leftTickMarkUnit;
                j1 = j1 + leftTickMarkUnit;
            }

            SizeF sizeLabel = graphics.MeasureString("速度", drawFontB);
            g.DrawString("速度", drawFontB, Brushes.White, new PointF(point1.X - max, point1.Y - sizeLabel.Height - 5));

            // The green mark is drawn only within the visible ±20 span, at centre plus 4 px per
            // unit of difference, matching the downward growth of the tape.
            if (Math.Abs(unKnowSpeed - speed) <= tickMarkValue / 2)
            {
                g.DrawLine(linGreenColor, new PointF(point1.X, (this.Height / 2) + (unKnowSpeed - speed) * yOneValue), new PointF(point1.X - (tickMarkLinelength * 2), (this.Height / 2) + (unKnowSpeed - speed) * yOneValue));
            }

            SizeF speedSize = graphics.MeasureString(speed.ToString(), drawFontB);
            speedSize.Width += 4;
            speedSize.Height += 6;

            float speedSizeWidth = 40;
            // The value box is 40 px wide and the text height plus 6 px tall, centred vertically;
            // only the measured height is used.
            RectangleF speedRectangleF = new RectangleF(point1.X - max - (speedSize.Height / 2) - speedSizeWidth, (this.Height / 2) - (speedSize.Height / 2), speedSizeWidth, speedSize.Height);
            g.FillRectangle(bgBrush, speedRectangleF);
            g.DrawString(speed.ToString("F1"), drawFontB, Brushes.White, new RectangleF(speedRectangleF.X, speedRectangleF.Y + 1, speedRectangleF.Width, speedRectangleF.Height), new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
            // These two lines run from the box's right corners to one point half its height to the
            // right, forming a pointer at the tape.
            g.DrawLine(linBlueColor, speedRectangleF.X + speedRectangleF.Width, speedRectangleF.Y, speedRectangleF.X + (speedRectangleF.Width) + (speedRectangleF.Height / 2), speedRectangleF.Y + (speedRectangleF.Height / 2));
            g.DrawLine(linBlueColor, speedRectangleF.X + (speedRectangleF.Width), speedRectangleF.Y + speedRectangleF.Height - 0.5F, speedRectangleF.X + (speedRectangleF.Width) + (speedRectangleF.Height / 2), speedRectangleF.Y + (speedRectangleF.Height / 2));

            // The altitude tape mirrors the speed tape 5 px right of the compass, with ticks and
            // labels extending right.
            PointF point3 = new PointF((this.Width / 2) + (compassWidth / 2) + rightTickMarkMargin + offset, (this.Height / 2) - (compassHeight / 2));
            PointF point4 = new PointF(point3.X, point3.Y + compassHeight);

            // Same start alignment as the speed tape, applied to altitude.
            realValue = height - tickMarkValue / 2;
            float j2 = 0;

            if (realValue <= 0)
            {
                j2 = Math.Abs(realValue % (rightTickMarkUnit / 2));
            }
            else
            {
                j2 = (rightTickMarkUnit / 2) - realValue % (rightTickMarkUnit / 2);
            }

            realValue = realValue + j2;
            float max2 = 0;
            while ((float)j2 * yOneValue <= compassHeight)
            {
                float tickMarklineWidthTemp;
                SizeF size;

                if (realValue % 1 == 0)
                {
                    tickMarklineWidthTemp = tickMarkLinelength * 2;
                    size = graphics.MeasureString(realValue.ToString(), drawFontB);
                    g.DrawString(realValue.ToString(), drawFontB, Brushes.White, new PointF(point3.X + (tickMarklineWidthTemp), point3.Y + j2 * yOneValue - (size.Height / 2)));
                }
                else
                {
                    size = new SizeF(0, 0);
                    tickMarklineWidthTemp = tickMarkLinelength;
                }
                g.DrawLine(linGrayColor, new PointF(point3.X, point3.Y + j2 * yOneValue), new PointF((point3.X) + tickMarklineWidthTemp, point3.Y + j2 * yOneValue));

                max2 = max2 < size.Width + tickMarklineWidthTemp ? size.Width + tickMarklineWidthTemp : max2;
                realValue = realValue + leftTickMarkUnit;
                j2 = j2 + leftTickMarkUnit;
            }

            SizeF land = graphics.MeasureString("高度", drawFontB);
            g.DrawString("高度", drawFontB, Brushes.White, new PointF(point3.X, point3.Y - land.Height - 5));

            if (Math.Abs(unKnowHeight - height) <= tickMarkValue / 2)
            {
                g.DrawLine(linGreenColor, new PointF(point3.X, (this.Height / 2) + (unKnowHeight - height) * yOneValue), new PointF(point3.X + (tickMarkLinelength * 2), (this.Height / 2) + (unKnowHeight - height) * yOneValue));
            }

            SizeF heightSize = graphics.MeasureString(height.ToString(), drawFontB);
            heightSize.Width += 4;
            heightSize.Height += 6;

            float heightSizeWidth = 40;
            // The altitude box sits right of the widest altitude label, with a gap of half the box
            // height for the pointer.
            RectangleF heightRectangleF = new RectangleF((this.Width / 2) + (compassWidth / 2) + (max2) + rightTickMarkMargin + (heightSize.Height / 2) + offset, (this.Height / 2) - (heightSize.Height / 2), heightSizeWidth, heightSize.Height);
            g.FillRectangle(bgBrush, heightRectangleF);
            g.DrawString(height.ToString(), drawFontB, Brushes.White, new RectangleF(heightRectangleF.X, heightRectangleF.Y + 1, heightRectangleF.Width, heightRectangleF.Height), new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
            // Both lines start at the tape's outer label edge at mid-height and end at the box's
            // left corners, pointing back at the tape.
            g.DrawLine(linBlueColor, (this.Width / 2) + (compassWidth / 2) + rightTickMarkMargin + (max2) + offset, (this.Height / 2), heightRectangleF.X, heightRectangleF.Y);
            g.DrawLine(linBlueColor, (this.Width / 2) + (compassWidth / 2) + rightTickMarkMargin + (max2) + offset, (this.Height / 2), heightRectangleF.X, heightRectangleF.Y + heightRectangleF.Height - 0.5F);

            SizeF compassSize = graphics.MeasureString(compassAngle.ToString(), drawFontB);
            compassSize.Width += 4;
            compassSize.Height += 6;

            float compassSizeWidth = 55;
            // The heading box, 55 px wide, is centred above the compass; its top is 1.5 box
            // heights plus 3 px above the compass top.
            RectangleF compassRectangleF = new RectangleF((this.Width / 2) - (compassSizeWidth / 2) + offset, (this.Height / 2) - (compassHeight / 2) - (compassSize.Height) - (compassSize.Height / 2) - 3, compassSizeWidth, compassSize.Height);
            g.FillRectangle(bgBrush, compassRectangleF);
            g.DrawString(compassAngle.ToString("F2"), drawFontB, Brushes.White, new RectangleF(compassRectangleF.X, compassRectangleF.Y + 1, compassRectangleF.Width, compassRectangleF.Height), new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
            // The two lines run from inner points on the box's bottom edge to a spot 3 px above
            // the compass top, forming a downward pointer.
            g.DrawLine(linBlueColor, compassRectangleF.X + 0.5F + (compassSizeWidth / 3.5F), compassRectangleF.Y + (compassRectangleF.Height), (this.Width / 2) + offset, (this.Height / 2) - (compassHeight / 2) - 3);
            g.DrawLine(linBlueColor, compassRectangleF.X + (compassRectangleF.Width) - 0.5F - (compassSizeWidth / 3.5F), compassRectangleF.Y + (compassRectangleF.Height), (this.Width / 2) + offset, (this.Height / 2) - (compassHeight / 2) - 3);

            g.Dispose();

            // The tapes bitmap is merged into the shared one only after its own Graphics is
            // disposed.
            drawToImage(instrumentPanelBitmap, bitmap);
            bitmap.Dispose();
            graphics.Dispose();
        }

        /// <summary>
        /// 绘制横滚、俯仰值
        /// </summary>
        private void drawLabel(Bitmap instrumentPanelBitmap, float angle, float y)
        {
            Bitmap labelBitmap = new Bitmap(this.Width, this.Height);
            Graphics labelBitmapGraphics = Graphics.FromImage(labelBitmap);
            labelBitmapGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            labelBitmapGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            Graphics graphics = this.CreateGraphics();

            using (System.Drawing.Font drawFont = new System.Drawing.Font("微软雅黑", 14, FontStyle.Regular))
            {
                using (System.Drawing.Brush drawBrush = new System.Drawing.SolidBrush(Color.White))
                {
                    SizeF size = graphics.MeasureString("横滚值：" + angle, drawFont);
                    labelBitmapGraphics.DrawString("横滚值：" + angle, drawFont, drawBrush, this.Width / 4F - size.Width / 2F, this.Height - size.Height - 8);
                    size = graphics.MeasureString("俯仰值：" + y, drawFont);
                    labelBitmapGraphics.DrawString("俯仰值：" + y, drawFont, drawBrush, this.Width / 4F * 3F - size.Width / 2F, this.Height - size.Height - 8);
                }
            }

            drawToImage(instrumentPanelBitmap, labelBitmap);
            labelBitmapGraphics.Dispose();
            labelBitmap.Dispose();
            graphics.Dispose();
        }

        /// <summary>
        /// Draws the layer stretched to the control size; layers are already that size, so the copy
        /// is one to one.
        /// </summary>
        private void drawToImage(Bitmap instrumentPanelBitmap, Bitmap bitmap)
        {
            Graphics g = Graphics.FromImage(instrumentPanelBitmap);
            g.DrawImage(bitmap, 0, 0, this.Width, this.Height);
            g.Dispose();
        }
    #endregion
    #region 公有方法
        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            Graphics formGraphics = pe.Graphics;
            formGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            formGraphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;

            Bitmap bitmap = new Bitmap(this.Width, this.Height);

            Graphics g = Graphics.FromImage(bitmap);

            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;

            System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix();
            PointF point = new PointF(this.Width / 2F, this.Height / 2F);
            // Rotates about the control centre by roll modulo 360 and centres the background
            // image.
            matrix.RotateAt(_angle % 360, point);
            matrix.Translate(this.Width / 2 - imageBackground.Width / 2, this.Height / 2 - imageBackground.Height / 2);
            // Pitch shift clamped to plus or minus Height, and the clamped value is written back
            // into _fuyang, so the pitch label shows the clamped value too.
            matrix.Translate(0, Math.Abs(_fuyang) > this.Height ? (_fuyang > 0 ? (_fuyang = this.Height) : (_fuyang = -this.Height)) : _fuyang);

            g.Transform = matrix;
            g.DrawImage(imageBackground, 0, 0);
            // Layers are drawn in order, each over the previous: labels, compass, then tapes. Each
            // helper opens its own Graphics, so the rotation set on g does not apply to them.
            drawLabel(bitmap, _angle, _fuyang);
            drawCompass(bitmap, _compassAngle);
            drawTickMark(bitmap, _speed, _airHeight, _compassAngle, _unKnowSpeed, _unKnowHeight);

            formGraphics.DrawImage(bitmap, 0, 0);

            g.Dispose();
            bitmap.Dispose();
        }

    #endregion
    }
}
