namespace GARTEMEX.UI.KControls.KOthers
{
    partial class KPlayBack
    {
        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pnl上一个 = new System.Windows.Forms.Panel();
            this.pnl下一个 = new System.Windows.Forms.Panel();
            this.pnl快进 = new System.Windows.Forms.Panel();
            this.pnl快退 = new System.Windows.Forms.Panel();
            this.pnl播放 = new System.Windows.Forms.Panel();
            this.lbl总时间 = new GARTEMEX.UI.KControls.KLabel();
            this.lbl当前播放时间 = new GARTEMEX.UI.KControls.KLabel();
            this.kTrackBar播放进度 = new GARTEMEX.UI.KControls.KTrackBar();
            this.SuspendLayout();
            // 
            // pnl上一个
            // 
            this.pnl上一个.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.pnl上一个.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.正常38_23;
            this.pnl上一个.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl上一个.Location = new System.Drawing.Point(103, 40);
            this.pnl上一个.Name = "pnl上一个";
            this.pnl上一个.Size = new System.Drawing.Size(28, 18);
            this.pnl上一个.TabIndex = 5;
            this.pnl上一个.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl上一个_MouseClick);
            this.pnl上一个.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl上一个_MouseDown);
            this.pnl上一个.MouseEnter += new System.EventHandler(this.pnl上一个_MouseEnter);
            this.pnl上一个.MouseLeave += new System.EventHandler(this.pnl上一个_MouseLeave);
            this.pnl上一个.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnl上一个_MouseUp);
            // 
            // pnl下一个
            // 
            this.pnl下一个.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.pnl下一个.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.正常58_23;
            this.pnl下一个.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl下一个.Location = new System.Drawing.Point(206, 40);
            this.pnl下一个.Name = "pnl下一个";
            this.pnl下一个.Size = new System.Drawing.Size(28, 18);
            this.pnl下一个.TabIndex = 5;
            this.pnl下一个.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl下一个_MouseClick);
            this.pnl下一个.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl下一个_MouseDown);
            this.pnl下一个.MouseEnter += new System.EventHandler(this.pnl下一个_MouseEnter);
            this.pnl下一个.MouseLeave += new System.EventHandler(this.pnl下一个_MouseLeave);
            this.pnl下一个.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnl下一个_MouseUp);
            // 
            // pnl快进
            // 
            this.pnl快进.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.pnl快进.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.正常68_23;
            this.pnl快进.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl快进.Location = new System.Drawing.Point(247, 40);
            this.pnl快进.Name = "pnl快进";
            this.pnl快进.Size = new System.Drawing.Size(28, 18);
            this.pnl快进.TabIndex = 5;
            this.pnl快进.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl快进_MouseClick);
            this.pnl快进.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl快进_MouseDown);
            this.pnl快进.MouseEnter += new System.EventHandler(this.pnl快进_MouseEnter);
            this.pnl快进.MouseLeave += new System.EventHandler(this.pnl快进_MouseLeave);
            this.pnl快进.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnl快进_MouseUp);
            // 
            // pnl快退
            // 
            this.pnl快退.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.pnl快退.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.正常28_23;
            this.pnl快退.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl快退.Location = new System.Drawing.Point(62, 40);
            this.pnl快退.Name = "pnl快退";
            this.pnl快退.Size = new System.Drawing.Size(28, 18);
            this.pnl快退.TabIndex = 4;
            this.pnl快退.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl快退_MouseClick);
            this.pnl快退.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl快退_MouseDown);
            this.pnl快退.MouseEnter += new System.EventHandler(this.pnl快退_MouseEnter);
            this.pnl快退.MouseLeave += new System.EventHandler(this.pnl快退_MouseLeave);
            this.pnl快退.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnl快退_MouseUp);
            // 
            // pnl播放
            // 
            this.pnl播放.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.pnl播放.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.正常48_23;
            this.pnl播放.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl播放.Location = new System.Drawing.Point(153, 33);
            this.pnl播放.Name = "pnl播放";
            this.pnl播放.Size = new System.Drawing.Size(32, 32);
            this.pnl播放.TabIndex = 3;
            this.pnl播放.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnl播放_MouseClick);
            this.pnl播放.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnl播放_MouseDown);
            this.pnl播放.MouseEnter += new System.EventHandler(this.pnl播放_MouseEnter);
            this.pnl播放.MouseLeave += new System.EventHandler(this.pnl播放_MouseLeave);
            this.pnl播放.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnl播放_MouseUp);
            // 
            // lbl总时间
            // 
            this.lbl总时间.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl总时间.AutoSize = true;
            this.lbl总时间.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl总时间.ForeColor = System.Drawing.Color.White;
            this.lbl总时间.Location = new System.Drawing.Point(288, 6);
            this.lbl总时间.Name = "lbl总时间";
            this.lbl总时间.Size = new System.Drawing.Size(39, 17);
            this.lbl总时间.TabIndex = 2;
            this.lbl总时间.Text = "00:00";
            // 
            // lbl当前播放时间
            // 
            this.lbl当前播放时间.AutoSize = true;
            this.lbl当前播放时间.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl当前播放时间.ForeColor = System.Drawing.Color.White;
            this.lbl当前播放时间.Location = new System.Drawing.Point(5, 6);
            this.lbl当前播放时间.Name = "lbl当前播放时间";
            this.lbl当前播放时间.Size = new System.Drawing.Size(39, 17);
            this.lbl当前播放时间.TabIndex = 1;
            this.lbl当前播放时间.Text = "00:00";
            // 
            // kTrackBar播放进度
            // 
            this.kTrackBar播放进度.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kTrackBar播放进度.K_Color = System.Drawing.Color.White;
            this.kTrackBar播放进度.K_LineColor = System.Drawing.Color.White;
            this.kTrackBar播放进度.K_LineHeight = 3F;
            this.kTrackBar播放进度.K_LineRadiuse = 1F;
            this.kTrackBar播放进度.K_Maxvalue = 240F;
            this.kTrackBar播放进度.K_Minvalue = 0F;
            this.kTrackBar播放进度.K_Radiuse = 6F;
            this.kTrackBar播放进度.K_StepValue = 5F;
            this.kTrackBar播放进度.K_Value = 0F;
            this.kTrackBar播放进度.Location = new System.Drawing.Point(50, 4);
            this.kTrackBar播放进度.Name = "kTrackBar播放进度";
            this.kTrackBar播放进度.Size = new System.Drawing.Size(240, 21);
            this.kTrackBar播放进度.TabIndex = 0;
            this.kTrackBar播放进度.MouseDownEx += new GARTEMEX.UI.KControls.KTrackBar.MouseDownHandle(this.kTrackBar播放进度_MouseDownEx);
            this.kTrackBar播放进度.MouseUpEx += new GARTEMEX.UI.KControls.KTrackBar.MouseUpHandle(this.kTrackBar播放进度_MouseUpEx);
            this.kTrackBar播放进度.ValueChange += new GARTEMEX.UI.KControls.KTrackBar.ValueChangeHandle(this.kTrackBar播放进度_ValueChange);
            // 
            // KPlayBack
            // 
            this.BackColor = System.Drawing.Color.Black;
            this.Controls.Add(this.pnl上一个);
            this.Controls.Add(this.pnl下一个);
            this.Controls.Add(this.pnl快进);
            this.Controls.Add(this.pnl快退);
            this.Controls.Add(this.pnl播放);
            this.Controls.Add(this.lbl总时间);
            this.Controls.Add(this.lbl当前播放时间);
            this.Controls.Add(this.kTrackBar播放进度);
            this.Name = "KPlayBack";
            this.Size = new System.Drawing.Size(330, 73);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private KTrackBar kTrackBar播放进度;
        private KLabel lbl当前播放时间;
        private System.Windows.Forms.Panel pnl播放;
        private System.Windows.Forms.Panel pnl快退;
        private System.Windows.Forms.Panel pnl上一个;
        private System.Windows.Forms.Panel pnl下一个;
        private System.Windows.Forms.Panel pnl快进;
        private KLabel lbl总时间;
    }
}
