/*
 * A numeric spin box is drawn as a minus button, a text box and a plus button side by side, with a
 * coloured panel and label laid over the text box to show the formatted value and unit when it is
 * not being edited. Clicking the overlay hides it and puts the bare number into the text box.
 * Enter, leaving the control or losing focus parses the text, clamps it to K_ValueMin..K_ValueMax,
 * stores it through K_Value and shows the overlay again. Pressing and releasing over the painted
 * button squares steps the value by K_ValueAdd. OnResize and the text box Resize handler set the
 * layout and hit rectangles that OnPaint and the mouse handlers share.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    /// <summary>
    /// 带增减的文本框
    /// </summary>
    public partial class KTextBoxWithAddSubtract : UserControl
    {
        /// <summary>
        /// 增减按钮背景颜色
        /// </summary>
        [Category("KT"), Description("增减按钮背景颜色")]
        public Color K_BackColorButton
        {
            get { return this._backColorButton; }
            set
            {
                // Invalidate makes OnPaint fill both button shapes with the new colour. This
                // colour is used only in painting and is not set on any child control.
                this._backColorButton = value;
                this.Invalidate();
            }
        }
        private Color _backColorButton = Color.FromArgb(0, 82, 122);

        /// <summary>
        /// 增减按钮鼠标按下背景颜色
        /// </summary>
        [Category("KT"), Description("增减按钮鼠标按下背景颜色")]
        public Color K_BackColorButtonMouseDown
        {
            get { return this._BackColorButtonMouseDown; }
            set
            {
                // There is no Invalidate here. OnPaint reads this colour while _mouseState is
                // DownAdd or DownSub, and OnMouseDown invalidates as it sets that state.
                this._BackColorButtonMouseDown = value;
            }
        }
        private Color _BackColorButtonMouseDown = Color.FromArgb(251, 178, 145);

        /// <summary>
        /// 增减按钮三角形背景颜色
        /// </summary>
        [Category("KT"), Description("增减按钮三角形背景颜色")]
        public Color K_BackColorButtonTriangle
        {
            get { return this._backColorButtonTriangle; }
            set
            {
                // Fills the triangles painted on the buttons. The one on the minus button points
                // down and the one on the plus button points up.
                this._backColorButtonTriangle = value;
                this.Invalidate();
            }
        }
        private Color _backColorButtonTriangle = Color.FromArgb(231, 231, 231);

        /// <summary>
        /// 文本框增减状态背景颜色
        /// </summary>
        [Category("KT"), Description("文本框增减状态背景颜色")]
        public Color K_BackColorPanelText
        {
            get { return this._backColorPanelText; }
            set
            {
                // The overlay panel and the control itself both take this colour, so the 1 pixel
                // gaps and the covered text box read as one surface.
                this._backColorPanelText = value;
                //仅外观更改
                this.pnl覆盖文本框.BackColor = this._backColorPanelText;
                this.BackColor = this._backColorPanelText;
            }
        }
        private Color _backColorPanelText = Color.FromArgb(0, 102, 163);

        /// <summary>
        /// 文本框输入状态文本颜色
        /// </summary>
        [Category("KT"), Description("文本框输入状态文本颜色")]
        public Color K_ForeColorTextBox
        {
            get { return this._foreColorTextBox; }
            set
            {
                // Applies only to the editable text box. The overlay label uses
                // K_ForeColorPanelText.
                this._foreColorTextBox = value;
                this.txt文本框.ForeColor = this._foreColorTextBox;
            }
        }
        private Color _foreColorTextBox;

        /// <summary>
        /// 文本框按钮增减状态文本颜色
        /// </summary>
        [Category("KT"), Description("文本框按钮增减状态文本颜色")]
        public Color K_ForeColorPanelText
        {
            get { return this._foreColorPanelText; }
            set
            {
                // This is the colour of the formatted value shown over the text box.
                this._foreColorPanelText = value;
                //仅外观更改
                this.lbl覆盖文本框文本.ForeColor = this._foreColorPanelText;
            }
        }
        private Color _foreColorPanelText = Color.White;

        /// <summary>
        /// 文本框文本字体
        /// </summary>
        [Category("KT"), Description("文本框文本字体")]
        public Font K_FontText
        {
            get { return this.txt文本框.Font; }
            set
            {
                //仅外观更改
                this.txt文本框.Font = value;
                // The label copies the text box font so the value looks the same in both modes. A
                // larger font can make the text box taller, and its Resize handler then resizes
                // the whole control.
                this.lbl覆盖文本框文本.Font = this.txt文本框.Font;
            }
        }

        /// <summary>
        /// 最小值，默认为0
        /// </summary>
        [Category("KT"), Description("最小值，默认为0")]
        public double K_ValueMin
        {
            get { return this._valueMin; }
            set
            {
                // Min and max are read only when a value is set or stepped, so changing them does
                // not re-clamp the current value.
                this._valueMin = value;
            }
        }
        private double _valueMin = 0;

        /// <summary>
        /// 最大值，默认为200
        /// </summary>
        [Category("KT"), Description("最大值，默认为100")]
        public double K_ValueMax
        {
            get { return this._valueMax; }
            set
            {
                this._valueMax = value;
            }
        }
        private double _valueMax = 200;

        /// <summary>
        /// 值
        /// </summary>
        [Category("KT"), Description("值")]
        public double K_Value
        {
            get { return this._value; }
            set
            {
                // Max is applied before min, so if min is set above max the value ends at min.
                // With min 0 and max 200, setting 250 stores 200 and setting -5 stores 0.
                if (value > this.K_ValueMax)
                {
                    value = this.K_ValueMax;
                }
                if (value < this.K_ValueMin)
                {
                    value = this.K_ValueMin;
                }
                this._value = value;
                String str;
                // The F format rounds to the decimal count. With two decimals, 3.14159 gives
                // "3.14", and with a unit of "kg" the label reads "3.14 kg".
                if (this.K_DecimalValue > 0)
                {
                    str = this._value.ToString("F" + this.K_DecimalValue);
                }
                else
                {
                    // With a count of zero the format is "F0", so 2.6 shows as "3".
                    str = double.Parse(this._value.ToString()).ToString("F" + this.K_DecimalValue);
                }

                if (this.K_ValueUnit != null && this.K_ValueUnit.Length > 0)
                {
                    str = str + " " + this.K_ValueUnit;
                }
                // Only the overlay label is updated here, not the text box, so text the user is
                // typing stays as entered.
                this.lbl覆盖文本框文本.Text = str.ToString();
                // Centres the label in the panel, for example at (41, 0) for a 40 by 20 label in a
                // 122 by 20 panel. This is computed after the text is set so the width of the new
                // text is used.
                this.lbl覆盖文本框文本.Location = new Point((this.pnl覆盖文本框.Width - this.lbl覆盖文本框文本.Width) / 2, (this.pnl覆盖文本框.Height - this.lbl覆盖文本框文本.Height) / 2);
            }
        }
        private double _value = 0;

        /// <summary>
        /// 小数位数
        /// </summary>
        [Category("KT"), Description("小数位数")]
        public int K_DecimalValue
        {
            get { return this._decimalValue; }
            set
            {
                // The label is not reformatted when this changes; the new count is used the next
                // time the value is set.
                this._decimalValue = value;
            }
        }
        private int _decimalValue = 0;

        /// <summary>
        /// 点击一次增加或减少按钮的变化值，默认为1
        /// </summary>
        [Category("KT"), Description("点击一次增加或减少按钮的变化值，默认为1")]
        public double K_ValueAdd
        {
            get { return this._valueAdd; }
            set
            {
                // A negative step is replaced by 1, so the plus button cannot decrease the value.
                // A step of zero is kept, and the buttons then change nothing beyond clamping.
                if (value < 0)
                {
                    value = 1;
                }
                this._valueAdd = value;
            }
        }
        private double _valueAdd = 1;

        /// <summary>
        /// 值的单位
        /// </summary>
        [Category("KT"), Description("值的单位")]
        public String K_ValueUnit
        {
            get { return this._valueUnit; }
            set
            {
                // Setting the unit rewrites both the text box and the label from the current value
                // with plain ToString rather than the F format, so the decimal count is not
                // applied here.
                this._valueUnit = value;
                String str = this.K_Value.ToString();
                this.txt文本框.Text = str;
                if (this.K_ValueUnit != null && this.K_ValueUnit.Length > 0)
                {
                    str = str + " " + this.K_ValueUnit;
                }
                this.lbl覆盖文本框文本.Text = str;
                this.lbl覆盖文本框文本.Location = new Point((this.pnl覆盖文本框.Width - this.lbl覆盖文本框文本.Width) / 2, (this.pnl覆盖文本框.Height - this.lbl覆盖文本框文本.Height) / 2);
            }
        }
        /// <summary>
        /// The unit starts empty, so the constructor shows only the number.
        /// </summary>
        private String _valueUnit = "";

        /// <summary>
        /// 文本框宽度
        /// </summary>
        [Category("KT"), Description("文本框宽度")]
        public int K_WidthTextBox
        {
            get { return this.txt文本框.Width; }
            set
            {
                // Negative widths become 0. Changing the width raises the text box Resize event,
                // whose handler then grows or shrinks the whole control around it.
                if (value < 0)
                {
                    value = 0;
                }
                this.txt文本框.Width = value;
            }
        }

        /// <summary>
        /// 文本框边框颜色未选中状态
        /// </summary>
        [Category("KT"), Description("文本框边框颜色未选中状态")]
        public Color K_ColorTextBoxBorderNoFocu
        {
            get { return this._ColorTextBoxBorderNoFocu; }
            set
            {
                // Colour of the lines drawn above and below the text box while _operateState is
                // None.
                this._ColorTextBoxBorderNoFocu = value;
                this.Invalidate();
            }
        }
        private Color _ColorTextBoxBorderNoFocu = Color.FromArgb(0, 102, 163);

        /// <summary>
        /// 文本框边框颜色选中状态
        /// </summary>
        [Category("KT"), Description("文本框边框颜色选中状态")]
        public Color K_ColorTextBoxBorderFocu
        {
            get { return this._ColorTextBoxBorderFocu; }
            set
            {
                // Used in place of the unfocused colour while _operateState is Focu.
                this._ColorTextBoxBorderFocu = value;
                this.Invalidate();
            }
        }
        private Color _ColorTextBoxBorderFocu = Color.FromArgb(0, 102, 163);

        /// <summary>
        /// 内边距，边框和文本框之间的距离
        /// </summary>
        [Category("KT"), Description("内边距，边框和文本框之间的距离")]
        public int K_Padding
        {
            get { return this._padding; }
            set
            {
                // Padding adds to the control height on both sides and moves the text box and
                // triangles down. The children are placed with the new value only on the next
                // resize; the repaint alone does not move them.
                this._padding = value;
                this.Invalidate();
            }
        }
        private int _padding = 0;

        /// <summary>
        /// 鼠标状态
        /// </summary>
        public enum MouseState
        {
            /// <summary>
            /// Records which button the mouse is held down on. OnPaint fills that button with the
            /// pressed colour.
            /// </summary>
            None,
            DownAdd,
            DownSub
        }

        /// <summary>
        /// 操作状态
        /// </summary>
        public enum OperateState
        {
            /// <summary>
            /// Selects the border colour of the text box lines in OnPaint.
            /// </summary>
            None,
            Focu
        }

        /// <summary>
        /// Set by OnMouseDown, reset by OnMouseUp and read by OnPaint.
        /// </summary>
        private MouseState _mouseState = MouseState.None;
        /// <summary>
        /// Set back to None on leave and on lost focus.
        /// </summary>
        private OperateState _operateState = OperateState.None;

        /// <summary>
        /// 文本框的距离
        /// </summary>
        private int _txtBoxBoder = 1;

        /// <summary>
        /// Hit areas of the two buttons, set in OnResize and the text box Resize handler and tested
        /// on mouse down and mouse up. Each is a square with sides equal to the control Height, one
        /// at each end of the control.
        /// </summary>
        private Rectangle _subBounds;
        private Rectangle _addBounds;

        /// <summary>
        /// 构造函数
        /// </summary>
        public KTextBoxWithAddSubtract()
        {
            // The child controls must exist before the style flags and the text setup below use
            // them.
            this.InitializeComponent();

            this.SetStyle(ControlStyles.UserPaint, true);//通知系统进行自行绘制
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);//正在忽略wm_erasebkgnd windows消息以减少闪烁
            this.SetStyle(ControlStyles.DoubleBuffer, true);//绘制到缓冲区
            this.UpdateStyles();

            // The unit is still empty at this point, so the label shows only the number, 0 by
            // default.
            this.lbl覆盖文本框文本.Font = this.txt文本框.Font;
            String str = this.K_Value.ToString();
            this.txt文本框.Text = str;
            if (this.K_ValueUnit != null && this.K_ValueUnit.Length > 0)
            {
                str = str + " " + this.K_ValueUnit;
            }
            this.lbl覆盖文本框文本.Text = str;
            this.lbl覆盖文本框文本.Location = new Point((this.pnl覆盖文本框.Width - this.lbl覆盖文本框文本.Width) / 2, (this.pnl覆盖文本框.Height - this.lbl覆盖文本框文本.Height) / 2);
        }

        /// <summary>
        /// 窗体重绘代码
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            Graphics g = e.Graphics;

            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            //消除锯齿
            g.SmoothingMode = SmoothingMode.AntiAlias;

            // Each button is a square with sides equal to Height, with corner arcs of size 2 and a
            // black 1 pixel outline.
            int radius = 2;
            int borderWidth = 1;

            //-
            using (GraphicsPath path = new GraphicsPath())
            {
                // Four corner arcs of the minus square, from x 0 to Height minus the border, are
                // joined into one closed shape.
                path.AddArc(0, 0, radius, radius, 180, 90);
                path.AddArc(this.Height - radius - borderWidth, 0, radius, radius, 180 + 90, 90);
                path.AddArc(this.Height - radius - borderWidth, this.Height - radius - borderWidth, radius, radius, 0, 90);
                path.AddArc(0, this.Height - radius - borderWidth, radius, radius, 90, 90);
                path.CloseFigure();

                using (Pen pen = new Pen(Color.Black, borderWidth))
                {
                    g.DrawPath(pen, path);
                }

                // The outline is drawn first, then the same path is filled in either the normal or
                // the pressed colour.
                Color tmpColor = this.K_BackColorButton;
                if (this._mouseState == MouseState.DownSub)
                {
                    tmpColor = this.K_BackColorButtonMouseDown;
                }
                using (Brush brush = new SolidBrush(tmpColor))
                {
                    g.FillPath(brush, path);
                }
            }

            // X offset of the plus button: the text box width, the minus square and a 1 pixel gap
            // on each side. A 122 pixel text box with Height 22 gives 122 + 22 + 2 = 146, the same
            // as _addBounds.
            int add = this.txt文本框.Width + this.Height + 0 + this._txtBoxBoder * 2;
            //+
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddArc(add, 0, radius, radius, 180, 90);
                path.AddArc(this.Height - radius - borderWidth + add, 0, radius, radius, 180 + 90, 90);
                path.AddArc(this.Height - radius - borderWidth + add, this.Height - radius - borderWidth, radius, radius, 0, 90);
                path.AddArc(add, this.Height - radius - borderWidth, radius, radius, 90, 90);
                path.CloseFigure();

                using (Pen pen = new Pen(Color.Black, borderWidth))
                {
                    g.DrawPath(pen, path);
                }

                Color tmpColor = this.K_BackColorButton;
                if (this._mouseState == MouseState.DownAdd)
                {
                    tmpColor = this.K_BackColorButtonMouseDown;
                }
                using (Brush brush = new SolidBrush(tmpColor))
                {
                    g.FillPath(brush, path);
                }
            }

            //加减按钮上的三角形
            using (Brush brush = new SolidBrush(this.K_BackColorButtonTriangle))
            {
                PointF[] p1 = new PointF[3];
                // Minus triangle: the apex is at the bottom middle and the base is near the top.
                // With Height 24 and padding 0 the apex is at (12, 17) and the base runs from
                // (4.8, 5) to (19.2, 5).
                p1[0] = new PointF(this.Height / 2f, (this.Height / 6f) * 5 + borderWidth - 2 - 1 - 1);
                p1[1] = new PointF(this.Height / 5f, (this.Height / 6f) + borderWidth + this.K_Padding);
                p1[2] = new PointF((this.Height / 5f) * 4, (this.Height / 6f) + borderWidth + this.K_Padding);
                g.FillPolygon(brush, p1);

                PointF[] p2 = new PointF[3];
                // The plus triangle is the mirror image, shifted right by add. With Height 24 the
                // apex is at y 5 and the base at y 18.
                p2[0] = new PointF(this.Height / 2f + add, (this.Height / 6f) + borderWidth - 1 + 1 + this.K_Padding);
                p2[1] = new PointF(this.Height / 5f + add, (this.Height / 6f) * 5 + borderWidth - 3);
                p2[2] = new PointF((this.Height / 5f) * 4 + add, (this.Height / 6f) * 5 + borderWidth - 3);
                g.FillPolygon(brush, p2);
            }

            // Only the top and bottom edges between the buttons are drawn, since the buttons bound
            // the sides of the text box area.
            switch (this._operateState)
            {
                case OperateState.None:
                    {
                        using (Pen pen = new Pen(this._ColorTextBoxBorderNoFocu))
                        {
                            // The line runs from x = Height to Height plus the text box width plus
                            // 1.
                            g.DrawLine(pen, this.Height, 0, this.txt文本框.Width + this._txtBoxBoder + this.Height, 0);
                            g.DrawLine(pen, this.Height, this.Height - 1, this.txt文本框.Width + this._txtBoxBoder + this.Height, this.Height - 1);
                        }
                    };
                    break;
                case OperateState.Focu:
                    {
                        using (Pen pen = new Pen(this._ColorTextBoxBorderFocu))
                        {
                            g.DrawLine(pen, this.Height, 0, this.txt文本框.Width + this._txtBoxBoder + this.Height, 0);
                            g.DrawLine(pen, this.Height, this.Height - 1, this.txt文本框.Width + this._txtBoxBoder + this.Height, this.Height - 1);
                        }
                    };
                    break;
            }
        }

        /// <summary>
        /// 大小重绘代码
        /// </summary>
        /// <param name="e"></param>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);

            // Height is forced from the text box height, the 1 pixel gaps and the padding,
            // replacing any height set by the caller or the designer. A 20 pixel text box with
            // padding 0 gives 22.
            this.Height = this.txt文本框.Height + this._txtBoxBoder * 2 + this.K_Padding * 2;
            // The text box gets the width left after both buttons and gaps. Width 168 and Height
            // 22 give 168 - 44 - 2 = 122.
            this.txt文本框.Width = this.Width - this.Height * 2 - this._txtBoxBoder * 2;

            this._addBounds = new Rectangle(this.txt文本框.Width + this.Height + this._txtBoxBoder * 2, 0, this.Height, this.Height);
            this._subBounds = new Rectangle(0, 0, this.Height, this.Height);
            // Places the text box just right of the minus square, 1 pixel plus the padding below
            // the top.
            this.txt文本框.Location = new Point(this.Height + this._txtBoxBoder, this._txtBoxBoder + this.K_Padding);
            // The overlay panel takes the same size and position as the text box so it covers it
            // exactly.
            this.pnl覆盖文本框.Size = this.txt文本框.Size;
            this.pnl覆盖文本框.Location = this.txt文本框.Location;
            //lbl替换的文本置于面板中央
            this.lbl覆盖文本框文本.Parent = this.pnl覆盖文本框;
            this.lbl覆盖文本框文本.Location = new Point((this.pnl覆盖文本框.Width - this.lbl覆盖文本框文本.Width) / 2, (this.pnl覆盖文本框.Height - this.lbl覆盖文本框文本.Height) / 2);
        }

        #region 文本框部分编写

        private void pnl覆盖文本框_MouseClick(object sender, MouseEventArgs e)
        {
            //禁用
            if (!this.Enabled) return;

            // Hides the overlay to start editing and copies the shown value, without its unit,
            // into the text box. "12.50 kg" with unit "kg" becomes "12.50".
            this.pnl覆盖文本框.Visible = false;
            String str = "";
            if (this.K_ValueUnit != null && this.K_ValueUnit.Length > 0)
            {
                str = this.lbl覆盖文本框文本.Text.Replace(this.K_ValueUnit, "").Trim();
            }
            else
            {
                str = this.lbl覆盖文本框文本.Text.Trim();
            }
            this.txt文本框.Text = str;
            // Focus puts the caret in the text box so the user can type and press Enter.
            this.txt文本框.Focus();
        }

        /// <summary>
        /// Same steps as a click on the panel, for clicks that land on the label itself.
        /// </summary>
        private void lbl覆盖文本框文本_MouseClick(object sender, MouseEventArgs e)
        {
            //禁用
            if (!this.Enabled) return;

            this.pnl覆盖文本框.Visible = false;
            String str = "";
            if (this.K_ValueUnit != null && this.K_ValueUnit.Length > 0)
            {
                str = this.lbl覆盖文本框文本.Text.Replace(this.K_ValueUnit, "").Trim();
            }
            else
            {
                str = this.lbl覆盖文本框文本.Text.Trim();
            }
            this.txt文本框.Text = str;
            this.txt文本框.Focus();
        }

        /// <summary>
        /// 文本框内容退出编辑
        /// </summary>
        public event EventHandler TextBox_ExitEdit;

        /// <summary>
        /// OnMouseUp calls this with null arguments, which the handler does not read.
        /// </summary>
        private void pnl加_MouseClick(object sender, MouseEventArgs e)
        {
            //禁用
            if (!this.Enabled) return;

            String str = this.txt文本框.Text.Trim();
            // While the overlay shows, the text box may hold old text, so the number is read from
            // the label with the unit removed.
            if (this.pnl覆盖文本框.Visible)
            {
                if (this.K_ValueUnit != null && this.K_ValueUnit.Length > 0)
                {
                    str = this.lbl覆盖文本框文本.Text.Replace(this.K_ValueUnit, "").Trim();
                }
                else
                {
                    str = this.lbl覆盖文本框文本.Text.Trim();
                }
            }

            // Empty text leaves the value unchanged and shows no message.
            if (String.IsNullOrEmpty(str)) { return; }
            double tmp = 0;
            if (!double.TryParse(str, out tmp))
            {
                MessageBox.Show("Input error");//输入错误
                return;
            }

            // With step 1 and max 200, 199.5 becomes 200.5 and is clamped to 200.
            tmp += this.K_ValueAdd;
            //范围判定显示
            if (tmp < this.K_ValueMin)
            {
                tmp = this.K_ValueMin;
            }
            else if (tmp > this.K_ValueMax)
            {
                tmp = this.K_ValueMax;
            }

            // The setter clamps again and writes the label. The lines below rewrite that text with
            // a space and the unit always appended.
            this.K_Value = tmp;

            // Showing the overlay ends any edit in progress.
            this.pnl覆盖文本框.Visible = true;
            this.lbl覆盖文本框文本.Text = tmp.ToString("F" + this.K_DecimalValue) + " " + this.K_ValueUnit.Trim();
            this.lbl覆盖文本框文本.Location = new Point((this.pnl覆盖文本框.Width - this.lbl覆盖文本框文本.Width) / 2, (this.pnl覆盖文本框.Height - this.lbl覆盖文本框文本.Height) / 2);

            // Raised after every successful step, not only after typed edits.
            if (this.TextBox_ExitEdit != null)
            {
                this.TextBox_ExitEdit(this, new EventArgs());
            }
        }

        /// <summary>
        /// Mirror of the plus handler that subtracts the step. With min 0 and step 1, 0.5 becomes
        /// -0.5 and is clamped to 0.
        /// </summary>
        private void pnl减_MouseClick(object sender, MouseEventArgs e)
        {
            //禁用
            if (!this.Enabled) return;

            String str = this.txt文本框.Text.Trim();
            if (this.pnl覆盖文本框.Visible)
            {
                if (this.K_ValueUnit != null && this.K_ValueUnit.Length > 0)
                {
                    str = this.lbl覆盖文本框文本.Text.Replace(this.K_ValueUnit, "").Trim();
                }
                else
                {
                    str = this.lbl覆盖文本框文本.Text.Trim();
                }
            }

            if (String.IsNullOrEmpty(str)) { return; }
            double tmp = 0;
            if (!double.TryParse(str, out tmp))
            {
                MessageBox.Show("Input error");//输入错误
                return;
            }

            tmp -= this.K_ValueAdd;
            //范围判定显示
            if (tmp < this.K_ValueMin)
            {
                tmp = this.K_ValueMin;
            }
            else if (tmp > this.K_ValueMax)
            {
                tmp = this.K_ValueMax;
            }

            this.K_Value = tmp;

            this.pnl覆盖文本框.Visible = true;
            this.lbl覆盖文本框文本.Text = tmp.ToString("F" + this.K_DecimalValue) + " " + this.K_ValueUnit.Trim();
            this.lbl覆盖文本框文本.Location = new Point((this.pnl覆盖文本框.Width - this.lbl覆盖文本框文本.Width) / 2, (this.pnl覆盖文本框.Height - this.lbl覆盖文本框文本.Height) / 2);

            if (this.TextBox_ExitEdit != null)
            {
                this.TextBox_ExitEdit(this, new EventArgs());
            }
        }

        /// <summary>
        /// Only Enter commits; other keys reach the text box as normal typing. Text that does not
        /// parse shows a message and leaves the text box open for correction.
        /// </summary>
        private void txt文本框_KeyDown(object sender, KeyEventArgs e)
        {
            //禁用
            if (!this.Enabled) return;

            //回车键
            if (e.KeyCode == Keys.Return)
            {
                String str = this.txt文本框.Text.Trim();

                double tmp = 0;
                if (!double.TryParse(str, out tmp))
                {
                    MessageBox.Show("Input error");//输入错误
                    return;
                }

                //范围判定显示
                if (tmp < this.K_ValueMin)
                {
                    tmp = this.K_ValueMin;
                }
                else if (tmp > this.K_ValueMax)
                {
                    tmp = this.K_ValueMax;
                }

                this.K_Value = tmp;

                this.pnl覆盖文本框.Visible = true;
                this.lbl覆盖文本框文本.Text = tmp.ToString("F" + this.K_DecimalValue) + " " + this.K_ValueUnit.Trim();
                this.lbl覆盖文本框文本.Location = new Point((this.pnl覆盖文本框.Width - this.lbl覆盖文本框文本.Width) / 2, (this.pnl覆盖文本框.Height - this.lbl覆盖文本框文本.Height) / 2);

                //退出编辑
                if (this.TextBox_ExitEdit != null)
                {
                    this.TextBox_ExitEdit(this, new EventArgs());
                }
            }
        }

        /// <summary>
        /// This is the inverse of OnResize. Here the control width comes from the text box width,
        /// while OnResize derives the text box width from the control width; both keep Width = 2 ×
        /// Height + text box width + 2.
        /// </summary>
        private void txt文本框_Resize(object sender, EventArgs e)
        {
            //禁用
            if (!this.Enabled) return;

            this.Height = this.txt文本框.Height + this._txtBoxBoder * 2 + this.K_Padding * 2;
            this.Width = this.Height * 2 + this.txt文本框.Width + this._txtBoxBoder * 2;

            this._addBounds = new Rectangle(this.txt文本框.Width + this.Height + this._txtBoxBoder * 2, 0, this.Height, this.Height);
            this._subBounds = new Rectangle(0, 0, this.Height, this.Height);
            this.txt文本框.Location = new Point(this.Height + this._txtBoxBoder, this._txtBoxBoder + this.K_Padding);
            this.pnl覆盖文本框.Size = this.txt文本框.Size;
            this.pnl覆盖文本框.Location = this.txt文本框.Location;
            //lbl替换的文本置于面板中央
            this.lbl覆盖文本框文本.Parent = this.pnl覆盖文本框;
            this.lbl覆盖文本框文本.Location = new Point((this.pnl覆盖文本框.Width - this.lbl覆盖文本框文本.Width) / 2, (this.pnl覆盖文本框.Height - this.lbl覆盖文本框文本.Height) / 2);

            this.Invalidate();
        }

        /// <summary>
        /// Returning before base while disabled also keeps the MouseDown event from being raised. A
        /// press outside both squares leaves _mouseState unchanged.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            //禁用
            if (!this.Enabled) return;

            base.OnMouseDown(e);

            // The squares cannot overlap while the text box width is zero or more, since the plus
            // square then starts at Height + 2 or further right.
            if (this._addBounds.Contains(e.Location))
            {
                this._mouseState = MouseState.DownAdd;
            }
            else if (this._subBounds.Contains(e.Location))
            {
                this._mouseState = MouseState.DownSub;
            }

            this.Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            //禁用
            if (!this.Enabled) return;

            base.OnMouseUp(e);

            // The pressed look is cleared before the step is applied.
            if (this._mouseState == MouseState.DownSub ||
                this._mouseState == MouseState.DownAdd)
            {
                this._mouseState = MouseState.None;
            }

            this.Invalidate();

            // The step is decided by where the mouse is released. Pressing on one button and
            // releasing on the other steps by the button under the release point.
            if (this._addBounds.Contains(e.Location))
            {
                this.pnl加_MouseClick(null, null);
            }
            else if (this._subBounds.Contains(e.Location))
            {
                this.pnl减_MouseClick(null, null);
            }
        }

        /// <summary>
        /// Commits the text if it parses. Text that does not parse leaves the overlay hidden and
        /// the value unchanged.
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            //禁用
            if (!this.Enabled) return;

            base.OnLeave(e);
            if (!this.pnl覆盖文本框.Visible)
            {
                String str = this.txt文本框.Text.Trim();

                double tmp = 0;
                if (double.TryParse(str, out tmp))
                {
                    this.K_Value = tmp;

                    this.pnl覆盖文本框.Visible = true;
                    //退出编辑
                    if (this.TextBox_ExitEdit != null)
                    {
                        this.TextBox_ExitEdit(this, new EventArgs());
                    }
                }
            }
            // The label is rewritten from the stored value in every case, using the decimal
            // format.
            this.lbl覆盖文本框文本.Text = this.K_Value.ToString("F" + this.K_DecimalValue) + " " + this.K_ValueUnit.Trim();
            this.lbl覆盖文本框文本.Location = new Point((this.pnl覆盖文本框.Width - this.lbl覆盖文本框文本.Width) / 2, (this.pnl覆盖文本框.Height - this.lbl覆盖文本框文本.Height) / 2);

            this._operateState = OperateState.None;
            this.Invalidate();
        }

        /// <summary>
        /// Performs the same commit as OnLeave. If both run, the second finds the overlay already
        /// visible, so TextBox_ExitEdit is raised only once and the label is just refreshed.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            //禁用
            if (!this.Enabled) return;

            base.OnLostFocus(e);

            this._operateState = OperateState.None;

            if (!this.pnl覆盖文本框.Visible)
            {
                String str = this.txt文本框.Text.Trim();

                double tmp = 0;
                if (double.TryParse(str, out tmp))
                {
                    this.K_Value = tmp;

                    this.pnl覆盖文本框.Visible = true;
                    //退出编辑
                    if (this.TextBox_ExitEdit != null)
                    {
                        this.TextBox_ExitEdit(this, new EventArgs());
                    }
                }
            }
            this.lbl覆盖文本框文本.Text = this.K_Value.ToString("F" + this.K_DecimalValue) + " " + this.K_ValueUnit.Trim();
            this.lbl覆盖文本框文本.Location = new Point((this.pnl覆盖文本框.Width - this.lbl覆盖文本框文本.Width) / 2, (this.pnl覆盖文本框.Height - this.lbl覆盖文本框文本.Height) / 2);

            this.Invalidate();
        }

        /// <summary>
        /// Raised on every change to the text box text, before the text is parsed.
        /// </summary>
        public event EventHandler Text_Changed;

        private void txt文本框_TextChanged(object sender, EventArgs e)
        {
            //禁用
            if (!this.Enabled) return;

            if (this.Text_Changed != null)
            {
                this.Text_Changed(this, new EventArgs());
            }

            String str = this.txt文本框.Text.Trim();

            double tmp = 0;
            // A lone minus sign counts as 0, so typing a negative number does not stop at its
            // first character. The 0 is then clamped, so with min 5 the value becomes 5.
            if (str != "-")
            {
                // Any other partial entry that does not parse, such as an empty box, leaves K_Value
                // unchanged. Enter checks the text the user commits and shows the message.
                if (!double.TryParse(str, out tmp))
                {
                    return;
                }
            }

            // Each keystroke that parses updates K_Value at once, so the stored value follows the
            // typing while the overlay stays hidden.
            if (tmp < this.K_ValueMin)
            {
                tmp = this.K_ValueMin;
            }
            else if (tmp > this.K_ValueMax)
            {
                tmp = this.K_ValueMax;
            }

            this.K_Value = tmp;
        }

        #endregion 文本框部分编写
    }
}
