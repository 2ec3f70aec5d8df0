using GARTEMEX.UI.KControls;

namespace GARTEMEX.ChildForms
{
    partial class FrmHint
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHint));
            this.lbl提示信息 = new System.Windows.Forms.Label();
            this.btn取消 = new KButtonPicture();
            this.btn确定 = new KButtonPicture();
            this.pnl图标 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn取消)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(305, 30);
            // 
            // lbl提示信息
            // 
            this.lbl提示信息.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl提示信息.Location = new System.Drawing.Point(86, 50);
            this.lbl提示信息.Name = "lbl提示信息";
            this.lbl提示信息.Size = new System.Drawing.Size(192, 57);
            this.lbl提示信息.TabIndex = 6;
            this.lbl提示信息.Text = "飞机正处于什么状态，确认断开连接吗？\r\n";
            this.lbl提示信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn取消
            // 
            this.btn取消.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn取消.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn取消.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn取消.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn取消.K_ChangeSize = 2F;
            this.btn取消.K_Checked = false;
            this.btn取消.K_ClickIsChangeCheckState = true;
            this.btn取消.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn取消.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn取消.K_ForeColor = System.Drawing.Color.Black;
            this.btn取消.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn取消.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn取消.K_IsCheckButton = false;
            this.btn取消.K_IsShowBorder = true;
            this.btn取消.K_MouseDownIsChangeColor = true;
            this.btn取消.K_Radiuse = 2F;
            this.btn取消.K_Text = "取消";
            this.btn取消.K_TextNoCheck = "";
            this.btn取消.Location = new System.Drawing.Point(79, 130);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(63, 28);
            this.btn取消.TabIndex = 12;
            this.btn取消.TabStop = false;
            this.btn取消.TipDelay = 500;
            this.btn取消.TipMessage = null;
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // btn确定
            // 
            this.btn确定.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn确定.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn确定.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn确定.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn确定.K_ChangeSize = 2F;
            this.btn确定.K_Checked = false;
            this.btn确定.K_ClickIsChangeCheckState = true;
            this.btn确定.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn确定.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn确定.K_ForeColor = System.Drawing.Color.Black;
            this.btn确定.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn确定.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn确定.K_IsCheckButton = false;
            this.btn确定.K_IsShowBorder = true;
            this.btn确定.K_MouseDownIsChangeColor = true;
            this.btn确定.K_Radiuse = 2F;
            this.btn确定.K_Text = "确定";
            this.btn确定.K_TextNoCheck = "";
            this.btn确定.Location = new System.Drawing.Point(195, 130);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(63, 28);
            this.btn确定.TabIndex = 13;
            this.btn确定.TabStop = false;
            this.btn确定.TipDelay = 500;
            this.btn确定.TipMessage = null;
            this.btn确定.Click += new System.EventHandler(this.btn确定_Click);
            // 
            // pnl图标
            // 
            this.pnl图标.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnl图标.BackgroundImage")));
            this.pnl图标.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl图标.Location = new System.Drawing.Point(26, 52);
            this.pnl图标.Name = "pnl图标";
            this.pnl图标.Size = new System.Drawing.Size(48, 48);
            this.pnl图标.TabIndex = 14;
            // 
            // FrmHint
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(305, 170);
            this.Controls.Add(this.pnl图标);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.btn取消);
            this.Controls.Add(this.lbl提示信息);
            this.K_FormBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(57)))), ((int)(((byte)(141)))), ((int)(((byte)(238)))));
            this.K_IconBounds = new System.Drawing.Rectangle(3, 3, 0, 0);
            this.K_IsShowCloseButton = true;
            this.K_IsShowText = true;
            this.K_TitleTextBounds = new System.Drawing.Rectangle(5, 3, 200, 24);
            this.Name = "FrmHint";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "操作提示";
            this.TopMost = true;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmHint_KeyDown);
            this.Controls.SetChildIndex(this.pic关闭, 0);
            this.Controls.SetChildIndex(this.pic最大化, 0);
            this.Controls.SetChildIndex(this.pic最小化, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.lbl提示信息, 0);
            this.Controls.SetChildIndex(this.btn取消, 0);
            this.Controls.SetChildIndex(this.btn确定, 0);
            this.Controls.SetChildIndex(this.pnl图标, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn取消)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
