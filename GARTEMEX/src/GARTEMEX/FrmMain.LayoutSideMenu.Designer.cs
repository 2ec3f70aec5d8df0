namespace GARTEMEX
{
    using GARTEMEX.Common;
    using GARTEMEX.Download;
    using GARTEMEX.UI;
    using GARTEMEX.UI.KControls;
    using GARTEMEX.UI.KForms;
    using log4net;
    using log4net.Appender;
    using Newtonsoft.Json;
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Media;
    using System.Timers;
    using System.Windows.Forms;

    public partial class FrmMain : KFrmBase
    {
        /// <summary>
        /// The eight side-menu buttons share rbtn参数0_CheckedChanged, with rbtn参数0 checked at start;
        /// they dock Top, so reordering their Controls.Add calls reorders the menu.
        /// </summary>
        private void InitializeComponentPart14()
        {
            // 
            // btn下载离线地图
            // 
            this.btn下载离线地图.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn下载离线地图.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn下载离线地图.K_IsCheckButton = false;
            this.btn下载离线地图.K_IsShowBorder = true;
            this.btn下载离线地图.K_MouseDownIsChangeColor = true;
            this.btn下载离线地图.K_Radiuse = 3F;
            this.btn下载离线地图.K_Text = "下载离线地图";
            this.btn下载离线地图.K_TextNoCheck = "";
            this.btn下载离线地图.Location = new System.Drawing.Point(20, 386);
            this.btn下载离线地图.Name = "btn下载离线地图";
            this.btn下载离线地图.Size = new System.Drawing.Size(310, 36);
            this.btn下载离线地图.TabIndex = 17;
            this.btn下载离线地图.TabStop = false;
            this.btn下载离线地图.TipDelay = 300;
            this.btn下载离线地图.TipMessage = null;
            this.btn下载离线地图.Click += new System.EventHandler(this.btn下载离线地图_Click);
            // 
            // kRadio谷歌中国混合地图
            //
            this.kRadio谷歌中国混合地图.AutoSize = true;
            this.kRadio谷歌中国混合地图.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadio谷歌中国混合地图.ForeColor = System.Drawing.Color.White;
            this.kRadio谷歌中国混合地图.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(4, 49, 78);
            this.kRadio谷歌中国混合地图.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio谷歌中国混合地图.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(232, 222, 246);
            this.kRadio谷歌中国混合地图.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(148, 64, 60);
            this.kRadio谷歌中国混合地图.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio谷歌中国混合地图.K_DistanceTextAndIcon = 5;
            this.kRadio谷歌中国混合地图.Location = new System.Drawing.Point(20, 213);
            this.kRadio谷歌中国混合地图.Name = "kRadio谷歌中国混合地图";
            this.kRadio谷歌中国混合地图.Size = new System.Drawing.Size(139, 24);
            this.kRadio谷歌中国混合地图.TabIndex = 5;
            this.kRadio谷歌中国混合地图.TabStop = true;
            this.kRadio谷歌中国混合地图.Text = "谷歌中国混合地图";
            this.kRadio谷歌中国混合地图.UseVisualStyleBackColor = true;
            this.kRadio谷歌中国混合地图.CheckedChanged += new System.EventHandler(this.kRadio谷歌中国混合地图_CheckedChanged);
            // 
            // kRadio谷歌中国卫星地图
            // 
            this.kRadio谷歌中国卫星地图.AutoSize = true;
            this.kRadio谷歌中国卫星地图.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadio谷歌中国卫星地图.ForeColor = System.Drawing.Color.White;
            this.kRadio谷歌中国卫星地图.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(4, 49, 78);
            this.kRadio谷歌中国卫星地图.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio谷歌中国卫星地图.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(232, 222, 246);
            this.kRadio谷歌中国卫星地图.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(148, 64, 60);
            this.kRadio谷歌中国卫星地图.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio谷歌中国卫星地图.K_DistanceTextAndIcon = 5;
            this.kRadio谷歌中国卫星地图.Location = new System.Drawing.Point(20, 176);
            this.kRadio谷歌中国卫星地图.Name = "kRadio谷歌中国卫星地图";
            this.kRadio谷歌中国卫星地图.Size = new System.Drawing.Size(139, 24);
            this.kRadio谷歌中国卫星地图.TabIndex = 4;
            this.kRadio谷歌中国卫星地图.TabStop = true;
            this.kRadio谷歌中国卫星地图.Text = "谷歌中国卫星地图";
            this.kRadio谷歌中国卫星地图.UseVisualStyleBackColor = true;
            this.kRadio谷歌中国卫星地图.CheckedChanged += new System.EventHandler(this.kRadio谷歌中国卫星地图_CheckedChanged);
            // 
            // kRadio谷歌混合地图
            // 
            this.kRadio谷歌混合地图.AutoSize = true;
            this.kRadio谷歌混合地图.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadio谷歌混合地图.ForeColor = System.Drawing.Color.White;
            this.kRadio谷歌混合地图.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(4, 49, 78);
            this.kRadio谷歌混合地图.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio谷歌混合地图.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(232, 222, 246);
            this.kRadio谷歌混合地图.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(148, 64, 60);
            this.kRadio谷歌混合地图.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio谷歌混合地图.K_DistanceTextAndIcon = 5;
            this.kRadio谷歌混合地图.Location = new System.Drawing.Point(20, 135);
            this.kRadio谷歌混合地图.Name = "kRadio谷歌混合地图";
            this.kRadio谷歌混合地图.Size = new System.Drawing.Size(111, 24);
            this.kRadio谷歌混合地图.TabIndex = 3;
            this.kRadio谷歌混合地图.TabStop = true;
            this.kRadio谷歌混合地图.Text = "谷歌混合地图";
            this.kRadio谷歌混合地图.UseVisualStyleBackColor = true;
            this.kRadio谷歌混合地图.CheckedChanged += new System.EventHandler(this.kRadio谷歌混合地图_CheckedChanged);
            // 
            // kRadio谷歌卫星地图
            // 
            this.kRadio谷歌卫星地图.AutoSize = true;
            this.kRadio谷歌卫星地图.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadio谷歌卫星地图.ForeColor = System.Drawing.Color.White;
            this.kRadio谷歌卫星地图.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(4, 49, 78);
            this.kRadio谷歌卫星地图.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio谷歌卫星地图.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(232, 222, 246);
            this.kRadio谷歌卫星地图.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(148, 64, 60);
            this.kRadio谷歌卫星地图.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio谷歌卫星地图.K_DistanceTextAndIcon = 5;
            this.kRadio谷歌卫星地图.Location = new System.Drawing.Point(20, 96);
            this.kRadio谷歌卫星地图.Name = "kRadio谷歌卫星地图";
            this.kRadio谷歌卫星地图.Size = new System.Drawing.Size(111, 24);
            this.kRadio谷歌卫星地图.TabIndex = 2;
            this.kRadio谷歌卫星地图.TabStop = true;
            this.kRadio谷歌卫星地图.Text = "谷歌卫星地图";
            this.kRadio谷歌卫星地图.UseVisualStyleBackColor = true;
            this.kRadio谷歌卫星地图.CheckedChanged += new System.EventHandler(this.kRadio谷歌卫星地图_CheckedChanged);
            // 
            // kRadio必应混合地图
            // 
            this.kRadio必应混合地图.AutoSize = true;
            this.kRadio必应混合地图.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadio必应混合地图.ForeColor = System.Drawing.Color.White;
            this.kRadio必应混合地图.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(4, 49, 78);
            this.kRadio必应混合地图.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio必应混合地图.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(232, 222, 246);
            this.kRadio必应混合地图.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(148, 64, 60);
            this.kRadio必应混合地图.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio必应混合地图.K_DistanceTextAndIcon = 5;
            this.kRadio必应混合地图.Location = new System.Drawing.Point(20, 58);
            this.kRadio必应混合地图.Name = "kRadio必应混合地图";
            this.kRadio必应混合地图.Size = new System.Drawing.Size(111, 24);
            this.kRadio必应混合地图.TabIndex = 1;
            this.kRadio必应混合地图.TabStop = true;
            this.kRadio必应混合地图.Text = "必应混合地图";
            this.kRadio必应混合地图.UseVisualStyleBackColor = true;
            this.kRadio必应混合地图.CheckedChanged += new System.EventHandler(this.kRadio必应混合地图_CheckedChanged);
            // 
            // kRadio必应卫星地图
            // 
            this.kRadio必应卫星地图.AutoSize = true;
            this.kRadio必应卫星地图.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadio必应卫星地图.ForeColor = System.Drawing.Color.White;
            this.kRadio必应卫星地图.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(4, 49, 78);
            this.kRadio必应卫星地图.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio必应卫星地图.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(232, 222, 246);
            this.kRadio必应卫星地图.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(148, 64, 60);
            this.kRadio必应卫星地图.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio必应卫星地图.K_DistanceTextAndIcon = 5;
            this.kRadio必应卫星地图.Location = new System.Drawing.Point(20, 21);
            this.kRadio必应卫星地图.Name = "kRadio必应卫星地图";
            this.kRadio必应卫星地图.Size = new System.Drawing.Size(111, 24);
            this.kRadio必应卫星地图.TabIndex = 0;
            this.kRadio必应卫星地图.TabStop = true;
            this.kRadio必应卫星地图.Text = "必应卫星地图";
            this.kRadio必应卫星地图.UseVisualStyleBackColor = true;
            this.kRadio必应卫星地图.CheckedChanged += new System.EventHandler(this.kRadio必应卫星地图_CheckedChanged);
            // 
            // kRadio天地图混合地图
            // 
            this.kRadio天地图混合地图.AutoSize = true;
            this.kRadio天地图混合地图.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadio天地图混合地图.ForeColor = System.Drawing.Color.White;
            this.kRadio天地图混合地图.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(4, 49, 78);
            this.kRadio天地图混合地图.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio天地图混合地图.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(232, 222, 246);
            this.kRadio天地图混合地图.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(148, 64, 60);
            this.kRadio天地图混合地图.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio天地图混合地图.K_DistanceTextAndIcon = 5;
            this.kRadio天地图混合地图.Location = new System.Drawing.Point(20, 252);
            this.kRadio天地图混合地图.Name = "kRadio天地图混合地图";
            this.kRadio天地图混合地图.Size = new System.Drawing.Size(111, 24);
            this.kRadio天地图混合地图.TabIndex = 0;
            this.kRadio天地图混合地图.TabStop = true;
            this.kRadio天地图混合地图.Text = "天地图混合地图";
            this.kRadio天地图混合地图.UseVisualStyleBackColor = true;
            this.kRadio天地图混合地图.CheckedChanged += new System.EventHandler(this.kRadio天地图混合地图_CheckedChanged);
            // 
            // kRadio天地图卫星地图
            // 
            this.kRadio天地图卫星地图.AutoSize = true;
            this.kRadio天地图卫星地图.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadio天地图卫星地图.ForeColor = System.Drawing.Color.White;
            this.kRadio天地图卫星地图.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(4, 49, 78);
            this.kRadio天地图卫星地图.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio天地图卫星地图.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(232, 222, 246);
            this.kRadio天地图卫星地图.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(148, 64, 60);
            this.kRadio天地图卫星地图.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(160, 176, 189);
            this.kRadio天地图卫星地图.K_DistanceTextAndIcon = 5;
            this.kRadio天地图卫星地图.Location = new System.Drawing.Point(20, 291);
            this.kRadio天地图卫星地图.Name = "kRadio天地图卫星地图";
            this.kRadio天地图卫星地图.Size = new System.Drawing.Size(111, 24);
            this.kRadio天地图卫星地图.TabIndex = 0;
            this.kRadio天地图卫星地图.TabStop = true;
            this.kRadio天地图卫星地图.Text = "天地图卫星地图";
            this.kRadio天地图卫星地图.UseVisualStyleBackColor = true;
            this.kRadio天地图卫星地图.CheckedChanged += new System.EventHandler(this.kRadio天地图卫星地图_CheckedChanged);
            // 
            // pnl菜单
            // 
            this.pnl菜单.BackColor = System.Drawing.Color.FromArgb(0, 153, 227);
            this.pnl菜单.Controls.Add(this.rbtn参数7);
            this.pnl菜单.Controls.Add(this.rbtn参数5);
            this.pnl菜单.Controls.Add(this.rbtn参数6);
            this.pnl菜单.Controls.Add(this.rbtn参数3);
            this.pnl菜单.Controls.Add(this.rbtn参数2);
            this.pnl菜单.Controls.Add(this.rbtn参数4);
            this.pnl菜单.Controls.Add(this.rbtn参数1);
            this.pnl菜单.Controls.Add(this.rbtn参数0);
            this.pnl菜单.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl菜单.Location = new System.Drawing.Point(0, 0);
            this.pnl菜单.Margin = new System.Windows.Forms.Padding(0);
            this.pnl菜单.Name = "pnl菜单";
            this.pnl菜单.Size = new System.Drawing.Size(60, 758);
            this.pnl菜单.TabIndex = 1;
            this.pnl菜单.Paint += new System.Windows.Forms.PaintEventHandler(this.pnl菜单_Paint);
            // 
            // rbtn参数7
            // 
            this.rbtn参数7.BackColor = System.Drawing.Color.FromArgb(0, 153, 227);
            this.rbtn参数7.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbtn参数7.ImageChecked = global::GARTEMEX.Properties.Resources.菜单8选中;
            this.rbtn参数7.ImageDefault = global::GARTEMEX.Properties.Resources.菜单8未选中;
            this.rbtn参数7.Location = new System.Drawing.Point(0, 595);
            this.rbtn参数7.Margin = new System.Windows.Forms.Padding(0);
            this.rbtn参数7.Name = "rbtn参数7";
            this.rbtn参数7.ShowTip = false;
            this.rbtn参数7.Size = new System.Drawing.Size(60, 85);
            this.rbtn参数7.TabIndex = 9;
            this.rbtn参数7.Text = "kRadioPicture3";
            this.rbtn参数7.TipDelay = 500;
            this.rbtn参数7.TipMessage = null;
            this.rbtn参数7.UseVisualStyleBackColor = false;
            this.rbtn参数7.CheckedChanged += new System.EventHandler(this.rbtn参数0_CheckedChanged);
            // 
            // rbtn参数6
            // 
            this.rbtn参数6.BackColor = System.Drawing.Color.FromArgb(0, 153, 227);
            this.rbtn参数6.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbtn参数6.ImageChecked = global::GARTEMEX.Properties.Resources.菜单7选中;
            this.rbtn参数6.ImageDefault = global::GARTEMEX.Properties.Resources.菜单7未选中;
            this.rbtn参数6.Location = new System.Drawing.Point(0, 510);
            this.rbtn参数6.Location = new System.Drawing.Point(0, 425);
            this.rbtn参数6.Name = "rbtn参数6";
            this.rbtn参数6.ShowTip = false;
            this.rbtn参数6.Size = new System.Drawing.Size(60, 85);
            this.rbtn参数6.TabIndex = 8;
            this.rbtn参数6.Text = "kRadioPicture3";
            this.rbtn参数6.TipDelay = 500;
            this.rbtn参数6.TipMessage = null;
            this.rbtn参数6.UseVisualStyleBackColor = false;
            this.rbtn参数6.CheckedChanged += new System.EventHandler(this.rbtn参数0_CheckedChanged);
            // 
            // rbtn参数5
            // 
            this.rbtn参数5.BackColor = System.Drawing.Color.FromArgb(0, 153, 227);
            this.rbtn参数5.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbtn参数5.ImageChecked = global::GARTEMEX.Properties.Resources.菜单6选中;
            this.rbtn参数5.ImageDefault = global::GARTEMEX.Properties.Resources.菜单6未选中;
            this.rbtn参数5.Location = new System.Drawing.Point(0, 510);
            this.rbtn参数5.Margin = new System.Windows.Forms.Padding(0);
            this.rbtn参数5.Name = "rbtn参数5";
            this.rbtn参数5.ShowTip = false;
            this.rbtn参数5.Size = new System.Drawing.Size(60, 85);
            this.rbtn参数5.TabIndex = 7;
            this.rbtn参数5.Text = "kRadioPicture3";
            this.rbtn参数5.TipDelay = 500;
            this.rbtn参数5.TipMessage = null;
            this.rbtn参数5.UseVisualStyleBackColor = false;
            this.rbtn参数5.CheckedChanged += new System.EventHandler(this.rbtn参数0_CheckedChanged);
            // 
            // rbtn参数4
            // 
            this.rbtn参数4.BackColor = System.Drawing.Color.FromArgb(0, 153, 227);
            this.rbtn参数4.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbtn参数4.ImageChecked = global::GARTEMEX.Properties.Resources.菜单3选中;
            this.rbtn参数4.ImageDefault = global::GARTEMEX.Properties.Resources.菜单3未选中;
            this.rbtn参数4.Location = new System.Drawing.Point(0, 340);
            this.rbtn参数4.Margin = new System.Windows.Forms.Padding(0);
            this.rbtn参数4.Name = "rbtn参数4";
            this.rbtn参数4.ShowTip = false;
            this.rbtn参数4.Size = new System.Drawing.Size(60, 85);
            this.rbtn参数4.TabIndex = 5;
            this.rbtn参数4.Text = "kRadioPicture3";
            this.rbtn参数4.TipDelay = 500;
            this.rbtn参数4.TipMessage = null;
            this.rbtn参数4.UseVisualStyleBackColor = false;
            this.rbtn参数4.CheckedChanged += new System.EventHandler(this.rbtn参数0_CheckedChanged);
            // 
            // rbtn参数3
            // 
            this.rbtn参数3.BackColor = System.Drawing.Color.FromArgb(0, 153, 227);
            this.rbtn参数3.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbtn参数3.ImageChecked = global::GARTEMEX.Properties.Resources.菜单5选中1;
            this.rbtn参数3.ImageDefault = global::GARTEMEX.Properties.Resources.菜单5未选中1;
            this.rbtn参数3.Location = new System.Drawing.Point(0, 255);
            this.rbtn参数3.Margin = new System.Windows.Forms.Padding(0);
            this.rbtn参数3.Name = "rbtn参数3";
            this.rbtn参数3.ShowTip = false;
            this.rbtn参数3.Size = new System.Drawing.Size(60, 85);
            this.rbtn参数3.TabIndex = 4;
            this.rbtn参数3.Text = "kRadioPicture3";
            this.rbtn参数3.TipDelay = 500;
            this.rbtn参数3.TipMessage = null;
            this.rbtn参数3.UseVisualStyleBackColor = false;
            this.rbtn参数3.CheckedChanged += new System.EventHandler(this.rbtn参数0_CheckedChanged);
            // 
            // rbtn参数2
            // 
            this.rbtn参数2.BackColor = System.Drawing.Color.FromArgb(0, 153, 227);
            this.rbtn参数2.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbtn参数2.ImageChecked = global::GARTEMEX.Properties.Resources.菜单4选中;
            this.rbtn参数2.ImageDefault = global::GARTEMEX.Properties.Resources.菜单4未选中;
            this.rbtn参数2.Location = new System.Drawing.Point(0, 170);
            this.rbtn参数2.Margin = new System.Windows.Forms.Padding(0);
            this.rbtn参数2.Name = "rbtn参数2";
            this.rbtn参数2.ShowTip = false;
            this.rbtn参数2.Size = new System.Drawing.Size(60, 85);
            this.rbtn参数2.TabIndex = 6;
            this.rbtn参数2.Text = "kRadioPicture3";
            this.rbtn参数2.TipDelay = 500;
            this.rbtn参数2.TipMessage = null;
            this.rbtn参数2.UseVisualStyleBackColor = false;
            this.rbtn参数2.CheckedChanged += new System.EventHandler(this.rbtn参数0_CheckedChanged);
            // 
            // rbtn参数1
            // 
            this.rbtn参数1.BackColor = System.Drawing.Color.FromArgb(0, 153, 227);
            this.rbtn参数1.Checked = false;
            this.rbtn参数1.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbtn参数1.ImageChecked = global::GARTEMEX.Properties.Resources.菜单2选中;
            this.rbtn参数1.ImageDefault = global::GARTEMEX.Properties.Resources.菜单2未选中;
            this.rbtn参数1.Location = new System.Drawing.Point(0, 85);
            this.rbtn参数1.Margin = new System.Windows.Forms.Padding(0);
            this.rbtn参数1.Name = "rbtn参数1";
            this.rbtn参数1.ShowTip = false;
            this.rbtn参数1.Size = new System.Drawing.Size(60, 85);
            this.rbtn参数1.TabIndex = 3;
            this.rbtn参数1.TabStop = true;
            this.rbtn参数1.Text = "kRadioPicture2";
            this.rbtn参数1.TipDelay = 500;
            this.rbtn参数1.TipMessage = null;
            this.rbtn参数1.UseVisualStyleBackColor = false;
            this.rbtn参数1.CheckedChanged += new System.EventHandler(this.rbtn参数0_CheckedChanged);
            // 
            // rbtn参数0
            // 
            this.rbtn参数0.Checked = true;
            this.rbtn参数0.BackColor = System.Drawing.Color.FromArgb(0, 153, 227);
            this.rbtn参数0.Dock = System.Windows.Forms.DockStyle.Top;
            this.rbtn参数0.ImageChecked = global::GARTEMEX.Properties.Resources.菜单1选中;
            this.rbtn参数0.ImageDefault = global::GARTEMEX.Properties.Resources.菜单1未选中;
            this.rbtn参数0.Location = new System.Drawing.Point(0, 0);
            this.rbtn参数0.Margin = new System.Windows.Forms.Padding(0);
            this.rbtn参数0.Name = "rbtn参数0";
            this.rbtn参数0.ShowTip = false;
            this.rbtn参数0.Size = new System.Drawing.Size(60, 85);
            this.rbtn参数0.TabIndex = 2;
            this.rbtn参数0.Text = "kRadioPicture1";
            this.rbtn参数0.TipDelay = 500;
            this.rbtn参数0.TipMessage = null;
            this.rbtn参数0.UseVisualStyleBackColor = false;
            this.rbtn参数0.CheckedChanged += new System.EventHandler(this.rbtn参数0_CheckedChanged);
            // 
            // Hide_pnl飞行信息
            // 
            this.Hide_pnl飞行信息.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            this.Hide_pnl飞行信息.Controls.Add(this.pnl飞行信息2);
            this.Hide_pnl飞行信息.Controls.Add(this.pnl飞行信息1);
            this.Hide_pnl飞行信息.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
            this.Hide_pnl飞行信息.K_ColorBack = System.Drawing.Color.FromArgb(20, 138, 208);
            this.Hide_pnl飞行信息.K_IsCanShrink = true;
            this.Hide_pnl飞行信息.K_IsShowBorder = true;
            this.Hide_pnl飞行信息.K_Radiuse = 3F;
            this.Hide_pnl飞行信息.Location = new System.Drawing.Point(679, 47);
            this.Hide_pnl飞行信息.Name = "Hide_pnl飞行信息";
            this.Hide_pnl飞行信息.Size = new System.Drawing.Size(359, 883);
            this.Hide_pnl飞行信息.TabIndex = 3;
            this.Hide_pnl飞行信息.Visible = false;
            // 
            // pnl飞行信息2
            // 
            this.pnl飞行信息2.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            this.pnl飞行信息2.Controls.Add(this.kPanelBox额外);
            this.pnl飞行信息2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl飞行信息2.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
            this.pnl飞行信息2.K_ColorBack = System.Drawing.Color.FromArgb(20, 138, 208);
            this.pnl飞行信息2.K_IsCanShrink = true;
            this.pnl飞行信息2.K_IsShowBorder = false;
            this.pnl飞行信息2.K_Radiuse = 3F;
            this.pnl飞行信息2.Location = new System.Drawing.Point(0, 733);
            this.pnl飞行信息2.Name = "pnl飞行信息2";
            this.pnl飞行信息2.Size = new System.Drawing.Size(359, 150);
            this.pnl飞行信息2.TabIndex = 11;
            // 
            // kPanelBox额外
            // 
            this.kPanelBox额外.Controls.Add(this.pnl航线任务);
            this.kPanelBox额外.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 0, 0);
            this.kPanelBox额外.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 368, 0);
            this.kPanelBox额外.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(0, 108, 172);
            this.kPanelBox额外.K_ExpandHeight = 142;
            this.kPanelBox额外.K_IsCanShrink = false;
            this.kPanelBox额外.K_IsExpand = true;
            this.kPanelBox额外.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox额外.K_Text = "";
            this.kPanelBox额外.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox额外.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox额外.Location = new System.Drawing.Point(0, 0);
            this.kPanelBox额外.Name = "kPanelBox额外";
            this.kPanelBox额外.Size = new System.Drawing.Size(368, 147);
            this.kPanelBox额外.TabIndex = 15;
            this.kPanelBox额外.Tag = "88";
            // 
            // pnl航线任务
            // 
            this.pnl航线任务.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl航线任务.AutoScroll = true;
            this.pnl航线任务.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            this.pnl航线任务.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
            this.pnl航线任务.K_ColorBack = System.Drawing.Color.FromArgb(20, 138, 208);
            this.pnl航线任务.K_IsCanShrink = true;
            this.pnl航线任务.K_IsShowBorder = false;
            this.pnl航线任务.K_Radiuse = 3F;
            this.pnl航线任务.Location = new System.Drawing.Point(12, 12);
            this.pnl航线任务.Name = "pnl航线任务";
            this.pnl航线任务.Size = new System.Drawing.Size(289, 45);
            this.pnl航线任务.TabIndex = 1;
            this.pnl航线任务.Visible = false;
            // 
            // pnl飞行信息1
            // 
            this.pnl飞行信息1.AutoScroll = true;
            this.pnl飞行信息1.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            this.pnl飞行信息1.Controls.Add(this.kPanel2);
            this.pnl飞行信息1.Controls.Add(this.kPanelBox系统信息);
            this.pnl飞行信息1.Controls.Add(this.kPanel飞行参数);
            this.pnl飞行信息1.Controls.Add(this.kPanelBox位置距离);
            this.pnl飞行信息1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl飞行信息1.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
            this.pnl飞行信息1.K_ColorBack = System.Drawing.Color.FromArgb(20, 138, 208);
            this.pnl飞行信息1.K_IsCanShrink = true;
            this.pnl飞行信息1.K_IsShowBorder = false;
            this.pnl飞行信息1.K_Radiuse = 3F;
            this.pnl飞行信息1.Location = new System.Drawing.Point(0, 0);
            this.pnl飞行信息1.Name = "pnl飞行信息1";
            this.pnl飞行信息1.Size = new System.Drawing.Size(359, 883);
            this.pnl飞行信息1.TabIndex = 3;
            // 
            // kPanel2
            // 
            this.kPanel2.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            this.kPanel2.Controls.Add(this.kPanel3);
            this.kPanel2.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
            this.kPanel2.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel2.K_IsCanShrink = true;
            this.kPanel2.K_IsShowBorder = false;
            this.kPanel2.K_Radiuse = 3F;
            this.kPanel2.Location = new System.Drawing.Point(0, 674);
            this.kPanel2.Name = "kPanel2";
            this.kPanel2.Size = new System.Drawing.Size(368, 65);
            this.kPanel2.TabIndex = 2;
            // 
            // kPanel3
            // 
            this.kPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel3.BackColor = System.Drawing.Color.FromArgb(20, 138, 208);
            this.kPanel3.Controls.Add(this.btn循环);
            this.kPanel3.Controls.Add(this.btn保存航点2);
            this.kPanel3.Controls.Add(this.btn载入航点2);
            this.kPanel3.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Solid;
            this.kPanel3.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel3.K_IsCanShrink = true;
            this.kPanel3.K_IsShowBorder = true;
            this.kPanel3.K_Radiuse = 5F;
            this.kPanel3.Location = new System.Drawing.Point(9, 10);
            this.kPanel3.Name = "kPanel3";
            this.kPanel3.Size = new System.Drawing.Size(362, REDUNDANCY_HEIGHT);
            this.kPanel3.TabIndex = 0;
            // 
            // btn循环
            // 
            this.btn循环.K_BackColor = System.Drawing.Color.Red;
            this.btn循环.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn循环.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 78, 122);
            this.btn循环.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn循环.K_ChangeSize = 2F;
            this.btn循环.K_Checked = true;
            this.btn循环.K_ClickIsChangeCheckState = true;
            this.btn循环.K_ColorBorder = System.Drawing.Color.Black;
            this.btn循环.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn循环.K_ForeColor = System.Drawing.Color.White;
            this.btn循环.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn循环.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn循环.K_IsCheckButton = true;
            this.btn循环.K_IsShowBorder = true;
            this.btn循环.K_MouseDownIsChangeColor = true;
            this.btn循环.K_Radiuse = 3F;
            this.btn循环.K_Text = "不循环";
            this.btn循环.K_TextNoCheck = "航线循环";
            this.btn循环.Location = new System.Drawing.Point(245, 11);
            this.btn循环.Name = "btn循环";
            this.btn循环.Size = new System.Drawing.Size(100, 30);
            this.btn循环.TabIndex = 25;
            this.btn循环.TabStop = false;
            this.btn循环.TipDelay = 300;
            this.btn循环.TipMessage = null;
            this.btn循环.Click += new System.EventHandler(this.btn循环_Click);
            // 
            // btn保存航点2
            // 
            this.btn保存航点2.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn保存航点2.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn保存航点2.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 78, 122);
            this.btn保存航点2.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn保存航点2.K_ChangeSize = 2F;
            this.btn保存航点2.K_Checked = false;
            this.btn保存航点2.K_ClickIsChangeCheckState = true;
            this.btn保存航点2.K_ColorBorder = System.Drawing.Color.Black;
            this.btn保存航点2.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn保存航点2.K_ForeColor = System.Drawing.Color.White;
            this.btn保存航点2.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn保存航点2.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn保存航点2.K_IsCheckButton = false;
            this.btn保存航点2.K_IsShowBorder = true;
            this.btn保存航点2.K_MouseDownIsChangeColor = true;
            this.btn保存航点2.K_Radiuse = 3F;
            this.btn保存航点2.K_Text = "保存航点";
            this.btn保存航点2.K_TextNoCheck = "";
            this.btn保存航点2.Location = new System.Drawing.Point(128, 11);
            this.btn保存航点2.Name = "btn保存航点2";
            this.btn保存航点2.Size = new System.Drawing.Size(100, 30);
            this.btn保存航点2.TabIndex = 24;
            this.btn保存航点2.TabStop = false;
            this.btn保存航点2.TipDelay = 300;
            this.btn保存航点2.TipMessage = null;
            this.btn保存航点2.Click += new System.EventHandler(this.btn保存航点2_Click);
            // 
            // btn载入航点2
            // 
            this.btn载入航点2.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn载入航点2.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn载入航点2.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 78, 122);
            this.btn载入航点2.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn载入航点2.K_ChangeSize = 2F;
            this.btn载入航点2.K_Checked = false;
            this.btn载入航点2.K_ClickIsChangeCheckState = true;
            this.btn载入航点2.K_ColorBorder = System.Drawing.Color.Black;
            this.btn载入航点2.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn载入航点2.K_ForeColor = System.Drawing.Color.White;
            this.btn载入航点2.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn载入航点2.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn载入航点2.K_IsCheckButton = false;
            this.btn载入航点2.K_IsShowBorder = true;
            this.btn载入航点2.K_MouseDownIsChangeColor = true;
            this.btn载入航点2.K_Radiuse = 3F;
            this.btn载入航点2.K_Text = "载入航点";
            this.btn载入航点2.K_TextNoCheck = "";
            this.btn载入航点2.Location = new System.Drawing.Point(11, 11);
            this.btn载入航点2.Name = "btn载入航点2";
            this.btn载入航点2.Size = new System.Drawing.Size(100, 30);
            this.btn载入航点2.TabIndex = 23;
            this.btn载入航点2.TabStop = false;
            this.btn载入航点2.TipDelay = 300;
            this.btn载入航点2.TipMessage = null;
            this.btn载入航点2.Click += new System.EventHandler(this.btn载入航点2_Click);
            // 
            // kPanelBox系统信息
            // 
            this.kPanelBox系统信息.Controls.Add(this.kPanel电池信息);
            this.kPanelBox系统信息.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelBox系统信息.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox系统信息.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 368, 30);
            this.kPanelBox系统信息.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(0, 108, 172);
            this.kPanelBox系统信息.K_ExpandHeight = 142;
            this.kPanelBox系统信息.K_IsCanShrink = true;
            this.kPanelBox系统信息.K_IsExpand = true;
            this.kPanelBox系统信息.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox系统信息.K_Text = "系 统 信 息";
            this.kPanelBox系统信息.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox系统信息.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox系统信息.Location = new System.Drawing.Point(0, 205);
            this.kPanelBox系统信息.Name = "kPanelBox系统信息";
            this.kPanelBox系统信息.Size = new System.Drawing.Size(368, 155);
            this.kPanelBox系统信息.TabIndex = 14;
            // 
            // kPanel电池信息
            // 
            this.kPanel电池信息.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel电池信息.BackColor = System.Drawing.Color.FromArgb(20, 138, 208);
            this.kPanel电池信息.Controls.Add(this.lbl消耗电量值);
            this.kPanel电池信息.Controls.Add(this.lbl消耗电量);
            this.kPanel电池信息.Controls.Add(this.lbl飞控电压);
            this.kPanel电池信息.Controls.Add(this.lbl动力电压);
            this.kPanel电池信息.Controls.Add(this.lbl飞控温度);
            this.kPanel电池信息.Controls.Add(this.pic隐藏参数框架);
            this.kPanel电池信息.Controls.Add(this.kLabel22);
            this.kPanel电池信息.Controls.Add(this.kLabel21);
            this.kPanel电池信息.Controls.Add(this.kLabel20);
            this.kPanel电池信息.Controls.Add(this.kLabel19);
            this.kPanel电池信息.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Solid;
            this.kPanel电池信息.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel电池信息.K_IsCanShrink = true;
            this.kPanel电池信息.K_IsShowBorder = true;
            this.kPanel电池信息.K_Radiuse = 5F;
            this.kPanel电池信息.Location = new System.Drawing.Point(9, 39);
            this.kPanel电池信息.Name = "kPanel电池信息";
            this.kPanel电池信息.Size = new System.Drawing.Size(355, 105);
            this.kPanel电池信息.TabIndex = 1;
            this.kPanel电池信息.Paint += new System.Windows.Forms.PaintEventHandler(this.kPanel电池信息_Paint);
            // 
            // lbl消耗电量值
            //
            this.lbl消耗电量值.AutoSize = true;
            this.lbl消耗电量值.BackColor = System.Drawing.Color.Transparent;
            this.lbl消耗电量值.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl消耗电量值.ForeColor = System.Drawing.Color.White;
            this.lbl消耗电量值.Location = new System.Drawing.Point(94, 73);
            this.lbl消耗电量值.Name = "lbl消耗电量值";
            this.lbl消耗电量值.Size = new System.Drawing.Size(56, 20);
            this.lbl消耗电量值.TabIndex = 41;
            this.lbl消耗电量值.Text = "N/A";
            // 
            // lbl消耗电量
            // 
            this.lbl消耗电量.BackColor = System.Drawing.Color.Transparent;
            this.lbl消耗电量.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl消耗电量.ForeColor = System.Drawing.Color.White;
            this.lbl消耗电量.Location = new System.Drawing.Point(4, 72);
            this.lbl消耗电量.Name = "lbl消耗电量";
            this.lbl消耗电量.Size = new System.Drawing.Size(95, 20);
            this.lbl消耗电量.TabIndex = 42;
            this.lbl消耗电量.Text = "消耗电量：";
            this.lbl消耗电量.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl飞控电压
            // 
            this.lbl飞控电压.AutoSize = true;
            this.lbl飞控电压.BackColor = System.Drawing.Color.Transparent;
            this.lbl飞控电压.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl飞控电压.ForeColor = System.Drawing.Color.White;
            this.lbl飞控电压.Location = new System.Drawing.Point(94, 41);
            this.lbl飞控电压.Name = "lbl飞控电压";
            this.lbl飞控电压.Size = new System.Drawing.Size(32, 20);
            this.lbl飞控电压.TabIndex = 9;
            this.lbl飞控电压.Text = "N/A";
            // 
            // lbl动力电压
            // 
            this.lbl动力电压.AutoSize = true;
            this.lbl动力电压.BackColor = System.Drawing.Color.Transparent;
            this.lbl动力电压.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl动力电压.ForeColor = System.Drawing.Color.White;
            this.lbl动力电压.Location = new System.Drawing.Point(94, 12);
            this.lbl动力电压.Name = "lbl动力电压";
            this.lbl动力电压.Size = new System.Drawing.Size(32, 20);
            this.lbl动力电压.TabIndex = 3;
            this.lbl动力电压.Text = "N/A";
            // 
            // lbl飞控温度
            // 
            this.lbl飞控温度.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl飞控温度.AutoSize = true;
            this.lbl飞控温度.BackColor = System.Drawing.Color.Transparent;
            this.lbl飞控温度.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl飞控温度.ForeColor = System.Drawing.Color.White;
            this.lbl飞控温度.Location = new System.Drawing.Point(255, 40);
            this.lbl飞控温度.Name = "lbl飞控温度";
            this.lbl飞控温度.Size = new System.Drawing.Size(37, 20);
            this.lbl飞控温度.TabIndex = 12;
            this.lbl飞控温度.Text = "N/A";
            // 
            // lbl电压
            // 
            this.lbl电压.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl电压.AutoSize = true;
            this.lbl电压.BackColor = System.Drawing.Color.Transparent;
            this.lbl电压.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl电压.ForeColor = System.Drawing.Color.White;
            this.lbl电压.Location = new System.Drawing.Point(87, 241);
            this.lbl电压.Name = "lbl电流";
            this.lbl电压.Size = new System.Drawing.Size(30, 19);
            this.lbl电压.TabIndex = 5;
            this.lbl电压.Text = "N/A";
            // 
            // pic隐藏参数框架
            // 
            this.pic隐藏参数框架.BackgroundImage = global::GARTEMEX.Properties.Resources.隐藏按钮_正常1;
            this.pic隐藏参数框架.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pic隐藏参数框架.ErrorImage = global::GARTEMEX.Properties.Resources.隐藏按钮_正常1;
            this.pic隐藏参数框架.Location = new System.Drawing.Point(143, 10);
            this.pic隐藏参数框架.Margin = new System.Windows.Forms.Padding(37, 206, 37, 206);
            this.pic隐藏参数框架.Name = "pic隐藏参数框架";
            this.pic隐藏参数框架.Size = new System.Drawing.Size(332, 6553);
            this.pic隐藏参数框架.TabIndex = 0;
            this.pic隐藏参数框架.TabStop = false;
            this.pic隐藏参数框架.Visible = false;
            this.pic隐藏参数框架.Click += new System.EventHandler(this.pic隐藏参数框架_Click);
            this.pic隐藏参数框架.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pic隐藏参数框架_MouseDown);
            this.pic隐藏参数框架.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic隐藏参数框架_MouseUp);
            // 
            // kLabel22
            // 
            this.kLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kLabel22.BackColor = System.Drawing.Color.Transparent;
            this.kLabel22.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel22.ForeColor = System.Drawing.Color.White;
            this.kLabel22.Location = new System.Drawing.Point(168, 40);
            this.kLabel22.Name = "kLabel22";
            this.kLabel22.Size = new System.Drawing.Size(96, 20);
            this.kLabel22.TabIndex = 40;
            this.kLabel22.Text = "飞控温度：";
            this.kLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel21
            // 
            this.kLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kLabel21.BackColor = System.Drawing.Color.Transparent;
            this.kLabel21.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel21.ForeColor = System.Drawing.Color.White;
            this.kLabel21.Location = new System.Drawing.Point(168, 10);
            this.kLabel21.Name = "kLabel21";
            this.kLabel21.Size = new System.Drawing.Size(96, 20);
            this.kLabel21.TabIndex = 38;
            this.kLabel21.Text = "电       流：";
            this.kLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel20
            // 
            this.kLabel20.BackColor = System.Drawing.Color.Transparent;
            this.kLabel20.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel20.ForeColor = System.Drawing.Color.White;
            this.kLabel20.Location = new System.Drawing.Point(4, 40);
            this.kLabel20.Name = "kLabel20";
            this.kLabel20.Size = new System.Drawing.Size(95, 20);
            this.kLabel20.TabIndex = 39;
            this.kLabel20.Text = "飞控电压：";
            this.kLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel19
            // 
            this.kLabel19.BackColor = System.Drawing.Color.Transparent;
            this.kLabel19.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel19.ForeColor = System.Drawing.Color.White;
            this.kLabel19.Location = new System.Drawing.Point(4, 10);
            this.kLabel19.Name = "kLabel19";
            this.kLabel19.Size = new System.Drawing.Size(95, 20);
            this.kLabel19.TabIndex = 38;
            this.kLabel19.Text = "动力电压：";
            this.kLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kPanel飞行参数
            // 
            this.kPanel飞行参数.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel飞行参数.BackColor = System.Drawing.Color.FromArgb(20, 138, 208);
            this.kPanel飞行参数.Controls.Add(this.cbo拍照模式);
            this.kPanel飞行参数.Controls.Add(this.cbo转弯拍照);
            this.kPanel飞行参数.Controls.Add(this.cbo起飞方式);
            this.kPanel飞行参数.Controls.Add(this.cbo电池节数);
            this.kPanel飞行参数.Controls.Add(this.kPanel实时界面设置);
            this.kPanel飞行参数.Controls.Add(this.cbo安装方向);
            this.kPanel飞行参数.Controls.Add(this.kLabel4);
            this.kPanel飞行参数.Controls.Add(this.lbl海拔高度);
            this.kPanel飞行参数.Controls.Add(this.lbl目标高度);
            this.kPanel飞行参数.Controls.Add(this.kLabel10);
            this.kPanel飞行参数.Controls.Add(this.lbl气压高度);
            this.kPanel飞行参数.Controls.Add(this.lbl空速);
            this.kPanel飞行参数.Controls.Add(this.lbl目标速度);
            this.kPanel飞行参数.Controls.Add(this.kLabel11);
            this.kPanel飞行参数.Controls.Add(this.kLabel8);
            this.kPanel飞行参数.Controls.Add(this.kLabel7);
            this.kPanel飞行参数.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Solid;
            this.kPanel飞行参数.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel飞行参数.K_IsCanShrink = true;
            this.kPanel飞行参数.K_IsShowBorder = true;
            this.kPanel飞行参数.K_Radiuse = 5F;
            this.kPanel飞行参数.Location = new System.Drawing.Point(14, 366);
            this.kPanel飞行参数.Name = "kPanel飞行参数";
            this.kPanel飞行参数.Size = new System.Drawing.Size(2095, 244);
            this.kPanel飞行参数.TabIndex = 1;
            this.kPanel飞行参数.Paint += new System.Windows.Forms.PaintEventHandler(this.kPanel飞行参数_Paint);
            // 
            // cbo拍照模式
            // 
            this.cbo拍照模式.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo拍照模式.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.cbo拍照模式.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.cbo拍照模式.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.cbo拍照模式.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo拍照模式.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            this.cbo拍照模式.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo拍照模式.K_FontText = new System.Drawing.Font("微软雅黑", 10F);
            this.cbo拍照模式.K_ForeColorPanelText = System.Drawing.Color.White;
            this.cbo拍照模式.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo拍照模式.K_IsCanDropdown = true;
            this.cbo拍照模式.K_IsCanEdit = false;
            this.cbo拍照模式.K_IsDropdown = true;
            this.cbo拍照模式.K_Items.Add("顺时针");
            this.cbo拍照模式.K_Items.Add("逆时针");
            this.cbo拍照模式.K_Padding = 0;
            this.cbo拍照模式.K_SelectidIndex = -1;
            this.cbo拍照模式.K_Text = "";
            this.cbo拍照模式.K_WidthTextBox = 18;
            this.cbo拍照模式.Location = new System.Drawing.Point(252, 63);
            this.cbo拍照模式.Name = "cbo拍照模式";
            this.cbo拍照模式.Size = new System.Drawing.Size(38, 20);
            this.cbo拍照模式.TabIndex = 49;
            // 
            // cbo转弯拍照
            // 
            this.cbo转弯拍照.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo转弯拍照.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.cbo转弯拍照.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.cbo转弯拍照.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.cbo转弯拍照.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo转弯拍照.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            this.cbo转弯拍照.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo转弯拍照.K_FontText = new System.Drawing.Font("微软雅黑", 10F);
            this.cbo转弯拍照.K_ForeColorPanelText = System.Drawing.Color.White;
            this.cbo转弯拍照.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo转弯拍照.K_IsCanDropdown = true;
            this.cbo转弯拍照.K_IsCanEdit = false;
            this.cbo转弯拍照.K_IsDropdown = true;
            this.cbo转弯拍照.K_Items.Add("顺时针");
            this.cbo转弯拍照.K_Items.Add("逆时针");
            this.cbo转弯拍照.K_Padding = 0;
            this.cbo转弯拍照.K_SelectidIndex = -1;
            this.cbo转弯拍照.K_Text = "";
            this.cbo转弯拍照.K_WidthTextBox = 25;
            this.cbo转弯拍照.Location = new System.Drawing.Point(182, 58);
            this.cbo转弯拍照.Name = "cbo转弯拍照";
            this.cbo转弯拍照.Size = new System.Drawing.Size(45, 20);
            this.cbo转弯拍照.TabIndex = 49;
            // 
            // cbo起飞方式
            // 
            this.cbo起飞方式.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo起飞方式.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.cbo起飞方式.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.cbo起飞方式.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.cbo起飞方式.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo起飞方式.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
        }
    }
}
