namespace GARTEMEX
{
    partial class BackMainForm2
    {
        private void InitializeComponentPart4()
        {
            this.btn载入航点2.K_Checked = false;
            this.btn载入航点2.K_ClickIsChangeCheckState = true;
            this.btn载入航点2.K_ColorBorder = System.Drawing.Color.Black;
            this.btn载入航点2.K_Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn载入航点2.K_ForeColor = System.Drawing.Color.White;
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
            // 
            // pnl航线1
            // 
            this.pnl航线1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl航线1.AutoScroll = true;
            this.pnl航线1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.pnl航线1.Controls.Add(this.kPanelBox6);
            this.pnl航线1.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
            this.pnl航线1.K_ColorBack = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.pnl航线1.K_IsCanShrink = true;
            this.pnl航线1.K_IsShowBorder = true;
            this.pnl航线1.K_Radiuse = 3F;
            this.pnl航线1.Location = new System.Drawing.Point(0, 0);
            this.pnl航线1.Name = "pnl航线1";
            this.pnl航线1.Size = new System.Drawing.Size(391, 542);
            this.pnl航线1.TabIndex = 1;
            // 
            // kPanelBox6
            // 
            this.kPanelBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanelBox6.Controls.Add(this.kPanel航点标题);
            this.kPanelBox6.Controls.Add(this.pnl航线任务);
            this.kPanelBox6.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox6.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 391, 30);
            this.kPanelBox6.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(172)))));
            this.kPanelBox6.K_ExpandHeight = 770;
            this.kPanelBox6.K_IsCanShrink = true;
            this.kPanelBox6.K_IsExpand = true;
            this.kPanelBox6.K_Padding = new System.Windows.Forms.Padding(3);
            this.kPanelBox6.K_Text = "航 线 任 务";
            this.kPanelBox6.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kPanelBox6.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox6.Location = new System.Drawing.Point(0, 0);
            this.kPanelBox6.Name = "kPanelBox6";
            this.kPanelBox6.Size = new System.Drawing.Size(391, 526);
            this.kPanelBox6.TabIndex = 0;
            // 
            // kPanel航点标题
            // 
            this.kPanel航点标题.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel航点标题.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel航点标题.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kPanel航点标题.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
            this.kPanel航点标题.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel航点标题.K_IsCanShrink = true;
            this.kPanel航点标题.K_IsShowBorder = true;
            this.kPanel航点标题.K_Radiuse = 5F;
            this.kPanel航点标题.Location = new System.Drawing.Point(4, 33);
            this.kPanel航点标题.Name = "kPanel航点标题";
            this.kPanel航点标题.Size = new System.Drawing.Size(384, 29);
            this.kPanel航点标题.TabIndex = 2;
            this.kPanel航点标题.Visible = false;
            // 
            // pnl航线任务
            // 
            this.pnl航线任务.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl航线任务.AutoScroll = true;
            this.pnl航线任务.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.pnl航线任务.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
            this.pnl航线任务.K_ColorBack = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.pnl航线任务.K_IsCanShrink = true;
            this.pnl航线任务.K_IsShowBorder = false;
            this.pnl航线任务.K_Radiuse = 3F;
            this.pnl航线任务.Location = new System.Drawing.Point(0, 662);
            this.pnl航线任务.Name = "pnl航线任务";
            this.pnl航线任务.Size = new System.Drawing.Size(391, 526);
            this.pnl航线任务.TabIndex = 1;
            this.pnl航线任务.Visible = false;
            // 
            // pnl航线3
            // 
            this.pnl航线3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.pnl航线3.Controls.Add(this.kPanel6);
            this.pnl航线3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl航线3.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
            this.pnl航线3.K_ColorBack = System.Drawing.Color.Transparent;
            this.pnl航线3.K_IsCanShrink = true;
            this.pnl航线3.K_IsShowBorder = false;
            this.pnl航线3.K_Radiuse = 3F;
            this.pnl航线3.Location = new System.Drawing.Point(0, 694);
            this.pnl航线3.Name = "pnl航线3";
            this.pnl航线3.Size = new System.Drawing.Size(367, 65);
            this.pnl航线3.TabIndex = 0;
            // 
            // kPanel6
            // 
            this.kPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel6.Controls.Add(this.btn下载航点);
            this.kPanel6.Controls.Add(this.btn清除航点);
            this.kPanel6.Controls.Add(this.btn上传航点);
            this.kPanel6.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Solid;
            this.kPanel6.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel6.K_IsCanShrink = true;
            this.kPanel6.K_IsShowBorder = true;
            this.kPanel6.K_Radiuse = 5F;
            this.kPanel6.Location = new System.Drawing.Point(9, 5);
            this.kPanel6.Name = "kPanel6";
            this.kPanel6.Size = new System.Drawing.Size(375, 50);
            this.kPanel6.TabIndex = 0;
            // 
            // btn下载航点
            // 
            this.btn下载航点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn下载航点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn下载航点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn下载航点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn下载航点.K_ChangeSize = 2F;
            this.btn下载航点.K_Checked = false;
            this.btn下载航点.K_ClickIsChangeCheckState = true;
            this.btn下载航点.K_ColorBorder = System.Drawing.Color.Black;
            this.btn下载航点.K_Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn下载航点.K_ForeColor = System.Drawing.Color.White;
            this.btn下载航点.K_IsCheckButton = false;
            this.btn下载航点.K_IsShowBorder = true;
            this.btn下载航点.K_MouseDownIsChangeColor = true;
            this.btn下载航点.K_Radiuse = 3F;
            this.btn下载航点.K_Text = "下载航点";
            this.btn下载航点.K_TextNoCheck = "";
            this.btn下载航点.Location = new System.Drawing.Point(245, 11);
            this.btn下载航点.Name = "btn下载航点";
            this.btn下载航点.Size = new System.Drawing.Size(100, 30);
            this.btn下载航点.TabIndex = 25;
            this.btn下载航点.TabStop = false;
            this.btn下载航点.TipDelay = 300;
            this.btn下载航点.TipMessage = null;
            // 
            // btn清除航点
            // 
            this.btn清除航点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn清除航点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn清除航点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn清除航点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn清除航点.K_ChangeSize = 2F;
            this.btn清除航点.K_Checked = false;
            this.btn清除航点.K_ClickIsChangeCheckState = true;
            this.btn清除航点.K_ColorBorder = System.Drawing.Color.Black;
            this.btn清除航点.K_Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn清除航点.K_ForeColor = System.Drawing.Color.White;
            this.btn清除航点.K_IsCheckButton = false;
            this.btn清除航点.K_IsShowBorder = true;
            this.btn清除航点.K_MouseDownIsChangeColor = true;
            this.btn清除航点.K_Radiuse = 3F;
            this.btn清除航点.K_Text = "清除航点";
            this.btn清除航点.K_TextNoCheck = "";
            this.btn清除航点.Location = new System.Drawing.Point(128, 11);
            this.btn清除航点.Name = "btn清除航点";
            this.btn清除航点.Size = new System.Drawing.Size(100, 30);
            this.btn清除航点.TabIndex = 24;
            this.btn清除航点.TabStop = false;
            this.btn清除航点.TipDelay = 300;
            this.btn清除航点.TipMessage = null;
            // 
            // btn上传航点
            // 
            this.btn上传航点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn上传航点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn上传航点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn上传航点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn上传航点.K_ChangeSize = 2F;
            this.btn上传航点.K_Checked = false;
            this.btn上传航点.K_ClickIsChangeCheckState = true;
            this.btn上传航点.K_ColorBorder = System.Drawing.Color.Black;
            this.btn上传航点.K_Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn上传航点.K_ForeColor = System.Drawing.Color.White;
            this.btn上传航点.K_IsCheckButton = false;
            this.btn上传航点.K_IsShowBorder = true;
            this.btn上传航点.K_MouseDownIsChangeColor = true;
            this.btn上传航点.K_Radiuse = 3F;
            this.btn上传航点.K_Text = "上传航点";
            this.btn上传航点.K_TextNoCheck = "";
            this.btn上传航点.Location = new System.Drawing.Point(11, 11);
            this.btn上传航点.Name = "btn上传航点";
            this.btn上传航点.Size = new System.Drawing.Size(100, 30);
            this.btn上传航点.TabIndex = 23;
            this.btn上传航点.TabStop = false;
            this.btn上传航点.TipDelay = 300;
            this.btn上传航点.TipMessage = null;
            // 
            // kPanel1
            // 
            this.kPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel1.Controls.Add(this.btn打开轨迹文件);
            this.kPanel1.Controls.Add(this.label1);
            this.kPanel1.Controls.Add(this.label2);
            this.kPanel1.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Solid;
            this.kPanel1.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel1.K_IsCanShrink = true;
            this.kPanel1.K_IsShowBorder = true;
            this.kPanel1.K_Radiuse = 5F;
            this.kPanel1.Location = new System.Drawing.Point(9, 39);
            this.kPanel1.Name = "kPanel1";
            this.kPanel1.Size = new System.Drawing.Size(355, 45);
            this.kPanel1.TabIndex = 21;
            // 
            // btn打开轨迹文件
            // 
            this.btn打开轨迹文件.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn打开轨迹文件.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn打开轨迹文件.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn打开轨迹文件.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn打开轨迹文件.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn打开轨迹文件.K_ChangeSize = 2F;
            this.btn打开轨迹文件.K_Checked = false;
            this.btn打开轨迹文件.K_ClickIsChangeCheckState = true;
            this.btn打开轨迹文件.K_ColorBorder = System.Drawing.Color.Black;
            this.btn打开轨迹文件.K_Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn打开轨迹文件.K_ForeColor = System.Drawing.Color.White;
            this.btn打开轨迹文件.K_IsCheckButton = false;
            this.btn打开轨迹文件.K_IsShowBorder = true;
            this.btn打开轨迹文件.K_MouseDownIsChangeColor = true;
            this.btn打开轨迹文件.K_Radiuse = 3F;
            this.btn打开轨迹文件.K_Text = "打开轨迹文件";
            this.btn打开轨迹文件.K_TextNoCheck = "";
            this.btn打开轨迹文件.Location = new System.Drawing.Point(109, 5);
            this.btn打开轨迹文件.Name = "btn打开轨迹文件";
            this.btn打开轨迹文件.Size = new System.Drawing.Size(144, 35);
            this.btn打开轨迹文件.TabIndex = 16;
            this.btn打开轨迹文件.TabStop = false;
            this.btn打开轨迹文件.TipDelay = 300;
            this.btn打开轨迹文件.TipMessage = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(33, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 21);
            this.label1.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(33, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 21);
            this.label2.TabIndex = 18;
            // 
            // kPanel13
            // 
            this.kPanel13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel13.AutoScroll = true;
            this.kPanel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel13.Controls.Add(this.lblEx风向);
            this.kPanel13.Controls.Add(this.kLabelEx14);
            this.kPanel13.Controls.Add(this.lblEx目标速度);
            this.kPanel13.Controls.Add(this.kLabelEx13);
            this.kPanel13.Controls.Add(this.lblEx目标高度);
            this.kPanel13.Controls.Add(this.kLabelEx26);
            this.kPanel13.Controls.Add(this.label11);
            this.kPanel13.Controls.Add(this.kLabelSpecial1);
            this.kPanel13.Controls.Add(this.lblExZ变化率);
            this.kPanel13.Controls.Add(this.lblExY变化率);
            this.kPanel13.Controls.Add(this.lblExX变化率);
            this.kPanel13.Controls.Add(this.kLabelEx15);
            this.kPanel13.Controls.Add(this.lblExZ角速度);
            this.kPanel13.Controls.Add(this.lblExY角速度);
            this.kPanel13.Controls.Add(this.lblExX角速度);
            this.kPanel13.Controls.Add(this.kLabelEx45);
            this.kPanel13.Controls.Add(this.lblExZ);
            this.kPanel13.Controls.Add(this.lblExY);
            this.kPanel13.Controls.Add(this.lblExX);
            this.kPanel13.Controls.Add(this.kLabelEx53);
            this.kPanel13.Controls.Add(this.kLabelEx54);
            this.kPanel13.Controls.Add(this.kLabelEx55);
            this.kPanel13.Controls.Add(this.kLabelEx56);
            this.kPanel13.Controls.Add(this.label10);
            this.kPanel13.Controls.Add(this.lblExGPS速度);
            this.kPanel13.Controls.Add(this.lblEx气压高度);
            this.kPanel13.Controls.Add(this.lblExGPS刷新率);
            this.kPanel13.Controls.Add(this.kLabelEx28);
            this.kPanel13.Controls.Add(this.kLabelEx29);
            this.kPanel13.Controls.Add(this.kLabelEx30);
            this.kPanel13.Controls.Add(this.lblEx纬度);
            this.kPanel13.Controls.Add(this.lblEx经度);
            this.kPanel13.Controls.Add(this.lblExGPS高度);
            this.kPanel13.Controls.Add(this.lblEx卫星颗数);
            this.kPanel13.Controls.Add(this.kLabelEx47);
            this.kPanel13.Controls.Add(this.kLabelEx48);
            this.kPanel13.Controls.Add(this.kLabelEx49);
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
            this.kPanel13.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Solid;
            this.kPanel13.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel13.K_IsCanShrink = true;
            this.kPanel13.K_IsShowBorder = true;
            this.kPanel13.K_Radiuse = 5F;
            this.kPanel13.Location = new System.Drawing.Point(9, 88);
            this.kPanel13.Name = "kPanel13";
            this.kPanel13.Size = new System.Drawing.Size(355, 522);
            this.kPanel13.TabIndex = 1;
            // 
            // lblEx风向
            // 
            this.lblEx风向.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEx风向.ForeColor = System.Drawing.Color.White;
            this.lblEx风向.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblEx风向.K_IsShowBorder = true;
            this.lblEx风向.Location = new System.Drawing.Point(88, 291);
            this.lblEx风向.Name = "lblEx风向";
            this.lblEx风向.Size = new System.Drawing.Size(85, 23);
            this.lblEx风向.TabIndex = 132;
            this.lblEx风向.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx14
            // 
            this.kLabelEx14.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabelEx14.ForeColor = System.Drawing.Color.White;
            this.kLabelEx14.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.kLabelEx14.K_IsShowBorder = true;
            this.kLabelEx14.Location = new System.Drawing.Point(4, 291);
            this.kLabelEx14.Name = "kLabelEx14";
            this.kLabelEx14.Size = new System.Drawing.Size(85, 23);
            this.kLabelEx14.TabIndex = 131;
            this.kLabelEx14.Text = "风向";
            this.kLabelEx14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx目标速度
            // 
            this.lblEx目标速度.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEx目标速度.ForeColor = System.Drawing.Color.White;
            this.lblEx目标速度.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblEx目标速度.K_IsShowBorder = true;
            this.lblEx目标速度.Location = new System.Drawing.Point(88, 219);
            this.lblEx目标速度.Name = "lblEx目标速度";
            this.lblEx目标速度.Size = new System.Drawing.Size(85, 23);
            this.lblEx目标速度.TabIndex = 130;
            this.lblEx目标速度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx13
            // 
            this.kLabelEx13.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabelEx13.ForeColor = System.Drawing.Color.White;
            this.kLabelEx13.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.kLabelEx13.K_IsShowBorder = true;
            this.kLabelEx13.Location = new System.Drawing.Point(4, 219);
            this.kLabelEx13.Name = "kLabelEx13";
            this.kLabelEx13.Size = new System.Drawing.Size(85, 23);
            this.kLabelEx13.TabIndex = 129;
            this.kLabelEx13.Text = "目标速度";
            this.kLabelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx目标高度
            // 
            this.lblEx目标高度.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEx目标高度.ForeColor = System.Drawing.Color.White;
            this.lblEx目标高度.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblEx目标高度.K_IsShowBorder = true;
            this.lblEx目标高度.Location = new System.Drawing.Point(263, 219);
            this.lblEx目标高度.Name = "lblEx目标高度";
            this.lblEx目标高度.Size = new System.Drawing.Size(88, 23);
            this.lblEx目标高度.TabIndex = 128;
            this.lblEx目标高度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx26
            // 
            this.kLabelEx26.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabelEx26.ForeColor = System.Drawing.Color.White;
            this.kLabelEx26.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.kLabelEx26.K_IsShowBorder = true;
            this.kLabelEx26.Location = new System.Drawing.Point(179, 219);
            this.kLabelEx26.Name = "kLabelEx26";
            this.kLabelEx26.Size = new System.Drawing.Size(85, 23);
            this.kLabelEx26.TabIndex = 127;
            this.kLabelEx26.Text = "目标高度";
            this.kLabelEx26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(10, 882);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 20);
            this.label11.TabIndex = 126;
            this.label11.Text = "                ";
            // 
            // kLabelSpecial1
            // 
            this.kLabelSpecial1.ForeColor = System.Drawing.Color.White;
            this.kLabelSpecial1.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.kLabelSpecial1.K_Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabelSpecial1.K_IsShowBorder = true;
            this.kLabelSpecial1.K_Text1 = "类型";
            this.kLabelSpecial1.K_Text2 = "轴";
            this.kLabelSpecial1.Location = new System.Drawing.Point(4, 787);
            this.kLabelSpecial1.Name = "kLabelSpecial1";
            this.kLabelSpecial1.Size = new System.Drawing.Size(85, 23);
            this.kLabelSpecial1.TabIndex = 125;
            // 
            // lblExZ变化率
            // 
            this.lblExZ变化率.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExZ变化率.ForeColor = System.Drawing.Color.White;
            this.lblExZ变化率.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblExZ变化率.K_IsShowBorder = true;
            this.lblExZ变化率.Location = new System.Drawing.Point(256, 859);
            this.lblExZ变化率.Name = "lblExZ变化率";
            this.lblExZ变化率.Size = new System.Drawing.Size(88, 23);
            this.lblExZ变化率.TabIndex = 124;
            this.lblExZ变化率.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExY变化率
            // 
            this.lblExY变化率.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExY变化率.ForeColor = System.Drawing.Color.White;
            this.lblExY变化率.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblExY变化率.K_IsShowBorder = true;
            this.lblExY变化率.Location = new System.Drawing.Point(256, 835);
            this.lblExY变化率.Name = "lblExY变化率";
            this.lblExY变化率.Size = new System.Drawing.Size(88, 23);
            this.lblExY变化率.TabIndex = 123;
            this.lblExY变化率.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExX变化率
            // 
            this.lblExX变化率.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExX变化率.ForeColor = System.Drawing.Color.White;
            this.lblExX变化率.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblExX变化率.K_IsShowBorder = true;
            this.lblExX变化率.Location = new System.Drawing.Point(256, 811);
            this.lblExX变化率.Name = "lblExX变化率";
            this.lblExX变化率.Size = new System.Drawing.Size(88, 23);
            this.lblExX变化率.TabIndex = 122;
            this.lblExX变化率.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kLabelEx15
            // 
            this.kLabelEx15.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabelEx15.ForeColor = System.Drawing.Color.White;
            this.kLabelEx15.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.kLabelEx15.K_IsShowBorder = true;
            this.kLabelEx15.Location = new System.Drawing.Point(256, 787);
            this.kLabelEx15.Name = "kLabelEx15";
            this.kLabelEx15.Size = new System.Drawing.Size(88, 23);
            this.kLabelEx15.TabIndex = 121;
            this.kLabelEx15.Text = "变化率";
            this.kLabelEx15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExZ角速度
            // 
            this.lblExZ角速度.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExZ角速度.ForeColor = System.Drawing.Color.White;
            this.lblExZ角速度.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblExZ角速度.K_IsShowBorder = true;
            this.lblExZ角速度.Location = new System.Drawing.Point(172, 859);
            this.lblExZ角速度.Name = "lblExZ角速度";
            this.lblExZ角速度.Size = new System.Drawing.Size(85, 23);
            this.lblExZ角速度.TabIndex = 120;
            this.lblExZ角速度.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExY角速度
            // 
            this.lblExY角速度.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExY角速度.ForeColor = System.Drawing.Color.White;
            this.lblExY角速度.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblExY角速度.K_IsShowBorder = true;
            this.lblExY角速度.Location = new System.Drawing.Point(172, 835);
            this.lblExY角速度.Name = "lblExY角速度";
            this.lblExY角速度.Size = new System.Drawing.Size(85, 23);
            this.lblExY角速度.TabIndex = 119;
            this.lblExY角速度.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExX角速度
            // 
            this.lblExX角速度.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExX角速度.ForeColor = System.Drawing.Color.White;
            this.lblExX角速度.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblExX角速度.K_IsShowBorder = true;
            this.lblExX角速度.Location = new System.Drawing.Point(172, 811);
            this.lblExX角速度.Name = "lblExX角速度";
            this.lblExX角速度.Size = new System.Drawing.Size(85, 23);
            this.lblExX角速度.TabIndex = 118;
            this.lblExX角速度.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kLabelEx45
            // 
            this.kLabelEx45.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabelEx45.ForeColor = System.Drawing.Color.White;
            this.kLabelEx45.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.kLabelEx45.K_IsShowBorder = true;
            this.kLabelEx45.Location = new System.Drawing.Point(172, 787);
            this.kLabelEx45.Name = "kLabelEx45";
            this.kLabelEx45.Size = new System.Drawing.Size(85, 23);
            this.kLabelEx45.TabIndex = 117;
            this.kLabelEx45.Text = "角速度";
            this.kLabelEx45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExZ
            // 
            this.lblExZ.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExZ.ForeColor = System.Drawing.Color.White;
            this.lblExZ.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblExZ.K_IsShowBorder = true;
            this.lblExZ.Location = new System.Drawing.Point(88, 859);
            this.lblExZ.Name = "lblExZ";
            this.lblExZ.Size = new System.Drawing.Size(85, 23);
            this.lblExZ.TabIndex = 116;
            this.lblExZ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExY
            // 
            this.lblExY.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExY.ForeColor = System.Drawing.Color.White;
            this.lblExY.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblExY.K_IsShowBorder = true;
            this.lblExY.Location = new System.Drawing.Point(88, 835);
            this.lblExY.Name = "lblExY";
            this.lblExY.Size = new System.Drawing.Size(85, 23);
            this.lblExY.TabIndex = 115;
            this.lblExY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblExX
            // 
            this.lblExX.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExX.ForeColor = System.Drawing.Color.White;
            this.lblExX.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblExX.K_IsShowBorder = true;
            this.lblExX.Location = new System.Drawing.Point(88, 811);
            this.lblExX.Name = "lblExX";
            this.lblExX.Size = new System.Drawing.Size(85, 23);
            this.lblExX.TabIndex = 114;
            this.lblExX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kLabelEx53
            // 
            this.kLabelEx53.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabelEx53.ForeColor = System.Drawing.Color.White;
            this.kLabelEx53.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.kLabelEx53.K_IsShowBorder = true;
            this.kLabelEx53.Location = new System.Drawing.Point(88, 787);
            this.kLabelEx53.Name = "kLabelEx53";
            this.kLabelEx53.Size = new System.Drawing.Size(85, 23);
            this.kLabelEx53.TabIndex = 113;
            this.kLabelEx53.Text = "加速度";
            this.kLabelEx53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kLabelEx54
            // 
            this.kLabelEx54.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabelEx54.ForeColor = System.Drawing.Color.White;
            this.kLabelEx54.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.kLabelEx54.K_IsShowBorder = true;
            this.kLabelEx54.Location = new System.Drawing.Point(4, 859);
            this.kLabelEx54.Name = "kLabelEx54";
            this.kLabelEx54.Size = new System.Drawing.Size(85, 23);
            this.kLabelEx54.TabIndex = 112;
            this.kLabelEx54.Text = "Z";
            this.kLabelEx54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kLabelEx55
            // 
            this.kLabelEx55.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabelEx55.ForeColor = System.Drawing.Color.White;
            this.kLabelEx55.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.kLabelEx55.K_IsShowBorder = true;
            this.kLabelEx55.Location = new System.Drawing.Point(4, 835);
            this.kLabelEx55.Name = "kLabelEx55";
            this.kLabelEx55.Size = new System.Drawing.Size(85, 23);
            this.kLabelEx55.TabIndex = 111;
            this.kLabelEx55.Text = "Y";
            this.kLabelEx55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // kLabelEx56
            // 
            this.kLabelEx56.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabelEx56.ForeColor = System.Drawing.Color.White;
            this.kLabelEx56.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.kLabelEx56.K_IsShowBorder = true;
            this.kLabelEx56.Location = new System.Drawing.Point(4, 811);
            this.kLabelEx56.Name = "kLabelEx56";
            this.kLabelEx56.Size = new System.Drawing.Size(85, 23);
            this.kLabelEx56.TabIndex = 110;
            this.kLabelEx56.Text = "X";
            this.kLabelEx56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(138, 762);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 20);
            this.label10.TabIndex = 108;
            this.label10.Text = "传感器信息";
            // 
            // lblExGPS速度
            // 
            this.lblExGPS速度.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExGPS速度.ForeColor = System.Drawing.Color.White;
            this.lblExGPS速度.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblExGPS速度.K_IsShowBorder = true;
            this.lblExGPS速度.Location = new System.Drawing.Point(88, 195);
            this.lblExGPS速度.Name = "lblExGPS速度";
            this.lblExGPS速度.Size = new System.Drawing.Size(85, 23);
            this.lblExGPS速度.TabIndex = 107;
            this.lblExGPS速度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblEx气压高度
            // 
            this.lblEx气压高度.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEx气压高度.ForeColor = System.Drawing.Color.White;
            this.lblEx气压高度.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblEx气压高度.K_IsShowBorder = true;
            this.lblEx气压高度.Location = new System.Drawing.Point(263, 171);
            this.lblEx气压高度.Name = "lblEx气压高度";
            this.lblEx气压高度.Size = new System.Drawing.Size(88, 23);
            this.lblEx气压高度.TabIndex = 106;
            this.lblEx气压高度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblExGPS刷新率
            // 
            this.lblExGPS刷新率.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblExGPS刷新率.ForeColor = System.Drawing.Color.White;
            this.lblExGPS刷新率.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblExGPS刷新率.K_IsShowBorder = true;
            this.lblExGPS刷新率.Location = new System.Drawing.Point(263, 687);
            this.lblExGPS刷新率.Name = "lblExGPS刷新率";
            this.lblExGPS刷新率.Size = new System.Drawing.Size(88, 23);
            this.lblExGPS刷新率.TabIndex = 105;
            this.lblExGPS刷新率.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx28
            // 
            this.kLabelEx28.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabelEx28.ForeColor = System.Drawing.Color.White;
            this.kLabelEx28.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.kLabelEx28.K_IsShowBorder = true;
            this.kLabelEx28.Location = new System.Drawing.Point(4, 195);
            this.kLabelEx28.Name = "kLabelEx28";
            this.kLabelEx28.Size = new System.Drawing.Size(85, 23);
            this.kLabelEx28.TabIndex = 103;
            this.kLabelEx28.Text = "GPS速度";
            this.kLabelEx28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx29
            // 
            this.kLabelEx29.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabelEx29.ForeColor = System.Drawing.Color.White;
            this.kLabelEx29.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.kLabelEx29.K_IsShowBorder = true;
            this.kLabelEx29.Location = new System.Drawing.Point(179, 171);
            this.kLabelEx29.Name = "kLabelEx29";
            this.kLabelEx29.Size = new System.Drawing.Size(85, 23);
            this.kLabelEx29.TabIndex = 102;
            this.kLabelEx29.Text = "气压高度";
            this.kLabelEx29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabelEx30
            // 
            this.kLabelEx30.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.lblEx纬度.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.lblEx经度.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.lblExGPS高度.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.lblEx卫星颗数.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.kLabelEx47.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.kLabelEx48.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.kLabelEx49.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabelEx49.ForeColor = System.Drawing.Color.White;
        }
    }
}
