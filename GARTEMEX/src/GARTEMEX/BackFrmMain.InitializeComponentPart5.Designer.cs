namespace GARTEMEX
{
    public  partial class BackFrmMain 
    {
        private void InitializeComponentPart5()
        {
            this.kPanel13.Controls.Add(this.kLabelEx50);
            this.kPanel13.Controls.Add(this.label9);
            this.kPanel13.Controls.Add(this.lblEx飞行时间);
            this.kPanel13.Controls.Add(this.lblEx目标航向);
            this.kPanel13.Controls.Add(this.lblEx航线偏差);
            this.kPanel13.Controls.Add(this.lblEx目标距离);
            this.kPanel13.Controls.Add(this.kLabelEx16);
            this.kPanel13.Controls.Add(this.kLabelEx17);
            this.kPanel13.Controls.Add(this.kLabelEx18);
            this.kPanel13.Controls.Add(this.kLabelEx21);
            this.kPanel13.Controls.Add(this.lblEx飞行距离);
            this.kPanel13.Controls.Add(this.lblEx当前航向);
            this.kPanel13.Controls.Add(this.lblEx回家距离);
            this.kPanel13.Controls.Add(this.lblEx目标航点);
            this.kPanel13.Controls.Add(this.kLabelEx35);
            this.kPanel13.Controls.Add(this.kLabelEx36);
            this.kPanel13.Controls.Add(this.kLabelEx37);
            this.kPanel13.Controls.Add(this.kLabelEx38);
            this.kPanel13.Controls.Add(this.label8);
            this.kPanel13.Controls.Add(this.lblEx油门舵中立值);
            this.kPanel13.Controls.Add(this.lblEx方向舵中立值);
            this.kPanel13.Controls.Add(this.lblEx升降舵中立值);
            this.kPanel13.Controls.Add(this.lblEx副翼舵中立值);
            this.kPanel13.Controls.Add(this.kLabelEx31);
            this.kPanel13.Controls.Add(this.kLabelEx32);
            this.kPanel13.Controls.Add(this.kLabelEx33);
            this.kPanel13.Controls.Add(this.kLabelEx34);
            this.kPanel13.Controls.Add(this.lblEx油门输出舵量);
            this.kPanel13.Controls.Add(this.lblEx方向输出舵量);
            this.kPanel13.Controls.Add(this.lblEx升降输出舵量);
            this.kPanel13.Controls.Add(this.lblEx副翼输出舵量);
            this.kPanel13.Controls.Add(this.kLabelEx39);
            this.kPanel13.Controls.Add(this.kLabelEx40);
            this.kPanel13.Controls.Add(this.kLabelEx41);
            this.kPanel13.Controls.Add(this.kLabelEx42);
            this.kPanel13.Controls.Add(this.label7);
            this.kPanel13.Controls.Add(this.lblEx消耗电量);
            this.kPanel13.Controls.Add(this.kLabelEx27);
            this.kPanel13.Controls.Add(this.lblEx电压值);
            this.kPanel13.Controls.Add(this.lblEx通讯质量);
            this.kPanel13.Controls.Add(this.lblEx版本固件);
            this.kPanel13.Controls.Add(this.lblEx横滚当前值);
            this.kPanel13.Controls.Add(this.lblEx俯仰当前值);
            this.kPanel13.Controls.Add(this.lblEx空速刷新率);
            this.kPanel13.Controls.Add(this.lblEx飞机布局);
            this.kPanel13.Controls.Add(this.kLabelEx19);
            this.kPanel13.Controls.Add(this.kLabelEx20);
            this.kPanel13.Controls.Add(this.lblEx版本固件标题);
            this.kPanel13.Controls.Add(this.kLabelEx22);
            this.kPanel13.Controls.Add(this.kLabelEx23);
            this.kPanel13.Controls.Add(this.kLabelEx24);
            this.kPanel13.Controls.Add(this.kLabelEx25);
            this.kPanel13.Controls.Add(this.kLabelEx10);
            this.kPanel13.Controls.Add(this.kLabelEx11);
            this.kPanel13.Controls.Add(this.lblEx电流值);
            this.kPanel13.Controls.Add(this.lblEx数传频率);
            this.kPanel13.Controls.Add(this.lblEx飞控温度);
            this.kPanel13.Controls.Add(this.lblEx横滚目标值);
            this.kPanel13.Controls.Add(this.lblEx俯仰目标值);
            this.kPanel13.Controls.Add(this.lblEx空速计速度);
            this.kPanel13.Controls.Add(this.lblEx当前模式);
            this.kPanel13.Controls.Add(this.kLabelEx9);
            this.kPanel13.Controls.Add(this.kLabelEx8);
            this.kPanel13.Controls.Add(this.kLabelEx5);
            this.kPanel13.Controls.Add(this.kLabelEx6);
            this.kPanel13.Controls.Add(this.kLabelEx7);
            this.kPanel13.Controls.Add(this.kLabelEx3);
            this.kPanel13.Controls.Add(this.kLabelEx4);
            this.kPanel13.Controls.Add(this.kLabelEx2);
            this.kPanel13.Controls.Add(this.kLabelEx1);
            this.kPanel13.Controls.Add(this.label6);
            this.kPanel13.Controls.Add(this.label4);
            this.kPanel13.Controls.Add(this.label5);
            this.kPanel13.Controls.Add(this.label3);
            this.kPanel13.Controls.Add(this.Panda轨迹结束位置);
            this.kPanel13.Controls.Add(this.Panda轨迹开始位置);
            this.kPanel13.K_BorderStyle = global::GARTEMEX.UI.KControls.KPanel.BorderStyles.Simple;
            this.kPanel13.K_ColorBack = global::System.Drawing.Color.Transparent;
            this.kPanel13.K_IsCanShrink = true;
            this.kPanel13.K_IsShowBorder = true;
            this.kPanel13.K_Radiuse = 5F;
            this.kPanel13.Location = new global::System.Drawing.Point(9, 88);
            this.kPanel13.Name = "kPanel13";
            this.kPanel13.Size = new global::System.Drawing.Size(342, 716);
            this.kPanel13.TabIndex = 1;
            // 
            // lblEx风向
            // 
            this.lblEx风向.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx风向.ForeColor = global::System.Drawing.Color.White;
            this.lblEx风向.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx风向.K_IsShowBorder = true;
            this.lblEx风向.Location = new global::System.Drawing.Point(88, 291);
            this.lblEx风向.Name = "lblEx风向";
            this.lblEx风向.Size = new global::System.Drawing.Size(85, 23);
            this.lblEx风向.TabIndex = 132;
            this.lblEx风向.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx14
            // 
            this.kLabelEx14.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx14.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx14.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx14.K_IsShowBorder = true;
            this.kLabelEx14.Location = new global::System.Drawing.Point(4, 291);
            this.kLabelEx14.Name = "kLabelEx14";
            this.kLabelEx14.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx14.TabIndex = 131;
            this.kLabelEx14.Text = "风向";
            this.kLabelEx14.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx目标速度
            // 
            this.lblEx目标速度.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx目标速度.ForeColor = global::System.Drawing.Color.White;
            this.lblEx目标速度.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx目标速度.K_IsShowBorder = true;
            this.lblEx目标速度.Location = new global::System.Drawing.Point(88, 219);
            this.lblEx目标速度.Name = "lblEx目标速度";
            this.lblEx目标速度.Size = new global::System.Drawing.Size(85, 23);
            this.lblEx目标速度.TabIndex = 130;
            this.lblEx目标速度.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx13
            // 
            this.kLabelEx13.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx13.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx13.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx13.K_IsShowBorder = true;
            this.kLabelEx13.Location = new global::System.Drawing.Point(4, 219);
            this.kLabelEx13.Name = "kLabelEx13";
            this.kLabelEx13.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx13.TabIndex = 129;
            this.kLabelEx13.Text = "目标速度";
            this.kLabelEx13.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx目标高度
            // 
            this.lblEx目标高度.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx目标高度.ForeColor = global::System.Drawing.Color.White;
            this.lblEx目标高度.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx目标高度.K_IsShowBorder = true;
            this.lblEx目标高度.Location = new global::System.Drawing.Point(263, 219);
            this.lblEx目标高度.Name = "lblEx目标高度";
            this.lblEx目标高度.Size = new global::System.Drawing.Size(88, 23);
            this.lblEx目标高度.TabIndex = 128;
            this.lblEx目标高度.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx26
            // 
            this.kLabelEx26.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx26.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx26.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx26.K_IsShowBorder = true;
            this.kLabelEx26.Location = new global::System.Drawing.Point(179, 219);
            this.kLabelEx26.Name = "kLabelEx26";
            this.kLabelEx26.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx26.TabIndex = 127;
            this.kLabelEx26.Text = "目标高度";
            this.kLabelEx26.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.label11.ForeColor = global::System.Drawing.Color.White;
            this.label11.Location = new global::System.Drawing.Point(10, 882);
            this.label11.Name = "label11";
            this.label11.Size = new global::System.Drawing.Size(73, 20);
            this.label11.TabIndex = 126;
            this.label11.Text = "                ";
            // 
            // kLabelSpecial1
            // 
            this.kLabelSpecial1.ForeColor = global::System.Drawing.Color.White;
            this.kLabelSpecial1.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelSpecial1.K_Font = new global::System.Drawing.Font("微软雅黑", 9F);
            this.kLabelSpecial1.K_IsShowBorder = true;
            this.kLabelSpecial1.K_Text1 = "类型";
            this.kLabelSpecial1.K_Text2 = "轴";
            this.kLabelSpecial1.Location = new global::System.Drawing.Point(4, 787);
            this.kLabelSpecial1.Name = "kLabelSpecial1";
            this.kLabelSpecial1.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelSpecial1.TabIndex = 125;
            // 
            // lblExZ变化率
            // 
            this.lblExZ变化率.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblExZ变化率.ForeColor = global::System.Drawing.Color.White;
            this.lblExZ变化率.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblExZ变化率.K_IsShowBorder = true;
            this.lblExZ变化率.Location = new global::System.Drawing.Point(256, 859);
            this.lblExZ变化率.Name = "lblExZ变化率";
            this.lblExZ变化率.Size = new global::System.Drawing.Size(88, 23);
            this.lblExZ变化率.TabIndex = 124;
            this.lblExZ变化率.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExY变化率
            // 
            this.lblExY变化率.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblExY变化率.ForeColor = global::System.Drawing.Color.White;
            this.lblExY变化率.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblExY变化率.K_IsShowBorder = true;
            this.lblExY变化率.Location = new global::System.Drawing.Point(256, 835);
            this.lblExY变化率.Name = "lblExY变化率";
            this.lblExY变化率.Size = new global::System.Drawing.Size(88, 23);
            this.lblExY变化率.TabIndex = 123;
            this.lblExY变化率.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExX变化率
            // 
            this.lblExX变化率.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblExX变化率.ForeColor = global::System.Drawing.Color.White;
            this.lblExX变化率.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblExX变化率.K_IsShowBorder = true;
            this.lblExX变化率.Location = new global::System.Drawing.Point(256, 811);
            this.lblExX变化率.Name = "lblExX变化率";
            this.lblExX变化率.Size = new global::System.Drawing.Size(88, 23);
            this.lblExX变化率.TabIndex = 122;
            this.lblExX变化率.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kLabelEx15
            // 
            this.kLabelEx15.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx15.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx15.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx15.K_IsShowBorder = true;
            this.kLabelEx15.Location = new global::System.Drawing.Point(256, 787);
            this.kLabelEx15.Name = "kLabelEx15";
            this.kLabelEx15.Size = new global::System.Drawing.Size(88, 23);
            this.kLabelEx15.TabIndex = 121;
            this.kLabelEx15.Text = "变化率";
            this.kLabelEx15.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExZ角速度
            // 
            this.lblExZ角速度.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblExZ角速度.ForeColor = global::System.Drawing.Color.White;
            this.lblExZ角速度.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblExZ角速度.K_IsShowBorder = true;
            this.lblExZ角速度.Location = new global::System.Drawing.Point(172, 859);
            this.lblExZ角速度.Name = "lblExZ角速度";
            this.lblExZ角速度.Size = new global::System.Drawing.Size(85, 23);
            this.lblExZ角速度.TabIndex = 120;
            this.lblExZ角速度.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExY角速度
            // 
            this.lblExY角速度.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblExY角速度.ForeColor = global::System.Drawing.Color.White;
            this.lblExY角速度.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblExY角速度.K_IsShowBorder = true;
            this.lblExY角速度.Location = new global::System.Drawing.Point(172, 835);
            this.lblExY角速度.Name = "lblExY角速度";
            this.lblExY角速度.Size = new global::System.Drawing.Size(85, 23);
            this.lblExY角速度.TabIndex = 119;
            this.lblExY角速度.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExX角速度
            // 
            this.lblExX角速度.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblExX角速度.ForeColor = global::System.Drawing.Color.White;
            this.lblExX角速度.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblExX角速度.K_IsShowBorder = true;
            this.lblExX角速度.Location = new global::System.Drawing.Point(172, 811);
            this.lblExX角速度.Name = "lblExX角速度";
            this.lblExX角速度.Size = new global::System.Drawing.Size(85, 23);
            this.lblExX角速度.TabIndex = 118;
            this.lblExX角速度.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kLabelEx45
            // 
            this.kLabelEx45.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx45.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx45.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx45.K_IsShowBorder = true;
            this.kLabelEx45.Location = new global::System.Drawing.Point(172, 787);
            this.kLabelEx45.Name = "kLabelEx45";
            this.kLabelEx45.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx45.TabIndex = 117;
            this.kLabelEx45.Text = "角速度";
            this.kLabelEx45.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExZ
            // 
            this.lblExZ.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblExZ.ForeColor = global::System.Drawing.Color.White;
            this.lblExZ.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblExZ.K_IsShowBorder = true;
            this.lblExZ.Location = new global::System.Drawing.Point(88, 859);
            this.lblExZ.Name = "lblExZ";
            this.lblExZ.Size = new global::System.Drawing.Size(85, 23);
            this.lblExZ.TabIndex = 116;
            this.lblExZ.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExY
            // 
            this.lblExY.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblExY.ForeColor = global::System.Drawing.Color.White;
            this.lblExY.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblExY.K_IsShowBorder = true;
            this.lblExY.Location = new global::System.Drawing.Point(88, 835);
            this.lblExY.Name = "lblExY";
            this.lblExY.Size = new global::System.Drawing.Size(85, 23);
            this.lblExY.TabIndex = 115;
            this.lblExY.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExX
            // 
            this.lblExX.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblExX.ForeColor = global::System.Drawing.Color.White;
            this.lblExX.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblExX.K_IsShowBorder = true;
            this.lblExX.Location = new global::System.Drawing.Point(88, 811);
            this.lblExX.Name = "lblExX";
            this.lblExX.Size = new global::System.Drawing.Size(85, 23);
            this.lblExX.TabIndex = 114;
            this.lblExX.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kLabelEx53
            // 
            this.kLabelEx53.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx53.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx53.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx53.K_IsShowBorder = true;
            this.kLabelEx53.Location = new global::System.Drawing.Point(88, 787);
            this.kLabelEx53.Name = "kLabelEx53";
            this.kLabelEx53.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx53.TabIndex = 113;
            this.kLabelEx53.Text = "加速度";
            this.kLabelEx53.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kLabelEx54
            // 
            this.kLabelEx54.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx54.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx54.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx54.K_IsShowBorder = true;
            this.kLabelEx54.Location = new global::System.Drawing.Point(4, 859);
            this.kLabelEx54.Name = "kLabelEx54";
            this.kLabelEx54.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx54.TabIndex = 112;
            this.kLabelEx54.Text = "Z";
            this.kLabelEx54.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kLabelEx55
            // 
            this.kLabelEx55.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx55.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx55.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx55.K_IsShowBorder = true;
            this.kLabelEx55.Location = new global::System.Drawing.Point(4, 835);
            this.kLabelEx55.Name = "kLabelEx55";
            this.kLabelEx55.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx55.TabIndex = 111;
            this.kLabelEx55.Text = "Y";
            this.kLabelEx55.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kLabelEx56
            // 
            this.kLabelEx56.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx56.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx56.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx56.K_IsShowBorder = true;
            this.kLabelEx56.Location = new global::System.Drawing.Point(4, 811);
            this.kLabelEx56.Name = "kLabelEx56";
            this.kLabelEx56.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx56.TabIndex = 110;
            this.kLabelEx56.Text = "X";
            this.kLabelEx56.TextAlign = global::System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.label10.ForeColor = global::System.Drawing.Color.White;
            this.label10.Location = new global::System.Drawing.Point(138, 762);
            this.label10.Name = "label10";
            this.label10.Size = new global::System.Drawing.Size(84, 20);
            this.label10.TabIndex = 108;
            this.label10.Text = "传感器信息";
            // 
            // lblExGPS速度
            // 
            this.lblExGPS速度.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblExGPS速度.ForeColor = global::System.Drawing.Color.White;
            this.lblExGPS速度.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblExGPS速度.K_IsShowBorder = true;
            this.lblExGPS速度.Location = new global::System.Drawing.Point(88, 195);
            this.lblExGPS速度.Name = "lblExGPS速度";
            this.lblExGPS速度.Size = new global::System.Drawing.Size(85, 23);
            this.lblExGPS速度.TabIndex = 107;
            this.lblExGPS速度.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx气压高度
            // 
            this.lblEx气压高度.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx气压高度.ForeColor = global::System.Drawing.Color.White;
            this.lblEx气压高度.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx气压高度.K_IsShowBorder = true;
            this.lblEx气压高度.Location = new global::System.Drawing.Point(263, 171);
            this.lblEx气压高度.Name = "lblEx气压高度";
            this.lblEx气压高度.Size = new global::System.Drawing.Size(88, 23);
            this.lblEx气压高度.TabIndex = 106;
            this.lblEx气压高度.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExGPS刷新率
            // 
            this.lblExGPS刷新率.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblExGPS刷新率.ForeColor = global::System.Drawing.Color.White;
            this.lblExGPS刷新率.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblExGPS刷新率.K_IsShowBorder = true;
            this.lblExGPS刷新率.Location = new global::System.Drawing.Point(263, 687);
            this.lblExGPS刷新率.Name = "lblExGPS刷新率";
            this.lblExGPS刷新率.Size = new global::System.Drawing.Size(88, 23);
            this.lblExGPS刷新率.TabIndex = 105;
            this.lblExGPS刷新率.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx28
            // 
            this.kLabelEx28.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx28.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx28.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx28.K_IsShowBorder = true;
            this.kLabelEx28.Location = new global::System.Drawing.Point(4, 195);
            this.kLabelEx28.Name = "kLabelEx28";
            this.kLabelEx28.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx28.TabIndex = 103;
            this.kLabelEx28.Text = "GPS速度";
            this.kLabelEx28.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx29
            // 
            this.kLabelEx29.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx29.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx29.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx29.K_IsShowBorder = true;
            this.kLabelEx29.Location = new global::System.Drawing.Point(179, 171);
            this.kLabelEx29.Name = "kLabelEx29";
            this.kLabelEx29.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx29.TabIndex = 102;
            this.kLabelEx29.Text = "气压高度";
            this.kLabelEx29.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx30
            // 
            this.kLabelEx30.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx30.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx30.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx30.K_IsShowBorder = true;
            this.kLabelEx30.Location = new global::System.Drawing.Point(179, 687);
            this.kLabelEx30.Name = "kLabelEx30";
            this.kLabelEx30.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx30.TabIndex = 101;
            this.kLabelEx30.Text = "GPS刷新率";
            this.kLabelEx30.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx纬度
            // 
            this.lblEx纬度.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx纬度.ForeColor = global::System.Drawing.Color.White;
            this.lblEx纬度.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx纬度.K_IsShowBorder = true;
            this.lblEx纬度.Location = new global::System.Drawing.Point(238, 315);
            this.lblEx纬度.Name = "lblEx纬度";
            this.lblEx纬度.Size = new global::System.Drawing.Size(113, 23);
            this.lblEx纬度.TabIndex = 100;
            this.lblEx纬度.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx经度
            // 
            this.lblEx经度.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx经度.ForeColor = global::System.Drawing.Color.White;
            this.lblEx经度.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx经度.K_IsShowBorder = true;
            this.lblEx经度.Location = new global::System.Drawing.Point(63, 315);
            this.lblEx经度.Name = "lblEx经度";
            this.lblEx经度.Size = new global::System.Drawing.Size(110, 23);
            this.lblEx经度.TabIndex = 99;
            this.lblEx经度.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExGPS高度
            // 
            this.lblExGPS高度.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblExGPS高度.ForeColor = global::System.Drawing.Color.White;
            this.lblExGPS高度.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblExGPS高度.K_IsShowBorder = true;
            this.lblExGPS高度.Location = new global::System.Drawing.Point(263, 195);
            this.lblExGPS高度.Name = "lblExGPS高度";
            this.lblExGPS高度.Size = new global::System.Drawing.Size(88, 23);
            this.lblExGPS高度.TabIndex = 98;
            this.lblExGPS高度.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx卫星颗数
            // 
            this.lblEx卫星颗数.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx卫星颗数.ForeColor = global::System.Drawing.Color.White;
            this.lblEx卫星颗数.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx卫星颗数.K_IsShowBorder = true;
            this.lblEx卫星颗数.Location = new global::System.Drawing.Point(263, 147);
            this.lblEx卫星颗数.Name = "lblEx卫星颗数";
            this.lblEx卫星颗数.Size = new global::System.Drawing.Size(88, 23);
            this.lblEx卫星颗数.TabIndex = 97;
            this.lblEx卫星颗数.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx47
            // 
            this.kLabelEx47.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx47.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx47.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx47.K_IsShowBorder = true;
            this.kLabelEx47.Location = new global::System.Drawing.Point(179, 315);
            this.kLabelEx47.Name = "kLabelEx47";
            this.kLabelEx47.Size = new global::System.Drawing.Size(60, 23);
            this.kLabelEx47.TabIndex = 96;
            this.kLabelEx47.Text = "纬度";
            this.kLabelEx47.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx48
            // 
            this.kLabelEx48.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx48.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx48.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx48.K_IsShowBorder = true;
            this.kLabelEx48.Location = new global::System.Drawing.Point(4, 315);
            this.kLabelEx48.Name = "kLabelEx48";
            this.kLabelEx48.Size = new global::System.Drawing.Size(60, 23);
            this.kLabelEx48.TabIndex = 95;
            this.kLabelEx48.Text = "经度";
            this.kLabelEx48.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx49
            // 
            this.kLabelEx49.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx49.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx49.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx49.K_IsShowBorder = true;
            this.kLabelEx49.Location = new global::System.Drawing.Point(179, 195);
            this.kLabelEx49.Name = "kLabelEx49";
            this.kLabelEx49.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx49.TabIndex = 94;
            this.kLabelEx49.Text = "GPS高度";
            this.kLabelEx49.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx50
            // 
            this.kLabelEx50.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx50.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx50.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx50.K_IsShowBorder = true;
            this.kLabelEx50.Location = new global::System.Drawing.Point(179, 147);
            this.kLabelEx50.Name = "kLabelEx50";
            this.kLabelEx50.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx50.TabIndex = 93;
            this.kLabelEx50.Text = "卫星颗数";
            this.kLabelEx50.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.label9.ForeColor = global::System.Drawing.Color.White;
            this.label9.Location = new global::System.Drawing.Point(146, 638);
            this.label9.Name = "label9";
            this.label9.Size = new global::System.Drawing.Size(69, 20);
            this.label9.TabIndex = 92;
            this.label9.Text = "系统信息";
            // 
            // lblEx飞行时间
            // 
            this.lblEx飞行时间.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx飞行时间.ForeColor = global::System.Drawing.Color.White;
            this.lblEx飞行时间.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx飞行时间.K_IsShowBorder = true;
            this.lblEx飞行时间.Location = new global::System.Drawing.Point(263, 586);
            this.lblEx飞行时间.Name = "lblEx飞行时间";
            this.lblEx飞行时间.Size = new global::System.Drawing.Size(88, 23);
            this.lblEx飞行时间.TabIndex = 91;
            this.lblEx飞行时间.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx目标航向
            // 
            this.lblEx目标航向.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx目标航向.ForeColor = global::System.Drawing.Color.White;
            this.lblEx目标航向.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx目标航向.K_IsShowBorder = true;
            this.lblEx目标航向.Location = new global::System.Drawing.Point(88, 610);
            this.lblEx目标航向.Name = "lblEx目标航向";
            this.lblEx目标航向.Size = new global::System.Drawing.Size(85, 23);
            this.lblEx目标航向.TabIndex = 90;
            this.lblEx目标航向.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx航线偏差
            // 
            this.lblEx航线偏差.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx航线偏差.ForeColor = global::System.Drawing.Color.White;
            this.lblEx航线偏差.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx航线偏差.K_IsShowBorder = true;
            this.lblEx航线偏差.Location = new global::System.Drawing.Point(263, 562);
            this.lblEx航线偏差.Name = "lblEx航线偏差";
            this.lblEx航线偏差.Size = new global::System.Drawing.Size(88, 23);
            this.lblEx航线偏差.TabIndex = 89;
            this.lblEx航线偏差.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx目标距离
            // 
            this.lblEx目标距离.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx目标距离.ForeColor = global::System.Drawing.Color.White;
            this.lblEx目标距离.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx目标距离.K_IsShowBorder = true;
            this.lblEx目标距离.Location = new global::System.Drawing.Point(263, 538);
            this.lblEx目标距离.Name = "lblEx目标距离";
            this.lblEx目标距离.Size = new global::System.Drawing.Size(88, 23);
            this.lblEx目标距离.TabIndex = 88;
            this.lblEx目标距离.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx16
            // 
            this.kLabelEx16.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx16.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx16.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx16.K_IsShowBorder = true;
            this.kLabelEx16.Location = new global::System.Drawing.Point(179, 586);
            this.kLabelEx16.Name = "kLabelEx16";
            this.kLabelEx16.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx16.TabIndex = 87;
            this.kLabelEx16.Text = "飞行时间";
            this.kLabelEx16.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx17
            // 
            this.kLabelEx17.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx17.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx17.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx17.K_IsShowBorder = true;
            this.kLabelEx17.Location = new global::System.Drawing.Point(4, 610);
            this.kLabelEx17.Name = "kLabelEx17";
            this.kLabelEx17.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx17.TabIndex = 86;
            this.kLabelEx17.Text = "目标航向";
            this.kLabelEx17.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx18
            // 
            this.kLabelEx18.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx18.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx18.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx18.K_IsShowBorder = true;
            this.kLabelEx18.Location = new global::System.Drawing.Point(179, 562);
            this.kLabelEx18.Name = "kLabelEx18";
            this.kLabelEx18.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx18.TabIndex = 85;
            this.kLabelEx18.Text = "航线偏差";
            this.kLabelEx18.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx21
            // 
            this.kLabelEx21.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx21.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx21.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx21.K_IsShowBorder = true;
            this.kLabelEx21.Location = new global::System.Drawing.Point(179, 538);
            this.kLabelEx21.Name = "kLabelEx21";
            this.kLabelEx21.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx21.TabIndex = 84;
            this.kLabelEx21.Text = "目标距离";
            this.kLabelEx21.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx飞行距离
            // 
            this.lblEx飞行距离.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx飞行距离.ForeColor = global::System.Drawing.Color.White;
            this.lblEx飞行距离.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx飞行距离.K_IsShowBorder = true;
            this.lblEx飞行距离.Location = new global::System.Drawing.Point(88, 586);
            this.lblEx飞行距离.Name = "lblEx飞行距离";
            this.lblEx飞行距离.Size = new global::System.Drawing.Size(85, 23);
            this.lblEx飞行距离.TabIndex = 83;
            this.lblEx飞行距离.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx当前航向
            // 
            this.lblEx当前航向.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx当前航向.ForeColor = global::System.Drawing.Color.White;
            this.lblEx当前航向.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx当前航向.K_IsShowBorder = true;
            this.lblEx当前航向.Location = new global::System.Drawing.Point(263, 291);
            this.lblEx当前航向.Name = "lblEx当前航向";
            this.lblEx当前航向.Size = new global::System.Drawing.Size(88, 23);
            this.lblEx当前航向.TabIndex = 82;
            this.lblEx当前航向.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx回家距离
            // 
            this.lblEx回家距离.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx回家距离.ForeColor = global::System.Drawing.Color.White;
            this.lblEx回家距离.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx回家距离.K_IsShowBorder = true;
            this.lblEx回家距离.Location = new global::System.Drawing.Point(88, 562);
            this.lblEx回家距离.Name = "lblEx回家距离";
            this.lblEx回家距离.Size = new global::System.Drawing.Size(85, 23);
            this.lblEx回家距离.TabIndex = 81;
            this.lblEx回家距离.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx目标航点
            // 
            this.lblEx目标航点.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx目标航点.ForeColor = global::System.Drawing.Color.White;
            this.lblEx目标航点.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx目标航点.K_IsShowBorder = true;
            this.lblEx目标航点.Location = new global::System.Drawing.Point(88, 538);
            this.lblEx目标航点.Name = "lblEx目标航点";
            this.lblEx目标航点.Size = new global::System.Drawing.Size(85, 23);
            this.lblEx目标航点.TabIndex = 80;
            this.lblEx目标航点.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx35
            // 
            this.kLabelEx35.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx35.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx35.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx35.K_IsShowBorder = true;
            this.kLabelEx35.Location = new global::System.Drawing.Point(4, 586);
            this.kLabelEx35.Name = "kLabelEx35";
            this.kLabelEx35.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx35.TabIndex = 79;
            this.kLabelEx35.Text = "飞行距离";
            this.kLabelEx35.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx36
            // 
            this.kLabelEx36.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx36.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx36.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx36.K_IsShowBorder = true;
            this.kLabelEx36.Location = new global::System.Drawing.Point(179, 291);
            this.kLabelEx36.Name = "kLabelEx36";
            this.kLabelEx36.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx36.TabIndex = 78;
            this.kLabelEx36.Text = "航向";
            this.kLabelEx36.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx37
            // 
            this.kLabelEx37.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx37.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx37.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx37.K_IsShowBorder = true;
            this.kLabelEx37.Location = new global::System.Drawing.Point(4, 562);
            this.kLabelEx37.Name = "kLabelEx37";
            this.kLabelEx37.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx37.TabIndex = 77;
            this.kLabelEx37.Text = "回家距离";
            this.kLabelEx37.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx38
            // 
            this.kLabelEx38.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx38.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx38.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx38.K_IsShowBorder = true;
            this.kLabelEx38.Location = new global::System.Drawing.Point(4, 538);
            this.kLabelEx38.Name = "kLabelEx38";
            this.kLabelEx38.Size = new global::System.Drawing.Size(85, 23);
            this.kLabelEx38.TabIndex = 76;
            this.kLabelEx38.Text = "目标航点";
            this.kLabelEx38.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.label8.ForeColor = global::System.Drawing.Color.White;
            this.label8.Location = new global::System.Drawing.Point(145, 513);
            this.label8.Name = "label8";
            this.label8.Size = new global::System.Drawing.Size(69, 20);
            this.label8.TabIndex = 75;
            this.label8.Text = "航线信息";
            // 
            // lblEx油门舵中立值
            // 
            this.lblEx油门舵中立值.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx油门舵中立值.ForeColor = global::System.Drawing.Color.White;
            this.lblEx油门舵中立值.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx油门舵中立值.K_IsShowBorder = true;
            this.lblEx油门舵中立值.Location = new global::System.Drawing.Point(293, 484);
            this.lblEx油门舵中立值.Name = "lblEx油门舵中立值";
            this.lblEx油门舵中立值.Size = new global::System.Drawing.Size(58, 23);
            this.lblEx油门舵中立值.TabIndex = 74;
            this.lblEx油门舵中立值.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx方向舵中立值
            // 
            this.lblEx方向舵中立值.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx方向舵中立值.ForeColor = global::System.Drawing.Color.White;
            this.lblEx方向舵中立值.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx方向舵中立值.K_IsShowBorder = true;
            this.lblEx方向舵中立值.Location = new global::System.Drawing.Point(293, 460);
            this.lblEx方向舵中立值.Name = "lblEx方向舵中立值";
            this.lblEx方向舵中立值.Size = new global::System.Drawing.Size(58, 23);
            this.lblEx方向舵中立值.TabIndex = 73;
            this.lblEx方向舵中立值.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx升降舵中立值
            // 
            this.lblEx升降舵中立值.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx升降舵中立值.ForeColor = global::System.Drawing.Color.White;
            this.lblEx升降舵中立值.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx升降舵中立值.K_IsShowBorder = true;
            this.lblEx升降舵中立值.Location = new global::System.Drawing.Point(293, 436);
            this.lblEx升降舵中立值.Name = "lblEx升降舵中立值";
            this.lblEx升降舵中立值.Size = new global::System.Drawing.Size(58, 23);
            this.lblEx升降舵中立值.TabIndex = 72;
            this.lblEx升降舵中立值.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx副翼舵中立值
            // 
            this.lblEx副翼舵中立值.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.lblEx副翼舵中立值.ForeColor = global::System.Drawing.Color.White;
            this.lblEx副翼舵中立值.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.lblEx副翼舵中立值.K_IsShowBorder = true;
            this.lblEx副翼舵中立值.Location = new global::System.Drawing.Point(293, 412);
            this.lblEx副翼舵中立值.Name = "lblEx副翼舵中立值";
            this.lblEx副翼舵中立值.Size = new global::System.Drawing.Size(58, 23);
            this.lblEx副翼舵中立值.TabIndex = 71;
            this.lblEx副翼舵中立值.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx31
            // 
            this.kLabelEx31.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx31.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx31.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx31.K_IsShowBorder = true;
            this.kLabelEx31.Location = new global::System.Drawing.Point(179, 484);
            this.kLabelEx31.Name = "kLabelEx31";
            this.kLabelEx31.Size = new global::System.Drawing.Size(115, 23);
            this.kLabelEx31.TabIndex = 70;
            this.kLabelEx31.Text = "油门舵中立值";
            this.kLabelEx31.TextAlign = global::System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx32
            // 
            this.kLabelEx32.Font = new global::System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx32.ForeColor = global::System.Drawing.Color.White;
            this.kLabelEx32.K_BorderColor = global::System.Drawing.Color.FromArgb(100, 0, 0, 0);
            this.kLabelEx32.K_IsShowBorder = true;
            this.kLabelEx32.Location = new global::System.Drawing.Point(179, 460);
            this.kLabelEx32.Name = "kLabelEx32";
            this.kLabelEx32.Size = new global::System.Drawing.Size(115, 23);
            this.kLabelEx32.TabIndex = 69;
            this.kLabelEx32.Text = "方向舵中立值";
        }
    }
}
