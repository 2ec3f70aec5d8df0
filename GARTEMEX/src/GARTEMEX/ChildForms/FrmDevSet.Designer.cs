namespace GARTEMEX.ChildForms
{
    partial class FrmDevSet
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
            this.lbl1 = new GARTEMEX.UI.KControls.KLabel();
            this.txtParamID = new GARTEMEX.UI.KControls.KTextBox();
            this.btnClose = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btnSet = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btnIDRead = new GARTEMEX.UI.KControls.KButtonPicture();
            this.kLabel1 = new GARTEMEX.UI.KControls.KLabel();
            this.kTextBox1 = new GARTEMEX.UI.KControls.KTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIDRead)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(467, 30);
            // 
            // lbl1
            // 
            this.lbl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lbl1.Location = new System.Drawing.Point(19, 83);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(121, 20);
            this.lbl1.TabIndex = 10;
            this.lbl1.Text = "ID";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtParamID
            // 
            this.txtParamID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtParamID.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.txtParamID.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtParamID.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txtParamID.ForeColor = System.Drawing.Color.White;
            this.txtParamID.Location = new System.Drawing.Point(156, 83);
            this.txtParamID.Name = "txtParamID";
            this.txtParamID.Size = new System.Drawing.Size(275, 29);
            this.txtParamID.TabIndex = 14;
            this.txtParamID.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.K_BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btnClose.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btnClose.K_BackColorMouseDown = System.Drawing.Color.FromArgb(100, 60, 60, 60);
            this.btnClose.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btnClose.K_ChangeButtonSize = 0F;
            this.btnClose.K_ChangeSize = 2F;
            this.btnClose.K_Checked = false;
            this.btnClose.K_ClickIsChangeCheckState = true;
            this.btnClose.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btnClose.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnClose.K_ForeColor = System.Drawing.Color.White;
            this.btnClose.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnClose.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnClose.K_IsCheckButton = false;
            this.btnClose.K_IsShowBorder = false;
            this.btnClose.K_MouseDownIsChangeColor = false;
            this.btnClose.K_Radiuse = 3F;
            this.btnClose.K_Text = "Close";
            this.btnClose.K_TextNoCheck = "";
            this.btnClose.Location = new System.Drawing.Point(24, 167);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 36);
            this.btnClose.TabIndex = 15;
            this.btnClose.TabStop = false;
            this.btnClose.TipDelay = 500;
            this.btnClose.TipMessage = null;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSet
            // 
            this.btnSet.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
            this.btnSet.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 129, 204);
            this.btnSet.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
            this.btnSet.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btnSet.K_ChangeButtonSize = 0F;
            this.btnSet.K_ChangeSize = 2F;
            this.btnSet.K_Checked = false;
            this.btnSet.K_ClickIsChangeCheckState = true;
            this.btnSet.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btnSet.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnSet.K_ForeColor = System.Drawing.Color.White;
            this.btnSet.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnSet.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnSet.K_IsCheckButton = false;
            this.btnSet.K_IsShowBorder = false;
            this.btnSet.K_MouseDownIsChangeColor = false;
            this.btnSet.K_Radiuse = 3F;
            this.btnSet.K_Text = "Set";
            this.btnSet.K_TextNoCheck = "";
            this.btnSet.Location = new System.Drawing.Point(319, 167);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(100, 36);
            this.btnSet.TabIndex = 16;
            this.btnSet.TabStop = false;
            this.btnSet.TipDelay = 500;
            this.btnSet.TipMessage = null;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnIDRead
            // 
            this.btnIDRead.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
            this.btnIDRead.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 129, 204);
            this.btnIDRead.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
            this.btnIDRead.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btnIDRead.K_ChangeButtonSize = 0F;
            this.btnIDRead.K_ChangeSize = 2F;
            this.btnIDRead.K_Checked = false;
            this.btnIDRead.K_ClickIsChangeCheckState = true;
            this.btnIDRead.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btnIDRead.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnIDRead.K_ForeColor = System.Drawing.Color.White;
            this.btnIDRead.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnIDRead.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnIDRead.K_IsCheckButton = false;
            this.btnIDRead.K_IsShowBorder = false;
            this.btnIDRead.K_MouseDownIsChangeColor = false;
            this.btnIDRead.K_Radiuse = 3F;
            this.btnIDRead.K_Text = "Read";
            this.btnIDRead.K_TextNoCheck = "";
            this.btnIDRead.Location = new System.Drawing.Point(179, 167);
            this.btnIDRead.Name = "btnIDRead";
            this.btnIDRead.Size = new System.Drawing.Size(100, 36);
            this.btnIDRead.TabIndex = 16;
            this.btnIDRead.TabStop = false;
            this.btnIDRead.TipDelay = 500;
            this.btnIDRead.TipMessage = null;
            this.btnIDRead.Click += new System.EventHandler(this.btnIDRead_Click);
            // 
            // kLabel1
            // 
            this.kLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.kLabel1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.kLabel1.Location = new System.Drawing.Point(19, 120);
            this.kLabel1.Name = "kLabel1";
            this.kLabel1.Size = new System.Drawing.Size(121, 20);
            this.kLabel1.TabIndex = 10;
            this.kLabel1.Text = "Value";
            this.kLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kTextBox1
            // 
            this.kTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.kTextBox1.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.kTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.kTextBox1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.kTextBox1.ForeColor = System.Drawing.Color.White;
            this.kTextBox1.Location = new System.Drawing.Point(156, 120);
            this.kTextBox1.Name = "kTextBox1";
            this.kTextBox1.Size = new System.Drawing.Size(275, 19);
            this.kTextBox1.TabIndex = 14;
            this.kTextBox1.Text = "";
            // 
            // FrmDevSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(467, 234);
            this.Controls.Add(this.btnIDRead);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.kTextBox1);
            this.Controls.Add(this.kLabel1);
            this.Controls.Add(this.txtParamID);
            this.Controls.Add(this.lbl1);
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
            this.Name = "FrmDevSet";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Only for Dev set params";
            this.Controls.SetChildIndex(this.lbl1, 0);
            this.Controls.SetChildIndex(this.txtParamID, 0);
            this.Controls.SetChildIndex(this.kLabel1, 0);
            this.Controls.SetChildIndex(this.kTextBox1, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.btnSet, 0);
            this.Controls.SetChildIndex(this.btnIDRead, 0);
            this.Controls.SetChildIndex(this.pic关闭, 0);
            this.Controls.SetChildIndex(this.pic最大化, 0);
            this.Controls.SetChildIndex(this.pic最小化, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnIDRead)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GARTEMEX.UI.KControls.KLabel lbl1;
        private GARTEMEX.UI.KControls.KTextBox txtParamID;
        private GARTEMEX.UI.KControls.KButtonPicture btnClose;
        private GARTEMEX.UI.KControls.KButtonPicture btnSet;
        private GARTEMEX.UI.KControls.KButtonPicture btnIDRead;
        private GARTEMEX.UI.KControls.KLabel kLabel1;
        private GARTEMEX.UI.KControls.KTextBox kTextBox1;
    }
}
