using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;






namespace GARTEMEX.UI.KControls.KTextBoxs
{
    /// <summary>
    /// The step buttons, arrows and box borders are painted on the control surface itself, while
    /// the three text boxes and their overlay panels are child controls placed over that surface.
    /// </summary>
    public class KTextBoxPID : UserControl
    {

        //--------定义 枚举 和 属性--------//

        //文本框当前编辑状态
        public enum EditState
        {
            /// <summary>
            /// No value is being edited, so OnPaint gives all three boxes the normal border pen.
            /// </summary>
            None,
            /// <summary>
            /// EditP, EditI and EditD name the single box that OnPaint outlines with the edit pen;
            /// each commit method returns the state to None only from its own value.
            /// </summary>
            EditP,
            EditI,
            EditD
        }

        //鼠标状态
        public enum MouseState
        {
            /// <summary>
            /// Nothing is held, so OnPaint fills both buttons with the normal button colour.
            /// </summary>
            None,
            /// <summary>
            /// Set by a press inside the right-hand square, which OnMouseUp treats as the up step.
            /// </summary>
            DownAdd,
            /// <summary>
            /// Set by a press inside the left-hand square, the down step.
            /// </summary>
            DownSub
        }

        #region 控件
        /// <summary>
        /// Each value has a TextBox for typing and a Panel with a Label laid over it to show the
        /// committed number; whether that panel is visible is what the commit and key handlers test
        /// to tell if the box is open.
        /// </summary>
        private Label lbl覆盖文本框文本P;
        private Panel pnl覆盖文本框P;
        private TextBox txt文本框I;
        private TextBox txt文本框D;
        private Panel pnl覆盖文本框I;
        private Label lbl覆盖文本框文本I;
        private Panel pnl覆盖文本框D;
        private Label lbl覆盖文本框文本D;
        private TextBox txt文本框P;
        #endregion

        #region 定义编辑与非编辑，按下和未按下的样式

        //增加、减少按钮背景颜色
        private Color _backColorButton = Color.FromArgb(0, 82, 122);
        /// <summary>
        /// Listed in the designer under the KT category, like every property below; the setter
        /// repaints the whole control because OnPaint fills both step buttons with this colour.
        /// </summary>
        [Category("KT")]
        [Description("增减按钮背景颜色")]
        public Color K_BackColorButton
        {
            get
            {
                return _backColorButton;
            }
            set
            {
                _backColorButton = value;
                Invalidate();
            }
        }

        //增加、减少按钮鼠标按下的背景颜色
        private Color _BackColorButtonMouseDown = Color.FromArgb(251, 178, 145);
        /// <summary>
        /// OnPaint uses this instead of the button colour only while _mouseState records a press on
        /// that button; the setter does not repaint, so a change shows at the next paint.
        /// </summary>
        [Category("KT")]
        [Description("增减按钮鼠标按下背景颜色")]
        public Color K_BackColorButtonMouseDown
        {
            get
            {
                return _BackColorButtonMouseDown;
            }
            set
            {
                _BackColorButtonMouseDown = value;
            }
        }


        //增加、减少按钮三角形背景颜色
        private Color _backColorButtonTriangle = Color.FromArgb(153, 153, 153);
        /// <summary>
        /// Fills both arrow triangles, and the setter repaints so they change at once.
        /// </summary>
        [Category("KT")]
        [Description("增减按钮三角形背景颜色")]
        public Color K_BackColorButtonTriangle
        {
            get
            {
                return _backColorButtonTriangle;
            }
            set
            {
                _backColorButtonTriangle = value;
                Invalidate();
            }
        }


        //最小值，默认为0
        private float _valueMin = 0;
        [Category("KT")]
        [Description("最小值，默认为0")]
        public float K_ValueMin
        {
            get
            {
                return _valueMin;
            }
            set
            {
                _valueMin = value;
            }
        }

        //最大值，默认为100
        private float _valueMax = 100;
        /// <summary>
        /// Upper bound, used by the commit clamp and by Add, which undoes a step that would pass
        /// it; like the minimum, changing it does not recheck current values.
        /// </summary>
        [Category("KT")]
        [Description("最大值，默认为100")]
        public float K_ValueMax
        {
            get
            {
                return _valueMax;
            }
            set
            {
                _valueMax = value;
            }
        }

        //当前值P
        private float _valueP = 0;
        /// <summary>
        /// The getter returns the backing field, which the P TextChanged handler rewrites as the
        /// user types, so while the box is open it can hold a number outside the range, or 0 for
        /// text that does not parse.
        /// </summary>
        [Category("KT")]
        [Description("P值")]
        public float K_ValueP
        {
            get
            {
                return _valueP;
            }
            set
            {
                // Setting the value rewrites both the text box and the overlay label, then centres
                // the label in its panel. In edit mode this raises TextChanged, which sets the
                // value again.
                _valueP = value;
                //初始化文本框内容
                string text = _valueP.ToString();
                txt文本框P.Text = text;
                lbl覆盖文本框文本P.Text = text;
                lbl覆盖文本框文本P.Location = new Point
                    ((pnl覆盖文本框P.Width - lbl覆盖文本框文本P.Width) / 2, (pnl覆盖文本框P.Height - lbl覆盖文本框文本P.Height) / 2);
            }
        }

        //当前值I
        private float _valueI = 0;
        [Category("KT")]
        [Description("I值")]
        public float K_ValueI
        {
            get
            {
                return _valueI;
            }
            set
            {
                _valueI = value;
                //初始化文本框内容
                string text = _valueI.ToString();
                txt文本框I.Text = text;
                lbl覆盖文本框文本I.Text = text;
                lbl覆盖文本框文本I.Location = new Point
                    ((pnl覆盖文本框I.Width - lbl覆盖文本框文本I.Width) / 2, (pnl覆盖文本框I.Height - lbl覆盖文本框文本I.Height) / 2);
            }
        }

        //当前值D
        private float _valueD = 0;
        /// <summary>
        /// Same as K_ValueP, for the D box and its overlay label.
        /// </summary>
        [Category("KT")]
        [Description("D值")]
        public float K_ValueD
        {
            get
            {
                return _valueD;
            }
            set
            {
                _valueD = value;
                //初始化文本框内容
                string text = _valueD.ToString();
                txt文本框D.Text = text;
                lbl覆盖文本框文本D.Text = text;
                lbl覆盖文本框文本D.Location = new Point
                    ((pnl覆盖文本框D.Width - lbl覆盖文本框文本D.Width) / 2, (pnl覆盖文本框D.Height - lbl覆盖文本框文本D.Height) / 2);
            }
        }



