/*
 * Builds a Windows Forms control that acts like a combo box. A borderless text box sits under a
 * coloured panel-and-label overlay that shows the current value, and a custom-painted button with
 * a triangle sits to its right. Clicking the overlay, the label or the button region fills a
 * ListBox from K_Items, moves it up to three levels up the ancestor chain, places it below or
 * above the control and shows it. Clicking an item stores its index in K_SelectidIndex, which
 * rewrites K_Text and may raise KSelectedIndexChanged. Mouse handlers set _operateState, which
 * OnPaint reads to choose the border colour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;

namespace GARTEMEX.UI.KControls.WTabControl
{
    /// <summary>
    /// Layout is driven by the text box. OnResize sizes the control and the button from the text
    /// box's height, and OnPaint draws the button at the text box's width.
    /// </summary>
    public class KComboBoxEx : UserControl
    {
        private Color _backColorButton = Color.FromArgb(0, 82, 122);
        /// <summary>
        /// 下拉按钮背景颜色
        /// </summary>
        [Category("KT"), Description("下拉按钮背景颜色")]
        public Color K_BackColorButton
        {
            get { return _backColorButton; }
            set { _backColorButton = value; this.Invalidate(); }
        }


        private Color _BackColorButtonMouseDown = Color.FromArgb(251, 178, 145);
        /// <summary>
        /// 下拉按钮鼠标按下背景颜色
        /// </summary>
        [Category("KT"), Description("下拉按钮鼠标按下背景颜色")]
        public Color K_BackColorButtonMouseDown
        {
            get { return _BackColorButtonMouseDown; }
            set { _BackColorButtonMouseDown = value; }
        }

        private Color _backColorButtonTriangle = Color.FromArgb(231, 231, 231);
        /// <summary>
        /// 下拉按钮三角形背景颜色
        /// </summary>
        [Category("KT"), Description("下拉按钮三角形背景颜色")]
        public Color K_BackColorButtonTriangle
        {
            get { return _backColorButtonTriangle; }
            set { _backColorButtonTriangle = value; this.Invalidate(); }
        }

        private Color _backColorPanelText = Color.FromArgb(0, 102, 163);
        /// <summary>
        /// 文本框下拉状态背景颜色
        /// </summary>
        [Category("KT"), Description("文本框下拉状态背景颜色")]
        public Color K_BackColorPanelText
        {
            get { return _backColorPanelText; }
            // The same colour also goes to the control's own BackColor. OnPaint fills the button
            // path with the panel's BackColor, so this one property recolours the overlay, the
            // control background and the button.
            set
            {
                _backColorPanelText = value;
                pnl覆盖文本框.BackColor = _backColorPanelText;
                this.BackColor = _backColorPanelText;
            }
        }

        /// <summary>
        /// Holds Color.Empty until the setter runs, even though the text box has its own colour
        /// from the start.
        /// </summary>
        private Color _foreColorTextBox;
        /// <summary>
        /// 文本框输入状态文本颜色
        /// </summary>
        [Category("KT"), Description("文本框输入状态文本颜色")]
        public Color K_ForeColorTextBox
        {
            get { return _foreColorTextBox; }
            set
            {
                _foreColorTextBox = value;
                txt文本框.ForeColor = _foreColorTextBox;
            }
        }


        private Color _foreColorPanelText = Color.White;
        /// <summary>
        /// 文本框按钮下拉状态文本颜色
        /// </summary>
        [Category("KT"), Description("文本框按钮下拉状态文本颜色")]
        public Color K_ForeColorPanelText
        {
            get { return _foreColorPanelText; }
            set
            {
                _foreColorPanelText = value;
                lbl覆盖文本框文本.ForeColor = _foreColorPanelText;
            }
        }

        /// <summary>
        /// 文本框文本字体
        /// </summary>
        [Category("KT"), Description("文本框文本字体")]
        public Font K_FontText
        {
            get { return txt文本框.Font; }
            // The label takes the text box's font after assignment, so the text box and the
            // overlay text always render alike. OnResize takes the control's height from the text
            // box's height.
            set 
            {
                txt文本框.Font = value;
                lbl覆盖文本框文本.Font = txt文本框.Font;
            }
        }

        private string _Text = "";

        /// <summary>
        /// 值
        /// </summary>
      
        [Category("KT"), Description("值")]
        public string K_Text
        {
            get { return _Text; }
            set
            {
                // The value must not be null, because ToString() is called on it. The text box and
                // the overlay label both get the same text, so either one shows the value.
                _Text = value;
                string content = _Text.ToString();
                txt文本框.Text = content;
                lbl覆盖文本框文本.Text = content;

                // 让文本框内的文本垂直居中
                lbl覆盖文本框文本.Location = new Point(2, (pnl覆盖文本框.Height - lbl覆盖文本框文本.Height) / 2);
            }
        }

        /// <summary>
        /// 文本框宽度
        /// </summary>
        [Category("KT"), Description("文本框宽度")]
        public int K_WidthTextBox
        {
            get { return txt文本框.Width; }
            set { 
                // Negative widths are clamped to 0. OnResize recomputes the text box width from
                // the control width, so this value lasts only until the next resize.
                if (value<0)
                {
                    value = 0;
                }

                txt文本框.Width = value; 
            }
        }


        /// <summary>
        /// The pop-up list is rebuilt from this list each time it opens, so changes made while it
        /// is closed show on the next open. Content serialization makes the designer write the
        /// items, not a new list.
        /// </summary>
        private List<object> _items = new List<object> { };

        /// <summary>
        /// 项的集合
        /// </summary>
        [Category("KT"), Description("项的集合")]
        [MergableProperty(false)]
        [Localizable(true)]
        [Editor("System.Windows.Forms.Design.StringCollectionEditor, System.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<object> K_Items
        {
            get { return _items; }
            set
            {
                _items = value;
            }
        }

        /// <summary>
        /// OnPaint always draws the border in the no-focus colour first, then draws over it in this
        /// colour whenever _operateState is anything other than None.
        /// </summary>
        private Color _ColorTxtBoxBorderFocu = Color.FromArgb(0, 155, 219);
        /// <summary>
        /// 文本框激活状态边框颜色
        /// </summary>
        [Category("KT"), Description("文本框激活状态边框颜色")]
        public Color K_ColorTxtBoxBorderFocu
        {
            get { return _ColorTxtBoxBorderFocu; }
            set { _ColorTxtBoxBorderFocu = value; this.Invalidate(); }
        }

        private Color _ColorTxtBoxBorderNoFocu = Color.FromArgb(0, 155, 219);
        /// <summary>
        /// 文本框未激活状态边框颜色
        /// </summary>
        [Category("KT"), Description("文本框未激活状态边框颜色")]
        public Color K_ColorTxtBoxBorderNoFocu
        {
            get { return _ColorTxtBoxBorderNoFocu; }
            set { _ColorTxtBoxBorderNoFocu = value; this.Invalidate(); }
        }

        /// <summary>
        /// 是否可以编辑
        /// </summary>
        [Category("KT"), Description("是否可以编辑")]
        public bool K_IsCanEdit { get; set; }

        /// <summary>
        /// -1 means no selection. The setter clamps the value into [-1, K_Items.Count - 1].
        /// </summary>
        private int _SelectidIndex = -1;
        /// <summary>
        /// 当前选中项索引
        /// </summary>
        [Category("KT"), Description("当前选中项索引")]
        public int K_SelectidIndex
        {
            get { return _SelectidIndex; }
            set
            {
                // Clamping works like this: with 3 items, 7 becomes 2 and -5 becomes -1. With no
                // items, every value becomes -1, and the next check leaves it there because -1 >
                // -1 is false.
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

                // The previous index is kept so the change test below compares against the value
                // before this assignment.
                int lastSelectedIndex = _SelectidIndex;
                _SelectidIndex = value;
                // K_Text is cleared first, so an index of -1 leaves the text box and the overlay
                // empty. Setting K_Text overwrites whatever the user typed.
                K_Text = "";
                if (_SelectidIndex != -1 && K_Items.Count > _SelectidIndex)
                {
                    // The item's ToString() supplies the shown text, so a KComboBoxItemEx item
                    // shows its KText.
                    K_Text = K_Items[_SelectidIndex].ToString();

                    // The event fires only for a valid index that differs from the one before this
                    // assignment.
                    if (value != lastSelectedIndex)
                    {
                        if (this.KSelectedIndexChanged != null)
                        {
                            this.KSelectedIndexChanged(this, new EventArgs());
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Used by OnResize for the control height and the text box's y offset, and by OnPaint to
        /// narrow the border. The setter only repaints, so layout picks up a new value on the next
        /// resize.
        /// </summary>
        private int _padding = 0;
        /// <summary>
        /// 内边距，边框和文本框之间的距离
        /// </summary>
        [Category("KT"), Description("内边距，边框和文本框之间的距离")]
        public int K_Padding
        {
            get { return _padding; }
            set { _padding = value; this.Invalidate(); }
        }

        /// <summary>
        /// When false, the overlay and label click handlers return before doing anything.
        /// </summary>
        private bool _IsCanDropdown = true;

        /// <summary>
        /// 是否可以下拉
        /// </summary>
        [Category("KT"), Description("是否可以下拉")]
        public bool K_IsCanDropdown
        {
            get { return _IsCanDropdown; }
            set { _IsCanDropdown = value; this.Invalidate(); }
        }

        /// <summary>
        /// True places the pop-up under the control; false places it above. The constructor sets it
        /// to true again.
        /// </summary>
        private bool _isDropdown = true;
        /// <summary>
        /// 下拉是否在下方显示
        /// </summary>
        [Category("KT"), Description("下拉是否在下方显示")]
        public bool K_IsDropdown
        {
            get
            {
                return _isDropdown;
            }
            set
            {
                _isDropdown = value;
                this.Invalidate();
            }
        }

        public KComboBoxEx()
        {
            // InitializeComponent must run first, because the lines that follow use the child
            // controls it creates.
            InitializeComponent();
            // UserPaint, AllPaintingInWmPaint and double buffering let OnPaint draw the button and
            // border in one buffered pass, which reduces flicker.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            lbl覆盖文本框文本.Font = txt文本框.Font;
            K_IsDropdown = true;
        }

        /// <summary>
        /// 选中发生变化
        /// </summary>
        public event EventHandler KSelectedIndexChanged;

        private Panel pnl覆盖文本框;
        private Label lbl覆盖文本框文本;
        private ListBox listBox1;
        private TextBox txt文本框;
        /// <summary>
        /// Written by the mouse handlers and read only by OnPaint to pick the border colour.
        /// </summary>
        private OperateState _operateState = OperateState.None;
     
        // 文本框边框
        private int _txtBoxBoder = 1;
        // 下拉按钮区域
        private Rectangle _buttonBounds;

        /// <summary>
        /// Each open stores the list box's current parent here, and each close puts the list box
        /// back under it.
        /// </summary>
        private Control YLParent = null;//listbox的原父控件

        /// <summary>
        /// Each click does one of three things: opens the text box for editing, closes an open
        /// pop-up, or builds and opens the pop-up.
        /// </summary>
        private void pnl覆盖文本框_MouseClick(object sender, MouseEventArgs e)
        {
            if (!K_IsCanDropdown)
            {
                return;
            }

            // In edit mode, hiding the overlay reveals the text box beneath it, seeded with the
            // trimmed label text. The pop-up is not opened, and Enter in the text box brings the
            // overlay back.
            if (K_IsCanEdit == true)
            {
                pnl覆盖文本框.Visible = false;
                txt文本框.Text = lbl覆盖文本框文本.Text.Trim();
              

                return;
            }
            if (listBox1.Visible)
            {
                // The parent is restored before hiding so the list box returns to this control.
                listBox1.Parent = YLParent;
                listBox1.Visible = false;
            }
            else
            {
                // The list box is refilled from K_Items on every open, so it never keeps items
                // from an earlier open.
                listBox1.Items.Clear();
                foreach (var item in K_Items)
                {
                    listBox1.Items.Add(item);
                }
                if (listBox1.Items.Count == 0)
                {
                    listBox1.Height = 30;
                }
                else
                {
                    // Each item is given 20 pixels plus 20 spare: 3 items give 80 pixels, and an
                    // empty list gets 30.
                    listBox1.Height = (listBox1.Items.Count) * 20 + 20;
                }
                listBox1.Width = this.Width;
                YLParent = listBox1.Parent;
                // The list box moves into this control's parent so it is not clipped by the
                // control's own bounds. Its location is then given in the parent's coordinates.
                listBox1.Parent = this.Parent;
                // The downward case places the pop-up 2 pixels below the control; the upward case
                // places it so that its bottom is 2 pixels above the control's top.
                if(K_IsDropdown)
                    listBox1.Location = new Point(this.Location.X, this.Location.Y + this.Height+2);
                else  
                    listBox1.Location = new Point(this.Location.X,this.Location.Y-listBox1.Height - 2);

                // For each ancestor level the list box climbs, that ancestor's location is added
                // to convert to the next level's coordinates. For example, a control at (10, 40),
                // 26 high, inside a parent at (100, 50), opening downward, lands at (110, 40 + 26
                // + 2 + 50) = (110, 118).
                if (this.Parent.Parent != null)
                {
                    listBox1.Parent = this.Parent.Parent;
                    if (K_IsDropdown)
                        listBox1.Location = new Point(this.Location.X + this.Parent.Location.X, this.Location.Y + this.Height + 2 + this.Parent.Location.Y);
                    else
                    {
                        // When the parent sits below the grandparent's top edge, y = Parent.Y -
                        // list height + this.Y + 1. With Parent.Y 50, list height 80 and this.Y
                        // 40, y is 11 and the list ends at 91, against the control's top at 90.
                        if (this.Parent.Location.Y > 0)
                        {
                            listBox1.Location = new Point(this.Location.X + this.Parent.Location.X, this.Parent.Location.Y - listBox1.Height + this.Location.Y+1);
                        }
                        else
                        {
                            listBox1.Location = new Point(this.Location.X + this.Parent.Location.X, this.Location.Y + this.Parent.Location.Y - listBox1.Height - 2); ;
                        }
 
                    }
                    // A third level is tried as well. The list box ends up in the
                    // great-grandparent whenever one exists, and the positions computed above are
                    // replaced.
                    if (this.Parent.Parent.Parent != null)
                    {
                        listBox1.Parent = this.Parent.Parent.Parent;
                        if (K_IsDropdown)
                            listBox1.Location = new Point(this.Location.X + this.Parent.Location.X + this.Parent.Parent.Location.X, this.Location.Y + this.Height + 2 + this.Parent.Location.Y + this.Parent.Parent.Location.Y);
                        else
                        {
                            // Three upward placements are chosen by the Y of the grandparent and
                            // the parent. The first applies only when the grandparent's Y is
                            // positive and greater than the parent's Y. For example, grandparent Y
                            // 100, parent Y 50, this.Y 40 and list height 80 give 100 - 50 - 80 +
                            // 40 + 1 = 11.
                            if (this.Parent.Parent.Location.Y >0 && this.Parent.Parent.Location.Y >this.Parent.Location.Y)
                            {
                                listBox1.Location = new Point(this.Location.X + this.Parent.Location.X + this.Parent.Parent.Location.X, this.Parent.Parent.Location.Y - this.Parent.Location.Y - listBox1.Height + this.Location.Y+1);
                            }
                            else if (this.Parent.Location.Y > 0)
                            {
                                listBox1.Location = new Point(this.Location.X + this.Parent.Location.X + this.Parent.Parent.Location.X, this.Parent.Location.Y - listBox1.Height + this.Location.Y - 2);
                            }
                            else
                            {
                                listBox1.Location = new Point(this.Location.X + this.Parent.Location.X + this.Parent.Parent.Location.X, this.Location.Y + this.Parent.Location.Y + this.Parent.Parent.Location.Y - listBox1.Height - 2);
                            }
                        }
                    }
                }
                listBox1.Visible = true;
                // BringToFront draws the pop-up over its new siblings, which would otherwise cover
                // it.
                listBox1.BringToFront();
            }
        }

        /// <summary>
        /// Takes the same steps as the overlay panel's click handler, for clicks on the label.
        /// OnResize makes the label a child of the panel, so those clicks never reach the panel.
        /// </summary>
        private void lbl覆盖文本框文本_MouseClick(object sender, MouseEventArgs e)
        {
            if (!K_IsCanDropdown)
            {
                return;
            }

            if (K_IsCanEdit == true)
            {
                pnl覆盖文本框.Visible = false;
                txt文本框.Text = lbl覆盖文本框文本.Text.Trim();

                return;
            }
            if (listBox1.Visible)
            {
                listBox1.Parent = YLParent;
                listBox1.Visible = false;
            }
            else
            {
                listBox1.Items.Clear();
                foreach (var item in K_Items)
                {
                    listBox1.Items.Add(item);
                }
                if (listBox1.Items.Count == 0)
                {
                    listBox1.Height = 30;
                }
                else
                {
                    listBox1.Height = (listBox1.Items.Count) * 20 + 20;
                }
                listBox1.Width = this.Width;
                YLParent = listBox1.Parent;
                listBox1.Parent = this.Parent;
                if (K_IsDropdown)
                    listBox1.Location = new Point(this.Location.X, this.Location.Y + this.Height+2);
                else
                    listBox1.Location = new Point(this.Location.X, this.Location.Y - listBox1.Height - 2);

                if (this.Parent.Parent != null)
                {
                    listBox1.Parent = this.Parent.Parent;
                    if (K_IsDropdown)
                        listBox1.Location = new Point(this.Location.X + this.Parent.Location.X, this.Location.Y + this.Height + 2 + this.Parent.Location.Y);
                    else
                    {
                        if (this.Parent.Location.Y > 0)
                        {
                            listBox1.Location = new Point(this.Location.X + this.Parent.Location.X, this.Parent.Location.Y - listBox1.Height + this.Location.Y+1);
                        }
                        else
                        {
                            listBox1.Location = new Point(this.Location.X + this.Parent.Location.X, this.Location.Y + this.Parent.Location.Y - listBox1.Height - 2); ;
                        }

                    }
                    if (this.Parent.Parent.Parent != null)
                    {
                        listBox1.Parent = this.Parent.Parent.Parent;
                        if (K_IsDropdown)
                            listBox1.Location = new Point(this.Location.X + this.Parent.Location.X + this.Parent.Parent.Location.X, this.Location.Y + this.Height + 2 + this.Parent.Location.Y + this.Parent.Parent.Location.Y);
                        else
                        {
                            if (this.Parent.Parent.Location.Y > 0 && this.Parent.Parent.Location.Y > this.Parent.Location.Y)
                            {
                                listBox1.Location = new Point(this.Location.X + this.Parent.Location.X + this.Parent.Parent.Location.X, this.Parent.Parent.Location.Y - this.Parent.Location.Y - listBox1.Height + this.Location.Y+1);
                            }
                            else if (this.Parent.Location.Y > 0)
                            {
                                listBox1.Location = new Point(this.Location.X + this.Parent.Location.X + this.Parent.Parent.Location.X, this.Parent.Location.Y - listBox1.Height + this.Location.Y - 2);
                            }
                            else
                            {
                                listBox1.Location = new Point(this.Location.X + this.Parent.Location.X + this.Parent.Parent.Location.X, this.Location.Y + this.Parent.Location.Y + this.Parent.Parent.Location.Y - listBox1.Height - 2);
                            }
                        }
                    }
                }
                listBox1.Visible = true;
                listBox1.BringToFront();
            }
        }

        /// <summary>
        /// Enter copies the typed text, trimmed, to K_Text and the overlay label.
        /// K_SelectidIndex keeps its value, and no change event is raised.
        /// </summary>
        private void txt文本框_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Showing the overlay again covers the text box and ends edit mode.
                pnl覆盖文本框.Visible = true;
                K_Text = txt文本框.Text.Trim();
            }
        }

        /// <summary>
        /// Paints the button region to the right of the text box, then the triangle, then the
        /// border. Child controls paint over the area they cover.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;

            graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            graphics.SmoothingMode = SmoothingMode.AntiAlias;

            var borderWidth = 2;
            var outterRadix = 1;

            var comboBoxWidth = txt文本框.Width;

            using (GraphicsPath path = new GraphicsPath())
            {
                // The four 2-by-2 arcs round the corners of the button. With a text box 116 wide
                // and Height 26, the path spans x 117 to 140 and y 0 to 24.
                path.AddArc(comboBoxWidth+_txtBoxBoder, 0, borderWidth, borderWidth, 180, 90);
                path.AddArc(comboBoxWidth + this.Height - borderWidth - outterRadix - 1, 0, borderWidth, borderWidth, 270, 90);
                path.AddArc(comboBoxWidth + this.Height - borderWidth - outterRadix - 1, this.Height - borderWidth - outterRadix - 1, borderWidth, borderWidth, 0, 90);
                path.AddArc(comboBoxWidth + _txtBoxBoder, this.Height - borderWidth - outterRadix - 1, borderWidth, borderWidth, 90, 90);
                path.CloseFigure();

                // The outline and the fill both use the overlay panel's colour, so the button
                // blends with the overlay.
                using (Pen pen = new Pen(pnl覆盖文本框.BackColor, outterRadix))
                {
                    graphics.DrawPath(pen, path);
                }

                var buttonBackgroundColor = K_BackColorButton;
                if (_operateState == OperateState.ButtonMouseMove)
                {
                    buttonBackgroundColor = K_BackColorButtonMouseDown;
                }
                using (Brush br = new SolidBrush(pnl覆盖文本框.BackColor))
                {
                    graphics.FillPath(br, path);
                }
            }
            PointF[] pts;

            // 画三角形
            using (Brush brTriangle = new SolidBrush(K_BackColorButtonTriangle))
            {
                pts = new PointF[3];

                // These three points form a downward triangle. For Height 26 and width 116: the
                // apex is at (127, 19.67), and the base runs from (119.2, 6.33) to (134.8, 6.33).
                pts[0] = new PointF(
                    this.Height / 2.0f + comboBoxWidth - outterRadix - 1.0f,
                    this.Height / 6.0f * 5.0f + outterRadix - 2.0f - 1.0f);

                pts[1] = new PointF(
                    this.Height / 5.0f + comboBoxWidth - outterRadix - 1.0f,
                    this.Height / 6.0f + outterRadix + 1.0f);

                pts[2] = new PointF(
                    this.Height / 5.0f * 4.0f + comboBoxWidth - outterRadix - 1.0f,
                    this.Height / 6.0f + outterRadix+1.0f);

                graphics.FillPolygon(brTriangle, pts);
            }

            //画边框
            using (Pen pen = new Pen(K_ColorTxtBoxBorderNoFocu))
            {
                // The rectangle is text box width + Height - 1 - 2 × padding wide. With 116, 26
                // and padding 0 that is 141 by 25, enclosing the text box and the button.
                graphics.DrawRectangle(pen, 0, 0, comboBoxWidth + this.Height - _txtBoxBoder-K_Padding*2, this.Height - 1);
            }

            // Any state other than None, meaning the pointer is over the control or one of its
            // children, redraws the border in the focus colour.
            switch (_operateState)
            {
                case OperateState.None:
                    break;
                default:
                    using (Pen pen = new Pen(K_ColorTxtBoxBorderFocu))
                    {
                        graphics.DrawRectangle(pen, 0, 0, comboBoxWidth + this.Height - _txtBoxBoder - K_Padding * 2, this.Height - 1);
                    }
                    break;
            }

           
            // The base call raises Paint, so handlers attached from outside draw on top of this
            // painting.
            base.OnPaint(e);

        }


        protected override void OnResize(EventArgs e)
        {
            // Height is forced to text box height + 2 × border + 2 × padding, so a text box 20
            // high with padding 0 makes the control 22 high. Setting Height here can trigger
            // OnResize again, and the second pass computes the same values.
            this.Height = txt文本框.Height + _txtBoxBoder*2+K_Padding*2;
            // Leaves room on the right for a button as wide as the text box is high: a 212-wide
            // control with a 20-high text box gives 212 - 20 - 2 = 190.
            txt文本框.Width = this.Width - txt文本框.Height-_txtBoxBoder*2;

            // This is the hit area that OnMouseMove and OnMouseUp test. It starts just past the
            // text box, at x 192 in the example above.
            _buttonBounds = new Rectangle(txt文本框.Width+_txtBoxBoder*2, 0, this.Height-K_Padding*2, this.Height - K_Padding * 2);
            txt文本框.Location = new Point(_txtBoxBoder,_txtBoxBoder+K_Padding);
            // The panel takes the text box's size and position so it hides the text box completely
            // until edit mode.
            pnl覆盖文本框.Size = txt文本框.Size;
            pnl覆盖文本框.Location = txt文本框.Location;
          
            // Moving the label into the panel makes its location panel-relative, which is why it
            // is re-centred vertically.
            lbl覆盖文本框文本.Parent = pnl覆盖文本框;
            lbl覆盖文本框文本.Location =new Point(2, (pnl覆盖文本框.Height - lbl覆盖文本框文本.Height) / 2);



            base.OnResize(e);
        }


        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // MouseMove covers the body of the control and ButtonMouseMove covers the button
            // region. OnPaint gives both the focus border.
            _operateState = OperateState.MouseMove;
            if (_buttonBounds.Contains(e.Location))
            {
                _operateState = OperateState.ButtonMouseMove;
            }
            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            // MouseMoveEx is set only by the child controls' MouseMove handlers, and this handler
            // keeps it. Their shared MouseLeave handler resets it to None.
            if (_operateState!=OperateState.MouseMoveEx)
            {
                _operateState = OperateState.None;
            }

            this.Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // A press released on the button region, or within the label's bounds, toggles the
            // pop-up.
            if (_buttonBounds.Contains(e.Location)||lbl覆盖文本框文本.Bounds.Contains(e.Location))
            {

                // If edit mode left the overlay hidden, it is shown again with the trimmed typed
                // text. Only the label changes here; K_Text keeps its value until Enter.
                if (pnl覆盖文本框.Visible == false)
                {
                    pnl覆盖文本框.Visible = true;
                    lbl覆盖文本框文本.Text = txt文本框.Text.Trim();
                    lbl覆盖文本框文本.Location = new Point(2, (pnl覆盖文本框.Height - lbl覆盖文本框文本.Height) / 2);
                }
              

                // The open and close steps below match the overlay click handler, including the
                // ancestor climb and the placement formulas.
                if (listBox1.Visible)
                {
                    listBox1.Parent = YLParent;
                    listBox1.Visible = false;
                }
                else
                {
                    listBox1.Items.Clear();
                    foreach (var item in K_Items)
                    {
                        listBox1.Items.Add(item);
                    }
                    if (listBox1.Items.Count == 0)
                    {
                        listBox1.Height = 30;
                    }
                    else
                    {
                        listBox1.Height = (listBox1.Items.Count) * 20 + 20;
                    }
                    listBox1.Width = this.Width;
                    YLParent = listBox1.Parent;
                    listBox1.Parent = this.Parent;
                    if (K_IsDropdown)
                        listBox1.Location = new Point(this.Location.X, this.Location.Y + this.Height+2);
                    else
                        listBox1.Location = new Point(this.Location.X, this.Location.Y - listBox1.Height - 2);

                    if (this.Parent.Parent != null)
                    {
                        listBox1.Parent = this.Parent.Parent;
                        if (K_IsDropdown)
                            listBox1.Location = new Point(this.Location.X + this.Parent.Location.X, this.Location.Y + this.Height + 2 + this.Parent.Location.Y);
                        else
                        {
                            if (this.Parent.Location.Y > 0)
                            {
                                listBox1.Location = new Point(this.Location.X + this.Parent.Location.X, this.Parent.Location.Y - listBox1.Height + this.Location.Y+1);
                            }
                            else
                            {
                                listBox1.Location = new Point(this.Location.X + this.Parent.Location.X, this.Location.Y + this.Parent.Location.Y - listBox1.Height - 2); ;
                            }

                        }
                        if (this.Parent.Parent.Parent != null)
                        {
                            listBox1.Parent = this.Parent.Parent.Parent;
                            if (K_IsDropdown)
                                listBox1.Location = new Point(this.Location.X + this.Parent.Location.X + this.Parent.Parent.Location.X, this.Location.Y + this.Height + 2 + this.Parent.Location.Y + this.Parent.Parent.Location.Y);
                            else
                            {
                                if (this.Parent.Parent.Location.Y > 0 && this.Parent.Parent.Location.Y > this.Parent.Location.Y)
                                {
                                    listBox1.Location = new Point(this.Location.X + this.Parent.Location.X + this.Parent.Parent.Location.X, this.Parent.Parent.Location.Y - this.Parent.Location.Y - listBox1.Height + this.Location.Y+1);
                                }
                                else if (this.Parent.Location.Y > 0)
                                {
                                    listBox1.Location = new Point(this.Location.X + this.Parent.Location.X + this.Parent.Parent.Location.X, this.Parent.Location.Y - listBox1.Height + this.Location.Y - 2);
                                }
                                else
                                {
                                    listBox1.Location = new Point(this.Location.X + this.Parent.Location.X + this.Parent.Parent.Location.X, this.Location.Y + this.Parent.Location.Y + this.Parent.Parent.Location.Y - listBox1.Height - 2);
                                }
                            }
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

            // Losing focus closes an open pop-up and returns the list box to its saved parent.
            if (listBox1.Visible)
            {
                listBox1.Parent = YLParent;
                listBox1.Visible = false;
            }
        }

        /// <summary>
        /// Creates the four children and wires their events. Controls added earlier are drawn on
        /// top, so the list box is in front, then the label, then the panel, which covers the text
        /// box at the back. OnResize replaces the positions and sizes set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl覆盖文本框 = new System.Windows.Forms.Panel();
            this.lbl覆盖文本框文本 = new System.Windows.Forms.Label();
            this.txt文本框 = new System.Windows.Forms.TextBox();
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // pnl覆盖文本框
            // 
            this.pnl覆盖文本框.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.pnl覆盖文本框.Location = new System.Drawing.Point(125, 10);
            this.pnl覆盖文本框.Name = "pnl覆盖文本框";
            this.pnl覆盖文本框.Size = new System.Drawing.Size(76, 10);
            this.pnl覆盖文本框.TabIndex = 5;
            this.pnl覆盖文本框.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl覆盖文本框_MouseClick);
            this.pnl覆盖文本框.MouseLeave += new System.EventHandler(this.lbl覆盖文本框文本_MouseLeave);
            this.pnl覆盖文本框.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnl覆盖文本框_MouseMove);
            // 
            // lbl覆盖文本框文本
            // 
            this.lbl覆盖文本框文本.AutoSize = true;
            this.lbl覆盖文本框文本.Location = new System.Drawing.Point(172, 43);
            this.lbl覆盖文本框文本.Name = "lbl覆盖文本框文本";
            this.lbl覆盖文本框文本.Size = new System.Drawing.Size(0, 12);
            this.lbl覆盖文本框文本.TabIndex = 0;
            this.lbl覆盖文本框文本.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbl覆盖文本框文本_MouseClick);
            this.lbl覆盖文本框文本.MouseLeave += new System.EventHandler(this.lbl覆盖文本框文本_MouseLeave);
            this.lbl覆盖文本框文本.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lbl覆盖文本框文本_MouseMove);
            // 
            // txt文本框
            // 
            this.txt文本框.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt文本框.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt文本框.Location = new System.Drawing.Point(3, 3);
            this.txt文本框.Name = "txt文本框";
            this.txt文本框.Size = new System.Drawing.Size(116, 20);
            this.txt文本框.TabIndex = 4;
            this.txt文本框.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt文本框_KeyDown);
            this.txt文本框.MouseLeave += new System.EventHandler(this.lbl覆盖文本框文本_MouseLeave);
            this.txt文本框.MouseMove += new System.Windows.Forms.MouseEventHandler(this.txt文本框_MouseMove);
            // 
            // listBox1
            // 
            this.listBox1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.ItemHeight = 19;
            this.listBox1.Location = new System.Drawing.Point(3, 29);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(151, 80);
            this.listBox1.TabIndex = 6;
            this.listBox1.Visible = false;
            this.listBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseClick);
            this.listBox1.MouseLeave += new System.EventHandler(this.listBox1_MouseLeave);
            this.listBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseMove);
            // 
            // KComboBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(30, 137, 199);
            this.Controls.Add(this.listBox1);
            this.Controls.Add(this.lbl覆盖文本框文本);
            this.Controls.Add(this.pnl覆盖文本框);
            this.Controls.Add(this.txt文本框);
            this.Name = "KComboBox";
            this.Size = new System.Drawing.Size(212, 104);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void listBox1_MouseMove(object sender, MouseEventArgs e)
        {
            // Maps the pointer's y to an item, so hovering highlights by changing the selection.
            if (listBox1.Items.Count == 0)
            {
                return;
            }
            int currentLocationY = e.Location.Y;
            // With ItemHeight 19, y from 0 to 19 selects item 0. Above that, y 25 gives quotient 1
            // and remainder 6, selecting 1. y 38 gives quotient 2 and remainder 0, selecting 1, so
            // an exact multiple belongs to the item above it.
            if (currentLocationY <= listBox1.ItemHeight)
            {
                listBox1.SelectedIndex = 0;
            }
            else
            {
                int selectedIndex = 1;
                int remainder = currentLocationY % listBox1.ItemHeight;
                int quotient = currentLocationY / listBox1.ItemHeight;
                if (remainder > 0)
                {
                    selectedIndex = quotient;
                }
                else
                {
                    selectedIndex = quotient - 1;
                }
                // The list box is 20 pixels taller than its items, so the empty strip below them
                // maps to the last item. For example, 3 items at y 70 give 3, which is clamped to
                // 2.
                if (selectedIndex >= listBox1.Items.Count)
                {
                    selectedIndex = listBox1.Items.Count - 1;
                }
                listBox1.SelectedIndex = selectedIndex;
            }
        }

        private void listBox1_MouseClick(object sender, MouseEventArgs e)
        {
            listBox1.Parent = YLParent;
            listBox1.Visible = false;
            // The "as String" cast gives null for non-string items. The setter on the next line
            // then rewrites the label with the item's ToString() whenever the index is valid, so
            // KComboBoxItemEx items still show their text.
            lbl覆盖文本框文本.Text = listBox1.SelectedItem as String;
            // The setter raises KSelectedIndexChanged only when the new index differs from the
            // previous one.
            K_SelectidIndex = listBox1.SelectedIndex;
        }

        private void txt文本框_MouseMove(object sender, MouseEventArgs e)
        {
            // Hovering over the text box, overlay or label keeps the focus border drawn, and
            // OnMouseLeave does not clear this state.
            _operateState = OperateState.MouseMoveEx;
            this.Invalidate();
        }

        private void pnl覆盖文本框_MouseMove(object sender, MouseEventArgs e)
        {
            _operateState = OperateState.MouseMoveEx;
            this.Invalidate();
        }

        private void lbl覆盖文本框文本_MouseMove(object sender, MouseEventArgs e)
        {
                _operateState = OperateState.MouseMoveEx;
                this.Invalidate();
        }

        private void lbl覆盖文本框文本_MouseLeave(object sender, EventArgs e)
        {
            // The panel, the label and the text box share this handler, so leaving any of them
            // resets the border.
            _operateState = OperateState.None;
            this.Invalidate();
        }

        private void listBox1_MouseLeave(object sender, EventArgs e)
        {
            // Moving the pointer off the open pop-up closes it without changing the selection.
            if (listBox1.Visible)
            {
                listBox1.Parent = YLParent;
                listBox1.Visible = false;
            }
        }

        /// <summary>
        /// Hides the pop-up only. The selection, K_Text and the list box's parent stay as they are.
        /// </summary>
        public void HideListBox()
        {
            if (listBox1.Visible)
            {
                listBox1.Visible = false;
            }
        }

        /// <summary>
        /// OnPaint distinguishes only None, which draws the plain border, from all the other
        /// values, which draw the focus border.
        /// </summary>
        public enum OperateState
        {
            None = 0,
            ButtonMouseMove = 1,
            DropDown = 2,
            MouseMove = 3,
            MouseMoveEx = 4,
        }
    }

  
    /// <summary>
    /// Pairs display text with any model object. ToString returns KText, so both the list box and
    /// the K_SelectidIndex setter show KText for these items.
    /// </summary>
    public class KComboBoxItemEx
    {
        public string KText;
        public object KModel;
        public override string ToString()
        {
            return KText;
        }
    }
}
