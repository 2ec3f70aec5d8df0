namespace GARTEMEX {
    using System;


    public partial class FrmMain : GARTEMEX.UI.KForms.KFrmBase {
        private void InitializeComponentPart15() {
            cbo起飞方式.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo起飞方式.K_FontText = new System.Drawing.Font("微软雅黑", 10F);
            cbo起飞方式.K_ForeColorPanelText = System.Drawing.Color.White;
            cbo起飞方式.K_ForeColorTextBox = System.Drawing.Color.Empty;
            cbo起飞方式.K_IsCanDropdown = true;
            cbo起飞方式.K_IsCanEdit = false;
            cbo起飞方式.K_IsDropdown = true;
            cbo起飞方式.K_Items.Add("顺时针");
            cbo起飞方式.K_Items.Add("逆时针");
            cbo起飞方式.K_Padding = 0;
            cbo起飞方式.K_SelectidIndex = -1;
            cbo起飞方式.K_Text = "";
            cbo起飞方式.K_WidthTextBox = 25;
            this.cbo起飞方式.Location = new System.Drawing.Point(182, 32);
            this.cbo起飞方式.Name = "cbo起飞方式";
            this.cbo起飞方式.Size = new System.Drawing.Size(45, 20);
            this.cbo起飞方式.TabIndex = 49;
            // 
            // cbo电池节数
            // 
            this.cbo电池节数.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo电池节数.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            cbo电池节数.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            cbo电池节数.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            cbo电池节数.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo电池节数.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            cbo电池节数.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo电池节数.K_FontText = new System.Drawing.Font("微软雅黑", 10F);
            cbo电池节数.K_ForeColorPanelText = System.Drawing.Color.White;
            cbo电池节数.K_ForeColorTextBox = System.Drawing.Color.Empty;
            cbo电池节数.K_IsCanDropdown = true;
            cbo电池节数.K_IsCanEdit = false;
            cbo电池节数.K_IsDropdown = true;
            cbo电池节数.K_Items.Add("顺时针");
            cbo电池节数.K_Items.Add("逆时针");
            cbo电池节数.K_Padding = 0;
            cbo电池节数.K_SelectidIndex = -1;
            cbo电池节数.K_Text = "";
            cbo电池节数.K_WidthTextBox = 25;
            this.cbo电池节数.Location = new System.Drawing.Point(182, 3);
            this.cbo电池节数.Name = "cbo电池节数";
            this.cbo电池节数.Size = new System.Drawing.Size(45, 20);
            this.cbo电池节数.TabIndex = 49;
            // 
            // kPanel实时界面设置
            // 
            this.kPanel实时界面设置.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel实时界面设置.BackColor = System.Drawing.Color.FromArgb(20, 138, 208);
            this.kPanel实时界面设置.Controls.Add(this.btn清除轨迹);
            this.kPanel实时界面设置.Controls.Add(this.btn自动拍照);
            this.kPanel实时界面设置.Controls.Add(this.kPanelBox6);
            this.kPanel实时界面设置.Controls.Add(this.btn单张拍照);
            this.kPanel实时界面设置.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.RightBottomTop;
            this.kPanel实时界面设置.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel实时界面设置.K_IsCanShrink = false;
            this.kPanel实时界面设置.K_IsShowBorder = true;
            this.kPanel实时界面设置.K_Radiuse = 5F;
            this.kPanel实时界面设置.Location = new System.Drawing.Point(0, 113);
            this.kPanel实时界面设置.Name = "kPanel实时界面设置";
            this.kPanel实时界面设置.Size = new System.Drawing.Size(2106, 77);
            this.kPanel实时界面设置.TabIndex = 2;
            this.kPanel实时界面设置.Tag = "1";
            this.kPanel实时界面设置.Paint += new System.Windows.Forms.PaintEventHandler(this.kPanel实时界面设置_Paint);
            // 
            // btn清除轨迹
            // 
            this.btn清除轨迹.K_BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.btn清除轨迹.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 78, 122);
            this.btn清除轨迹.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 78, 122);
            this.btn清除轨迹.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn清除轨迹.K_ChangeSize = 2F;
            this.btn清除轨迹.K_Checked = false;
            this.btn清除轨迹.K_ClickIsChangeCheckState = true;
            this.btn清除轨迹.K_ColorBorder = System.Drawing.Color.Black;
            this.btn清除轨迹.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn清除轨迹.K_ForeColor = System.Drawing.Color.White;
            this.btn清除轨迹.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn清除轨迹.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn清除轨迹.K_IsCheckButton = false;
            this.btn清除轨迹.K_IsShowBorder = true;
            this.btn清除轨迹.K_MouseDownIsChangeColor = true;
            this.btn清除轨迹.K_Radiuse = 3F;
            this.btn清除轨迹.K_Text = "清除轨迹";
            this.btn清除轨迹.K_TextNoCheck = "";
            this.btn清除轨迹.Location = new System.Drawing.Point(239, 88);
            this.btn清除轨迹.Name = "btn清除轨迹";
            this.btn清除轨迹.Size = new System.Drawing.Size(100, 30);
            this.btn清除轨迹.TabIndex = 13;
            this.btn清除轨迹.TabStop = false;
            this.btn清除轨迹.TipDelay = 300;
            this.btn清除轨迹.TipMessage = null;
            this.btn清除轨迹.Click += new System.EventHandler(this.btn清除轨迹_Click);
            // 
            // btn自动拍照
            // 
            this.btn自动拍照.K_BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.btn自动拍照.K_BackColorChecked = System.Drawing.Color.OrangeRed;
            this.btn自动拍照.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 78, 122);
            this.btn自动拍照.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn自动拍照.K_ChangeSize = 2F;
            this.btn自动拍照.K_Checked = false;
            this.btn自动拍照.K_ClickIsChangeCheckState = false;
            this.btn自动拍照.K_ColorBorder = System.Drawing.Color.Black;
            this.btn自动拍照.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn自动拍照.K_ForeColor = System.Drawing.Color.White;
            this.btn自动拍照.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn自动拍照.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn自动拍照.K_IsCheckButton = true;
            this.btn自动拍照.K_IsShowBorder = true;
            this.btn自动拍照.K_MouseDownIsChangeColor = false;
            this.btn自动拍照.K_Radiuse = 3F;
            this.btn自动拍照.K_Text = "停止拍照";
            this.btn自动拍照.K_TextNoCheck = "自动拍照";
            this.btn自动拍照.Location = new System.Drawing.Point(127, 88);
            this.btn自动拍照.Name = "btn自动拍照";
            this.btn自动拍照.Size = new System.Drawing.Size(100, 30);
            this.btn自动拍照.TabIndex = 11;
            this.btn自动拍照.TabStop = false;
            this.btn自动拍照.TipDelay = 300;
            this.btn自动拍照.TipMessage = null;
            this.btn自动拍照.Click += new System.EventHandler(this.btn自动拍照_Click);
            // 
            // kPanelBox6
            // 
            this.kPanelBox6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanelBox6.Controls.Add(this.kPanel6);
            this.kPanelBox6.Controls.Add(this.kPanel航点标题);
            this.kPanelBox6.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox6.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 1914, 30);
            this.kPanelBox6.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(0, 103, 163);
            this.kPanelBox6.K_ExpandHeight = 770;
            this.kPanelBox6.K_IsCanShrink = true;
            this.kPanelBox6.K_IsExpand = true;
            this.kPanelBox6.K_Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.kPanelBox6.K_Text = "航 线 任 务";
            this.kPanelBox6.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox6.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox6.Location = new System.Drawing.Point(14, 3);
            this.kPanelBox6.Name = "kPanelBox6";
            this.kPanelBox6.Size = new System.Drawing.Size(1914, 60);
            this.kPanelBox6.TabIndex = 0;
            this.kPanelBox6.KExpandStateChanged += new System.EventHandler(this.kPanelBox6_KExpandStateChanged);
            // 
            // kPanel6
            // 
            this.kPanel6.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            this.kPanel6.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.RightBottomTop;
            this.kPanel6.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel6.K_IsCanShrink = true;
            this.kPanel6.K_IsShowBorder = true;
            this.kPanel6.K_Radiuse = 5F;
            this.kPanel6.Location = new System.Drawing.Point(0, 587);
            this.kPanel6.Name = "kPanel6";
            this.kPanel6.Size = new System.Drawing.Size(362, 54);
            this.kPanel6.TabIndex = 0;
            // 
            // kPanel航点标题
            // 
            this.kPanel航点标题.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel航点标题.BackColor = System.Drawing.Color.FromArgb(20, 138, 208);
            this.kPanel航点标题.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kPanel航点标题.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
            this.kPanel航点标题.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel航点标题.K_IsCanShrink = true;
            this.kPanel航点标题.K_IsShowBorder = true;
            this.kPanel航点标题.K_Radiuse = 5F;
            this.kPanel航点标题.Location = new System.Drawing.Point(4, 33);
            this.kPanel航点标题.Name = "kPanel航点标题";
            this.kPanel航点标题.Size = new System.Drawing.Size(1907, 29);
            this.kPanel航点标题.TabIndex = 2;
            this.kPanel航点标题.Visible = false;
            this.kPanel航点标题.Paint += new System.Windows.Forms.PaintEventHandler(this.kPanel航点标题_Paint);
            // 
            // btn单张拍照
            // 
            this.btn单张拍照.K_BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.btn单张拍照.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 78, 122);
            this.btn单张拍照.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 78, 122);
            this.btn单张拍照.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn单张拍照.K_ChangeSize = 2F;
            this.btn单张拍照.K_Checked = false;
            this.btn单张拍照.K_ClickIsChangeCheckState = true;
            this.btn单张拍照.K_ColorBorder = System.Drawing.Color.Black;
            this.btn单张拍照.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn单张拍照.K_ForeColor = System.Drawing.Color.White;
            this.btn单张拍照.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn单张拍照.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn单张拍照.K_IsCheckButton = false;
            this.btn单张拍照.K_IsShowBorder = true;
            this.btn单张拍照.K_MouseDownIsChangeColor = true;
            this.btn单张拍照.K_Radiuse = 3F;
            this.btn单张拍照.K_Text = "单张拍照";
            this.btn单张拍照.K_TextNoCheck = "";
            this.btn单张拍照.Location = new System.Drawing.Point(15, 88);
            this.btn单张拍照.Name = "btn单张拍照";
            this.btn单张拍照.Size = new System.Drawing.Size(100, 30);
            this.btn单张拍照.TabIndex = 10;
            this.btn单张拍照.TabStop = false;
            this.btn单张拍照.TipDelay = 300;
            this.btn单张拍照.TipMessage = null;
            this.btn单张拍照.Click += new System.EventHandler(this.btn单张拍照_Click);
            // 
            // cbo安装方向
            // 
            this.cbo安装方向.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo安装方向.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            cbo安装方向.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            cbo安装方向.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            cbo安装方向.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo安装方向.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            cbo安装方向.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo安装方向.K_FontText = new System.Drawing.Font("微软雅黑", 10F);
            cbo安装方向.K_ForeColorPanelText = System.Drawing.Color.White;
            cbo安装方向.K_ForeColorTextBox = System.Drawing.Color.Empty;
            cbo安装方向.K_IsCanDropdown = true;
            cbo安装方向.K_IsCanEdit = false;
            cbo安装方向.K_IsDropdown = true;
            cbo安装方向.K_Items.Add("顺时针");
            cbo安装方向.K_Items.Add("逆时针");
            cbo安装方向.K_Padding = 0;
            cbo安装方向.K_SelectidIndex = -1;
            cbo安装方向.K_Text = "";
            cbo安装方向.K_WidthTextBox = 12;
            this.cbo安装方向.Location = new System.Drawing.Point(254, 3);
            this.cbo安装方向.Name = "cbo安装方向";
            this.cbo安装方向.Size = new System.Drawing.Size(32, 20);
            this.cbo安装方向.TabIndex = 49;
            // 
            // kLabel4
            // 
            this.kLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kLabel4.BackColor = System.Drawing.Color.Transparent;
            this.kLabel4.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel4.ForeColor = System.Drawing.Color.White;
            this.kLabel4.Location = new System.Drawing.Point(1815, 72);
            this.kLabel4.Name = "kLabel4";
            this.kLabel4.Size = new System.Drawing.Size(96, 20);
            this.kLabel4.TabIndex = 26;
            this.kLabel4.Text = "海拔高度：";
            this.kLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl海拔高度
            // 
            this.lbl海拔高度.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl海拔高度.AutoSize = true;
            this.lbl海拔高度.BackColor = System.Drawing.Color.Transparent;
            this.lbl海拔高度.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl海拔高度.ForeColor = System.Drawing.Color.White;
            this.lbl海拔高度.Location = new System.Drawing.Point(1906, 73);
            this.lbl海拔高度.Name = "lbl海拔高度";
            this.lbl海拔高度.Size = new System.Drawing.Size(36, 20);
            this.lbl海拔高度.TabIndex = 3;
            this.lbl海拔高度.Text = "0 m";
            // 
            // lbl目标高度
            // 
            this.lbl目标高度.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl目标高度.AutoSize = true;
            this.lbl目标高度.BackColor = System.Drawing.Color.Transparent;
            this.lbl目标高度.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl目标高度.ForeColor = System.Drawing.Color.White;
            this.lbl目标高度.Location = new System.Drawing.Point(2033, 41);
            this.lbl目标高度.Name = "lbl目标高度";
            this.lbl目标高度.Size = new System.Drawing.Size(36, 20);
            this.lbl目标高度.TabIndex = 20;
            this.lbl目标高度.Text = "0 m";
            // 
            // kLabel10
            // 
            this.kLabel10.BackColor = System.Drawing.Color.Transparent;
            this.kLabel10.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel10.ForeColor = System.Drawing.Color.White;
            this.kLabel10.Location = new System.Drawing.Point(3, 11);
            this.kLabel10.Name = "kLabel10";
            this.kLabel10.Size = new System.Drawing.Size(95, 20);
            this.kLabel10.TabIndex = 30;
            this.kLabel10.Text = "空       速：";
            this.kLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl气压高度
            // 
            this.lbl气压高度.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl气压高度.AutoSize = true;
            this.lbl气压高度.BackColor = System.Drawing.Color.Transparent;
            this.lbl气压高度.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl气压高度.ForeColor = System.Drawing.Color.White;
            this.lbl气压高度.Location = new System.Drawing.Point(2033, 12);
            this.lbl气压高度.Name = "lbl气压高度";
            this.lbl气压高度.Size = new System.Drawing.Size(36, 20);
            this.lbl气压高度.TabIndex = 7;
            this.lbl气压高度.Text = "N/A";
            // 
            // lbl空速
            // 
            this.lbl空速.AutoSize = true;
            this.lbl空速.BackColor = System.Drawing.Color.Transparent;
            this.lbl空速.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl空速.ForeColor = System.Drawing.Color.White;
            this.lbl空速.Location = new System.Drawing.Point(93, 12);
            this.lbl空速.Name = "lbl空速";
            this.lbl空速.Size = new System.Drawing.Size(59, 20);
            this.lbl空速.TabIndex = 9;
            this.lbl空速.Text = "N/A";
            // 
            // lbl目标速度
            // 
            this.lbl目标速度.AutoSize = true;
            this.lbl目标速度.BackColor = System.Drawing.Color.Transparent;
            this.lbl目标速度.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl目标速度.ForeColor = System.Drawing.Color.White;
            this.lbl目标速度.Location = new System.Drawing.Point(117, REDUNDANCY_HEIGHT);
            this.lbl目标速度.Name = "lbl目标速度";
            this.lbl目标速度.Size = new System.Drawing.Size(59, 20);
            this.lbl目标速度.TabIndex = 22;
            this.lbl目标速度.Text = "N/A";
            // 
            // kLabel11
            // 
            this.kLabel11.BackColor = System.Drawing.Color.Transparent;
            this.kLabel11.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel11.ForeColor = System.Drawing.Color.White;
            this.kLabel11.Location = new System.Drawing.Point(27, 49);
            this.kLabel11.Name = "kLabel11";
            this.kLabel11.Size = new System.Drawing.Size(95, 20);
            this.kLabel11.TabIndex = 31;
            this.kLabel11.Text = "目标速度：";
            this.kLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel8
            // 
            this.kLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kLabel8.BackColor = System.Drawing.Color.Transparent;
            this.kLabel8.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel8.ForeColor = System.Drawing.Color.White;
            this.kLabel8.Location = new System.Drawing.Point(1942, 39);
            this.kLabel8.Name = "kLabel8";
            this.kLabel8.Size = new System.Drawing.Size(96, 20);
            this.kLabel8.TabIndex = 28;
            this.kLabel8.Text = "目标高度：";
            this.kLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel7
            // 
            this.kLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kLabel7.BackColor = System.Drawing.Color.Transparent;
            this.kLabel7.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel7.ForeColor = System.Drawing.Color.White;
            this.kLabel7.Location = new System.Drawing.Point(1942, 10);
            this.kLabel7.Name = "kLabel7";
            this.kLabel7.Size = new System.Drawing.Size(96, 20);
            this.kLabel7.TabIndex = 27;
            this.kLabel7.Text = "气压高度：";
            this.kLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kPanelBox位置距离
            // 
            this.kPanelBox位置距离.Controls.Add(this.kPanel位置距离);
            this.kPanelBox位置距离.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelBox位置距离.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox位置距离.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 368, 30);
            this.kPanelBox位置距离.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(0, 108, 172);
            this.kPanelBox位置距离.K_ExpandHeight = 170;
            this.kPanelBox位置距离.K_IsCanShrink = true;
            this.kPanelBox位置距离.K_IsExpand = true;
            this.kPanelBox位置距离.K_Padding = new System.Windows.Forms.Padding(10, 10, 10, 10);
            this.kPanelBox位置距离.K_Text = "位 置/距 离";
            this.kPanelBox位置距离.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox位置距离.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox位置距离.Location = new System.Drawing.Point(0, 0);
            this.kPanelBox位置距离.Name = "kPanelBox位置距离";
            this.kPanelBox位置距离.Size = new System.Drawing.Size(368, 205);
            this.kPanelBox位置距离.TabIndex = 13;
            // 
            // kPanel位置距离
            // 
            this.kPanel位置距离.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel位置距离.BackColor = System.Drawing.Color.FromArgb(20, 138, 208);
            this.kPanel位置距离.Controls.Add(this.cbo航线起点);
            this.kPanel位置距离.Controls.Add(this.cbo飞行模式);
            this.kPanel位置距离.Controls.Add(this.kComboBox1);
            this.kPanel位置距离.Controls.Add(this.cbo相机型号);
            this.kPanel位置距离.Controls.Add(this.cbo选择测区);
            this.kPanel位置距离.Controls.Add(this.cbo降落方向);
            this.kPanel位置距离.Controls.Add(this.lbl航线偏差值);
            this.kPanel位置距离.Controls.Add(this.lbl当前航点);
            this.kPanel位置距离.Controls.Add(this.lbl航线偏差);
            this.kPanel位置距离.Controls.Add(this.lbl纬度);
            this.kPanel位置距离.Controls.Add(this.lbl经度);
            this.kPanel位置距离.Controls.Add(this.lbl目标距离);
            this.kPanel位置距离.Controls.Add(this.kLabel18);
            this.kPanel位置距离.Controls.Add(this.kLabel16);
            this.kPanel位置距离.Controls.Add(this.kLabel15);
            this.kPanel位置距离.Controls.Add(this.kLabel14);
            this.kPanel位置距离.Controls.Add(this.kLabel12);
            this.kPanel位置距离.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kPanel位置距离.ForeColor = System.Drawing.Color.White;
            this.kPanel位置距离.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.RightBottomTop;
            this.kPanel位置距离.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel位置距离.K_IsCanShrink = true;
            this.kPanel位置距离.K_IsShowBorder = true;
            this.kPanel位置距离.K_Radiuse = 5F;
            this.kPanel位置距离.Location = new System.Drawing.Point(9, 39);
            this.kPanel位置距离.Name = "kPanel位置距离";
            this.kPanel位置距离.Size = new System.Drawing.Size(355, 157);
            this.kPanel位置距离.TabIndex = 2;
            this.kPanel位置距离.Paint += new System.Windows.Forms.PaintEventHandler(this.kPanel位置距离_Paint);
            // 
            // cbo航线起点
            // 
            this.cbo航线起点.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo航线起点.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            cbo航线起点.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            cbo航线起点.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            cbo航线起点.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo航线起点.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            cbo航线起点.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            cbo航线起点.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cbo航线起点.K_ForeColorPanelText = System.Drawing.Color.White;
            cbo航线起点.K_ForeColorTextBox = System.Drawing.Color.Empty;
            cbo航线起点.K_IsCanDropdown = true;
            cbo航线起点.K_IsCanEdit = false;
            cbo航线起点.K_IsDropdown = true;
            cbo航线起点.K_Items.Add("A");
            cbo航线起点.K_Items.Add("B");
            cbo航线起点.K_Items.Add("C");
            cbo航线起点.K_Items.Add("D");
            cbo航线起点.K_Padding = 0;
            cbo航线起点.K_SelectidIndex = -1;
            cbo航线起点.K_Text = "";
            cbo航线起点.K_WidthTextBox = 42;
            this.cbo航线起点.Location = new System.Drawing.Point(263, 90);
            this.cbo航线起点.Name = "cbo航线起点";
            this.cbo航线起点.Size = new System.Drawing.Size(64, 22);
            this.cbo航线起点.TabIndex = 58;
            // 
            // cbo飞行模式
            // 
            this.cbo飞行模式.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo飞行模式.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            cbo飞行模式.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            cbo飞行模式.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            cbo飞行模式.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo飞行模式.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            cbo飞行模式.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo飞行模式.K_FontText = new System.Drawing.Font("微软雅黑", 10F);
            cbo飞行模式.K_ForeColorPanelText = System.Drawing.Color.White;
            cbo飞行模式.K_ForeColorTextBox = System.Drawing.Color.Empty;
            cbo飞行模式.K_IsCanDropdown = true;
            cbo飞行模式.K_IsCanEdit = false;
            cbo飞行模式.K_IsDropdown = true;
            cbo飞行模式.K_Padding = 0;
            cbo飞行模式.K_SelectidIndex = -1;
            cbo飞行模式.K_Text = "";
            cbo飞行模式.K_WidthTextBox = 44;
            this.cbo飞行模式.Location = new System.Drawing.Point(263, 124);
            this.cbo飞行模式.Name = "cbo飞行模式";
            this.cbo飞行模式.Size = new System.Drawing.Size(64, 20);
            this.cbo飞行模式.TabIndex = 43;
            this.cbo飞行模式.KSelectedIndexChanged += new System.EventHandler(this.cbo飞行模式_KSelectedIndexChanged);
            // 
            // kComboBox1
            // 
            this.kComboBox1.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.kComboBox1.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.kComboBox1.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.kComboBox1.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.kComboBox1.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.kComboBox1.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            this.kComboBox1.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.kComboBox1.K_FontText = new System.Drawing.Font("微软雅黑", 10F);
            this.kComboBox1.K_ForeColorPanelText = System.Drawing.Color.White;
            this.kComboBox1.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.kComboBox1.K_IsCanDropdown = true;
            this.kComboBox1.K_IsCanEdit = false;
            this.kComboBox1.K_IsDropdown = true;
            this.kComboBox1.K_Padding = 0;
            this.kComboBox1.K_SelectidIndex = -1;
            this.kComboBox1.K_Text = "";
            this.kComboBox1.K_WidthTextBox = 128;
            this.kComboBox1.Location = new System.Drawing.Point(98, 124);
            this.kComboBox1.Name = "kComboBox1";
            this.kComboBox1.Size = new System.Drawing.Size(148, 20);
            this.kComboBox1.TabIndex = 44;
            // 
            // cbo相机型号
            // 
            this.cbo相机型号.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo相机型号.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            cbo相机型号.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            cbo相机型号.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            cbo相机型号.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo相机型号.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            cbo相机型号.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo相机型号.K_FontText = new System.Drawing.Font("微软雅黑", 10F);
            cbo相机型号.K_ForeColorPanelText = System.Drawing.Color.White;
            cbo相机型号.K_ForeColorTextBox = System.Drawing.Color.Empty;
            cbo相机型号.K_IsCanDropdown = true;
            cbo相机型号.K_IsCanEdit = false;
            cbo相机型号.K_IsDropdown = true;
            cbo相机型号.K_Padding = 0;
            cbo相机型号.K_SelectidIndex = -1;
            cbo相机型号.K_Text = "";
            cbo相机型号.K_WidthTextBox = 99;
            this.cbo相机型号.Location = new System.Drawing.Point(157, 4);
            this.cbo相机型号.Name = "cbo相机型号";
            this.cbo相机型号.Size = new System.Drawing.Size(119, 20);
            this.cbo相机型号.TabIndex = 41;
            this.cbo相机型号.KSelectedIndexChanged += new System.EventHandler(this.cbo相机型号_KSelectedIndexChanged);
            // 
            // cbo选择测区
            // 
            this.cbo选择测区.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo选择测区.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            cbo选择测区.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            cbo选择测区.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            cbo选择测区.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo选择测区.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            cbo选择测区.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo选择测区.K_FontText = new System.Drawing.Font("微软雅黑", 10F);
            cbo选择测区.K_ForeColorPanelText = System.Drawing.Color.White;
            cbo选择测区.K_ForeColorTextBox = System.Drawing.Color.Empty;
            cbo选择测区.K_IsCanDropdown = true;
            cbo选择测区.K_IsCanEdit = false;
            cbo选择测区.K_IsDropdown = true;
            cbo选择测区.K_Items.Add("顺时针");
            cbo选择测区.K_Items.Add("逆时针");
            cbo选择测区.K_Padding = 0;
            cbo选择测区.K_SelectidIndex = -1;
            cbo选择测区.K_Text = "";
            cbo选择测区.K_WidthTextBox = 51;
            this.cbo选择测区.Location = new System.Drawing.Point(175, 92);
            this.cbo选择测区.Name = "cbo选择测区";
            this.cbo选择测区.Size = new System.Drawing.Size(71, 20);
            this.cbo选择测区.TabIndex = 49;
            // 
            // cbo降落方向
            // 
            this.cbo降落方向.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo降落方向.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            cbo降落方向.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            cbo降落方向.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            cbo降落方向.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo降落方向.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            cbo降落方向.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            cbo降落方向.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            cbo降落方向.K_ForeColorPanelText = System.Drawing.Color.White;
            cbo降落方向.K_ForeColorTextBox = System.Drawing.Color.Empty;
            cbo降落方向.K_IsCanDropdown = true;
            cbo降落方向.K_IsCanEdit = false;
            cbo降落方向.K_IsDropdown = true;
            cbo降落方向.K_Items.Add("顺时针");
            cbo降落方向.K_Items.Add("逆时针");
            cbo降落方向.K_Padding = 0;
            cbo降落方向.K_SelectidIndex = -1;
            cbo降落方向.K_Text = "";
            cbo降落方向.K_WidthTextBox = 42;
            this.cbo降落方向.Location = new System.Drawing.Point(105, 90);
            this.cbo降落方向.Name = "cbo降落方向";
            this.cbo降落方向.Size = new System.Drawing.Size(64, 22);
            this.cbo降落方向.TabIndex = 48;
            // 
            // lbl航线偏差值
            // 
            this.lbl航线偏差值.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl航线偏差值.AutoSize = true;
            this.lbl航线偏差值.BackColor = System.Drawing.Color.Transparent;
            this.lbl航线偏差值.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl航线偏差值.ForeColor = System.Drawing.Color.White;
            this.lbl航线偏差值.Location = new System.Drawing.Point(259, 67);
            this.lbl航线偏差值.Name = "lbl航线偏差值";
            this.lbl航线偏差值.Size = new System.Drawing.Size(36, 20);
            this.lbl航线偏差值.TabIndex = 39;
            this.lbl航线偏差值.Text = "0 m";
            // 
            // lbl当前航点
            // 
            this.lbl当前航点.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl当前航点.AutoSize = true;
            this.lbl当前航点.BackColor = System.Drawing.Color.Transparent;
            this.lbl当前航点.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl当前航点.ForeColor = System.Drawing.Color.White;
            this.lbl当前航点.Location = new System.Drawing.Point(94, 67);
            this.lbl当前航点.Name = "lbl当前航点";
            this.lbl当前航点.Size = new System.Drawing.Size(18, 20);
            this.lbl当前航点.TabIndex = 14;
            this.lbl当前航点.Text = "0";
            // 
            // lbl航线偏差
            // 
            this.lbl航线偏差.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl航线偏差.BackColor = System.Drawing.Color.Transparent;
            this.lbl航线偏差.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl航线偏差.ForeColor = System.Drawing.Color.White;
            this.lbl航线偏差.Location = new System.Drawing.Point(164, 67);
            this.lbl航线偏差.Name = "lbl航线偏差";
            this.lbl航线偏差.Size = new System.Drawing.Size(100, 20);
            this.lbl航线偏差.TabIndex = 40;
            this.lbl航线偏差.Text = "航线偏差：";
            this.lbl航线偏差.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbl纬度
            // 
            this.lbl纬度.AutoSize = true;
            this.lbl纬度.BackColor = System.Drawing.Color.Transparent;
            this.lbl纬度.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl纬度.ForeColor = System.Drawing.Color.White;
            this.lbl纬度.Location = new System.Drawing.Point(94, 125);
            this.lbl纬度.Name = "lbl纬度";
            this.lbl纬度.Size = new System.Drawing.Size(41, 20);
            this.lbl纬度.TabIndex = 13;
            this.lbl纬度.Text = "        ";
            // 
            // lbl经度
            // 
            this.lbl经度.AutoSize = true;
            this.lbl经度.BackColor = System.Drawing.Color.Transparent;
            this.lbl经度.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl经度.ForeColor = System.Drawing.Color.White;
            this.lbl经度.Location = new System.Drawing.Point(94, 97);
            this.lbl经度.Name = "lbl经度";
            this.lbl经度.Size = new System.Drawing.Size(45, 20);
            this.lbl经度.TabIndex = 11;
            this.lbl经度.Text = "         ";
            // 
            // lbl飞行距离
            // 
            this.lbl飞行距离.AutoSize = true;
            this.lbl飞行距离.BackColor = System.Drawing.Color.Transparent;
            this.lbl飞行距离.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl飞行距离.ForeColor = System.Drawing.Color.White;
            this.lbl飞行距离.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl飞行距离.Location = new System.Drawing.Point(87, 196);
            this.lbl飞行距离.Name = "lbl飞行距离";
            this.lbl飞行距离.Size = new System.Drawing.Size(44, 20);
            this.lbl飞行距离.TabIndex = 9;
            this.lbl飞行距离.Text = "N/A";
            this.lbl飞行距离.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl目标距离
            // 
            this.lbl目标距离.AutoSize = true;
            this.lbl目标距离.BackColor = System.Drawing.Color.Transparent;
            this.lbl目标距离.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl目标距离.ForeColor = System.Drawing.Color.White;
            this.lbl目标距离.Location = new System.Drawing.Point(94, 11);
            this.lbl目标距离.Name = "lbl目标距离";
            this.lbl目标距离.Size = new System.Drawing.Size(36, 20);
            this.lbl目标距离.TabIndex = 3;
            this.lbl目标距离.Text = "N/A";
            // 
            // kLabel18
            // 
            this.kLabel18.BackColor = System.Drawing.Color.Transparent;
            this.kLabel18.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel18.ForeColor = System.Drawing.Color.White;
            this.kLabel18.Location = new System.Drawing.Point(4, 67);
            this.kLabel18.Name = "kLabel18";
            this.kLabel18.Size = new System.Drawing.Size(95, 20);
            this.kLabel18.TabIndex = 37;
            this.kLabel18.Text = "目标航点：";
            this.kLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel16
            // 
            this.kLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kLabel16.BackColor = System.Drawing.Color.Transparent;
            this.kLabel16.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel16.ForeColor = System.Drawing.Color.White;
            this.kLabel16.Location = new System.Drawing.Point(162, 39);
            this.kLabel16.Name = "kLabel16";
            this.kLabel16.Size = new System.Drawing.Size(102, 20);
            this.kLabel16.TabIndex = 32;
            this.kLabel16.Text = "飞行距离：";
            this.kLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel15
            // 
            this.kLabel15.BackColor = System.Drawing.Color.Transparent;
            this.kLabel15.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel15.ForeColor = System.Drawing.Color.White;
            this.kLabel15.Location = new System.Drawing.Point(4, 124);
            this.kLabel15.Name = "kLabel15";
            this.kLabel15.Size = new System.Drawing.Size(95, 20);
            this.kLabel15.TabIndex = 35;
            this.kLabel15.Text = "纬       度：";
            this.kLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel14
            // 
            this.kLabel14.BackColor = System.Drawing.Color.Transparent;
            this.kLabel14.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel14.ForeColor = System.Drawing.Color.White;
            this.kLabel14.Location = new System.Drawing.Point(4, 96);
            this.kLabel14.Name = "kLabel14";
            this.kLabel14.Size = new System.Drawing.Size(95, 20);
            this.kLabel14.TabIndex = 34;
            this.kLabel14.Text = "经       度：";
            this.kLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel12
            // 
            this.kLabel12.BackColor = System.Drawing.Color.Transparent;
            this.kLabel12.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel12.ForeColor = System.Drawing.Color.White;
            this.kLabel12.Location = new System.Drawing.Point(4, 10);
            this.kLabel12.Name = "kLabel12";
            this.kLabel12.Size = new System.Drawing.Size(95, 20);
            this.kLabel12.TabIndex = 32;
            this.kLabel12.Text = "目标距离：";
            this.kLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn多边形规划
            // 
            this.btn多边形规划.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn多边形规划.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 78, 122);
            this.btn多边形规划.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 78, 122);
            this.btn多边形规划.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn多边形规划.K_ChangeSize = 2F;
            this.btn多边形规划.K_Checked = false;
            this.btn多边形规划.K_ClickIsChangeCheckState = true;
            this.btn多边形规划.K_ColorBorder = System.Drawing.Color.Black;
            this.btn多边形规划.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn多边形规划.K_ForeColor = System.Drawing.Color.White;
            this.btn多边形规划.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn多边形规划.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn多边形规划.K_IsCheckButton = true;
            this.btn多边形规划.K_IsShowBorder = true;
            this.btn多边形规划.K_MouseDownIsChangeColor = false;
            this.btn多边形规划.K_Radiuse = 3F;
            this.btn多边形规划.K_Text = "多边形规划";
            this.btn多边形规划.K_TextNoCheck = "";
            this.btn多边形规划.Location = new System.Drawing.Point(462, 0);
            this.btn多边形规划.Name = "btn多边形规划";
            this.btn多边形规划.Size = new System.Drawing.Size(100, 30);
            this.btn多边形规划.TabIndex = 16;
            this.btn多边形规划.TabStop = false;
            this.btn多边形规划.TipDelay = 300;
            this.btn多边形规划.TipMessage = null;
            this.btn多边形规划.Visible = false;
            this.btn多边形规划.Click += new System.EventHandler(this.btn多边形规划_Click);
            // 
            // timer上传航点超时检测
            // 
            this.timer上传航点超时检测.Interval = 200;
            this.timer上传航点超时检测.Tick += new System.EventHandler(this.timer上传航点超时检测_Tick);
            // 
            // timer下载航点超时检测
            // 
            this.timer下载航点超时检测.Interval = 200;
            this.timer下载航点超时检测.Tick += new System.EventHandler(this.timer下载航点超时检测_Tick);
            // 
            // lbl消耗电量1
            // 
            this.lbl消耗电量1.AutoSize = true;
            this.lbl消耗电量1.BackColor = System.Drawing.Color.Transparent;
            this.lbl消耗电量1.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl消耗电量1.ForeColor = System.Drawing.Color.White;
            this.lbl消耗电量1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl消耗电量1.Location = new System.Drawing.Point(260, 326);
            this.lbl消耗电量1.Name = "lbl消耗电量1";
            this.lbl消耗电量1.Size = new System.Drawing.Size(17, 19);
            this.lbl消耗电量1.TabIndex = 49;
            this.lbl消耗电量1.Text = "N/A";
            this.lbl消耗电量1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn返航点下载
            // 
            this.btn返航点下载.Image = global::GARTEMEX.Properties.Resources.current_position;
            this.btn返航点下载.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn返航点下载.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn返航点下载.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn返航点下载.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn返航点下载.K_ChangeSize = 2F;
            this.btn返航点下载.K_Checked = false;
            this.btn返航点下载.K_ClickIsChangeCheckState = true;
            this.btn返航点下载.K_ColorBorder = System.Drawing.Color.Black;
            this.btn返航点下载.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btn返航点下载.K_ForeColor = System.Drawing.Color.White;
            this.btn返航点下载.K_ImageLocation = new System.Drawing.Point(10, 6);
            this.btn返航点下载.K_ImageSize = new System.Drawing.Size(20, 20);
            this.btn返航点下载.K_IsCheckButton = false;
            this.btn返航点下载.K_IsShowBorder = true;
            this.btn返航点下载.K_MouseDownIsChangeColor = true;
            this.btn返航点下载.K_Radiuse = 3F;
            this.btn返航点下载.K_Text = "";
            this.btn返航点下载.K_TextNoCheck = "";
            this.btn返航点下载.Location = new System.Drawing.Point(289, 66);
            this.btn返航点下载.Name = "btn返航点下载";
            this.btn返航点下载.Size = new System.Drawing.Size(41, 33);
            this.btn返航点下载.TabIndex = 131;
            this.btn返航点下载.TabStop = false;
            this.btn返航点下载.TipDelay = 300;
            this.btn返航点下载.TipMessage = null;
            this.btn返航点下载.Click += new System.EventHandler(this.Btn返航点下载_Click);
            // 
            // btn返航点定位
            // 
            this.btn返航点定位.Image = global::GARTEMEX.Properties.Resources.latitude_longitude;
            this.btn返航点定位.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn返航点定位.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn返航点定位.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn返航点定位.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn返航点定位.K_ChangeSize = 2F;
            this.btn返航点定位.K_Checked = false;
            this.btn返航点定位.K_ClickIsChangeCheckState = true;
            this.btn返航点定位.K_ColorBorder = System.Drawing.Color.Black;
            this.btn返航点定位.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btn返航点定位.K_ForeColor = System.Drawing.Color.White;
            this.btn返航点定位.K_ImageLocation = new System.Drawing.Point(10, 6);
            this.btn返航点定位.K_ImageSize = new System.Drawing.Size(20, 20);
            this.btn返航点定位.K_IsCheckButton = false;
            this.btn返航点定位.K_IsShowBorder = true;
            this.btn返航点定位.K_MouseDownIsChangeColor = true;
            this.btn返航点定位.K_Radiuse = 3F;
            this.btn返航点定位.K_Text = "";
            this.btn返航点定位.K_TextNoCheck = "";
            this.btn返航点定位.Location = new System.Drawing.Point(289, 19);
            this.btn返航点定位.Name = "btn返航点定位";
            this.btn返航点定位.Size = new System.Drawing.Size(41, 33);
            this.btn返航点定位.TabIndex = 130;
            this.btn返航点定位.TabStop = false;
            this.btn返航点定位.TipDelay = 300;
            this.btn返航点定位.TipMessage = null;
            this.btn返航点定位.Click += new System.EventHandler(this.Btn返航点定位_Click);
            // 
            // textBoxCacheStatus
            // 
            this.textBoxCacheStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxCacheStatus.Location = new System.Drawing.Point(28, 500);
            this.textBoxCacheStatus.Name = "textBoxCacheStatus";
            this.textBoxCacheStatus.ReadOnly = true;
            this.textBoxCacheStatus.Size = new System.Drawing.Size(227, 28);
            this.textBoxCacheStatus.TabIndex = 47;
            this.textBoxCacheStatus.Text = "...";
            this.textBoxCacheStatus.Visible = false;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(42, 540);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(190, 29);
            this.button2.TabIndex = REDUNDANCY_HEIGHT;
            this.button2.Text = "Clear tiles in disk cache";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button11
            // 
            this.button11.Location = new System.Drawing.Point(42, 580);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(190, 29);
            this.button11.TabIndex = 49;
            this.button11.Text = "Prefetch selected area";
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Visible = false;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(42, 620);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(190, 29);
            this.button9.TabIndex = 51;
            this.button9.Text = "Export";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Visible = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // textBoxMarkerCount
            // 
            this.textBoxMarkerCount.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxMarkerCount.Location = new System.Drawing.Point(22, 660);
            this.textBoxMarkerCount.Name = "textBoxMarkerCount";
            this.textBoxMarkerCount.ReadOnly = true;
            this.textBoxMarkerCount.Size = new System.Drawing.Size(227, 28);
            this.textBoxMarkerCount.TabIndex = 52;
            this.textBoxMarkerCount.Text = "...";
            this.textBoxMarkerCount.Visible = false;
            // 
            // bgw下载地图
            // 
            this.bgw下载地图.WorkerReportsProgress = true;
            this.bgw下载地图.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgw下载地图_DoWork);
            this.bgw下载地图.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bgw下载地图_ProgressChanged);
        }
    }
}
