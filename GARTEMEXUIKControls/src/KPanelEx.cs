/*
 * Panel that turns on double-buffered user painting, pads its contents and holds a custom vertical
 * scroll bar docked to the right. The bar is created hidden and inactive, and the code here never
 * shows it.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    public class KPanelEx : Panel
    {
        private KVScrollBar kScrollBar1;
        private IContainer components = null;

        public KPanelEx()
        {
            // The styles are applied before the child scroll bar is added, and the padding is set
            // afterwards: 17 px at the sides and 10 px at the top and bottom.
            this.SetStyles();
            this.InitializeComponent();
            this.Padding = new Padding(17, 10, 17, 10);
        }

        private void SetStyles()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Focus on click lets the panel receive keyboard and wheel input.
            this.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the scroll bar docked right, 14 px wide, hidden and inactive, and adds it as the
        /// only child control.
        /// </summary>
        private void InitializeComponent()
        {
            this.kScrollBar1 = new KVScrollBar();
            this.SuspendLayout();
            this.kScrollBar1.Active = false;
            this.kScrollBar1.ActiveColor = SystemColors.ControlDarkDark;
            this.kScrollBar1.AutoScroll = true;
            this.kScrollBar1.BackColor = SystemColors.Control;
            this.kScrollBar1.Dock = DockStyle.Right;
            this.kScrollBar1.HoverColor = SystemColors.ControlDark;
            this.kScrollBar1.Location = new Point(136, 0);
            this.kScrollBar1.MinSlideBarLenght = 5;
            this.kScrollBar1.Name = "kScrollBar1";
            this.kScrollBar1.NeedSleep = false;
            this.kScrollBar1.NormalColor = SystemColors.ControlLight;
            this.kScrollBar1.Size = new Size(14, 150);
            this.kScrollBar1.TabIndex = 0;
            this.kScrollBar1.Visible = false;
            this.Controls.Add(this.kScrollBar1);
            this.Name = "KPanelEx";
            this.ResumeLayout(false);
        }
    }
}