        //增量或减量数值，默认为1
        private float _valueAdd = 1;
        /// <summary>
        /// Step used by both buttons for whichever box is current.
        /// </summary>
        [Category("KT")]
        [Description("点击一次增加或减少按钮的变化值，默认为1")]
        public float K_ValueAdd
        {
            get
            {
                return _valueAdd;
            }
            set
            {
                //不接受小于0的增量
                if (value < 0)
                {
                    // A negative step becomes 1 instead, so -5 gives 1; a step of 0 is kept and
                    // makes both buttons leave every value unchanged.
                    value = 1;
                }
                _valueAdd = value;
            }
        }

        //文本框背景颜色
        private Color _backColorPanelText = Color.FromArgb(0, 102, 163);
        /// <summary>
        /// Applies to all three overlay panels at once; the text boxes underneath keep their own
        /// background.
        /// </summary>
        [Category("KT")]
        [Description("文本框非编辑状态背景颜色")]
        public Color K_BackColorPanelText
        {
            get
            {
                return _backColorPanelText;
            }
            set
            {
                _backColorPanelText = value;
                pnl覆盖文本框P.BackColor = _backColorPanelText;
                pnl覆盖文本框I.BackColor = _backColorPanelText;
                pnl覆盖文本框D.BackColor = _backColorPanelText;
            }
        }

        /// <summary>
        /// Colour of the three overlay labels, which show the committed numbers.
        /// </summary>
        private Color _foreColorPanelText = Color.White;
        [Category("KT")]
        [Description("文本框非编辑状态文本颜色")]
        public Color K_ForeColorPanelText
        {
            get
            {
                return _foreColorPanelText;
            }
            set
            {
                _foreColorPanelText = value;
                lbl覆盖文本框文本P.ForeColor = _foreColorPanelText;
                lbl覆盖文本框文本I.ForeColor = _foreColorPanelText;
                lbl覆盖文本框文本D.ForeColor = _foreColorPanelText;
            }
        }

        /// <summary>
        /// The field has no initial value, so the getter returns Color.Empty until the property is
        /// set, while the boxes keep the colour they were created with.
        /// </summary>
        private Color _foreColorTextBox;
        [Category("KT")]
        [Description("文本框编辑状态文本颜色")]
        public Color K_ForeColorTextBox
        {
            get
            {
                return _foreColorTextBox;
            }
            set
            {
                _foreColorTextBox = value;
                txt文本框P.ForeColor = _foreColorTextBox;
                txt文本框I.ForeColor = _foreColorTextBox;
                txt文本框D.ForeColor = _foreColorTextBox;
            }
        }

