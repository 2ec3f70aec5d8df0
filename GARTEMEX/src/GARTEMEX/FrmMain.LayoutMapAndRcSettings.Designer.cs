using System;
using GARTEMEX.UI.KControls.WTabControl;
namespace GARTEMEX
{
    public partial class FrmMain
    {
        private void InitializeComponentPart13()
        {
			((System.Windows.Forms.PictureBox)(this.btn加速度计校准)).TabStop = false;
			this.btn加速度计校准.TipDelay = 300;
			this.btn加速度计校准.TipMessage = null;
			((System.Windows.Forms.Control)(this.btn加速度计校准)).Click += new System.EventHandler(this.btn加速度计校准_Click);
			// 
			// panel8
			// 
			this.panel8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel8.Location = new System.Drawing.Point(0, 0);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(342, 10);
			this.panel8.TabIndex = 155;
			// 
			// tabPage航线设置
			// 
			this.tabPage航线设置.BackColor = System.Drawing.Color.FromArgb(30, 140, 225);
			this.tabPage航线设置.Controls.Add(this.wPanel航线设置);
			this.tabPage航线设置.Location = new System.Drawing.Point(4, 22);
			this.tabPage航线设置.Name = "tabPage航线设置";
			this.tabPage航线设置.Size = new System.Drawing.Size(342, 580);
			this.tabPage航线设置.TabIndex = 1;
			this.tabPage航线设置.Text = "航线设置";
			// 
			// wPanel航线设置
			// 
			this.wPanel航线设置.Controls.Add(this.wProgress精度因子);
			this.wPanel航线设置.Controls.Add(this.wProgress拍照间隔);
			this.wPanel航线设置.Controls.Add(this.wPanel高程应用);
			this.wPanel航线设置.Controls.Add(this.wPanel拍照模式);
			this.wPanel航线设置.Controls.Add(this.wPanel转弯拍照);
			this.wPanel航线设置.Controls.Add(this.wPanel拍照电平);
			this.wPanel航线设置.Controls.Add(this.wPanel热靴开关);
			this.wPanel航线设置.Dock = System.Windows.Forms.DockStyle.Top;
			this.wPanel航线设置.Location = new System.Drawing.Point(0, 0);
			this.wPanel航线设置.Name = "wPanel航线设置";
			this.wPanel航线设置.Size = new System.Drawing.Size(342, 491);
			this.wPanel航线设置.TabIndex = 78;
			// 
			// wcbo拍照电频率
			// 
			this.wcbo拍照电频率.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.wcbo拍照电频率.ItemBorderColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.wcbo拍照电频率.K_isShowAdd = false;
			this.wcbo拍照电频率.K_Items = null;
			this.wcbo拍照电频率.K_SelectedItem = null;
			this.wcbo拍照电频率.K_Text = "";
			this.wcbo拍照电频率.Location = new System.Drawing.Point(83, 5);
			this.wcbo拍照电频率.Name = "wcbo拍照电频率";
			this.wcbo拍照电频率.SelectedIndex = -1;
			this.wcbo拍照电频率.Size = new System.Drawing.Size(140, 26);
			this.wcbo拍照电频率.TabIndex = 46;
			// 
			// wcbo热靴开关
			// 
			this.wcbo热靴开关.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.wcbo热靴开关.ItemBorderColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.wcbo热靴开关.K_isShowAdd = false;
			this.wcbo热靴开关.K_Items = null;
			this.wcbo热靴开关.K_SelectedItem = null;
			this.wcbo热靴开关.K_Text = "";
			this.wcbo热靴开关.Location = new System.Drawing.Point(83, 5);
			this.wcbo热靴开关.Name = "wcbo热靴开关";
			this.wcbo热靴开关.SelectedIndex = -1;
			this.wcbo热靴开关.Size = new System.Drawing.Size(140, 26);
			this.wcbo热靴开关.TabIndex = 46;
			// 
			// kLabel51
			// 
			this.kLabel51.AutoSize = true;
			this.kLabel51.BackColor = System.Drawing.Color.Transparent;
			this.kLabel51.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.kLabel51.ForeColor = System.Drawing.Color.White;
			this.kLabel51.Location = new System.Drawing.Point(0, 7);
			this.kLabel51.Name = "kLabel51";
			this.kLabel51.Size = new System.Drawing.Size(61, 19);
			this.kLabel51.TabIndex = 45;
			this.kLabel51.Text = "拍照电平";
			this.kLabel51.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// wcbo转弯拍照
			// 
			this.wcbo转弯拍照.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.wcbo转弯拍照.ItemBorderColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.wcbo转弯拍照.K_isShowAdd = false;
			this.wcbo转弯拍照.K_Items = null;
			this.wcbo转弯拍照.K_SelectedItem = null;
			this.wcbo转弯拍照.K_Text = "";
			this.wcbo转弯拍照.Location = new System.Drawing.Point(83, 5);
			this.wcbo转弯拍照.Name = "wcbo转弯拍照";
			this.wcbo转弯拍照.SelectedIndex = -1;
			this.wcbo转弯拍照.Size = new System.Drawing.Size(140, 26);
			this.wcbo转弯拍照.TabIndex = 44;
			// 
			// wProgress精度因子
			// 
			this.wProgress精度因子.BackColor = System.Drawing.Color.FromArgb(30, 140, 225);
			this.wProgress精度因子.K_DecimalValue = 0;
			this.wProgress精度因子.K_MaxProgress = 50D;
			this.wProgress精度因子.K_MinProgress = 9D;
			this.wProgress精度因子.K_Progress = 12D;
			this.wProgress精度因子.K_StepValue = 1D;
			this.wProgress精度因子.K_ValueUnit = "%";
			this.wProgress精度因子.LabelName = "精度因子";
			this.wProgress精度因子.Location = new System.Drawing.Point(12, 344);
			this.wProgress精度因子.Name = "wProgress精度因子";
			this.wProgress精度因子.Size = new System.Drawing.Size(304, 64);
			this.wProgress精度因子.TabIndex = 2;
			this.wProgress精度因子.K_ShowOKButton = true;
			this.wProgress精度因子.k_OnClick += new GARTEMEX.UI.KControls.WTabControl.WProgress.K_Click(this.WProgress精度因子_k_OnClick);
			// 
			// lbl转弯拍照
			// 
			this.lbl转弯拍照.AutoSize = true;
			this.lbl转弯拍照.BackColor = System.Drawing.Color.Transparent;
			this.lbl转弯拍照.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl转弯拍照.ForeColor = System.Drawing.Color.White;
			this.lbl转弯拍照.Location = new System.Drawing.Point(0, 7);
			this.lbl转弯拍照.Name = "lbl转弯拍照";
			this.lbl转弯拍照.Size = new System.Drawing.Size(61, 19);
			this.lbl转弯拍照.TabIndex = 43;
			this.lbl转弯拍照.Text = "转弯拍照";
			this.lbl转弯拍照.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// wProgress缓冲距离
			// 
			this.wProgress缓冲距离.BackColor = System.Drawing.Color.FromArgb(30, 140, 225);
			this.wProgress缓冲距离.K_MaxProgress = 300D;
			this.wProgress缓冲距离.K_MinProgress = 100D;
			this.wProgress缓冲距离.K_Progress = 200D;
			this.wProgress缓冲距离.K_StepValue = 10D;
			this.wProgress缓冲距离.K_ValueUnit = "m";
			this.wProgress缓冲距离.LabelName = "缓冲距离";
			this.wProgress缓冲距离.Location = new System.Drawing.Point(11, 16);
			this.wProgress缓冲距离.Name = "wProgress缓冲距离";
			this.wProgress缓冲距离.Size = new System.Drawing.Size(311, 64);
			this.wProgress缓冲距离.TabIndex = 2;
			this.wProgress缓冲距离.K_ShowOKButton = true;
			this.wProgress缓冲距离.k_OnClick += new GARTEMEX.UI.KControls.WTabControl.WProgress.K_Click(this.WProgress缓冲距离_k_OnClick);
			// 
			// wcbo拍照模式
			// 
			this.wcbo拍照模式.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.wcbo拍照模式.ItemBorderColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.wcbo拍照模式.K_isShowAdd = false;
			this.wcbo拍照模式.K_Items = null;
			this.wcbo拍照模式.K_SelectedItem = null;
			this.wcbo拍照模式.K_Text = "";
			this.wcbo拍照模式.Location = new System.Drawing.Point(83, 5);
			this.wcbo拍照模式.Name = "wcbo拍照模式";
			this.wcbo拍照模式.SelectedIndex = -1;
			this.wcbo拍照模式.Size = new System.Drawing.Size(140, 26);
			this.wcbo拍照模式.TabIndex = 44;
			this.wcbo拍照模式.Load += new System.EventHandler(this.wcbo拍照模式_Load);
			// 
			// wProgress拍照间隔
			// 
			this.wProgress拍照间隔.BackColor = System.Drawing.Color.FromArgb(30, 140, 225);
			this.wProgress拍照间隔.K_ValueUnit = "m";
			this.wProgress拍照间隔.K_DecimalValue = 0;
			this.wProgress拍照间隔.K_MaxProgress = 2000D;
			this.wProgress拍照间隔.K_MinProgress = 0D;
			this.wProgress拍照间隔.K_Progress = 0D;
			this.wProgress拍照间隔.K_StepValue = 1D;
			this.wProgress拍照间隔.LabelName = "拍照间隔";
			this.wProgress拍照间隔.Location = new System.Drawing.Point(12, 264);
			this.wProgress拍照间隔.Name = "wProgress拍照间隔";
			this.wProgress拍照间隔.Size = new System.Drawing.Size(304, 64);
			this.wProgress拍照间隔.TabIndex = 2;
			this.wProgress拍照间隔.K_ShowOKButton = true;
			this.wProgress拍照间隔.K_ExitEdit += new System.EventHandler(this.WProgress拍照间隔_K_ExitEdit);
			this.wProgress拍照间隔.k_OnClick += new GARTEMEX.UI.KControls.WTabControl.WProgress.K_Click(this.WProgress拍照间隔_k_OnClick);
			// 
			// lbl拍照模式
			// 
			this.lbl拍照模式.AutoSize = true;
			this.lbl拍照模式.BackColor = System.Drawing.Color.Transparent;
			this.lbl拍照模式.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl拍照模式.ForeColor = System.Drawing.Color.White;
			this.lbl拍照模式.Location = new System.Drawing.Point(0, 7);
			this.lbl拍照模式.Name = "lbl拍照模式";
			this.lbl拍照模式.Size = new System.Drawing.Size(61, 19);
			this.lbl拍照模式.TabIndex = 43;
			this.lbl拍照模式.Text = "拍照模式";
			this.lbl拍照模式.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl热靴开关
			// 
			this.lbl热靴开关.AutoSize = true;
			this.lbl热靴开关.BackColor = System.Drawing.Color.Transparent;
			this.lbl热靴开关.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl热靴开关.ForeColor = System.Drawing.Color.White;
			this.lbl热靴开关.Location = new System.Drawing.Point(0, 7);
			this.lbl热靴开关.Name = "lbl热靴开关";
			this.lbl热靴开关.Size = new System.Drawing.Size(61, 19);
			this.lbl热靴开关.TabIndex = 43;
			this.lbl热靴开关.Text = "热靴开关";
			this.lbl热靴开关.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// wPanel转弯拍照
			// 
			this.wPanel转弯拍照.Controls.Add(this.lbl转弯拍照);
			this.wPanel转弯拍照.Controls.Add(this.wcbo转弯拍照);
			this.wPanel转弯拍照.Controls.Add(this.btn转弯拍照设置);
			this.wPanel转弯拍照.Location = new System.Drawing.Point(12, 18);
			this.wPanel转弯拍照.Name = "wPanel转弯拍照";
			this.wPanel转弯拍照.Size = new System.Drawing.Size(301, 37);
			this.wPanel转弯拍照.TabIndex = 77;
			// 
			// wPanel拍照模式
			// 
			this.wPanel拍照模式.Controls.Add(this.lbl拍照模式);
			this.wPanel拍照模式.Controls.Add(this.wcbo拍照模式);
			this.wPanel拍照模式.Controls.Add(this.btn拍照模式设置);
			this.wPanel拍照模式.Location = new System.Drawing.Point(12, 67);
			this.wPanel拍照模式.Name = "wPanel拍照模式";
			this.wPanel拍照模式.Size = new System.Drawing.Size(301, 37);
			this.wPanel拍照模式.TabIndex = 77;
			// 
			// wPanel拍照电平
			// 
			this.wPanel拍照电平.Controls.Add(this.kLabel51);
			this.wPanel拍照电平.Controls.Add(this.wcbo拍照电频率);
			this.wPanel拍照电平.Controls.Add(this.btn拍照电平设置);
			this.wPanel拍照电平.Location = new System.Drawing.Point(12, 116);
			this.wPanel拍照电平.Name = "wPanel拍照电平";
			this.wPanel拍照电平.Size = new System.Drawing.Size(301, 37);
			this.wPanel拍照电平.TabIndex = 77;
			// 
			// wPanel热靴开关
			// 
			this.wPanel热靴开关.Controls.Add(this.lbl热靴开关);
			this.wPanel热靴开关.Controls.Add(this.wcbo热靴开关);
			this.wPanel热靴开关.Controls.Add(this.btn热靴开关设置);
			this.wPanel热靴开关.Location = new System.Drawing.Point(12, 165);
			this.wPanel热靴开关.Name = "wPanel热靴开关";
			this.wPanel热靴开关.Size = new System.Drawing.Size(301, 37);
			this.wPanel热靴开关.TabIndex = 77;
			// 
			// wPanel高程应用
			// 
			this.wPanel高程应用.Controls.Add(this.lbl高程应用);
			this.wPanel高程应用.Controls.Add(this.wcbo高程应用);
			this.wPanel高程应用.Controls.Add(this.btn高程应用设置);
			this.wPanel高程应用.Location = new System.Drawing.Point(12, 215);
			this.wPanel高程应用.Name = "wPanel高程应用";
			this.wPanel高程应用.Size = new System.Drawing.Size(301, 37);
			this.wPanel高程应用.TabIndex = 77;
			// 
			// lbl高程应用
			// 
			this.lbl高程应用.AutoSize = true;
			this.lbl高程应用.BackColor = System.Drawing.Color.Transparent;
			this.lbl高程应用.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl高程应用.ForeColor = System.Drawing.Color.White;
			this.lbl高程应用.Location = new System.Drawing.Point(0, 7);
			this.lbl高程应用.Name = "lbl高程应用";
			this.lbl高程应用.Size = new System.Drawing.Size(61, 19);
			this.lbl高程应用.TabIndex = 43;
			this.lbl高程应用.Text = "高程应用";
			this.lbl高程应用.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// wcbo高程应用
			// 
			this.wcbo高程应用.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.wcbo高程应用.ItemBorderColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.wcbo高程应用.K_isShowAdd = false;
			this.wcbo高程应用.K_Items = null;
			this.wcbo高程应用.K_SelectedItem = null;
			this.wcbo高程应用.K_Text = "";
			this.wcbo高程应用.Location = new System.Drawing.Point(83, 5);
			this.wcbo高程应用.Name = "wcbo高程应用";
			this.wcbo高程应用.SelectedIndex = -1;
			this.wcbo高程应用.Size = new System.Drawing.Size(140, 26);
			this.wcbo高程应用.TabIndex = 46;
			// 
			// btn高程应用设置
			// 
			this.btn高程应用设置.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
			this.btn高程应用设置.K_BackColorChecked = System.Drawing.Color.Red;
			this.btn高程应用设置.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
			this.btn高程应用设置.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
			this.btn高程应用设置.K_ChangeSize = 2F;
			this.btn高程应用设置.K_Checked = false;
			this.btn高程应用设置.K_ClickIsChangeCheckState = true;
			this.btn高程应用设置.K_ColorBorder = System.Drawing.Color.Black;
			this.btn高程应用设置.K_Font = new System.Drawing.Font("微软雅黑", 10F);
			this.btn高程应用设置.K_ForeColor = System.Drawing.Color.White;
			this.btn高程应用设置.K_ImageLocation = new System.Drawing.Point(0, 0);
			this.btn高程应用设置.K_ImageSize = new System.Drawing.Size(0, 0);
			this.btn高程应用设置.K_IsCheckButton = false;
			this.btn高程应用设置.K_IsShowBorder = false;
			this.btn高程应用设置.K_MouseDownIsChangeColor = true;
			this.btn高程应用设置.K_Radiuse = 3F;
			this.btn高程应用设置.K_Text = "设置";
			this.btn高程应用设置.K_TextNoCheck = "";
			this.btn高程应用设置.Location = new System.Drawing.Point(230, 0);
			this.btn高程应用设置.Name = "btn高程应用设置";
			this.btn高程应用设置.Size = new System.Drawing.Size(71, 37);
			((System.Windows.Forms.PictureBox)(this.btn高程应用设置)).TabIndex = 129;
			((System.Windows.Forms.PictureBox)(this.btn高程应用设置)).TabStop = false;
			this.btn高程应用设置.TipDelay = 300;
			this.btn高程应用设置.TipMessage = null;
			this.btn高程应用设置.Click += new System.EventHandler(this.btn高程应用设置_Click);
			// 
			// tabPage遥控设置
			// 
			this.tabPage遥控设置.BackColor = System.Drawing.Color.FromArgb(30, 140, 225);
			this.tabPage遥控设置.Controls.Add(this.wPanel遥控设置);
			this.tabPage遥控设置.Location = new System.Drawing.Point(4, 22);
			this.tabPage遥控设置.Name = "tabPage遥控设置";
			this.tabPage遥控设置.Size = new System.Drawing.Size(342, 580);
			this.tabPage遥控设置.TabIndex = 2;
			this.tabPage遥控设置.Text = "遥控设置";
			// 
			// wPanel遥控器设置
			// 
			this.wPanel遥控器设置.Controls.Add(this.lbl遥控器设置);
			this.wPanel遥控器设置.Controls.Add(this.wcbo遥控器设置);
			this.wPanel遥控器设置.Controls.Add(this.btn遥控器设置);
			this.wPanel遥控器设置.Location = new System.Drawing.Point(12, 18);
			this.wPanel遥控器设置.Name = "wPanel遥控器设置";
			this.wPanel遥控器设置.Size = new System.Drawing.Size(301, 37);
			this.wPanel遥控器设置.TabIndex = 77;
			// 
			// wPanel功能通道
			// 
			this.wPanel功能通道.Controls.Add(this.lbl功能通道);
			this.wPanel功能通道.Controls.Add(this.wcbo功能通道);
			this.wPanel功能通道.Controls.Add(this.btn功能通道设置);
			this.wPanel功能通道.Location = new System.Drawing.Point(12, 67);
			this.wPanel功能通道.Name = "wPanel功能通道";
			this.wPanel功能通道.Size = new System.Drawing.Size(301, 37);
			this.wPanel功能通道.TabIndex = 77;
			// 
			// wPanel开伞通道
			// 
			this.wPanel开伞通道.Controls.Add(this.lbl开伞通道);
			this.wPanel开伞通道.Controls.Add(this.wcbo开伞通道);
			this.wPanel开伞通道.Controls.Add(this.btn开伞通道设置);
			this.wPanel开伞通道.Location = new System.Drawing.Point(12, 116);
			this.wPanel开伞通道.Name = "wPanel开伞通道";
			this.wPanel开伞通道.Size = new System.Drawing.Size(301, 37);
			this.wPanel开伞通道.TabIndex = 77;
			// 
			// wPanel倾转通道
			// 
			this.wPanel倾转通道.Controls.Add(this.lbl倾转通道);
			this.wPanel倾转通道.Controls.Add(this.wcbo倾转通道);
			this.wPanel倾转通道.Controls.Add(this.btn倾转通道设置);
			this.wPanel倾转通道.Location = new System.Drawing.Point(12, 116);
			this.wPanel倾转通道.Name = "wPanel倾转通道";
			this.wPanel倾转通道.Size = new System.Drawing.Size(301, 37);
			this.wPanel倾转通道.TabIndex = 77;
			// 
			// wPanel通道1
			// 
			this.wPanel通道1.Controls.Add(this.lbl遥控通道1);
			this.wPanel通道1.Controls.Add(this.wcbo遥控通道1);
			this.wPanel通道1.Location = new System.Drawing.Point(12, 166);
			this.wPanel通道1.Name = "wPanel通道1";
			this.wPanel通道1.Size = new System.Drawing.Size(301, 37);
			this.wPanel通道1.TabIndex = 77;
			// 
			// wPanel通道2
			// 
			this.wPanel通道2.Controls.Add(this.lbl遥控通道2);
			this.wPanel通道2.Controls.Add(this.wcbo遥控通道2);
			this.wPanel通道2.Location = new System.Drawing.Point(12, 214);
			this.wPanel通道2.Name = "wPanel通道2";
			this.wPanel通道2.Size = new System.Drawing.Size(301, 37);
			this.wPanel通道2.TabIndex = 77;
			// 
			// wPanel通道3
			// 
			this.wPanel通道3.Controls.Add(this.lbl遥控通道3);
			this.wPanel通道3.Controls.Add(this.wcbo遥控通道3);
			this.wPanel通道3.Location = new System.Drawing.Point(12, 263);
			this.wPanel通道3.Name = "wPanel通道3";
			this.wPanel通道3.Size = new System.Drawing.Size(301, 37);
			this.wPanel通道3.TabIndex = 77;
			// 
			// wPanel通道4
			// 
			this.wPanel通道4.Controls.Add(this.lbl遥控通道4);
			this.wPanel通道4.Controls.Add(this.wcbo遥控通道4);
			this.wPanel通道4.Location = new System.Drawing.Point(12, 313);
			this.wPanel通道4.Name = "wPanel通道4";
			this.wPanel通道4.Size = new System.Drawing.Size(301, 37);
			this.wPanel通道4.TabIndex = 77;
			// 
			// wPanel遥控PWM显示
			// 
			this.wPanel遥控PWM显示.Controls.Add(this.wProgress遥控通道1);
			this.wPanel遥控PWM显示.Controls.Add(this.wProgress遥控通道2);
			this.wPanel遥控PWM显示.Controls.Add(this.wProgress遥控通道3);
			this.wPanel遥控PWM显示.Controls.Add(this.wProgress遥控通道4);
			this.wPanel遥控PWM显示.Controls.Add(this.wProgress遥控通道5);
			this.wPanel遥控PWM显示.Controls.Add(this.wProgress遥控通道6);
			this.wPanel遥控PWM显示.Location = new System.Drawing.Point(9, 120);
			this.wPanel遥控PWM显示.Name = "wPanel遥控PWM显示";
			this.wPanel遥控PWM显示.Size = new System.Drawing.Size(309, 518);
			this.wPanel遥控PWM显示.TabIndex = 77;
			// 
			// wPanel遥控设置
			// 
			this.wPanel遥控设置.AutoScroll = true;
			this.wPanel遥控设置.Controls.Add(this.wPanel开伞通道);
			this.wPanel遥控设置.Controls.Add(this.wPanel遥控器校准);
			this.wPanel遥控设置.Controls.Add(this.wPanel功能通道);
			this.wPanel遥控设置.Controls.Add(this.wPanel倾转通道);
			this.wPanel遥控设置.Controls.Add(this.wPanel遥控PWM显示);
			this.wPanel遥控设置.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wPanel遥控设置.Location = new System.Drawing.Point(0, 0);
			this.wPanel遥控设置.Name = "wPanel遥控设置";
			this.wPanel遥控设置.TabIndex = 149;
			this.wPanel遥控设置.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wPanel遥控设置.AutoScroll = true;
			this.wPanel遥控设置.Size = new System.Drawing.Size(342, 750);
			this.wPanel遥控设置.TabIndex = 77;
			// 
			// wPanel遥控器校准
			// 
			this.wPanel遥控器校准.Controls.Add(this.btn遥控器校准);
			this.wPanel遥控器校准.Location = new System.Drawing.Point(0, 530);
			this.wPanel遥控器校准.Name = "wPanel遥控器校准";
			this.wPanel遥控器校准.Size = new System.Drawing.Size(320, 80);
			this.wPanel遥控器校准.TabIndex = 77;
			// 
			// btn遥控器校准
			// 
			this.btn遥控器校准.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
			this.btn遥控器校准.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.btn遥控器校准.K_BackColorChecked = System.Drawing.Color.Red;
			this.btn遥控器校准.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
			this.btn遥控器校准.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
			this.btn遥控器校准.K_ChangeSize = 2F;
			this.btn遥控器校准.K_Checked = false;
			this.btn遥控器校准.K_ClickIsChangeCheckState = true;
			this.btn遥控器校准.K_ColorBorder = System.Drawing.Color.Black;
			this.btn遥控器校准.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.btn遥控器校准.K_ForeColor = System.Drawing.Color.White;
			this.btn遥控器校准.K_ImageLocation = new System.Drawing.Point(0, 0);
			this.btn遥控器校准.K_ImageSize = new System.Drawing.Size(0, 0);
			this.btn遥控器校准.K_IsCheckButton = false;
			this.btn遥控器校准.K_IsShowBorder = true;
			this.btn遥控器校准.K_MouseDownIsChangeColor = true;
			this.btn遥控器校准.K_Radiuse = 3F;
			this.btn遥控器校准.K_Text = "遥控器校准";
			this.btn遥控器校准.K_TextNoCheck = "";
			this.btn遥控器校准.Location = new System.Drawing.Point(15, 2);
			this.btn遥控器校准.Name = "btn遥控器校准";
			this.btn遥控器校准.Size = new System.Drawing.Size(304, 36);
			((System.Windows.Forms.PictureBox)(this.btn遥控器校准)).TabIndex = 45;
			((System.Windows.Forms.PictureBox)(this.btn遥控器校准)).TabStop = false;
			this.btn遥控器校准.TipDelay = 300;
			this.btn遥控器校准.TipMessage = null;
			this.btn遥控器校准.Click += new System.EventHandler(this.btn遥控器校准_Click);
			// 
			// lbl遥控器设置
			// 
			this.lbl遥控器设置.BackColor = System.Drawing.Color.Transparent;
			this.lbl遥控器设置.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl遥控器设置.ForeColor = System.Drawing.Color.White;
			this.lbl遥控器设置.Location = new System.Drawing.Point(0, 7);
			this.lbl遥控器设置.Name = "lbl遥控器设置";
			this.lbl遥控器设置.Size = new System.Drawing.Size(79, 20);
			this.lbl遥控器设置.TabIndex = 43;
			this.lbl遥控器设置.Text = "遥控器设置";
			this.lbl遥控器设置.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl功能通道
			// 
			this.lbl功能通道.BackColor = System.Drawing.Color.Transparent;
			this.lbl功能通道.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl功能通道.ForeColor = System.Drawing.Color.White;
			this.lbl功能通道.Location = new System.Drawing.Point(0, 7);
			this.lbl功能通道.Name = "lbl功能通道";
			this.lbl功能通道.Size = new System.Drawing.Size(79, 20);
			this.lbl功能通道.TabIndex = 43;
			this.lbl功能通道.Text = "CH5功能";
			this.lbl功能通道.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl开伞通道
			// 
			this.lbl开伞通道.BackColor = System.Drawing.Color.Transparent;
			this.lbl开伞通道.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl开伞通道.ForeColor = System.Drawing.Color.White;
			this.lbl开伞通道.Location = new System.Drawing.Point(0, 7);
			this.lbl开伞通道.Name = "lbl开伞通道";
			this.lbl开伞通道.Size = new System.Drawing.Size(79, 20);
			this.lbl开伞通道.TabIndex = 43;
			this.lbl开伞通道.Text = "开伞通道";
			this.lbl开伞通道.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl倾转通道
			// 
			this.lbl倾转通道.BackColor = System.Drawing.Color.Transparent;
			this.lbl倾转通道.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl倾转通道.ForeColor = System.Drawing.Color.White;
			this.lbl倾转通道.Location = new System.Drawing.Point(0, 7);
			this.lbl倾转通道.Name = "lbl倾转通道";
			this.lbl倾转通道.Size = new System.Drawing.Size(79, 20);
			this.lbl倾转通道.TabIndex = 43;
			this.lbl倾转通道.Text = "倾转通道";
			this.lbl倾转通道.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl倾转通道.Click += new System.EventHandler(this.BtnSetMannual);
			// 
			// wcbo开伞通道
			// 
			this.wcbo开伞通道.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.wcbo开伞通道.ItemBorderColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.wcbo开伞通道.K_isShowAdd = false;
			this.wcbo开伞通道.K_Items = null;
			this.wcbo开伞通道.K_SelectedItem = null;
			this.wcbo开伞通道.K_Text = "";
			this.wcbo开伞通道.Location = new System.Drawing.Point(83, 5);
			this.wcbo开伞通道.Name = "wcbo开伞通道";
			this.wcbo开伞通道.SelectedIndex = -1;
			this.wcbo开伞通道.Size = new System.Drawing.Size(140, 26);
			this.wcbo开伞通道.TabIndex = 44;
			// 
			// wcbo倾转通道
			// 
			this.wcbo倾转通道.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.wcbo倾转通道.ItemBorderColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.wcbo倾转通道.K_isShowAdd = false;
			this.wcbo倾转通道.K_Items = null;
			this.wcbo倾转通道.K_SelectedItem = null;
			this.wcbo倾转通道.K_Text = "";
			this.wcbo倾转通道.Location = new System.Drawing.Point(83, 5);
			this.wcbo倾转通道.Name = "wcbo倾转通道";
			this.wcbo倾转通道.SelectedIndex = -1;
			this.wcbo倾转通道.Size = new System.Drawing.Size(140, 26);
			this.wcbo倾转通道.TabIndex = 44;
			// 
			// wcbo遥控器设置
			// 
			this.wcbo遥控器设置.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.wcbo遥控器设置.ItemBorderColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.wcbo遥控器设置.K_isShowAdd = false;
			this.wcbo遥控器设置.K_Items = null;
			this.wcbo遥控器设置.K_SelectedItem = null;
			this.wcbo遥控器设置.K_Text = "";
			this.wcbo遥控器设置.Location = new System.Drawing.Point(83, 5);
			this.wcbo遥控器设置.Name = "wcbo遥控器设置";
			this.wcbo遥控器设置.SelectedIndex = -1;
			this.wcbo遥控器设置.Size = new System.Drawing.Size(140, 26);
			this.wcbo遥控器设置.TabIndex = 44;
			// 
			// wcbo功能通道
			// 
			this.wcbo功能通道.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.wcbo功能通道.ItemBorderColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.wcbo功能通道.K_isShowAdd = false;
			this.wcbo功能通道.K_Items = null;
			this.wcbo功能通道.K_SelectedItem = null;
			this.wcbo功能通道.K_Text = "";
			this.wcbo功能通道.Location = new System.Drawing.Point(83, 5);
			this.wcbo功能通道.Name = "wcbo功能通道";
			this.wcbo功能通道.SelectedIndex = -1;
			this.wcbo功能通道.Size = new System.Drawing.Size(140, 26);
			this.wcbo功能通道.TabIndex = 44;
			// 
			// btn帮助
			// 
			this.btn帮助.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.btn帮助.K_BackColorChecked = System.Drawing.Color.OrangeRed;
			this.btn帮助.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
			this.btn帮助.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
			this.btn帮助.K_ChangeSize = 2F;
			this.btn帮助.K_Checked = false;
			this.btn帮助.K_ClickIsChangeCheckState = false;
			this.btn帮助.K_ColorBorder = System.Drawing.Color.Black;
			this.btn帮助.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.btn帮助.K_ForeColor = System.Drawing.Color.White;
			this.btn帮助.K_ImageLocation = new System.Drawing.Point(0, 0);
			this.btn帮助.K_ImageSize = new System.Drawing.Size(0, 0);
			this.btn帮助.K_IsCheckButton = false;
			this.btn帮助.K_IsShowBorder = true;
			this.btn帮助.K_MouseDownIsChangeColor = true;
			this.btn帮助.K_Radiuse = 3F;
			this.btn帮助.K_Text = "帮助";
			this.btn帮助.K_TextNoCheck = "";
			this.btn帮助.Location = new System.Drawing.Point(10, 164);
			this.btn帮助.Name = "btn帮助";
			this.btn帮助.Size = new System.Drawing.Size(319, 36);
			((System.Windows.Forms.PictureBox)(this.btn帮助)).TabIndex = 46;
			((System.Windows.Forms.PictureBox)(this.btn帮助)).TabStop = false;
			this.btn帮助.TipDelay = 300;
			this.btn帮助.TipMessage = null;
			this.btn帮助.Click += new System.EventHandler(this.Btn帮助_Click);
			// 
			// btn固件升级
			// 
			this.btn固件升级.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.btn固件升级.K_BackColorChecked = System.Drawing.Color.OrangeRed;
			this.btn固件升级.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
			this.btn固件升级.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
			this.btn固件升级.K_ChangeSize = 2F;
			this.btn固件升级.K_Checked = false;
			this.btn固件升级.K_ClickIsChangeCheckState = false;
			this.btn固件升级.K_ColorBorder = System.Drawing.Color.Black;
			this.btn固件升级.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.btn固件升级.K_ForeColor = System.Drawing.Color.White;
			this.btn固件升级.K_ImageLocation = new System.Drawing.Point(0, 0);
			this.btn固件升级.K_ImageSize = new System.Drawing.Size(0, 0);
			this.btn固件升级.K_IsCheckButton = false;
			this.btn固件升级.K_IsShowBorder = true;
			this.btn固件升级.K_MouseDownIsChangeColor = true;
			this.btn固件升级.K_Radiuse = 3F;
			this.btn固件升级.K_Text = "升级";
			this.btn固件升级.K_TextNoCheck = "";
			this.btn固件升级.Location = new System.Drawing.Point(234, 376);
			this.btn固件升级.Name = "btn固件升级";
			this.btn固件升级.Size = new System.Drawing.Size(82, 36);
			((System.Windows.Forms.PictureBox)(this.btn固件升级)).TabIndex = 45;
			((System.Windows.Forms.PictureBox)(this.btn固件升级)).TabStop = false;
			this.btn固件升级.TipDelay = 300;
			this.btn固件升级.TipMessage = null;
			this.btn固件升级.Click += new System.EventHandler(this.btn固件检查更新_Click);
			// 
			// btn软件升级
			// 
			this.btn软件升级.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.btn软件升级.K_BackColorChecked = System.Drawing.Color.OrangeRed;
			this.btn软件升级.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
			this.btn软件升级.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
			this.btn软件升级.K_ChangeSize = 2F;
			this.btn软件升级.K_Checked = false;
			this.btn软件升级.K_ClickIsChangeCheckState = false;
			this.btn软件升级.K_ColorBorder = System.Drawing.Color.Black;
			this.btn软件升级.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.btn软件升级.K_ForeColor = System.Drawing.Color.White;
			this.btn软件升级.K_ImageLocation = new System.Drawing.Point(0, 0);
			this.btn软件升级.K_ImageSize = new System.Drawing.Size(0, 0);
			this.btn软件升级.K_IsCheckButton = false;
			this.btn软件升级.K_IsShowBorder = true;
			this.btn软件升级.K_MouseDownIsChangeColor = true;
			this.btn软件升级.K_Radiuse = 3F;
			this.btn软件升级.K_Text = "升级";
			this.btn软件升级.K_TextNoCheck = "";
			this.btn软件升级.Location = new System.Drawing.Point(234, 433);
			this.btn软件升级.Name = "btn软件升级";
			this.btn软件升级.Size = new System.Drawing.Size(82, 36);
			((System.Windows.Forms.PictureBox)(this.btn软件升级)).TabIndex = 45;
			((System.Windows.Forms.PictureBox)(this.btn软件升级)).TabStop = false;
			this.btn软件升级.TipDelay = 300;
			this.btn软件升级.TipMessage = null;
			this.btn软件升级.Click += new System.EventHandler(this.Btn软件升级_Click);
			// 
			// lbl软件版本ex
			// 
			this.lbl软件版本ex.AutoSize = true;
			this.lbl软件版本ex.BackColor = System.Drawing.Color.Transparent;
			this.lbl软件版本ex.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl软件版本ex.ForeColor = System.Drawing.Color.White;
			this.lbl软件版本ex.Location = new System.Drawing.Point(10, 442);
			this.lbl软件版本ex.Name = "lbl软件版本ex";
			this.lbl软件版本ex.Size = new System.Drawing.Size(61, 19);
			this.lbl软件版本ex.TabIndex = 43;
			this.lbl软件版本ex.Text = "软件版本:";
			this.lbl软件版本ex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl飞控固件
			// 
			this.lbl飞控固件.BackColor = System.Drawing.Color.Transparent;
			this.lbl飞控固件.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl飞控固件.ForeColor = System.Drawing.Color.White;
			this.lbl飞控固件.Location = new System.Drawing.Point(80, 384);
			this.lbl飞控固件.Name = "lbl飞控固件";
			this.lbl飞控固件.Size = new System.Drawing.Size(150, 20);
			this.lbl飞控固件.TabIndex = 44;
			this.lbl飞控固件.Text = "N/A";
			this.lbl飞控固件.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl语言
			// 
			this.lbl语言.AutoSize = true;
			this.lbl语言.BackColor = System.Drawing.Color.Transparent;
			this.lbl语言.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl语言.ForeColor = System.Drawing.Color.White;
			this.lbl语言.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lbl语言.Location = new System.Drawing.Point(10, 590);
			this.lbl语言.Name = "lbl语言";
			this.lbl语言.Size = new System.Drawing.Size(59, 19);
			this.lbl语言.TabIndex = 43;
			this.lbl语言.Text = "语言:";
			this.lbl语言.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// wcbo语言
			// 
			this.wcbo语言.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.wcbo语言.ItemBorderColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.wcbo语言.K_isShowAdd = false;
			this.wcbo语言.K_Items = null;
			this.wcbo语言.K_SelectedItem = null;
			this.wcbo语言.K_Text = "";
			this.wcbo语言.Location = new System.Drawing.Point(125, 590);
			this.wcbo语言.Name = "wcbo语言";
			this.wcbo语言.SelectedIndex = -1;
			this.wcbo语言.Size = new System.Drawing.Size(195, 26);
			this.wcbo语言.TabIndex = 44;
			this.wcbo语言.KItemSelectChanged += new System.EventHandler(this.wcbo语言_KItemSelectChanged);
			// 
			// lbl软件版本
			// 
			this.lbl软件版本.BackColor = System.Drawing.Color.Transparent;
			this.lbl软件版本.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl软件版本.ForeColor = System.Drawing.Color.White;
			this.lbl软件版本.Location = new System.Drawing.Point(95, 440);
			this.lbl软件版本.Name = "lbl软件版本";
			this.lbl软件版本.Size = new System.Drawing.Size(120, 20);
			this.lbl软件版本.TabIndex = 44;
			this.lbl软件版本.Text = "V1.0";
			this.lbl软件版本.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl飞控固件ex
			// 
			this.lbl飞控固件ex.AutoSize = true;
			this.lbl飞控固件ex.BackColor = System.Drawing.Color.Transparent;
			this.lbl飞控固件ex.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.lbl飞控固件ex.ForeColor = System.Drawing.Color.White;
			this.lbl飞控固件ex.Location = new System.Drawing.Point(10, 385);
			this.lbl飞控固件ex.Name = "lbl飞控固件ex";
			this.lbl飞控固件ex.Size = new System.Drawing.Size(61, 19);
			this.lbl飞控固件ex.TabIndex = 43;
			this.lbl飞控固件ex.Text = "固件版本:";
			this.lbl飞控固件ex.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tab系统设置
			// 
			this.tab系统设置.Items.AddRange(new TabItem[] {
            this.tabItem7,
            this.tabItem8,
            this.tabItem9});
			this.tab系统设置.Dock = System.Windows.Forms.DockStyle.Top;
			this.tab系统设置.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.tab系统设置.ForeColor = System.Drawing.Color.White;
			this.tab系统设置.Location = new System.Drawing.Point(0, 0);
			this.tab系统设置.Name = "tab系统设置";
			this.tab系统设置.Size = new System.Drawing.Size(334, 36);
			this.tab系统设置.TabIndex = 19;
			this.tab系统设置.Text = "aTabControl1";
			this.tab系统设置.SelectedIndexChanged += new System.EventHandler(this.tab系统设置_SelectedIndexChanged);
			// 
			// tabItem7
			// 
			this.tabItem7.Bounds = new System.Drawing.Rectangle(3, 2, 112, 32);
			this.tabItem7.Caption = "飞控设置";
			this.tabItem7.Checked = true;
			this.tabItem7.TabIndex = 19;
			// 
			// tabItem8
			// 
			this.tabItem8.Bounds = new System.Drawing.Rectangle(115, 2, 112, 32);
			this.tabItem8.Caption = "航线设置";
			this.tabItem8.Checked = false;
			this.tabItem8.TabIndex = 19;
			// 
			// tabItem9
			// 
			this.tabItem9.Bounds = new System.Drawing.Rectangle(227, 2, 112, 32);
			this.tabItem9.Caption = "遥控设置";
			this.tabItem9.Checked = false;
			this.tabItem9.TabIndex = 19;
			// 
			// panel7
			// 
			this.panel7.Controls.Add(this.tab系统设置);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel7.Location = new System.Drawing.Point(8, 8);
			this.panel7.Name = "panel7";
			this.panel7.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
			this.panel7.Size = new System.Drawing.Size(342, 36);
			this.panel7.TabIndex = 155;
			// 
			// tabPage地图
			// 
			this.tabPage地图.BackColor = System.Drawing.Color.FromArgb(30, 140, 225);
			this.tabPage地图.Controls.Add(this.panel26);
			this.tabPage地图.Controls.Add(this.panel24);
			this.tabPage地图.Controls.Add(this.textBoxMarkerCount);
			this.tabPage地图.Controls.Add(this.button9);
			this.tabPage地图.Controls.Add(this.button2);
			this.tabPage地图.Controls.Add(this.button11);
			this.tabPage地图.Controls.Add(this.textBoxCacheStatus);
			this.tabPage地图.Location = new System.Drawing.Point(4, 22);
			this.tabPage地图.Name = "tabPage地图";
			this.tabPage地图.Size = new System.Drawing.Size(350, 758);
			this.tabPage地图.TabIndex = 9;
			this.tabPage地图.Text = "地图";
			// 
			// panel26
			// 
			this.panel26.Controls.Add(this.btn清除KML);
			this.panel26.Controls.Add(this.btn加载KML);
			this.panel26.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel26.Location = new System.Drawing.Point(0, 369);
			this.panel26.Name = "panel26";
			this.panel26.Size = new System.Drawing.Size(350, 63);
			this.panel26.TabIndex = 72;
			// 
			// btn清除KML
			// 
			this.btn清除KML.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.btn清除KML.K_BackColorChecked = System.Drawing.Color.Red;
			this.btn清除KML.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 78, 122);
			this.btn清除KML.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
			this.btn清除KML.K_ChangeSize = 2F;
			this.btn清除KML.K_Checked = false;
			this.btn清除KML.K_ClickIsChangeCheckState = true;
			this.btn清除KML.K_ColorBorder = System.Drawing.Color.Black;
			this.btn清除KML.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.btn清除KML.K_ForeColor = System.Drawing.Color.White;
			this.btn清除KML.K_ImageLocation = new System.Drawing.Point(0, 0);
			this.btn清除KML.K_ImageSize = new System.Drawing.Size(0, 0);
			this.btn清除KML.K_IsCheckButton = false;
			this.btn清除KML.K_IsShowBorder = true;
			this.btn清除KML.K_MouseDownIsChangeColor = true;
			this.btn清除KML.K_Radiuse = 3F;
			this.btn清除KML.K_Text = "清除KML";
			this.btn清除KML.K_TextNoCheck = "";
			this.btn清除KML.Location = new System.Drawing.Point(185, 15);
			this.btn清除KML.Name = "btn清除KML";
			this.btn清除KML.Size = new System.Drawing.Size(145, 36);
			((System.Windows.Forms.PictureBox)(this.btn清除KML)).TabIndex = 14;
			((System.Windows.Forms.PictureBox)(this.btn清除KML)).TabStop = false;
			this.btn清除KML.TipDelay = 300;
			this.btn清除KML.TipMessage = null;
			this.btn清除KML.Visible = true;
			this.btn清除KML.Click += new System.EventHandler(this.btn清除KML_Click);
			// 
			// btn加载KML
			// 
			this.btn加载KML.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.btn加载KML.K_BackColorChecked = System.Drawing.Color.Red;
			this.btn加载KML.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 78, 122);
			this.btn加载KML.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
			this.btn加载KML.K_ChangeSize = 2F;
			this.btn加载KML.K_Checked = false;
			this.btn加载KML.K_ClickIsChangeCheckState = true;
			this.btn加载KML.K_ColorBorder = System.Drawing.Color.Black;
			this.btn加载KML.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.btn加载KML.K_ForeColor = System.Drawing.Color.White;
			this.btn加载KML.K_ImageLocation = new System.Drawing.Point(0, 0);
			this.btn加载KML.K_ImageSize = new System.Drawing.Size(0, 0);
			this.btn加载KML.K_IsCheckButton = false;
			this.btn加载KML.K_IsShowBorder = true;
			this.btn加载KML.K_MouseDownIsChangeColor = true;
			this.btn加载KML.K_Radiuse = 3F;
			this.btn加载KML.K_Text = "加载KML";
			this.btn加载KML.K_TextNoCheck = "";
			this.btn加载KML.Location = new System.Drawing.Point(20, 15);
			this.btn加载KML.Name = "btn加载KML";
			this.btn加载KML.Size = new System.Drawing.Size(145, 36);
			((System.Windows.Forms.PictureBox)(this.btn加载KML)).TabIndex = 13;
			((System.Windows.Forms.PictureBox)(this.btn加载KML)).TabStop = false;
			this.btn加载KML.TipDelay = 300;
			this.btn加载KML.TipMessage = null;
			this.btn加载KML.Visible = true;
			this.btn加载KML.Click += new System.EventHandler(this.btn加载KML_Click);
			// 
			// panel24
			// 
			this.panel24.Controls.Add(this.btn搜索);
			this.panel24.Controls.Add(this.txt位置);
			this.panel24.Controls.Add(this.label15);
			this.panel24.Controls.Add(this.btn下载离线地图);
			this.panel24.Controls.Add(this.cboMapDefinition);
			this.panel24.Controls.Add(this.lblMapDefinition);
			this.panel24.Controls.Add(this.kRadio谷歌中国混合地图);
			this.panel24.Controls.Add(this.kRadio谷歌中国卫星地图);
			this.panel24.Controls.Add(this.kRadio谷歌混合地图);
			this.panel24.Controls.Add(this.kRadio谷歌卫星地图);
			this.panel24.Controls.Add(this.kRadio必应混合地图);
			this.panel24.Controls.Add(this.kRadio必应卫星地图);
			this.panel24.Controls.Add(this.kRadio天地图混合地图);
			this.panel24.Controls.Add(this.kRadio天地图卫星地图);
			this.panel24.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel24.Location = new System.Drawing.Point(0, 0);
			this.panel24.Name = "panel24";
			this.panel24.Size = new System.Drawing.Size(350, 439);
			this.panel24.TabIndex = 1;
			// 
			// btn搜索
			// 
			this.btn搜索.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.btn搜索.K_BackColorChecked = System.Drawing.Color.Red;
			this.btn搜索.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 78, 122);
			this.btn搜索.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
			this.btn搜索.K_ChangeSize = 2F;
			this.btn搜索.K_Checked = false;
			this.btn搜索.K_ClickIsChangeCheckState = true;
			this.btn搜索.K_ColorBorder = System.Drawing.Color.Black;
			this.btn搜索.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.btn搜索.K_ForeColor = System.Drawing.Color.White;
			this.btn搜索.K_ImageLocation = new System.Drawing.Point(0, 0);
			this.btn搜索.K_ImageSize = new System.Drawing.Size(0, 0);
			this.btn搜索.K_IsCheckButton = false;
			this.btn搜索.K_IsShowBorder = true;
			this.btn搜索.K_MouseDownIsChangeColor = true;
			this.btn搜索.K_Radiuse = 3F;
			this.btn搜索.K_Text = "搜索";
			this.btn搜索.K_TextNoCheck = "";
			this.btn搜索.Location = new System.Drawing.Point(250, -229);
			this.btn搜索.Name = "btn搜索";
			this.btn搜索.Size = new System.Drawing.Size(80, 30);
			((System.Windows.Forms.PictureBox)(this.btn搜索)).TabIndex = 23;
			((System.Windows.Forms.PictureBox)(this.btn搜索)).TabStop = false;
			this.btn搜索.TipDelay = 300;
			this.btn搜索.TipMessage = null;
			this.btn搜索.Click += new System.EventHandler(this.btn搜索_Click);
			// 
			// txt位置
			// 
			this.txt位置.Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.txt位置.Location = new System.Drawing.Point(96, -231);
			this.txt位置.Name = "txt位置";
			this.txt位置.Size = new System.Drawing.Size(145, 24);
			this.txt位置.TabIndex = 22;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.label15.ForeColor = System.Drawing.Color.White;
			this.label15.Location = new System.Drawing.Point(20, -230);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(67, 20);
			this.label15.TabIndex = 21;
			this.label15.Text = "位    置：";
			// 
			// btn下载离线地图
			// 
			this.btn下载离线地图.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.btn下载离线地图.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
			this.btn下载离线地图.K_BackColorChecked = System.Drawing.Color.Red;
			this.btn下载离线地图.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
			this.btn下载离线地图.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
			this.btn下载离线地图.K_ChangeSize = 2F;
			this.btn下载离线地图.K_Checked = false;
			this.btn下载离线地图.K_ClickIsChangeCheckState = true;
			this.btn下载离线地图.K_ColorBorder = System.Drawing.Color.Black;
			this.btn下载离线地图.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
			this.btn下载离线地图.K_ForeColor = System.Drawing.Color.White;
        }
    }
}
