using System.Windows.Forms;

namespace GARTEMEX
{
    partial class FrmMain
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart4()
        {
			this.panel1.Controls.Add(this.kLabel17);
			this.panel1.Controls.Add(this.lblGPS速度);
			this.panel1.Controls.Add(this.kLabel13);
			this.panel1.Controls.Add(this.kLabel9);
			this.panel1.Controls.Add(this.kLabel油门);
			this.panel1.Controls.Add(this.lbl油门);
			this.panel1.Controls.Add(this.kLabel电流);
			this.panel1.Controls.Add(this._lbl电流);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(8, 248);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(334, 281);
			this.panel1.TabIndex = 24;
			// 
			// pnl状态图标
			// 
			this.pnl状态图标.Controls.Add(this.kPictureBox信号强度);
			this.pnl状态图标.Controls.Add(this.kPictureBox电量显示);
			this.pnl状态图标.Controls.Add(this.pic卫星);
			this.pnl状态图标.Controls.Add(this.kPictureBox遥控信号强度);
			this.pnl状态图标.Location = new System.Drawing.Point(14, 25);
			this.pnl状态图标.Name = "状态图标";
			this.pnl状态图标.Size = new System.Drawing.Size(310, 30);
			this.pnl状态图标.TabIndex = 24;
			// 
			// pnl状态图标信息
			// 
			this.pnl状态图标信息.Controls.Add(this.kLabel1);
			this.pnl状态图标信息.Controls.Add(this.lbl信号强度);
			this.pnl状态图标信息.Controls.Add(this.kLabel遥控);
			this.pnl状态图标信息.Controls.Add(this.lbl遥控信号强度);
			this.pnl状态图标信息.Controls.Add(this.kLabel5);
			this.pnl状态图标信息.Controls.Add(this.lbl电量);
			this.pnl状态图标信息.Controls.Add(this.kLabel6);
			this.pnl状态图标信息.Controls.Add(this.lbl卫星);
			this.pnl状态图标信息.Location = new System.Drawing.Point(13, 60);
			this.pnl状态图标信息.Name = "状态图标信息";
			this.pnl状态图标信息.Size = new System.Drawing.Size(310, 45);
			// 
			// kLabel53
			// 
			this.kLabel53.AutoSize = true;
			this.kLabel53.BackColor = System.Drawing.Color.Transparent;
			this.kLabel53.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.kLabel53.ForeColor = System.Drawing.Color.White;
			this.kLabel53.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel53.Location = new System.Drawing.Point(192, 326);
			this.kLabel53.Name = "kLabel53";
			this.kLabel53.Size = new System.Drawing.Size(74, 19);
			this.kLabel53.TabIndex = 47;
			this.kLabel53.Text = "消耗电量：";
			this.kLabel53.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabel52
			// 
			this.kLabel52.AutoSize = true;
			this.kLabel52.BackColor = System.Drawing.Color.Transparent;
			this.kLabel52.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.kLabel52.ForeColor = System.Drawing.Color.White;
			this.kLabel52.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel52.Location = new System.Drawing.Point(20, 241);
			this.kLabel52.Name = "kLabel52";
			this.kLabel52.Size = new System.Drawing.Size(72, 19);
			this.kLabel52.TabIndex = 46;
			this.kLabel52.Text = "电      压：";
			this.kLabel52.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabel预计航程
			// 
			this.kLabel预计航程.AutoSize = true;
			this.kLabel预计航程.BackColor = System.Drawing.Color.Transparent;
			this.kLabel预计航程.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.kLabel预计航程.ForeColor = System.Drawing.Color.White;
			this.kLabel预计航程.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel预计航程.Location = new System.Drawing.Point(20, 281);
			this.kLabel预计航程.Name = "kLabel预计航程";
			this.kLabel预计航程.Size = new System.Drawing.Size(74, 19);
			this.kLabel预计航程.TabIndex = 46;
			this.kLabel预计航程.Text = "预计航程：";
			this.kLabel预计航程.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel预计航程.Visible = false;
			// 
			// lbl预计航程
			// 
			this.lbl预计航程.AutoSize = true;
			this.lbl预计航程.BackColor = System.Drawing.Color.Transparent;
			this.lbl预计航程.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl预计航程.ForeColor = System.Drawing.Color.White;
			this.lbl预计航程.Location = new System.Drawing.Point(88, 281);
			this.lbl预计航程.Name = "lbl预计航程";
			this.lbl预计航程.Size = new System.Drawing.Size(40, 19);
			this.lbl预计航程.TabIndex = 5;
			this.lbl预计航程.Text = "N/A";
			this.lbl预计航程.Visible = false;
			// 
			// kLabel预计航时
			// 
			this.kLabel预计航时.AutoSize = true;
			this.kLabel预计航时.BackColor = System.Drawing.Color.Transparent;
			this.kLabel预计航时.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.kLabel预计航时.ForeColor = System.Drawing.Color.White;
			this.kLabel预计航时.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel预计航时.Location = new System.Drawing.Point(192, 281);
			this.kLabel预计航时.Name = "kLabel预计航时";
			this.kLabel预计航时.Size = new System.Drawing.Size(74, 19);
			this.kLabel预计航时.TabIndex = 46;
			this.kLabel预计航时.Text = "预计航时：";
			this.kLabel预计航时.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel预计航时.Visible = false;
			// 
			// _lbl预计航时
			// 
			this._lbl预计航时.AutoSize = true;
			this._lbl预计航时.BackColor = System.Drawing.Color.Transparent;
			this._lbl预计航时.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this._lbl预计航时.ForeColor = System.Drawing.Color.White;
			this._lbl预计航时.Location = new System.Drawing.Point(261, 281);
			this._lbl预计航时.Name = "_lbl预计航时";
			this._lbl预计航时.Size = new System.Drawing.Size(40, 19);
			this._lbl预计航时.TabIndex = 5;
			this._lbl预计航时.Text = "N/A";
			this._lbl预计航时.Visible = false;
			// 
			// kLabel油门
			// 
			this.kLabel油门.AutoSize = true;
			this.kLabel油门.BackColor = System.Drawing.Color.Transparent;
			this.kLabel油门.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.kLabel油门.ForeColor = System.Drawing.Color.White;
			this.kLabel油门.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel油门.Location = new System.Drawing.Point(20, 326);
			this.kLabel油门.Name = "kLabel油门";
			this.kLabel油门.Size = new System.Drawing.Size(74, 19);
			this.kLabel油门.TabIndex = 46;
			this.kLabel油门.Text = "油    门：";
			this.kLabel油门.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel油门.Visible = true;
			// 
			// lbl油门
			// 
			this.lbl油门.AutoSize = true;
			this.lbl油门.BackColor = System.Drawing.Color.Transparent;
			this.lbl油门.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl油门.ForeColor = System.Drawing.Color.White;
			this.lbl油门.Location = new System.Drawing.Point(88, 326);
			this.lbl油门.Name = "lbl油门";
			this.lbl油门.Size = new System.Drawing.Size(40, 19);
			this.lbl油门.TabIndex = 5;
			this.lbl油门.Text = "N/A";
			this.lbl油门.Visible = true;
			// 
			// kLabel电流
			// 
			this.kLabel电流.AutoSize = true;
			this.kLabel电流.BackColor = System.Drawing.Color.Transparent;
			this.kLabel电流.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.kLabel电流.ForeColor = System.Drawing.Color.White;
			this.kLabel电流.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel电流.Location = new System.Drawing.Point(192, 241);
			this.kLabel电流.Name = "kLabel电流";
			this.kLabel电流.Size = new System.Drawing.Size(74, 19);
			this.kLabel电流.TabIndex = 46;
			this.kLabel电流.Text = "电    流：";
			this.kLabel电流.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel电流.Visible = true;
			// 
			// _lbl电流
			// 
			this._lbl电流.AutoSize = true;
			this._lbl电流.BackColor = System.Drawing.Color.Transparent;
			this._lbl电流.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this._lbl电流.ForeColor = System.Drawing.Color.White;
			this._lbl电流.Location = new System.Drawing.Point(260, 241);
			this._lbl电流.Name = "_lbl电流";
			this._lbl电流.Size = new System.Drawing.Size(40, 19);
			this._lbl电流.TabIndex = 5;
			this._lbl电流.Text = "N/A";
			this._lbl电流.Visible = true;
			// 
			// lblGPS高度
			// 
			this.lblGPS高度.AutoSize = true;
			this.lblGPS高度.BackColor = System.Drawing.Color.Transparent;
			this.lblGPS高度.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lblGPS高度.ForeColor = System.Drawing.Color.White;
			this.lblGPS高度.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGPS高度.Location = new System.Drawing.Point(260, 151);
			this.lblGPS高度.Name = "lblGPS高度";
			this.lblGPS高度.Size = new System.Drawing.Size(54, 19);
			this.lblGPS高度.TabIndex = 45;
			this.lblGPS高度.Text = "N/A";
			this.lblGPS高度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabel43
			// 
			this.kLabel43.AutoSize = true;
			this.kLabel43.BackColor = System.Drawing.Color.Transparent;
			this.kLabel43.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.kLabel43.ForeColor = System.Drawing.Color.White;
			this.kLabel43.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel43.Location = new System.Drawing.Point(192, 151);
			this.kLabel43.Name = "kLabel43";
			this.kLabel43.Size = new System.Drawing.Size(74, 19);
			this.kLabel43.TabIndex = 44;
			this.kLabel43.Text = "GPS高度：";
			this.kLabel43.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabel42
			// 
			this.kLabel42.AutoSize = true;
			this.kLabel42.BackColor = System.Drawing.Color.Transparent;
			this.kLabel42.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.kLabel42.ForeColor = System.Drawing.Color.White;
			this.kLabel42.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel42.Location = new System.Drawing.Point(20, 196);
			this.kLabel42.Name = "kLabel42";
			this.kLabel42.Size = new System.Drawing.Size(74, 19);
			this.kLabel42.TabIndex = 43;
			this.kLabel42.Text = "飞行距离：";
			this.kLabel42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl飞行模式
			// 
			this.lbl飞行模式.AutoSize = true;
			this.lbl飞行模式.BackColor = System.Drawing.Color.Transparent;
			this.lbl飞行模式.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl飞行模式.ForeColor = System.Drawing.Color.White;
			this.lbl飞行模式.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl飞行模式.Location = new System.Drawing.Point(87, 106);
			this.lbl飞行模式.Name = "lbl飞行模式";
			this.lbl飞行模式.Size = new System.Drawing.Size(61, 19);
			this.lbl飞行模式.TabIndex = 40;
			this.lbl飞行模式.Text = "N/A";
			this.lbl飞行模式.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabel40
			// 
			this.kLabel40.AutoSize = true;
			this.kLabel40.BackColor = System.Drawing.Color.Transparent;
			this.kLabel40.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.kLabel40.ForeColor = System.Drawing.Color.White;
			this.kLabel40.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel40.Location = new System.Drawing.Point(20, 106);
			this.kLabel40.Name = "kLabel40";
			this.kLabel40.Size = new System.Drawing.Size(74, 19);
			this.kLabel40.TabIndex = 41;
			this.kLabel40.Text = "飞行模式：";
			this.kLabel40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kPictureBox信号强度
			// 
			this.kPictureBox信号强度.BackColor = System.Drawing.Color.Transparent;
			this.kPictureBox信号强度.BackgroundImage = global::GARTEMEX.Properties.Resources._1电台1;
			this.kPictureBox信号强度.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.kPictureBox信号强度.K_Radiuse = 3F;
			this.kPictureBox信号强度.Location = new System.Drawing.Point(3, 0);
			this.kPictureBox信号强度.Name = "kPictureBox信号强度";
			this.kPictureBox信号强度.Size = new System.Drawing.Size(55, 26);
			this.kPictureBox信号强度.TabIndex = 10;
			this.kPictureBox信号强度.TabStop = false;
			// 
			// kPictureBox遥控信号强度
			// 
			this.kPictureBox遥控信号强度.BackColor = System.Drawing.Color.Transparent;
			this.kPictureBox遥控信号强度.BackgroundImage = global::GARTEMEX.Properties.Resources._1遥控1;
			this.kPictureBox遥控信号强度.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.kPictureBox遥控信号强度.K_Radiuse = 3F;
			this.kPictureBox遥控信号强度.Location = new System.Drawing.Point(83, 0);
			this.kPictureBox遥控信号强度.Name = "kPictureBox遥控信号强度";
			this.kPictureBox遥控信号强度.Size = new System.Drawing.Size(55, 26);
			this.kPictureBox遥控信号强度.TabIndex = 10;
			this.kPictureBox遥控信号强度.TabStop = false;
			// 
			// kPictureBox电量显示
			// 
			this.kPictureBox电量显示.BackColor = System.Drawing.Color.Transparent;
			this.kPictureBox电量显示.BackgroundImage = global::GARTEMEX.Properties.Resources._1电池1;
			this.kPictureBox电量显示.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.kPictureBox电量显示.K_Radiuse = 3F;
			this.kPictureBox电量显示.Location = new System.Drawing.Point(162, 0);
			this.kPictureBox电量显示.Name = "kPictureBox电量显示";
			this.kPictureBox电量显示.Size = new System.Drawing.Size(55, 26);
			this.kPictureBox电量显示.TabIndex = 13;
			this.kPictureBox电量显示.TabStop = false;
			// 
			// lbl飞行时间
			// 
			this.lbl飞行时间.AutoSize = true;
			this.lbl飞行时间.BackColor = System.Drawing.Color.Transparent;
			this.lbl飞行时间.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl飞行时间.ForeColor = System.Drawing.Color.White;
			this.lbl飞行时间.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl飞行时间.Location = new System.Drawing.Point(87, 151);
			this.lbl飞行时间.Name = "lbl飞行时间";
			this.lbl飞行时间.Size = new System.Drawing.Size(44, 19);
			this.lbl飞行时间.TabIndex = 7;
			this.lbl飞行时间.Text = "N/A";
			this.lbl飞行时间.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pic卫星
			// 
			this.pic卫星.BackColor = System.Drawing.Color.Transparent;
			this.pic卫星.BackgroundImage = global::GARTEMEX.Properties.Resources._1卫星1;
			this.pic卫星.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pic卫星.K_Radiuse = 3F;
			this.pic卫星.Location = new System.Drawing.Point(242, 0);
			this.pic卫星.Name = "pic卫星";
			this.pic卫星.Size = new System.Drawing.Size(55, 26);
			this.pic卫星.TabIndex = 16;
			this.pic卫星.TabStop = false;
			// 
			// lbl回家距离
			// 
			this.lbl回家距离.AutoSize = true;
			this.lbl回家距离.BackColor = System.Drawing.Color.Transparent;
			this.lbl回家距离.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl回家距离.ForeColor = System.Drawing.Color.White;
			this.lbl回家距离.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl回家距离.Location = new System.Drawing.Point(260, 196);
			this.lbl回家距离.Name = "lbl回家距离";
			this.lbl回家距离.Size = new System.Drawing.Size(33, 19);
			this.lbl回家距离.TabIndex = 5;
			this.lbl回家距离.Text = "N/A";
			this.lbl回家距离.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabel遥控
			// 
			this.kLabel遥控.AutoSize = true;
			this.kLabel遥控.BackColor = System.Drawing.Color.Transparent;
			this.kLabel遥控.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.kLabel遥控.ForeColor = System.Drawing.Color.White;
			this.kLabel遥控.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel遥控.Location = new System.Drawing.Point(76, 0);
			this.kLabel遥控.Name = "kLabel遥控";
			this.kLabel遥控.Size = new System.Drawing.Size(36, 19);
			this.kLabel遥控.TabIndex = 23;
			this.kLabel遥控.Tag = "1";
			this.kLabel遥控.Text = "遥控:";
			this.kLabel遥控.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl遥控信号强度
			// 
			this.lbl遥控信号强度.AutoSize = true;
			this.lbl遥控信号强度.BackColor = System.Drawing.Color.Transparent;
			this.lbl遥控信号强度.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.lbl遥控信号强度.ForeColor = System.Drawing.Color.White;
			this.lbl遥控信号强度.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl遥控信号强度.Location = new System.Drawing.Point(113, 0);
			this.lbl遥控信号强度.Name = "lbl遥控信号强度";
			this.lbl遥控信号强度.Size = new System.Drawing.Size(48, 19);
			this.lbl遥控信号强度.TabIndex = 12;
			this.lbl遥控信号强度.Text = "N/A";
			this.lbl遥控信号强度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabel1
			// 
			this.kLabel1.AutoSize = true;
			this.kLabel1.BackColor = System.Drawing.Color.Transparent;
			this.kLabel1.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.kLabel1.ForeColor = System.Drawing.Color.White;
			this.kLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel1.Location = new System.Drawing.Point(-4, 0);
			this.kLabel1.Name = "kLabel1";
			this.kLabel1.Size = new System.Drawing.Size(37, 19);
			this.kLabel1.TabIndex = 23;
			this.kLabel1.Tag = "1";
			this.kLabel1.Text = "信号:";
			this.kLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl信号强度
			// 
			this.lbl信号强度.AutoSize = true;
			this.lbl信号强度.BackColor = System.Drawing.Color.Transparent;
			this.lbl信号强度.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.lbl信号强度.ForeColor = System.Drawing.Color.White;
			this.lbl信号强度.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl信号强度.Location = new System.Drawing.Point(36, 0);
			this.lbl信号强度.Name = "lbl信号强度";
			this.lbl信号强度.Size = new System.Drawing.Size(48, 19);
			this.lbl信号强度.TabIndex = 12;
			this.lbl信号强度.Text = "N/A";
			this.lbl信号强度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabel17
			// 
			this.kLabel17.AutoSize = true;
			this.kLabel17.BackColor = System.Drawing.Color.Transparent;
			this.kLabel17.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.kLabel17.ForeColor = System.Drawing.Color.White;
			this.kLabel17.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel17.Location = new System.Drawing.Point(192, 196);
			this.kLabel17.Name = "kLabel17";
			this.kLabel17.Size = new System.Drawing.Size(74, 19);
			this.kLabel17.TabIndex = 38;
			this.kLabel17.Text = "回家距离：";
			this.kLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabel5
			// 
			this.kLabel5.AutoSize = true;
			this.kLabel5.BackColor = System.Drawing.Color.Transparent;
			this.kLabel5.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.kLabel5.ForeColor = System.Drawing.Color.White;
			this.kLabel5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel5.Location = new System.Drawing.Point(157, 0);
			this.kLabel5.Name = "kLabel5";
			this.kLabel5.Size = new System.Drawing.Size(36, 19);
			this.kLabel5.TabIndex = 24;
			this.kLabel5.Tag = "1";
			this.kLabel5.Text = "电量:";
			this.kLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl电量
			// 
			this.lbl电量.AutoSize = true;
			this.lbl电量.BackColor = System.Drawing.Color.Transparent;
			this.lbl电量.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.lbl电量.ForeColor = System.Drawing.Color.White;
			this.lbl电量.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl电量.Location = new System.Drawing.Point(197, 0);
			this.lbl电量.Name = "lbl电量";
			this.lbl电量.Size = new System.Drawing.Size(48, 19);
			this.lbl电量.TabIndex = 15;
			this.lbl电量.Text = "N/A";
			this.lbl电量.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblGPS速度
			// 
			this.lblGPS速度.AutoSize = true;
			this.lblGPS速度.BackColor = System.Drawing.Color.Transparent;
			this.lblGPS速度.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lblGPS速度.ForeColor = System.Drawing.Color.White;
			this.lblGPS速度.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblGPS速度.Location = new System.Drawing.Point(260, 106);
			this.lblGPS速度.Name = "lblGPS速度";
			this.lblGPS速度.Size = new System.Drawing.Size(54, 19);
			this.lblGPS速度.TabIndex = 5;
			this.lblGPS速度.Text = "N/A";
			this.lblGPS速度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabel13
			// 
			this.kLabel13.AutoSize = true;
			this.kLabel13.BackColor = System.Drawing.Color.Transparent;
			this.kLabel13.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.kLabel13.ForeColor = System.Drawing.Color.White;
			this.kLabel13.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel13.Location = new System.Drawing.Point(20, 151);
			this.kLabel13.Name = "kLabel13";
			this.kLabel13.Size = new System.Drawing.Size(74, 19);
			this.kLabel13.TabIndex = 33;
			this.kLabel13.Text = "飞行时间：";
			this.kLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabel6
			// 
			this.kLabel6.AutoSize = true;
			this.kLabel6.BackColor = System.Drawing.Color.Transparent;
			this.kLabel6.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.kLabel6.ForeColor = System.Drawing.Color.White;
			this.kLabel6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel6.Location = new System.Drawing.Point(240, 0);
			this.kLabel6.Name = "kLabel6";
			this.kLabel6.Size = new System.Drawing.Size(36, 19);
			this.kLabel6.TabIndex = 25;
			this.kLabel6.Tag = "1";
			this.kLabel6.Text = "卫星:";
			this.kLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabel定位精度
			//             
			this.kLabel定位精度.AutoSize = true;
			this.kLabel定位精度.BackColor = System.Drawing.Color.Transparent;
			this.kLabel定位精度.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.kLabel定位精度.ForeColor = System.Drawing.Color.White;
			this.kLabel定位精度.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel定位精度.Location = new System.Drawing.Point(240, 19);
			this.kLabel定位精度.Name = "kLabel定位精度";
			this.kLabel定位精度.Size = new System.Drawing.Size(36, 19);
			this.kLabel定位精度.TabIndex = 25;
			this.kLabel定位精度.Tag = "1";
			this.kLabel定位精度.Text = "精度:";
			this.kLabel定位精度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl卫星
			// 
			this.lbl卫星.AutoSize = true;
			this.lbl卫星.BackColor = System.Drawing.Color.Transparent;
			this.lbl卫星.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.lbl卫星.ForeColor = System.Drawing.Color.White;
			this.lbl卫星.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl卫星.Location = new System.Drawing.Point(280, 0);
			this.lbl卫星.Name = "lbl卫星";
			this.lbl卫星.Size = new System.Drawing.Size(25, 19);
			this.lbl卫星.TabIndex = 18;
			this.lbl卫星.Text = "N/A";
			this.lbl卫星.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl定位精度
			// 
			this.lbl定位精度.AutoSize = true;
			this.lbl定位精度.BackColor = System.Drawing.Color.Transparent;
			this.lbl定位精度.Font = new System.Drawing.Font("微软雅黑", 9F);
			this.lbl定位精度.ForeColor = System.Drawing.Color.White;
			this.lbl定位精度.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl定位精度.Location = new System.Drawing.Point(280, 19);
			this.lbl定位精度.Name = "lbl定位精度";
			this.lbl定位精度.Size = new System.Drawing.Size(25, 19);
			this.lbl定位精度.TabIndex = 18;
			this.lbl定位精度.Text = "N/A";
			this.lbl定位精度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabel9
			// 
			this.kLabel9.AutoSize = true;
			this.kLabel9.BackColor = System.Drawing.Color.Transparent;
			this.kLabel9.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.kLabel9.ForeColor = System.Drawing.Color.White;
			this.kLabel9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.kLabel9.Location = new System.Drawing.Point(192, 106);
			this.kLabel9.Name = "kLabel9";
			this.kLabel9.Size = new System.Drawing.Size(74, 19);
			this.kLabel9.TabIndex = 29;
			this.kLabel9.Text = "GPS速度：";
			this.kLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kip背景
			// 
			this.kip背景.Controls.Add(this.kipDialPlate表盘);
			this.kip背景.Dock = System.Windows.Forms.DockStyle.Top;
			this.kip背景.Font = new System.Drawing.Font("微软雅黑", 12F);
			this.kip背景.ForeColor = System.Drawing.Color.White;
			this.kip背景.K_Bottom = ((uint)(6u));
			this.kip背景.K_IsVisible = true;
			this.kip背景.K_PointMode = new System.Drawing.Point(0, 0);
			this.kip背景.Location = new System.Drawing.Point(8, 8);
			this.kip背景.Name = "kip背景";
			this.kip背景.Size = new System.Drawing.Size(334, 240);
			this.kip背景.TabIndex = 23;
			// 
			// kipDialPlate表盘
			// 
			this.kipDialPlate表盘.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.kipDialPlate表盘.BackColor = System.Drawing.Color.Transparent;
			this.kipDialPlate表盘.Controls.Add(this.kipDivdingRule刻度尺);
			this.kipDialPlate表盘.Location = new System.Drawing.Point(0, 0);
			this.kipDialPlate表盘.Name = "kipDialPlate表盘";
			this.kipDialPlate表盘.Size = new System.Drawing.Size(334, 240);
			this.kipDialPlate表盘.TabIndex = 0;
			// 
			// kipDivdingRule刻度尺
			// 
			this.kipDivdingRule刻度尺.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.kipDivdingRule刻度尺.Location = new System.Drawing.Point(-1, -1);
			this.kipDivdingRule刻度尺.Name = "kipDivdingRule刻度尺";
			this.kipDivdingRule刻度尺.Size = new System.Drawing.Size(336, 240);
			this.kipDivdingRule刻度尺.TabIndex = 0;
			// 
			// tabPage设置
			// 
			this.tabPage设置.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
			this.tabPage设置.Controls.Add(this.pnl设置);
			this.tabPage设置.Location = new System.Drawing.Point(4, 22);
			this.tabPage设置.Name = "tabPage设置";
			this.tabPage设置.Size = new System.Drawing.Size(350, 758);
			this.tabPage设置.TabIndex = 1;
			this.tabPage设置.Text = "设置";
			this.tabPage设置.MouseEnter += new System.EventHandler(this.tabPage飞行信息_MouseEnter);
			// 
			// pnl设置
			// 
			this.pnl设置.AutoScroll = true;
			this.pnl设置.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
			this.pnl设置.Controls.Add(this.kPanelBox7);
			this.pnl设置.Controls.Add(this.kPanelBox增益控制);
			this.pnl设置.Controls.Add(this.kPanelBox9);
			this.pnl设置.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnl设置.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
			this.pnl设置.K_ColorBack = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
			this.pnl设置.K_IsCanShrink = true;
			this.pnl设置.K_IsShowBorder = false;
			this.pnl设置.K_Radiuse = 3F;
			this.pnl设置.Location = new System.Drawing.Point(0, 0);
			this.pnl设置.Name = "pnl设置";
			this.pnl设置.Size = new System.Drawing.Size(350, 758);
			this.pnl设置.TabIndex = 3;
			// 
			// kPanelBox7
			// 
			this.kPanelBox7.Controls.Add(this.kPanel7);
			this.kPanelBox7.Dock = System.Windows.Forms.DockStyle.Top;
			this.kPanelBox7.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
			this.kPanelBox7.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 350, 30);
			this.kPanelBox7.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(172)))));
			this.kPanelBox7.K_ExpandHeight = 136;
			this.kPanelBox7.K_IsCanShrink = true;
			this.kPanelBox7.K_IsExpand = true;
			this.kPanelBox7.K_Padding = new System.Windows.Forms.Padding(10);
			this.kPanelBox7.K_Text = "参 数 初 始 化";
			this.kPanelBox7.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
			this.kPanelBox7.K_TextPoint = new System.Drawing.Point(24, 5);
			this.kPanelBox7.Location = new System.Drawing.Point(0, 350);
			this.kPanelBox7.Name = "kPanelBox7";
			this.kPanelBox7.Size = new System.Drawing.Size(350, 136);
			this.kPanelBox7.TabIndex = 6;
			// 
			// kPanel7
			// 
			this.kPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.kPanel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
			this.kPanel7.Controls.Add(this.btn空速初始化);
			this.kPanel7.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.FixedSingle;
			this.kPanel7.K_ColorBack = System.Drawing.Color.Transparent;
			this.kPanel7.K_IsCanShrink = true;
			this.kPanel7.K_IsShowBorder = true;
			this.kPanel7.K_Radiuse = 5F;
			this.kPanel7.Location = new System.Drawing.Point(9, 39);
			this.kPanel7.Name = "kPanel7";
			this.kPanel7.Size = new System.Drawing.Size(347, 88);
			this.kPanel7.TabIndex = 1;
			// 
			// btn空速初始化
			// 
			this.btn空速初始化.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
			this.btn空速初始化.K_BackColorChecked = System.Drawing.Color.Red;
			this.btn空速初始化.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
			this.btn空速初始化.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
			this.btn空速初始化.K_ChangeSize = 2F;
			this.btn空速初始化.K_Checked = false;
			this.btn空速初始化.K_ClickIsChangeCheckState = true;
			this.btn空速初始化.K_ColorBorder = System.Drawing.Color.Black;
			this.btn空速初始化.K_Font = new System.Drawing.Font("微软雅黑", 11F);
			this.btn空速初始化.K_ForeColor = System.Drawing.Color.White;
			this.btn空速初始化.K_ImageLocation = new System.Drawing.Point(0, 0);
			this.btn空速初始化.K_ImageSize = new System.Drawing.Size(0, 0);
			this.btn空速初始化.K_IsCheckButton = false;
			this.btn空速初始化.K_IsShowBorder = true;
			this.btn空速初始化.K_MouseDownIsChangeColor = true;
			this.btn空速初始化.K_Radiuse = 3F;
			this.btn空速初始化.K_Text = "空速初始化";
			this.btn空速初始化.K_TextNoCheck = "";
			this.btn空速初始化.Location = new System.Drawing.Point(106, 35);
			this.btn空速初始化.Name = "btn空速初始化";
			this.btn空速初始化.Size = new System.Drawing.Size(120, 30);
			this.btn空速初始化.TabIndex = 12;
			this.btn空速初始化.TabStop = false;
			this.btn空速初始化.TipDelay = 300;
			this.btn空速初始化.TipMessage = null;
			this.btn空速初始化.Click += new System.EventHandler(this.btn空速初始化_Click);
			// 
			// kPanelBox增益控制
			// 
			this.kPanelBox增益控制.Controls.Add(this.kPanel8);
			this.kPanelBox增益控制.Dock = System.Windows.Forms.DockStyle.Top;
			this.kPanelBox增益控制.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
			this.kPanelBox增益控制.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 350, 30);
			this.kPanelBox增益控制.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(172)))));
			this.kPanelBox增益控制.K_ExpandHeight = 242;
			this.kPanelBox增益控制.K_IsCanShrink = true;
			this.kPanelBox增益控制.K_IsExpand = true;
			this.kPanelBox增益控制.K_Padding = new System.Windows.Forms.Padding(10);
			this.kPanelBox增益控制.K_Text = "增 益 控 制";
			this.kPanelBox增益控制.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
			this.kPanelBox增益控制.K_TextPoint = new System.Drawing.Point(24, 5);
			this.kPanelBox增益控制.Location = new System.Drawing.Point(0, 108);
			this.kPanelBox增益控制.Name = "kPanelBox增益控制";
			this.kPanelBox增益控制.Size = new System.Drawing.Size(350, 242);
			this.kPanelBox增益控制.TabIndex = 8;
			// 
			// kPanel8
			// 
			this.kPanel8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.kPanel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
			this.kPanel8.Controls.Add(this.txt增益方向);
			this.kPanel8.Controls.Add(this.txt增益油门);
			this.kPanel8.Controls.Add(this.txt增益升降);
			this.kPanel8.Controls.Add(this.txt增益副翼);
			this.kPanel8.Controls.Add(this.btn设置增益控制);
			this.kPanel8.Controls.Add(this.label37);
			this.kPanel8.Controls.Add(this.label39);
			this.kPanel8.Controls.Add(this.btn读取增益控制);
			this.kPanel8.Controls.Add(this.label36);
			this.kPanel8.Controls.Add(this.label38);
			this.kPanel8.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.FixedSingle;
			this.kPanel8.K_ColorBack = System.Drawing.Color.Transparent;
			this.kPanel8.K_IsCanShrink = true;
			this.kPanel8.K_IsShowBorder = true;
			this.kPanel8.K_Radiuse = 5F;
			this.kPanel8.Location = new System.Drawing.Point(9, 39);
			this.kPanel8.Name = "kPanel8";
			this.kPanel8.Size = new System.Drawing.Size(347, 194);
			this.kPanel8.TabIndex = 1;
			// 
			// txt增益方向
			// 
			this.txt增益方向.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益方向.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
			this.txt增益方向.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
			this.txt增益方向.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.txt增益方向.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益方向.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益方向.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益方向.K_DecimalValue = 0;
			this.txt增益方向.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt增益方向.K_ForeColorPanelText = System.Drawing.Color.White;
			this.txt增益方向.K_ForeColorTextBox = System.Drawing.Color.Empty;
			this.txt增益方向.K_Padding = 0;
			this.txt增益方向.K_Value = 0D;
			this.txt增益方向.K_ValueAdd = 1D;
			this.txt增益方向.K_ValueMax = 100D;
			this.txt增益方向.K_ValueMin = 0D;
			this.txt增益方向.K_ValueUnit = "";
			this.txt增益方向.K_WidthTextBox = 150;
			this.txt增益方向.Location = new System.Drawing.Point(116, 118);
			this.txt增益方向.Name = "txt增益方向";
			this.txt增益方向.Size = new System.Drawing.Size(196, 22);
			this.txt增益方向.TabIndex = 24;
			// 
			// txt增益油门
			// 
			this.txt增益油门.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益油门.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
			this.txt增益油门.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
			this.txt增益油门.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.txt增益油门.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益油门.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益油门.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益油门.K_DecimalValue = 0;
			this.txt增益油门.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt增益油门.K_ForeColorPanelText = System.Drawing.Color.White;
			this.txt增益油门.K_ForeColorTextBox = System.Drawing.Color.Empty;
			this.txt增益油门.K_Padding = 0;
			this.txt增益油门.K_Value = 0D;
			this.txt增益油门.K_ValueAdd = 1D;
			this.txt增益油门.K_ValueMax = 100D;
			this.txt增益油门.K_ValueMin = 0D;
			this.txt增益油门.K_ValueUnit = "";
			this.txt增益油门.K_WidthTextBox = 150;
			this.txt增益油门.Location = new System.Drawing.Point(116, 81);
			this.txt增益油门.Name = "txt增益油门";
			this.txt增益油门.Size = new System.Drawing.Size(196, 22);
			this.txt增益油门.TabIndex = 23;
			// 
			// txt增益升降
			// 
			this.txt增益升降.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益升降.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
			this.txt增益升降.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
			this.txt增益升降.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.txt增益升降.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益升降.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益升降.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益升降.K_DecimalValue = 0;
			this.txt增益升降.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt增益升降.K_ForeColorPanelText = System.Drawing.Color.White;
			this.txt增益升降.K_ForeColorTextBox = System.Drawing.Color.Empty;
			this.txt增益升降.K_Padding = 0;
			this.txt增益升降.K_Value = 0D;
			this.txt增益升降.K_ValueAdd = 1D;
			this.txt增益升降.K_ValueMax = 100D;
			this.txt增益升降.K_ValueMin = 0D;
			this.txt增益升降.K_ValueUnit = "";
			this.txt增益升降.K_WidthTextBox = 150;
			this.txt增益升降.Location = new System.Drawing.Point(116, 46);
			this.txt增益升降.Name = "txt增益升降";
			this.txt增益升降.Size = new System.Drawing.Size(196, 22);
			this.txt增益升降.TabIndex = 22;
			// 
			// txt增益副翼
			// 
			this.txt增益副翼.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益副翼.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
			this.txt增益副翼.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
			this.txt增益副翼.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
			this.txt增益副翼.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益副翼.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益副翼.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
			this.txt增益副翼.K_DecimalValue = 0;
			this.txt增益副翼.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.txt增益副翼.K_ForeColorPanelText = System.Drawing.Color.White;
			this.txt增益副翼.K_ForeColorTextBox = System.Drawing.Color.Empty;
			this.txt增益副翼.K_Padding = 0;
			this.txt增益副翼.K_Value = 0D;
			this.txt增益副翼.K_ValueAdd = 1D;
			this.txt增益副翼.K_ValueMax = 100D;
			this.txt增益副翼.K_ValueMin = 0D;
			this.txt增益副翼.K_ValueUnit = "";
			this.txt增益副翼.K_WidthTextBox = 150;
			this.txt增益副翼.Location = new System.Drawing.Point(116, 10);
			this.txt增益副翼.Name = "txt增益副翼";
			this.txt增益副翼.Size = new System.Drawing.Size(196, 22);
			this.txt增益副翼.TabIndex = 21;
			// 
			// btn设置增益控制
			// 
			this.btn设置增益控制.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.btn设置增益控制.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
			this.btn设置增益控制.K_BackColorChecked = System.Drawing.Color.Red;
			this.btn设置增益控制.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
			this.btn设置增益控制.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
			this.btn设置增益控制.K_ChangeSize = 2F;
			this.btn设置增益控制.K_Checked = false;
			this.btn设置增益控制.K_ClickIsChangeCheckState = true;
			this.btn设置增益控制.K_ColorBorder = System.Drawing.Color.Black;
			this.btn设置增益控制.K_Font = new System.Drawing.Font("微软雅黑", 11F);
			this.btn设置增益控制.K_ForeColor = System.Drawing.Color.White;
			this.btn设置增益控制.K_ImageLocation = new System.Drawing.Point(0, 0);
			this.btn设置增益控制.K_ImageSize = new System.Drawing.Size(0, 0);
			this.btn设置增益控制.K_IsCheckButton = false;
			this.btn设置增益控制.K_IsShowBorder = true;
			this.btn设置增益控制.K_MouseDownIsChangeColor = true;
			this.btn设置增益控制.K_Radiuse = 3F;
			this.btn设置增益控制.K_Text = "设置";
			this.btn设置增益控制.K_TextNoCheck = "";
			this.btn设置增益控制.Location = new System.Drawing.Point(227, 153);
			this.btn设置增益控制.Name = "btn设置增益控制";
			this.btn设置增益控制.Size = new System.Drawing.Size(79, 30);
			this.btn设置增益控制.TabIndex = 20;
			this.btn设置增益控制.TabStop = false;
			this.btn设置增益控制.TipDelay = 300;
			this.btn设置增益控制.TipMessage = null;
			this.btn设置增益控制.Click += new System.EventHandler(this.btn设置增益控制_Click);
			// 
			// label37
			// 
			this.label37.BackColor = System.Drawing.Color.Transparent;
			this.label37.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label37.ForeColor = System.Drawing.Color.White;
			this.label37.Location = new System.Drawing.Point(3, 81);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(107, 20);
			this.label37.TabIndex = 16;
			this.label37.Tag = "1";
			this.label37.Text = "油       门：";
			this.label37.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label39
			// 
			this.label39.BackColor = System.Drawing.Color.Transparent;
			this.label39.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label39.ForeColor = System.Drawing.Color.White;
			this.label39.Location = new System.Drawing.Point(3, 118);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(107, 20);
			this.label39.TabIndex = 15;
			this.label39.Tag = "1";
			this.label39.Text = "方       向：";
		}

        #endregion
    }
}
