namespace GARTEMEX
{
	partial class FrmMain
	{
		private void InitializeComponentPart7()
		{
			this.kLabelEx30.ForeColor = System.Drawing.Color.White;
			this.kLabelEx30.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx30.K_IsShowBorder = true;
			this.kLabelEx30.Location = new System.Drawing.Point(179, 687);
			this.kLabelEx30.Name = "kLabelEx30";
			this.kLabelEx30.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx30.TabIndex = 101;
			this.kLabelEx30.Text = "GPS刷新率";
			this.kLabelEx30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx纬度
			// 
			this.lblEx纬度.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx纬度.ForeColor = System.Drawing.Color.White;
			this.lblEx纬度.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx纬度.K_IsShowBorder = true;
			this.lblEx纬度.Location = new System.Drawing.Point(238, 315);
			this.lblEx纬度.Name = "lblEx纬度";
			this.lblEx纬度.Size = new System.Drawing.Size(113, 23);
			this.lblEx纬度.TabIndex = 100;
			this.lblEx纬度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx经度
			// 
			this.lblEx经度.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx经度.ForeColor = System.Drawing.Color.White;
			this.lblEx经度.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx经度.K_IsShowBorder = true;
			this.lblEx经度.Location = new System.Drawing.Point(63, 315);
			this.lblEx经度.Name = "lblEx经度";
			this.lblEx经度.Size = new System.Drawing.Size(110, 23);
			this.lblEx经度.TabIndex = 99;
			this.lblEx经度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblExGPS高度
			// 
			this.lblExGPS高度.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblExGPS高度.ForeColor = System.Drawing.Color.White;
			this.lblExGPS高度.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblExGPS高度.K_IsShowBorder = true;
			this.lblExGPS高度.Location = new System.Drawing.Point(263, 195);
			this.lblExGPS高度.Name = "lblExGPS高度";
			this.lblExGPS高度.Size = new System.Drawing.Size(88, 23);
			this.lblExGPS高度.TabIndex = 98;
			this.lblExGPS高度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx卫星颗数
			// 
			this.lblEx卫星颗数.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx卫星颗数.ForeColor = System.Drawing.Color.White;
			this.lblEx卫星颗数.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx卫星颗数.K_IsShowBorder = true;
			this.lblEx卫星颗数.Location = new System.Drawing.Point(263, 147);
			this.lblEx卫星颗数.Name = "lblEx卫星颗数";
			this.lblEx卫星颗数.Size = new System.Drawing.Size(88, 23);
			this.lblEx卫星颗数.TabIndex = 97;
			this.lblEx卫星颗数.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx47
			// 
			this.kLabelEx47.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx47.ForeColor = System.Drawing.Color.White;
			this.kLabelEx47.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx47.K_IsShowBorder = true;
			this.kLabelEx47.Location = new System.Drawing.Point(179, 315);
			this.kLabelEx47.Name = "kLabelEx47";
			this.kLabelEx47.Size = new System.Drawing.Size(60, 23);
			this.kLabelEx47.TabIndex = 96;
			this.kLabelEx47.Text = "纬度";
			this.kLabelEx47.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx48
			// 
			this.kLabelEx48.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx48.ForeColor = System.Drawing.Color.White;
			this.kLabelEx48.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx48.K_IsShowBorder = true;
			this.kLabelEx48.Location = new System.Drawing.Point(4, 315);
			this.kLabelEx48.Name = "kLabelEx48";
			this.kLabelEx48.Size = new System.Drawing.Size(60, 23);
			this.kLabelEx48.TabIndex = 95;
			this.kLabelEx48.Text = "经度";
			this.kLabelEx48.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx49
			// 
			this.kLabelEx49.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx49.ForeColor = System.Drawing.Color.White;
			this.kLabelEx49.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx49.K_IsShowBorder = true;
			this.kLabelEx49.Location = new System.Drawing.Point(179, 195);
			this.kLabelEx49.Name = "kLabelEx49";
			this.kLabelEx49.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx49.TabIndex = 94;
			this.kLabelEx49.Text = "GPS高度";
			this.kLabelEx49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx50
			// 
			this.kLabelEx50.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx50.ForeColor = System.Drawing.Color.White;
			this.kLabelEx50.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx50.K_IsShowBorder = true;
			this.kLabelEx50.Location = new System.Drawing.Point(179, 147);
			this.kLabelEx50.Name = "kLabelEx50";
			this.kLabelEx50.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx50.TabIndex = 93;
			this.kLabelEx50.Text = "卫星颗数";
			this.kLabelEx50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label9.ForeColor = System.Drawing.Color.White;
			this.label9.Location = new System.Drawing.Point(146, 638);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(69, 20);
			this.label9.TabIndex = 92;
			this.label9.Text = "系统信息";
			// 
			// lblEx飞行时间
			// 
			this.lblEx飞行时间.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx飞行时间.ForeColor = System.Drawing.Color.White;
			this.lblEx飞行时间.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx飞行时间.K_IsShowBorder = true;
			this.lblEx飞行时间.Location = new System.Drawing.Point(263, 586);
			this.lblEx飞行时间.Name = "lblEx飞行时间";
			this.lblEx飞行时间.Size = new System.Drawing.Size(88, 23);
			this.lblEx飞行时间.TabIndex = 91;
			this.lblEx飞行时间.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx目标航向
			// 
			this.lblEx目标航向.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx目标航向.ForeColor = System.Drawing.Color.White;
			this.lblEx目标航向.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx目标航向.K_IsShowBorder = true;
			this.lblEx目标航向.Location = new System.Drawing.Point(88, 610);
			this.lblEx目标航向.Name = "lblEx目标航向";
			this.lblEx目标航向.Size = new System.Drawing.Size(85, 23);
			this.lblEx目标航向.TabIndex = 90;
			this.lblEx目标航向.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx航线偏差
			// 
			this.lblEx航线偏差.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx航线偏差.ForeColor = System.Drawing.Color.White;
			this.lblEx航线偏差.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx航线偏差.K_IsShowBorder = true;
			this.lblEx航线偏差.Location = new System.Drawing.Point(263, 562);
			this.lblEx航线偏差.Name = "lblEx航线偏差";
			this.lblEx航线偏差.Size = new System.Drawing.Size(88, 23);
			this.lblEx航线偏差.TabIndex = 89;
			this.lblEx航线偏差.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx目标距离
			// 
			this.lblEx目标距离.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx目标距离.ForeColor = System.Drawing.Color.White;
			this.lblEx目标距离.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx目标距离.K_IsShowBorder = true;
			this.lblEx目标距离.Location = new System.Drawing.Point(263, 538);
			this.lblEx目标距离.Name = "lblEx目标距离";
			this.lblEx目标距离.Size = new System.Drawing.Size(88, 23);
			this.lblEx目标距离.TabIndex = 88;
			this.lblEx目标距离.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx16
			// 
			this.kLabelEx16.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx16.ForeColor = System.Drawing.Color.White;
			this.kLabelEx16.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx16.K_IsShowBorder = true;
			this.kLabelEx16.Location = new System.Drawing.Point(179, 586);
			this.kLabelEx16.Name = "kLabelEx16";
			this.kLabelEx16.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx16.TabIndex = 87;
			this.kLabelEx16.Text = "飞行时间";
			this.kLabelEx16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx17
			// 
			this.kLabelEx17.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx17.ForeColor = System.Drawing.Color.White;
			this.kLabelEx17.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx17.K_IsShowBorder = true;
			this.kLabelEx17.Location = new System.Drawing.Point(4, 610);
			this.kLabelEx17.Name = "kLabelEx17";
			this.kLabelEx17.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx17.TabIndex = 86;
			this.kLabelEx17.Text = "目标航向";
			this.kLabelEx17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx18
			// 
			this.kLabelEx18.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx18.ForeColor = System.Drawing.Color.White;
			this.kLabelEx18.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx18.K_IsShowBorder = true;
			this.kLabelEx18.Location = new System.Drawing.Point(179, 562);
			this.kLabelEx18.Name = "kLabelEx18";
			this.kLabelEx18.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx18.TabIndex = 85;
			this.kLabelEx18.Text = "航线偏差";
			this.kLabelEx18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx21
			// 
			this.kLabelEx21.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx21.ForeColor = System.Drawing.Color.White;
			this.kLabelEx21.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx21.K_IsShowBorder = true;
			this.kLabelEx21.Location = new System.Drawing.Point(179, 538);
			this.kLabelEx21.Name = "kLabelEx21";
			this.kLabelEx21.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx21.TabIndex = 84;
			this.kLabelEx21.Text = "目标距离";
			this.kLabelEx21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx飞行距离
			// 
			this.lblEx飞行距离.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx飞行距离.ForeColor = System.Drawing.Color.White;
			this.lblEx飞行距离.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx飞行距离.K_IsShowBorder = true;
			this.lblEx飞行距离.Location = new System.Drawing.Point(88, 586);
			this.lblEx飞行距离.Name = "lblEx飞行距离";
			this.lblEx飞行距离.Size = new System.Drawing.Size(85, 23);
			this.lblEx飞行距离.TabIndex = 83;
			this.lblEx飞行距离.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx当前航向
			// 
			this.lblEx当前航向.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx当前航向.ForeColor = System.Drawing.Color.White;
			this.lblEx当前航向.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx当前航向.K_IsShowBorder = true;
			this.lblEx当前航向.Location = new System.Drawing.Point(263, 291);
			this.lblEx当前航向.Name = "lblEx当前航向";
			this.lblEx当前航向.Size = new System.Drawing.Size(88, 23);
			this.lblEx当前航向.TabIndex = 82;
			this.lblEx当前航向.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx回家距离
			// 
			this.lblEx回家距离.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx回家距离.ForeColor = System.Drawing.Color.White;
			this.lblEx回家距离.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx回家距离.K_IsShowBorder = true;
			this.lblEx回家距离.Location = new System.Drawing.Point(88, 562);
			this.lblEx回家距离.Name = "lblEx回家距离";
			this.lblEx回家距离.Size = new System.Drawing.Size(85, 23);
			this.lblEx回家距离.TabIndex = 81;
			this.lblEx回家距离.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx目标航点
			// 
			this.lblEx目标航点.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx目标航点.ForeColor = System.Drawing.Color.White;
			this.lblEx目标航点.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx目标航点.K_IsShowBorder = true;
			this.lblEx目标航点.Location = new System.Drawing.Point(88, 538);
			this.lblEx目标航点.Name = "lblEx目标航点";
			this.lblEx目标航点.Size = new System.Drawing.Size(85, 23);
			this.lblEx目标航点.TabIndex = 80;
			this.lblEx目标航点.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx35
			// 
			this.kLabelEx35.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx35.ForeColor = System.Drawing.Color.White;
			this.kLabelEx35.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx35.K_IsShowBorder = true;
			this.kLabelEx35.Location = new System.Drawing.Point(4, 586);
			this.kLabelEx35.Name = "kLabelEx35";
			this.kLabelEx35.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx35.TabIndex = 79;
			this.kLabelEx35.Text = "飞行距离";
			this.kLabelEx35.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx36
			// 
			this.kLabelEx36.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx36.ForeColor = System.Drawing.Color.White;
			this.kLabelEx36.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx36.K_IsShowBorder = true;
			this.kLabelEx36.Location = new System.Drawing.Point(179, 291);
			this.kLabelEx36.Name = "kLabelEx36";
			this.kLabelEx36.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx36.TabIndex = 78;
			this.kLabelEx36.Text = "航向";
			this.kLabelEx36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx37
			// 
			this.kLabelEx37.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx37.ForeColor = System.Drawing.Color.White;
			this.kLabelEx37.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx37.K_IsShowBorder = true;
			this.kLabelEx37.Location = new System.Drawing.Point(4, 562);
			this.kLabelEx37.Name = "kLabelEx37";
			this.kLabelEx37.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx37.TabIndex = 77;
			this.kLabelEx37.Text = "回家距离";
			this.kLabelEx37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx38
			// 
			this.kLabelEx38.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx38.ForeColor = System.Drawing.Color.White;
			this.kLabelEx38.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx38.K_IsShowBorder = true;
			this.kLabelEx38.Location = new System.Drawing.Point(4, 538);
			this.kLabelEx38.Name = "kLabelEx38";
			this.kLabelEx38.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx38.TabIndex = 76;
			this.kLabelEx38.Text = "目标航点";
			this.kLabelEx38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label8.ForeColor = System.Drawing.Color.White;
			this.label8.Location = new System.Drawing.Point(145, 513);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(69, 20);
			this.label8.TabIndex = 75;
			this.label8.Text = "航线信息";
			// 
			// lblEx油门舵中立值
			// 
			this.lblEx油门舵中立值.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx油门舵中立值.ForeColor = System.Drawing.Color.White;
			this.lblEx油门舵中立值.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx油门舵中立值.K_IsShowBorder = true;
			this.lblEx油门舵中立值.Location = new System.Drawing.Point(293, 484);
			this.lblEx油门舵中立值.Name = "lblEx油门舵中立值";
			this.lblEx油门舵中立值.Size = new System.Drawing.Size(58, 23);
			this.lblEx油门舵中立值.TabIndex = 74;
			this.lblEx油门舵中立值.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx方向舵中立值
			// 
			this.lblEx方向舵中立值.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx方向舵中立值.ForeColor = System.Drawing.Color.White;
			this.lblEx方向舵中立值.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx方向舵中立值.K_IsShowBorder = true;
			this.lblEx方向舵中立值.Location = new System.Drawing.Point(293, 460);
			this.lblEx方向舵中立值.Name = "lblEx方向舵中立值";
			this.lblEx方向舵中立值.Size = new System.Drawing.Size(58, 23);
			this.lblEx方向舵中立值.TabIndex = 73;
			this.lblEx方向舵中立值.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx升降舵中立值
			// 
			this.lblEx升降舵中立值.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx升降舵中立值.ForeColor = System.Drawing.Color.White;
			this.lblEx升降舵中立值.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx升降舵中立值.K_IsShowBorder = true;
			this.lblEx升降舵中立值.Location = new System.Drawing.Point(293, 436);
			this.lblEx升降舵中立值.Name = "lblEx升降舵中立值";
			this.lblEx升降舵中立值.Size = new System.Drawing.Size(58, 23);
			this.lblEx升降舵中立值.TabIndex = 72;
			this.lblEx升降舵中立值.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx副翼舵中立值
			// 
			this.lblEx副翼舵中立值.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx副翼舵中立值.ForeColor = System.Drawing.Color.White;
			this.lblEx副翼舵中立值.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx副翼舵中立值.K_IsShowBorder = true;
			this.lblEx副翼舵中立值.Location = new System.Drawing.Point(293, 412);
			this.lblEx副翼舵中立值.Name = "lblEx副翼舵中立值";
			this.lblEx副翼舵中立值.Size = new System.Drawing.Size(58, 23);
			this.lblEx副翼舵中立值.TabIndex = 71;
			this.lblEx副翼舵中立值.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx31
			// 
			this.kLabelEx31.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx31.ForeColor = System.Drawing.Color.White;
			this.kLabelEx31.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx31.K_IsShowBorder = true;
			this.kLabelEx31.Location = new System.Drawing.Point(179, 484);
			this.kLabelEx31.Name = "kLabelEx31";
			this.kLabelEx31.Size = new System.Drawing.Size(115, 23);
			this.kLabelEx31.TabIndex = 70;
			this.kLabelEx31.Text = "油门舵中立值";
			this.kLabelEx31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx32
			// 
			this.kLabelEx32.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx32.ForeColor = System.Drawing.Color.White;
			this.kLabelEx32.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx32.K_IsShowBorder = true;
			this.kLabelEx32.Location = new System.Drawing.Point(179, 460);
			this.kLabelEx32.Name = "kLabelEx32";
			this.kLabelEx32.Size = new System.Drawing.Size(115, 23);
			this.kLabelEx32.TabIndex = 69;
			this.kLabelEx32.Text = "方向舵中立值";
			this.kLabelEx32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx33
			// 
			this.kLabelEx33.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx33.ForeColor = System.Drawing.Color.White;
			this.kLabelEx33.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx33.K_IsShowBorder = true;
			this.kLabelEx33.Location = new System.Drawing.Point(179, 436);
			this.kLabelEx33.Name = "kLabelEx33";
			this.kLabelEx33.Size = new System.Drawing.Size(115, 23);
			this.kLabelEx33.TabIndex = 68;
			this.kLabelEx33.Text = "升降舵中立值";
			this.kLabelEx33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx34
			// 
			this.kLabelEx34.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx34.ForeColor = System.Drawing.Color.White;
			this.kLabelEx34.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx34.K_IsShowBorder = true;
			this.kLabelEx34.Location = new System.Drawing.Point(179, 412);
			this.kLabelEx34.Name = "kLabelEx34";
			this.kLabelEx34.Size = new System.Drawing.Size(115, 23);
			this.kLabelEx34.TabIndex = 67;
			this.kLabelEx34.Text = "副翼舵中立值";
			this.kLabelEx34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx油门输出舵量
			// 
			this.lblEx油门输出舵量.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx油门输出舵量.ForeColor = System.Drawing.Color.White;
			this.lblEx油门输出舵量.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx油门输出舵量.K_IsShowBorder = true;
			this.lblEx油门输出舵量.Location = new System.Drawing.Point(118, 484);
			this.lblEx油门输出舵量.Name = "lblEx油门输出舵量";
			this.lblEx油门输出舵量.Size = new System.Drawing.Size(55, 23);
			this.lblEx油门输出舵量.TabIndex = 66;
			this.lblEx油门输出舵量.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx方向输出舵量
			// 
			this.lblEx方向输出舵量.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx方向输出舵量.ForeColor = System.Drawing.Color.White;
			this.lblEx方向输出舵量.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx方向输出舵量.K_IsShowBorder = true;
			this.lblEx方向输出舵量.Location = new System.Drawing.Point(118, 460);
			this.lblEx方向输出舵量.Name = "lblEx方向输出舵量";
			this.lblEx方向输出舵量.Size = new System.Drawing.Size(55, 23);
			this.lblEx方向输出舵量.TabIndex = 65;
			this.lblEx方向输出舵量.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx升降输出舵量
			// 
			this.lblEx升降输出舵量.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx升降输出舵量.ForeColor = System.Drawing.Color.White;
			this.lblEx升降输出舵量.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx升降输出舵量.K_IsShowBorder = true;
			this.lblEx升降输出舵量.Location = new System.Drawing.Point(118, 436);
			this.lblEx升降输出舵量.Name = "lblEx升降输出舵量";
			this.lblEx升降输出舵量.Size = new System.Drawing.Size(55, 23);
			this.lblEx升降输出舵量.TabIndex = 64;
			this.lblEx升降输出舵量.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx副翼输出舵量
			// 
			this.lblEx副翼输出舵量.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx副翼输出舵量.ForeColor = System.Drawing.Color.White;
			this.lblEx副翼输出舵量.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx副翼输出舵量.K_IsShowBorder = true;
			this.lblEx副翼输出舵量.Location = new System.Drawing.Point(118, 412);
			this.lblEx副翼输出舵量.Name = "lblEx副翼输出舵量";
			this.lblEx副翼输出舵量.Size = new System.Drawing.Size(55, 23);
			this.lblEx副翼输出舵量.TabIndex = 63;
			this.lblEx副翼输出舵量.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx39
			// 
			this.kLabelEx39.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx39.ForeColor = System.Drawing.Color.White;
			this.kLabelEx39.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx39.K_IsShowBorder = true;
			this.kLabelEx39.Location = new System.Drawing.Point(4, 484);
			this.kLabelEx39.Name = "kLabelEx39";
			this.kLabelEx39.Size = new System.Drawing.Size(115, 23);
			this.kLabelEx39.TabIndex = 62;
			this.kLabelEx39.Text = "油门输出舵量";
			this.kLabelEx39.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx40
			// 
			this.kLabelEx40.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx40.ForeColor = System.Drawing.Color.White;
			this.kLabelEx40.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx40.K_IsShowBorder = true;
			this.kLabelEx40.Location = new System.Drawing.Point(4, 460);
			this.kLabelEx40.Name = "kLabelEx40";
			this.kLabelEx40.Size = new System.Drawing.Size(115, 23);
			this.kLabelEx40.TabIndex = 61;
			this.kLabelEx40.Text = "方向输出舵量";
			this.kLabelEx40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx41
			// 
			this.kLabelEx41.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx41.ForeColor = System.Drawing.Color.White;
			this.kLabelEx41.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx41.K_IsShowBorder = true;
			this.kLabelEx41.Location = new System.Drawing.Point(4, 436);
			this.kLabelEx41.Name = "kLabelEx41";
			this.kLabelEx41.Size = new System.Drawing.Size(115, 23);
			this.kLabelEx41.TabIndex = 60;
			this.kLabelEx41.Text = "升降输出舵量";
			this.kLabelEx41.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx42
			// 
			this.kLabelEx42.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx42.ForeColor = System.Drawing.Color.White;
			this.kLabelEx42.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx42.K_IsShowBorder = true;
			this.kLabelEx42.Location = new System.Drawing.Point(4, 412);
			this.kLabelEx42.Name = "kLabelEx42";
			this.kLabelEx42.Size = new System.Drawing.Size(115, 23);
			this.kLabelEx42.TabIndex = 59;
			this.kLabelEx42.Text = "副翼输出舵量";
			this.kLabelEx42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.label7.ForeColor = System.Drawing.Color.White;
			this.label7.Location = new System.Drawing.Point(138, 387);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(84, 20);
			this.label7.TabIndex = 58;
			this.label7.Text = "舵机输出值";
			// 
			// lblEx消耗电量
			// 
			this.lblEx消耗电量.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx消耗电量.ForeColor = System.Drawing.Color.White;
			this.lblEx消耗电量.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx消耗电量.K_IsShowBorder = true;
			this.lblEx消耗电量.Location = new System.Drawing.Point(263, 361);
			this.lblEx消耗电量.Name = "lblEx消耗电量";
			this.lblEx消耗电量.Size = new System.Drawing.Size(88, 23);
			this.lblEx消耗电量.TabIndex = 57;
			this.lblEx消耗电量.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx27
			// 
			this.kLabelEx27.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx27.ForeColor = System.Drawing.Color.White;
			this.kLabelEx27.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx27.K_IsShowBorder = true;
			this.kLabelEx27.Location = new System.Drawing.Point(179, 361);
			this.kLabelEx27.Name = "kLabelEx27";
			this.kLabelEx27.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx27.TabIndex = 56;
			this.kLabelEx27.Text = "消耗电量";
			this.kLabelEx27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx电压值
			// 
			this.lblEx电压值.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx电压值.ForeColor = System.Drawing.Color.White;
			this.lblEx电压值.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx电压值.K_IsShowBorder = true;
			this.lblEx电压值.Location = new System.Drawing.Point(263, 339);
			this.lblEx电压值.Name = "lblEx电压值";
			this.lblEx电压值.Size = new System.Drawing.Size(88, 23);
			this.lblEx电压值.TabIndex = 55;
			this.lblEx电压值.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx通讯质量
			// 
			this.lblEx通讯质量.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx通讯质量.ForeColor = System.Drawing.Color.White;
			this.lblEx通讯质量.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx通讯质量.K_IsShowBorder = true;
			this.lblEx通讯质量.Location = new System.Drawing.Point(263, 663);
			this.lblEx通讯质量.Name = "lblEx通讯质量";
			this.lblEx通讯质量.Size = new System.Drawing.Size(88, 23);
			this.lblEx通讯质量.TabIndex = 54;
			this.lblEx通讯质量.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx版本固件
			// 
			this.lblEx版本固件.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx版本固件.ForeColor = System.Drawing.Color.White;
			this.lblEx版本固件.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx版本固件.K_IsShowBorder = true;
			this.lblEx版本固件.Location = new System.Drawing.Point(88, 735);
			this.lblEx版本固件.Name = "lblEx版本固件";
			this.lblEx版本固件.Size = new System.Drawing.Size(85, 23);
			this.lblEx版本固件.TabIndex = 53;
			this.lblEx版本固件.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx横滚当前值
			// 
			this.lblEx横滚当前值.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx横滚当前值.ForeColor = System.Drawing.Color.White;
			this.lblEx横滚当前值.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx横滚当前值.K_IsShowBorder = true;
			this.lblEx横滚当前值.Location = new System.Drawing.Point(88, 243);
			this.lblEx横滚当前值.Name = "lblEx横滚当前值";
			this.lblEx横滚当前值.Size = new System.Drawing.Size(85, 23);
			this.lblEx横滚当前值.TabIndex = 52;
			this.lblEx横滚当前值.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx俯仰当前值
			// 
			this.lblEx俯仰当前值.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx俯仰当前值.ForeColor = System.Drawing.Color.White;
			this.lblEx俯仰当前值.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx俯仰当前值.K_IsShowBorder = true;
			this.lblEx俯仰当前值.Location = new System.Drawing.Point(263, 243);
			this.lblEx俯仰当前值.Name = "lblEx俯仰当前值";
			this.lblEx俯仰当前值.Size = new System.Drawing.Size(88, 23);
			this.lblEx俯仰当前值.TabIndex = 51;
			this.lblEx俯仰当前值.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx空速刷新率
			// 
			this.lblEx空速刷新率.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx空速刷新率.ForeColor = System.Drawing.Color.White;
			this.lblEx空速刷新率.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx空速刷新率.K_IsShowBorder = true;
			this.lblEx空速刷新率.Location = new System.Drawing.Point(88, 687);
			this.lblEx空速刷新率.Name = "lblEx空速刷新率";
			this.lblEx空速刷新率.Size = new System.Drawing.Size(85, 23);
			this.lblEx空速刷新率.TabIndex = REDUNDANCY_HEIGHT;
			this.lblEx空速刷新率.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx飞机布局
			// 
			this.lblEx飞机布局.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx飞机布局.ForeColor = System.Drawing.Color.White;
			this.lblEx飞机布局.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx飞机布局.K_IsShowBorder = true;
			this.lblEx飞机布局.Location = new System.Drawing.Point(88, 663);
			this.lblEx飞机布局.Name = "lblEx飞机布局";
			this.lblEx飞机布局.Size = new System.Drawing.Size(85, 23);
			this.lblEx飞机布局.TabIndex = 49;
			this.lblEx飞机布局.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx19
			// 
			this.kLabelEx19.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx19.ForeColor = System.Drawing.Color.White;
			this.kLabelEx19.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx19.K_IsShowBorder = true;
			this.kLabelEx19.Location = new System.Drawing.Point(179, 339);
			this.kLabelEx19.Name = "kLabelEx19";
			this.kLabelEx19.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx19.TabIndex = 48;
			this.kLabelEx19.Text = "电压值";
			this.kLabelEx19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx20
			// 
			this.kLabelEx20.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx20.ForeColor = System.Drawing.Color.White;
			this.kLabelEx20.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx20.K_IsShowBorder = true;
			this.kLabelEx20.Location = new System.Drawing.Point(179, 663);
			this.kLabelEx20.Name = "kLabelEx20";
			this.kLabelEx20.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx20.TabIndex = 47;
			this.kLabelEx20.Text = "通讯质量";
			this.kLabelEx20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx版本固件标题
			// 
			this.lblEx版本固件标题.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx版本固件标题.ForeColor = System.Drawing.Color.White;
			this.lblEx版本固件标题.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx版本固件标题.K_IsShowBorder = true;
			this.lblEx版本固件标题.Location = new System.Drawing.Point(4, 735);
			this.lblEx版本固件标题.Name = "lblEx版本固件标题";
			this.lblEx版本固件标题.Size = new System.Drawing.Size(85, 23);
			this.lblEx版本固件标题.TabIndex = 46;
			this.lblEx版本固件标题.Text = "版本固件";
			this.lblEx版本固件标题.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx22
			// 
			this.kLabelEx22.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx22.ForeColor = System.Drawing.Color.White;
			this.kLabelEx22.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx22.K_IsShowBorder = true;
			this.kLabelEx22.Location = new System.Drawing.Point(4, 243);
			this.kLabelEx22.Name = "kLabelEx22";
			this.kLabelEx22.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx22.TabIndex = 45;
			this.kLabelEx22.Text = "横滚当前值";
			this.kLabelEx22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx23
			// 
			this.kLabelEx23.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx23.ForeColor = System.Drawing.Color.White;
			this.kLabelEx23.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx23.K_IsShowBorder = true;
			this.kLabelEx23.Location = new System.Drawing.Point(179, 243);
			this.kLabelEx23.Name = "kLabelEx23";
			this.kLabelEx23.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx23.TabIndex = 44;
			this.kLabelEx23.Text = "俯仰当前值";
			this.kLabelEx23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx24
			// 
			this.kLabelEx24.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx24.ForeColor = System.Drawing.Color.White;
			this.kLabelEx24.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx24.K_IsShowBorder = true;
			this.kLabelEx24.Location = new System.Drawing.Point(4, 687);
			this.kLabelEx24.Name = "kLabelEx24";
			this.kLabelEx24.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx24.TabIndex = 43;
			this.kLabelEx24.Text = "空速刷新率";
			this.kLabelEx24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx25
			// 
			this.kLabelEx25.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx25.ForeColor = System.Drawing.Color.White;
			this.kLabelEx25.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx25.K_IsShowBorder = true;
			this.kLabelEx25.Location = new System.Drawing.Point(4, 663);
			this.kLabelEx25.Name = "kLabelEx25";
			this.kLabelEx25.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx25.TabIndex = 42;
			this.kLabelEx25.Text = "飞机布局";
			this.kLabelEx25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx10
			// 
			this.kLabelEx10.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx10.ForeColor = System.Drawing.Color.White;
			this.kLabelEx10.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx10.K_IsShowBorder = true;
			this.kLabelEx10.Location = new System.Drawing.Point(130, 361);
			this.kLabelEx10.Name = "kLabelEx10";
			this.kLabelEx10.Size = new System.Drawing.Size(43, 23);
			this.kLabelEx10.TabIndex = 41;
			this.kLabelEx10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx11
			// 
			this.kLabelEx11.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx11.ForeColor = System.Drawing.Color.White;
			this.kLabelEx11.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx11.K_IsShowBorder = true;
			this.kLabelEx11.Location = new System.Drawing.Point(88, 361);
			this.kLabelEx11.Name = "kLabelEx11";
			this.kLabelEx11.Size = new System.Drawing.Size(43, 23);
			this.kLabelEx11.TabIndex = 40;
			this.kLabelEx11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx电流值
			// 
			this.lblEx电流值.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx电流值.ForeColor = System.Drawing.Color.White;
			this.lblEx电流值.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx电流值.K_IsShowBorder = true;
			this.lblEx电流值.Location = new System.Drawing.Point(88, 339);
			this.lblEx电流值.Name = "lblEx电流值";
			this.lblEx电流值.Size = new System.Drawing.Size(85, 23);
			this.lblEx电流值.TabIndex = 39;
			this.lblEx电流值.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx数传频率
			// 
			this.lblEx数传频率.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx数传频率.ForeColor = System.Drawing.Color.White;
			this.lblEx数传频率.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx数传频率.K_IsShowBorder = true;
			this.lblEx数传频率.Location = new System.Drawing.Point(263, 711);
			this.lblEx数传频率.Name = "lblEx数传频率";
			this.lblEx数传频率.Size = new System.Drawing.Size(88, 23);
			this.lblEx数传频率.TabIndex = 38;
			this.lblEx数传频率.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx飞控温度
			// 
			this.lblEx飞控温度.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx飞控温度.ForeColor = System.Drawing.Color.White;
			this.lblEx飞控温度.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx飞控温度.K_IsShowBorder = true;
			this.lblEx飞控温度.Location = new System.Drawing.Point(88, 711);
			this.lblEx飞控温度.Name = "lblEx飞控温度";
			this.lblEx飞控温度.Size = new System.Drawing.Size(85, 23);
			this.lblEx飞控温度.TabIndex = 37;
			this.lblEx飞控温度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx横滚目标值
			// 
			this.lblEx横滚目标值.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx横滚目标值.ForeColor = System.Drawing.Color.White;
			this.lblEx横滚目标值.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx横滚目标值.K_IsShowBorder = true;
			this.lblEx横滚目标值.Location = new System.Drawing.Point(88, 267);
			this.lblEx横滚目标值.Name = "lblEx横滚目标值";
			this.lblEx横滚目标值.Size = new System.Drawing.Size(85, 23);
			this.lblEx横滚目标值.TabIndex = 36;
			this.lblEx横滚目标值.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx俯仰目标值
			// 
			this.lblEx俯仰目标值.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx俯仰目标值.ForeColor = System.Drawing.Color.White;
			this.lblEx俯仰目标值.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx俯仰目标值.K_IsShowBorder = true;
			this.lblEx俯仰目标值.Location = new System.Drawing.Point(263, 267);
			this.lblEx俯仰目标值.Name = "lblEx俯仰目标值";
			this.lblEx俯仰目标值.Size = new System.Drawing.Size(88, 23);
			this.lblEx俯仰目标值.TabIndex = 35;
			this.lblEx俯仰目标值.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx空速计速度
			// 
			this.lblEx空速计速度.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx空速计速度.ForeColor = System.Drawing.Color.White;
			this.lblEx空速计速度.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx空速计速度.K_IsShowBorder = true;
			this.lblEx空速计速度.Location = new System.Drawing.Point(88, 171);
			this.lblEx空速计速度.Name = "lblEx空速计速度";
			this.lblEx空速计速度.Size = new System.Drawing.Size(85, 23);
			this.lblEx空速计速度.TabIndex = 34;
			this.lblEx空速计速度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblEx当前模式
			// 
			this.lblEx当前模式.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.lblEx当前模式.ForeColor = System.Drawing.Color.White;
			this.lblEx当前模式.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblEx当前模式.K_IsShowBorder = true;
			this.lblEx当前模式.Location = new System.Drawing.Point(88, 147);
			this.lblEx当前模式.Name = "lblEx当前模式";
			this.lblEx当前模式.Size = new System.Drawing.Size(85, 23);
			this.lblEx当前模式.TabIndex = 33;
			this.lblEx当前模式.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx9
			// 
			this.kLabelEx9.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx9.ForeColor = System.Drawing.Color.White;
			this.kLabelEx9.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx9.K_IsShowBorder = true;
			this.kLabelEx9.Location = new System.Drawing.Point(46, 361);
			this.kLabelEx9.Name = "kLabelEx9";
			this.kLabelEx9.Size = new System.Drawing.Size(43, 23);
			this.kLabelEx9.TabIndex = 32;
			this.kLabelEx9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx8
			// 
			this.kLabelEx8.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx8.ForeColor = System.Drawing.Color.White;
			this.kLabelEx8.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx8.K_IsShowBorder = true;
			this.kLabelEx8.Location = new System.Drawing.Point(4, 361);
			this.kLabelEx8.Name = "kLabelEx8";
			this.kLabelEx8.Size = new System.Drawing.Size(43, 23);
			this.kLabelEx8.TabIndex = 31;
			this.kLabelEx8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// kLabelEx5
			// 
			this.kLabelEx5.Font = new System.Drawing.Font("微软雅黑", 11F);
			this.kLabelEx5.ForeColor = System.Drawing.Color.White;
			this.kLabelEx5.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kLabelEx5.K_IsShowBorder = true;
			this.kLabelEx5.Location = new System.Drawing.Point(4, 339);
			this.kLabelEx5.Name = "kLabelEx5";
			this.kLabelEx5.Size = new System.Drawing.Size(85, 23);
			this.kLabelEx5.TabIndex = 30;
			this.kLabelEx5.Text = "电流值";
		}
	}
}
