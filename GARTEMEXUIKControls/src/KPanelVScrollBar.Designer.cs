namespace GARTEMEX.UI.KControls
{
    partial class KPanelVScrollBar
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.SlideBar = new System.Windows.Forms.PictureBox();
            this.SPanel = new System.Windows.Forms.Panel();
            this.upArrow = new System.Windows.Forms.PictureBox();
            this.downArrow = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.SlideBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upArrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.downArrow)).BeginInit();
            this.SuspendLayout();
            // 
            // SlideBar
            // 
            this.SlideBar.BackColor = System.Drawing.Color.FromArgb(158, 158, 158);
            this.SlideBar.Location = this.Location;
            this.SlideBar.Name = "SlideBar";
            this.SlideBar.Size = new System.Drawing.Size(19, 252);
            this.SlideBar.TabIndex = 0;
            this.SlideBar.TabStop = false;
            this.SlideBar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.SlideBar_MouseDown);
            this.SlideBar.MouseEnter += new System.EventHandler(this.SlideBar_MouseEnter);
            this.SlideBar.MouseLeave += new System.EventHandler(this.SlideBar_MouseLeave);
            this.SlideBar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.SlideBar_MouseUp);
            // 
            // SPanel
            // 
            this.SPanel.Location = new System.Drawing.Point(0, 0);
            this.SPanel.Name = "SPanel";
            this.SPanel.Size = new System.Drawing.Size(100, 20);
            this.SPanel.TabIndex = 0;
            // 
            // upArrow
            // 
            this.upArrow.BackColor = System.Drawing.SystemColors.ControlDark;
            this.upArrow.Location = new System.Drawing.Point(0, 0);
            this.upArrow.Name = "upArrow";
            this.upArrow.Size = new System.Drawing.Size(19, 14);
            this.upArrow.TabIndex = 1;
            this.upArrow.TabStop = false;
            this.upArrow.MouseClick += new System.Windows.Forms.MouseEventHandler(this.upArrow_MouseClick);
            this.upArrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.upArrow_MouseDown);
            this.upArrow.MouseEnter += new System.EventHandler(this.upArrow_MouseEnter);
            this.upArrow.MouseLeave += new System.EventHandler(this.upArrow_MouseLeave);
            this.upArrow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.upArrow_MouseUp);
            // 
            // downArrow
            // 
            this.downArrow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.downArrow.BackColor = System.Drawing.SystemColors.ControlDark;
            this.downArrow.Location = new System.Drawing.Point(0, 275);
            this.downArrow.Name = "downArrow";
            this.downArrow.Size = new System.Drawing.Size(19, 14);
            this.downArrow.TabIndex = 2;
            this.downArrow.TabStop = false;
            this.downArrow.MouseClick += new System.Windows.Forms.MouseEventHandler(this.downArrow_MouseClick);
            this.downArrow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.downArrow_MouseDown);
            this.downArrow.MouseEnter += new System.EventHandler(this.downArrow_MouseEnter);
            this.downArrow.MouseLeave += new System.EventHandler(this.downArrow_MouseLeave);
            this.downArrow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.downArrow_MouseUp);
            // 
            // KPanelVScrollBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(239, 235, 239);
            this.Controls.Add(this.downArrow);
            this.Controls.Add(this.upArrow);
            this.Controls.Add(this.SlideBar);
            this.Name = "PanelScrollBar";
            this.Size = new System.Drawing.Size(19, 289);
            this.HandleCreated += new System.EventHandler(this.This_Created);
            this.MouseEnter += new System.EventHandler(this.ScrollBar_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this.SlideBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upArrow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.downArrow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
