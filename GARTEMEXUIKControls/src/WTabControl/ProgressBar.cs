/*
 * Works like a slider: paints a rounded track and a circular knob whose horizontal position is
 * proportional to K_Value within K_Minvalue to K_Maxvalue. Dragging the knob maps the mouse X
 * along the track back to a value. Pressing elsewhere on the track steps the value by K_StepValue
 * toward the press and raises MouseDownRight or MouseDownLeft. Every K_Value assignment rounds to
 * K_DecimalValue places and raises ValueChange before repainting. The rectangles computed in
 * OnPaint are the ones the mouse handlers hit-test, so they reflect the last paint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GARTEMEX.UI.KCommon;
using System.ComponentModel;

namespace GARTEMEX.UI.KControls.WTabControl
{
    public class ProgressBar : UserControl
    {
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


        private float _kRadiuse;
        /// <summary>
        /// 圆的半径
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("圆的半径")]
        public float K_Radiuse
        {
            set
            {
                _kRadiuse = value;
                this.Invalidate();
            }
            get
            {
                return _kRadiuse;
            }
        }

        private Color _kColor;
        /// <summary>
        /// 圆的颜色
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("圆的颜色")]
        public Color K_Color
        {
            set
            {
                _kColor = value;
                this.Invalidate();
            }
            get
            {
                return _kColor;
            }
        }


        /// <summary>
        /// Upper end of the value range. OnPaint and drag mapping divide by K_Maxvalue -
        /// K_Minvalue.
        /// </summary>
        private double _kMaxvalue;
        /// <summary>
        /// 最大值
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("最大值")]
        public double K_Maxvalue
        {
            set
            {
                _kMaxvalue = value;
                this.Invalidate();
            }
            get
            {
                return _kMaxvalue;
            }
        }

        private double _kMinvalue;
        /// <summary>
        /// 最小值
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("最小值")]
        public double K_Minvalue
        {
            set
            {
                _kMinvalue = value;
                this.Invalidate();
            }
            get
            {
                return _kMinvalue;
            }

        }

        private double _kValue;
        /// <summary>
        /// 当前值
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("当前值")]
        public double K_Value
        {
            set
            {
                // Math.Round uses banker's rounding and accepts only 0 to 15 decimal places. With
                // 0 places, 12.6 becomes 13 and 12.5 becomes 12.
                _kValue = Math.Round(value, _decimalValue);
                // ValueChange is raised on every assignment, even when the rounded value is
                // unchanged. The new value is the sender.
                ktb_ValueChange(_kValue, null);
                this.Invalidate();
            }
            get
            {
                return _kValue;
            }
        }

        public double _kStepValue;
        /// <summary>
        /// 跳一格的值
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("跳一格的值")]
        public double K_StepValue
        {
            set
            {

                _kStepValue = value;
                this.Invalidate();
            }
            get
            {
                return _kStepValue;
            }
        }

        /// <summary>
        /// Changing this does not re-round the current value. It only affects later K_Value
        /// assignments.
        /// </summary>
        public int _decimalValue = 0;
        /// <summary>
        /// 小数位数
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("小数位数")]
        public int K_DecimalValue
        {
            set
            {
                _decimalValue = value;
            }
            get
            {
                return _decimalValue;
            }
        }

        private Rectangle _rectLine;
        private float _rectLineXStart;
        private float _rectLineXEnd;
        private RectangleF _rectEllipse;

        private bool headerMouseDown = false;
        private Point mickeyMouse;
        private System.ComponentModel.IContainer components = null;

        public ProgressBar()
        {
            SetStyles();
            this.Size = new System.Drawing.Size(120, 15);
            K_LineRadiuse = 1f;
            K_LineHeight = 3f;
            K_Radiuse = 5f;
            K_Maxvalue = 100;
            K_Minvalue = 0;
            // Assigning K_Value here already raises ValueChange, before any handler can be
            // attached.
            K_Value = 0;
            K_StepValue = 5;
            K_LineColor = Color.White;
            K_Color = Color.White;
        }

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

            float rectLineY = (this.ClientRectangle.Height - K_LineHeight) / 2;
            // The knob's left edge can move across the width less one knob diameter and 2 pixels:
            // with width 120 and radius 5 that is 108.
            float rectLineWidth = this.ClientRectangle.Width - K_Radiuse * 2 - 2;

            // Maps the value into that width, rounding up: value 50 in 0 to 100 gives ceil(108 *
            // 0.5) = 54, so the knob spans x 54 to 64.
            float rectEllipeX = (float)Math.Ceiling(rectLineWidth * (K_Value - K_Minvalue) / (K_Maxvalue - K_Minvalue));
            float rectEllipeY = (this.ClientRectangle.Height - K_Radiuse * 2) / 2;


            // Clamps the knob so that values outside the range pin it to either end of the track.
            if (rectEllipeX < 0)
            {
                rectEllipeX = 0;
            }
            else if (rectEllipeX > rectLineWidth)
            {
                rectEllipeX = rectLineWidth;
            }

            // Hit area for track presses: a band 6 * radius tall starting 3 * radius above the
            // track. With height 15, track top 6 and radius 5, it runs from y -9 to 21, covering
            // the whole control.
            _rectLine = new Rectangle(this.ClientRectangle.X, (int)Math.Ceiling(rectLineY - K_Radiuse * 3), this.ClientRectangle.Width, (int)Math.Ceiling(K_Radiuse * 6));
            // The track runs from radius to radius + 108 in the example, so the knob's centre
            // (left edge + radius) lines up with the track position for the value.
            _rectLineXStart = this.ClientRectangle.X + K_Radiuse;
            _rectLineXEnd = _rectLineXStart + (this.ClientRectangle.Width - K_Radiuse * 2 - 2);

            using (GraphicsPath path = DrawHelper.CreateRoundRect(_rectLineXStart, rectLineY, this.ClientRectangle.Width - K_Radiuse * 2 - 2, K_LineHeight, K_LineRadiuse))
            {
                e.Graphics.FillPath(new SolidBrush(K_LineColor), path);
            }

            _rectEllipse = new RectangleF(rectEllipeX, rectEllipeY, K_Radiuse * 2, K_Radiuse * 2);
            e.Graphics.FillEllipse(new SolidBrush(K_Color), _rectEllipse);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            if (_rectEllipse.Contains(e.Location))
            {
                this.Cursor = Cursors.Hand;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }

            if (headerMouseDown)
            {
                Point theMouseLocation = e.Location;
                // Inverse of the paint mapping: with a track from 5 to 113, X = 59 gives 54 / 108
                // = 0.5 of the range, which is 50. This local hides the field of the same name, so
                // the field changes only through K_Value.
                double _kValue = (theMouseLocation.X - _rectLineXStart) / (_rectLineXEnd - _rectLineXStart) * (K_Maxvalue - K_Minvalue) + K_Minvalue;
                if (_kValue < K_Minvalue)
                {
                    K_Value = K_Minvalue;
                }
                else if (_kValue > K_Maxvalue)
                {
                    K_Value = K_Maxvalue;
                }
                else if (_kValue > K_Minvalue && _kValue < K_Maxvalue)
                {
                    K_Value = _kValue;
                }

                mickeyMouse.X = theMouseLocation.X;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
        }


        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The left button on the knob starts a drag. Otherwise a press inside _rectLine steps the
        /// value toward the press, judged against the knob's left edge. Both the step and any clamp
        /// go through K_Value, so each one rounds and raises ValueChange. For example, 98 + 5 gives
        /// 103, which is then set to 100.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            mickeyMouse = e.Location;
            if (_rectEllipse.Contains(e.Location) && e.Button == MouseButtons.Left)
            {
                headerMouseDown = true;
            }
            else if (_rectLine.Contains(e.Location))
            {
                if (_rectEllipse.X < mickeyMouse.X)
                {
                    if (K_Value < K_Maxvalue)
                    {
                        K_Value += K_StepValue;
                        if (K_Value > K_Maxvalue)
                            K_Value = K_Maxvalue;
                        if (MouseDownRight != null)
                            MouseDownRight(K_Value, e);
                    }
                }
                else
                {
                    if (K_Value > K_Minvalue)
                    {
                        K_Value -= K_StepValue;
                        if (K_Value < K_Minvalue)
                            K_Value = K_Minvalue;
                        if (MouseDownLeft != null)
                            MouseDownLeft(K_Value, e);
                    }
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {

            base.OnMouseUp(e);
            // GetLastValue fires only at the end of a drag, with the current rounded value as
            // sender and null event args.
            if (headerMouseDown)
            {
                if (GetLastValue != null)
                    GetLastValue(_kValue, null);
            }
            headerMouseDown = false;
        }

        public delegate void MouseDownHandle(System.Windows.Forms.MouseEventArgs e);
        public delegate void MouseUpHandle(System.Windows.Forms.MouseEventArgs e);
        public event MouseDownHandle MouseDownEx;
        public event MouseUpHandle MouseUpEx;

        /// <summary>
        /// ValueChange's sender is the new value as a boxed double.
        /// </summary>
        public delegate void ValueChangeHandle(object sender, EventArgs e);
        public event ValueChangeHandle ValueChange;

        public event EventHandler GetLastValue;
        /// <summary>
        /// MouseDownLeft and MouseDownRight pass the value after the step as sender and the press's
        /// MouseEventArgs as e.
        /// </summary>
        public event EventHandler MouseDownLeft;
        public event EventHandler MouseDownRight;

        /// <summary>
        /// Forwards to ValueChange with a fresh EventArgs instead of the null that K_Value passes
        /// in.
        /// </summary>
        private void ktb_ValueChange(object sender, EventArgs e)
        {
            if (ValueChange != null)
            {
                ValueChange(sender, new EventArgs());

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
