/*
 * Draws a slider as a rounded line with a circular thumb, and lets the user set a float between a
 * minimum and maximum by dragging the thumb or clicking the track. OnPaint computes the hit band,
 * line ends and thumb rectangle and stores them in fields. The mouse handlers test against those
 * stored values, so hit testing uses the geometry of the last paint. Property setters only store
 * and invalidate; range clamping happens in the mouse handlers and, visually, in OnPaint.
 */
namespace GARTEMEX.UI.KControls
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using KCommon;

    public class KTrackBar : UserControl
    {
        private float _kLineHeight;
        private float _kLineRadiuse;
        private Color _kLineColor;
        private float _kRadiuse;
        private Color _kColor;
        private float _kMaxvalue;
        private float _kMinvalue;
        private float _kValue;
        private float _kStepValue;
        /// <summary>
        /// Set only in OnPaint; before the first paint they are empty and clicks hit nothing.
        /// </summary>
        private Rectangle _rectLine;
        private float _rectLineXStart;
        private float _rectLineXEnd;
        private RectangleF _rectEllipse;
        /// <summary>
        /// True from a left press on the thumb until the next mouse up; while set, OnMouseMove
        /// follows the pointer.
        /// </summary>
        private bool headerMouseDown;
        private Point mickeyMouse;
        private IContainer components = null;

        public event MouseDownHandle MouseDownEx;
        public event MouseUpHandle MouseUpEx;
        /// <summary>
        /// Raised only from OnMouseUp, with the boxed current value as sender, on every mouse up
        /// whether or not the value moved.
        /// </summary>
        public event ValueChangeHandle ValueChange;

        /// <summary>
        /// Defaults go through the setters: range 0 to 100, step 5.
        /// </summary>
        public KTrackBar()
        {
            this.SetStyles();
            base.Size = new Size(120, 15);
            this.K_LineRadiuse = 1f;
            this.K_LineHeight = 3f;
            this.K_Radiuse = 5f;
            this.K_Maxvalue = 100f;
            this.K_Minvalue = 0f;
            this.K_Value = 0f;
            this.K_StepValue = 5f;
            this.K_LineColor = Color.White;
            this.K_Color = Color.White;
        }

        /// <summary>
        /// The incoming e is ignored and a new EventArgs is passed on.
        /// </summary>
        private void ktb_ValueChange(object sender, EventArgs e)
        {
            if (this.ValueChange != null)
            {
                this.ValueChange(sender, new EventArgs());
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            this.mickeyMouse = e.Location;
            // A left press inside the thumb starts a drag and skips the track step below.
            if (this._rectEllipse.Contains(e.Location) && (e.Button == MouseButtons.Left))
            {
                this.headerMouseDown = true;
                if (this.MouseDownEx != null) this.MouseDownEx(e);
                return;
            }
            // A press with any button in the hit band moves one step toward the pointer: right of
            // the thumb's left edge adds K_StepValue, otherwise subtracts it, clamped to the
            // range. Example: value 98, step 5, max 100 gives 103, clamped to 100.
            if (this._rectLine.Contains(e.Location))
            {
                if (this._rectEllipse.X < this.mickeyMouse.X)
                {
                    if (this.K_Value < this.K_Maxvalue)
                    {
                        this.K_Value += this.K_StepValue;
                        if (this.K_Value > this.K_Maxvalue) this.K_Value = this.K_Maxvalue;
                    }
                }
                else if (this.K_Value > this.K_Minvalue)
                {
                    this.K_Value -= this.K_StepValue;
                    if (this.K_Value < this.K_Minvalue) this.K_Value = this.K_Minvalue;
                }
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
        }

        /// <summary>
        /// Undoes the hand cursor OnMouseMove may have set over the thumb.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            base.Cursor = Cursors.Default;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (this._rectEllipse.Contains(e.Location))
            {
                base.Cursor = Cursors.Hand;
            }
            else
            {
                base.Cursor = Cursors.Default;
            }
            if (this.headerMouseDown)
            {
                Point location = e.Location;
                // Converts the pointer position into a value as a fraction of the track end,
                // scaled onto the min..max range.
                float fraction = ((float)location.X) / this._rectLineXEnd;
                // Example with Width 120 and K_Radiuse 5: _rectLineXEnd is 113, so X 56 gives
                // about 0.496 and, on 0 to 100, about 49.6.
                float pointerValue = this.K_Minvalue + (fraction * (this.K_Maxvalue - this.K_Minvalue));
                // A value exactly equal to min or max matches no branch and leaves K_Value
                // unchanged.
                if (pointerValue < this.K_Minvalue)
                {
                    this.K_Value = this.K_Minvalue;
                }
                else if (pointerValue > this.K_Maxvalue)
                {
                    this.K_Value = this.K_Maxvalue;
                }
                else if ((this.K_Minvalue < pointerValue) && (pointerValue < this.K_Maxvalue))
                {
                    this.K_Value = pointerValue;
                }
                this.mickeyMouse.X = location.X;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            this.headerMouseDown = false;
            // Runs even when no drag or step took place.
            this.ktb_ValueChange(this._kValue, null);
            if (this.MouseUpEx != null) this.MouseUpEx(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // Offsets that centre the line and the thumb vertically.
            float lineTop = (base.ClientRectangle.Height - this.K_LineHeight) / 2f;
            // Travel for the thumb's left edge: width minus diameter minus 2. Example: Width 120
            // and K_Radiuse 5 give 108, so K_Value 50 on 0 to 100 puts the thumb at 54.
            float trackWidth = base.ClientRectangle.Width - (this.K_Radiuse * 2f) - 2f;
            float thumbX = (float)System.Math.Ceiling((double)(trackWidth * (this.K_Value - this.K_Minvalue) / (this.K_Maxvalue - this.K_Minvalue)));
            float thumbTop = (base.ClientRectangle.Height - (this.K_Radiuse * 2f)) / 2f;
            // Keeps the thumb inside the control when K_Value lies outside the range, since the
            // setters do not clamp.
            if (thumbX < 0f)
            {
                thumbX = 0f;
            }
            else if (thumbX > trackWidth)
            {
                thumbX = trackWidth;
            }
            // Hit band spans the full width and is six radii tall, starting three radii above the
            // line's top, so clicks near the thin line still count.
            this._rectLine = new Rectangle(base.ClientRectangle.X, (int)System.Math.Ceiling((double)(lineTop - (this.K_Radiuse * 3f))), base.ClientRectangle.Width, (int)System.Math.Ceiling((double)(this.K_Radiuse * 6f)));
            // _rectLineXEnd is also the divisor OnMouseMove uses to map pointer X to a value.
            this._rectLineXStart = base.ClientRectangle.X + this.K_Radiuse;
            this._rectLineXEnd = this._rectLineXStart + ((base.ClientRectangle.Width - (this.K_Radiuse * 2f)) - 2f);
            using (GraphicsPath path = DrawHelper.CreateRoundRect(this._rectLineXStart, lineTop, base.ClientRectangle.Width - (this.K_Radiuse * 2f) - 2f, this.K_LineHeight, this.K_LineRadiuse))
            {
                e.Graphics.FillPath(new SolidBrush(this.K_LineColor), path);
            }
            // The line starts one radius in, so at min and max the thumb's centre sits on the
            // line's ends.
            this._rectEllipse = new RectangleF(thumbX, thumbTop, this.K_Radiuse * 2f, this.K_Radiuse * 2f);
            e.Graphics.FillEllipse(new SolidBrush(this.K_Color), this._rectEllipse);
        }

        /// <summary>
        /// Double buffering with all painting in WM_PAINT draws each frame off-screen to avoid
        /// flicker; UpdateStyles applies the flags.
        /// </summary>
        private void SetStyles()
        {
            base.SetStyle(ControlStyles.UserPaint, true);
            base.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            base.SetStyle(ControlStyles.DoubleBuffer, true);
            base.UpdateStyles();
        }

        [Category("KT"), Description("中间横条的高度")]
        public float K_LineHeight
        {
            get
            {
                return this._kLineHeight;
            }
            set
            {
                this._kLineHeight = value;
                base.Invalidate();
            }
        }

        [Category("KT"), Description("中间横条边角的半径")]
        public float K_LineRadiuse
        {
            get
            {
                return this._kLineRadiuse;
            }
            set
            {
                this._kLineRadiuse = value;
                base.Invalidate();
            }
        }

        [Category("KT"), Description("中间横条的颜色")]
        public Color K_LineColor
        {
            get
            {
                return this._kLineColor;
            }
            set
            {
                this._kLineColor = value;
                base.Invalidate();
            }
        }

        [Category("KT"), Description("圆的半径")]
        public float K_Radiuse
        {
            get
            {
                return this._kRadiuse;
            }
            set
            {
                this._kRadiuse = value;
                base.Invalidate();
            }
        }

        [Category("KT"), Description("圆的颜色")]
        public Color K_Color
        {
            get
            {
                return this._kColor;
            }
            set
            {
                this._kColor = value;
                base.Invalidate();
            }
        }

        [Category("KT"), Description("最大值")]
        public float K_Maxvalue
        {
            get
            {
                return this._kMaxvalue;
            }
            set
            {
                this._kMaxvalue = value;
                base.Invalidate();
            }
        }

        [Category("KT"), Description("最小值")]
        public float K_Minvalue
        {
            get
            {
                return this._kMinvalue;
            }
            set
            {
                this._kMinvalue = value;
                base.Invalidate();
            }
        }

        /// <summary>
        /// No range check: the mouse handlers clamp before assigning, and direct assignments are
        /// clamped only when drawn.
        /// </summary>
        [Category("KT"), Description("当前值")]
        public float K_Value
        {
            get
            {
                return this._kValue;
            }
            set
            {
                this._kValue = value;
                base.Invalidate();
            }
        }

        /// <summary>
        /// Used only by clicks on the track, not by dragging.
        /// </summary>
        [Category("KT"), Description("跳一格的值")]
        public float K_StepValue
        {
            get
            {
                return this._kStepValue;
            }
            set
            {
                this._kStepValue = value;
                base.Invalidate();
            }
        }

        public delegate void MouseDownHandle(MouseEventArgs e);

        public delegate void MouseUpHandle(MouseEventArgs e);

        public delegate void ValueChangeHandle(object sender, EventArgs e);
    }
}
