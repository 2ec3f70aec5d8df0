/*
 * Builds a small window kept off the taskbar: InitializeComponent makes it white with a single
 * border, then the Load handler turns it borderless, black and half transparent.
 */
using System;
using System.Windows.Forms;

namespace GARTEMEX
{
    public class FormMask : System.Windows.Forms.Form
    {
        private FrmMain _frmMain=null;
        private System.ComponentModel.IContainer components = null;

        public FormMask(FrmMain frmMain)
        {
            this._frmMain = frmMain;
            InitializeComponent();
        }

        /// <summary>
        /// Runs after InitializeComponent, so these values replace the white background and
        /// FixedSingle border set there.
        /// </summary>
        private void FormMask_Load(object sender, EventArgs e)
        {
            //去除窗体的边框
            this.FormBorderStyle = FormBorderStyle.None;
            //设定窗体的背景
            this.BackColor =System.Drawing.Color.Black;
            //设置窗体为半透明
            this.Opacity = 0.5;
        }

        private void FormMask_Activated(object sender, EventArgs e)
        {
        }

        private void FormMask_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
       
        }

        /// <summary>
        /// Frees the designer container only on explicit disposal, not from the finalizer.
        /// </summary>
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
            this.SuspendLayout();
            // 
            // FormMask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(129, 58);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FormMask";
            this.ShowInTaskbar = false;
            this.Text = "FormMask";
            this.Activated += new System.EventHandler(this.FormMask_Activated);
            this.Load += new System.EventHandler(this.FormMask_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormMask_MouseDown);
            this.ResumeLayout(false);
        }
    }
}
