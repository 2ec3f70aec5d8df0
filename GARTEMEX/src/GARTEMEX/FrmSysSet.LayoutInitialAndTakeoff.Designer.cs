namespace GARTEMEX
{
    public partial class FrmSysSet : ChildForms.KFrmBaseChild
    {
        private void InitializeComponentPart4()
        {
            this.cbo遥控SW2中.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo遥控SW2中.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.cbo遥控SW2中.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo遥控SW2中.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.cbo遥控SW2中.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo遥控SW2中.K_IsCanDropdown = true;
            this.cbo遥控SW2中.K_IsCanEdit = false;
            this.cbo遥控SW2中.K_IsDropdown = true;
            this.cbo遥控SW2中.K_Items.Add("回家");
            this.cbo遥控SW2中.K_Items.Add("盘旋");
            this.cbo遥控SW2中.K_Items.Add("航线飞行");
            this.cbo遥控SW2中.K_Items.Add("直线飞行");
            this.cbo遥控SW2中.K_Items.Add("空");
            this.cbo遥控SW2中.K_Padding = 1;
            this.cbo遥控SW2中.K_SelectidIndex = 0;
            this.cbo遥控SW2中.K_Text = "";
            this.cbo遥控SW2中.K_WidthTextBox = 94;
            this.cbo遥控SW2中.Location = new System.Drawing.Point(253, 184);
            this.cbo遥控SW2中.Name = "cbo遥控SW2中";
            this.cbo遥控SW2中.Size = new System.Drawing.Size(116, 24);
            this.cbo遥控SW2中.TabIndex = 60;
            // 
            // cbo遥控SW2上
            // 
            this.cbo遥控SW2上.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo遥控SW2上.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.cbo遥控SW2上.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo遥控SW2上.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.cbo遥控SW2上.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo遥控SW2上.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo遥控SW2上.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.cbo遥控SW2上.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo遥控SW2上.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.cbo遥控SW2上.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo遥控SW2上.K_IsCanDropdown = true;
            this.cbo遥控SW2上.K_IsCanEdit = false;
            this.cbo遥控SW2上.K_IsDropdown = true;
            this.cbo遥控SW2上.K_Items.Add("回家");
            this.cbo遥控SW2上.K_Items.Add("盘旋");
            this.cbo遥控SW2上.K_Items.Add("航线飞行");
            this.cbo遥控SW2上.K_Items.Add("直线飞行");
            this.cbo遥控SW2上.K_Items.Add("空");
            this.cbo遥控SW2上.K_Padding = 1;
            this.cbo遥控SW2上.K_SelectidIndex = 0;
            this.cbo遥控SW2上.K_Text = "";
            this.cbo遥控SW2上.K_WidthTextBox = 94;
            this.cbo遥控SW2上.Location = new System.Drawing.Point(253, 143);
            this.cbo遥控SW2上.Name = "cbo遥控SW2上";
            this.cbo遥控SW2上.Size = new System.Drawing.Size(116, 24);
            this.cbo遥控SW2上.TabIndex = 59;
            // 
            // cbo遥控SW1下
            // 
            this.cbo遥控SW1下.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo遥控SW1下.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.cbo遥控SW1下.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo遥控SW1下.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.cbo遥控SW1下.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo遥控SW1下.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo遥控SW1下.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.cbo遥控SW1下.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo遥控SW1下.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.cbo遥控SW1下.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo遥控SW1下.K_IsCanDropdown = true;
            this.cbo遥控SW1下.K_IsCanEdit = false;
            this.cbo遥控SW1下.K_IsDropdown = true;
            this.cbo遥控SW1下.K_Items.Add("特技");
            this.cbo遥控SW1下.K_Padding = 1;
            this.cbo遥控SW1下.K_SelectidIndex = 0;
            this.cbo遥控SW1下.K_Text = "";
            this.cbo遥控SW1下.K_WidthTextBox = 94;
            this.cbo遥控SW1下.Location = new System.Drawing.Point(114, 225);
            this.cbo遥控SW1下.Name = "cbo遥控SW1下";
            this.cbo遥控SW1下.Size = new System.Drawing.Size(116, 24);
            this.cbo遥控SW1下.TabIndex = 58;
            // 
            // cbo遥控SW1中
            // 
            this.cbo遥控SW1中.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo遥控SW1中.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.cbo遥控SW1中.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo遥控SW1中.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.cbo遥控SW1中.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo遥控SW1中.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo遥控SW1中.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.cbo遥控SW1中.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo遥控SW1中.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.cbo遥控SW1中.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo遥控SW1中.K_IsCanDropdown = true;
            this.cbo遥控SW1中.K_IsCanEdit = false;
            this.cbo遥控SW1中.K_IsDropdown = true;
            this.cbo遥控SW1中.K_Items.Add("增稳");
            this.cbo遥控SW1中.K_Padding = 1;
            this.cbo遥控SW1中.K_SelectidIndex = 0;
            this.cbo遥控SW1中.K_Text = "";
            this.cbo遥控SW1中.K_WidthTextBox = 94;
            this.cbo遥控SW1中.Location = new System.Drawing.Point(114, 184);
            this.cbo遥控SW1中.Name = "cbo遥控SW1中";
            this.cbo遥控SW1中.Size = new System.Drawing.Size(116, 24);
            this.cbo遥控SW1中.TabIndex = 57;
            // 
            // cbo遥控SW1上
            // 
            this.cbo遥控SW1上.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo遥控SW1上.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.cbo遥控SW1上.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo遥控SW1上.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.cbo遥控SW1上.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo遥控SW1上.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo遥控SW1上.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.cbo遥控SW1上.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo遥控SW1上.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.cbo遥控SW1上.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo遥控SW1上.K_IsCanDropdown = true;
            this.cbo遥控SW1上.K_IsCanEdit = false;
            this.cbo遥控SW1上.K_IsDropdown = true;
            this.cbo遥控SW1上.K_Items.Add("遥控");
            this.cbo遥控SW1上.K_Padding = 1;
            this.cbo遥控SW1上.K_SelectidIndex = 0;
            this.cbo遥控SW1上.K_Text = "";
            this.cbo遥控SW1上.K_WidthTextBox = 94;
            this.cbo遥控SW1上.Location = new System.Drawing.Point(114, 143);
            this.cbo遥控SW1上.Name = "cbo遥控SW1上";
            this.cbo遥控SW1上.Size = new System.Drawing.Size(116, 24);
            this.cbo遥控SW1上.TabIndex = 56;
            // 
            // kLabel33
            // 
            this.kLabel33.AutoSize = true;
            this.kLabel33.Location = new System.Drawing.Point(12, 119);
            this.kLabel33.Name = "kLabel33";
            this.kLabel33.Size = new System.Drawing.Size(74, 19);
            this.kLabel33.TabIndex = 53;
            this.kLabel33.Text = "通道控制：";
            // 
            // cbo遥控方式
            // 
            this.cbo遥控方式.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo遥控方式.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.cbo遥控方式.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo遥控方式.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.cbo遥控方式.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo遥控方式.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo遥控方式.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.cbo遥控方式.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo遥控方式.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.cbo遥控方式.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo遥控方式.K_IsCanDropdown = true;
            this.cbo遥控方式.K_IsCanEdit = false;
            this.cbo遥控方式.K_IsDropdown = true;
            this.cbo遥控方式.K_Items.Add("电台中转");
            this.cbo遥控方式.K_Items.Add("接收机直连");
            this.cbo遥控方式.K_Padding = 1;
            this.cbo遥控方式.K_SelectidIndex = 0;
            this.cbo遥控方式.K_Text = "";
            this.cbo遥控方式.K_WidthTextBox = 177;
            this.cbo遥控方式.Location = new System.Drawing.Point(114, 34);
            this.cbo遥控方式.Name = "cbo遥控方式";
            this.cbo遥控方式.Size = new System.Drawing.Size(199, 24);
            this.cbo遥控方式.TabIndex = 52;
            // 
            // kLabel32
            // 
            this.kLabel32.AutoSize = true;
            this.kLabel32.Location = new System.Drawing.Point(12, 33);
            this.kLabel32.Name = "kLabel32";
            this.kLabel32.Size = new System.Drawing.Size(74, 19);
            this.kLabel32.TabIndex = 52;
            this.kLabel32.Text = "控制方式：";
            // 
            // kPanelEx起降设置
            // 
            this.kPanelEx起降设置.Controls.Add(this.groupBox起降设置);
            this.kPanelEx起降设置.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx起降设置.Location = new System.Drawing.Point(0, 515);
            this.kPanelEx起降设置.Name = "kPanelEx起降设置";
            this.kPanelEx起降设置.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx起降设置.Size = new System.Drawing.Size(598, 285);
            this.kPanelEx起降设置.TabIndex = 14;
            this.kPanelEx起降设置.Tag = "起降设置";
            // 
            // groupBox起降设置
            // 
            this.groupBox起降设置.Controls.Add(this.btn设置起飞油门);
            this.groupBox起降设置.Controls.Add(this.txt起飞油门);
            this.groupBox起降设置.Controls.Add(this.kLabel72);
            this.groupBox起降设置.Controls.Add(this.btn开伞设置);
            this.groupBox起降设置.Controls.Add(this.cbo开伞设置);
            this.groupBox起降设置.Controls.Add(this.kLabel71);
            this.groupBox起降设置.Controls.Add(this.btn设置开伞高度);
            this.groupBox起降设置.Controls.Add(this.txt开伞高度);
            this.groupBox起降设置.Controls.Add(this.kLabel30);
            this.groupBox起降设置.Controls.Add(this.btn设置自动降落模式);
            this.groupBox起降设置.Controls.Add(this.btn设置自动起飞高度);
            this.groupBox起降设置.Controls.Add(this.cbo自动降落模式);
            this.groupBox起降设置.Controls.Add(this.txt自动起飞高度);
            this.groupBox起降设置.Controls.Add(this.btn设置起飞攻角);
            this.groupBox起降设置.Controls.Add(this.txt起飞攻角);
            this.groupBox起降设置.Controls.Add(this.kLabel31);
            this.groupBox起降设置.Controls.Add(this.kLabel29);
            this.groupBox起降设置.Controls.Add(this.kLabel10);
            this.groupBox起降设置.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox起降设置.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox起降设置.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.groupBox起降设置.Location = new System.Drawing.Point(17, 10);
            this.groupBox起降设置.Name = "groupBox起降设置";
            this.groupBox起降设置.Size = new System.Drawing.Size(564, 265);
            this.groupBox起降设置.TabIndex = 2;
            this.groupBox起降设置.TabStop = false;
            this.groupBox起降设置.Text = "起降设置";
            // 
            // btn设置起飞油门
            // 
            this.btn设置起飞油门.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置起飞油门.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置起飞油门.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置起飞油门.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置起飞油门.K_ChangeSize = 2F;
            this.btn设置起飞油门.K_Checked = false;
            this.btn设置起飞油门.K_ClickIsChangeCheckState = true;
            this.btn设置起飞油门.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置起飞油门.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置起飞油门.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置起飞油门.K_IsCheckButton = false;
            this.btn设置起飞油门.K_IsShowBorder = true;
            this.btn设置起飞油门.K_MouseDownIsChangeColor = true;
            this.btn设置起飞油门.K_Radiuse = 2F;
            this.btn设置起飞油门.K_Text = "设置";
            this.btn设置起飞油门.K_TextNoCheck = "";
            this.btn设置起飞油门.Location = new System.Drawing.Point(400, 204);
            this.btn设置起飞油门.Name = "btn设置起飞油门";
            this.btn设置起飞油门.Size = new System.Drawing.Size(70, 29);
            this.btn设置起飞油门.TabIndex = 57;
            this.btn设置起飞油门.TabStop = false;
            this.btn设置起飞油门.Click += new System.EventHandler(this.btn设置起飞油门_Click);
            // 
            // txt起飞油门
            // 
            this.txt起飞油门.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt起飞油门.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt起飞油门.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.txt起飞油门.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txt起飞油门.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt起飞油门.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.txt起飞油门.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txt起飞油门.K_DecimalValue = 0;
            this.txt起飞油门.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt起飞油门.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txt起飞油门.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt起飞油门.K_Padding = 1;
            this.txt起飞油门.K_Value = 0D;
            this.txt起飞油门.K_ValueAdd = 1D;
            this.txt起飞油门.K_ValueMax = 99D;
            this.txt起飞油门.K_ValueMin = 0D;
            this.txt起飞油门.K_ValueUnit = "%";
            this.txt起飞油门.K_WidthTextBox = 148;
            this.txt起飞油门.Location = new System.Drawing.Point(113, 208);
            this.txt起飞油门.Name = "txt起飞油门";
            this.txt起飞油门.Size = new System.Drawing.Size(198, 24);
            this.txt起飞油门.TabIndex = 56;
            // 
            // kLabel72
            // 
            this.kLabel72.AutoSize = true;
            this.kLabel72.Location = new System.Drawing.Point(12, 208);
            this.kLabel72.Name = "kLabel72";
            this.kLabel72.Size = new System.Drawing.Size(74, 19);
            this.kLabel72.TabIndex = 55;
            this.kLabel72.Text = "起飞油门：";
            // 
            // btn开伞设置
            // 
            this.btn开伞设置.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn开伞设置.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn开伞设置.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn开伞设置.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn开伞设置.K_ChangeSize = 2F;
            this.btn开伞设置.K_Checked = false;
            this.btn开伞设置.K_ClickIsChangeCheckState = true;
            this.btn开伞设置.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn开伞设置.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn开伞设置.K_ForeColor = System.Drawing.Color.Black;
            this.btn开伞设置.K_IsCheckButton = false;
            this.btn开伞设置.K_IsShowBorder = true;
            this.btn开伞设置.K_MouseDownIsChangeColor = true;
            this.btn开伞设置.K_Radiuse = 2F;
            this.btn开伞设置.K_Text = "设置";
            this.btn开伞设置.K_TextNoCheck = "";
            this.btn开伞设置.Location = new System.Drawing.Point(400, 169);
            this.btn开伞设置.Name = "btn开伞设置";
            this.btn开伞设置.Size = new System.Drawing.Size(70, 29);
            this.btn开伞设置.TabIndex = 54;
            this.btn开伞设置.TabStop = false;
            this.btn开伞设置.Click += new System.EventHandler(this.btn开伞设置_Click);
            // 
            // cbo开伞设置
            // 
            this.cbo开伞设置.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo开伞设置.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.cbo开伞设置.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo开伞设置.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.cbo开伞设置.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo开伞设置.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo开伞设置.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.cbo开伞设置.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo开伞设置.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.cbo开伞设置.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo开伞设置.K_IsCanDropdown = true;
            this.cbo开伞设置.K_IsCanEdit = false;
            this.cbo开伞设置.K_IsDropdown = true;
            this.cbo开伞设置.K_Items.Add("正向");
            this.cbo开伞设置.K_Items.Add("反向");
            this.cbo开伞设置.K_Padding = 1;
            this.cbo开伞设置.K_SelectidIndex = 0;
            this.cbo开伞设置.K_Text = "";
            this.cbo开伞设置.K_WidthTextBox = 176;
            this.cbo开伞设置.Location = new System.Drawing.Point(113, 173);
            this.cbo开伞设置.Name = "cbo开伞设置";
            this.cbo开伞设置.Size = new System.Drawing.Size(198, 24);
            this.cbo开伞设置.TabIndex = 53;
            // 
            // kLabel71
            // 
            this.kLabel71.AutoSize = true;
            this.kLabel71.Location = new System.Drawing.Point(12, 173);
            this.kLabel71.Name = "kLabel71";
            this.kLabel71.Size = new System.Drawing.Size(74, 19);
            this.kLabel71.TabIndex = 52;
            this.kLabel71.Text = "开伞设置：";
            // 
            // btn设置开伞高度
            // 
            this.btn设置开伞高度.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置开伞高度.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置开伞高度.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置开伞高度.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置开伞高度.K_ChangeSize = 2F;
            this.btn设置开伞高度.K_Checked = false;
            this.btn设置开伞高度.K_ClickIsChangeCheckState = true;
            this.btn设置开伞高度.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置开伞高度.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置开伞高度.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置开伞高度.K_IsCheckButton = false;
            this.btn设置开伞高度.K_IsShowBorder = true;
            this.btn设置开伞高度.K_MouseDownIsChangeColor = true;
            this.btn设置开伞高度.K_Radiuse = 2F;
            this.btn设置开伞高度.K_Text = "设置";
            this.btn设置开伞高度.K_TextNoCheck = "";
            this.btn设置开伞高度.Location = new System.Drawing.Point(400, 134);
            this.btn设置开伞高度.Name = "btn设置开伞高度";
            this.btn设置开伞高度.Size = new System.Drawing.Size(70, 29);
            this.btn设置开伞高度.TabIndex = 51;
            this.btn设置开伞高度.TabStop = false;
            this.btn设置开伞高度.Click += new System.EventHandler(this.btn设置开伞高度_Click);
            // 
            // txt开伞高度
            // 
            this.txt开伞高度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt开伞高度.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt开伞高度.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.txt开伞高度.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txt开伞高度.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt开伞高度.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.txt开伞高度.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txt开伞高度.K_DecimalValue = 0;
            this.txt开伞高度.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt开伞高度.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txt开伞高度.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt开伞高度.K_Padding = 1;
            this.txt开伞高度.K_Value = 0D;
            this.txt开伞高度.K_ValueAdd = 1D;
            this.txt开伞高度.K_ValueMax = 255D;
            this.txt开伞高度.K_ValueMin = 0D;
            this.txt开伞高度.K_ValueUnit = "m";
            this.txt开伞高度.K_WidthTextBox = 148;
            this.txt开伞高度.Location = new System.Drawing.Point(114, 138);
            this.txt开伞高度.Name = "txt开伞高度";
            this.txt开伞高度.Size = new System.Drawing.Size(198, 24);
            this.txt开伞高度.TabIndex = 50;
            // 
            // kLabel30
            // 
            this.kLabel30.AutoSize = true;
            this.kLabel30.Location = new System.Drawing.Point(12, 138);
            this.kLabel30.Name = "kLabel30";
            this.kLabel30.Size = new System.Drawing.Size(74, 19);
            this.kLabel30.TabIndex = 49;
            this.kLabel30.Text = "开伞高度：";
            // 
            // btn设置自动降落模式
            // 
            this.btn设置自动降落模式.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置自动降落模式.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置自动降落模式.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置自动降落模式.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置自动降落模式.K_ChangeSize = 2F;
            this.btn设置自动降落模式.K_Checked = false;
            this.btn设置自动降落模式.K_ClickIsChangeCheckState = true;
            this.btn设置自动降落模式.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置自动降落模式.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置自动降落模式.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置自动降落模式.K_IsCheckButton = false;
            this.btn设置自动降落模式.K_IsShowBorder = true;
            this.btn设置自动降落模式.K_MouseDownIsChangeColor = true;
            this.btn设置自动降落模式.K_Radiuse = 2F;
            this.btn设置自动降落模式.K_Text = "设置";
            this.btn设置自动降落模式.K_TextNoCheck = "";
            this.btn设置自动降落模式.Location = new System.Drawing.Point(400, 100);
            this.btn设置自动降落模式.Name = "btn设置自动降落模式";
            this.btn设置自动降落模式.Size = new System.Drawing.Size(70, 29);
            this.btn设置自动降落模式.TabIndex = 48;
            this.btn设置自动降落模式.TabStop = false;
            this.btn设置自动降落模式.Click += new System.EventHandler(this.btn设置自动降落模式_Click);
            // 
            // btn设置自动起飞高度
            // 
            this.btn设置自动起飞高度.Enabled = false;
            this.btn设置自动起飞高度.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置自动起飞高度.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置自动起飞高度.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置自动起飞高度.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置自动起飞高度.K_ChangeSize = 2F;
            this.btn设置自动起飞高度.K_Checked = false;
            this.btn设置自动起飞高度.K_ClickIsChangeCheckState = true;
            this.btn设置自动起飞高度.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置自动起飞高度.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置自动起飞高度.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置自动起飞高度.K_IsCheckButton = false;
            this.btn设置自动起飞高度.K_IsShowBorder = true;
            this.btn设置自动起飞高度.K_MouseDownIsChangeColor = true;
            this.btn设置自动起飞高度.K_Radiuse = 2F;
            this.btn设置自动起飞高度.K_Text = "设置";
            this.btn设置自动起飞高度.K_TextNoCheck = "";
            this.btn设置自动起飞高度.Location = new System.Drawing.Point(400, 66);
            this.btn设置自动起飞高度.Name = "btn设置自动起飞高度";
            this.btn设置自动起飞高度.Size = new System.Drawing.Size(70, 29);
            this.btn设置自动起飞高度.TabIndex = 47;
            this.btn设置自动起飞高度.TabStop = false;
            this.btn设置自动起飞高度.Click += new System.EventHandler(this.btn设置自动起飞高度_Click);
            // 
            // cbo自动降落模式
            // 
            this.cbo自动降落模式.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo自动降落模式.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.cbo自动降落模式.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo自动降落模式.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.cbo自动降落模式.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo自动降落模式.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo自动降落模式.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.cbo自动降落模式.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo自动降落模式.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.cbo自动降落模式.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo自动降落模式.K_IsCanDropdown = true;
            this.cbo自动降落模式.K_IsCanEdit = false;
            this.cbo自动降落模式.K_IsDropdown = true;
            this.cbo自动降落模式.K_Items.Add("滑降");
            this.cbo自动降落模式.K_Items.Add("伞降");
            this.cbo自动降落模式.K_Items.Add("盘旋伞降");
            this.cbo自动降落模式.K_Items.Add("盘旋滑降");
            this.cbo自动降落模式.K_Padding = 1;
            this.cbo自动降落模式.K_SelectidIndex = 0;
            this.cbo自动降落模式.K_Text = "";
            this.cbo自动降落模式.K_WidthTextBox = 176;
            this.cbo自动降落模式.Location = new System.Drawing.Point(114, 103);
            this.cbo自动降落模式.Name = "cbo自动降落模式";
            this.cbo自动降落模式.Size = new System.Drawing.Size(198, 24);
            this.cbo自动降落模式.TabIndex = 46;
            // 
            // txt自动起飞高度
            // 
            this.txt自动起飞高度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt自动起飞高度.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt自动起飞高度.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.txt自动起飞高度.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txt自动起飞高度.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt自动起飞高度.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.txt自动起飞高度.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txt自动起飞高度.K_DecimalValue = 0;
            this.txt自动起飞高度.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt自动起飞高度.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txt自动起飞高度.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt自动起飞高度.K_Padding = 1;
            this.txt自动起飞高度.K_Value = 0D;
            this.txt自动起飞高度.K_ValueAdd = 1D;
            this.txt自动起飞高度.K_ValueMax = 200D;
            this.txt自动起飞高度.K_ValueMin = 0D;
            this.txt自动起飞高度.K_ValueUnit = "m";
            this.txt自动起飞高度.K_WidthTextBox = 148;
            this.txt自动起飞高度.Location = new System.Drawing.Point(114, 68);
            this.txt自动起飞高度.Name = "txt自动起飞高度";
            this.txt自动起飞高度.Size = new System.Drawing.Size(198, 24);
            this.txt自动起飞高度.TabIndex = 45;
            // 
            // btn设置起飞攻角
            // 
            this.btn设置起飞攻角.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置起飞攻角.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置起飞攻角.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置起飞攻角.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置起飞攻角.K_ChangeSize = 2F;
            this.btn设置起飞攻角.K_Checked = false;
            this.btn设置起飞攻角.K_ClickIsChangeCheckState = true;
            this.btn设置起飞攻角.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置起飞攻角.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置起飞攻角.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置起飞攻角.K_IsCheckButton = false;
            this.btn设置起飞攻角.K_IsShowBorder = true;
            this.btn设置起飞攻角.K_MouseDownIsChangeColor = true;
            this.btn设置起飞攻角.K_Radiuse = 2F;
            this.btn设置起飞攻角.K_Text = "设置";
            this.btn设置起飞攻角.K_TextNoCheck = "";
            this.btn设置起飞攻角.Location = new System.Drawing.Point(400, 32);
            this.btn设置起飞攻角.Name = "btn设置起飞攻角";
            this.btn设置起飞攻角.Size = new System.Drawing.Size(70, 29);
            this.btn设置起飞攻角.TabIndex = 40;
            this.btn设置起飞攻角.TabStop = false;
            this.btn设置起飞攻角.Click += new System.EventHandler(this.btn设置起飞攻角_Click);
            // 
            // txt起飞攻角
            // 
            this.txt起飞攻角.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt起飞攻角.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt起飞攻角.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.txt起飞攻角.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txt起飞攻角.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt起飞攻角.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.txt起飞攻角.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txt起飞攻角.K_DecimalValue = 0;
            this.txt起飞攻角.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt起飞攻角.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txt起飞攻角.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt起飞攻角.K_Padding = 1;
            this.txt起飞攻角.K_Value = 0D;
            this.txt起飞攻角.K_ValueAdd = 1D;
            this.txt起飞攻角.K_ValueMax = 90D;
            this.txt起飞攻角.K_ValueMin = 0D;
            this.txt起飞攻角.K_ValueUnit = "°";
            this.txt起飞攻角.K_WidthTextBox = 148;
            this.txt起飞攻角.Location = new System.Drawing.Point(114, 33);
            this.txt起飞攻角.Name = "txt起飞攻角";
            this.txt起飞攻角.Size = new System.Drawing.Size(198, 24);
            this.txt起飞攻角.TabIndex = 44;
            // 
            // kLabel31
            // 
            this.kLabel31.AutoSize = true;
            this.kLabel31.Location = new System.Drawing.Point(12, 103);
            this.kLabel31.Name = "kLabel31";
            this.kLabel31.Size = new System.Drawing.Size(100, 19);
            this.kLabel31.TabIndex = 43;
            this.kLabel31.Text = "自动降落模式：";
            // 
            // kLabel29
            // 
            this.kLabel29.AutoSize = true;
            this.kLabel29.Location = new System.Drawing.Point(12, 68);
            this.kLabel29.Name = "kLabel29";
            this.kLabel29.Size = new System.Drawing.Size(100, 19);
            this.kLabel29.TabIndex = 41;
            this.kLabel29.Text = "自动起飞高度：";
            // 
            // kLabel10
            // 
            this.kLabel10.AutoSize = true;
            this.kLabel10.Location = new System.Drawing.Point(12, 33);
            this.kLabel10.Name = "kLabel10";
            this.kLabel10.Size = new System.Drawing.Size(74, 19);
            this.kLabel10.TabIndex = 40;
            this.kLabel10.Text = "起飞攻角：";
            // 
            // kPanelEx初始设置
            // 
            this.kPanelEx初始设置.Controls.Add(this.groupBox初始设置);
            this.kPanelEx初始设置.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx初始设置.Location = new System.Drawing.Point(0, 122);
            this.kPanelEx初始设置.Name = "kPanelEx初始设置";
            this.kPanelEx初始设置.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx初始设置.Size = new System.Drawing.Size(598, 393);
            this.kPanelEx初始设置.TabIndex = 13;
            this.kPanelEx初始设置.Tag = "初始设置";
            // 
            // groupBox初始设置
            // 
            this.groupBox初始设置.Controls.Add(this.kLabel66);
            this.groupBox初始设置.Controls.Add(this.btn读取增稳方向);
            this.groupBox初始设置.Controls.Add(this.btn设置增稳方向);
            this.groupBox初始设置.Controls.Add(this.btn方向增稳方向);
            this.groupBox初始设置.Controls.Add(this.btn升降增稳方向);
            this.groupBox初始设置.Controls.Add(this.btn油门增稳方向);
            this.groupBox初始设置.Controls.Add(this.btn副翼增稳方向);
            this.groupBox初始设置.Controls.Add(this.btn记录中立值);
            this.groupBox初始设置.Controls.Add(this.btn陀螺仪初始化);
            this.groupBox初始设置.Controls.Add(this.kLabel28);
            this.groupBox初始设置.Controls.Add(this.kLabel27);
            this.groupBox初始设置.Controls.Add(this.kLabel26);
            this.groupBox初始设置.Controls.Add(this.kLabel8);
            this.groupBox初始设置.Controls.Add(this.btn设置空速校正);
            this.groupBox初始设置.Controls.Add(this.btn设置盘旋半径);
            this.groupBox初始设置.Controls.Add(this.btn设置巡航油门);
            this.groupBox初始设置.Controls.Add(this.btn设置飞行速度);
            this.groupBox初始设置.Controls.Add(this.txt空速校正);
            this.groupBox初始设置.Controls.Add(this.txt盘旋半径);
            this.groupBox初始设置.Controls.Add(this.txt巡航油门);
            this.groupBox初始设置.Controls.Add(this.txt飞行速度);
            this.groupBox初始设置.Controls.Add(this.cbo飞控安装方向);
            this.groupBox初始设置.Controls.Add(this.cbo飞机类型);
            this.groupBox初始设置.Controls.Add(this.kLabel9);
            this.groupBox初始设置.Controls.Add(this.kLabel7);
            this.groupBox初始设置.Controls.Add(this.kLabel6);
            this.groupBox初始设置.Controls.Add(this.kLabel5);
            this.groupBox初始设置.Controls.Add(this.kLabel4);
            this.groupBox初始设置.Controls.Add(this.btn确定飞控安装方向);
            this.groupBox初始设置.Controls.Add(this.kLabel3);
            this.groupBox初始设置.Controls.Add(this.btn设置飞机类型);
            this.groupBox初始设置.Controls.Add(this.kLabel1);
            this.groupBox初始设置.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox初始设置.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox初始设置.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.groupBox初始设置.Location = new System.Drawing.Point(17, 10);
            this.groupBox初始设置.Name = "groupBox初始设置";
            this.groupBox初始设置.Size = new System.Drawing.Size(564, 373);
            this.groupBox初始设置.TabIndex = 1;
            this.groupBox初始设置.TabStop = false;
            this.groupBox初始设置.Text = "初始设置";
            // 
            // kLabel66
            // 
            this.kLabel66.AutoSize = true;
            this.kLabel66.Location = new System.Drawing.Point(12, 333);
            this.kLabel66.Name = "kLabel66";
            this.kLabel66.Size = new System.Drawing.Size(87, 19);
            this.kLabel66.TabIndex = 41;
            this.kLabel66.Text = "记录中立值：";
            // 
            // btn读取增稳方向
            // 
            this.btn读取增稳方向.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn读取增稳方向.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn读取增稳方向.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn读取增稳方向.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn读取增稳方向.K_ChangeSize = 2F;
            this.btn读取增稳方向.K_Checked = false;
            this.btn读取增稳方向.K_ClickIsChangeCheckState = true;
            this.btn读取增稳方向.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn读取增稳方向.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn读取增稳方向.K_ForeColor = System.Drawing.Color.Black;
            this.btn读取增稳方向.K_IsCheckButton = false;
            this.btn读取增稳方向.K_IsShowBorder = true;
            this.btn读取增稳方向.K_MouseDownIsChangeColor = true;
            this.btn读取增稳方向.K_Radiuse = 2F;
            this.btn读取增稳方向.K_Text = "读取";
            this.btn读取增稳方向.K_TextNoCheck = "";
            this.btn读取增稳方向.Location = new System.Drawing.Point(400, 240);
            this.btn读取增稳方向.Name = "btn读取增稳方向";
            this.btn读取增稳方向.Size = new System.Drawing.Size(70, 29);
            this.btn读取增稳方向.TabIndex = 40;
            this.btn读取增稳方向.TabStop = false;
            this.btn读取增稳方向.Click += new System.EventHandler(this.btn读取增稳方向_Click);
            // 
            // btn设置增稳方向
            // 
            this.btn设置增稳方向.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置增稳方向.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置增稳方向.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置增稳方向.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置增稳方向.K_ChangeSize = 2F;
            this.btn设置增稳方向.K_Checked = false;
            this.btn设置增稳方向.K_ClickIsChangeCheckState = true;
            this.btn设置增稳方向.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置增稳方向.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置增稳方向.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置增稳方向.K_IsCheckButton = false;
            this.btn设置增稳方向.K_IsShowBorder = true;
            this.btn设置增稳方向.K_MouseDownIsChangeColor = true;
            this.btn设置增稳方向.K_Radiuse = 2F;
            this.btn设置增稳方向.K_Text = "设置";
            this.btn设置增稳方向.K_TextNoCheck = "";
            this.btn设置增稳方向.Location = new System.Drawing.Point(400, 275);
            this.btn设置增稳方向.Name = "btn设置增稳方向";
            this.btn设置增稳方向.Size = new System.Drawing.Size(70, 29);
            this.btn设置增稳方向.TabIndex = 39;
            this.btn设置增稳方向.TabStop = false;
            this.btn设置增稳方向.Click += new System.EventHandler(this.btn设置增稳方向_Click);
            // 
            // btn方向增稳方向
            // 
            this.btn方向增稳方向.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn方向增稳方向.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn方向增稳方向.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn方向增稳方向.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn方向增稳方向.K_ChangeSize = 2F;
            this.btn方向增稳方向.K_Checked = false;
            this.btn方向增稳方向.K_ClickIsChangeCheckState = true;
            this.btn方向增稳方向.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn方向增稳方向.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn方向增稳方向.K_ForeColor = System.Drawing.Color.Black;
            this.btn方向增稳方向.K_IsCheckButton = true;
            this.btn方向增稳方向.K_IsShowBorder = true;
            this.btn方向增稳方向.K_MouseDownIsChangeColor = true;
            this.btn方向增稳方向.K_Radiuse = 2F;
            this.btn方向增稳方向.K_Text = "反向";
            this.btn方向增稳方向.K_TextNoCheck = "正常";
            this.btn方向增稳方向.Location = new System.Drawing.Point(265, 275);
            this.btn方向增稳方向.Name = "btn方向增稳方向";
            this.btn方向增稳方向.Size = new System.Drawing.Size(48, 27);
            this.btn方向增稳方向.TabIndex = 38;
            this.btn方向增稳方向.TabStop = false;
            // 
            // btn升降增稳方向
            // 
            this.btn升降增稳方向.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn升降增稳方向.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn升降增稳方向.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn升降增稳方向.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn升降增稳方向.K_ChangeSize = 2F;
            this.btn升降增稳方向.K_Checked = false;
            this.btn升降增稳方向.K_ClickIsChangeCheckState = true;
            this.btn升降增稳方向.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn升降增稳方向.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn升降增稳方向.K_ForeColor = System.Drawing.Color.Black;
            this.btn升降增稳方向.K_IsCheckButton = true;
            this.btn升降增稳方向.K_IsShowBorder = true;
            this.btn升降增稳方向.K_MouseDownIsChangeColor = true;
            this.btn升降增稳方向.K_Radiuse = 2F;
            this.btn升降增稳方向.K_Text = "反向";
            this.btn升降增稳方向.K_TextNoCheck = "正常";
            this.btn升降增稳方向.Location = new System.Drawing.Point(155, 275);
            this.btn升降增稳方向.Name = "btn升降增稳方向";
            this.btn升降增稳方向.Size = new System.Drawing.Size(48, 27);
            this.btn升降增稳方向.TabIndex = 37;
            this.btn升降增稳方向.TabStop = false;
            // 
            // btn油门增稳方向
            // 
            this.btn油门增稳方向.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn油门增稳方向.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn油门增稳方向.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn油门增稳方向.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn油门增稳方向.K_ChangeSize = 2F;
            this.btn油门增稳方向.K_Checked = false;
            this.btn油门增稳方向.K_ClickIsChangeCheckState = true;
            this.btn油门增稳方向.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn油门增稳方向.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn油门增稳方向.K_ForeColor = System.Drawing.Color.Black;
            this.btn油门增稳方向.K_IsCheckButton = true;
            this.btn油门增稳方向.K_IsShowBorder = true;
            this.btn油门增稳方向.K_MouseDownIsChangeColor = true;
            this.btn油门增稳方向.K_Radiuse = 2F;
            this.btn油门增稳方向.K_Text = "反向";
            this.btn油门增稳方向.K_TextNoCheck = "正常";
            this.btn油门增稳方向.Location = new System.Drawing.Point(265, 242);
            this.btn油门增稳方向.Name = "btn油门增稳方向";
            this.btn油门增稳方向.Size = new System.Drawing.Size(48, 27);
            this.btn油门增稳方向.TabIndex = 36;
            this.btn油门增稳方向.TabStop = false;
            // 
            // btn副翼增稳方向
            // 
            this.btn副翼增稳方向.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn副翼增稳方向.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn副翼增稳方向.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn副翼增稳方向.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn副翼增稳方向.K_ChangeSize = 2F;
            this.btn副翼增稳方向.K_Checked = false;
            this.btn副翼增稳方向.K_ClickIsChangeCheckState = true;
            this.btn副翼增稳方向.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn副翼增稳方向.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn副翼增稳方向.K_ForeColor = System.Drawing.Color.Black;
            this.btn副翼增稳方向.K_IsCheckButton = true;
            this.btn副翼增稳方向.K_IsShowBorder = true;
            this.btn副翼增稳方向.K_MouseDownIsChangeColor = true;
            this.btn副翼增稳方向.K_Radiuse = 2F;
            this.btn副翼增稳方向.K_Text = "反向";
            this.btn副翼增稳方向.K_TextNoCheck = "正常";
            this.btn副翼增稳方向.Location = new System.Drawing.Point(155, 242);
            this.btn副翼增稳方向.Name = "btn副翼增稳方向";
            this.btn副翼增稳方向.Size = new System.Drawing.Size(48, 27);
            this.btn副翼增稳方向.TabIndex = 35;
            this.btn副翼增稳方向.TabStop = false;
            // 
            // btn记录中立值
            // 
            this.btn记录中立值.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn记录中立值.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn记录中立值.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn记录中立值.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn记录中立值.K_ChangeSize = 2F;
            this.btn记录中立值.K_Checked = false;
            this.btn记录中立值.K_ClickIsChangeCheckState = true;
            this.btn记录中立值.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn记录中立值.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn记录中立值.K_ForeColor = System.Drawing.Color.Black;
            this.btn记录中立值.K_IsCheckButton = false;
            this.btn记录中立值.K_IsShowBorder = true;
            this.btn记录中立值.K_MouseDownIsChangeColor = true;
            this.btn记录中立值.K_Radiuse = 2F;
            this.btn记录中立值.K_Text = "记录中立值";
            this.btn记录中立值.K_TextNoCheck = "";
            this.btn记录中立值.Location = new System.Drawing.Point(264, 327);
            this.btn记录中立值.Name = "btn记录中立值";
            this.btn记录中立值.Size = new System.Drawing.Size(108, 29);
            this.btn记录中立值.TabIndex = 12;
            this.btn记录中立值.TabStop = false;
            this.btn记录中立值.Click += new System.EventHandler(this.btn记录中立值_Click);
            // 
            // btn陀螺仪初始化
            // 
            this.btn陀螺仪初始化.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn陀螺仪初始化.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn陀螺仪初始化.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn陀螺仪初始化.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn陀螺仪初始化.K_ChangeSize = 2F;
            this.btn陀螺仪初始化.K_Checked = false;
            this.btn陀螺仪初始化.K_ClickIsChangeCheckState = true;
            this.btn陀螺仪初始化.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn陀螺仪初始化.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn陀螺仪初始化.K_ForeColor = System.Drawing.Color.Black;
            this.btn陀螺仪初始化.K_IsCheckButton = false;
            this.btn陀螺仪初始化.K_IsShowBorder = true;
            this.btn陀螺仪初始化.K_MouseDownIsChangeColor = true;
            this.btn陀螺仪初始化.K_Radiuse = 2F;
            this.btn陀螺仪初始化.K_Text = "陀螺仪初始化";
            this.btn陀螺仪初始化.K_TextNoCheck = "";
            this.btn陀螺仪初始化.Location = new System.Drawing.Point(112, 327);
            this.btn陀螺仪初始化.Name = "btn陀螺仪初始化";
            this.btn陀螺仪初始化.Size = new System.Drawing.Size(108, 29);
            this.btn陀螺仪初始化.TabIndex = 11;
            this.btn陀螺仪初始化.TabStop = false;
            this.btn陀螺仪初始化.Click += new System.EventHandler(this.btn陀螺仪初始化_Click);
            // 
            // kLabel28
            // 
            this.kLabel28.AutoSize = true;
            this.kLabel28.Location = new System.Drawing.Point(219, 279);
            this.kLabel28.Name = "kLabel28";
            this.kLabel28.Size = new System.Drawing.Size(48, 19);
            this.kLabel28.TabIndex = 34;
            this.kLabel28.Text = "方向：";
            // 
            // kLabel27
            // 
            this.kLabel27.AutoSize = true;
            this.kLabel27.Location = new System.Drawing.Point(109, 279);
            this.kLabel27.Name = "kLabel27";
            this.kLabel27.Size = new System.Drawing.Size(48, 19);
            this.kLabel27.TabIndex = 33;
            this.kLabel27.Text = "升降：";
            // 
            // kLabel26
            // 
            this.kLabel26.AutoSize = true;
            this.kLabel26.Location = new System.Drawing.Point(219, 246);
            this.kLabel26.Name = "kLabel26";
            this.kLabel26.Size = new System.Drawing.Size(48, 19);
            this.kLabel26.TabIndex = 32;
            this.kLabel26.Text = "油门：";
            // 
            // kLabel8
            // 
            this.kLabel8.AutoSize = true;
            this.kLabel8.Location = new System.Drawing.Point(109, 246);
            this.kLabel8.Name = "kLabel8";
            this.kLabel8.Size = new System.Drawing.Size(48, 19);
            this.kLabel8.TabIndex = 31;
            this.kLabel8.Text = "副翼：";
            // 
            // btn设置空速校正
            // 
            this.btn设置空速校正.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置空速校正.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置空速校正.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置空速校正.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置空速校正.K_ChangeSize = 2F;
            this.btn设置空速校正.K_Checked = false;
        }
    }
}
