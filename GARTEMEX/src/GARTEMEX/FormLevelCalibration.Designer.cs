namespace GARTEMEX
{
    partial class FormLevelCalibration
    {
        private GARTEMEX.UI.KControls.KButtonPicture btnCancelLevel;
        private GARTEMEX.UI.KControls.KButtonPicture btnOKLevel;
        private GARTEMEX.UI.KControls.KProgressBar kpbLevel;
        private System.Windows.Forms.Label lblValueLevel;
        private System.Windows.Forms.Label lblMsgLevel;

        private System.ComponentModel.IContainer components = null;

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
            this.btnCancelLevel = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btnOKLevel = new GARTEMEX.UI.KControls.KButtonPicture();
            this.kpbLevel = new GARTEMEX.UI.KControls.KProgressBar();
            this.lblValueLevel = new System.Windows.Forms.Label();
            this.lblMsgLevel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOKLevel)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelLevel
            // 
            this.btnCancelLevel.K_BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btnCancelLevel.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btnCancelLevel.K_BackColorMouseDown = System.Drawing.Color.FromArgb(100, 60, 60, 60);
            this.btnCancelLevel.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btnCancelLevel.K_ChangeSize = 2F;
            this.btnCancelLevel.K_Checked = false;
            this.btnCancelLevel.K_ClickIsChangeCheckState = true;
            this.btnCancelLevel.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btnCancelLevel.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnCancelLevel.K_ForeColor = System.Drawing.Color.White;
            this.btnCancelLevel.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancelLevel.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnCancelLevel.K_IsCheckButton = false;
            this.btnCancelLevel.K_IsShowBorder = false;
            this.btnCancelLevel.K_MouseDownIsChangeColor = false;
            this.btnCancelLevel.K_Radiuse = 3F;
            this.btnCancelLevel.K_Text = "取消";
            this.btnCancelLevel.K_TextNoCheck = "";
            this.btnCancelLevel.Location = new System.Drawing.Point(84, 167);
            this.btnCancelLevel.Name = "btnCancelLevel";
            this.btnCancelLevel.Size = new System.Drawing.Size(100, 36);
            this.btnCancelLevel.TabIndex = 6;
            this.btnCancelLevel.TabStop = false;
            this.btnCancelLevel.TipDelay = 500;
            this.btnCancelLevel.TipMessage = null;
            this.btnCancelLevel.Click += new System.EventHandler(this.kButtonCancel_Click);
            // 
            // btnOKLevel
            // 
            this.btnOKLevel.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
            this.btnOKLevel.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btnOKLevel.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
            this.btnOKLevel.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btnOKLevel.K_ChangeSize = 2F;
            this.btnOKLevel.K_Checked = false;
            this.btnOKLevel.K_ClickIsChangeCheckState = true;
            this.btnOKLevel.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btnOKLevel.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnOKLevel.K_ForeColor = System.Drawing.Color.White;
            this.btnOKLevel.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnOKLevel.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnOKLevel.K_IsCheckButton = false;
            this.btnOKLevel.K_IsShowBorder = false;
            this.btnOKLevel.K_MouseDownIsChangeColor = false;
            this.btnOKLevel.K_Radiuse = 3F;
            this.btnOKLevel.K_Text = "下一步";
            this.btnOKLevel.K_TextNoCheck = "";
            this.btnOKLevel.Location = new System.Drawing.Point(285, 167);
            this.btnOKLevel.Name = "btnOKLevel";
            this.btnOKLevel.Size = new System.Drawing.Size(100, 36);
            this.btnOKLevel.TabIndex = 7;
            this.btnOKLevel.TabStop = false;
            this.btnOKLevel.TipDelay = 500;
            this.btnOKLevel.TipMessage = null;
            this.btnOKLevel.Click += new System.EventHandler(this.kButtonOK_Click);
            // 
            // kpbLevel
            // 
            this.kpbLevel.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.kpbLevel.KBarColor = System.Drawing.Color.FromArgb(0, 133, 12);
            this.kpbLevel.KCurrentProgress = 1F;
            this.kpbLevel.KMaxValue = 100F;
            this.kpbLevel.Location = new System.Drawing.Point(109, 100);
            this.kpbLevel.Name = "kpbLevel";
            this.kpbLevel.Size = new System.Drawing.Size(275, 14);
            this.kpbLevel.TabIndex = 15;
            this.kpbLevel.Visible = false;
            // 
            // lblValueLevel
            // 
            this.lblValueLevel.AutoSize = true;
            this.lblValueLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblValueLevel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblValueLevel.ForeColor = System.Drawing.SystemColors.Control;
            this.lblValueLevel.Location = new System.Drawing.Point(406, 96);
            this.lblValueLevel.Name = "lblValueLevel";
            this.lblValueLevel.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblValueLevel.Size = new System.Drawing.Size(45, 20);
            this.lblValueLevel.TabIndex = 14;
            this.lblValueLevel.Text = "100%";
            this.lblValueLevel.Visible = false;
            // 
            // lblMsgLevel
            // 
            this.lblMsgLevel.AutoSize = true;
            this.lblMsgLevel.BackColor = System.Drawing.Color.Transparent;
            this.lblMsgLevel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblMsgLevel.ForeColor = System.Drawing.Color.White;
            this.lblMsgLevel.Location = new System.Drawing.Point(19, 95);
            this.lblMsgLevel.Name = "lblMsgLevel";
            this.lblMsgLevel.Size = new System.Drawing.Size(65, 20);
            this.lblMsgLevel.TabIndex = 13;
            this.lblMsgLevel.Text = "校准进度";
            // 
            // FormLevelCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(467, 234);
            this.Controls.Add(this.kpbLevel);
            this.Controls.Add(this.lblValueLevel);
            this.Controls.Add(this.lblMsgLevel);
            this.Controls.Add(this.btnOKLevel);
            this.Controls.Add(this.btnCancelLevel);
            this.ForeColor = System.Drawing.Color.White;
            this.K_ColorStateBar = System.Drawing.Color.FromArgb(28, 28, 28);
            this.K_ColorTitleBar = System.Drawing.Color.FromArgb(28, 28, 28);
            this.K_IconBounds = new System.Drawing.Rectangle(3, 3, -230, -230);
            this.K_IsShowCloseButton = true;
            this.K_IsShowFormBorder = false;
            this.K_IsShowText = true;
            this.K_TitleTextBounds = new System.Drawing.Rectangle(8, 3, 200, 24);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLevelCalibration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "平飞姿态校准";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormLevelCalibration_Load);
            this.Shown += new System.EventHandler(this.FormLevelCalibration_Shown);
            this.Controls.SetChildIndex(this.btnCancelLevel, 0);
            this.Controls.SetChildIndex(this.btnOKLevel, 0);
            this.Controls.SetChildIndex(this.lblMsgLevel, 0);
            this.Controls.SetChildIndex(this.lblValueLevel, 0);
            this.Controls.SetChildIndex(this.kpbLevel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOKLevel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
