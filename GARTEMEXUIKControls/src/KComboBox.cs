/*
 * Builds a combo-box-like control from a borderless TextBox, a Panel with a Label laid over it,
 * and a ListBox that serves as the drop-down. The overlay shows the current value. Clicking it
 * either hides the overlay to expose the text box (when K_IsCanEdit is set) or toggles the list.
 * Releasing the mouse over the painted button area restores the overlay and toggles the list. To
 * open, the list is filled from K_Items and moved into this control's parent or grandparent so it
 * can draw outside the control, and YLParent keeps its previous parent so a close can put it back.
 * Picking an item sets K_SelectidIndex, which writes K_Text to the text box and label and raises
 * KSelectedIndexChanged. Mouse handlers on the control and its children write the shared
 * _operateState, which OnPaint reads to choose the border color.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using GARTEMEX.UI.KCommon;

namespace GARTEMEX.UI.KControls
{
    public class KComboBox : UserControl
    {
        #region Property
        private Color _backColorButton = Color.FromArgb(0, 82, 122); //按钮背景
        private Color _BackColorButtonMouseDown = Color.FromArgb(251, 178, 145);//按钮背景
        private Color _foreColorTextBox;
        private Color _backColorButtonTriangle = Color.FromArgb(231, 231, 231);
        private Color _backColorPanelText = Color.FromArgb(0, 102, 163); //文本框状态 非编辑状态背景
        private Color _foreColorPanelText = Color.White;  //文本框状态 非编辑状态文本颜色,value
        private string _Text = "";
        private List<  object > _items = new List<object>(); //数据项
        private Color _ColorTxtBoxBorderFocu = Color.FromArgb(0, 155, 219);
        private Color _ColorTxtBoxBorderNoFocu = Color.FromArgb(0, 155, 219);

        /// <summary>
        /// Kept within -1 .. K_Items.Count - 1 by the K_SelectidIndex setter, with -1 meaning
        /// nothing selected.
        /// </summary>
        private int _SelectidIndex = -1;       //当前选中的项索引，从0开始
        private int _padding = 0;
        private bool _IsCanDropdown = true;//是否可下拉
        private bool _isDropdown = true;//下拉在下方显示

        /// <summary>
        /// Written by OnMouseMove, OnMouseLeave and the child MouseMove/MouseLeave handlers, and
        /// read by OnPaint: None draws only the no-focus border, while any other value also draws
        /// the focus border over it.
        /// </summary>
        private OperateState _operateState = OperateState.None;
        /// <summary>
        /// Border width in pixels: OnResize reserves it on each side of the text box, and OnPaint
        /// uses it for the button outline's left edge and the border rectangle width.
        /// </summary>
        private int _txtBoxBoder = 1; //文本框边框像素
        /// <summary>
        /// The parent the list had before it was last opened, null until the first open; the close
        /// paths reassign listBox1.Parent to it.
        /// </summary>
        private Control YLParent = null;
        /// <summary>
        /// The square to the right of the text box, computed in OnResize; OnMouseMove and OnMouseUp
        /// hit-test against it, and it stays empty until the first resize.
        /// </summary>
        private Rectangle _buttonBounds;

        private Panel pnl覆盖文本框;
        private Label lbl覆盖文本框文本;
        private ListBox listBox1;
        private TextBox txt文本框;

        /// <summary>
        /// Turns on user painting and double buffering once the children exist, then gives the
        /// label the text box font so the overlay text and the edit text match.
        /// </summary>
        public KComboBox()
        {
            InitializeComponent();
            this.SetStyle(ControlStyles.UserPaint, true); //允许自定义绘制
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
            lbl覆盖文本框文本.Font = txt文本框.Font;

            K_IsDropdown = true;
        }

        /// <summary>
        /// Creates the four children and wires their mouse and key handlers; OnResize later
        /// replaces these sizes and locations, stacking the overlay panel exactly on the text box.
        /// The list starts hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl覆盖文本框 = new Panel();
            this.lbl覆盖文本框文本 = new Label();
            this.txt文本框 = new TextBox();
            this.listBox1 = new ListBox();
            this.SuspendLayout();
            // 
            // pnl覆盖文本框
            // 
            this.pnl覆盖文本框.BackColor = Color.FromArgb(0, 102, 163);
            this.pnl覆盖文本框.Location = new Point(125, 10);
            this.pnl覆盖文本框.Name = "pnl覆盖文本框";
            this.pnl覆盖文本框.Size = new Size(76, 10);
            this.pnl覆盖文本框.TabIndex = 5;
            this.pnl覆盖文本框.MouseClick += new MouseEventHandler(this.pnl覆盖文本框_MouseClick);
            this.pnl覆盖文本框.MouseLeave += new EventHandler(this.lbl覆盖文本框文本_MouseLeave);
            this.pnl覆盖文本框.MouseMove += new MouseEventHandler(this.pnl覆盖文本框_MouseMove);
            // 
            // lbl覆盖文本框文本
            // 
            this.lbl覆盖文本框文本.AutoSize = true;
            this.lbl覆盖文本框文本.Location = new Point(172, 43);
            this.lbl覆盖文本框文本.Name = "lbl覆盖文本框文本";
            this.lbl覆盖文本框文本.Size = new Size(0, 12);
            this.lbl覆盖文本框文本.TabIndex = 0;
            this.lbl覆盖文本框文本.MouseClick += new MouseEventHandler(this.lbl覆盖文本框文本_MouseClick);
            this.lbl覆盖文本框文本.MouseLeave += new EventHandler(this.lbl覆盖文本框文本_MouseLeave);
            this.lbl覆盖文本框文本.MouseMove += new MouseEventHandler(this.lbl覆盖文本框文本_MouseMove);
            // 
            // txt文本框
            // 
            this.txt文本框.BorderStyle = BorderStyle.None;
            this.txt文本框.Font = new Font("微软雅黑", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.txt文本框.Location = new Point(3, 3);
            this.txt文本框.Name = "txt文本框";
            this.txt文本框.Size = new Size(116, 20);
            this.txt文本框.TabIndex = 4;
            this.txt文本框.KeyDown += new KeyEventHandler(this.txt文本框_KeyDown);
            this.txt文本框.MouseLeave += new EventHandler(this.lbl覆盖文本框文本_MouseLeave);
            this.txt文本框.MouseMove += new MouseEventHandler(this.txt文本框_MouseMove);
            // 
            // listBox1
            // 
            this.listBox1.Font = new Font("微软雅黑", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 19;
            this.listBox1.Location = new Point(3, 29);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new Size(151, 80);
            this.listBox1.TabIndex = 6;
            this.listBox1.Visible = false;
            this.listBox1.MouseClick += new MouseEventHandler(this.listBox1_MouseClick);
            this.listBox1.MouseLeave += new EventHandler(this.listBox1_MouseLeave);
            this.listBox1.MouseMove += new MouseEventHandler(this.listBox1_MouseMove);
            // 
            // KComboBox
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.FromArgb(30, 137, 199);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.lbl覆盖文本框文本);
            this.Controls.Add(this.pnl覆盖文本框);
            this.Controls.Add(this.txt文本框);
            this.Name = "KComboBox";
            this.Size = new Size(212, 104);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        [Category("KT")]
        [Description("下拉按钮背景颜色")]
        public Color K_BackColorButton
        {
            get { return _backColorButton; }
            set {
                _backColorButton = value;
                Invalidate();
            }
        }
        [Category("KT")]
        [Description("下拉按钮鼠标按下背景颜色")]
        public Color K_BackColorButtonMouseDown
        {
            get { return _BackColorButtonMouseDown; }
            set {
                _BackColorButtonMouseDown = value;
            }
        }
        [Category("KT")]
        [Description("下拉按钮三角形背景颜色")]
        public Color K_BackColorButtonTriangle
        {
            get { return _backColorButtonTriangle; }
            set {
                _backColorButtonTriangle = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Sets both the overlay panel and the control's own background so the margin around the
        /// text box matches the overlay; OnPaint also outlines and fills the button shape with the
        /// panel color.
        /// </summary>
        [Category("KT")]
        [Description("文本框下拉状态背景颜色")]
        public Color K_BackColorPanelText
        {
            get { return _backColorPanelText; }
            set {
                _backColorPanelText = value;
                pnl覆盖文本框.BackColor = _backColorPanelText;
                this.BackColor = _backColorPanelText;
            }
        }
        [Category("KT")]
        [Description("文本框输入状态文本颜色")]
        public Color K_ForeColorTextBox
        {
            get { return _foreColorTextBox; }
            set {
                _foreColorTextBox = value;
                txt文本框.ForeColor = _foreColorTextBox;  //文本框状态 编辑状态可输入文本颜色
            }
        }
        [Category("KT")]
        [Description("文本框按钮下拉状态文本颜色")]
        public Color K_ForeColorPanelText
        {
            get { return _foreColorPanelText; }
            set {
                _foreColorPanelText = value;
                lbl覆盖文本框文本.ForeColor = _foreColorPanelText; //文本框状态 非编辑状态文本颜色,value
            }
        }
        /// <summary>
        /// The label copies the text box font so both show text alike; OnResize derives the control
        /// height from the text box height, which follows this font.
        /// </summary>
        [Category("KT")]
        [Description("文本框文本字体")]
        public Font K_FontText
        {
            get { return txt文本框.Font; }
            set {
                txt文本框.Font = value;
                lbl覆盖文本框文本.Font = txt文本框.Font;
            }
        }
 
        /// <summary>
        /// Writes the value to both the text box and the overlay label, so edit mode and display
        /// mode show the same text; a null value throws at ToString.
        /// </summary>
        [Category("KT")]
        [Description("值")]
        public string K_Text
        {
            get { return _Text; }
            set {
                _Text = value;
                string text = _Text.ToString();
                txt文本框.Text = text;
                lbl覆盖文本框文本.Text = text;
                // Centers the label vertically in the panel: a 20-pixel panel and a 12-pixel label
                // give y = 4.
                lbl覆盖文本框文本.Location = new Point(2, (pnl覆盖文本框.Height - lbl覆盖文本框文本.Height) / 2);
            }
        }
        [Category("KT")]
        [Description("文本框宽度")]
        public int K_WidthTextBox
        {
            get { return txt文本框.Width; }
            // Negative widths become 0; OnResize recomputes this width from the control width on
            // the next resize.
            set {
                if (value < 0)
                {
                    value = 0;
                }
                txt文本框.Width = value;
            }
        }
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design",
               "System.Drawing.Design.UITypeEditor, System.Drawing")]
        [Category("KT")]
        [Description("项的集合")]
        [Localizable(true)]
        [MergableProperty(false)]
        public List<  object > K_Items
        {
            get { return _items; }
            set {
                _items = value;
            }
        }
        [Category("KT")]
        [Description("文本框激活状态边框颜色")]
        public Color K_ColorTxtBoxBorderFocu
        {
            get { return _ColorTxtBoxBorderFocu; }
            set {
                _ColorTxtBoxBorderFocu = value;
                Invalidate();
            }
        }
        [Category("KT")]
        [Description("文本框未激活状态边框颜色")]
        public Color K_ColorTxtBoxBorderNoFocu
        {
            get { return _ColorTxtBoxBorderNoFocu; }
            set {
                _ColorTxtBoxBorderNoFocu = value;
                Invalidate();
            }
        }

        [Category("KT")]
        [Description("是否可以编辑")]
        public bool K_IsCanEdit { get; set; }
        [Category("KT")]
        [Description("当前选中项索引")]
        public int K_SelectidIndex
        {
            get { return _SelectidIndex; }
            // Clamps before storing: with 5 items, 9 becomes 4 and -3 becomes -1, and with no
            // items any value becomes -1.
            set
            {
                if (K_Items.Count == 0)
                {
                    value = -1;
                }
                else if (value < -1)
                {
                    value = -1;
                }
                if (value > K_Items.Count - 1)
                {
                    value = K_Items.Count - 1;
                }
                int lastSelectedIndex = _SelectidIndex;
                _SelectidIndex = value;
                // Cleared first so that setting -1 leaves the text empty; that path raises no
                // event.
                K_Text = "";
                if (_SelectidIndex != -1 && K_Items.Count > _SelectidIndex)
                {
                    // The text is the item's ToString, so any object in K_Items is shown by its
                    // string form.
                    K_Text = K_Items[_SelectidIndex].ToString();
                    // KSelectedIndexChanged is raised only when the index differs from the one
                    // before this assignment.
                    if (value != lastSelectedIndex)
                    {
                        if (KSelectedIndexChanged != null)
                        {
                            KSelectedIndexChanged(this, new EventArgs());
                        }
                    }
                }
            }
        }
        [Category("KT")]
        [Description("内边距，边框和文本框之间的距离")]
        public int K_Padding
        {
            get { return _padding; }
            // Used as vertical space around the text box in OnResize and subtracted twice from the
            // border width in OnPaint; setting it only repaints, and the layout changes at the
            // next resize.
            set {
                _padding = value;
                Invalidate();
            }
        }
        [Category("KT")]
        [Description("是否可以下拉")]
        public bool K_IsCanDropdown
        {
            get { return _IsCanDropdown; }
            // The overlay click handlers check this flag; OnMouseUp over the button area does not.
            set {
                _IsCanDropdown = value;
                Invalidate();
            }
        }
        [Category("KT")]
        [Description("下拉是否在下方显示")]
        public bool K_IsDropdown
        {
            get { return _isDropdown; }
            // True places the opened list below the control, false places it above.
            set {
                _isDropdown = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Raised from the K_SelectidIndex setter when a non-negative index different from the
        /// previous one is stored.
        /// </summary>
        public event EventHandler KSelectedIndexChanged;
        #endregion

        #region Event

        #endregion

        #region Method

        #endregion

        #region 控件事件
        /// <summary>
        /// Three branches: when drop-down is off nothing happens; when editable, the overlay is
        /// hidden and the text box takes the trimmed label text; otherwise the list is toggled. The
        /// label click and OnMouseUp repeat the same list logic.
        /// </summary>
        private void pnl覆盖文本框_MouseClick(object sender, MouseEventArgs e)
        {
            if (!K_IsCanDropdown)
            {

            }
            else if (K_IsCanEdit)
            {
                pnl覆盖文本框.Visible = false;
                txt文本框.Text = lbl覆盖文本框文本.Text.Trim();

            }
            else
            {
                if (listBox1.Visible)
                {
                    // Closing returns the list to the parent saved when it opened.
                    listBox1.Parent = YLParent;
                    listBox1.Visible = false;
                }
                else
                {
                    // Refilled from K_Items in order, so list indexes map straight onto K_Items
                    // indexes when an item is picked.
                    listBox1.Items.Clear();
                    foreach (object str in K_Items)
                    {
                        listBox1.Items.Add(str);
                    }
                    if (listBox1.Items.Count == 0)
                    {
                        listBox1.Height = 30;
                    }
                    else
                    {
                        // Three items give 3 * 20 + 20 = 80 pixels, while an empty list gets a
                        // fixed 30; with ItemHeight 19 this leaves spare room below the last item.
                        listBox1.Height = listBox1.Items.Count * 20 + 20;
                    }
                    listBox1.Width = Width;
                    // The current parent is stored, then the list moves into this control's
                    // parent. Its location is then in the parent's coordinates: below is Y +
                    // Height + 2, above is Y - list height - 2, offset by the list's height.
                    YLParent = listBox1.Parent;
                    listBox1.Parent = Parent;
                    if (K_IsDropdown)
                        listBox1.Location = new Point(Location.X, Location.Y + Height + 2);
                    else
                        listBox1.Location = new Point(Location.X, Location.Y - listBox1.Height - 2);
                    // Needs a non-null Parent. When the parent has its own parent, the list moves
                    // up one level and adds the parent's offset: a control at (10, 50) with height
                    // 30 inside a parent at (100, 200) opens below at (110, 282).
                    if (Parent.Parent != null)
                    {
                        listBox1.Parent = Parent.Parent;
                        if (K_IsDropdown)
                            listBox1.Location = new Point(Location.X + Parent.Location.X, Location.Y + Height + 2 + Parent.Location.Y);
                        else
                        {
                            // Opening above uses the same X offset as opening below, and the list
                            // ends at the control's top whatever the parent's position.
                            listBox1.Location = new Point(Location.X + Parent.Location.X, Parent.Location.Y - listBox1.Height + Location.Y + 1);
                        }
                    }
                    // BringToFront draws the list above its new siblings in the parent it was
                    // moved into.
                    listBox1.Visible = true;
                    listBox1.BringToFront();
                }
            }
        }
        /// <summary>
        /// Same branches as the panel click, since after OnResize the label sits inside the panel
        /// and takes clicks over its own area.
        /// </summary>
        private void lbl覆盖文本框文本_MouseClick(object sender, MouseEventArgs e)
        {
            if (!K_IsCanDropdown)
            {

            }
            else if (K_IsCanEdit)
            {
                pnl覆盖文本框.Visible = false;
                txt文本框.Text = lbl覆盖文本框文本.Text.Trim();

            }
            else
            {
                if (listBox1.Visible)
                {
                    listBox1.Parent = YLParent;
                    listBox1.Visible = false;
                }
                else
                {
                    listBox1.Items.Clear();
                    foreach (object str in K_Items)
                    {
                        listBox1.Items.Add(str);
                    }
                    if (listBox1.Items.Count == 0)
                    {
                        listBox1.Height = 30;
                    }
                    else
                    {
                        listBox1.Height = listBox1.Items.Count * 20 + 20;
                    }
                    listBox1.Width = Width;
                    YLParent = listBox1.Parent;
                    listBox1.Parent = Parent;
                    if (K_IsDropdown)
                        listBox1.Location = new Point(Location.X, Location.Y + Height + 2);
                    else
                        listBox1.Location = new Point(Location.X, Location.Y - listBox1.Height - 2);
                    if (Parent.Parent != null)
                    {
                        listBox1.Parent = Parent.Parent;
                        if (K_IsDropdown)
                            listBox1.Location = new Point(Location.X + Parent.Location.X, Location.Y + Height + 2 + Parent.Location.Y);
                        else
                        {
                            // With the control at Y 50 inside a parent at Y 200 and a list 80
                            // high, the list opens at Y 171.
                            listBox1.Location = new Point(Location.X + Parent.Location.X, Parent.Location.Y - listBox1.Height + Location.Y + 1);
                        }
                    }
                    listBox1.Visible = true;
                    listBox1.BringToFront();
                }
            }
        }

        /// <summary>
        /// Enter leaves edit mode: the overlay returns showing the trimmed text, which K_Text takes.
        /// The selected index is not changed. Keys.Enter and Keys.Return share one value.
        /// </summary>
        private void txt文本框_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter || e.KeyCode == Keys.Return)
            {
                pnl覆盖文本框.Visible = true;
                K_Text = txt文本框.Text.Trim();
            }
        }
        /// <summary>
        /// Paints the button region right of the text box: a rounded outline filled with the
        /// overlay panel color, then a downward triangle. It then draws the border rectangle in the
        /// no-focus color, overdrawn in the focus color when _operateState is not None.
        /// base.OnPaint runs last, so Paint event handlers draw over this.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // R is the width and height of each corner arc's bounding box; diameter is the pen
            // width.
            int R = 2;
            int diameter = 1;
            int txtWidth = txt文本框.Width;
            using (GraphicsPath path = new GraphicsPath())
            {
                // The path starts one border width past the text box and ends about Height pixels
                // to the right: with txtWidth 100 and Height 26 it runs from x 101 to x 124.
                path.AddArc(txtWidth + _txtBoxBoder, 0, R, R, 180, 90); //左上角
                path.AddArc(txtWidth + Height - R - diameter - 1, 0, R, R, 270, 90); //右上角
                path.AddArc(txtWidth + Height - R - diameter - 1, Height - R - diameter - 1, R, R, 0, 90);//右下角
                path.AddArc(txtWidth + _txtBoxBoder, Height - R - diameter - 1, R, R, 90, 90);

                path.CloseFigure();
                using (Pen pen = new Pen(pnl覆盖文本框.BackColor, diameter))
                {
                    graphics.DrawPath(pen, path);
                }

                Color color = K_BackColorButton;
                if (_operateState == OperateState.ButtonMouseMove)
                {
                    color = K_BackColorButtonMouseDown;
                }

                using (Brush brush = new SolidBrush(pnl覆盖文本框.BackColor))
                {
                    graphics.FillPath(brush, path);
                }
            }
            using (Brush brush = new SolidBrush(K_BackColorButtonTriangle))
            {
                PointF[] array = new PointF[3];
                // Apex at bottom center, base near the top: with Height 30 and txtWidth 100 the
                // points are (113, 23), (104, 7) and (122, 7).
                array[0] = new PointF(this.Height / 2f + txtWidth - 1 - 1, this.Height / 6f * 5 + diameter - 2 - 1);
                array[1] = new PointF(this.Height / 5f + txtWidth - 1 - 1, this.Height / 6f + diameter + 1);
                array[2] = new PointF(this.Height / 5f * 4 + txtWidth - 1 - 1, this.Height / 6f + diameter + 1);
                graphics.FillPolygon(brush, array);
            }
            using (Pen pen = new Pen(this.K_ColorTxtBoxBorderNoFocu))
            {
                // Since OnResize makes Width equal to txtWidth + Height, this rectangle is Width -
                // 1 - 2 * K_Padding wide and Height - 1 tall, which traces the client edge when
                // padding is 0.
                graphics.DrawRectangle(pen, new Rectangle(0, 0, txtWidth + Height - this._txtBoxBoder - K_Padding * 2, Height - 1)); //文本框可编辑状态时边框颜色
            }
            switch (_operateState)
            {
                case OperateState.None:
                    break;
                default:
                    using (Pen pen = new Pen(this.K_ColorTxtBoxBorderFocu))
                    {
                        graphics.DrawRectangle(pen, new Rectangle(0, 0, txtWidth + Height - this._txtBoxBoder - K_Padding * 2, Height - 1));
                    }
                    break;
            }
            base.OnPaint(e);
        }


        /// <summary>
        /// Forces the height from the text box: a 20-pixel text box with border 1 and padding 0
        /// gives 22, so other heights set from outside are replaced. The text box then takes the
        /// width minus a square of its own height for the button.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            this.Height = txt文本框.Height + this._txtBoxBoder * 2 + K_Padding * 2;
            this.txt文本框.Width = this.Width - txt文本框.Height - this._txtBoxBoder * 2;
            // The button starts after the text box plus two border widths, and is as wide and tall
            // as Height - 2 * K_Padding.
            _buttonBounds = new Rectangle(this.txt文本框.Width + this._txtBoxBoder * 2, 0, this.Height - K_Padding * 2, this.Height - K_Padding * 2);
            this.txt文本框.Location = new Point(this._txtBoxBoder, this._txtBoxBoder + K_Padding);
            // The overlay panel copies the text box size and location so it fully covers the text
            // box while visible.
            pnl覆盖文本框.Size = txt文本框.Size;
            pnl覆盖文本框.Location = txt文本框.Location;
            // Reparented into the panel so its location is panel-relative and it hides together
            // with the panel.
            lbl覆盖文本框文本.Parent = pnl覆盖文本框;
            lbl覆盖文本框文本.Location = new Point(2, (pnl覆盖文本框.Height - lbl覆盖文本框文本.Height) / 2);
            base.OnResize(e);
        }
        /// <summary>
        /// Fires only over this control's own surface, not over its children; it picks
        /// ButtonMouseMove inside _buttonBounds and MouseMove elsewhere.
        /// </summary>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            _operateState = OperateState.MouseMove;
            if (_buttonBounds.Contains(e.Location))
            {
                _operateState = OperateState.ButtonMouseMove;

            }
            Invalidate();
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // MouseMoveEx is kept, so the state a child's MouseMove set survives this event; the
            // children's MouseLeave handler resets it to None.
            if (_operateState != OperateState.MouseMoveEx)
            {
                _operateState = OperateState.None;
            }
            Invalidate();
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Restores the overlay if edit mode left it hidden, copying the trimmed text box text
            // into the label without changing K_Text or the selected index, then toggles the list
            // as the click handlers do.
            if (_buttonBounds.Contains(e.Location) || lbl覆盖文本框文本.Bounds.Contains(e.Location))
            {
                if (!pnl覆盖文本框.Visible)
                {
                    pnl覆盖文本框.Visible = true;
                    lbl覆盖文本框文本.Text = txt文本框.Text.Trim();
                    lbl覆盖文本框文本.Location = new Point(2, (pnl覆盖文本框.Height - lbl覆盖文本框文本.Height) / 2);
                }
                if (listBox1.Visible)
                {
                    listBox1.Parent = YLParent;
                    listBox1.Visible = false;
                }
                else
                {
                    listBox1.Items.Clear();
                    foreach (object str in K_Items)
                    {
                        listBox1.Items.Add(str);
                    }
                    if (listBox1.Items.Count == 0)
                    {
                        listBox1.Height = 30;
                    }
                    else
                    {
                        listBox1.Height = listBox1.Items.Count * 20 + 20;
                    }
                    listBox1.Width = Width;
                    YLParent = listBox1.Parent;
                    listBox1.Parent = Parent;
                    if (K_IsDropdown)
                        listBox1.Location = new Point(Location.X, Location.Y + Height + 2);
                    else
                        listBox1.Location = new Point(Location.X, Location.Y - listBox1.Height - 2);
                    if (Parent.Parent != null)
                    {
                        listBox1.Parent = Parent.Parent;
                        if (K_IsDropdown)
                            listBox1.Location = new Point(Location.X + Parent.Location.X, Location.Y + Height + 2 + Parent.Location.Y);
                        else
                        {
                            listBox1.Location = new Point(Location.X + Parent.Location.X, Parent.Location.Y - listBox1.Height + Location.Y + 1);
                        }
                    }
                    listBox1.Visible = true;
                    listBox1.BringToFront();
                }
            }
        }
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            // Losing focus closes an open list and returns it to its saved parent.
            if (listBox1.Visible)
            {
                listBox1.Parent = YLParent;
                listBox1.Visible = false;
            }
        }

        /// <summary>
        /// Hover selects the item under the pointer from its Y. A Y at or below ItemHeight picks 0;
        /// otherwise the quotient of Y / ItemHeight is used, minus one on exact multiples, then
        /// clamped. With ItemHeight 19: y 25 gives 1, y 38 gives 1, and y 200 with 3 items gives
        /// 10, clamped to 2. An empty list ends at -1, which clears the selection.
        /// </summary>
        private void listBox1_MouseMove(object sender, MouseEventArgs e)
        {
            int dy = e.Location.Y;
            if (dy <= listBox1.ItemHeight && listBox1.Items.Count > 0)
            {
                listBox1.SelectedIndex = 0;
            }
            else
            {
                int itemNum = 1;
                int ys = (dy % listBox1.ItemHeight);
                int zs = (int)(dy / listBox1.ItemHeight);
                if (ys > 0)
                {
                    itemNum = zs;
                }
                else
                {
                    itemNum = zs - 1;
                }
                if (itemNum >= listBox1.Items.Count)
                {
                    itemNum = listBox1.Items.Count - 1;
                }
                listBox1.SelectedIndex = itemNum;
            }
        }
        /// <summary>
        /// Closes the list, shows the item in the label and sets K_SelectidIndex, which rewrites
        /// K_Text from K_Items and raises KSelectedIndexChanged when the index changed.
        /// </summary>
        private void listBox1_MouseClick(object sender, MouseEventArgs e)
        {
            listBox1.Parent = YLParent;
            listBox1.Visible = false;
            lbl覆盖文本框文本.Text = listBox1.SelectedItem as string;
            K_SelectidIndex = listBox1.SelectedIndex;
        }
        /// <summary>
        /// The text box, overlay panel and label all set MouseMoveEx, so OnPaint keeps the focus
        /// border while the pointer is over a child.
        /// </summary>
        private void txt文本框_MouseMove(object sender, MouseEventArgs e)
        {
            _operateState = OperateState.MouseMoveEx;
            Invalidate();
        }

        private void pnl覆盖文本框_MouseMove(object sender, MouseEventArgs e)
        {
            _operateState = OperateState.MouseMoveEx;
            Invalidate();
        }
        private void lbl覆盖文本框文本_MouseMove(object sender, MouseEventArgs e)
        {
            _operateState = OperateState.MouseMoveEx;
            Invalidate();
        }
        /// <summary>
        /// Shared by the panel, label and text box as their MouseLeave handler.
        /// </summary>
        private void lbl覆盖文本框文本_MouseLeave(object sender, EventArgs e)
        {
            _operateState = OperateState.None;
            Invalidate();
        }
        private void listBox1_MouseLeave(object sender, EventArgs e)
        {
            // Moving the pointer off the open list closes it.
            if (listBox1.Visible)
            {
                listBox1.Parent = YLParent;
                listBox1.Visible = false;
            }
        }
        /// <summary>
        /// 隐藏下拉框
        /// </summary>
        public void HideListBox()
        {
            if (listBox1.Visible)
            {
                listBox1.Visible = false;
            }
        }
        #endregion

        /// <summary>
        /// OnPaint treats every value other than None alike when choosing the border color.
        /// </summary>
        public enum OperateState
        {
            None,
            ButtonMouseMove ,//按钮鼠标事件
            DropDown ,//显示下拉
            MouseMove ,//控件鼠标事件
            MouseMoveEx ,//项鼠标事件
        }
    }
}
