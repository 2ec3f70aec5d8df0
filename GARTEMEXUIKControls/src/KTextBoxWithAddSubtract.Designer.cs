namespace GARTEMEX.UI.KControls
{
    partial class KTextBoxWithAddSubtract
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
            this.txt文本框 = new System.Windows.Forms.TextBox();
            this.pnl覆盖文本框 = new System.Windows.Forms.Panel();
            this.lbl覆盖文本框文本 = new System.Windows.Forms.Label();
            this.pnl覆盖文本框.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt文本框
            // 
            this.txt文本框.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt文本框.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt文本框.Location = new System.Drawing.Point(23, 1);
            this.txt文本框.Name = "txt文本框";
            this.txt文本框.Size = new System.Drawing.Size(116, 20);
            this.txt文本框.TabIndex = 2;
            this.txt文本框.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txt文本框.TextChanged += new System.EventHandler(this.txt文本框_TextChanged);
            this.txt文本框.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt文本框_KeyDown);
            this.txt文本框.Resize += new System.EventHandler(this.txt文本框_Resize);
            // 
            // pnl覆盖文本框
            // 
            this.pnl覆盖文本框.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.pnl覆盖文本框.Controls.Add(this.lbl覆盖文本框文本);
            this.pnl覆盖文本框.Location = new System.Drawing.Point(145, 8);
            this.pnl覆盖文本框.Name = "pnl覆盖文本框";
            this.pnl覆盖文本框.Size = new System.Drawing.Size(17, 10);
            this.pnl覆盖文本框.TabIndex = 3;
            this.pnl覆盖文本框.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl覆盖文本框_MouseClick);
            // 
            // lbl覆盖文本框文本
            // 
            this.lbl覆盖文本框文本.AutoSize = true;
            this.lbl覆盖文本框文本.Location = new System.Drawing.Point(0, 0);
            this.lbl覆盖文本框文本.Name = "lbl覆盖文本框文本";
            this.lbl覆盖文本框文本.Size = new System.Drawing.Size(0, 12);
            this.lbl覆盖文本框文本.TabIndex = 0;
            this.lbl覆盖文本框文本.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lbl覆盖文本框文本_MouseClick);
            // 
            // KTextBoxWithAddSubtract
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(137)))), ((int)(((byte)(199)))));
            this.Controls.Add(this.pnl覆盖文本框);
            this.Controls.Add(this.txt文本框);
            this.Name = "KTextBoxWithAddSubtract";
            this.Size = new System.Drawing.Size(168, 25);
            this.pnl覆盖文本框.ResumeLayout(false);
            this.pnl覆盖文本框.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txt文本框;
        private System.Windows.Forms.Panel pnl覆盖文本框;
        private System.Windows.Forms.Label lbl覆盖文本框文本;
    }
}
