/*
 * Borderless form that paints its own title bar and border and replaces the native caption buttons
 * with three PictureBoxes whose Tag picks their role. Dragging runs through dragMode, dragStart
 * and dragBounds: OnMouseDown fills them, OnMouseMove applies them and OnMouseUp clears them.
 * Maximizing does not use the native Maximized state. MaximizeWindow sets Bounds to the screen's
 * working area and keeps the old bounds, while minimizing uses the native WindowState. Property
 * setters only invalidate, and OnInvalidated passes the repaint on to the title panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GARTEMEX.UI.KForms
{
    /// <summary>
    /// 无边框皮肤窗体：自绘标题栏（图标、标题）、边框，右上角最小化/最大化/关闭按钮（ControlBox），
    /// 拖动标题栏移动，K_ResizeAble 时拖动边缘改变大小
    /// </summary>
    public class KFrmBase : Form
    {
        /// <summary>
        /// Buttons are 30 wide and placed 31 apart, which leaves a 1-pixel gap.
        /// </summary>
        private const int ButtonWidth = 30;
        /// <summary>
        /// Width of the grab strip. Only the right and bottom edges, and the corner between them,
        /// resize the form.
        /// </summary>
        private const int ResizeBorder = 5;

        /// <summary>
        /// 关闭、最大化、最小化按钮（随 ControlBox、MaximizeBox、MinimizeBox 显示）
        /// </summary>
        protected PictureBox pic关闭;
        protected PictureBox pic最大化;
        protected PictureBox pic最小化;

        /// <summary>
        /// 标题栏面板：绘制标题栏颜色、图标和标题，拖动它移动窗体
        /// </summary>
        protected Panel pnlTitle;

        /// <summary>
        /// Also sets the grab area for moving and double-clicking, and the smallest height allowed
        /// when resizing.
        /// </summary>
        private int titleBarHeight = 30;
        private Color colorTitleBar = Color.FromArgb(0, 129, 204);
        private Color colorStateBar = Color.Empty;
        private Color formBorderColor = Color.FromArgb(0, 95, 150);
        private bool isShowFormBorder = true;
        private bool isShowShadow = false;
        private bool isShowText = false;
        private Image kIcon;
        /// <summary>
        /// The icon and title rectangles are in title-panel coordinates and do not move when
        /// K_TitleBarHeight changes.
        /// </summary>
        private Rectangle iconBounds = new Rectangle(5, 5, 20, 20);
        private Rectangle titleTextBounds = new Rectangle(30, 4, 300, 24);
        private Font titleTextFont = new Font("Microsoft YaHei", 10.5F);
        /// <summary>
        /// Mirrors isMaximized as Maximized or Normal. The minimize button sets the native
        /// WindowState directly and leaves this field as it is.
        /// </summary>
        private FormWindowState kWindowState = FormWindowState.Normal;
        private bool isMaximized;
        /// <summary>
        /// Bounds saved when maximizing and restored on the way back. A width of 0 means nothing
        /// has been saved yet.
        /// </summary>
        private Rectangle normalBounds;

        /// <summary>
        /// Snapshot taken at mouse down. Every move recomputes the position or size from it instead
        /// of adding up small steps.
        /// </summary>
        private Point dragStart;
        private Rectangle dragBounds;
        private int dragMode; // 0 无，1 移动，其他为改变大小的边（2 右，4 下，6 右下）

        #region K属性

        [Category("KT"), Description("标题栏高度")]
        public int K_TitleBarHeight
        {
            get { return titleBarHeight; }
            // Only the panel height changes. The caption buttons keep their fixed top of 5.
            set { titleBarHeight = value; pnlTitle.Height = value; Invalidate(); }
        }

        [Category("KT"), Description("标题栏颜色")]
        public Color K_ColorTitleBar
        {
            get { return colorTitleBar; }
            set { colorTitleBar = value; Invalidate(); }
        }

        [Category("KT"), Description("窗体非活动时的标题栏颜色，Empty 时同 K_ColorTitleBar")]
        public Color K_ColorStateBar
        {
            get { return colorStateBar; }
            set { colorStateBar = value; Invalidate(); }
        }

        [Category("KT"), Description("边框颜色")]
        public Color K_FormBorderColor
        {
            get { return formBorderColor; }
            set { formBorderColor = value; Invalidate(); }
        }

        [Category("KT"), Description("是否显示边框")]
        public bool K_IsShowFormBorder
        {
            get { return isShowFormBorder; }
            set { isShowFormBorder = value; Invalidate(); }
        }

        [Category("KT"), Description("是否显示阴影")]
        public bool K_IsShowShadow
        {
            get { return isShowShadow; }
            // Nothing is repainted here because the flag is read only in CreateParams, which
            // applies when the window handle is created. Changing it on a shown form has no effect
            // until the handle is recreated.
            set { isShowShadow = value; }
        }

        [Category("KT"), Description("是否在标题栏显示标题")]
        public bool K_IsShowText
        {
            get { return isShowText; }
            set { isShowText = value; Invalidate(); }
        }

        [Category("KT"), Description("标题栏图标")]
        public Image K_Icon
        {
            get { return kIcon; }
            set { kIcon = value; Invalidate(); }
        }

        [Category("KT"), Description("图标位置")]
        public Rectangle K_IconBounds
        {
            get { return iconBounds; }
            set { iconBounds = value; Invalidate(); }
        }

        [Category("KT"), Description("标题位置")]
        public Rectangle K_TitleTextBounds
        {
            get { return titleTextBounds; }
            set { titleTextBounds = value; Invalidate(); }
        }

        [Category("KT"), Description("标题字体")]
        public Font K_TitleTextFont
        {
            get { return titleTextFont; }
            set { titleTextFont = value; Invalidate(); }
        }

        [Category("KT"), Description("是否可拖动边缘改变大小")]
        public bool K_ResizeAble { get; set; } = true;

        [Category("KT"), Description("窗体状态；最大化时占满屏幕工作区")]
        public FormWindowState K_WindowState
        {
            get { return kWindowState; }
            set
            {
                kWindowState = value;
                // Before the handle exists, or while the form is hidden, only the field is
                // recorded.
                if (!IsHandleCreated || !Visible)
                    return;
                // Normal goes through MaximizeWindow(false), which restores the saved bounds.
                if (value == FormWindowState.Minimized)
                    WindowState = FormWindowState.Minimized;
                else
                    MaximizeWindow(value == FormWindowState.Maximized);
            }
        }

        /// <summary>
        /// 是否处于最大化
        /// </summary>
        [Browsable(false)]
        public bool K_IsMaximized
        {
            get { return isMaximized; }
        }

        /// <summary>
        /// 最大化或还原之后
        /// </summary>
        [Category("KT")]
        public event EventHandler K_WindowStateChanged;

        #endregion K属性

        /// <summary>
        /// 父窗体（SetIcon 设置）
        /// </summary>
        [Browsable(false)]
        public Form ParentFormEx { get; set; }

        public KFrmBase()
        {
            // ResizeRedraw repaints the whole form on every size change, so the border rectangle
            // follows the new edges. Double buffering keeps the custom painting from flickering.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            // No native caption or frame remains. Title bar, buttons, border, moving and resizing
            // are all handled by this class.
            FormBorderStyle = FormBorderStyle.None;

            // Tag is each button's order number: 1 minimize, 2 maximize, 3 close. It drives the
            // placement, the painted glyph and the click action.
            pic关闭 = CreateButton("pic关闭", 3);
            pic最大化 = CreateButton("pic最大化", 2);
            pic最小化 = CreateButton("pic最小化", 1);
            // Anchored left and right so it stretches with the form. The button positions set here
            // use the default client size and are set again in OnLoad.
            pnlTitle = new Panel { Name = "pnlTitle", Location = Point.Empty, Size = new Size(ClientSize.Width, titleBarHeight), Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right };
            pnlTitle.Paint += (s, e) => DrawTitleBar(e.Graphics);
            // The panel covers the top of the form, so its mouse events are forwarded to start
            // drags and to maximize on double-click. Its coordinates equal the form's because it
            // sits at (0,0).
            pnlTitle.MouseDown += (s, e) => OnMouseDown(e);
            pnlTitle.MouseMove += (s, e) => OnMouseMove(e);
            pnlTitle.MouseUp += (s, e) => OnMouseUp(e);
            pnlTitle.MouseDoubleClick += (s, e) => OnMouseDoubleClick(e);
            Controls.Add(pic关闭);
            Controls.Add(pic最大化);
            Controls.Add(pic最小化);
            // Controls added earlier sit higher in the z-order, so the buttons, added before the
            // panel, stay on top of it.
            Controls.Add(pnlTitle);
        }

        /// <summary>
        /// 是否显示关闭等按钮
        /// </summary>
        public new bool ControlBox
        {
            get { return base.ControlBox; }
            // These are new members, not overrides. Setting ControlBox through a Form-typed
            // reference changes only the base flag and leaves the buttons as they were. Each
            // button shows only when ControlBox and its own box flag are both true.
            set { base.ControlBox = value; pic关闭.Visible = value; pic最大化.Visible = value && MaximizeBox; pic最小化.Visible = value && MinimizeBox; }
        }

        public new bool MaximizeBox
        {
            get { return base.MaximizeBox; }
            set { base.MaximizeBox = value; pic最大化.Visible = value && ControlBox; }
        }

        public new bool MinimizeBox
        {
            get { return base.MinimizeBox; }
            set { base.MinimizeBox = value; pic最小化.Visible = value && ControlBox; }
        }

        /// <summary>
        /// 设置父窗体及图标（icon 为 null 时取父窗体的图标）
        /// </summary>
        public void SetIcon(Form parent, Icon icon = null)
        {
            ParentFormEx = parent;
            if (icon != null)
                Icon = icon;
            else if (parent != null && parent.Icon != null)
                Icon = parent.Icon;
            // The skinned icon is copied only from a KFrmBase parent and only if none has been
            // set. Going through K_Icon makes the form repaint.
            KFrmBase kParent = parent as KFrmBase;
            if (kIcon == null && kParent != null)
                K_Icon = kParent.K_Icon;
        }

        /// <summary>
        /// 最大化（占满所在屏幕的工作区）或还原
        /// </summary>
        public void MaximizeWindow(bool maximize)
        {
            // A call with the current state does nothing, so a second maximize cannot overwrite
            // normalBounds with the full-screen bounds.
            if (maximize == isMaximized)
                return;
            if (maximize)
            {
                normalBounds = Bounds;
                // A minimized form is restored first so it reappears at the new bounds.
                if (WindowState != FormWindowState.Normal)
                    WindowState = FormWindowState.Normal;
                // The working area of the screen holding most of the form, which leaves out the
                // taskbar.
                Bounds = Screen.FromControl(this).WorkingArea;
            }
            else if (normalBounds.Width > 0)
            {
                Bounds = normalBounds;
            }
            // The flags and the event are updated even when no bounds were saved to restore.
            isMaximized = maximize;
            kWindowState = maximize ? FormWindowState.Maximized : FormWindowState.Normal;
            // The maximize button's glyph depends on isMaximized, so the button is repainted.
            pic最大化.Invalidate();
            Invalidate();
            K_WindowStateChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                if (isShowShadow)
                    cp.ClassStyle |= 0x20000; // CS_DROPSHADOW
                return cp;
            }
        }

        private PictureBox CreateButton(string name, int tag)
        {
            PictureBox pic = new PictureBox();
            pic.Name = name;
            pic.Tag = tag;
            // A transparent background is painted by the parent form, whose OnPaint also draws the
            // title bar, so the bar color shows behind the glyph. Hovering lays a translucent dark
            // blue over it.
            pic.BackColor = Color.Transparent;
            pic.Size = new Size(ButtonWidth, 20);
            PlaceTitleButton(pic);
            pic.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pic.Cursor = Cursors.Hand;
            pic.Paint += TitleButton_Paint;
            pic.MouseEnter += (s, e) => ((Control)s).BackColor = Color.FromArgb(70, 0, 77, 122);
            pic.MouseLeave += (s, e) => ((Control)s).BackColor = Color.Transparent;
            pic.MouseClick += TitleButton_MouseClick;
            return pic;
        }

        /// <summary>标题栏按钮按其序号（Tag）靠右上角摆放</summary>
        private void PlaceTitleButton(PictureBox pic)
        {
            // x = ClientSize.Width − 4 − (4 − tag) × 31. With a width of 300, close sits at 265,
            // maximize at 234 and minimize at 203, all at y = 5.
            pic.Location = new Point(ClientSize.Width - 4 - (4 - (int)pic.Tag) * (ButtonWidth + 1), 5);
        }

        private void TitleButton_Paint(object sender, PaintEventArgs e)
        {
            PictureBox pic = (PictureBox)sender;
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // For the 30 by 20 buttons, cx = 15, cy = 10 and r = min(6, 8) = 6, so each glyph
            // spans 12 pixels around the center.
            int cx = pic.Width / 2, cy = pic.Height / 2, r = Math.Min(6, Math.Min(cx, cy) - 2);
            using (Pen pen = new Pen(Color.White, 1.5f))
            {
                switch ((int)pic.Tag)
                {
                    case 1:
                        // Minimize glyph: a horizontal line at y = 13 from x = 9 to x = 21.
                        g.DrawLine(pen, cx - r, cy + r / 2, cx + r, cy + r / 2);
                        break;
                    case 2:
                        if (isMaximized)
                        {
                            // Restore glyph: a 9 by 9 front square at (9,7), plus the visible
                            // outline of a back square shifted 3 up and right, with corners at
                            // (12,4), (21,4) and (21,13).
                            g.DrawRectangle(pen, cx - r, cy - r + 3, 2 * r - 3, 2 * r - 3);
                            g.DrawLines(pen, new[] { new Point(cx - r + 3, cy - r + 3), new Point(cx - r + 3, cy - r), new Point(cx + r, cy - r), new Point(cx + r, cy + r - 3), new Point(cx + r - 3, cy + r - 3) });
                        }
                        else
                        {
                            // Maximize glyph: a 12 by 12 square from (9,4).
                            g.DrawRectangle(pen, cx - r, cy - r, 2 * r, 2 * r);
                        }
                        break;
                    default:
                        // Close, and any other tag, draws an X.
                        g.DrawLine(pen, cx - r, cy - r, cx + r, cy + r);
                        g.DrawLine(pen, cx - r, cy + r, cx + r, cy - r);
                        break;
                }
            }
        }

        private void TitleButton_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            switch ((int)((Control)sender).Tag)
            {
                case 1:
                    // Minimize uses the native state. Maximize toggles through MaximizeWindow, and
                    // any other tag closes the form.
                    WindowState = FormWindowState.Minimized;
                    break;
                case 2:
                    MaximizeWindow(!isMaximized);
                    break;
                default:
                    Close();
                    break;
            }
        }

        /// <summary>
        /// 按派生窗体布局后的大小，把标题栏按钮放到右上角并置于标题栏之上
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            foreach (PictureBox pic in new[] { pic关闭, pic最大化, pic最小化 })
            {
                PlaceTitleButton(pic);
                pic.BringToFront();
            }
            // Load handlers run after the buttons are placed, so they see the final positions.
            base.OnLoad(e);
        }

        protected override void OnInvalidated(InvalidateEventArgs e)
        {
            base.OnInvalidated(e);
            // Form.Invalidate() does not invalidate child controls, so the panel is repainted
            // explicitly whenever the form is invalidated. The null check covers calls made before
            // the constructor has created the panel.
            if (pnlTitle != null)
                pnlTitle.Invalidate();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The title text is painted by hand, so a text change needs a repaint.
            Invalidate();
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            // Activation switches between K_ColorTitleBar and K_ColorStateBar.
            Invalidate();
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Invalidate();
        }

        /// <summary>
        /// 标题栏：颜色、图标、标题
        /// </summary>
        private void DrawTitleBar(Graphics g)
        {
            // Form.ActiveForm is null while another application is active, which also counts as
            // inactive here. With an empty K_ColorStateBar, both states use the title color.
            Color barColor = (Form.ActiveForm != this && !colorStateBar.IsEmpty) ? colorStateBar : colorTitleBar;
            using (SolidBrush brush = new SolidBrush(barColor))
                g.FillRectangle(brush, 0, 0, Width, titleBarHeight);

            // A set K_Icon takes precedence over the window Icon, which is drawn only when
            // ShowIcon is on.
            if (kIcon != null)
                g.DrawImage(kIcon, iconBounds);
            else if (ShowIcon && Icon != null)
                g.DrawIcon(Icon, iconBounds);

            if (isShowText && !string.IsNullOrEmpty(Text))
            {
                // Falls back to the form font when no title font is set. Long titles end in an
                // ellipsis inside the default 300-wide bounds.
                TextRenderer.DrawText(g, Text, titleTextFont ?? Font, titleTextBounds, Color.White,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            DrawTitleBar(g);
            if (isShowFormBorder)
            {
                using (Pen pen = new Pen(formBorderColor))
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
            }
            base.OnPaint(e);
        }

        private int HitEdge(Point p)
        {
            // With ClientSize 400 by 300, (397,150) gives 2 and (397,297) gives 6. Resizing is off
            // while maximized or when K_ResizeAble is false.
            if (!K_ResizeAble || isMaximized)
                return 0;
            int mode = 0;
            if (p.X >= ClientSize.Width - ResizeBorder) mode |= 2;
            if (p.Y >= ClientSize.Height - ResizeBorder) mode |= 4;
            return mode;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left)
                return;
            int edge = HitEdge(e.Location);
            // Edges are checked first, so the right-edge strip inside the title bar resizes
            // instead of moving the form. A maximized form cannot be dragged.
            if (edge != 0)
                dragMode = edge;
            else if (e.Y < titleBarHeight && !isMaximized)
                dragMode = 1;
            else
                return;
            // Screen coordinates are used because the form moves under the pointer, which would
            // shift client coordinates.
            dragStart = Cursor.Position;
            dragBounds = Bounds;
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (dragMode == 0)
            {
                int edge = HitEdge(e.Location);
                // While no drag is active, only the cursor shape changes to show which edge would
                // resize.
                Cursor = edge == 6 ? Cursors.SizeNWSE : edge == 2 ? Cursors.SizeWE : edge == 4 ? Cursors.SizeNS : Cursors.Default;
                return;
            }
            Point p = Cursor.Position;
            int dx = p.X - dragStart.X, dy = p.Y - dragStart.Y;
            if (dragMode == 1)
            {
                Location = new Point(dragBounds.X + dx, dragBounds.Y + dy);
                return;
            }
            int w = (dragMode & 2) != 0 ? Math.Max(MinimumSize.Width, dragBounds.Width + dx) : dragBounds.Width;
            // Resizing keeps at least MinimumSize and the title bar height. From 400 by 300 in
            // mode 6, dx = 50 and dy = −290 give 450 by 30 when titleBarHeight is 30 and
            // MinimumSize is empty.
            int h = (dragMode & 4) != 0 ? Math.Max(Math.Max(MinimumSize.Height, titleBarHeight), dragBounds.Height + dy) : dragBounds.Height;
            Size = new Size(w, h);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Releasing any mouse button ends the drag.
            dragMode = 0;
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            // Double-clicking the title strip toggles maximize only when the maximize button would
            // be visible.
            if (e.Button == MouseButtons.Left && e.Y < titleBarHeight && ControlBox && MaximizeBox)
                MaximizeWindow(!isMaximized);
        }
    }
}
