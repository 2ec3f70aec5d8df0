namespace GARTEMEX
{
    partial class FrmSysSet
    {
        private void InitializeComponentPart3()
        {
            this.txtPID高度.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPID高度.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txtPID高度.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txtPID高度.K_ValueAdd = 1F;
            this.txtPID高度.K_ValueD = 0F;
            this.txtPID高度.K_ValueI = 0F;
            this.txtPID高度.K_ValueMax = 255F;
            this.txtPID高度.K_ValueMin = 0F;
            this.txtPID高度.K_ValueP = 0F;
            this.txtPID高度.Location = new System.Drawing.Point(114, 78);
            this.txtPID高度.Name = "txtPID高度";
            this.txtPID高度.Size = new System.Drawing.Size(198, 22);
            this.txtPID高度.TabIndex = 10;
            // 
            // kLabel19
            // 
            this.kLabel19.AutoSize = true;
            this.kLabel19.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabel19.Location = new System.Drawing.Point(251, 19);
            this.kLabel19.Name = "kLabel19";
            this.kLabel19.Size = new System.Drawing.Size(20, 20);
            this.kLabel19.TabIndex = 9;
            this.kLabel19.Text = "D";
            // 
            // kLabel18
            // 
            this.kLabel18.AutoSize = true;
            this.kLabel18.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabel18.Location = new System.Drawing.Point(206, 19);
            this.kLabel18.Name = "kLabel18";
            this.kLabel18.Size = new System.Drawing.Size(13, 20);
            this.kLabel18.TabIndex = 8;
            this.kLabel18.Text = "I";
            // 
            // kLabel17
            // 
            this.kLabel17.AutoSize = true;
            this.kLabel17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabel17.Location = new System.Drawing.Point(156, 19);
            this.kLabel17.Name = "kLabel17";
            this.kLabel17.Size = new System.Drawing.Size(18, 20);
            this.kLabel17.TabIndex = 7;
            this.kLabel17.Text = "P";
            // 
            // txtPID转弯
            // 
            this.txtPID转弯.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtPID转弯.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.txtPID转弯.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txtPID转弯.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.txtPID转弯.K_ColorTextBoxBorderEdit = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txtPID转弯.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtPID转弯.K_DistanceTextBox = ((uint)(10u));
            this.txtPID转弯.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPID转弯.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txtPID转弯.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txtPID转弯.K_ValueAdd = 1F;
            this.txtPID转弯.K_ValueD = 0F;
            this.txtPID转弯.K_ValueI = 0F;
            this.txtPID转弯.K_ValueMax = 255F;
            this.txtPID转弯.K_ValueMin = 0F;
            this.txtPID转弯.K_ValueP = 0F;
            this.txtPID转弯.Location = new System.Drawing.Point(114, 42);
            this.txtPID转弯.Name = "txtPID转弯";
            this.txtPID转弯.Size = new System.Drawing.Size(198, 22);
            this.txtPID转弯.TabIndex = 6;
            // 
            // kLabel16
            // 
            this.kLabel16.AutoSize = true;
            this.kLabel16.Location = new System.Drawing.Point(12, 221);
            this.kLabel16.Name = "kLabel16";
            this.kLabel16.Size = new System.Drawing.Size(74, 19);
            this.kLabel16.TabIndex = 5;
            this.kLabel16.Text = "方向控制：";
            // 
            // kLabel15
            // 
            this.kLabel15.AutoSize = true;
            this.kLabel15.Location = new System.Drawing.Point(12, 185);
            this.kLabel15.Name = "kLabel15";
            this.kLabel15.Size = new System.Drawing.Size(74, 19);
            this.kLabel15.TabIndex = 4;
            this.kLabel15.Text = "俯仰控制：";
            // 
            // kLabel14
            // 
            this.kLabel14.AutoSize = true;
            this.kLabel14.Location = new System.Drawing.Point(12, 149);
            this.kLabel14.Name = "kLabel14";
            this.kLabel14.Size = new System.Drawing.Size(74, 19);
            this.kLabel14.TabIndex = 3;
            this.kLabel14.Text = "横滚控制：";
            // 
            // kLabel13
            // 
            this.kLabel13.AutoSize = true;
            this.kLabel13.Location = new System.Drawing.Point(12, 113);
            this.kLabel13.Name = "kLabel13";
            this.kLabel13.Size = new System.Drawing.Size(74, 19);
            this.kLabel13.TabIndex = 2;
            this.kLabel13.Text = "油门控制：";
            // 
            // kLabel12
            // 
            this.kLabel12.AutoSize = true;
            this.kLabel12.Location = new System.Drawing.Point(12, 77);
            this.kLabel12.Name = "kLabel12";
            this.kLabel12.Size = new System.Drawing.Size(74, 19);
            this.kLabel12.TabIndex = 1;
            this.kLabel12.Text = "高度控制：";
            // 
            // kLabel11
            // 
            this.kLabel11.AutoSize = true;
            this.kLabel11.Location = new System.Drawing.Point(12, 41);
            this.kLabel11.Name = "kLabel11";
            this.kLabel11.Size = new System.Drawing.Size(74, 19);
            this.kLabel11.TabIndex = 0;
            this.kLabel11.Text = "转弯控制：";
            // 
            // kPanelEx电池配置
            // 
            this.kPanelEx电池配置.Controls.Add(this.groupBox2);
            this.kPanelEx电池配置.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx电池配置.Location = new System.Drawing.Point(0, 1356);
            this.kPanelEx电池配置.Name = "kPanelEx电池配置";
            this.kPanelEx电池配置.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx电池配置.Size = new System.Drawing.Size(598, 206);
            this.kPanelEx电池配置.TabIndex = 17;
            this.kPanelEx电池配置.Tag = "电池配置";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn设置电压校正系数);
            this.groupBox2.Controls.Add(this.btn设置电池容量);
            this.groupBox2.Controls.Add(this.txt电压校正系数);
            this.groupBox2.Controls.Add(this.txt电池容量);
            this.groupBox2.Controls.Add(this.kLabel68);
            this.groupBox2.Controls.Add(this.kLabel67);
            this.groupBox2.Controls.Add(this.btn设置报警电压);
            this.groupBox2.Controls.Add(this.btn设置满电电压);
            this.groupBox2.Controls.Add(this.txt报警电压);
            this.groupBox2.Controls.Add(this.txt满电电压);
            this.groupBox2.Controls.Add(this.kLabel39);
            this.groupBox2.Controls.Add(this.kLabel38);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.groupBox2.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.groupBox2.Location = new System.Drawing.Point(17, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(564, 186);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "电量配置";
            // 
            // btn设置电压校正系数
            // 
            this.btn设置电压校正系数.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置电压校正系数.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置电压校正系数.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置电压校正系数.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置电压校正系数.K_ChangeSize = 2F;
            this.btn设置电压校正系数.K_Checked = false;
            this.btn设置电压校正系数.K_ClickIsChangeCheckState = true;
            this.btn设置电压校正系数.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置电压校正系数.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置电压校正系数.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置电压校正系数.K_IsCheckButton = false;
            this.btn设置电压校正系数.K_IsShowBorder = true;
            this.btn设置电压校正系数.K_MouseDownIsChangeColor = true;
            this.btn设置电压校正系数.K_Radiuse = 2F;
            this.btn设置电压校正系数.K_Text = "设置";
            this.btn设置电压校正系数.K_TextNoCheck = "";
            this.btn设置电压校正系数.Location = new System.Drawing.Point(400, 95);
            this.btn设置电压校正系数.Name = "btn设置电压校正系数";
            this.btn设置电压校正系数.Size = new System.Drawing.Size(70, 29);
            this.btn设置电压校正系数.TabIndex = 75;
            this.btn设置电压校正系数.TabStop = false;
            this.btn设置电压校正系数.Click += new System.EventHandler(this.btn设置电压校正系数_Click);
            // 
            // btn设置电池容量
            // 
            this.btn设置电池容量.Enabled = false;
            this.btn设置电池容量.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置电池容量.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置电池容量.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置电池容量.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置电池容量.K_ChangeSize = 2F;
            this.btn设置电池容量.K_Checked = false;
            this.btn设置电池容量.K_ClickIsChangeCheckState = true;
            this.btn设置电池容量.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置电池容量.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置电池容量.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置电池容量.K_IsCheckButton = false;
            this.btn设置电池容量.K_IsShowBorder = true;
            this.btn设置电池容量.K_MouseDownIsChangeColor = true;
            this.btn设置电池容量.K_Radiuse = 2F;
            this.btn设置电池容量.K_Text = "设置";
            this.btn设置电池容量.K_TextNoCheck = "";
            this.btn设置电池容量.Location = new System.Drawing.Point(400, 130);
            this.btn设置电池容量.Name = "btn设置电池容量";
            this.btn设置电池容量.Size = new System.Drawing.Size(70, 29);
            this.btn设置电池容量.TabIndex = 74;
            this.btn设置电池容量.TabStop = false;
            this.btn设置电池容量.Click += new System.EventHandler(this.btn设置电池容量_Click);
            // 
            // txt电压校正系数
            // 
            this.txt电压校正系数.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt电压校正系数.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt电压校正系数.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.txt电压校正系数.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txt电压校正系数.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt电压校正系数.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.txt电压校正系数.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txt电压校正系数.K_DecimalValue = 0;
            this.txt电压校正系数.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt电压校正系数.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txt电压校正系数.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt电压校正系数.K_Padding = 1;
            this.txt电压校正系数.K_Value = 0;
            this.txt电压校正系数.K_ValueAdd = 1;
            this.txt电压校正系数.K_ValueMax = 255;
            this.txt电压校正系数.K_ValueMin = 0;
            this.txt电压校正系数.K_ValueUnit = "";
            this.txt电压校正系数.K_WidthTextBox = 148;
            this.txt电压校正系数.Location = new System.Drawing.Point(114, 100);
            this.txt电压校正系数.Name = "txt电压校正系数";
            this.txt电压校正系数.Size = new System.Drawing.Size(198, 24);
            this.txt电压校正系数.TabIndex = 73;
            // 
            // txt电池容量
            // 
            this.txt电池容量.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt电池容量.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt电池容量.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.txt电池容量.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txt电池容量.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt电池容量.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.txt电池容量.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txt电池容量.K_DecimalValue = 0;
            this.txt电池容量.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt电池容量.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txt电池容量.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt电池容量.K_Padding = 1;
            this.txt电池容量.K_Value = 0;
            this.txt电池容量.K_ValueAdd = 100;
            this.txt电池容量.K_ValueMax = 100000;
            this.txt电池容量.K_ValueMin = 0;
            this.txt电池容量.K_ValueUnit = "maH";
            this.txt电池容量.K_WidthTextBox = 148;
            this.txt电池容量.Location = new System.Drawing.Point(114, 135);
            this.txt电池容量.Name = "txt电池容量";
            this.txt电池容量.Size = new System.Drawing.Size(198, 24);
            this.txt电池容量.TabIndex = 72;
            // 
            // kLabel68
            // 
            this.kLabel68.AutoSize = true;
            this.kLabel68.Location = new System.Drawing.Point(14, 137);
            this.kLabel68.Name = "kLabel68";
            this.kLabel68.Size = new System.Drawing.Size(74, 19);
            this.kLabel68.TabIndex = 71;
            this.kLabel68.Text = "电池容量：";
            // 
            // kLabel67
            // 
            this.kLabel67.AutoSize = true;
            this.kLabel67.Location = new System.Drawing.Point(12, 102);
            this.kLabel67.Name = "kLabel67";
            this.kLabel67.Size = new System.Drawing.Size(100, 19);
            this.kLabel67.TabIndex = 70;
            this.kLabel67.Text = "电压校正系数：";
            // 
            // btn设置报警电压
            // 
            this.btn设置报警电压.Enabled = false;
            this.btn设置报警电压.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置报警电压.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置报警电压.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置报警电压.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置报警电压.K_ChangeSize = 2F;
            this.btn设置报警电压.K_Checked = false;
            this.btn设置报警电压.K_ClickIsChangeCheckState = true;
            this.btn设置报警电压.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置报警电压.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置报警电压.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置报警电压.K_IsCheckButton = false;
            this.btn设置报警电压.K_IsShowBorder = true;
            this.btn设置报警电压.K_MouseDownIsChangeColor = true;
            this.btn设置报警电压.K_Radiuse = 2F;
            this.btn设置报警电压.K_Text = "设置";
            this.btn设置报警电压.K_TextNoCheck = "";
            this.btn设置报警电压.Location = new System.Drawing.Point(400, 60);
            this.btn设置报警电压.Name = "btn设置报警电压";
            this.btn设置报警电压.Size = new System.Drawing.Size(70, 29);
            this.btn设置报警电压.TabIndex = 69;
            this.btn设置报警电压.TabStop = false;
            this.btn设置报警电压.Click += new System.EventHandler(this.btn设置报警电压_Click);
            // 
            // btn设置满电电压
            // 
            this.btn设置满电电压.Enabled = false;
            this.btn设置满电电压.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置满电电压.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置满电电压.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置满电电压.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置满电电压.K_ChangeSize = 2F;
            this.btn设置满电电压.K_Checked = false;
            this.btn设置满电电压.K_ClickIsChangeCheckState = true;
            this.btn设置满电电压.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置满电电压.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置满电电压.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置满电电压.K_IsCheckButton = false;
            this.btn设置满电电压.K_IsShowBorder = true;
            this.btn设置满电电压.K_MouseDownIsChangeColor = true;
            this.btn设置满电电压.K_Radiuse = 2F;
            this.btn设置满电电压.K_Text = "设置";
            this.btn设置满电电压.K_TextNoCheck = "";
            this.btn设置满电电压.Location = new System.Drawing.Point(400, 25);
            this.btn设置满电电压.Name = "btn设置满电电压";
            this.btn设置满电电压.Size = new System.Drawing.Size(70, 29);
            this.btn设置满电电压.TabIndex = 68;
            this.btn设置满电电压.TabStop = false;
            this.btn设置满电电压.Click += new System.EventHandler(this.btn设置满电电压_Click);
            // 
            // txt报警电压
            // 
            this.txt报警电压.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt报警电压.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt报警电压.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.txt报警电压.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txt报警电压.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt报警电压.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.txt报警电压.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txt报警电压.K_DecimalValue = 1;
            this.txt报警电压.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt报警电压.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txt报警电压.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt报警电压.K_Padding = 1;
            this.txt报警电压.K_Value = 3.7;
            this.txt报警电压.K_ValueAdd = 0.10000000000000001D;
            this.txt报警电压.K_ValueMax = 33.600000000000001D;
            this.txt报警电压.K_ValueMin = 3.7D;
            this.txt报警电压.K_ValueUnit = "V";
            this.txt报警电压.K_WidthTextBox = 148;
            this.txt报警电压.Location = new System.Drawing.Point(114, 65);
            this.txt报警电压.Name = "txt报警电压";
            this.txt报警电压.Size = new System.Drawing.Size(198, 24);
            this.txt报警电压.TabIndex = 67;
            // 
            // txt满电电压
            // 
            this.txt满电电压.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt满电电压.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt满电电压.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.txt满电电压.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txt满电电压.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt满电电压.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.txt满电电压.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txt满电电压.K_DecimalValue = 1;
            this.txt满电电压.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt满电电压.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txt满电电压.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt满电电压.K_Padding = 1;
            this.txt满电电压.K_Value = 3.7;
            this.txt满电电压.K_ValueAdd = 0.10000000000000001D;
            this.txt满电电压.K_ValueMax = 33.600000000000001D;
            this.txt满电电压.K_ValueMin = 3.7D;
            this.txt满电电压.K_ValueUnit = "V";
            this.txt满电电压.K_WidthTextBox = 148;
            this.txt满电电压.Location = new System.Drawing.Point(113, 30);
            this.txt满电电压.Name = "txt满电电压";
            this.txt满电电压.Size = new System.Drawing.Size(198, 24);
            this.txt满电电压.TabIndex = 66;
            // 
            // kLabel39
            // 
            this.kLabel39.AutoSize = true;
            this.kLabel39.Location = new System.Drawing.Point(12, 67);
            this.kLabel39.Name = "kLabel39";
            this.kLabel39.Size = new System.Drawing.Size(74, 19);
            this.kLabel39.TabIndex = 65;
            this.kLabel39.Text = "报警电压：";
            // 
            // kLabel38
            // 
            this.kLabel38.AutoSize = true;
            this.kLabel38.Location = new System.Drawing.Point(12, 33);
            this.kLabel38.Name = "kLabel38";
            this.kLabel38.Size = new System.Drawing.Size(74, 19);
            this.kLabel38.TabIndex = 64;
            this.kLabel38.Text = "满电电压：";
            // 
            // kPanelEx相机设置
            // 
            this.kPanelEx相机设置.Controls.Add(this.groupBox相机设置);
            this.kPanelEx相机设置.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx相机设置.Location = new System.Drawing.Point(0, 1100);
            this.kPanelEx相机设置.Name = "kPanelEx相机设置";
            this.kPanelEx相机设置.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx相机设置.Size = new System.Drawing.Size(598, 256);
            this.kPanelEx相机设置.TabIndex = 16;
            this.kPanelEx相机设置.Tag = "相机设置";
            // 
            // groupBox相机设置
            // 
            this.groupBox相机设置.Controls.Add(this.btn设置拍照间隔);
            this.groupBox相机设置.Controls.Add(this.btn设置拍照模式);
            this.groupBox相机设置.Controls.Add(this.cboCameraMode);
            this.groupBox相机设置.Controls.Add(this.txt拍照间隔);
            this.groupBox相机设置.Controls.Add(this.btn设置POS延迟);
            this.groupBox相机设置.Controls.Add(this.txtPOS);
            this.groupBox相机设置.Controls.Add(this.lbl拍照间隔);
            this.groupBox相机设置.Controls.Add(this.lbl拍照模式);
            this.groupBox相机设置.Controls.Add(this.lblPOS延迟);
            this.groupBox相机设置.Controls.Add(this.btn设置拍照电频);
            this.groupBox相机设置.Controls.Add(this.btn设置相机参数);
            this.groupBox相机设置.Controls.Add(this.cbo拍照反向);
            this.groupBox相机设置.Controls.Add(this.kLabel37);
            this.groupBox相机设置.Controls.Add(this.kLabel36);
            this.groupBox相机设置.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox相机设置.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.groupBox相机设置.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.groupBox相机设置.Location = new System.Drawing.Point(17, 10);
            this.groupBox相机设置.Name = "groupBox相机设置";
            this.groupBox相机设置.Size = new System.Drawing.Size(564, 236);
            this.groupBox相机设置.TabIndex = 4;
            this.groupBox相机设置.TabStop = false;
            this.groupBox相机设置.Text = "相机设置";
            // 
            // btn设置拍照间隔
            // 
            this.btn设置拍照间隔.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置拍照间隔.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置拍照间隔.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置拍照间隔.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置拍照间隔.K_ChangeSize = 2F;
            this.btn设置拍照间隔.K_Checked = false;
            this.btn设置拍照间隔.K_ClickIsChangeCheckState = true;
            this.btn设置拍照间隔.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置拍照间隔.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置拍照间隔.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置拍照间隔.K_IsCheckButton = false;
            this.btn设置拍照间隔.K_IsShowBorder = true;
            this.btn设置拍照间隔.K_MouseDownIsChangeColor = true;
            this.btn设置拍照间隔.K_Radiuse = 2F;
            this.btn设置拍照间隔.K_Text = "设置";
            this.btn设置拍照间隔.K_TextNoCheck = "";
            this.btn设置拍照间隔.Location = new System.Drawing.Point(400, 171);
            this.btn设置拍照间隔.Name = "btn设置拍照间隔";
            this.btn设置拍照间隔.Size = new System.Drawing.Size(70, 29);
            this.btn设置拍照间隔.TabIndex = 76;
            this.btn设置拍照间隔.TabStop = false;
            this.btn设置拍照间隔.Click += new System.EventHandler(this.btn设置拍照间隔_Click);
            // 
            // btn设置拍照模式
            // 
            this.btn设置拍照模式.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置拍照模式.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置拍照模式.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置拍照模式.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置拍照模式.K_ChangeSize = 2F;
            this.btn设置拍照模式.K_Checked = false;
            this.btn设置拍照模式.K_ClickIsChangeCheckState = true;
            this.btn设置拍照模式.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置拍照模式.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置拍照模式.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置拍照模式.K_IsCheckButton = false;
            this.btn设置拍照模式.K_IsShowBorder = true;
            this.btn设置拍照模式.K_MouseDownIsChangeColor = true;
            this.btn设置拍照模式.K_Radiuse = 2F;
            this.btn设置拍照模式.K_Text = "设置";
            this.btn设置拍照模式.K_TextNoCheck = "";
            this.btn设置拍照模式.Location = new System.Drawing.Point(400, 136);
            this.btn设置拍照模式.Name = "btn设置拍照模式";
            this.btn设置拍照模式.Size = new System.Drawing.Size(70, 29);
            this.btn设置拍照模式.TabIndex = 75;
            this.btn设置拍照模式.TabStop = false;
            this.btn设置拍照模式.Click += new System.EventHandler(this.btn设置拍照模式_Click);
            // 
            // cboCameraMode
            // 
            this.cboCameraMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cboCameraMode.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.cboCameraMode.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cboCameraMode.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.cboCameraMode.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cboCameraMode.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cboCameraMode.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.cboCameraMode.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cboCameraMode.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.cboCameraMode.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cboCameraMode.K_IsCanDropdown = true;
            this.cboCameraMode.K_IsCanEdit = false;
            this.cboCameraMode.K_IsDropdown = true;
            this.cboCameraMode.K_Items.Add("定时拍照");
            this.cboCameraMode.K_Items.Add("定距拍照");
            this.cboCameraMode.K_Padding = 1;
            this.cboCameraMode.K_SelectidIndex = 0;
            this.cboCameraMode.K_Text = "";
            this.cboCameraMode.K_WidthTextBox = 176;
            this.cboCameraMode.Location = new System.Drawing.Point(115, 141);
            this.cboCameraMode.Name = "cboCameraMode";
            this.cboCameraMode.Size = new System.Drawing.Size(198, 24);
            this.cboCameraMode.TabIndex = 74;
            // 
            // txt拍照间隔
            // 
            this.txt拍照间隔.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt拍照间隔.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt拍照间隔.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.txt拍照间隔.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txt拍照间隔.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt拍照间隔.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.txt拍照间隔.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txt拍照间隔.K_DecimalValue = 0;
            this.txt拍照间隔.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt拍照间隔.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txt拍照间隔.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt拍照间隔.K_Padding = 1;
            this.txt拍照间隔.K_Value = 0;
            this.txt拍照间隔.K_ValueAdd = 1;
            this.txt拍照间隔.K_ValueMax = 10000;
            this.txt拍照间隔.K_ValueMin = 0;
            this.txt拍照间隔.K_ValueUnit = "m";
            this.txt拍照间隔.K_WidthTextBox = 148;
            this.txt拍照间隔.Location = new System.Drawing.Point(115, 176);
            this.txt拍照间隔.Name = "txt拍照间隔";
            this.txt拍照间隔.Size = new System.Drawing.Size(198, 24);
            this.txt拍照间隔.TabIndex = 73;
            // 
            // btn设置POS延迟
            // 
            this.btn设置POS延迟.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置POS延迟.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置POS延迟.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置POS延迟.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置POS延迟.K_ChangeSize = 2F;
            this.btn设置POS延迟.K_Checked = false;
            this.btn设置POS延迟.K_ClickIsChangeCheckState = true;
            this.btn设置POS延迟.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置POS延迟.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置POS延迟.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置POS延迟.K_IsCheckButton = false;
            this.btn设置POS延迟.K_IsShowBorder = true;
            this.btn设置POS延迟.K_MouseDownIsChangeColor = true;
            this.btn设置POS延迟.K_Radiuse = 2F;
            this.btn设置POS延迟.K_Text = "设置";
            this.btn设置POS延迟.K_TextNoCheck = "";
            this.btn设置POS延迟.Location = new System.Drawing.Point(400, 101);
            this.btn设置POS延迟.Name = "btn设置POS延迟";
            this.btn设置POS延迟.Size = new System.Drawing.Size(70, 29);
            this.btn设置POS延迟.TabIndex = 72;
            this.btn设置POS延迟.TabStop = false;
            this.btn设置POS延迟.Click += new System.EventHandler(this.btn设置POS延迟_Click);
            // 
            // txtPOS
            // 
            this.txtPOS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txtPOS.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtPOS.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.txtPOS.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txtPOS.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txtPOS.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.txtPOS.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txtPOS.K_DecimalValue = 0;
            this.txtPOS.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPOS.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txtPOS.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txtPOS.K_Padding = 1;
            this.txtPOS.K_Value = 0;
            this.txtPOS.K_ValueAdd = 100;
            this.txtPOS.K_ValueMax = 100000;
            this.txtPOS.K_ValueMin = 0;
            this.txtPOS.K_ValueUnit = "ms";
            this.txtPOS.K_WidthTextBox = 148;
            this.txtPOS.Location = new System.Drawing.Point(115, 104);
            this.txtPOS.Name = "txtPOS";
            this.txtPOS.Size = new System.Drawing.Size(198, 24);
            this.txtPOS.TabIndex = 71;
            // 
            // lbl拍照间隔
            // 
            this.lbl拍照间隔.AutoSize = true;
            this.lbl拍照间隔.Location = new System.Drawing.Point(12, 177);
            this.lbl拍照间隔.Name = "lbl拍照间隔";
            this.lbl拍照间隔.Size = new System.Drawing.Size(74, 19);
            this.lbl拍照间隔.TabIndex = 70;
            this.lbl拍照间隔.Text = "拍照间隔：";
            // 
            // lbl拍照模式
            // 
            this.lbl拍照模式.AutoSize = true;
            this.lbl拍照模式.Location = new System.Drawing.Point(12, 141);
            this.lbl拍照模式.Name = "lbl拍照模式";
            this.lbl拍照模式.Size = new System.Drawing.Size(74, 19);
            this.lbl拍照模式.TabIndex = 69;
            this.lbl拍照模式.Text = "拍照模式：";
            // 
            // lblPOS延迟
            // 
            this.lblPOS延迟.AutoSize = true;
            this.lblPOS延迟.Location = new System.Drawing.Point(11, 105);
            this.lblPOS延迟.Name = "lblPOS延迟";
            this.lblPOS延迟.Size = new System.Drawing.Size(75, 19);
            this.lblPOS延迟.TabIndex = 68;
            this.lblPOS延迟.Text = "POS延迟：";
            // 
            // btn设置拍照电频
            // 
            this.btn设置拍照电频.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置拍照电频.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置拍照电频.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置拍照电频.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置拍照电频.K_ChangeSize = 2F;
            this.btn设置拍照电频.K_Checked = false;
            this.btn设置拍照电频.K_ClickIsChangeCheckState = true;
            this.btn设置拍照电频.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置拍照电频.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置拍照电频.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置拍照电频.K_IsCheckButton = false;
            this.btn设置拍照电频.K_IsShowBorder = true;
            this.btn设置拍照电频.K_MouseDownIsChangeColor = true;
            this.btn设置拍照电频.K_Radiuse = 2F;
            this.btn设置拍照电频.K_Text = "设置";
            this.btn设置拍照电频.K_TextNoCheck = "";
            this.btn设置拍照电频.Location = new System.Drawing.Point(400, 66);
            this.btn设置拍照电频.Name = "btn设置拍照电频";
            this.btn设置拍照电频.Size = new System.Drawing.Size(70, 29);
            this.btn设置拍照电频.TabIndex = 67;
            this.btn设置拍照电频.TabStop = false;
            this.btn设置拍照电频.Click += new System.EventHandler(this.btn设置拍照电频_Click);
            // 
            // btn设置相机参数
            // 
            this.btn设置相机参数.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置相机参数.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置相机参数.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置相机参数.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置相机参数.K_ChangeSize = 2F;
            this.btn设置相机参数.K_Checked = false;
            this.btn设置相机参数.K_ClickIsChangeCheckState = true;
            this.btn设置相机参数.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置相机参数.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置相机参数.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置相机参数.K_IsCheckButton = false;
            this.btn设置相机参数.K_IsShowBorder = true;
            this.btn设置相机参数.K_MouseDownIsChangeColor = true;
            this.btn设置相机参数.K_Radiuse = 2F;
            this.btn设置相机参数.K_Text = "参数设置向导";
            this.btn设置相机参数.K_TextNoCheck = "";
            this.btn设置相机参数.Location = new System.Drawing.Point(114, 31);
            this.btn设置相机参数.Name = "btn设置相机参数";
            this.btn设置相机参数.Size = new System.Drawing.Size(158, 29);
            this.btn设置相机参数.TabIndex = 63;
            this.btn设置相机参数.TabStop = false;
            this.btn设置相机参数.Click += new System.EventHandler(this.btn设置相机参数_Click);
            // 
            // cbo拍照反向
            // 
            this.cbo拍照反向.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo拍照反向.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.cbo拍照反向.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo拍照反向.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.cbo拍照反向.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo拍照反向.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo拍照反向.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.cbo拍照反向.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo拍照反向.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.cbo拍照反向.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo拍照反向.K_IsCanDropdown = true;
            this.cbo拍照反向.K_IsCanEdit = false;
            this.cbo拍照反向.K_IsDropdown = true;
            this.cbo拍照反向.K_Items.Add("高电频拍照");
            this.cbo拍照反向.K_Items.Add("低电频拍照");
            this.cbo拍照反向.K_Padding = 1;
            this.cbo拍照反向.K_SelectidIndex = 0;
            this.cbo拍照反向.K_Text = "";
            this.cbo拍照反向.K_WidthTextBox = 176;
            this.cbo拍照反向.Location = new System.Drawing.Point(115, 68);
            this.cbo拍照反向.Name = "cbo拍照反向";
            this.cbo拍照反向.Size = new System.Drawing.Size(198, 24);
            this.cbo拍照反向.TabIndex = 66;
            // 
            // kLabel37
            // 
            this.kLabel37.AutoSize = true;
            this.kLabel37.Location = new System.Drawing.Point(12, 69);
            this.kLabel37.Name = "kLabel37";
            this.kLabel37.Size = new System.Drawing.Size(74, 19);
            this.kLabel37.TabIndex = 64;
            this.kLabel37.Text = "拍照电频：";
            // 
            // kLabel36
            // 
            this.kLabel36.AutoSize = true;
            this.kLabel36.Location = new System.Drawing.Point(12, 33);
            this.kLabel36.Name = "kLabel36";
            this.kLabel36.Size = new System.Drawing.Size(74, 19);
            this.kLabel36.TabIndex = 63;
            this.kLabel36.Text = "拍照参数：";
            // 
            // kPanelEx遥控模式
            // 
            this.kPanelEx遥控模式.Controls.Add(this.groupBox遥控模式);
            this.kPanelEx遥控模式.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx遥控模式.Location = new System.Drawing.Point(0, 800);
            this.kPanelEx遥控模式.Name = "kPanelEx遥控模式";
            this.kPanelEx遥控模式.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx遥控模式.Size = new System.Drawing.Size(598, 300);
            this.kPanelEx遥控模式.TabIndex = 15;
            this.kPanelEx遥控模式.Tag = "遥控模式";
            // 
            // groupBox遥控模式
            // 
            this.groupBox遥控模式.Controls.Add(this.label6);
            this.groupBox遥控模式.Controls.Add(this.label5);
            this.groupBox遥控模式.Controls.Add(this.btn油门记录);
            this.groupBox遥控模式.Controls.Add(this.cbo油门记录);
            this.groupBox遥控模式.Controls.Add(this.kLabel70);
            this.groupBox遥控模式.Controls.Add(this.cbo遥控SW2下);
            this.groupBox遥控模式.Controls.Add(this.btn设置遥控SW2);
            this.groupBox遥控模式.Controls.Add(this.btn设置控制方式);
            this.groupBox遥控模式.Controls.Add(this.cbo遥控SW2中);
            this.groupBox遥控模式.Controls.Add(this.cbo遥控SW2上);
            this.groupBox遥控模式.Controls.Add(this.cbo遥控SW1下);
            this.groupBox遥控模式.Controls.Add(this.cbo遥控SW1中);
            this.groupBox遥控模式.Controls.Add(this.cbo遥控SW1上);
            this.groupBox遥控模式.Controls.Add(this.kLabel33);
            this.groupBox遥控模式.Controls.Add(this.cbo遥控方式);
            this.groupBox遥控模式.Controls.Add(this.kLabel32);
            this.groupBox遥控模式.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox遥控模式.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.groupBox遥控模式.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.groupBox遥控模式.Location = new System.Drawing.Point(17, 10);
            this.groupBox遥控模式.Name = "groupBox遥控模式";
            this.groupBox遥控模式.Size = new System.Drawing.Size(564, 280);
            this.groupBox遥控模式.TabIndex = 3;
            this.groupBox遥控模式.TabStop = false;
            this.groupBox遥控模式.Text = "遥控模式";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(289, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 19);
            this.label6.TabIndex = 67;
            this.label6.Text = "SW2";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(151, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 19);
            this.label5.TabIndex = 66;
            this.label5.Text = "SW1";
            // 
            // btn油门记录
            // 
            this.btn油门记录.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn油门记录.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn油门记录.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn油门记录.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn油门记录.K_ChangeSize = 2F;
            this.btn油门记录.K_Checked = false;
            this.btn油门记录.K_ClickIsChangeCheckState = true;
            this.btn油门记录.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn油门记录.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn油门记录.K_ForeColor = System.Drawing.Color.Black;
            this.btn油门记录.K_IsCheckButton = false;
            this.btn油门记录.K_IsShowBorder = true;
            this.btn油门记录.K_MouseDownIsChangeColor = true;
            this.btn油门记录.K_Radiuse = 2F;
            this.btn油门记录.K_Text = "设置";
            this.btn油门记录.K_TextNoCheck = "";
            this.btn油门记录.Location = new System.Drawing.Point(398, 71);
            this.btn油门记录.Name = "btn油门记录";
            this.btn油门记录.Size = new System.Drawing.Size(70, 29);
            this.btn油门记录.TabIndex = 65;
            this.btn油门记录.TabStop = false;
            this.btn油门记录.Click += new System.EventHandler(this.btn油门记录_Click);
            // 
            // cbo油门记录
            // 
            this.cbo油门记录.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo油门记录.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.cbo油门记录.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo油门记录.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.cbo油门记录.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo油门记录.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo油门记录.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.cbo油门记录.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo油门记录.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.cbo油门记录.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo油门记录.K_IsCanDropdown = true;
            this.cbo油门记录.K_IsCanEdit = false;
            this.cbo油门记录.K_IsDropdown = true;
            this.cbo油门记录.K_Items.Add("记录油门最大值");
            this.cbo油门记录.K_Items.Add("记录油门最小值");
            this.cbo油门记录.K_Padding = 1;
            this.cbo油门记录.K_SelectidIndex = 0;
            this.cbo油门记录.K_Text = "";
            this.cbo油门记录.K_WidthTextBox = 177;
            this.cbo油门记录.Location = new System.Drawing.Point(114, 74);
            this.cbo油门记录.Name = "cbo油门记录";
            this.cbo油门记录.Size = new System.Drawing.Size(199, 24);
            this.cbo油门记录.TabIndex = 64;
            // 
            // kLabel70
            // 
            this.kLabel70.AutoSize = true;
            this.kLabel70.Location = new System.Drawing.Point(12, 75);
            this.kLabel70.Name = "kLabel70";
            this.kLabel70.Size = new System.Drawing.Size(74, 19);
            this.kLabel70.TabIndex = 63;
            this.kLabel70.Text = "油门记录：";
            // 
            // cbo遥控SW2下
            // 
            this.cbo遥控SW2下.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo遥控SW2下.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.cbo遥控SW2下.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo遥控SW2下.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.cbo遥控SW2下.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo遥控SW2下.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo遥控SW2下.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.cbo遥控SW2下.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo遥控SW2下.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.cbo遥控SW2下.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo遥控SW2下.K_IsCanDropdown = true;
            this.cbo遥控SW2下.K_IsCanEdit = false;
            this.cbo遥控SW2下.K_IsDropdown = true;
            this.cbo遥控SW2下.K_Items.Add("回家");
            this.cbo遥控SW2下.K_Items.Add("盘旋");
            this.cbo遥控SW2下.K_Items.Add("航线飞行");
            this.cbo遥控SW2下.K_Items.Add("直线飞行");
            this.cbo遥控SW2下.K_Items.Add("空");
            this.cbo遥控SW2下.K_Padding = 1;
            this.cbo遥控SW2下.K_SelectidIndex = 0;
            this.cbo遥控SW2下.K_Text = "";
            this.cbo遥控SW2下.K_WidthTextBox = 94;
            this.cbo遥控SW2下.Location = new System.Drawing.Point(253, 225);
            this.cbo遥控SW2下.Name = "cbo遥控SW2下";
            this.cbo遥控SW2下.Size = new System.Drawing.Size(116, 24);
            this.cbo遥控SW2下.TabIndex = 61;
            // 
            // btn设置遥控SW2
            // 
            this.btn设置遥控SW2.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置遥控SW2.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置遥控SW2.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置遥控SW2.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置遥控SW2.K_ChangeSize = 2F;
            this.btn设置遥控SW2.K_Checked = false;
            this.btn设置遥控SW2.K_ClickIsChangeCheckState = true;
            this.btn设置遥控SW2.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置遥控SW2.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置遥控SW2.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置遥控SW2.K_IsCheckButton = false;
            this.btn设置遥控SW2.K_IsShowBorder = true;
            this.btn设置遥控SW2.K_MouseDownIsChangeColor = true;
            this.btn设置遥控SW2.K_Radiuse = 2F;
            this.btn设置遥控SW2.K_Text = "设置";
            this.btn设置遥控SW2.K_TextNoCheck = "";
            this.btn设置遥控SW2.Location = new System.Drawing.Point(400, 181);
            this.btn设置遥控SW2.Name = "btn设置遥控SW2";
            this.btn设置遥控SW2.Size = new System.Drawing.Size(70, 29);
            this.btn设置遥控SW2.TabIndex = 62;
            this.btn设置遥控SW2.TabStop = false;
            this.btn设置遥控SW2.Click += new System.EventHandler(this.btn设置遥控SW2_Click);
            // 
            // btn设置控制方式
            // 
            this.btn设置控制方式.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置控制方式.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置控制方式.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置控制方式.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置控制方式.K_ChangeSize = 2F;
            this.btn设置控制方式.K_Checked = false;
            this.btn设置控制方式.K_ClickIsChangeCheckState = true;
            this.btn设置控制方式.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置控制方式.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置控制方式.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置控制方式.K_IsCheckButton = false;
            this.btn设置控制方式.K_IsShowBorder = true;
            this.btn设置控制方式.K_MouseDownIsChangeColor = true;
            this.btn设置控制方式.K_Radiuse = 2F;
            this.btn设置控制方式.K_Text = "设置";
            this.btn设置控制方式.K_TextNoCheck = "";
            this.btn设置控制方式.Location = new System.Drawing.Point(400, 31);
            this.btn设置控制方式.Name = "btn设置控制方式";
            this.btn设置控制方式.Size = new System.Drawing.Size(70, 29);
            this.btn设置控制方式.TabIndex = 52;
            this.btn设置控制方式.TabStop = false;
            this.btn设置控制方式.Click += new System.EventHandler(this.btn设置控制方式_Click);
            // 
            // cbo遥控SW2中
            // 
            this.cbo遥控SW2中.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo遥控SW2中.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.cbo遥控SW2中.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo遥控SW2中.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.cbo遥控SW2中.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
        }
    }
}
