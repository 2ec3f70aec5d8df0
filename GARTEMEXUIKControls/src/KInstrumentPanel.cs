/*
 * Builds a flight-instrument display into a new bitmap on each call to BackGroundPositionChange
 * and shows that bitmap as the control's BackgroundImage. The caller passes roll, pitch, heading,
 * speed, height and two reference values. The background image is shifted by pitch and rotated by
 * roll. drawLabel, drawCompass and drawTickMark then paint onto that same bitmap in turn, so each
 * layer lies over the ones before it. The labels and the tapes are first drawn on a control-sized
 * scratch bitmap and copied over through drawToImage. The previous frame is kept only so it can be
 * disposed once the new one is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using GARTEMEX.UI.Properties;

namespace GARTEMEX.UI.KControls
{
    /// <summary>
    /// 自定义仪表面板控件
    /// </summary>
    public class KInstrumentPanel : PictureBox
    {
        /// <summary>
        /// The compass is always drawn as a 160×160 square centred in the control, and both tapes
        /// take that same height.
        /// </summary>
        private static readonly int compassHeight = 160;
        private static readonly int compassWidth = 160;
        /// <summary>
        /// Step between ticks on both the speed tape and the height tape, in value units.
        /// </summary>
        private static readonly float leftTickMarkUnit = 2.5f;
        /// <summary>
        /// Half of this value, 2.5, is the grid that the first tick of each tape is aligned to.
        /// </summary>
        private static readonly float rightTickMarkUnit = 5f;
        private static readonly float tickMarkLineWidth = 2f;
        private static readonly float tickMarkLinelength = 10f;
        private static readonly float leftTickMarkMargin = 5f;
        private static readonly float rightTickMarkMargin = 5f;
        /// <summary>
        /// Span of values a tape shows. 40 units over 160 pixels gives 4 pixels per unit, and the
        /// window starts 20 units below the current value.
        /// </summary>
        private static readonly float tickMarkValue = 40f;
        /// <summary>
        /// Horizontal shift added to every centred element; at 0 everything is centred on the
        /// control.
        /// </summary>
        private static readonly float offset = 0f;

        private Image imageBackground;
        private Image imageCompass;
        /// <summary>
        /// The frame now shown as BackgroundImage, kept so it can be disposed once the next frame
        /// replaces it.
        /// </summary>
        private Bitmap lastPanelBitmap;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 自定义仪表面板
        /// </summary>
        public KInstrumentPanel()
            : base()
        {
            InitializeComponent();
            imageBackground = Properties.Resources.背景;
            imageCompass = Properties.Resources.罗盘;

            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Messages with code 0x0014 are dropped without reaching the base handler; all
                // other messages pass through unchanged.
                case 0x0014: break;
                default:
                    base.WndProc(ref m);
                    break;
            }
        }

        /// <summary>
        /// 地平仪背景位置变化
        /// </summary>
        /// <param name="angle">横滚角</param>
        /// <param name="y">俯仰角</param>
        /// <param name="compassAngle">航向</param>
        /// <param name="speed">空速</param>
        /// <param name="height">气压高</param>
        /// <param name="unKnowSpeed">未知速度</param>
        /// <param name="unKnowHeight">未知高度</param>
        public void BackGroundPositionChange(float angle, float y, float compassAngle, float speed, float height, float unKnowSpeed, float unKnowHeight)
        {
            // The frame takes the size of the background image, not of the control, while every
            // position below is worked out from the control's Width and Height.
            Bitmap instrumentPanelBitmap = new Bitmap(imageBackground.Width, imageBackground.Height);
            Graphics g = Graphics.FromImage(instrumentPanelBitmap);

            //画地平仪背景
            Matrix translateMatrix = new Matrix();
            PointF rotationPoint = new PointF(
                    Width / 2f,
                    Height / 2f
                    );
            // Matrix.Translate prepends by default, so the two translations below take effect
            // first. The image is centred on the control and shifted down by the pitch value, and
            // only then rotated by the roll angle about the control centre.
            translateMatrix.RotateAt(angle % 360, rotationPoint);
            translateMatrix.Translate(Width / 2 - imageBackground.Width / 2, Height / 2 - imageBackground.Height / 2);
            // Pitch is clamped to ±Height, and the clamped value is written back into y so the
            // label shows it too. With Height 400, y = 500 moves the image by 400 and the label
            // reads 400.
            translateMatrix.Translate(0f, Math.Abs(y) <= this.Height ? y : y > 0 ? y = this.Height : y = -this.Height);

            g.Transform = translateMatrix;
            g.DrawImage(imageBackground, 0, 0);

            // The overlays are drawn after the background and in this order, so the tapes and
            // readouts lie above the compass and the labels.
            drawLabel(instrumentPanelBitmap, angle, y);
            drawCompass(instrumentPanelBitmap, compassAngle);
            drawTickMark(instrumentPanelBitmap, speed, height, compassAngle, unKnowSpeed, unKnowHeight);

            g.Dispose();

            //最后把这张图片画到我们控件上显示处理
            BackgroundImage = instrumentPanelBitmap;
            // The old frame is disposed only after the new one has been assigned, so the control
            // never shows a disposed image.
            if (lastPanelBitmap != null)
            {
                lastPanelBitmap.Dispose();
            }
            lastPanelBitmap = instrumentPanelBitmap;
        }
        /// <summary>
        /// 画罗盘
        /// </summary>
        /// <param name="instrumentPanelBitmap"></param>
        /// <param name="compassAngle"></param>
        private void drawCompass(Bitmap instrumentPanelBitmap, float compassAngle)
        {
            //创建一个画面对象
            Bitmap bitmap = new Bitmap(imageCompass.Width, imageCompass.Height);
            Graphics g = Graphics.FromImage(bitmap);

            //构造变换矩阵
            Matrix translateMatrix = new Matrix();
            // The compass image turns about its own centre by the heading; a negative heading
            // stays negative after % and turns the image the other way.
            translateMatrix.RotateAt(
                 compassAngle % 360,
                 new PointF(
                     imageCompass.Width / 2,
                     imageCompass.Height / 2
                     ));
            g.Transform = translateMatrix;
            g.DrawImage(imageCompass, 0, 0);
            g.Dispose();

            g = Graphics.FromImage(instrumentPanelBitmap);
            // The rotated image is scaled into the fixed 160×160 box centred on the control.
            // Corners pushed out by the rotation are lost, because the scratch bitmap keeps the
            // unrotated size.
            g.DrawImage(bitmap, Width / 2 - compassWidth / 2 + offset, Height / 2 - compassHeight / 2, compassWidth, compassHeight);
            g.Dispose();
            bitmap.Dispose();
            translateMatrix.Dispose();
        }
        /// <summary>
        /// 画刻度值
        /// </summary>
        /// <param name="instrumentPanelBitmap"></param>
        /// <param name="speed">空速</param>
        /// <param name="height">气压高</param>
        private void drawTickMark(Bitmap instrumentPanelBitmap, float speed, float height, float compassAngle, float unKnowSpeed, float unKnowHeight)
        {
            Bitmap bitmap = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(bitmap);
            //消除锯齿
            g.SmoothingMode = SmoothingMode.AntiAlias;
            //消除文字锯齿
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // Text is measured on the control's own surface, while all drawing goes to the scratch
            // bitmap through g.
            Graphics graphics = CreateGraphics();
            //画笔初始化
            Pen whitePen = new Pen(Color.White, tickMarkLineWidth);
            Pen greenPen = new Pen(Color.Green, tickMarkLineWidth);
            Pen blueFramePen = new Pen(Color.FromArgb(0, 77, 122), tickMarkLineWidth);
            blueFramePen.Width = 1f;
            // 160 / 40 gives 4 pixels per value unit.
            float tickMarkheigth = compassHeight / (tickMarkValue);
            //字体初始化
            Font fontMiddle = new Font("黑体", 15f, FontStyle.Regular);
            Font fontLittle = new Font("黑体", 12f, FontStyle.Regular);
            //画刷初始化
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush blueBrush = new SolidBrush(Color.FromArgb(0, 77, 122));
            //画控件…
            PointF point = new PointF(Width / 2 - compassWidth / 2 - leftTickMarkMargin + offset, Height / 2 - compassHeight / 2);
            PointF point2 = new PointF(point.X, point.Y + compassHeight);

            //空速caculate…
            float currentSpeed = speed - tickMarkValue / 2;
            float currentSpeedTickMarkHeigth;
            // For speed 9 the start is -11, whose remainder in C# is -1, so the offset is 1 and
            // the first value is -10.
            if (currentSpeed <= 0)
            {
                currentSpeedTickMarkHeigth = Math.Abs(currentSpeed % (rightTickMarkUnit / 2));
            }
            else
            {
                // For speed 101 the start is 81, and 81 % 2.5 = 1, so the offset is 1.5 and the
                // first value is 82.5. An exact multiple on this side gets a full 2.5 offset, so
                // speed 100 starts at 82.5 rather than 80.
                currentSpeedTickMarkHeigth = (rightTickMarkUnit / 2) - (currentSpeed % (rightTickMarkUnit / 2));
            }
            currentSpeed += currentSpeedTickMarkHeigth;


            float leftTickMarkStringMaxWidth = 0f;
            // Ticks go down the tape at offset × 4 pixels until they pass 160 pixels, so larger
            // values sit lower. Speed 100 yields 16 ticks, from 82.5 to 120.
            while (currentSpeedTickMarkHeigth * tickMarkheigth <= compassHeight)
            {
                float tickMarkLength;
                SizeF tickMarkStringSize;
                // Whole-number values get a double-length tick with its label to the left; half
                // steps get a short tick with no label.
                if (currentSpeed % 1f == 0)
                {
                    tickMarkLength = tickMarkLinelength * 2;
                    tickMarkStringSize = graphics.MeasureString(currentSpeed.ToString(), fontLittle);
                    g.DrawString(currentSpeed.ToString(), fontLittle, whiteBrush, new PointF(point.X - tickMarkLength - tickMarkStringSize.Width, point.Y + currentSpeedTickMarkHeigth * tickMarkheigth - tickMarkStringSize.Height / 2));
                }
                else
                {
                    tickMarkStringSize = new SizeF(0f, 0f);
                    tickMarkLength = tickMarkLinelength;
                }
                g.DrawLine(whitePen, new PointF(point.X, point.Y + currentSpeedTickMarkHeigth * tickMarkheigth), new PointF(point.X - tickMarkLength, point.Y + currentSpeedTickMarkHeigth * tickMarkheigth));
                // Keeps the widest tick-plus-label seen so far, so the title and the value box can
                // be placed clear of the labels.
                leftTickMarkStringMaxWidth = leftTickMarkStringMaxWidth < (tickMarkStringSize.Width + tickMarkLength) ? (tickMarkStringSize.Width + tickMarkLength) : leftTickMarkStringMaxWidth;
                currentSpeed += leftTickMarkUnit;
                currentSpeedTickMarkHeigth += leftTickMarkUnit;
            }
            SizeF titleMiddleStringSize = graphics.MeasureString("速度", fontLittle);
            g.DrawString("速度", fontLittle, Brushes.White, new PointF(point.X - leftTickMarkStringMaxWidth, point.Y - titleMiddleStringSize.Height - 5));
            //画未知速度
            if (Math.Abs(unKnowSpeed - speed) <= tickMarkValue / 2)
            {
                g.DrawLine(greenPen,
                    new PointF(point.X, Height / 2 + (unKnowSpeed - speed) * tickMarkheigth),
                    new PointF(point.X - tickMarkLinelength * 2, Height / 2 + (unKnowSpeed - speed) * tickMarkheigth)
                    );
            }
            //画左刻度带框显示值…
            SizeF speedStringSize = graphics.MeasureString(speed.ToString(), fontLittle);
            speedStringSize.Width += 4;
            speedStringSize.Height += 6;
            // The box is always 40 pixels wide. Only the measured height, plus 6, is used, so the
            // box does not widen for longer text.
            float normativeStringWidth = 40;
            // The box sits left of the widest label, with a gap of half its height that leaves
            // room for the pointer on its right edge.
            RectangleF blueSpeedRectangle = new RectangleF(point.X - leftTickMarkStringMaxWidth - speedStringSize.Height / 2 - normativeStringWidth, Height / 2 - speedStringSize.Height / 2, normativeStringWidth, speedStringSize.Height);
            g.FillRectangle(blueBrush, blueSpeedRectangle);
            g.DrawString(speed.ToString("F1"), fontLittle, Brushes.White, new RectangleF(blueSpeedRectangle.X, blueSpeedRectangle.Y + 1, blueSpeedRectangle.Width, blueSpeedRectangle.Height),
                new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                });
            // These two lines run from the box's top-right and bottom-right corners to a point
            // half its height further right, forming an arrow toward the tape at the vertical
            // centre.
            g.DrawLine(blueFramePen, blueSpeedRectangle.X + blueSpeedRectangle.Width, blueSpeedRectangle.Y, blueSpeedRectangle.X + blueSpeedRectangle.Width + blueSpeedRectangle.Height / 2, blueSpeedRectangle.Y + blueSpeedRectangle.Height / 2);
            g.DrawLine(blueFramePen, blueSpeedRectangle.X + blueSpeedRectangle.Width, blueSpeedRectangle.Y + blueSpeedRectangle.Height - 0.5f, blueSpeedRectangle.X + blueSpeedRectangle.Width + blueSpeedRectangle.Height / 2, blueSpeedRectangle.Y + blueSpeedRectangle.Height / 2);


            //气压计算caculate…
            PointF altitudeTickPoint = new PointF(Width / 2 + compassWidth / 2 + rightTickMarkMargin + offset, Height / 2 - compassHeight / 2);
            PointF altitudeTickPoint2 = new PointF(altitudeTickPoint.X, altitudeTickPoint.Y + compassHeight);
            float currentHeight = height - tickMarkValue / 2;
            float rightTickMarkStringMaxWidth = 0;
            float currentHeightTickMarkHeigth;
            if (currentHeight <= 0)
            {
                currentHeightTickMarkHeigth = Math.Abs(currentHeight % (rightTickMarkUnit / 2));
            }
            else
            {
                currentHeightTickMarkHeigth = (rightTickMarkUnit / 2) - (currentHeight % (rightTickMarkUnit / 2));
            }
            currentHeight += currentHeightTickMarkHeigth;

            // Same stepping and range as the speed loop, so the worked values given there hold
            // here too.
            while (currentHeightTickMarkHeigth * tickMarkheigth <= compassHeight)
            {
                float tickMarkLength;
                SizeF tickMarkStringSize;
                if (currentHeight % 1f == 0)
                {
                    tickMarkLength = tickMarkLinelength * 2;
                    tickMarkStringSize = graphics.MeasureString(currentHeight.ToString(), fontLittle);
                    g.DrawString(currentHeight.ToString(), fontLittle, Brushes.White, new PointF(altitudeTickPoint.X + tickMarkLength, altitudeTickPoint.Y + currentHeightTickMarkHeigth * tickMarkheigth - tickMarkStringSize.Height / 2));
                }
                else
                {
                    tickMarkStringSize = new SizeF(0f, 0f);
                    tickMarkLength = tickMarkLinelength;
                }
                g.DrawLine(whitePen, new PointF(altitudeTickPoint.X, altitudeTickPoint.Y + currentHeightTickMarkHeigth * tickMarkheigth), new PointF(altitudeTickPoint.X + tickMarkLength, altitudeTickPoint.Y + currentHeightTickMarkHeigth * tickMarkheigth));
                rightTickMarkStringMaxWidth = rightTickMarkStringMaxWidth < (tickMarkStringSize.Width + tickMarkLength) ? (tickMarkStringSize.Width + tickMarkLength) : rightTickMarkStringMaxWidth;
                currentHeight += leftTickMarkUnit;
                currentHeightTickMarkHeigth += leftTickMarkUnit;
            }
            SizeF altitudeTitleMiddleStringSize = graphics.MeasureString("高度", fontLittle);
            g.DrawString("高度", fontLittle, Brushes.White, new PointF(altitudeTickPoint.X, altitudeTickPoint.Y - altitudeTitleMiddleStringSize.Height - 5));
            //画未知高度
            if (Math.Abs(unKnowHeight - height) <= tickMarkValue / 2)
            {
                g.DrawLine(greenPen,
                    new PointF(altitudeTickPoint.X, Height / 2 + (unKnowHeight - height) * tickMarkheigth),
                    new PointF(altitudeTickPoint.X + tickMarkLinelength * 2, Height / 2 + (unKnowHeight - height) * tickMarkheigth)
                    );
            }
            //画右刻度带框显示值…
            SizeF heightStringSize = graphics.MeasureString(height.ToString(), fontLittle);
            heightStringSize.Width += 4;
            heightStringSize.Height += 6;
            float normativeStringWidth2 = 40;
            // The box sits right of the widest height label, with a gap of half its height left
            // for the pointer drawn back toward the tape.
            RectangleF blueHeightRectangle = new RectangleF(Width / 2 + compassWidth / 2 + rightTickMarkStringMaxWidth + rightTickMarkMargin + heightStringSize.Height / 2 + offset, Height / 2 - heightStringSize.Height / 2, normativeStringWidth2, heightStringSize.Height);
            g.FillRectangle(blueBrush, blueHeightRectangle);
            g.DrawString(height.ToString(), fontLittle, Brushes.White, new RectangleF(blueHeightRectangle.X, blueHeightRectangle.Y + 1, blueHeightRectangle.Width, blueHeightRectangle.Height),
                new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                });
            // These lines join the tape edge at the vertical centre to the box's left corners, so
            // this pointer faces left.
            g.DrawLine(blueFramePen, Width / 2 + compassWidth / 2 + rightTickMarkMargin + rightTickMarkStringMaxWidth + offset, Height / 2, blueHeightRectangle.X, blueHeightRectangle.Y);
            g.DrawLine(blueFramePen, Width / 2 + compassWidth / 2 + rightTickMarkMargin + rightTickMarkStringMaxWidth + offset, Height / 2, blueHeightRectangle.X, blueHeightRectangle.Y + blueHeightRectangle.Height - 0.5f);

            //画航向值…
            SizeF compassAngleStringSize = graphics.MeasureString(compassAngle.ToString(), fontLittle);
            compassAngleStringSize.Width += 4;
            compassAngleStringSize.Height += 6;
            float normativeStringWidth3 = 55;
            // A 55-pixel box centred horizontally above the compass, with a gap of half its height
            // plus 3 pixels.
            RectangleF blueCompassAngleRectangle = new RectangleF(Width / 2 - normativeStringWidth3 / 2 + offset, Height / 2 - compassHeight / 2 - compassAngleStringSize.Height - compassAngleStringSize.Height / 2 - 3, normativeStringWidth3, compassAngleStringSize.Height);
            g.FillRectangle(blueBrush, blueCompassAngleRectangle);
            g.DrawString(compassAngle.ToString("F2"), fontLittle, Brushes.White, new RectangleF(blueCompassAngleRectangle.X, blueCompassAngleRectangle.Y + 1, blueCompassAngleRectangle.Width, blueCompassAngleRectangle.Height),
                new StringFormat
                {
                    Alignment = StringAlignment.Center,
                    LineAlignment = StringAlignment.Center
                });
            // The two lines run from points about 15.7 pixels (55 / 3.5) in from each bottom
            // corner down to one point 3 pixels above the compass top, forming a downward pointer.
            g.DrawLine(blueFramePen, blueCompassAngleRectangle.X + 0.5f + (float)(normativeStringWidth3 / 3.5), blueCompassAngleRectangle.Y + blueCompassAngleRectangle.Height, Width / 2 + offset, Height / 2 - compassHeight / 2 - 3);
            g.DrawLine(blueFramePen, blueCompassAngleRectangle.X + blueCompassAngleRectangle.Width - 0.5f - (float)(normativeStringWidth3 / 3.5), blueCompassAngleRectangle.Y + blueCompassAngleRectangle.Height, Width / 2 + offset, Height / 2 - compassHeight / 2 - 3);
            g.Dispose();

            // The scratch layer is copied at 0,0 and scaled to the control size. Pixels it never
            // drew on stay transparent, so the compass and background show through.
            drawToImage(instrumentPanelBitmap, bitmap);
            graphics.Dispose();
            bitmap.Dispose();
            whitePen.Dispose();
            greenPen.Dispose();
            blueFramePen.Dispose();
            fontMiddle.Dispose();
            fontLittle.Dispose();
            whiteBrush.Dispose();
            blueBrush.Dispose();
        }
        /// <summary>
        /// 画横滚值、俯仰值
        /// </summary>
        /// <param name="instrumentPanelBitmap"></param>
        /// <param name="angle">横滚值</param>
        /// <param name="y">俯仰值</param>
        private void drawLabel(Bitmap instrumentPanelBitmap, float angle, float y)
        {
            Bitmap bitmap = new Bitmap(Width, Height);
            Graphics g = Graphics.FromImage(bitmap);
            //消除锯齿
            g.SmoothingMode = SmoothingMode.AntiAlias;
            //消除文字锯齿
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            //字体初始化
            Font fontMiddle = new Font("黑体", 15f, FontStyle.Regular);
            Graphics graphics = CreateGraphics();

            SizeF stringSize = graphics.MeasureString("横滚值：" + angle, fontMiddle);
            // The roll text is centred on the quarter-width point and the pitch text on the
            // three-quarter point, both 10 pixels above the bottom edge.
            g.DrawString("横滚值：" + angle, fontMiddle, Brushes.White, Width / 4f - stringSize.Width / 2, Height - stringSize.Height - 10);

            stringSize = graphics.MeasureString("俯仰值：" + y, fontMiddle);
            g.DrawString("俯仰值：" + y, fontMiddle, Brushes.White, Width / 4f * 3 - stringSize.Width / 2, Height - stringSize.Height - 10);
            g.Dispose();

            drawToImage(instrumentPanelBitmap, bitmap);
            graphics.Dispose();
            fontMiddle.Dispose();
            bitmap.Dispose();
        }
        /// <summary>
        /// 把一个Bitmap绘制到另外一个Bitmap上面
        /// </summary>
        /// <param name="instrumentPanelBitmap"></param>
        /// <param name="bitmap"></param>
        private void drawToImage(Bitmap instrumentPanelBitmap, Bitmap bitmap)
        {
            // The source is stretched to Width×Height; both callers create it at that size, so no
            // scaling actually takes place.
            Graphics g = Graphics.FromImage(instrumentPanelBitmap);
            g.DrawImage(bitmap, 0, 0, Width, Height);
            g.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // When disposing explicitly, releases the container made in InitializeComponent, then
            // lets the base PictureBox clean up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }

    }
}
