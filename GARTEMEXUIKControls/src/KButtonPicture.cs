/*
 * A PictureBox subclass painted entirely by OnPaint as a rounded button: a filled rounded
 * rectangle, an optional border, the Image scaled into a fixed rectangle, and centred text. The
 * rectangle is inset on every side by _changeSize, which the mouse handlers move between 0 and
 * K_ChangeSize, so the button grows on hover and shrinks while pressed. The fill colour depends on
 * Enabled, the checked state and whether a press is in progress. A lazily created ToolTip backs
 * the tip properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GARTEMEX.UI.KCommon;

namespace GARTEMEX.UI.KControls
{
    /// <summary>
    /// 按钮控件
    /// </summary>
    public partial class KButtonPicture : PictureBox
    {
        /// <summary>
        /// Fill colour used instead of every other background while Enabled is false.
        /// </summary>
        private Color _kBackColorNoEnabled = Color.FromArgb(255, 180, 180, 180);

        private Point _kImageLocation;
        /// <summary>
        /// 图像位置
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("图片位置")]
        public Point K_ImageLocation
        {
            // Image rectangle offset from the client origin; the image is stretched to
            // K_ImageSize, not drawn at its natural size.
            get { return _kImageLocation; }
            set
            {
                _kImageLocation = value;
                // Like most K_ properties here, runtime changes only repaint in the designer;
                // otherwise the new value appears at the next repaint from another cause.
                if (DesignMode)
                    Invalidate();
            }
        }

        private Size _kImageSize;
        /// <summary>
        /// 图像大小
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("图片大小")]
        public Size K_ImageSize
        {
            get { return _kImageSize; }
            set
            {
                _kImageSize = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        /// <summary>
        /// Normal fill colour, used when enabled, not checked and not in a pressed-colour state.
        /// </summary>
        private Color _kBackColor;

        /// <summary>
        /// 获取或设置控件背景色
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("背景颜色")]
        public Color K_BackColor
        {
            get { return _kBackColor; }
            set
            {
                _kBackColor = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        /// <summary>
        /// The constructor sets this to the normal back colour, so pressing shows no colour change
        /// until it is set to something else.
        /// </summary>
        private Color _kBackColorMouseDown;

        /// <summary>
        /// 鼠标按下时，获取或设置控件背景色
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("鼠标按下时的背景颜色")]
        public Color K_BackColorMouseDown
        {
            get { return _kBackColorMouseDown; }
            set
            {
                _kBackColorMouseDown = value;
                if (DesignMode)
                    Invalidate();
            }
        }

        /// <summary>
        /// 控件不可用时，获取或设置控件背景色
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("不可用颜色")]
        public Color K_BackColorNoEnabled
        {
            get { return _kBackColorNoEnabled; }
            set { _kBackColorNoEnabled = value; if (DesignMode) Invalidate(); }
        }

        /// <summary>
        /// 鼠标按下时是否改变控件背景颜色
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("鼠标按下时是否改变控件背景颜色")]
        public bool K_MouseDownIsChangeColor { get; set; }

        /// <summary>
        /// Inset applied while the pointer is outside or the button is pressed; 0 is used while
        /// hovering. With the default 2, a 150x40 button draws at 2,2 sized 145x35 at rest and at
        /// 0,0 sized 149x39 on hover.
        /// </summary>
        private float _kChangeSize;

        /// <summary>
        /// 获取或设置鼠标放在控件时，控件大小改变的幅度
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("鼠标放在控件上时，控件变化的幅度")]
        public float K_ChangeSize
        {
            get { return _kChangeSize; }
            set
            {
                _kChangeSize = value;
                // Redraws at runtime too; the active inset in _changeSize is not changed here,
                // only on the next mouse enter, leave or down.
                this.Invalidate();
            }
        }

        /// <summary>
        /// Corner radius passed to DrawHelper.CreateRoundRect for both the fill and the border
        /// path.
        /// </summary>
        private float _kRadiuse;

        /// <summary>
        /// 获取或设置按钮的圆角半径
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("控件边角的半径")]
        public float K_Radiuse
        {
            get { return _kRadiuse; }
            set { _kRadiuse = value; if (DesignMode) Invalidate(); }
        }
        private string _kText;

        /// <summary>
        /// 获取或设置按钮的文本
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("文本")]
        public string K_Text
        {
            // Text drawn centred in the client area, replaced by K_TextNoCheck when that applies.
            get { return _kText; }
            set { _kText = value; Invalidate(); }
        }
        /// <summary>
        /// Alternate text for an unchecked check button; the empty default means K_Text is always
        /// used.
        /// </summary>
        private string _textNoCheck = "";

        /// <summary>
        /// 获取或设置按钮未选中时的文本
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("当按钮为CheckButton的时候，根据状态改变文本")]
        public string K_TextNoCheck
        {
            get { return _textNoCheck; }
            set { _textNoCheck = value; Invalidate(); }
        }
        private Font _kFont;

        /// <summary>
        /// 文本的格式
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("文本格式")]
        public Font K_Font
        {
            get { return _kFont; }
            set { _kFont = value; if (DesignMode) Invalidate(); }
        }

        private Color _kForeColor;

        /// <summary>
        /// 文本的颜色
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("文本颜色")]
        public Color K_ForeColor
        {
            get { return _kForeColor; }
            set { _kForeColor = value; if (DesignMode) Invalidate(); }
        }

        private Boolean _isShowBorder;

        /// <summary>
        /// 按钮是否显示边框
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("按钮是否显示边框")]
        public Boolean K_IsShowBorder
        {
            get { return _isShowBorder; }
            set { _isShowBorder = value; if (DesignMode) Invalidate(); }
        }

        private Color _colorBorder = Color.FromArgb(114, 114, 114);
        /// <summary>
        /// 按钮边框颜色
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("按钮边框颜色")]
        public Color K_ColorBorder
        {
            get { return _colorBorder; }
            set { _colorBorder = value; if (DesignMode) Invalidate(); }
        }

        /// <summary>
        /// Enables the checked fill colour and the alternate unchecked text in OnPaint.
        /// </summary>
        private Boolean _isCheckButton = false;

        /// <summary>
        /// 按钮是否可以单击选中
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("按钮是否可以单击选中")]
        public Boolean K_IsCheckButton
        {
            get { return _isCheckButton; }
            set
            {
                _isCheckButton = value;
                if (DesignMode) Invalidate();
            }
        }
        /// <summary>
        /// Toggled by OnClick when K_ClickIsChangeCheckState is true, even if K_IsCheckButton is
        /// false; it only affects drawing while K_IsCheckButton is true.
        /// </summary>
        private Boolean _checked = false;

        /// <summary>
        /// 标识是否是选中状态
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("是否是选中状态，仅当按钮可以单击选中时有效")]
        public Boolean K_Checked
        {
            get { return _checked; }
            // Repaints at runtime, unlike most setters, so programmatic and click toggles show
            // immediately.
            set { _checked = value; Invalidate(); }
        }

        private Color _backColorChecked = Color.FromArgb(0, 77, 122);

        /// <summary>
        /// 选中状态背景颜色
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("选中状态背景颜色，仅当按钮可以单击选中时有效")]
        public Color K_BackColorChecked
        {
            get { return _backColorChecked; }
            set { _backColorChecked = value; Invalidate(); }
        }
        /// <summary>
        /// When false, clicks leave K_Checked alone and the caller drives the checked state.
        /// </summary>
        private Boolean _ClickIsChangeCheckState = true;
        /// <summary>
        /// 鼠标单击改变CheckState
        /// </summary>
        [CategoryAttribute("KT"), DescriptionAttribute("鼠标单击是否改变CheckState，仅当按钮可以单击选中时有效")]
        public Boolean K_ClickIsChangeCheckState
        {
            get { return _ClickIsChangeCheckState; }
            set { _ClickIsChangeCheckState = value; }
        }




        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // Repaints so the disabled fill, border and text colours take effect right away.
            Invalidate();
        }

        /// <summary>
        /// 初始化一个新的实例
        /// </summary>
        public KButtonPicture()
        {
            // Style flags go first so the control draws itself with double buffering before any
            // property setter invalidates it.
            SetStyles();

            this.Size = new Size(150, 40);
            K_BackColor = Color.FromArgb(100, 0, 129, 204);
            // Writes the field directly, copying the default fill colour set on the line above.
            _kBackColorMouseDown = K_BackColor;
            K_ChangeSize = 2;
            // Starts at rest with the full inset, since the pointer is not yet over the control.
            this._changeSize = K_ChangeSize;
            K_Radiuse = 3;
            K_Font = new Font("宋体", 9);
            K_ForeColor = Color.Black;
            // Name is read once here; renaming the control later does not update the text.
            K_Text = Name;
        }

        /// <summary>
        /// 设置样式
        /// </summary>
        private void SetStyles()
        {
            // UserPaint with AllPaintingInWmPaint and DoubleBuffer keeps background and content
            // painting in one pass to an off-screen buffer, avoiding flicker when hover and press
            // repaint the control.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            UpdateStyles();
        }

        /// <summary>
        /// 引发 Paint 事件。
        /// </summary>
        /// <param name="pevent">包含事件数据的 PaintEventArgs。</param>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            // Each pass draws the path fill, then the optional border, then the image, and finally
            // the text, so the text sits on top of the image.
            Graphics g = pevent.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            // 绘制背景和边框
            using (GraphicsPath path = KCommon.DrawHelper.CreateRoundRect(
                ClientRectangle.X + _changeSize,
                ClientRectangle.Y + _changeSize,
                ClientRectangle.Width - 1f - _changeSize * 2,
                ClientRectangle.Height - 1f - _changeSize * 2,
                K_Radiuse))
            {
                // While enabled, the fill is K_BackColor, replaced by K_BackColorChecked for a
                // checked check button, and replaced again by K_BackColorMouseDown during a press
                // when K_MouseDownIsChangeColor is set.
                if (Enabled)
                {
                    Color drawFillColor = K_BackColor;
                    if (K_IsCheckButton)
                    {
                        if (K_Checked)
                        {
                            drawFillColor = K_BackColorChecked;
                        }
                    }

                    // The pressed colour outranks the checked colour, so a checked button shows
                    // the pressed colour while held.
                    if (K_MouseDownIsChangeColor)
                    {
                        if (_isMouseDown)
                        {
                            using (Brush brush = new SolidBrush(K_BackColorMouseDown))
                            {
                                g.FillPath(brush, path);
                            }
                        }
                        else
                        {
                            using (Brush brush = new SolidBrush(drawFillColor))
                            {
                                g.FillPath(brush, path);
                            }
                        }
                    }
                    else
                    {
                        using (Brush brush = new SolidBrush(drawFillColor))
                        {
                            g.FillPath(brush, path);
                        }
                    }
                }
                else
                {
                    Brush brush = new SolidBrush(K_BackColorNoEnabled);
                    g.FillPath(brush, path);
                }

                // The border follows the same inset rounded path as the fill, turning gray when
                // disabled.
                if (K_IsShowBorder)
                {
                    Color drawBorderColor = K_ColorBorder;
                    if (!Enabled)
                    { drawBorderColor = Color.Gray; }

                    using (System.Drawing.Pen borderPen = new Pen(drawBorderColor, 1f))
                    {
                        g.DrawPath(borderPen, path);
                    }
                }
            }

            // 绘制内容
            Rectangle drawImageRect =
                new Rectangle(this.ClientRectangle.X + K_ImageLocation.X, this.ClientRectangle.Y + K_ImageLocation.Y, K_ImageSize.Width, K_ImageSize.Height);
            // Image is drawn into drawImageRect whatever its own size, so a zero K_ImageSize draws
            // nothing visible.
            if (Image != null)
            { g.DrawImage(Image, drawImageRect); }

            // One pixel shorter than the client area, matching the minus one used for the
            // background path.
            Rectangle rectangle =
                new Rectangle(this.ClientRectangle.X, this.ClientRectangle.Y,
                    this.ClientRectangle.Width, this.ClientRectangle.Height - 1);
            string drawString = K_Text;
            // The unchecked text is used only for a check button that is unchecked and whose
            // K_TextNoCheck is not empty.
            if (K_IsCheckButton && !K_Checked && K_TextNoCheck != "")
            {
                drawString = K_TextNoCheck;
            }
            Color drawColor = K_ForeColor;
            if (!Enabled)
            { drawColor = Color.Gray; }

            // Centred on both axes within the rectangle; the disabled state draws in gray.
            g.DrawString(drawString, K_Font, new SolidBrush(drawColor), rectangle, new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            });
        }

        /// <summary>
        /// Set by OnMouseDown and cleared by OnMouseUp; OnPaint reads it to choose the pressed
        /// colour.
        /// </summary>
        private volatile bool _isMouseDown = false;

        /// <summary>
        /// Lets OnMouseUp know whether the pointer is still over the control after a press.
        /// </summary>
        private volatile bool _isMouseEnter = false;

        /// <summary>
        /// 鼠标移入
        /// </summary>
        /// <param name="e">包含事件数据的 System.EventArgs。</param>
        protected override void OnMouseEnter(System.EventArgs e)
        {
            base.OnMouseEnter(e);
            // Recorded even when disabled, so a mouse up after re-enabling still sees the correct
            // hover state.
            _isMouseEnter = true;

            if (Enabled)
            {
                Cursor = Cursors.Default;
                // Zero inset makes the rounded rectangle fill the whole client area on hover.
                _changeSize = 0;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 鼠标移出
        /// </summary>
        /// <param name="e">包含事件数据的 System.EventArgs。</param>
        protected override void OnMouseLeave(System.EventArgs e)
        {
            base.OnMouseLeave(e);
            _isMouseEnter = false;

            if (Enabled)
            {
                // Restores the resting inset after hover.
                _changeSize = K_ChangeSize;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 鼠标按下
        /// </summary>
        /// <param name="mevent">包含事件数据的 MouseEventArgs。</param>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            // Recorded regardless of Enabled; OnPaint ignores it while disabled because the
            // disabled fill is used.
            _isMouseDown = true;
            
            if (Enabled)
            {
                // Shrinks back to the resting inset during the press, giving a pushed look.
                _changeSize = K_ChangeSize;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 鼠标放开
        /// </summary>
        /// <param name="mevent">包含事件数据的 MouseEventArgs。</param>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
          
            // Cleared before the base handler runs, so MouseUp subscribers see the released state.
            _isMouseDown = false;
            this.Invalidate();
            if (Enabled)
            {
                // Growing back only if the pointer is still inside; a release outside keeps the
                // resting inset set by OnMouseLeave.
                if (_isMouseEnter)
                {
                    _changeSize = 0;
                }
            }
            base.OnMouseUp(mevent);
        }

        /// <summary>
        ///  鼠标单击时触发
        /// </summary>
        /// <param name="e">包含事件数据的 System.EventArgs。</param>
        protected override void OnClick(EventArgs e)
        {
            if (Enabled)
            {
                // Toggled before base.OnClick raises Click, so handlers read the new state.
                if (K_ClickIsChangeCheckState)
                {
                    K_Checked = !K_Checked;
                }
                // Focus is taken only when enabled.
                Focus();
            }
            base.OnClick(e);
        }



        #region tooltip
        private bool showTip = false;
        private ToolTip tip = null;
        private string tipMessage = null;
        /// <summary>
        /// Backing value for K_ChangeButtonSize; nothing else reads it.
        /// </summary>
        private float  _kChangeButtonSize;
        /// <summary>
        /// Inset currently applied by OnPaint; the mouse handlers and K_ChangeButtonSize write it.
        /// </summary>
        private float  _changeSize;
        [Browsable(true), Description("提示文本"), Category("提示文本信息"), DefaultValue("")]
        public string TipMessage
        {
            get { return tipMessage; }
            set
            {
                tipMessage = value;
                // Each set registers the text with the shared ToolTip, creating it on first use.
                this.getTip().SetToolTip(this, tipMessage);
            }
        }

        /// <summary>
        /// 获取或设置按钮当前的变化幅度
        /// </summary>
        [Browsable(true), Description("鼠标放在控件上时，控件变化的幅度"), Category("KT")]
        public float K_ChangeButtonSize
        {
            get { return _kChangeButtonSize; }
            set
            {
                _kChangeButtonSize = value;
                // Overrides the current inset directly until the next mouse enter, leave or down
                // resets it.
                _changeSize = _kChangeButtonSize;
                this.Invalidate();
            }
        }
        [Browsable(true), Description("是否启用提示"), Category("提示文本信息"), DefaultValue(false)]
        public bool ShowTip
        {
            get { return showTip; }
            set
            {
                showTip = value;
                // Turning the tip off clears its text; turning it on does not restore a message,
                // so TipMessage must be set again.
                if (showTip == false)
                {
                    this.TipMessage = string.Empty;
                }
            }
        }

        [Browsable(true), Description("提示文本显示延迟时间"), Category("提示文本信息"), DefaultValue("500")]
        public int TipDelay
        {
            get { return this.getTip().InitialDelay; }
            set
            {
                // The same value drives both the first-show delay and the delay between tips.
                this.getTip().InitialDelay = value;
                this.getTip().ReshowDelay = value;
            }
        }

        /// <summary>
        /// Creates the ToolTip on first use with 500 ms delays and ShowAlways, so the tip also
        /// shows when the form is not active; later calls return the same instance.
        /// </summary>
        private ToolTip getTip()
        {
            if (tip == null)
            {
                tip = new ToolTip();
                tip.InitialDelay = 500;
                tip.ReshowDelay = 500;
                tip.ShowAlways = true;
            }
            return tip;
        }
        #endregion
    }
}
