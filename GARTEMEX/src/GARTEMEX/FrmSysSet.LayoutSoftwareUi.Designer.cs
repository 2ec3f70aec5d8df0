namespace GARTEMEX
{
    public partial class FrmSysSet : GARTEMEX.ChildForms.KFrmBaseChild
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.btn设置空速校正.K_ClickIsChangeCheckState = true;
            this.btn设置空速校正.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置空速校正.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置空速校正.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置空速校正.K_IsCheckButton = false;
            this.btn设置空速校正.K_IsShowBorder = true;
            this.btn设置空速校正.K_MouseDownIsChangeColor = true;
            this.btn设置空速校正.K_Radiuse = 2F;
            this.btn设置空速校正.K_Text = "设置";
            this.btn设置空速校正.K_TextNoCheck = "";
            this.btn设置空速校正.Location = new System.Drawing.Point(400, 205);
            this.btn设置空速校正.Name = "btn设置空速校正";
            this.btn设置空速校正.Size = new System.Drawing.Size(70, 29);
            this.btn设置空速校正.TabIndex = 30;
            this.btn设置空速校正.TabStop = false;
            this.btn设置空速校正.Click += new System.EventHandler(this.btn设置空速校正_Click);
            // 
            // btn设置盘旋半径
            // 
            this.btn设置盘旋半径.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置盘旋半径.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置盘旋半径.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置盘旋半径.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置盘旋半径.K_ChangeSize = 2F;
            this.btn设置盘旋半径.K_Checked = false;
            this.btn设置盘旋半径.K_ClickIsChangeCheckState = true;
            this.btn设置盘旋半径.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置盘旋半径.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置盘旋半径.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置盘旋半径.K_IsCheckButton = false;
            this.btn设置盘旋半径.K_IsShowBorder = true;
            this.btn设置盘旋半径.K_MouseDownIsChangeColor = true;
            this.btn设置盘旋半径.K_Radiuse = 2F;
            this.btn设置盘旋半径.K_Text = "设置";
            this.btn设置盘旋半径.K_TextNoCheck = "";
            this.btn设置盘旋半径.Location = new System.Drawing.Point(400, 170);
            this.btn设置盘旋半径.Name = "btn设置盘旋半径";
            this.btn设置盘旋半径.Size = new System.Drawing.Size(70, 29);
            this.btn设置盘旋半径.TabIndex = 29;
            this.btn设置盘旋半径.TabStop = false;
            this.btn设置盘旋半径.Click += new System.EventHandler(this.btn设置转弯半径_Click);
            // 
            // btn设置巡航油门
            // 
            this.btn设置巡航油门.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置巡航油门.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置巡航油门.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置巡航油门.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置巡航油门.K_ChangeSize = 2F;
            this.btn设置巡航油门.K_Checked = false;
            this.btn设置巡航油门.K_ClickIsChangeCheckState = true;
            this.btn设置巡航油门.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置巡航油门.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置巡航油门.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置巡航油门.K_IsCheckButton = false;
            this.btn设置巡航油门.K_IsShowBorder = true;
            this.btn设置巡航油门.K_MouseDownIsChangeColor = true;
            this.btn设置巡航油门.K_Radiuse = 2F;
            this.btn设置巡航油门.K_Text = "设置";
            this.btn设置巡航油门.K_TextNoCheck = "";
            this.btn设置巡航油门.Location = new System.Drawing.Point(400, 135);
            this.btn设置巡航油门.Name = "btn设置巡航油门";
            this.btn设置巡航油门.Size = new System.Drawing.Size(70, 29);
            this.btn设置巡航油门.TabIndex = 28;
            this.btn设置巡航油门.TabStop = false;
            this.btn设置巡航油门.Click += new System.EventHandler(this.btn设置巡航油门_Click);
            // 
            // btn设置飞行速度
            // 
            this.btn设置飞行速度.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置飞行速度.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置飞行速度.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置飞行速度.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置飞行速度.K_ChangeSize = 2F;
            this.btn设置飞行速度.K_Checked = false;
            this.btn设置飞行速度.K_ClickIsChangeCheckState = true;
            this.btn设置飞行速度.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置飞行速度.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置飞行速度.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置飞行速度.K_IsCheckButton = false;
            this.btn设置飞行速度.K_IsShowBorder = true;
            this.btn设置飞行速度.K_MouseDownIsChangeColor = true;
            this.btn设置飞行速度.K_Radiuse = 2F;
            this.btn设置飞行速度.K_Text = "设置";
            this.btn设置飞行速度.K_TextNoCheck = "";
            this.btn设置飞行速度.Location = new System.Drawing.Point(400, 100);
            this.btn设置飞行速度.Name = "btn设置飞行速度";
            this.btn设置飞行速度.Size = new System.Drawing.Size(70, 29);
            this.btn设置飞行速度.TabIndex = 27;
            this.btn设置飞行速度.TabStop = false;
            this.btn设置飞行速度.Click += new System.EventHandler(this.btn设置飞行速度_Click);
            // 
            // txt空速校正
            // 
            this.txt空速校正.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt空速校正.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt空速校正.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.txt空速校正.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txt空速校正.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt空速校正.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.txt空速校正.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txt空速校正.K_DecimalValue = 0;
            this.txt空速校正.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt空速校正.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txt空速校正.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt空速校正.K_Padding = 1;
            this.txt空速校正.K_Value = 0D;
            this.txt空速校正.K_ValueAdd = 1D;
            this.txt空速校正.K_ValueMax = 255D;
            this.txt空速校正.K_ValueMin = 0D;
            this.txt空速校正.K_ValueUnit = "";
            this.txt空速校正.K_WidthTextBox = 148;
            this.txt空速校正.Location = new System.Drawing.Point(114, 208);
            this.txt空速校正.Name = "txt空速校正";
            this.txt空速校正.Size = new System.Drawing.Size(198, 24);
            this.txt空速校正.TabIndex = 26;
            // 
            // txt盘旋半径
            // 
            this.txt盘旋半径.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt盘旋半径.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt盘旋半径.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.txt盘旋半径.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txt盘旋半径.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt盘旋半径.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.txt盘旋半径.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txt盘旋半径.K_DecimalValue = 0;
            this.txt盘旋半径.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt盘旋半径.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txt盘旋半径.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt盘旋半径.K_Padding = 1;
            this.txt盘旋半径.K_Value = 0D;
            this.txt盘旋半径.K_ValueAdd = 1D;
            this.txt盘旋半径.K_ValueMax = 1024D;
            this.txt盘旋半径.K_ValueMin = 0D;
            this.txt盘旋半径.K_ValueUnit = "m";
            this.txt盘旋半径.K_WidthTextBox = 149;
            this.txt盘旋半径.Location = new System.Drawing.Point(114, 173);
            this.txt盘旋半径.Name = "txt盘旋半径";
            this.txt盘旋半径.Size = new System.Drawing.Size(199, 24);
            this.txt盘旋半径.TabIndex = 25;
            // 
            // txt巡航油门
            // 
            this.txt巡航油门.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt巡航油门.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt巡航油门.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.txt巡航油门.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txt巡航油门.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt巡航油门.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.txt巡航油门.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txt巡航油门.K_DecimalValue = 0;
            this.txt巡航油门.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt巡航油门.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txt巡航油门.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt巡航油门.K_Padding = 1;
            this.txt巡航油门.K_Value = 0D;
            this.txt巡航油门.K_ValueAdd = 1D;
            this.txt巡航油门.K_ValueMax = 99D;
            this.txt巡航油门.K_ValueMin = 0D;
            this.txt巡航油门.K_ValueUnit = "%";
            this.txt巡航油门.K_WidthTextBox = 149;
            this.txt巡航油门.Location = new System.Drawing.Point(114, 138);
            this.txt巡航油门.Name = "txt巡航油门";
            this.txt巡航油门.Size = new System.Drawing.Size(199, 24);
            this.txt巡航油门.TabIndex = 24;
            // 
            // txt飞行速度
            // 
            this.txt飞行速度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt飞行速度.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txt飞行速度.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.txt飞行速度.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.txt飞行速度.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.txt飞行速度.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.txt飞行速度.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.txt飞行速度.K_DecimalValue = 1;
            this.txt飞行速度.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt飞行速度.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.txt飞行速度.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt飞行速度.K_Padding = 1;
            this.txt飞行速度.K_Value = 0D;
            this.txt飞行速度.K_ValueAdd = 1D;
            this.txt飞行速度.K_ValueMax = 200D;
            this.txt飞行速度.K_ValueMin = 38D;
            this.txt飞行速度.K_ValueUnit = "km/h";
            this.txt飞行速度.K_WidthTextBox = 148;
            this.txt飞行速度.Location = new System.Drawing.Point(114, 103);
            this.txt飞行速度.Name = "txt飞行速度";
            this.txt飞行速度.Size = new System.Drawing.Size(198, 24);
            this.txt飞行速度.TabIndex = 23;
            // 
            // cbo飞控安装方向
            // 
            this.cbo飞控安装方向.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo飞控安装方向.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.cbo飞控安装方向.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo飞控安装方向.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.cbo飞控安装方向.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo飞控安装方向.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo飞控安装方向.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.cbo飞控安装方向.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo飞控安装方向.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.cbo飞控安装方向.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo飞控安装方向.K_IsCanDropdown = true;
            this.cbo飞控安装方向.K_IsCanEdit = false;
            this.cbo飞控安装方向.K_IsDropdown = true;
            this.cbo飞控安装方向.K_Items.Add("向前");
            this.cbo飞控安装方向.K_Items.Add("向后");
            this.cbo飞控安装方向.K_Items.Add("向左");
            this.cbo飞控安装方向.K_Items.Add("向右");
            this.cbo飞控安装方向.K_Padding = 1;
            this.cbo飞控安装方向.K_SelectidIndex = 0;
            this.cbo飞控安装方向.K_Text = "";
            this.cbo飞控安装方向.K_WidthTextBox = 176;
            this.cbo飞控安装方向.Location = new System.Drawing.Point(114, 68);
            this.cbo飞控安装方向.Name = "cbo飞控安装方向";
            this.cbo飞控安装方向.Size = new System.Drawing.Size(198, 24);
            this.cbo飞控安装方向.TabIndex = 22;
            // 
            // cbo飞机类型
            // 
            this.cbo飞机类型.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo飞机类型.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(123)))), ((int)(((byte)(123)))), ((int)(((byte)(123)))));
            this.cbo飞机类型.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo飞机类型.K_BackColorButtonTriangle = System.Drawing.Color.Black;
            this.cbo飞机类型.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(250)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            this.cbo飞机类型.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.cbo飞机类型.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.DarkGray;
            this.cbo飞机类型.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo飞机类型.K_ForeColorPanelText = System.Drawing.Color.Black;
            this.cbo飞机类型.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo飞机类型.K_IsCanDropdown = true;
            this.cbo飞机类型.K_IsCanEdit = false;
            this.cbo飞机类型.K_IsDropdown = true;
            this.cbo飞机类型.K_Items.Add("正常布局（副翼导航）");
            this.cbo飞机类型.K_Items.Add("飞翼布局（副翼导航）");
            this.cbo飞机类型.K_Items.Add("V尾布局（副翼导航）");
            this.cbo飞机类型.K_Items.Add("正常布局（方向舵导航）");
            this.cbo飞机类型.K_Items.Add("飞翼布局（方向舵导航）");
            this.cbo飞机类型.K_Items.Add("V尾布局（方向舵导航）");
            this.cbo飞机类型.K_Padding = 1;
            this.cbo飞机类型.K_SelectidIndex = 0;
            this.cbo飞机类型.K_Text = "";
            this.cbo飞机类型.K_WidthTextBox = 176;
            this.cbo飞机类型.Location = new System.Drawing.Point(114, 33);
            this.cbo飞机类型.Name = "cbo飞机类型";
            this.cbo飞机类型.Size = new System.Drawing.Size(198, 24);
            this.cbo飞机类型.TabIndex = 21;
            // 
            // kLabel9
            // 
            this.kLabel9.AutoSize = true;
            this.kLabel9.Location = new System.Drawing.Point(12, 243);
            this.kLabel9.Name = "kLabel9";
            this.kLabel9.Size = new System.Drawing.Size(74, 19);
            this.kLabel9.TabIndex = 19;
            this.kLabel9.Text = "增稳方向：";
            // 
            // kLabel7
            // 
            this.kLabel7.AutoSize = true;
            this.kLabel7.Location = new System.Drawing.Point(12, 208);
            this.kLabel7.Name = "kLabel7";
            this.kLabel7.Size = new System.Drawing.Size(74, 19);
            this.kLabel7.TabIndex = 17;
            this.kLabel7.Text = "空速校正：";
            // 
            // kLabel6
            // 
            this.kLabel6.AutoSize = true;
            this.kLabel6.Location = new System.Drawing.Point(12, 173);
            this.kLabel6.Name = "kLabel6";
            this.kLabel6.Size = new System.Drawing.Size(74, 19);
            this.kLabel6.TabIndex = 16;
            this.kLabel6.Text = "转弯半径：";
            // 
            // kLabel5
            // 
            this.kLabel5.AutoSize = true;
            this.kLabel5.Location = new System.Drawing.Point(12, 138);
            this.kLabel5.Name = "kLabel5";
            this.kLabel5.Size = new System.Drawing.Size(74, 19);
            this.kLabel5.TabIndex = 15;
            this.kLabel5.Text = "巡航油门：";
            // 
            // kLabel4
            // 
            this.kLabel4.AutoSize = true;
            this.kLabel4.Location = new System.Drawing.Point(12, 103);
            this.kLabel4.Name = "kLabel4";
            this.kLabel4.Size = new System.Drawing.Size(74, 19);
            this.kLabel4.TabIndex = 14;
            this.kLabel4.Text = "飞行速度：";
            // 
            // btn确定飞控安装方向
            // 
            this.btn确定飞控安装方向.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn确定飞控安装方向.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn确定飞控安装方向.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn确定飞控安装方向.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn确定飞控安装方向.K_ChangeSize = 2F;
            this.btn确定飞控安装方向.K_Checked = false;
            this.btn确定飞控安装方向.K_ClickIsChangeCheckState = true;
            this.btn确定飞控安装方向.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn确定飞控安装方向.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn确定飞控安装方向.K_ForeColor = System.Drawing.Color.Black;
            this.btn确定飞控安装方向.K_IsCheckButton = false;
            this.btn确定飞控安装方向.K_IsShowBorder = true;
            this.btn确定飞控安装方向.K_MouseDownIsChangeColor = true;
            this.btn确定飞控安装方向.K_Radiuse = 2F;
            this.btn确定飞控安装方向.K_Text = "设置";
            this.btn确定飞控安装方向.K_TextNoCheck = "";
            this.btn确定飞控安装方向.Location = new System.Drawing.Point(400, 65);
            this.btn确定飞控安装方向.Name = "btn确定飞控安装方向";
            this.btn确定飞控安装方向.Size = new System.Drawing.Size(70, 29);
            this.btn确定飞控安装方向.TabIndex = 13;
            this.btn确定飞控安装方向.TabStop = false;
            this.btn确定飞控安装方向.Click += new System.EventHandler(this.btn设置飞控安装方向_Click);
            // 
            // kLabel3
            // 
            this.kLabel3.AutoSize = true;
            this.kLabel3.Location = new System.Drawing.Point(12, 68);
            this.kLabel3.Name = "kLabel3";
            this.kLabel3.Size = new System.Drawing.Size(100, 19);
            this.kLabel3.TabIndex = 11;
            this.kLabel3.Text = "飞控安装方向：";
            // 
            // btn设置飞机类型
            // 
            this.btn设置飞机类型.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置飞机类型.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置飞机类型.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置飞机类型.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置飞机类型.K_ChangeSize = 2F;
            this.btn设置飞机类型.K_Checked = false;
            this.btn设置飞机类型.K_ClickIsChangeCheckState = true;
            this.btn设置飞机类型.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置飞机类型.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置飞机类型.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置飞机类型.K_IsCheckButton = false;
            this.btn设置飞机类型.K_IsShowBorder = true;
            this.btn设置飞机类型.K_MouseDownIsChangeColor = true;
            this.btn设置飞机类型.K_Radiuse = 2F;
            this.btn设置飞机类型.K_Text = "设置";
            this.btn设置飞机类型.K_TextNoCheck = "";
            this.btn设置飞机类型.Location = new System.Drawing.Point(400, 30);
            this.btn设置飞机类型.Name = "btn设置飞机类型";
            this.btn设置飞机类型.Size = new System.Drawing.Size(70, 29);
            this.btn设置飞机类型.TabIndex = 10;
            this.btn设置飞机类型.TabStop = false;
            this.btn设置飞机类型.Click += new System.EventHandler(this.btn设置飞机类型_Click);
            // 
            // kLabel1
            // 
            this.kLabel1.AutoSize = true;
            this.kLabel1.Location = new System.Drawing.Point(12, 33);
            this.kLabel1.Name = "kLabel1";
            this.kLabel1.Size = new System.Drawing.Size(74, 19);
            this.kLabel1.TabIndex = 0;
            this.kLabel1.Text = "飞机布局：";
            // 
            // kPanelEx安装向导
            // 
            this.kPanelEx安装向导.Controls.Add(this.kGroupBoxEx1);
            this.kPanelEx安装向导.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx安装向导.Location = new System.Drawing.Point(0, 38);
            this.kPanelEx安装向导.Name = "kPanelEx安装向导";
            this.kPanelEx安装向导.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx安装向导.Size = new System.Drawing.Size(598, 84);
            this.kPanelEx安装向导.TabIndex = 12;
            this.kPanelEx安装向导.Tag = "安装向导";
            // 
            // kGroupBoxEx1
            // 
            this.kGroupBoxEx1.BackColor = System.Drawing.Color.White;
            this.kGroupBoxEx1.Controls.Add(this.btn飞控安装向导);
            this.kGroupBoxEx1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kGroupBoxEx1.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kGroupBoxEx1.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.kGroupBoxEx1.Location = new System.Drawing.Point(17, 10);
            this.kGroupBoxEx1.Name = "kGroupBoxEx1";
            this.kGroupBoxEx1.Size = new System.Drawing.Size(564, 64);
            this.kGroupBoxEx1.TabIndex = 12;
            this.kGroupBoxEx1.TabStop = false;
            this.kGroupBoxEx1.Text = "安装向导";
            // 
            // btn飞控安装向导
            // 
            this.btn飞控安装向导.Enabled = false;
            this.btn飞控安装向导.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn飞控安装向导.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn飞控安装向导.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn飞控安装向导.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn飞控安装向导.K_ChangeSize = 2F;
            this.btn飞控安装向导.K_Checked = false;
            this.btn飞控安装向导.K_ClickIsChangeCheckState = true;
            this.btn飞控安装向导.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn飞控安装向导.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn飞控安装向导.K_ForeColor = System.Drawing.Color.Black;
            this.btn飞控安装向导.K_IsCheckButton = false;
            this.btn飞控安装向导.K_IsShowBorder = true;
            this.btn飞控安装向导.K_MouseDownIsChangeColor = true;
            this.btn飞控安装向导.K_Radiuse = 2F;
            this.btn飞控安装向导.K_Text = "飞控安装向导";
            this.btn飞控安装向导.K_TextNoCheck = "";
            this.btn飞控安装向导.Location = new System.Drawing.Point(228, 21);
            this.btn飞控安装向导.Name = "btn飞控安装向导";
            this.btn飞控安装向导.Size = new System.Drawing.Size(115, 30);
            this.btn飞控安装向导.TabIndex = 7;
            this.btn飞控安装向导.TabStop = false;
            this.btn飞控安装向导.Click += new System.EventHandler(this.btn飞控安装向导_Click);
            // 
            // kPanelEx无内容
            // 
            this.kPanelEx无内容.BackColor = System.Drawing.Color.White;
            this.kPanelEx无内容.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx无内容.Location = new System.Drawing.Point(0, 0);
            this.kPanelEx无内容.Name = "kPanelEx无内容";
            this.kPanelEx无内容.Padding = new System.Windows.Forms.Padding(17);
            this.kPanelEx无内容.Size = new System.Drawing.Size(598, 38);
            this.kPanelEx无内容.TabIndex = 0;
            this.kPanelEx无内容.LocationChanged += new System.EventHandler(this.kPanelEx无内容_LocationChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.panel1.Controls.Add(this.pnl正在读取数据);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(126, 137);
            this.panel1.TabIndex = 11;
            // 
            // pnl正在读取数据
            // 
            this.pnl正在读取数据.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.pnl正在读取数据.Controls.Add(this.label1);
            this.pnl正在读取数据.Location = new System.Drawing.Point(63, 95);
            this.pnl正在读取数据.Name = "pnl正在读取数据";
            this.pnl正在读取数据.Size = new System.Drawing.Size(496, 94);
            this.pnl正在读取数据.TabIndex = 42;
            this.pnl正在读取数据.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(43, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(186, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "正在读取数据中，请稍候...";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.ktSetSelector设置软件界面);
            this.tabPage2.Controls.Add(this.pnl设置软件界面);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(744, 410);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "软件界面";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // ktSetSelector设置软件界面
            // 
            this.ktSetSelector设置软件界面.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.ktSetSelector设置软件界面.KT_BackColorItemDefault = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.ktSetSelector设置软件界面.KT_BackColorItemFocus = System.Drawing.Color.White;
            this.ktSetSelector设置软件界面.KT_BackColorItemMouseHover = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(225)))), ((int)(((byte)(230)))));
            this.ktSetSelector设置软件界面.KT_ItemHeight = 36;
            this.ktSetSelector设置软件界面.KT_Items.Add("语音设置|语音设置");
            this.ktSetSelector设置软件界面.KT_Items.Add("按钮配置|按钮配置");
            this.ktSetSelector设置软件界面.KT_Items.Add("错误提示|错误提示");
            this.ktSetSelector设置软件界面.KT_Items.Add("向导设置|向导设置");
            this.ktSetSelector设置软件界面.KT_Items.Add("界面模式|界面模式");
            this.ktSetSelector设置软件界面.KT_Items.Add("文件路径|文件路径");
            this.ktSetSelector设置软件界面.KT_ItemTextColor = System.Drawing.Color.Black;
            this.ktSetSelector设置软件界面.KT_ItemTextFont = new System.Drawing.Font("微软雅黑", 9.5F);
            this.ktSetSelector设置软件界面.KT_SelectedIndex = -1;
            this.ktSetSelector设置软件界面.Location = new System.Drawing.Point(1, 0);
            this.ktSetSelector设置软件界面.Name = "ktSetSelector设置软件界面";
            this.ktSetSelector设置软件界面.Size = new System.Drawing.Size(131, 410);
            this.ktSetSelector设置软件界面.TabIndex = 5;
            this.ktSetSelector设置软件界面.Text = "ktSetSelector2";
            this.ktSetSelector设置软件界面.SelectedIndexChanged += new System.EventHandler(this.ktSetSelector设置软件界面_SelectedIndexChanged);
            // 
            // pnl设置软件界面
            // 
            this.pnl设置软件界面.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl设置软件界面.AutoScroll = true;
            this.pnl设置软件界面.AutoScrollMinSize = new System.Drawing.Size(500, 960);
            this.pnl设置软件界面.Controls.Add(this.kPanelEx文件路径);
            this.pnl设置软件界面.Controls.Add(this.kPanelEx界面模式);
            this.pnl设置软件界面.Controls.Add(this.kPanelEx向导设置);
            this.pnl设置软件界面.Controls.Add(this.kPanelEx错误提示);
            this.pnl设置软件界面.Controls.Add(this.kPanelEx按钮配置);
            this.pnl设置软件界面.Controls.Add(this.kPanelEx语音设置);
            this.pnl设置软件界面.Location = new System.Drawing.Point(134, 1);
            this.pnl设置软件界面.Name = "pnl设置软件界面";
            this.pnl设置软件界面.Size = new System.Drawing.Size(610, 409);
            this.pnl设置软件界面.TabIndex = 4;
            // 
            // kPanelEx文件路径
            // 
            this.kPanelEx文件路径.Controls.Add(this.kGroupBoxEx3);
            this.kPanelEx文件路径.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx文件路径.Location = new System.Drawing.Point(0, 542);
            this.kPanelEx文件路径.Name = "kPanelEx文件路径";
            this.kPanelEx文件路径.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx文件路径.Size = new System.Drawing.Size(593, 217);
            this.kPanelEx文件路径.TabIndex = 9;
            this.kPanelEx文件路径.Tag = "文件路径";
            // 
            // kGroupBoxEx3
            // 
            this.kGroupBoxEx3.Controls.Add(this.btn设置地图文件路径);
            this.kGroupBoxEx3.Controls.Add(this.btn设置降落点文件路径);
            this.kGroupBoxEx3.Controls.Add(this.btn设置航线文件路径);
            this.kGroupBoxEx3.Controls.Add(this.btn设置日志文件路径);
            this.kGroupBoxEx3.Controls.Add(this.txt地图文件路径);
            this.kGroupBoxEx3.Controls.Add(this.txt降落点路径);
            this.kGroupBoxEx3.Controls.Add(this.txt航线文件路径);
            this.kGroupBoxEx3.Controls.Add(this.txt日志文件路径);
            this.kGroupBoxEx3.Controls.Add(this.kLabel55);
            this.kGroupBoxEx3.Controls.Add(this.kLabel54);
            this.kGroupBoxEx3.Controls.Add(this.kLabel53);
            this.kGroupBoxEx3.Controls.Add(this.kLabel52);
            this.kGroupBoxEx3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kGroupBoxEx3.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kGroupBoxEx3.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.kGroupBoxEx3.Location = new System.Drawing.Point(17, 10);
            this.kGroupBoxEx3.Name = "kGroupBoxEx3";
            this.kGroupBoxEx3.Size = new System.Drawing.Size(559, 197);
            this.kGroupBoxEx3.TabIndex = 6;
            this.kGroupBoxEx3.TabStop = false;
            this.kGroupBoxEx3.Text = "文件路径";
            // 
            // btn设置地图文件路径
            // 
            this.btn设置地图文件路径.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置地图文件路径.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置地图文件路径.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置地图文件路径.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置地图文件路径.K_ChangeSize = 2F;
            this.btn设置地图文件路径.K_Checked = false;
            this.btn设置地图文件路径.K_ClickIsChangeCheckState = true;
            this.btn设置地图文件路径.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置地图文件路径.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置地图文件路径.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置地图文件路径.K_IsCheckButton = false;
            this.btn设置地图文件路径.K_IsShowBorder = true;
            this.btn设置地图文件路径.K_MouseDownIsChangeColor = true;
            this.btn设置地图文件路径.K_Radiuse = 2F;
            this.btn设置地图文件路径.K_Text = "设置";
            this.btn设置地图文件路径.K_TextNoCheck = "";
            this.btn设置地图文件路径.Location = new System.Drawing.Point(474, 135);
            this.btn设置地图文件路径.Name = "btn设置地图文件路径";
            this.btn设置地图文件路径.Size = new System.Drawing.Size(70, 29);
            this.btn设置地图文件路径.TabIndex = 35;
            this.btn设置地图文件路径.TabStop = false;
            this.btn设置地图文件路径.Click += new System.EventHandler(this.btn设置地图文件路径_Click);
            // 
            // btn设置降落点文件路径
            // 
            this.btn设置降落点文件路径.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置降落点文件路径.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置降落点文件路径.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置降落点文件路径.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置降落点文件路径.K_ChangeSize = 2F;
            this.btn设置降落点文件路径.K_Checked = false;
            this.btn设置降落点文件路径.K_ClickIsChangeCheckState = true;
            this.btn设置降落点文件路径.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置降落点文件路径.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置降落点文件路径.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置降落点文件路径.K_IsCheckButton = false;
            this.btn设置降落点文件路径.K_IsShowBorder = true;
            this.btn设置降落点文件路径.K_MouseDownIsChangeColor = true;
            this.btn设置降落点文件路径.K_Radiuse = 2F;
            this.btn设置降落点文件路径.K_Text = "设置";
            this.btn设置降落点文件路径.K_TextNoCheck = "";
            this.btn设置降落点文件路径.Location = new System.Drawing.Point(474, 99);
            this.btn设置降落点文件路径.Name = "btn设置降落点文件路径";
            this.btn设置降落点文件路径.Size = new System.Drawing.Size(70, 29);
            this.btn设置降落点文件路径.TabIndex = 34;
            this.btn设置降落点文件路径.TabStop = false;
            this.btn设置降落点文件路径.Click += new System.EventHandler(this.btn设置降落点文件路径_Click);
            // 
            // btn设置航线文件路径
            // 
            this.btn设置航线文件路径.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置航线文件路径.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置航线文件路径.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置航线文件路径.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置航线文件路径.K_ChangeSize = 2F;
            this.btn设置航线文件路径.K_Checked = false;
            this.btn设置航线文件路径.K_ClickIsChangeCheckState = true;
            this.btn设置航线文件路径.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置航线文件路径.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置航线文件路径.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置航线文件路径.K_IsCheckButton = false;
            this.btn设置航线文件路径.K_IsShowBorder = true;
            this.btn设置航线文件路径.K_MouseDownIsChangeColor = true;
            this.btn设置航线文件路径.K_Radiuse = 2F;
            this.btn设置航线文件路径.K_Text = "设置";
            this.btn设置航线文件路径.K_TextNoCheck = "";
            this.btn设置航线文件路径.Location = new System.Drawing.Point(474, 63);
            this.btn设置航线文件路径.Name = "btn设置航线文件路径";
            this.btn设置航线文件路径.Size = new System.Drawing.Size(70, 29);
            this.btn设置航线文件路径.TabIndex = 33;
            this.btn设置航线文件路径.TabStop = false;
            this.btn设置航线文件路径.Click += new System.EventHandler(this.btn设置航线文件路径_Click);
            // 
            // btn设置日志文件路径
            // 
            this.btn设置日志文件路径.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn设置日志文件路径.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn设置日志文件路径.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn设置日志文件路径.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn设置日志文件路径.K_ChangeSize = 2F;
            this.btn设置日志文件路径.K_Checked = false;
            this.btn设置日志文件路径.K_ClickIsChangeCheckState = true;
            this.btn设置日志文件路径.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn设置日志文件路径.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置日志文件路径.K_ForeColor = System.Drawing.Color.Black;
            this.btn设置日志文件路径.K_IsCheckButton = false;
            this.btn设置日志文件路径.K_IsShowBorder = true;
            this.btn设置日志文件路径.K_MouseDownIsChangeColor = true;
            this.btn设置日志文件路径.K_Radiuse = 2F;
            this.btn设置日志文件路径.K_Text = "设置";
            this.btn设置日志文件路径.K_TextNoCheck = "";
            this.btn设置日志文件路径.Location = new System.Drawing.Point(474, 27);
            this.btn设置日志文件路径.Name = "btn设置日志文件路径";
            this.btn设置日志文件路径.Size = new System.Drawing.Size(70, 29);
            this.btn设置日志文件路径.TabIndex = 32;
            this.btn设置日志文件路径.TabStop = false;
            this.btn设置日志文件路径.Click += new System.EventHandler(this.btn设置日志文件路径_Click);
            // 
            // txt地图文件路径
            // 
            this.txt地图文件路径.Location = new System.Drawing.Point(114, 138);
            this.txt地图文件路径.Name = "txt地图文件路径";
            this.txt地图文件路径.ReadOnly = true;
            this.txt地图文件路径.Size = new System.Drawing.Size(349, 25);
            this.txt地图文件路径.TabIndex = 31;
            // 
            // txt降落点路径
            // 
            this.txt降落点路径.Location = new System.Drawing.Point(114, 102);
            this.txt降落点路径.Name = "txt降落点路径";
            this.txt降落点路径.ReadOnly = true;
            this.txt降落点路径.Size = new System.Drawing.Size(349, 25);
            this.txt降落点路径.TabIndex = 30;
            // 
            // txt航线文件路径
            // 
            this.txt航线文件路径.Location = new System.Drawing.Point(114, 66);
            this.txt航线文件路径.Name = "txt航线文件路径";
            this.txt航线文件路径.ReadOnly = true;
            this.txt航线文件路径.Size = new System.Drawing.Size(349, 25);
            this.txt航线文件路径.TabIndex = 29;
            // 
            // txt日志文件路径
            // 
            this.txt日志文件路径.Location = new System.Drawing.Point(114, 30);
            this.txt日志文件路径.Name = "txt日志文件路径";
            this.txt日志文件路径.ReadOnly = true;
            this.txt日志文件路径.Size = new System.Drawing.Size(349, 25);
            this.txt日志文件路径.TabIndex = 28;
            // 
            // kLabel55
            // 
            this.kLabel55.AutoSize = true;
            this.kLabel55.Location = new System.Drawing.Point(12, 138);
            this.kLabel55.Name = "kLabel55";
            this.kLabel55.Size = new System.Drawing.Size(100, 19);
            this.kLabel55.TabIndex = 27;
            this.kLabel55.Text = "离线地图文件：";
            // 
            // kLabel54
            // 
            this.kLabel54.AutoSize = true;
            this.kLabel54.Location = new System.Drawing.Point(12, 103);
            this.kLabel54.Name = "kLabel54";
            this.kLabel54.Size = new System.Drawing.Size(87, 19);
            this.kLabel54.TabIndex = 26;
            this.kLabel54.Text = "降落点文件：";
            // 
            // kLabel53
            // 
            this.kLabel53.AutoSize = true;
            this.kLabel53.Location = new System.Drawing.Point(12, 68);
            this.kLabel53.Name = "kLabel53";
            this.kLabel53.Size = new System.Drawing.Size(74, 19);
            this.kLabel53.TabIndex = 25;
            this.kLabel53.Text = "航线文件：";
            // 
            // kLabel52
            // 
            this.kLabel52.AutoSize = true;
            this.kLabel52.Location = new System.Drawing.Point(12, 33);
            this.kLabel52.Name = "kLabel52";
            this.kLabel52.Size = new System.Drawing.Size(74, 19);
            this.kLabel52.TabIndex = 24;
            this.kLabel52.Text = "日志文件：";
            // 
            // kPanelEx界面模式
            // 
            this.kPanelEx界面模式.Controls.Add(this.kGroupBoxEx2);
            this.kPanelEx界面模式.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx界面模式.Location = new System.Drawing.Point(0, 442);
            this.kPanelEx界面模式.Name = "kPanelEx界面模式";
            this.kPanelEx界面模式.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx界面模式.Size = new System.Drawing.Size(593, 100);
            this.kPanelEx界面模式.TabIndex = 8;
            this.kPanelEx界面模式.Tag = "界面模式";
            // 
            // kGroupBoxEx2
            // 
            this.kGroupBoxEx2.BackColor = System.Drawing.Color.White;
            this.kGroupBoxEx2.Controls.Add(this.kRadioButton4);
            this.kGroupBoxEx2.Controls.Add(this.kRadioButton3);
            this.kGroupBoxEx2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kGroupBoxEx2.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kGroupBoxEx2.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.kGroupBoxEx2.Location = new System.Drawing.Point(17, 10);
            this.kGroupBoxEx2.Name = "kGroupBoxEx2";
            this.kGroupBoxEx2.Size = new System.Drawing.Size(559, 80);
            this.kGroupBoxEx2.TabIndex = 5;
            this.kGroupBoxEx2.TabStop = false;
            this.kGroupBoxEx2.Text = "界面模式";
            // 
            // kRadioButton4
            // 
            this.kRadioButton4.AutoSize = true;
            this.kRadioButton4.Enabled = false;
            this.kRadioButton4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton4.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton4.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.kRadioButton4.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton4.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.kRadioButton4.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.kRadioButton4.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton4.K_DistanceTextAndIcon = 5;
            this.kRadioButton4.Location = new System.Drawing.Point(152, 36);
            this.kRadioButton4.Name = "kRadioButton4";
            this.kRadioButton4.Size = new System.Drawing.Size(83, 24);
            this.kRadioButton4.TabIndex = 3;
            this.kRadioButton4.Text = "平板模式";
            this.kRadioButton4.UseVisualStyleBackColor = true;
            // 
            // kRadioButton3
            // 
            this.kRadioButton3.AutoSize = true;
            this.kRadioButton3.Checked = true;
            this.kRadioButton3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton3.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton3.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.kRadioButton3.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton3.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.kRadioButton3.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.kRadioButton3.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton3.K_DistanceTextAndIcon = 5;
            this.kRadioButton3.Location = new System.Drawing.Point(26, 36);
            this.kRadioButton3.Name = "kRadioButton3";
            this.kRadioButton3.Size = new System.Drawing.Size(83, 24);
            this.kRadioButton3.TabIndex = 2;
            this.kRadioButton3.TabStop = true;
            this.kRadioButton3.Text = "常规模式";
            this.kRadioButton3.UseVisualStyleBackColor = true;
            // 
            // kPanelEx向导设置
            // 
            this.kPanelEx向导设置.Controls.Add(this.groupBox12);
            this.kPanelEx向导设置.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx向导设置.Location = new System.Drawing.Point(0, 342);
            this.kPanelEx向导设置.Name = "kPanelEx向导设置";
            this.kPanelEx向导设置.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx向导设置.Size = new System.Drawing.Size(593, 100);
            this.kPanelEx向导设置.TabIndex = 7;
            this.kPanelEx向导设置.Tag = "向导设置";
            // 
            // groupBox12
            // 
            this.groupBox12.BackColor = System.Drawing.Color.White;
            this.groupBox12.Controls.Add(this.chkASOpenToffGuide);
            this.groupBox12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox12.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.groupBox12.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.groupBox12.Location = new System.Drawing.Point(17, 10);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(559, 80);
            this.groupBox12.TabIndex = 4;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "向导设置";
            // 
            // chkASOpenToffGuide
            // 
            this.chkASOpenToffGuide.AutoSize = true;
            this.chkASOpenToffGuide.Location = new System.Drawing.Point(26, 36);
            this.chkASOpenToffGuide.Name = "chkASOpenToffGuide";
            this.chkASOpenToffGuide.Size = new System.Drawing.Size(145, 23);
            this.chkASOpenToffGuide.TabIndex = 28;
            this.chkASOpenToffGuide.Text = "启用起飞前检查向导";
            this.chkASOpenToffGuide.UseVisualStyleBackColor = true;
            this.chkASOpenToffGuide.CheckedChanged += new System.EventHandler(this.chkASOpenToffGuide_CheckedChanged);
            // 
            // kPanelEx错误提示
            // 
            this.kPanelEx错误提示.Controls.Add(this.groupBox13);
            this.kPanelEx错误提示.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx错误提示.Location = new System.Drawing.Point(0, 242);
            this.kPanelEx错误提示.Name = "kPanelEx错误提示";
            this.kPanelEx错误提示.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx错误提示.Size = new System.Drawing.Size(593, 100);
            this.kPanelEx错误提示.TabIndex = 6;
            this.kPanelEx错误提示.Tag = "错误提示";
            // 
            // groupBox13
            // 
            this.groupBox13.BackColor = System.Drawing.Color.White;
            this.groupBox13.Controls.Add(this.checkBox1);
            this.groupBox13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox13.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.groupBox13.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.groupBox13.Location = new System.Drawing.Point(17, 10);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(559, 80);
            this.groupBox13.TabIndex = 3;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "错误提示";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Enabled = false;
            this.checkBox1.Location = new System.Drawing.Point(27, 36);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(132, 23);
            this.checkBox1.TabIndex = 27;
            this.checkBox1.Text = "失误、故障、错误";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // kPanelEx按钮配置
            // 
            this.kPanelEx按钮配置.Controls.Add(this.groupBox14);
            this.kPanelEx按钮配置.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx按钮配置.Location = new System.Drawing.Point(0, 142);
            this.kPanelEx按钮配置.Name = "kPanelEx按钮配置";
            this.kPanelEx按钮配置.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx按钮配置.Size = new System.Drawing.Size(593, 100);
            this.kPanelEx按钮配置.TabIndex = 5;
            this.kPanelEx按钮配置.Tag = "按钮配置";
            // 
            // groupBox14
            // 
            this.groupBox14.BackColor = System.Drawing.Color.White;
            this.groupBox14.Controls.Add(this.rbtn定向飞行);
            this.groupBox14.Controls.Add(this.rbtn原地盘旋);
            this.groupBox14.Controls.Add(this.rbtn指点飞行);
            this.groupBox14.Controls.Add(this.rbtn航线飞行);
            this.groupBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox14.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox14.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.groupBox14.Location = new System.Drawing.Point(17, 10);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(559, 80);
            this.groupBox14.TabIndex = 1;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "按钮配置";
            // 
            // rbtn定向飞行
            // 
            this.rbtn定向飞行.AutoSize = true;
            this.rbtn定向飞行.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.rbtn定向飞行.ForeColor = System.Drawing.Color.Black;
            this.rbtn定向飞行.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.rbtn定向飞行.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.rbtn定向飞行.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rbtn定向飞行.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.rbtn定向飞行.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.rbtn定向飞行.K_DistanceTextAndIcon = 5;
            this.rbtn定向飞行.Location = new System.Drawing.Point(493, 36);
            this.rbtn定向飞行.Name = "rbtn定向飞行";
            this.rbtn定向飞行.Size = new System.Drawing.Size(83, 24);
            this.rbtn定向飞行.TabIndex = 34;
            this.rbtn定向飞行.Text = "定向飞行";
            this.rbtn定向飞行.UseVisualStyleBackColor = true;
            this.rbtn定向飞行.Visible = false;
            this.rbtn定向飞行.CheckedChanged += new System.EventHandler(this.rbtn航线飞行_CheckedChanged);
            // 
            // rbtn原地盘旋
            // 
            this.rbtn原地盘旋.AutoSize = true;
            this.rbtn原地盘旋.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.rbtn原地盘旋.ForeColor = System.Drawing.Color.Black;
            this.rbtn原地盘旋.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.rbtn原地盘旋.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.rbtn原地盘旋.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.rbtn原地盘旋.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
        }

        #endregion
    }
}
