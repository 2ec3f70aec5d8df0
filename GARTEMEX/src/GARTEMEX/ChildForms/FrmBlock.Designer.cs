namespace GARTEMEX.ChildForms
{
    partial class FrmBlock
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
            this.txt测区名称 = new GARTEMEX.UI.KControls.KTextBox();
            this.btn取消 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn确定 = new GARTEMEX.UI.KControls.KButtonPicture();
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn取消)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定)).BeginInit();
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
            this.lbl1.Location = new System.Drawing.Point(19, 95);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(121, 20);
            this.lbl1.TabIndex = 10;
            this.lbl1.Text = "请输入测区名称：";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl1.Click += new System.EventHandler(this.lbl1_Click);
            // 
            // txt测区名称
            // 
            this.txt测区名称.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt测区名称.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.txt测区名称.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt测区名称.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.txt测区名称.ForeColor = System.Drawing.Color.White;
            this.txt测区名称.Location = new System.Drawing.Point(140, 95);
            this.txt测区名称.Name = "txt测区名称";
            this.txt测区名称.Size = new System.Drawing.Size(291, 19);
            this.txt测区名称.TabIndex = 14;
            this.txt测区名称.Text = "123";
            // 
            // btn取消
            // 
            this.btn取消.K_BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btn取消.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn取消.K_BackColorMouseDown = System.Drawing.Color.FromArgb(100, 60, 60, 60);
            this.btn取消.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn取消.K_ChangeSize = 2F;
            this.btn取消.K_Checked = false;
            this.btn取消.K_ClickIsChangeCheckState = true;
            this.btn取消.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn取消.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btn取消.K_ForeColor = System.Drawing.Color.White;
            this.btn取消.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn取消.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn取消.K_IsCheckButton = false;
            this.btn取消.K_IsShowBorder = false;
            this.btn取消.K_MouseDownIsChangeColor = false;
            this.btn取消.K_Radiuse = 3F;
            this.btn取消.K_Text = "取消";
            this.btn取消.K_TextNoCheck = "";
            this.btn取消.Location = new System.Drawing.Point(84, 167);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(100, 36);
            this.btn取消.TabIndex = 15;
            this.btn取消.TabStop = false;
            this.btn取消.TipDelay = 500;
            this.btn取消.TipMessage = null;
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // btn确定
            // 
            this.btn确定.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
            this.btn确定.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 129, 204);
            this.btn确定.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
            this.btn确定.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn确定.K_ChangeSize = 2F;
            this.btn确定.K_Checked = false;
            this.btn确定.K_ClickIsChangeCheckState = true;
            this.btn确定.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btn确定.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btn确定.K_ForeColor = System.Drawing.Color.White;
            this.btn确定.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn确定.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn确定.K_IsCheckButton = false;
            this.btn确定.K_IsShowBorder = false;
            this.btn确定.K_MouseDownIsChangeColor = false;
            this.btn确定.K_Radiuse = 3F;
            this.btn确定.K_Text = "确定";
            this.btn确定.K_TextNoCheck = "";
            this.btn确定.Location = new System.Drawing.Point(285, 167);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(100, 36);
            this.btn确定.TabIndex = 16;
            this.btn确定.TabStop = false;
            this.btn确定.TipDelay = 500;
            this.btn确定.TipMessage = null;
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // FrmBlock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(467, 234);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.btn取消);
            this.Controls.Add(this.txt测区名称);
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
            this.Name = "FrmBlock";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新建测区";
            this.Load += new System.EventHandler(this.FrmBlock_Load);
            this.Shown += new System.EventHandler(this.FrmBlock_Shown);
            this.Controls.SetChildIndex(this.pic关闭, 0);
            this.Controls.SetChildIndex(this.pic最大化, 0);
            this.Controls.SetChildIndex(this.pic最小化, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.lbl1, 0);
            this.Controls.SetChildIndex(this.txt测区名称, 0);
            this.Controls.SetChildIndex(this.btn取消, 0);
            this.Controls.SetChildIndex(this.btn确定, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn取消)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GARTEMEX.UI.KControls.KLabel lbl1;
        private GARTEMEX.UI.KControls.KTextBox txt测区名称;
        private GARTEMEX.UI.KControls.KButtonPicture btn取消;
        private GARTEMEX.UI.KControls.KButtonPicture btn确定;
    }
}
