/*
 * A dialog base form built on KFrmBase, with a hand-drawn close button in the top-right corner and
 * a bottom strip holding OK and Cancel buttons. The constructor builds every control through
 * InitializeComponent and wires the handlers. The close panel's mouse handlers move its background
 * between transparent, a faint tint and a stronger tint, and releasing the mouse closes the form.
 * A Resize handler keeps that panel in the corner and, for CenterParent start, centres the form
 * over ParentFormEx.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using GARTEMEX.Download;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KForms;

namespace GARTEMEX
{
    /// <summary>
    /// 可继承的带捕获鼠标进出事件功能的窗口
    /// </summary>
    public class FormBaseNew : KFrmBase 
    {
        /// <summary>
        /// 关闭按钮
        /// </summary>
        private KPanel pnl关闭;
        /// <summary>
        /// Docked to the bottom and holding both buttons; it is protected so derived forms can add
        /// or rearrange controls in it.
        /// </summary>
        protected Panel panelBottomControl;
        public KButton kButtonCancel;
        public KButton kButtonOK;

        #region K属性

        /// <summary>
        /// 是否显示关闭按钮
        /// </summary>
        [Category("KT"), Description("是否显示关闭按钮")]
        public bool K_IsShowCloseButton
        {
            // Hiding the panel also removes the close-on-release behaviour, since that is wired to
            // this same control.
            get { return this.pnl关闭.Visible; }
            set { this.pnl关闭.Visible = value; }
        }
        #endregion K属性

        /// <summary>
        /// Only disposed when non-null; InitializeComponent never assigns it.
        /// </summary>
        private IContainer components = null;

        public FormBaseNew()
        {
            // pnl关闭 and the buttons are created here, so the properties that read them would hit
            // null before this call.
            InitializeComponent();
         }


        /// <summary>
        /// The description text does not match this property, which only reads and writes the OK
        /// button's caption.
        /// </summary>
        [Description("设置当前进度所在位置--相对MaxValue的值，自动计算百分比")]
        [DefaultValue(typeof(String), "确定")]
        [Category("KT")]
        public String KButtonOkText
        {
            get { return kButtonOK.Text; }
            set { kButtonOK.Text = value; }
        }

        /// <summary>
        /// 绘制关闭按钮
        /// </summary>
        private void pnl关闭_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                g.SmoothingMode = SmoothingMode.Default;
                using (Pen pen = new Pen(Color.White, 2))
                {
                    // The size is read on every paint, so the cross scales if the panel is
                    // resized.
                    float w = this.pnl关闭.Width;
                    float h = this.pnl关闭.Height;

                    // The cross runs between the quarter and three-quarter points of each side, so
                    // on the 30x30 panel the lines go from (7.5,7.5) to (22.5,22.5) and from
                    // (7.5,22.5) to (22.5,7.5).
                    PointF p1 = new PointF(w / 4f, h / 4f);
                    PointF p2 = new PointF(w / 4f * 3.0f, h / 4f * 3.0f);

                    PointF p3 = new PointF(w / 4f, h / 4f * 3.0f);
                    PointF p4 = new PointF(w / 4f * 3.0f, h / 4f);

                    g.DrawLine(pen, p1.X, p1.Y, p2.X, p2.Y);
                    g.DrawLine(pen, p3.X, p3.Y, p4.X, p4.Y);
                }
            }
            catch (Exception ex) { }
        }

        private void pnl关闭_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
            }
            catch (Exception ex) { }
        }

        private void pnl关闭_MouseEnter(object sender, EventArgs e)
        {
            // Alpha 50 gives a faint hover tint; MouseDown uses alpha 150 of the same colour for
            // the pressed state.
            this.pnl关闭.BackColor = Color.FromArgb(50, 0, 77, 122);
        }

        private void pnl关闭_MouseLeave(object sender, EventArgs e)
        {
            // Going back to transparent means the tint shows only while the pointer is over the
            // panel or pressing it.
            this.pnl关闭.BackColor = Color.Transparent;
        }

        private void pnl关闭_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                this.pnl关闭.BackColor = Color.FromArgb(150, 0, 77, 122);
            }
            catch (Exception ex) { }
        }

        private void pnl关闭_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                this.pnl关闭.BackColor = Color.FromArgb(50, 0, 77, 122);

                // Closing happens on mouse up rather than mouse down, so the pressed colour set in
                // MouseDown shows while the button is held.
                this.Close();
            }
            catch (Exception ex) { }
        }

        private void FrmBaseChild_Resize(object sender, EventArgs e)
        {
            // The close panel is anchored Top|Right, but its location is reset here so it stays
            // flush with the top-right corner after every resize.
            this.pnl关闭.Location = new Point(this.Width - this.pnl关闭.Width, 0);

            // With a parent at (100,100) sized 800x600 and this form at 495x257, integer division
            // gives X = 100 + 305/2 = 252 and Y = 100 + 343/2 = 271.
            if (this.StartPosition == FormStartPosition.CenterParent)
            {
                // ParentFormEx comes from KFrmBase; when it is null the form keeps whatever
                // position it has, so centring only happens when a parent was set.
                if (ParentFormEx != null)
                    this.Location = new Point(ParentFormEx.Location.X + (ParentFormEx.Width - this.Width) / 2, ParentFormEx.Location.Y + (ParentFormEx.Height - this.Height) / 2);
            }
        }

        #region base视图

        #endregion base视图
        #region

        private void kButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// OK and Cancel both just close the form and set no DialogResult here.
        /// </summary>
        private void kButtonOk_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base cleanup runs whether or not the components container exists.
            base.Dispose(disposing);
        }

        /// <summary>
        /// The two SetChildIndex(…, 0) calls run in order, which leaves pnl关闭 at index 0. That puts
        /// it on top of the z-order, so it draws over and takes clicks ahead of the bottom panel
        /// and any inherited content. Layout is suspended around all property setup so docking and
        /// anchoring are worked out once, when layout resumes.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl关闭 = new KPanel();
            this.kButtonCancel = new KButton();
            this.panelBottomControl = new Panel();
            this.kButtonOK = new KButton();
            this.panelBottomControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl关闭
            // 
            this.pnl关闭.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.pnl关闭.BackColor = Color.Transparent;
            this.pnl关闭.K_BorderStyle = KPanel.BorderStyles.None;
            this.pnl关闭.K_ColorBack = Color.White;
            this.pnl关闭.K_IsCanShrink = true;
            this.pnl关闭.K_IsShowBorder = false;
            this.pnl关闭.K_Radiuse = 1F;
            this.pnl关闭.Location = new Point(420, 0);
            this.pnl关闭.Name = "pnl关闭";
            this.pnl关闭.Size = new Size(30, 30);
            this.pnl关闭.TabIndex = 10;
            this.pnl关闭.Paint += new PaintEventHandler(this.pnl关闭_Paint);
            this.pnl关闭.MouseDown += new MouseEventHandler(this.pnl关闭_MouseDown);
            this.pnl关闭.MouseEnter += new EventHandler(this.pnl关闭_MouseEnter);
            this.pnl关闭.MouseLeave += new EventHandler(this.pnl关闭_MouseLeave);
            this.pnl关闭.MouseMove += new MouseEventHandler(this.pnl关闭_MouseMove);
            this.pnl关闭.MouseUp += new MouseEventHandler(this.pnl关闭_MouseUp);
            // 
            // kButtonCancel
            // 
            this.kButtonCancel.BackColor = Color.Transparent;
            this.kButtonCancel.Font = new Font("Microsoft Sans Serif", 18F);
            this.kButtonCancel.K_BackgroundColor = Color.FromArgb(60, 60, 60);
            this.kButtonCancel.K_IsCircularBead = false;
            this.kButtonCancel.Location = new Point(76, 11);
            this.kButtonCancel.Name = "kButtonCancel";
            this.kButtonCancel.ShowTip = false;
            this.kButtonCancel.Size = new Size(85, 31);
            this.kButtonCancel.TabIndex = 7;
            this.kButtonCancel.Text = "取消";
            this.kButtonCancel.TipDelay = 500;
            this.kButtonCancel.TipMessage = null;
            this.kButtonCancel.UseVisualStyleBackColor = false;
            this.kButtonCancel.Click += new EventHandler(this.kButtonCancel_Click);
            // 
            // panelBottomControl
            // 
            this.panelBottomControl.Controls.Add(this.kButtonOK);
            this.panelBottomControl.Controls.Add(this.kButtonCancel);
            this.panelBottomControl.Dock = DockStyle.Bottom;
            this.panelBottomControl.Location = new Point(0, 202);
            this.panelBottomControl.Name = "panelBottomControl";
            this.panelBottomControl.Size = new Size(495, 55);
            this.panelBottomControl.TabIndex = 8;
            // 
            // kButtonOK
            // 
            this.kButtonOK.BackColor = Color.Transparent;
            this.kButtonOK.Font = new Font("Microsoft Sans Serif", 18F);
            this.kButtonOK.K_BackgroundColor = Color.FromArgb(0, 108, 177);
            this.kButtonOK.K_IsCircularBead = false;
            this.kButtonOK.Location = new Point(317, 11);
            this.kButtonOK.Name = "kButtonOK";
            this.kButtonOK.ShowTip = false;
            this.kButtonOK.Size = new Size(85, 31);
            this.kButtonOK.TabIndex = 6;
            this.kButtonOK.Text = "确定";
            this.kButtonOK.TipDelay = 500;
            this.kButtonOK.TipMessage = null;
            this.kButtonOK.UseVisualStyleBackColor = false;
            this.kButtonOK.Click += new EventHandler(this.kButtonOk_Click);
            // 
            // FormBaseNew
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(495, 257);
            this.ControlBox = false;
            this.Controls.Add(this.pnl关闭);
            this.Controls.Add(this.panelBottomControl);
            this.K_ColorStateBar = Color.FromArgb(28, 28, 28);
            this.K_ColorTitleBar = Color.FromArgb(28, 28, 28);
            this.K_FormBorderColor = Color.FromArgb(28, 28, 28);
            this.K_IsShowShadow = true;
            this.K_IsShowText = true;
            this.K_ResizeAble = false;
            this.Name = "FormBaseNew";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "我是一个标题";
            this.TopMost = true;
            this.Resize += new EventHandler(this.FrmBaseChild_Resize);
            this.Controls.SetChildIndex(this.panelBottomControl, 0);
            this.Controls.SetChildIndex(this.pnl关闭, 0);
            this.panelBottomControl.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
