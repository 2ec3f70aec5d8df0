namespace GARTEMEX
{
    partial class FormAirSpeedCalibration
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnCancelAirSpeed = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btnOKAirSpeed = new GARTEMEX.UI.KControls.KButtonPicture();
            this.kpbAirSpeed = new GARTEMEX.UI.KControls.KProgressBar();
            this.lblValueAirSpeed = new System.Windows.Forms.Label();
            this.lblMsgAirSpeed = new System.Windows.Forms.Label();
            this.picAirSpeed_51ap = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelAirSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOKAirSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAirSpeed_51ap)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(467, 30);
            // 
            // btnCancelAirSpeed
            // 
            this.btnCancelAirSpeed.K_BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btnCancelAirSpeed.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btnCancelAirSpeed.K_BackColorMouseDown = System.Drawing.Color.FromArgb(100, 60, 60, 60);
            this.btnCancelAirSpeed.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btnCancelAirSpeed.K_ChangeButtonSize = 0F;
            this.btnCancelAirSpeed.K_ChangeSize = 2F;
            this.btnCancelAirSpeed.K_Checked = false;
            this.btnCancelAirSpeed.K_ClickIsChangeCheckState = true;
            this.btnCancelAirSpeed.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btnCancelAirSpeed.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnCancelAirSpeed.K_ForeColor = System.Drawing.Color.White;
            this.btnCancelAirSpeed.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancelAirSpeed.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnCancelAirSpeed.K_IsCheckButton = false;
            this.btnCancelAirSpeed.K_IsShowBorder = false;
            this.btnCancelAirSpeed.K_MouseDownIsChangeColor = false;
            this.btnCancelAirSpeed.K_Radiuse = 3F;
            this.btnCancelAirSpeed.K_Text = "取消";
            this.btnCancelAirSpeed.K_TextNoCheck = "";
            this.btnCancelAirSpeed.Location = new System.Drawing.Point(84, 167);
            this.btnCancelAirSpeed.Name = "btnCancelAirSpeed";
            this.btnCancelAirSpeed.Size = new System.Drawing.Size(100, 36);
            this.btnCancelAirSpeed.TabIndex = 6;
            this.btnCancelAirSpeed.TabStop = false;
            this.btnCancelAirSpeed.TipDelay = 500;
            this.btnCancelAirSpeed.TipMessage = null;
            this.btnCancelAirSpeed.Click += new System.EventHandler(this.kButtonCancel_Click);
            // 
            // btnOKAirSpeed
            // 
            this.btnOKAirSpeed.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
            this.btnOKAirSpeed.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btnOKAirSpeed.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
            this.btnOKAirSpeed.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btnOKAirSpeed.K_ChangeButtonSize = 0F;
            this.btnOKAirSpeed.K_ChangeSize = 2F;
            this.btnOKAirSpeed.K_Checked = false;
            this.btnOKAirSpeed.K_ClickIsChangeCheckState = true;
            this.btnOKAirSpeed.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btnOKAirSpeed.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnOKAirSpeed.K_ForeColor = System.Drawing.Color.White;
            this.btnOKAirSpeed.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnOKAirSpeed.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnOKAirSpeed.K_IsCheckButton = false;
            this.btnOKAirSpeed.K_IsShowBorder = false;
            this.btnOKAirSpeed.K_MouseDownIsChangeColor = false;
            this.btnOKAirSpeed.K_Radiuse = 3F;
            this.btnOKAirSpeed.K_Text = "下一步";
            this.btnOKAirSpeed.K_TextNoCheck = "";
            this.btnOKAirSpeed.Location = new System.Drawing.Point(285, 167);
            this.btnOKAirSpeed.Name = "btnOKAirSpeed";
            this.btnOKAirSpeed.Size = new System.Drawing.Size(100, 36);
            this.btnOKAirSpeed.TabIndex = 7;
            this.btnOKAirSpeed.TabStop = false;
            this.btnOKAirSpeed.TipDelay = 500;
            this.btnOKAirSpeed.TipMessage = null;
            this.btnOKAirSpeed.Click += new System.EventHandler(this.kButtonOK_Click);
            // 
            // kpbAirSpeed
            // 
            this.kpbAirSpeed.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.kpbAirSpeed.KBarColor = System.Drawing.Color.FromArgb(0, 133, 12);
            this.kpbAirSpeed.KCurrentProgress = 1F;
            this.kpbAirSpeed.KMaxValue = 100F;
            this.kpbAirSpeed.Location = new System.Drawing.Point(109, 100);
            this.kpbAirSpeed.Name = "kpbAirSpeed";
            this.kpbAirSpeed.Size = new System.Drawing.Size(275, 14);
            this.kpbAirSpeed.TabIndex = 15;
            this.kpbAirSpeed.Visible = false;
            // 
            // lblValueAirSpeed
            // 
            this.lblValueAirSpeed.AutoSize = true;
            this.lblValueAirSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblValueAirSpeed.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblValueAirSpeed.ForeColor = System.Drawing.SystemColors.Control;
            this.lblValueAirSpeed.Location = new System.Drawing.Point(406, 96);
            this.lblValueAirSpeed.Name = "lblValueAirSpeed";
            this.lblValueAirSpeed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblValueAirSpeed.Size = new System.Drawing.Size(45, 20);
            this.lblValueAirSpeed.TabIndex = 14;
            this.lblValueAirSpeed.Text = "100%";
            this.lblValueAirSpeed.Visible = false;
            // 
            // lblMsgAirSpeed
            // 
            this.lblMsgAirSpeed.AutoSize = true;
            this.lblMsgAirSpeed.BackColor = System.Drawing.Color.Transparent;
            this.lblMsgAirSpeed.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblMsgAirSpeed.ForeColor = System.Drawing.Color.White;
            this.lblMsgAirSpeed.Location = new System.Drawing.Point(19, 95);
            this.lblMsgAirSpeed.Name = "lblMsgAirSpeed";
            this.lblMsgAirSpeed.Size = new System.Drawing.Size(65, 20);
            this.lblMsgAirSpeed.TabIndex = 13;
            this.lblMsgAirSpeed.Text = "校准进度";
            // 
            // picAirSpeed_51ap
            // 
            this.picAirSpeed_51ap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picAirSpeed_51ap.Image = global::GARTEMEX.Properties.Resources.AirSpeed;
            this.picAirSpeed_51ap.Location = new System.Drawing.Point(168, 33);
            this.picAirSpeed_51ap.Name = "picAirSpeed_51ap";
            this.picAirSpeed_51ap.Size = new System.Drawing.Size(128, 128);
            this.picAirSpeed_51ap.TabIndex = 17;
            this.picAirSpeed_51ap.TabStop = false;
            this.picAirSpeed_51ap.Visible = false;
            // 
            // FormAirSpeedCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(467, 234);
            this.Controls.Add(this.picAirSpeed_51ap);
            this.Controls.Add(this.kpbAirSpeed);
            this.Controls.Add(this.lblValueAirSpeed);
            this.Controls.Add(this.lblMsgAirSpeed);
            this.Controls.Add(this.btnOKAirSpeed);
            this.Controls.Add(this.btnCancelAirSpeed);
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
            this.Name = "FormAirSpeedCalibration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "空速计校准";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormAirSpeedCalibration_Load);
            this.Shown += new System.EventHandler(this.FormAirSpeedCalibration_Shown);
            this.Controls.SetChildIndex(this.pic关闭, 0);
            this.Controls.SetChildIndex(this.pic最大化, 0);
            this.Controls.SetChildIndex(this.pic最小化, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.btnCancelAirSpeed, 0);
            this.Controls.SetChildIndex(this.btnOKAirSpeed, 0);
            this.Controls.SetChildIndex(this.lblMsgAirSpeed, 0);
            this.Controls.SetChildIndex(this.lblValueAirSpeed, 0);
            this.Controls.SetChildIndex(this.kpbAirSpeed, 0);
            this.Controls.SetChildIndex(this.picAirSpeed_51ap, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelAirSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOKAirSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAirSpeed_51ap)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GARTEMEX.UI.KControls.KButtonPicture btnCancelAirSpeed;
        private GARTEMEX.UI.KControls.KButtonPicture btnOKAirSpeed;
        private GARTEMEX.UI.KControls.KProgressBar kpbAirSpeed;
        private System.Windows.Forms.Label lblValueAirSpeed;
        private System.Windows.Forms.Label lblMsgAirSpeed;
        private System.Windows.Forms.PictureBox picAirSpeed_51ap;
    }
}
