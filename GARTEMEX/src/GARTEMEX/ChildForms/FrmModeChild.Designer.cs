namespace GARTEMEX.ChildForms
{
    partial class FrmModeChild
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.kButton2 = new GARTEMEX.UI.KControls.KButton();
            this.kButton1 = new GARTEMEX.UI.KControls.KButton();
            this.kLabel1 = new GARTEMEX.UI.KControls.KLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(467, 10);
            // 
            // kButton2
            // 
            this.kButton2.BackColor = System.Drawing.Color.Black;
            this.kButton2.K_BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(177)))));
            this.kButton2.K_Font = new System.Drawing.Font("微软雅黑", 12F);
            this.kButton2.K_IsCircularBead = false;
            this.kButton2.Location = new System.Drawing.Point(254, 3);
            this.kButton2.Name = "btn返航";
            this.kButton2.ShowTip = false;
            this.kButton2.Size = new System.Drawing.Size(80, 30);
            this.kButton2.TabIndex = 11;
            this.kButton2.Text = "返航";
            this.kButton2.TipDelay = 500;
            this.kButton2.TipMessage = null;
            this.kButton2.UseVisualStyleBackColor = false;
            this.kButton2.Click += new System.EventHandler(this.kButton2_Click);
            // 
            // kButton1
            // 
            this.kButton1.BackColor = System.Drawing.Color.Black;
            this.kButton1.K_BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(177)))));
            this.kButton1.K_Font = new System.Drawing.Font("微软雅黑", 12F);
            this.kButton1.K_IsCircularBead = false;
            this.kButton1.Location = new System.Drawing.Point(346, 3);
            this.kButton1.Name = "btn确定";
            this.kButton1.ShowTip = false;
            this.kButton1.Size = new System.Drawing.Size(80, 30);
            this.kButton1.TabIndex = 11;
            this.kButton1.Text = "确认";
            this.kButton1.TipDelay = 500;
            this.kButton1.TipMessage = null;
            this.kButton1.UseVisualStyleBackColor = false;
            this.kButton1.Click += new System.EventHandler(this.kButton1_Click);
            // 
            // kLabel1
            // 
            this.kLabel1.AutoSize = true;
            this.kLabel1.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.kLabel1.Location = new System.Drawing.Point(31, 61);
            this.kLabel1.Name = "kLabel1";
            this.kLabel1.Size = new System.Drawing.Size(392, 26);
            this.kLabel1.TabIndex = 12;
            this.kLabel1.Text = "请注意，当前模式从自驾切换到遥控器模式了";
            // 
            // FrmModeChild
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(467, 100);
            this.Controls.Add(this.kLabel1);
            this.Controls.Add(this.kButton1);
            this.Controls.Add(this.kButton2);
            this.ForeColor = System.Drawing.Color.White;
            this.K_ColorStateBar = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.K_ColorTitleBar = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.K_IconBounds = new System.Drawing.Rectangle(3, 3, -230, -230);
            this.K_IsShowCloseButton = true;
            this.K_IsShowFormBorder = false;
            this.K_IsShowText = true;
            this.K_TitleBarHeight = 40;
            this.K_TitleTextBounds = new System.Drawing.Rectangle(8, 3, 200, 35);
            this.K_TitleTextFont = new System.Drawing.Font("微软雅黑", 12F);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmModeChild";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Controls.SetChildIndex(this.pic关闭, 0);
            this.Controls.SetChildIndex(this.pic最大化, 0);
            this.Controls.SetChildIndex(this.pic最小化, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.kButton2, 0);
            this.Controls.SetChildIndex(this.kButton1, 0);
            this.Controls.SetChildIndex(this.kLabel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private UI.KControls.KButton kButton2;
        private UI.KControls.KButton kButton1;
        private UI.KControls.KLabel kLabel1;
    }
}
