namespace GARTEMEX
{
    partial class BackFrmMain
    {
        private void InitializeComponentPart3()
        {
            this.kPanel8.Controls.Add(this.txt增益副翼);
            this.kPanel8.Controls.Add(this.btn设置增益控制);
            this.kPanel8.Controls.Add(this.label37);
            this.kPanel8.Controls.Add(this.label39);
            this.kPanel8.Controls.Add(this.btn读取增益控制);
            this.kPanel8.Controls.Add(this.label36);
            this.kPanel8.Controls.Add(this.label38);
            this.kPanel8.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Trim;
            this.kPanel8.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel8.K_IsCanShrink = true;
            this.kPanel8.K_IsShowBorder = true;
            this.kPanel8.K_Radiuse = 5F;
            this.kPanel8.Location = new System.Drawing.Point(9, 39);
            this.kPanel8.Name = "kPanel8";
            this.kPanel8.Size = new System.Drawing.Size(355, 194);
            this.kPanel8.TabIndex = 1;
            // 
            // txt增益方向
            // 
            this.txt增益方向.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txt增益方向.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.txt增益方向.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.txt增益方向.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.txt增益方向.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txt增益方向.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txt增益方向.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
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
            this.txt增益油门.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txt增益油门.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.txt增益油门.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.txt增益油门.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.txt增益油门.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txt增益油门.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txt增益油门.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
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
            this.txt增益升降.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txt增益升降.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.txt增益升降.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.txt增益升降.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.txt增益升降.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txt增益升降.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txt增益升降.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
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
            this.txt增益副翼.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txt增益副翼.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.txt增益副翼.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.txt增益副翼.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.txt增益副翼.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txt增益副翼.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txt增益副翼.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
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
            this.btn设置增益控制.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn设置增益控制.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn设置增益控制.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn设置增益控制.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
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
            this.btn设置增益控制.Location = new System.Drawing.Point(235, 153);
            this.btn设置增益控制.Name = "btn设置增益控制";
            this.btn设置增益控制.Size = new System.Drawing.Size(79, 30);
            this.btn设置增益控制.TabIndex = 20;
            this.btn设置增益控制.TabStop = false;
            this.btn设置增益控制.TipDelay = 300;
            this.btn设置增益控制.TipMessage = null;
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
            this.label39.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btn读取增益控制
            // 
            this.btn读取增益控制.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn读取增益控制.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn读取增益控制.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn读取增益控制.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btn读取增益控制.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn读取增益控制.K_ChangeSize = 2F;
            this.btn读取增益控制.K_Checked = false;
            this.btn读取增益控制.K_ClickIsChangeCheckState = true;
            this.btn读取增益控制.K_ColorBorder = System.Drawing.Color.Black;
            this.btn读取增益控制.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn读取增益控制.K_ForeColor = System.Drawing.Color.White;
            this.btn读取增益控制.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn读取增益控制.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn读取增益控制.K_IsCheckButton = false;
            this.btn读取增益控制.K_IsShowBorder = true;
            this.btn读取增益控制.K_MouseDownIsChangeColor = true;
            this.btn读取增益控制.K_Radiuse = 3F;
            this.btn读取增益控制.K_Text = "读取";
            this.btn读取增益控制.K_TextNoCheck = "";
            this.btn读取增益控制.Location = new System.Drawing.Point(118, 153);
            this.btn读取增益控制.Name = "btn读取增益控制";
            this.btn读取增益控制.Size = new System.Drawing.Size(79, 30);
            this.btn读取增益控制.TabIndex = 14;
            this.btn读取增益控制.TabStop = false;
            this.btn读取增益控制.TipDelay = 300;
            this.btn读取增益控制.TipMessage = null;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.Transparent;
            this.label36.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label36.ForeColor = System.Drawing.Color.White;
            this.label36.Location = new System.Drawing.Point(3, 10);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(107, 20);
            this.label36.TabIndex = 10;
            this.label36.Tag = "1";
            this.label36.Text = "副       翼：";
            this.label36.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label38.ForeColor = System.Drawing.Color.White;
            this.label38.Location = new System.Drawing.Point(3, 46);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(107, 20);
            this.label38.TabIndex = 6;
            this.label38.Tag = "1";
            this.label38.Text = "升       降：";
            this.label38.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // kPanelBox9
            // 
            this.kPanelBox9.Controls.Add(this.kPanel9);
            this.kPanelBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelBox9.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox9.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 358, 30);
            this.kPanelBox9.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(0, 108, 172);
            this.kPanelBox9.K_ExpandHeight = 108;
            this.kPanelBox9.K_IsCanShrink = true;
            this.kPanelBox9.K_IsExpand = true;
            this.kPanelBox9.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox9.K_Text = "起 飞 向 导";
            this.kPanelBox9.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox9.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox9.Location = new System.Drawing.Point(0, 0);
            this.kPanelBox9.Name = "kPanelBox9";
            this.kPanelBox9.Size = new System.Drawing.Size(358, 108);
            this.kPanelBox9.TabIndex = 9;
            // 
            // kPanel9
            // 
            this.kPanel9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel9.BackColor = System.Drawing.Color.FromArgb(20, 138, 208);
            this.kPanel9.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Trim;
            this.kPanel9.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel9.K_IsCanShrink = true;
            this.kPanel9.K_IsShowBorder = true;
            this.kPanel9.K_Radiuse = 5F;
            this.kPanel9.Location = new System.Drawing.Point(9, 39);
            this.kPanel9.Name = "kPanel9";
            this.kPanel9.Size = new System.Drawing.Size(352, 60);
            this.kPanel9.TabIndex = 1;
            // 
            // kPanel规划1
            // 
            this.kPanel规划1.AutoScroll = true;
            this.kPanel规划1.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            this.kPanel规划1.Controls.Add(this.kPanelBox1);
            this.kPanel规划1.Controls.Add(this.kPanelBox5);
            this.kPanel规划1.Controls.Add(this.kPanelBox航线参数);
            this.kPanel规划1.Controls.Add(this.kPanelBox航线规划);
            this.kPanel规划1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kPanel规划1.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
            this.kPanel规划1.K_ColorBack = System.Drawing.Color.FromArgb(20, 138, 208);
            this.kPanel规划1.K_IsCanShrink = true;
            this.kPanel规划1.K_IsShowBorder = false;
            this.kPanel规划1.K_Radiuse = 3F;
            this.kPanel规划1.Location = new System.Drawing.Point(0, 0);
            this.kPanel规划1.Name = "kPanel规划1";
            this.kPanel规划1.Size = new System.Drawing.Size(358, 669);
            this.kPanel规划1.TabIndex = 15;
            // 
            // kPanelBox1
            // 
            this.kPanelBox1.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            this.kPanelBox1.Controls.Add(this.kPanel4);
            this.kPanelBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelBox1.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox1.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 341, 30);
            this.kPanelBox1.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(0, 108, 172);
            this.kPanelBox1.K_ExpandHeight = 96;
            this.kPanelBox1.K_IsCanShrink = true;
            this.kPanelBox1.K_IsExpand = true;
            this.kPanelBox1.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox1.K_Text = "降 落 点 设 置";
            this.kPanelBox1.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox1.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox1.Location = new System.Drawing.Point(0, 711);
            this.kPanelBox1.Name = "kPanelBox1";
            this.kPanelBox1.Size = new System.Drawing.Size(341, 96);
            this.kPanelBox1.TabIndex = 0;
            // 
            // kPanel4
            // 
            this.kPanel4.BackColor = System.Drawing.Color.FromArgb(20, 138, 208);
            this.kPanel4.Controls.Add(this.btn设置回家点);
            this.kPanel4.Controls.Add(this.btn保存降落点);
            this.kPanel4.Controls.Add(this.btn设置起始点);
            this.kPanel4.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Trim;
            this.kPanel4.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel4.K_IsCanShrink = true;
            this.kPanel4.K_IsShowBorder = true;
            this.kPanel4.K_Radiuse = 5F;
            this.kPanel4.Location = new System.Drawing.Point(9, 39);
            this.kPanel4.Name = "kPanel4";
            this.kPanel4.Size = new System.Drawing.Size(353, 48);
            this.kPanel4.TabIndex = 1;
            // 
            // btn设置回家点
            // 
            this.btn设置回家点.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn设置回家点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn设置回家点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 78, 122);
            this.btn设置回家点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn设置回家点.K_ChangeSize = 2F;
            this.btn设置回家点.K_Checked = false;
            this.btn设置回家点.K_ClickIsChangeCheckState = true;
            this.btn设置回家点.K_ColorBorder = System.Drawing.Color.Black;
            this.btn设置回家点.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置回家点.K_ForeColor = System.Drawing.Color.White;
            this.btn设置回家点.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn设置回家点.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn设置回家点.K_IsCheckButton = false;
            this.btn设置回家点.K_IsShowBorder = true;
            this.btn设置回家点.K_MouseDownIsChangeColor = true;
            this.btn设置回家点.K_Radiuse = 3F;
            this.btn设置回家点.K_Text = "设置回家点";
            this.btn设置回家点.K_TextNoCheck = "";
            this.btn设置回家点.Location = new System.Drawing.Point(232, 10);
            this.btn设置回家点.Name = "btn设置回家点";
            this.btn设置回家点.Size = new System.Drawing.Size(100, 30);
            this.btn设置回家点.TabIndex = 16;
            this.btn设置回家点.TabStop = false;
            this.btn设置回家点.TipDelay = 300;
            this.btn设置回家点.TipMessage = null;
            // 
            // btn保存降落点
            // 
            this.btn保存降落点.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn保存降落点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn保存降落点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 78, 122);
            this.btn保存降落点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn保存降落点.K_ChangeSize = 2F;
            this.btn保存降落点.K_Checked = false;
            this.btn保存降落点.K_ClickIsChangeCheckState = true;
            this.btn保存降落点.K_ColorBorder = System.Drawing.Color.Black;
            this.btn保存降落点.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn保存降落点.K_ForeColor = System.Drawing.Color.White;
            this.btn保存降落点.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn保存降落点.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn保存降落点.K_IsCheckButton = false;
            this.btn保存降落点.K_IsShowBorder = true;
            this.btn保存降落点.K_MouseDownIsChangeColor = true;
            this.btn保存降落点.K_Radiuse = 3F;
            this.btn保存降落点.K_Text = "保存降落点";
            this.btn保存降落点.K_TextNoCheck = "";
            this.btn保存降落点.Location = new System.Drawing.Point(123, 10);
            this.btn保存降落点.Name = "btn保存降落点";
            this.btn保存降落点.Size = new System.Drawing.Size(100, 30);
            this.btn保存降落点.TabIndex = 14;
            this.btn保存降落点.TabStop = false;
            this.btn保存降落点.TipDelay = 300;
            this.btn保存降落点.TipMessage = null;
            // 
            // btn设置起始点
            // 
            this.btn设置起始点.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btn设置起始点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn设置起始点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 78, 122);
            this.btn设置起始点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btn设置起始点.K_ChangeSize = 2F;
            this.btn设置起始点.K_Checked = false;
            this.btn设置起始点.K_ClickIsChangeCheckState = true;
            this.btn设置起始点.K_ColorBorder = System.Drawing.Color.Black;
            this.btn设置起始点.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn设置起始点.K_ForeColor = System.Drawing.Color.White;
            this.btn设置起始点.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn设置起始点.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn设置起始点.K_IsCheckButton = false;
            this.btn设置起始点.K_IsShowBorder = true;
            this.btn设置起始点.K_MouseDownIsChangeColor = true;
            this.btn设置起始点.K_Radiuse = 3F;
            this.btn设置起始点.K_Text = "设置降落点";
            this.btn设置起始点.K_TextNoCheck = "";
            this.btn设置起始点.Location = new System.Drawing.Point(14, 10);
            this.btn设置起始点.Name = "btn设置起始点";
            this.btn设置起始点.Size = new System.Drawing.Size(100, 30);
            this.btn设置起始点.TabIndex = 12;
            this.btn设置起始点.TabStop = false;
            this.btn设置起始点.TipDelay = 300;
            this.btn设置起始点.TipMessage = null;
            // 
            // kPanelBox5
            // 
            this.kPanelBox5.Controls.Add(this.kPanel17);
            this.kPanelBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelBox5.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox5.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 341, 30);
            this.kPanelBox5.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(0, 108, 172);
            this.kPanelBox5.K_ExpandHeight = 120;
            this.kPanelBox5.K_IsCanShrink = true;
            this.kPanelBox5.K_IsExpand = true;
            this.kPanelBox5.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox5.K_Text = "航 线 结 论";
            this.kPanelBox5.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox5.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox5.Location = new System.Drawing.Point(0, 561);
            this.kPanelBox5.Name = "kPanelBox5";
            this.kPanelBox5.Size = new System.Drawing.Size(341, 150);
            this.kPanelBox5.TabIndex = 15;
            // 
            // kPanel17
            // 
            this.kPanel17.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel17.BackColor = System.Drawing.Color.FromArgb(20, 138, 208);
            this.kPanel17.Controls.Add(this.lbl航线间距);
            this.kPanel17.Controls.Add(this.lbl作业航程);
            this.kPanel17.Controls.Add(this.lbl拍照面积);
            this.kPanel17.Controls.Add(this.lbl起飞航线);
            this.kPanel17.Controls.Add(this.lbl拍照间距);
            this.kPanel17.Controls.Add(this.lbl预计航时);
            this.kPanel17.Controls.Add(this.kLabel3);
            this.kPanel17.Controls.Add(this.kLabel2);
            this.kPanel17.Controls.Add(this.kLabel23);
            this.kPanel17.Controls.Add(this.kLabel25);
            this.kPanel17.Controls.Add(this.kLabel28);
            this.kPanel17.Controls.Add(this.kLabel29);
            this.kPanel17.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Trim;
            this.kPanel17.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel17.K_IsCanShrink = true;
            this.kPanel17.K_IsShowBorder = true;
            this.kPanel17.K_Radiuse = 5F;
            this.kPanel17.Location = new System.Drawing.Point(9, 39);
            this.kPanel17.Name = "kPanel17";
            this.kPanel17.Size = new System.Drawing.Size(318, 100);
            this.kPanel17.TabIndex = 1;
            // 
            // lbl航线间距
            // 
            this.lbl航线间距.AutoSize = true;
            this.lbl航线间距.BackColor = System.Drawing.Color.Transparent;
            this.lbl航线间距.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl航线间距.ForeColor = System.Drawing.Color.White;
            this.lbl航线间距.Location = new System.Drawing.Point(105, 10);
            this.lbl航线间距.Name = "lbl航线间距";
            this.lbl航线间距.Size = new System.Drawing.Size(36, 20);
            this.lbl航线间距.TabIndex = 11;
            this.lbl航线间距.Text = "0 m";
            // 
            // lbl作业航程
            // 
            this.lbl作业航程.AutoSize = true;
            this.lbl作业航程.BackColor = System.Drawing.Color.Transparent;
            this.lbl作业航程.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl作业航程.ForeColor = System.Drawing.Color.White;
            this.lbl作业航程.Location = new System.Drawing.Point(105, 38);
            this.lbl作业航程.Name = "lbl作业航程";
            this.lbl作业航程.Size = new System.Drawing.Size(44, 20);
            this.lbl作业航程.TabIndex = 9;
            this.lbl作业航程.Text = "0 km";
            // 
            // lbl拍照面积
            // 
            this.lbl拍照面积.AutoSize = true;
            this.lbl拍照面积.BackColor = System.Drawing.Color.Transparent;
            this.lbl拍照面积.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl拍照面积.ForeColor = System.Drawing.Color.White;
            this.lbl拍照面积.Location = new System.Drawing.Point(105, 67);
            this.lbl拍照面积.Name = "lbl拍照面积";
            this.lbl拍照面积.Size = new System.Drawing.Size(50, 20);
            this.lbl拍照面积.TabIndex = 5;
            this.lbl拍照面积.Text = "0 km²";
            // 
            // lbl起飞航线
            // 
            this.lbl起飞航线.AutoSize = true;
            this.lbl起飞航线.BackColor = System.Drawing.Color.Transparent;
            this.lbl起飞航线.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl起飞航线.ForeColor = System.Drawing.Color.White;
            this.lbl起飞航线.Location = new System.Drawing.Point(262, 67);
            this.lbl起飞航线.Name = "lbl起飞航线";
            this.lbl起飞航线.Size = new System.Drawing.Size(18, 20);
            this.lbl起飞航线.TabIndex = 13;
            this.lbl起飞航线.Text = "0";
            // 
            // lbl拍照间距
            // 
            this.lbl拍照间距.AutoSize = true;
            this.lbl拍照间距.BackColor = System.Drawing.Color.Transparent;
            this.lbl拍照间距.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl拍照间距.ForeColor = System.Drawing.Color.White;
            this.lbl拍照间距.Location = new System.Drawing.Point(262, 10);
            this.lbl拍照间距.Name = "lbl拍照间距";
            this.lbl拍照间距.Size = new System.Drawing.Size(36, 20);
            this.lbl拍照间距.TabIndex = 3;
            this.lbl拍照间距.Text = "0 m";
            // 
            // lbl预计航时
            // 
            this.lbl预计航时.AutoSize = true;
            this.lbl预计航时.BackColor = System.Drawing.Color.Transparent;
            this.lbl预计航时.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lbl预计航时.ForeColor = System.Drawing.Color.White;
            this.lbl预计航时.Location = new System.Drawing.Point(263, 38);
            this.lbl预计航时.Name = "lbl预计航时";
            this.lbl预计航时.Size = new System.Drawing.Size(71, 20);
            this.lbl预计航时.TabIndex = 7;
            this.lbl预计航时.Text = "00:00:00";
            // 
            // kLabel3
            // 
            this.kLabel3.BackColor = System.Drawing.Color.Transparent;
            this.kLabel3.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel3.ForeColor = System.Drawing.Color.White;
            this.kLabel3.Location = new System.Drawing.Point(154, 67);
            this.kLabel3.Name = "kLabel3";
            this.kLabel3.Size = new System.Drawing.Size(115, 20);
            this.kLabel3.TabIndex = 14;
            this.kLabel3.Text = "起飞航线：";
            this.kLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel2
            // 
            this.kLabel2.BackColor = System.Drawing.Color.Transparent;
            this.kLabel2.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel2.ForeColor = System.Drawing.Color.White;
            this.kLabel2.Location = new System.Drawing.Point(0, 10);
            this.kLabel2.Name = "kLabel2";
            this.kLabel2.Size = new System.Drawing.Size(112, 20);
            this.kLabel2.TabIndex = 10;
            this.kLabel2.Text = "航线间距：";
            this.kLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel23
            // 
            this.kLabel23.BackColor = System.Drawing.Color.Transparent;
            this.kLabel23.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel23.ForeColor = System.Drawing.Color.White;
            this.kLabel23.Location = new System.Drawing.Point(0, 38);
            this.kLabel23.Name = "kLabel23";
            this.kLabel23.Size = new System.Drawing.Size(112, 20);
            this.kLabel23.TabIndex = 8;
            this.kLabel23.Text = "预计航程：";
            this.kLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel25
            // 
            this.kLabel25.BackColor = System.Drawing.Color.Transparent;
            this.kLabel25.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel25.ForeColor = System.Drawing.Color.White;
            this.kLabel25.Location = new System.Drawing.Point(154, 10);
            this.kLabel25.Name = "kLabel25";
            this.kLabel25.Size = new System.Drawing.Size(115, 20);
            this.kLabel25.TabIndex = 2;
            this.kLabel25.Text = "拍照间距：";
            this.kLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel28
            // 
            this.kLabel28.BackColor = System.Drawing.Color.Transparent;
            this.kLabel28.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel28.ForeColor = System.Drawing.Color.White;
            this.kLabel28.Location = new System.Drawing.Point(0, 67);
            this.kLabel28.Name = "kLabel28";
            this.kLabel28.Size = new System.Drawing.Size(112, 20);
            this.kLabel28.TabIndex = 4;
            this.kLabel28.Text = "作业面积：";
            this.kLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel29
            // 
            this.kLabel29.BackColor = System.Drawing.Color.Transparent;
            this.kLabel29.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel29.ForeColor = System.Drawing.Color.White;
            this.kLabel29.Location = new System.Drawing.Point(154, 38);
            this.kLabel29.Name = "kLabel29";
            this.kLabel29.Size = new System.Drawing.Size(115, 20);
            this.kLabel29.TabIndex = 6;
            this.kLabel29.Text = "预计航时：";
            this.kLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kPanelBox航线参数
            // 
            this.kPanelBox航线参数.BackColor = System.Drawing.Color.FromArgb(0, 129, 204);
            this.kPanelBox航线参数.Controls.Add(this.kPanel1航线参数);
            this.kPanelBox航线参数.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelBox航线参数.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox航线参数.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 341, 30);
            this.kPanelBox航线参数.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(0, 108, 172);
            this.kPanelBox航线参数.K_ExpandHeight = 425;
            this.kPanelBox航线参数.K_IsCanShrink = true;
            this.kPanelBox航线参数.K_IsExpand = true;
            this.kPanelBox航线参数.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox航线参数.K_Text = "航 线 参 数";
            this.kPanelBox航线参数.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox航线参数.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox航线参数.Location = new System.Drawing.Point(0, 136);
            this.kPanelBox航线参数.Name = "kPanelBox航线参数";
            this.kPanelBox航线参数.Size = new System.Drawing.Size(341, 425);
            this.kPanelBox航线参数.TabIndex = 1;
            // 
            // kPanel1航线参数
            // 
            this.kPanel1航线参数.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel1航线参数.BackColor = System.Drawing.Color.FromArgb(20, 138, 208);
            this.kPanel1航线参数.Controls.Add(this.kLabel39);
            this.kPanel1航线参数.Controls.Add(this.kLabel38);
            this.kPanel1航线参数.Controls.Add(this.kLabel37);
            this.kPanel1航线参数.Controls.Add(this.kLabel36);
            this.kPanel1航线参数.Controls.Add(this.kLabel35);
            this.kPanel1航线参数.Controls.Add(this.kLabel34);
            this.kPanel1航线参数.Controls.Add(this.kLabel33);
            this.kPanel1航线参数.Controls.Add(this.kLabel32);
            this.kPanel1航线参数.Controls.Add(this.kLabel30);
            this.kPanel1航线参数.Controls.Add(this.kLabel27);
            this.kPanel1航线参数.Controls.Add(this.cbo起飞航线);
            this.kPanel1航线参数.Controls.Add(this.cbo飞行模式);
            this.kPanel1航线参数.Controls.Add(this.cbo相机型号);
            this.kPanel1航线参数.Controls.Add(this.btnD点);
            this.kPanel1航线参数.Controls.Add(this.btnC点);
            this.kPanel1航线参数.Controls.Add(this.btnB点);
            this.kPanel1航线参数.Controls.Add(this.btnA点);
            this.kPanel1航线参数.Controls.Add(this.txt航向重叠率);
            this.kPanel1航线参数.Controls.Add(this.txt旁向重叠率);
            this.kPanel1航线参数.Controls.Add(this.txt地面分辨率);
            this.kPanel1航线参数.Controls.Add(this.txt单次航程);
            this.kPanel1航线参数.Controls.Add(this.txt航线高度);
            this.kPanel1航线参数.Controls.Add(this.txt巡航速度);
            this.kPanel1航线参数.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Trim;
            this.kPanel1航线参数.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel1航线参数.K_IsCanShrink = true;
            this.kPanel1航线参数.K_IsShowBorder = true;
            this.kPanel1航线参数.K_Radiuse = 5F;
            this.kPanel1航线参数.Location = new System.Drawing.Point(9, 39);
            this.kPanel1航线参数.Name = "kPanel1航线参数";
            this.kPanel1航线参数.Size = new System.Drawing.Size(318, 380);
            this.kPanel1航线参数.TabIndex = 1;
            // 
            // kLabel39
            // 
            this.kLabel39.BackColor = System.Drawing.Color.Transparent;
            this.kLabel39.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel39.ForeColor = System.Drawing.Color.White;
            this.kLabel39.Location = new System.Drawing.Point(0, 344);
            this.kLabel39.Name = "kLabel39";
            this.kLabel39.Size = new System.Drawing.Size(112, 20);
            this.kLabel39.TabIndex = 56;
            this.kLabel39.Text = "航线起点：";
            this.kLabel39.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel38
            // 
            this.kLabel38.BackColor = System.Drawing.Color.Transparent;
            this.kLabel38.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel38.ForeColor = System.Drawing.Color.White;
            this.kLabel38.Location = new System.Drawing.Point(0, 305);
            this.kLabel38.Name = "kLabel38";
            this.kLabel38.Size = new System.Drawing.Size(112, 20);
            this.kLabel38.TabIndex = 55;
            this.kLabel38.Text = "起飞航线：";
            this.kLabel38.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel37
            // 
            this.kLabel37.BackColor = System.Drawing.Color.Transparent;
            this.kLabel37.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel37.ForeColor = System.Drawing.Color.White;
            this.kLabel37.Location = new System.Drawing.Point(0, 268);
            this.kLabel37.Name = "kLabel37";
            this.kLabel37.Size = new System.Drawing.Size(112, 20);
            this.kLabel37.TabIndex = 54;
            this.kLabel37.Text = "单次航程：";
            this.kLabel37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel36
            // 
            this.kLabel36.BackColor = System.Drawing.Color.Transparent;
            this.kLabel36.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel36.ForeColor = System.Drawing.Color.White;
            this.kLabel36.Location = new System.Drawing.Point(0, 234);
            this.kLabel36.Name = "kLabel36";
            this.kLabel36.Size = new System.Drawing.Size(112, 20);
            this.kLabel36.TabIndex = 53;
            this.kLabel36.Text = "巡航速度：";
            this.kLabel36.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel35
            // 
            this.kLabel35.BackColor = System.Drawing.Color.Transparent;
            this.kLabel35.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel35.ForeColor = System.Drawing.Color.White;
            this.kLabel35.Location = new System.Drawing.Point(0, 197);
            this.kLabel35.Name = "kLabel35";
            this.kLabel35.Size = new System.Drawing.Size(112, 20);
            this.kLabel35.TabIndex = 52;
            this.kLabel35.Text = "航线高度：";
            this.kLabel35.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel34
            // 
            this.kLabel34.BackColor = System.Drawing.Color.Transparent;
            this.kLabel34.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel34.ForeColor = System.Drawing.Color.White;
            this.kLabel34.Location = new System.Drawing.Point(0, 158);
            this.kLabel34.Name = "kLabel34";
            this.kLabel34.Size = new System.Drawing.Size(112, 20);
            this.kLabel34.TabIndex = 51;
            this.kLabel34.Text = "航向重叠率：";
            this.kLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel33
            // 
            this.kLabel33.BackColor = System.Drawing.Color.Transparent;
            this.kLabel33.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel33.ForeColor = System.Drawing.Color.White;
            this.kLabel33.Location = new System.Drawing.Point(0, 121);
            this.kLabel33.Name = "kLabel33";
            this.kLabel33.Size = new System.Drawing.Size(112, 20);
            this.kLabel33.TabIndex = 50;
            this.kLabel33.Text = "旁向重叠率：";
            this.kLabel33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel32
            // 
            this.kLabel32.BackColor = System.Drawing.Color.Transparent;
            this.kLabel32.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel32.ForeColor = System.Drawing.Color.White;
            this.kLabel32.Location = new System.Drawing.Point(0, 83);
            this.kLabel32.Name = "kLabel32";
            this.kLabel32.Size = new System.Drawing.Size(112, 20);
            this.kLabel32.TabIndex = 49;
            this.kLabel32.Text = "地面分辨率：";
            this.kLabel32.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel30
            // 
            this.kLabel30.BackColor = System.Drawing.Color.Transparent;
            this.kLabel30.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel30.ForeColor = System.Drawing.Color.White;
            this.kLabel30.Location = new System.Drawing.Point(0, 47);
            this.kLabel30.Name = "kLabel30";
            this.kLabel30.Size = new System.Drawing.Size(112, 20);
            this.kLabel30.TabIndex = 47;
            this.kLabel30.Text = "飞行模式：";
            this.kLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // kLabel27
            // 
            this.kLabel27.BackColor = System.Drawing.Color.Transparent;
            this.kLabel27.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabel27.ForeColor = System.Drawing.Color.White;
            this.kLabel27.Location = new System.Drawing.Point(0, 10);
            this.kLabel27.Name = "kLabel27";
            this.kLabel27.Size = new System.Drawing.Size(112, 20);
            this.kLabel27.TabIndex = 46;
            this.kLabel27.Text = "相机型号：";
            this.kLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbo起飞航线
            // 
            this.cbo起飞航线.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo起飞航线.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.cbo起飞航线.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.cbo起飞航线.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.cbo起飞航线.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo起飞航线.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            this.cbo起飞航线.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo起飞航线.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo起飞航线.K_ForeColorPanelText = System.Drawing.Color.White;
            this.cbo起飞航线.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo起飞航线.K_IsCanDropdown = true;
            this.cbo起飞航线.K_IsCanEdit = false;
            this.cbo起飞航线.K_IsDropdown = true;
            this.cbo起飞航线.K_Padding = 0;
            this.cbo起飞航线.K_SelectidIndex = -1;
            this.cbo起飞航线.K_Text = "";
            this.cbo起飞航线.K_WidthTextBox = 172;
            this.cbo起飞航线.Location = new System.Drawing.Point(112, 305);
            this.cbo起飞航线.Name = "cbo起飞航线";
            this.cbo起飞航线.Size = new System.Drawing.Size(194, 22);
            this.cbo起飞航线.TabIndex = 45;
            // 
            // cbo飞行模式
            // 
            this.cbo飞行模式.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo飞行模式.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.cbo飞行模式.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.cbo飞行模式.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.cbo飞行模式.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo飞行模式.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            this.cbo飞行模式.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo飞行模式.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo飞行模式.K_ForeColorPanelText = System.Drawing.Color.White;
            this.cbo飞行模式.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo飞行模式.K_IsCanDropdown = true;
            this.cbo飞行模式.K_IsCanEdit = false;
            this.cbo飞行模式.K_IsDropdown = true;
            this.cbo飞行模式.K_Padding = 0;
            this.cbo飞行模式.K_SelectidIndex = -1;
            this.cbo飞行模式.K_Text = "";
            this.cbo飞行模式.K_WidthTextBox = 172;
            this.cbo飞行模式.Location = new System.Drawing.Point(112, 47);
            this.cbo飞行模式.Name = "cbo飞行模式";
            this.cbo飞行模式.Size = new System.Drawing.Size(194, 22);
            this.cbo飞行模式.TabIndex = 43;
            // 
            // cbo相机型号
            // 
            this.cbo相机型号.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo相机型号.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.cbo相机型号.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.cbo相机型号.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.cbo相机型号.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo相机型号.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            this.cbo相机型号.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo相机型号.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo相机型号.K_ForeColorPanelText = System.Drawing.Color.White;
            this.cbo相机型号.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo相机型号.K_IsCanDropdown = true;
            this.cbo相机型号.K_IsCanEdit = false;
            this.cbo相机型号.K_IsDropdown = true;
            this.cbo相机型号.K_Padding = 0;
            this.cbo相机型号.K_SelectidIndex = -1;
            this.cbo相机型号.K_Text = "";
            this.cbo相机型号.K_WidthTextBox = 172;
            this.cbo相机型号.Location = new System.Drawing.Point(112, 10);
            this.cbo相机型号.Name = "cbo相机型号";
            this.cbo相机型号.Size = new System.Drawing.Size(194, 22);
            this.cbo相机型号.TabIndex = 41;
            // 
            // btnD点
            // 
            this.btnD点.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btnD点.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 78, 122);
            this.btnD点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btnD点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btnD点.K_ChangeSize = 2F;
            this.btnD点.K_Checked = false;
            this.btnD点.K_ClickIsChangeCheckState = true;
            this.btnD点.K_ColorBorder = System.Drawing.Color.Black;
            this.btnD点.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnD点.K_ForeColor = System.Drawing.Color.White;
            this.btnD点.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnD点.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnD点.K_IsCheckButton = true;
            this.btnD点.K_IsShowBorder = true;
            this.btnD点.K_MouseDownIsChangeColor = true;
            this.btnD点.K_Radiuse = 3F;
            this.btnD点.K_Text = "D";
            this.btnD点.K_TextNoCheck = "";
            this.btnD点.Location = new System.Drawing.Point(266, 340);
            this.btnD点.Name = "btnD点";
            this.btnD点.Size = new System.Drawing.Size(40, 30);
            this.btnD点.TabIndex = 40;
            this.btnD点.TabStop = false;
            this.btnD点.TipDelay = 300;
            this.btnD点.TipMessage = null;
            // 
            // btnC点
            // 
            this.btnC点.K_BackColor = System.Drawing.Color.FromArgb(0, 103, 163);
            this.btnC点.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 78, 122);
            this.btnC点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(0, 77, 122);
        }
    }
}