        //文本框边框颜色
        private Color _ColorTextBoxBorder = Color.FromArgb(0, 102, 163);
        /// <summary>
        /// Border pen for boxes that are not in edit mode; the setter repaints so OnPaint picks up
        /// the new colour.
        /// </summary>
        [Category("KT")]
        [Description("文本框边框颜色")]
        public Color K_ColorTextBoxBorderNoFocu
        {
            get
            {
                return _ColorTextBoxBorder;
            }
            set
            {
                _ColorTextBoxBorder = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Border pen for the single box named by _editState.
        /// </summary>
        private Color _ColorTextBoxBorderEdit = Color.FromArgb(0, 102, 163);
        [Category("KT")]
        [Description("文本框输入状态边框颜色")]
        public Color K_ColorTextBoxBorderEdit
        {
            get
            {
                return _ColorTextBoxBorderEdit;
            }
            set
            {
                _ColorTextBoxBorderEdit = value;
                Invalidate();
            }
        }


        //文本框文字字体
        [Category("KT")]
        [Description("文本框文本字体")]
        public Font K_FontText
        {
            // The getter reads the P box font, and the setter copies it to the other two boxes and
            // all three labels, so the six controls keep one font. OnResize sizes the control from
            // the P box height, so the layout follows a new font at the next resize.
            get
            {
                return txt文本框P.Font;
            }
            set
            {
                txt文本框P.Font = value;
                txt文本框I.Font = txt文本框P.Font;
                txt文本框D.Font = txt文本框P.Font;
                lbl覆盖文本框文本P.Font = txt文本框P.Font;
                lbl覆盖文本框文本I.Font = txt文本框P.Font;
                lbl覆盖文本框文本D.Font = txt文本框P.Font;
            }
        }


        //文本框间的距离
        private uint _distanceTextBox = 10;
        /// <summary>
        /// Gap in pixels before, between and after the boxes, four gaps in all; OnResize and
        /// OnPaint cast it to int. The setter does not lay out again, so a change takes effect at
        /// the next resize.
        /// </summary>
        [Category("KT")]
        [Description("文本框之间的距离")]
        public uint K_DistanceTextBox
        {
            get
            {
                return _distanceTextBox;
            }
            set
            {
                _distanceTextBox = value;
            }
        }


        //文本框边框宽度
        private int _txtBoxBoder = 1;

        #endregion


        #region 成员字段
        //减量按钮的矩形范围
        private Rectangle _subBounds;

        //增加量按钮的矩形范围
        private Rectangle _addBounds;

        //文本框编辑状态改变时重画的区域
        private Rectangle _InvalidateEditStateChange = new Rectangle();

        //当前编辑的文本框
        private TextBox _currentEditTextBox = null;

        //鼠标状态
        private MouseState _mouseState = MouseState.None;

        //文本框编辑状态
        private EditState _editState = EditState.None;

        #endregion

        public KTextBoxPID()
        {
            // This has to run first, because the font copies below use the child controls it
            // creates.
            InitializeComponent();
            // The control paints its own buttons and borders, and double buffering keeps the
            // repaint from flickering on each mouse press.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            // UpdateStyles applies the style bits just set to the existing window.
            UpdateStyles();


            // All boxes and labels share the P box font, so they line up and the heights used in
            // OnResize match.
            txt文本框I.Font = txt文本框P.Font;
            txt文本框D.Font = txt文本框P.Font;
            lbl覆盖文本框文本P.Font = txt文本框P.Font;
            lbl覆盖文本框文本I.Font = txt文本框P.Font;
            lbl覆盖文本框文本D.Font = txt文本框P.Font;
        }

        //初始化控件布局
        private void InitializeComponent()
        {
            this.lbl覆盖文本框文本P = new Label();
            this.pnl覆盖文本框P = new Panel();
            this.txt文本框P = new TextBox();
            this.txt文本框I = new TextBox();
            this.txt文本框D = new TextBox();
            this.pnl覆盖文本框I = new Panel();
            this.lbl覆盖文本框文本I = new Label();
            this.pnl覆盖文本框D = new Panel();
            this.lbl覆盖文本框文本D = new Label();
            this.pnl覆盖文本框P.SuspendLayout();
            this.pnl覆盖文本框I.SuspendLayout();
            this.pnl覆盖文本框D.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl覆盖文本框文本P
            // 
            this.lbl覆盖文本框文本P.AutoSize = true;
            this.lbl覆盖文本框文本P.Location = new Point(0, 0);
            this.lbl覆盖文本框文本P.Name = "lbl覆盖文本框文本P";
            this.lbl覆盖文本框文本P.Size = new Size(0, 12);
            this.lbl覆盖文本框文本P.TabIndex = 0;
            this.lbl覆盖文本框文本P.MouseClick += new MouseEventHandler(this.pnl覆盖文本框P_MouseClick);
            // 
            // pnl覆盖文本框P
            // 
            this.pnl覆盖文本框P.BackColor = Color.FromArgb(0, 102, 163);
            this.pnl覆盖文本框P.Controls.Add(this.lbl覆盖文本框文本P);
            this.pnl覆盖文本框P.Location = new Point(164, 14);
            this.pnl覆盖文本框P.Name = "pnl覆盖文本框P";
            this.pnl覆盖文本框P.Size = new Size(73, 20);
            this.pnl覆盖文本框P.TabIndex = 5;
            this.pnl覆盖文本框P.MouseClick += new MouseEventHandler(this.pnl覆盖文本框P_MouseClick);
            // 
            // txt文本框P
            // 
            this.txt文本框P.BorderStyle = BorderStyle.None;
            this.txt文本框P.Font = new Font("微软雅黑", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt文本框P.Location = new Point(72, 12);
            this.txt文本框P.Name = "txt文本框P";
            this.txt文本框P.Size = new Size(73, 20);
            this.txt文本框P.TabIndex = 4;
            this.txt文本框P.Tag = "1";
            this.txt文本框P.TextAlign = HorizontalAlignment.Center;
            this.txt文本框P.TextChanged += new EventHandler(this.txt文本框P_TextChanged);
            this.txt文本框P.KeyDown += new KeyEventHandler(this.txt文本框P_KeyDown);
            // 
            // txt文本框I
            // 
            this.txt文本框I.BorderStyle = BorderStyle.None;
            this.txt文本框I.Font = new Font("微软雅黑", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt文本框I.Location = new Point(72, 42);
            this.txt文本框I.Name = "txt文本框I";
            this.txt文本框I.Size = new Size(73, 20);
            this.txt文本框I.TabIndex = 6;
            this.txt文本框I.Tag = "2";
            this.txt文本框I.TextAlign = HorizontalAlignment.Center;
            this.txt文本框I.TextChanged += new EventHandler(this.txt文本框I_TextChanged);
            this.txt文本框I.KeyDown += new KeyEventHandler(this.txt文本框I_KeyDown);
            // 
            // txt文本框D
            // 
            this.txt文本框D.BorderStyle = BorderStyle.None;
            this.txt文本框D.Font = new Font("微软雅黑", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt文本框D.Location = new Point(72, 78);
            this.txt文本框D.Name = "txt文本框D";
            this.txt文本框D.Size = new Size(73, 20);
            this.txt文本框D.TabIndex = 7;
            this.txt文本框D.Tag = "3";
            this.txt文本框D.TextAlign = HorizontalAlignment.Center;
            this.txt文本框D.TextChanged += new EventHandler(this.txt文本框D_TextChanged);
            this.txt文本框D.KeyDown += new KeyEventHandler(this.txt文本框D_KeyDown);
            // 
            // pnl覆盖文本框I
            // 
            this.pnl覆盖文本框I.BackColor = Color.FromArgb(0, 102, 163);
            this.pnl覆盖文本框I.Controls.Add(this.lbl覆盖文本框文本I);
            this.pnl覆盖文本框I.Location = new Point(164, 42);
            this.pnl覆盖文本框I.Name = "pnl覆盖文本框I";
            this.pnl覆盖文本框I.Size = new Size(73, 20);
            this.pnl覆盖文本框I.TabIndex = 6;
            this.pnl覆盖文本框I.MouseClick += new MouseEventHandler(this.pnl覆盖文本框I_MouseClick);
            // 
            // lbl覆盖文本框文本I
            // 
            this.lbl覆盖文本框文本I.AutoSize = true;
            this.lbl覆盖文本框文本I.Location = new Point(0, 0);
            this.lbl覆盖文本框文本I.Name = "lbl覆盖文本框文本I";
            this.lbl覆盖文本框文本I.Size = new Size(0, 12);
            this.lbl覆盖文本框文本I.TabIndex = 0;
            this.lbl覆盖文本框文本I.MouseClick += new MouseEventHandler(this.pnl覆盖文本框I_MouseClick);
            // 
            // pnl覆盖文本框D
            // 
            this.pnl覆盖文本框D.BackColor = Color.FromArgb(0, 102, 163);
            this.pnl覆盖文本框D.Controls.Add(this.lbl覆盖文本框文本D);
            this.pnl覆盖文本框D.Location = new Point(164, 78);
            this.pnl覆盖文本框D.Name = "pnl覆盖文本框D";
            this.pnl覆盖文本框D.Size = new Size(73, 20);
            this.pnl覆盖文本框D.TabIndex = 6;
            this.pnl覆盖文本框D.MouseClick += new MouseEventHandler(this.pnl覆盖文本框D_MouseClick);
            // 
            // lbl覆盖文本框文本D
            // 
            this.lbl覆盖文本框文本D.AutoSize = true;
            this.lbl覆盖文本框文本D.Location = new Point(0, 0);
            this.lbl覆盖文本框文本D.Name = "lbl覆盖文本框文本D";
            this.lbl覆盖文本框文本D.Size = new Size(0, 12);
            this.lbl覆盖文本框文本D.TabIndex = 0;
            this.lbl覆盖文本框文本D.MouseClick += new MouseEventHandler(this.pnl覆盖文本框D_MouseClick);
            // 
            // KTextBoxPID
            // 
            this.Controls.Add(this.pnl覆盖文本框I);
            this.Controls.Add(this.pnl覆盖文本框D);
            this.Controls.Add(this.txt文本框D);
            this.Controls.Add(this.txt文本框I);
            this.Controls.Add(this.pnl覆盖文本框P);
            this.Controls.Add(this.txt文本框P);
            this.Name = "KTextBoxPID";
            this.Size = new Size(478, 117);
            this.pnl覆盖文本框P.ResumeLayout(false);
            this.pnl覆盖文本框P.PerformLayout();
            this.pnl覆盖文本框I.ResumeLayout(false);
            this.pnl覆盖文本框I.PerformLayout();
            this.pnl覆盖文本框D.ResumeLayout(false);
            this.pnl覆盖文本框D.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        //重画
        protected override void OnPaint(PaintEventArgs e)
        {
            // Base painting runs first, so everything drawn below lands on top of the background.
            base.OnPaint(e);
            //使用着色器
            Graphics g = e.Graphics;
            // Antialiasing smooths the rounded corners and the arrow triangles.
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

            //建立减量按钮范围
            int radiu = 2;
            // Corner arcs sit in 2-by-2 squares and the outline is one pixel wide; both numbers
            // also set where the arcs on the right and bottom edges start.
            int penWidth = 1;
            using (System.Drawing.Drawing2D.GraphicsPath roundRect =
                new System.Drawing.Drawing2D.GraphicsPath())
            {

                // The rounded square runs from 0 to Height - radiu - penWidth, so the one-pixel
                // outline stays inside the Height-sized button square.
                roundRect.AddArc(0, 0, radiu, radiu, 180, 90);
                // With Height 22 the right and bottom arcs start at 22 - 2 - 1 = 19, so the shape
                // stays inside the 22-pixel square that _subBounds tests.
                roundRect.AddArc(this.Height - radiu - penWidth, 0, radiu, radiu, 270, 90);
                roundRect.AddArc(this.Height - radiu - penWidth, this.Height - radiu - penWidth, radiu,
                    radiu, 0, 90);
                roundRect.AddArc(0, this.Height - radiu - penWidth, radiu, radiu, 90, 90);
                // Closing the figure joins the last arc back to the first, giving one closed
                // outline to both stroke and fill.
                roundRect.CloseFigure();

                //绘制减量按钮边框
                using (Pen roundRectPen = new Pen(Color.Black, penWidth))
                {
                    g.DrawPath(roundRectPen, roundRect);
                }

                //绘制减量按钮
                Color buttonBackgroundColor = K_BackColorButton;
                // The pressed colour shows only while OnMouseDown has recorded a press on this
                // left button.
                if (_mouseState == MouseState.DownSub)
                {
                    buttonBackgroundColor = K_BackColorButtonMouseDown;
                }
                using (Brush roundRectBrush = new SolidBrush(buttonBackgroundColor))
                {
                    // The fill is painted after the black outline, so it lies over the inner side
                    // of that outline.
                    g.FillPath(roundRectBrush, roundRect);
                }
            }

            //建立增量按钮
            int width = this.Width - this.Height;
            using (System.Drawing.Drawing2D.GraphicsPath roundRect =
                new System.Drawing.Drawing2D.GraphicsPath())
            {
                roundRect.AddArc(width, 0, radiu, radiu, 180, 90);
                roundRect.AddArc(this.Height - radiu - penWidth + width, 0, radiu, radiu, 270, 90);
                roundRect.AddArc(this.Height - radiu - penWidth + width, this.Height - radiu - penWidth, radiu,
                    radiu, 0, 90);
                roundRect.AddArc(width, this.Height - radiu - penWidth, radiu, radiu, 90, 90);
                roundRect.CloseFigure();

                //绘制增量按钮边框
                using (Pen roundRectPen = new Pen(Color.Black, penWidth))
                {
                    g.DrawPath(roundRectPen, roundRect);
                }

                //绘制增量按钮
                Color buttonBackgroundColor = K_BackColorButton;
                // Pressed colour for the right button, set by a press inside _addBounds.
                if (_mouseState == MouseState.DownAdd)
                {
                    buttonBackgroundColor = K_BackColorButtonMouseDown;
                }
                using (Brush roundRectBrush = new SolidBrush(buttonBackgroundColor))
                {
                    g.FillPath(roundRectBrush, roundRect);
                }
            }

            // Both triangles are placed by fractions of Height, so they scale with the button
            // square.
            using (Brush brush = new SolidBrush(K_BackColorButtonTriangle))
            {
                //绘制向下三角形
                PointF[] points1 = new PointF[]
                    {
                        new PointF((float)this.Height/2,(float)this.Height/6*5+penWidth-3),
                        new PointF((float)this.Height/5,(float)this.Height/6+penWidth),
                        new PointF((float)this.Height/5*4,(float)this.Height/6+penWidth)

                    };
                // The down triangle points to the bottom; with Height 24 its tip is at (12, 18)
                // and its base runs from x 4.8 to 19.2 at y 5.
                g.FillPolygon(brush, points1);

                //绘制向上三角形
                PointF[] points2 = new PointF[]
                    {
                        new PointF((float)this.Height/2+width,(float)this.Height/6+penWidth-1),
                        new PointF((float)this.Height/5+width,(float)this.Height/6*5+penWidth-2-1),
                        new PointF((float)this.Height/5*4+width,(float)this.Height/6*5+penWidth-2-1)

                    };
                // The up triangle mirrors it inside the right button, shifted by width; with
                // Height 24 its tip is at y 4 and its base at y 18.
                g.FillPolygon(brush, points2);
            }

            // The box in the current edit state gets the edit pen, and all other boxes get the
            // normal pen.
            using (Pen normalPen = new Pen(K_ColorTextBoxBorderNoFocu))
            using (Pen editPen = new Pen(K_ColorTextBoxBorderEdit))
            {
                // Only the box named by _editState gets editPen; the four cases differ only in
                // which rectangle uses it.
                switch (this._editState)
                {
                    case EditState.None:
                        // The border rectangles start one pixel before each box and are two pixels
                        // wider, so they frame it. The X positions repeat the layout from
                        // OnResize, and both must change together.
                        g.DrawRectangle(normalPen, this.Height + (int)K_DistanceTextBox - 1, 0, txt文本框P.Width + 1, this.Height - 1);
                        // With Height 22, a gap of 10 and boxes 132 wide, the frames start at x
                        // 31, 173 and 315, one pixel left of the boxes at 32, 174 and 316.
                        g.DrawRectangle(normalPen, this.Height + (int)K_DistanceTextBox + txt文本框P.Width + (int)K_DistanceTextBox - 1, 0, txt文本框I.Width + 1, this.Height - 1);
                        g.DrawRectangle(normalPen, this.Height + (int)K_DistanceTextBox + txt文本框P.Width + (int)K_DistanceTextBox * 2 + txt文本框I.Width - 1, 0, txt文本框D.Width + 1, this.Height - 1);

                        break;
                    case EditState.EditP:
                        g.DrawRectangle(editPen, this.Height + (int)K_DistanceTextBox - 1, 0, txt文本框P.Width + 1, this.Height - 1);
                        g.DrawRectangle(normalPen, this.Height + (int)K_DistanceTextBox + txt文本框P.Width + (int)K_DistanceTextBox - 1, 0, txt文本框I.Width + 1, this.Height - 1);
                        g.DrawRectangle(normalPen, this.Height + (int)K_DistanceTextBox + txt文本框P.Width + (int)K_DistanceTextBox * 2 + txt文本框I.Width - 1, 0, txt文本框D.Width + 1, this.Height - 1);
                        break;
                    case EditState.EditI:
                        g.DrawRectangle(normalPen, this.Height + (int)K_DistanceTextBox - 1, 0, txt文本框P.Width + 1, this.Height - 1);
                        g.DrawRectangle(editPen, this.Height + (int)K_DistanceTextBox + txt文本框P.Width + (int)K_DistanceTextBox - 1, 0, txt文本框I.Width + 1, this.Height - 1);
                        g.DrawRectangle(normalPen, this.Height + (int)K_DistanceTextBox + txt文本框P.Width + (int)K_DistanceTextBox * 2 + txt文本框I.Width - 1, 0, txt文本框D.Width + 1, this.Height - 1);
                        break;
                    case EditState.EditD:
                        g.DrawRectangle(normalPen, this.Height + (int)K_DistanceTextBox - 1, 0, txt文本框P.Width + 1, this.Height - 1);
                        g.DrawRectangle(normalPen, this.Height + (int)K_DistanceTextBox + txt文本框P.Width + (int)K_DistanceTextBox - 1, 0, txt文本框I.Width + 1, this.Height - 1);
                        g.DrawRectangle(editPen, this.Height + (int)K_DistanceTextBox + txt文本框P.Width + (int)K_DistanceTextBox * 2 + txt文本框I.Width - 1, 0, txt文本框D.Width + 1, this.Height - 1);
                        break;
                    default:
                        break;

                }

            }
        }

        /// <summary>
        /// Lays out everything from Height, Width and the gap: the control height follows the P
        /// box, the middle strip is split into three equal boxes, and the button squares and
        /// repaint strip are stored for the mouse and paint code. Changing Width or Height here
        /// raises OnResize again, and each nested pass repeats the whole layout.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            // After the base call, Height is forced to the P box height plus one border pixel
            // above and below, so a 20-pixel box gives a 22-pixel control whatever height the
            // designer asks for.
            base.OnResize(e);

            //设置主控件高度
            this.Height = txt文本框P.Height + this._txtBoxBoder * 2;

            //设置文本框宽度
            int widthTextBox = this.Width - this.Height * 2 - (int)K_DistanceTextBox * 4;
            // The remainder by 3 must be zero so that the three boxes come out equal. In the
            // example 394 % 3 = 1, so Width grows by 2 to 480 and the strip becomes 396, giving
            // three boxes of 132.
            int number = widthTextBox % 3;
            if (number != 0)//确保文本框宽度刚好为整数
            {
                // Width only ever grows here, by 1 or 2 pixels. The change raises OnResize again,
                // and that pass finds the remainder already zero.
                this.Width += 3 - number;//增加或减小宽度使能除3
            }
            // Recomputed because Width may have just grown; the nested OnResize raised by that
            // change has already laid out the same width.
            widthTextBox = this.Width - this.Height * 2 - (int)K_DistanceTextBox * 4;
            // The strip never drops below 45 pixels, so each box keeps at least 15. Since 45
            // divides by 3, raising the strip to 45 keeps the division exact.
            if (widthTextBox < 45)
            {
                // Example: a strip of 18 needs 27 more pixels, so Width grows by 27 and the strip
                // becomes 45.
                int add = 45 - widthTextBox;
                this.Width += add;
                widthTextBox = 45;
            }
            // The strip now divides by 3, so integer division loses nothing and the three boxes
            // come out equal.
            txt文本框P.Width = widthTextBox / 3;
            txt文本框I.Width = txt文本框P.Width;
            txt文本框D.Width = txt文本框P.Width;


            // Hit areas for the up and down buttons are squares of side Height at the right and
            // left ends of the control. OnMouseDown and OnMouseUp read them, so they must match
            // what OnPaint draws.
            this._addBounds = new Rectangle(this.Width - this.Height, 0, this.Height, this.Height);
            this._subBounds = new Rectangle(0, 0, this.Height, this.Height);

            // Only the strip between the two buttons is repainted when the edit state changes,
            // since only the box borders depend on that state.
            this._InvalidateEditStateChange = new Rectangle(this.Height, 0, this.Width - this.Height * 2, this.Height);

            // Each box is offset from the top by the border width, so the one-pixel border drawn
            // in OnPaint stays visible around it.
            this.txt文本框P.Location =
                new Point(this.Height + (int)K_DistanceTextBox, this._txtBoxBoder);

            //文本框覆盖面板大小
            pnl覆盖文本框P.Location = txt文本框P.Location;
            // Each overlay panel takes the position and size of its box, covering the box
            // completely while it is visible.
            pnl覆盖文本框P.Size = txt文本框P.Size;
            // The label is moved into the panel again here, and its centring depends on the panel
            // size just assigned.
            lbl覆盖文本框文本P.Parent = pnl覆盖文本框P;
            lbl覆盖文本框文本P.Location = new Point
                ((pnl覆盖文本框P.Width - lbl覆盖文本框文本P.Width) / 2, (pnl覆盖文本框P.Height - lbl覆盖文本框文本P.Height) / 2);



            // Each box starts one gap after the right edge of the previous one, the same sums
            // OnPaint uses for the borders.
            this.txt文本框I.Location = new Point(txt文本框P.Location.X + txt文本框P.Width + (int)K_DistanceTextBox, this._txtBoxBoder);

            //文本框覆盖面板大小
            pnl覆盖文本框I.Location = txt文本框I.Location;
            pnl覆盖文本框I.Size = txt文本框I.Size;
            lbl覆盖文本框文本I.Parent = pnl覆盖文本框I;
            lbl覆盖文本框文本I.Location = new Point
                ((pnl覆盖文本框I.Width - lbl覆盖文本框文本I.Width) / 2, (pnl覆盖文本框I.Height - lbl覆盖文本框文本I.Height) / 2);



            this.txt文本框D.Location = new Point(txt文本框I.Location.X + txt文本框I.Width + (int)K_DistanceTextBox,
                this._txtBoxBoder);

            //文本框覆盖面板大小
            pnl覆盖文本框D.Location = txt文本框D.Location;
            pnl覆盖文本框D.Size = txt文本框D.Size;
            lbl覆盖文本框文本D.Parent = pnl覆盖文本框D;
            lbl覆盖文本框文本D.Location = new Point
                ((pnl覆盖文本框D.Width - lbl覆盖文本框文本D.Width) / 2, (pnl覆盖文本框D.Height - lbl覆盖文本框文本D.Height) / 2);

        }

        //更新 文本框编辑状态
        private void UpdateEditState(EditState state)
        {
            // Repainting happens only when the state actually changes, so repeated calls with the
            // same state cost nothing.
            if (this._editState != state)
            {
                // The commit methods and OnLeave pass None, and the overlay clicks pass EditP,
                // EditI or EditD.
                this._editState = state;
                this.Invalidate(this._InvalidateEditStateChange);
            }
        }


        //鼠标点击P框
        private void pnl覆盖文本框P_MouseClick(object sender, MouseEventArgs e)
        {
            // A disabled control ignores clicks on the panel and on its label, which share this
            // handler.
            if (!this.Enabled)
                return;
            // Hiding the overlay reveals the real text box below it. The box is filled from the
            // label, which already holds the value clamped at the last commit.
            pnl覆盖文本框P.Visible = false;
            string text = lbl覆盖文本框文本P.Text.Trim();
            txt文本框P.Text = text;
            // Focus moves into the box so the user can type at once.
            txt文本框P.Focus();
            // The box being edited is recorded so that Add and Sub can tell, through its Tag,
            // which value the buttons should change.
            this._currentEditTextBox = txt文本框P;
            UpdateEditState(EditState.EditP);
            // Opening one box commits the other two, so at most one overlay is hidden at a time.
            // Each of those calls does nothing if its panel is already showing.
            ExitEditStateI();
            ExitEditStateD();
        }

        private void pnl覆盖文本框I_MouseClick(object sender, MouseEventArgs e)
        {
            if (!this.Enabled)
                return;
            pnl覆盖文本框I.Visible = false;
            string text = lbl覆盖文本框文本I.Text.Trim();
            txt文本框I.Text = text;
            txt文本框I.Focus();
            UpdateEditState(EditState.EditI);
            this._currentEditTextBox = txt文本框I;
            ExitEditStateP();
            ExitEditStateD();
        }

        /// <summary>
        /// Same steps for the D box, committing P and I.
        /// </summary>
        private void pnl覆盖文本框D_MouseClick(object sender, MouseEventArgs e)
        {
            if (!this.Enabled)
                return;
            pnl覆盖文本框D.Visible = false;
            string text = lbl覆盖文本框文本D.Text.Trim();
            txt文本框D.Text = text;
            txt文本框D.Focus();
            UpdateEditState(EditState.EditD);
            this._currentEditTextBox = txt文本框D;
            ExitEditStateP();
            ExitEditStateI();
        }


        //文本框按下事件
        private void txt文本框P_KeyDown(object sender, KeyEventArgs e)
        {
            // A disabled control ignores keys in the box.
            if (!this.Enabled)
                return;
            // If the overlay is visible, the box is not in edit mode, so key presses are ignored.
            if (this.pnl覆盖文本框P.Visible)
            {
                return;
            }
            // Return commits all three boxes and clears the current box, so the step buttons do
            // nothing until a box is clicked again.
            if (e.KeyCode == Keys.Return)
            {
                // Return in any of the three boxes commits all three in P, I, D order, and each
                // commit whose text does not parse shows its own error message.
                ExitEditStateP();
                ExitEditStateI();
                ExitEditStateD();
                _currentEditTextBox = null;
            }
        }

        //点击其他地方退出P文本框编辑状态
        private void ExitEditStateP()
        {
            // If the overlay is visible, this box is not being edited and there is nothing to
            // commit.
            if (pnl覆盖文本框P.Visible)
            {
                return;
            }

            //检查是否输入的是数字
            string text = txt文本框P.Text.Trim();
            float num = 0;
            // When the text does not parse, the box stays open and _editState is left as it is, so
            // the user can correct the text.
            if (!float.TryParse(text, out num))
            {
                // MessageBox.Show is modal, so the commit waits here until the user closes the
                // message.
                MessageBox.Show("Input error");
            }
            else
            {
                //检查范围
                if (num < K_ValueMin)
                {
                    // Clamping with the default bounds 0 and 100: 150 becomes 100, -3 becomes 0
                    // and 42.5 stays 42.5.
                    num = K_ValueMin;
                }
                else if (num > K_ValueMax)
                {
                    num = K_ValueMax;
                }
                //显示文本框覆盖层面板
                pnl覆盖文本框P.Visible = true;
                //更改覆盖文本框文本
                lbl覆盖文本框文本P.Text = num.ToString();
                lbl覆盖文本框文本P.Location = new Point
                    ((pnl覆盖文本框P.Width - lbl覆盖文本框文本P.Width) / 2, (pnl覆盖文本框P.Height - lbl覆盖文本框文本P.Height) / 2);
                // The value is set after the label, because K_ValueP also rewrites the text box
                // and the label with the clamped number.
                K_ValueP = num;
                // The state is reset only if it still names P. When another box's click calls this
                // commit, that click has already set its own state, and clearing it here would
                // drop the highlight from the box just opened.
                if (this._editState == EditState.EditP)
                {
                    UpdateEditState(EditState.None);
                }

            }
        }


        //文本框按下事件
        private void txt文本框I_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.Enabled)
                return;
            if (this.pnl覆盖文本框I.Visible)
            {
                return;
            }
            // Same handling as the P box: Return commits all three boxes and clears the current
            // box.
            if (e.KeyCode == Keys.Return)
            {
                ExitEditStateP();
                ExitEditStateI();
                ExitEditStateD();
                _currentEditTextBox = null;
            }
        }

        //点击其他地方退出I文本框编辑状态
        private void ExitEditStateI()
        {
            if (pnl覆盖文本框I.Visible)
            {
                return;
            }

            //检查是否输入的是数字
            string text = txt文本框I.Text.Trim();
            float num = 0;
            if (!float.TryParse(text, out num))
            {
                MessageBox.Show("Input error");
            }
            else
            {
                //检查范围
                if (num < K_ValueMin)
                {
                    num = K_ValueMin;
                }
                else if (num > K_ValueMax)
                {
                    num = K_ValueMax;
                }
                //显示文本框覆盖层面板
                pnl覆盖文本框I.Visible = true;
                //更改覆盖文本框文本
                lbl覆盖文本框文本I.Text = num.ToString();
                lbl覆盖文本框文本I.Location = new Point
                    ((pnl覆盖文本框I.Width - lbl覆盖文本框文本I.Width) / 2, (pnl覆盖文本框I.Height - lbl覆盖文本框文本I.Height) / 2);
                // K_ValueI then rewrites the box and label with the clamped number.
                K_ValueI = num;
                if (this._editState == EditState.EditI)
                {
                    UpdateEditState(EditState.None);
                }

            }
        }

        //文本框按下事件
        private void txt文本框D_KeyDown(object sender, KeyEventArgs e)
        {
            if (!this.Enabled)
                return;
            if (this.pnl覆盖文本框D.Visible)
            {
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                ExitEditStateP();
                ExitEditStateI();
                ExitEditStateD();
                _currentEditTextBox = null;
            }
        }

        //点击其他地方退出D文本框编辑状态
        private void ExitEditStateD()
        {
            // Same commit steps for the D box, its overlay and K_ValueD.
            if (pnl覆盖文本框D.Visible)
            {
                return;
            }

            //检查是否输入的是数字
            string text = txt文本框D.Text.Trim();
            float num = 0;
            if (!float.TryParse(text, out num))
            {
                MessageBox.Show("Input error");
            }
            else
            {
                //检查范围
                if (num < K_ValueMin)
                {
                    num = K_ValueMin;
                }
                else if (num > K_ValueMax)
                {
                    num = K_ValueMax;
                }
                //显示文本框覆盖层面板
                pnl覆盖文本框D.Visible = true;
                //更改覆盖文本框文本
                lbl覆盖文本框文本D.Text = num.ToString();
                lbl覆盖文本框文本D.Location = new Point
                    ((pnl覆盖文本框D.Width - lbl覆盖文本框文本D.Width) / 2, (pnl覆盖文本框D.Height - lbl覆盖文本框文本D.Height) / 2);
                K_ValueD = num;
                if (this._editState == EditState.EditD)
                {
                    UpdateEditState(EditState.None);
                }

            }
        }


        //鼠标按下事件
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // While disabled, presses are dropped before the base class raises the MouseDown
            // event.
            if (!this.Enabled)
                return;
            base.OnMouseDown(e);

            //检查增减量按钮是否已经被按下
            if (this._addBounds.Contains(e.Location))
            {
                // _addBounds and _subBounds come from OnResize; a press outside both leaves
                // _mouseState unchanged.
                this._mouseState = MouseState.DownAdd;
            }
            else if (this._subBounds.Contains(e.Location))
            {
                this._mouseState = MouseState.DownSub;
            }
            // The whole control is repainted so the pressed button takes the pressed colour.
            this.Invalidate();
        }


        //鼠标松开事件
        protected override void OnMouseUp(MouseEventArgs e)
        {
            // While disabled, releases are dropped before the base class raises the MouseUp event.
            if (!this.Enabled)
                return;
            base.OnMouseUp(e);

            //检查是否进行增减量操作
            if (_mouseState == MouseState.DownSub || _mouseState == MouseState.DownAdd)
            {
                // The pressed state is cleared before the step. The step happens on release only
                // when the pointer is still over a button, though not necessarily the one that was
                // pressed.
                this._mouseState = MouseState.None;
            }
            // Repainting here returns both buttons to the normal colour.
            this.Invalidate();
            // Release over the right square steps up and over the left square steps down; Add and
            // Sub do nothing unless an overlay click has chosen a box.
            if (_addBounds.Contains(e.Location))
            {
                //修改当前值
                Add();
            }
            else if (_subBounds.Contains(e.Location))
            {
                //修改当前值
                Sub();
            }

        }

        //控件失去焦点
        protected override void OnLeave(EventArgs e)
        {
            // Leaving the control commits all three boxes in P, I, D order.
            base.OnLeave(e);

            //更改文本框编辑状态
            ExitEditStateP();
            ExitEditStateI();
            ExitEditStateD();


            // The edit state is forced to None even when a commit left a box open after a parse
            // error, so that box is then drawn with the normal border. _currentEditTextBox is not
            // cleared here, so the buttons still step the last box later.
            UpdateEditState(EditState.None);


        }

        //增量操作
        private void Add()
        {
            // Add reads the current box text rather than the stored value, steps it by K_ValueAdd
            // and writes the result to both the box and the value property.
            if (!this.Enabled)
                return;
            // Nothing happens until an overlay click has chosen a box; only the Return handlers
            // set this back to null.
            if (_currentEditTextBox != null)
            {
                string str = "";
                float value = 0;
                switch (Convert.ToInt32(_currentEditTextBox.Tag))
                {
                    case 1:
                        str = txt文本框P.Text;
                        //更改当前值
                        if (!string.IsNullOrEmpty(str))
                        {
                            // Empty or unparsable text leaves value at 0, so the box is then set
                            // to 0 without any step.
                            if (float.TryParse(str, out value))//确保当前输入是数字
                            {
                                // There is no check against the minimum here, so a typed value
                                // below the minimum simply moves up by one step.
                                value += K_ValueAdd;
                                // A step that would pass the maximum is undone, so the value stays
                                // where it was and is not clamped. Example: with a maximum of 100
                                // and a step of 1, 99.5 stays at 99.5.
                                if (value > K_ValueMax)
                                {
                                    value -= K_ValueAdd;
                                }
                            }
                        }
                        // The text is written first, and then K_ValueP writes the same text again
                        // together with the overlay label, so the label also shows the stepped
                        // number.
                        txt文本框P.Text = value.ToString();
                        K_ValueP = value;
                        // Focus goes back to the box after a button press, so the control does not
                        // lose the edit in progress.
                        txt文本框P.Focus();
                        break;
                    case 2:
                        str = txt文本框I.Text;
                        //更改当前值
                        if (!string.IsNullOrEmpty(str))
                        {
                            if (float.TryParse(str, out value))//确保当前输入是数字
                            {
                                value += K_ValueAdd;
                                if (value > K_ValueMax)
                                {
                                    value -= K_ValueAdd;
                                }
                            }
                        }
                        txt文本框I.Text = value.ToString();
                        K_ValueI = value;
                        txt文本框I.Focus();
                        break;
                    // D branch, the same steps as for P.
                    case 3:
                        str = txt文本框D.Text;
                        //更改当前值
                        if (!string.IsNullOrEmpty(str))
                        {
                            if (float.TryParse(str, out value))//确保当前输入是数字
                            {
                                value += K_ValueAdd;
                                if (value > K_ValueMax)
                                {
                                    value -= K_ValueAdd;
                                }
                            }
                        }
                        txt文本框D.Text = value.ToString();
                        K_ValueD = value;
                        txt文本框D.Focus();
                        break;
                    default:
                        break;


                }

            }
        }


        //减量操作
        private void Sub()
        {
            // Mirror of Add: it steps the current box down and undoes a step that would pass
            // K_ValueMin.
            if (!this.Enabled)
                return;
            if (_currentEditTextBox != null)
            {
                string str = "";
                float value = 0;
                switch (Convert.ToInt32(_currentEditTextBox.Tag))
                {
                    case 1:
                        str = txt文本框P.Text;
                        //更改当前值
                        if (!string.IsNullOrEmpty(str))
                        {
                            // As in Add, empty or unparsable text gives 0 without a step, and a
                            // value above the maximum is not checked, so it moves down by one
                            // step.
                            if (float.TryParse(str, out value))//确保当前输入是数字
                            {
                                value -= K_ValueAdd;
                                // A step that would go below the minimum is undone, so the value
                                // stays where it was. Example: with a minimum of 0 and a step of
                                // 1, 0.5 stays at 0.5.
                                if (value < K_ValueMin)
                                {
                                    value += K_ValueAdd;
                                }
                            }
                        }
                        txt文本框P.Text = value.ToString();
                        // Setting the property also updates and re-centres the overlay label for
                        // P.
                        K_ValueP = value;
                        txt文本框P.Focus();
                        break;
                    case 2:
                        str = txt文本框I.Text;
                        //更改当前值
                        if (!string.IsNullOrEmpty(str))
                        {
                            if (float.TryParse(str, out value))//确保当前输入是数字
                            {
                                value -= K_ValueAdd;
                                if (value < K_ValueMin)
                                {
                                    value += K_ValueAdd;
                                }
                            }
                        }
                        txt文本框I.Text = value.ToString();
                        K_ValueI = value;
                        txt文本框I.Focus();
                        break;
                    case 3:
                        str = txt文本框D.Text;
                        //更改当前值
                        if (!string.IsNullOrEmpty(str))
                        {
                            if (float.TryParse(str, out value))//确保当前输入是数字
                            {
                                value -= K_ValueAdd;
                                if (value < K_ValueMin)
                                {
                                    value += K_ValueAdd;
                                }
                            }
                        }
                        txt文本框D.Text = value.ToString();
                        K_ValueD = value;
                        txt文本框D.Focus();
                        break;
                    default:
                        break;


                }

            }
        }



        //当文本框发生变化
        private void txt文本框P_TextChanged(object sender, EventArgs e)
        {
            // Runs after each change of the box text, including changes made by the value setters
            // and by Add and Sub, so the backing field follows what the box shows.
            string str = "";
            float value = 0;
            str = txt文本框P.Text;

            //更改当前值
            if (!string.IsNullOrEmpty(str))
            {
                if (float.TryParse(str, out value))//确保当前输入是数字
                {
                    // Typed values reach the field without clamping. Clamping happens only when
                    // the box is committed.
                    _valueP = value;
                }
                else
                {
                    // Text that does not parse, such as a lone minus sign while typing, sets the
                    // value to 0; the box text itself is left as typed.
                    _valueP = 0;
                }
            }
            else
            {
                // An empty box also reads as 0.
                _valueP = 0;
            }

        }

        private void txt文本框I_TextChanged(object sender, EventArgs e)
        {
            string str = "";
            float value = 0;
            str = txt文本框I.Text;

            //更改当前值
            if (!string.IsNullOrEmpty(str))
            {
                if (float.TryParse(str, out value))//确保当前输入是数字
                {
                    _valueI = value;
                }
                else
                {
                    _valueI = 0;
                }
            }
            else
            {
                _valueI = 0;
            }

        }

        /// <summary>
        /// Same parsing for the D box; none of these handlers touches the overlay label, which
        /// changes only through the setters and commits.
        /// </summary>
        private void txt文本框D_TextChanged(object sender, EventArgs e)
        {
            string str = "";
            float value = 0;
            str = txt文本框D.Text;

            //更改当前值
            if (!string.IsNullOrEmpty(str))
            {
                if (float.TryParse(str, out value))//确保当前输入是数字
                {
                    _valueD = value;
                }
                else
                {
                    _valueD = 0;
                }
            }
            else
            {
                _valueD = 0;
            }

        }
    }
}
