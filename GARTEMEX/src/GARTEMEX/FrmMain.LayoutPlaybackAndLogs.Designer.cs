namespace GARTEMEX
{
    partial class FrmMain
    {
        private void InitializeComponentPart9()
        {
            // 
            // btn载入KML
            // 
            this.btn载入KML.K_IsShowBorder = true;
            this.btn载入KML.K_MouseDownIsChangeColor = true;
            this.btn载入KML.K_Radiuse = 3F;
            this.btn载入KML.K_Text = "载入KML";
            this.btn载入KML.K_TextNoCheck = "";
            this.btn载入KML.Location = new System.Drawing.Point(180, 8);
            this.btn载入KML.Name = "btn载入KML";
            this.btn载入KML.Size = new System.Drawing.Size(140, 35);
            this.btn载入KML.TabIndex = 23;
            this.btn载入KML.TabStop = false;
            this.btn载入KML.TipDelay = 300;
            this.btn载入KML.TipMessage = null;
            this.btn载入KML.Click += new System.EventHandler(this.btn载入KML_Click);
            // 
            // btn去除KML
            // 
            this.btn去除KML.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn去除KML.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn去除KML.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn去除KML.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn去除KML.K_ChangeSize = 2F;
            this.btn去除KML.K_Checked = false;
            this.btn去除KML.K_ClickIsChangeCheckState = true;
            this.btn去除KML.K_ColorBorder = System.Drawing.Color.Black;
            this.btn去除KML.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btn去除KML.K_ForeColor = System.Drawing.Color.White;
            this.btn去除KML.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn去除KML.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn去除KML.K_IsCheckButton = false;
            this.btn去除KML.K_IsShowBorder = true;
            this.btn去除KML.K_MouseDownIsChangeColor = true;
            this.btn去除KML.K_Radiuse = 3F;
            this.btn去除KML.K_Text = "清除KML";
            this.btn去除KML.K_TextNoCheck = "";
            this.btn去除KML.Location = new System.Drawing.Point(240, 60);
            this.btn去除KML.Name = "btn清除KML";
            this.btn去除KML.Size = new System.Drawing.Size(90, 35);
            this.btn去除KML.TabIndex = 23;
            this.btn去除KML.TabStop = false;
            this.btn去除KML.TipDelay = 300;
            this.btn去除KML.TipMessage = null;
            this.btn去除KML.Click += new System.EventHandler(this.btn去除KML_Click);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.line7);
            this.panel9.Controls.Add(this.pnl航线间距);
            this.panel9.Controls.Add(this.pnl拍照间距);
            this.panel9.Controls.Add(this.pnl预计航程);
            this.panel9.Controls.Add(this.pnl预计航时);
            this.panel9.Controls.Add(this.pnl作业面积);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel9.Location = new System.Drawing.Point(8, 564);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(334, 155);
            this.panel9.TabIndex = 71;
            // 
            // 航线间距
            // 
            this.pnl航线间距.Controls.Add(this.kLabel2);
            this.pnl航线间距.Controls.Add(this.lbl航线间距);
            this.pnl航线间距.Location = new System.Drawing.Point(12, 51);
            this.pnl航线间距.Name = "航线间距";
            this.pnl航线间距.Size = new System.Drawing.Size(134, 21);
            this.pnl航线间距.TabIndex = 71;
            // 
            // 拍照间距
            // 
            this.pnl拍照间距.Controls.Add(this.kLabel25);
            this.pnl拍照间距.Controls.Add(this.lbl拍照间距);
            this.pnl拍照间距.Location = new System.Drawing.Point(165, 51);
            this.pnl拍照间距.Name = "拍照间距";
            this.pnl拍照间距.Size = new System.Drawing.Size(134, 21);
            this.pnl拍照间距.TabIndex = 71;
            // 
            // 预计航程
            // 
            this.pnl预计航程.Controls.Add(this.kLabel23);
            this.pnl预计航程.Controls.Add(this.lbl作业航程);
            this.pnl预计航程.Location = new System.Drawing.Point(12, 92);
            this.pnl预计航程.Name = "预计航程";
            this.pnl预计航程.Size = new System.Drawing.Size(134, 21);
            this.pnl预计航程.TabIndex = 71;
            // 
            // 预计航时
            // 
            this.pnl预计航时.Controls.Add(this.kLabel29);
            this.pnl预计航时.Controls.Add(this.lbl预计航时);
            this.pnl预计航时.Location = new System.Drawing.Point(165, 92);
            this.pnl预计航时.Name = "预计航时";
            this.pnl预计航时.Size = new System.Drawing.Size(134, 21);
            this.pnl预计航时.TabIndex = 71;
            // 
            // 作业面积
            // 
            this.pnl作业面积.Controls.Add(this.kLabel28);
            this.pnl作业面积.Controls.Add(this.lbl拍照面积);
            this.pnl作业面积.Location = new System.Drawing.Point(12, 133);
            this.pnl作业面积.Name = "作业面积";
            this.pnl作业面积.Size = new System.Drawing.Size(134, 21);
            this.pnl作业面积.TabIndex = 71;
            // 
            // line7
            // 
            this.line7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.line7.K_LineColor = System.Drawing.Color.White;
            this.line7.K_LineHeight = 1F;
            this.line7.K_LineRadiuse = 1F;
            this.line7.K_Value = 0F;
            this.line7.Location = new System.Drawing.Point(16, 20);
            this.line7.Name = "line7";
            this.line7.Size = new System.Drawing.Size(300, 15);
            this.line7.TabIndex = 12;
            // 
            // lbl航线间距
            // 
            this.lbl航线间距.AutoSize = true;
            this.lbl航线间距.BackColor = System.Drawing.Color.Transparent;
            this.lbl航线间距.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl航线间距.ForeColor = System.Drawing.Color.White;
            this.lbl航线间距.Location = new System.Drawing.Point(72, 1);
            this.lbl航线间距.Name = "lbl航线间距";
            this.lbl航线间距.Size = new System.Drawing.Size(33, 19);
            this.lbl航线间距.TabIndex = 11;
            this.lbl航线间距.Text = "0 m";
            this.lbl航线间距.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl拍照间距
            // 
            this.lbl拍照间距.AutoSize = true;
            this.lbl拍照间距.BackColor = System.Drawing.Color.Transparent;
            this.lbl拍照间距.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl拍照间距.ForeColor = System.Drawing.Color.White;
            this.lbl拍照间距.Location = new System.Drawing.Point(72, 1);
            this.lbl拍照间距.Name = "lbl拍照间距";
            this.lbl拍照间距.Size = new System.Drawing.Size(33, 19);
            this.lbl拍照间距.TabIndex = 3;
            this.lbl拍照间距.Text = "0 m";
            this.lbl拍照间距.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabel25
            // 
            this.kLabel25.AutoSize = true;
            this.kLabel25.BackColor = System.Drawing.Color.Transparent;
            this.kLabel25.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.kLabel25.ForeColor = System.Drawing.Color.White;
            this.kLabel25.Location = new System.Drawing.Point(2, 1);
            this.kLabel25.Name = "kLabel25";
            this.kLabel25.Size = new System.Drawing.Size(67, 19);
            this.kLabel25.TabIndex = 2;
            this.kLabel25.Text = "拍照间距：";
            this.kLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl预计航时
            // 
            this.lbl预计航时.AutoSize = true;
            this.lbl预计航时.BackColor = System.Drawing.Color.Transparent;
            this.lbl预计航时.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl预计航时.ForeColor = System.Drawing.Color.White;
            this.lbl预计航时.Location = new System.Drawing.Point(72, 1);
            this.lbl预计航时.Name = "lbl预计航时";
            this.lbl预计航时.Size = new System.Drawing.Size(63, 19);
            this.lbl预计航时.TabIndex = 7;
            this.lbl预计航时.Text = "00:00:00";
            this.lbl预计航时.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl作业航程
            // 
            this.lbl作业航程.AutoSize = true;
            this.lbl作业航程.BackColor = System.Drawing.Color.Transparent;
            this.lbl作业航程.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl作业航程.ForeColor = System.Drawing.Color.White;
            this.lbl作业航程.Location = new System.Drawing.Point(72, 1);
            this.lbl作业航程.Name = "lbl作业航程";
            this.lbl作业航程.Size = new System.Drawing.Size(40, 19);
            this.lbl作业航程.TabIndex = 9;
            this.lbl作业航程.Text = "0 km";
            this.lbl作业航程.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabel2
            // 
            this.kLabel2.AutoSize = true;
            this.kLabel2.BackColor = System.Drawing.Color.Transparent;
            this.kLabel2.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.kLabel2.ForeColor = System.Drawing.Color.White;
            this.kLabel2.Location = new System.Drawing.Point(2, 1);
            this.kLabel2.Name = "kLabel2";
            this.kLabel2.Size = new System.Drawing.Size(67, 19);
            this.kLabel2.TabIndex = 10;
            this.kLabel2.Text = "航线间距：";
            this.kLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabel29
            // 
            this.kLabel29.AutoSize = true;
            this.kLabel29.BackColor = System.Drawing.Color.Transparent;
            this.kLabel29.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.kLabel29.ForeColor = System.Drawing.Color.White;
            this.kLabel29.Location = new System.Drawing.Point(2, 1);
            this.kLabel29.Name = "kLabel29";
            this.kLabel29.Size = new System.Drawing.Size(67, 19);
            this.kLabel29.TabIndex = 6;
            this.kLabel29.Text = "预计航时：";
            this.kLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl拍照面积
            // 
            this.lbl拍照面积.AutoSize = true;
            this.lbl拍照面积.BackColor = System.Drawing.Color.Transparent;
            this.lbl拍照面积.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl拍照面积.ForeColor = System.Drawing.Color.White;
            this.lbl拍照面积.Location = new System.Drawing.Point(72, 1);
            this.lbl拍照面积.Name = "lbl拍照面积";
            this.lbl拍照面积.Size = new System.Drawing.Size(45, 19);
            this.lbl拍照面积.TabIndex = 5;
            this.lbl拍照面积.Text = "0 km²";
            this.lbl拍照面积.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabel23
            // 
            this.kLabel23.AutoSize = true;
            this.kLabel23.BackColor = System.Drawing.Color.Transparent;
            this.kLabel23.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.kLabel23.ForeColor = System.Drawing.Color.White;
            this.kLabel23.Location = new System.Drawing.Point(2, 1);
            this.kLabel23.Name = "kLabel23";
            this.kLabel23.Size = new System.Drawing.Size(67, 19);
            this.kLabel23.TabIndex = 8;
            this.kLabel23.Text = "预计航程：";
            this.kLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLabel28
            // 
            this.kLabel28.AutoSize = true;
            this.kLabel28.BackColor = System.Drawing.Color.Transparent;
            this.kLabel28.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.kLabel28.ForeColor = System.Drawing.Color.White;
            this.kLabel28.Location = new System.Drawing.Point(2, 1);
            this.kLabel28.Name = "kLabel28";
            this.kLabel28.Size = new System.Drawing.Size(67, 19);
            this.kLabel28.TabIndex = 4;
            this.kLabel28.Text = "作业面积：";
            this.kLabel28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl旁向重叠率
            // 
            this.pnl旁向重叠率.Controls.Add(this.wProgress旁向重叠率);
            this.pnl旁向重叠率.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl旁向重叠率.Location = new System.Drawing.Point(8, 484);
            this.pnl旁向重叠率.Name = "pnl旁向重叠率";
            this.pnl旁向重叠率.Size = new System.Drawing.Size(334, 80);
            this.pnl旁向重叠率.TabIndex = 68;
            // 
            // wProgress旁向重叠率
            // 
            this.wProgress旁向重叠率.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wProgress旁向重叠率.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.wProgress旁向重叠率.K_DecimalValue = 0;
            this.wProgress旁向重叠率.K_MaxProgress = 100D;
            this.wProgress旁向重叠率.K_MinProgress = 0D;
            this.wProgress旁向重叠率.K_Progress = 0D;
            this.wProgress旁向重叠率.K_StepValue = 1D;
            this.wProgress旁向重叠率.K_ValueUnit = "%";
            this.wProgress旁向重叠率.LabelName = "旁向重叠率";
            this.wProgress旁向重叠率.Location = new System.Drawing.Point(11, 16);
            this.wProgress旁向重叠率.Name = "wProgress旁向重叠率";
            this.wProgress旁向重叠率.Size = new System.Drawing.Size(311, 64);
            this.wProgress旁向重叠率.TabIndex = 3;
            this.wProgress旁向重叠率.K_ExitEdit += new System.EventHandler(this.wProgress旁向重叠率_K_ExitEdit);
            // 
            // pnl缓冲距离
            // 
            this.pnl缓冲距离.Controls.Add(this.wProgress转弯缓冲距离);
            this.pnl缓冲距离.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl缓冲距离.Location = new System.Drawing.Point(8, 564);
            this.pnl缓冲距离.Name = "pnl缓冲距离";
            this.pnl缓冲距离.Size = new System.Drawing.Size(334, 80);
            this.pnl缓冲距离.TabIndex = 68;
            // 
            // wProgress转弯缓冲距离
            // 
            this.wProgress转弯缓冲距离.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wProgress转弯缓冲距离.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.wProgress转弯缓冲距离.K_DecimalValue = 0;
            this.wProgress转弯缓冲距离.K_MaxProgress = 500D;
            this.wProgress转弯缓冲距离.K_MinProgress = 120D;
            this.wProgress转弯缓冲距离.K_Progress = 200D;
            this.wProgress转弯缓冲距离.K_StepValue = 10D;
            this.wProgress转弯缓冲距离.K_ValueUnit = "m";
            this.wProgress转弯缓冲距离.LabelName = "转弯缓冲距离";
            this.wProgress转弯缓冲距离.Location = new System.Drawing.Point(11, 16);
            this.wProgress转弯缓冲距离.Name = "wProgress转弯缓冲距离";
            this.wProgress转弯缓冲距离.Size = new System.Drawing.Size(311, 64);
            this.wProgress转弯缓冲距离.TabIndex = 3;
            this.wProgress转弯缓冲距离.K_ExitEdit += new System.EventHandler(this.wProgress转弯缓冲距离_K_ExitEdit);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.wProgress航向重叠率);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(8, 404);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(334, 80);
            this.panel6.TabIndex = 67;
            // 
            // wProgress航向重叠率
            // 
            this.wProgress航向重叠率.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wProgress航向重叠率.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.wProgress航向重叠率.K_DecimalValue = 0;
            this.wProgress航向重叠率.K_MaxProgress = 100D;
            this.wProgress航向重叠率.K_MinProgress = 0D;
            this.wProgress航向重叠率.K_Progress = 0D;
            this.wProgress航向重叠率.K_StepValue = 1D;
            this.wProgress航向重叠率.K_ValueUnit = "%";
            this.wProgress航向重叠率.LabelName = "航向重叠率";
            this.wProgress航向重叠率.Location = new System.Drawing.Point(11, 16);
            this.wProgress航向重叠率.Name = "wProgress航向重叠率";
            this.wProgress航向重叠率.Size = new System.Drawing.Size(311, 64);
            this.wProgress航向重叠率.TabIndex = 2;
            this.wProgress航向重叠率.K_ExitEdit += new System.EventHandler(this.wProgress航向重叠率_K_ExitEdit);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.wProgress地面分辨率);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(8, 324);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(334, 80);
            this.panel5.TabIndex = 66;
            // 
            // wProgress地面分辨率
            // 
            this.wProgress地面分辨率.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wProgress地面分辨率.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.wProgress地面分辨率.K_DecimalValue = 1;
            this.wProgress地面分辨率.K_MaxProgress = 100D;
            this.wProgress地面分辨率.K_MinProgress = 0D;
            this.wProgress地面分辨率.K_Progress = 0D;
            this.wProgress地面分辨率.K_StepValue = 0.1D;
            this.wProgress地面分辨率.K_ValueUnit = "cm";
            this.wProgress地面分辨率.LabelName = "地面分辨率";
            this.wProgress地面分辨率.Location = new System.Drawing.Point(11, 16);
            this.wProgress地面分辨率.Name = "wProgress地面分辨率";
            this.wProgress地面分辨率.Size = new System.Drawing.Size(311, 64);
            this.wProgress地面分辨率.TabIndex = 1;
            this.wProgress地面分辨率.K_ExitEdit += new System.EventHandler(this.wProgress地面分辨率_K_ExitEdit);
            // 
            // wProgress遥控通道1
            // 
            this.wProgress遥控通道1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.wProgress遥控通道1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.wProgress遥控通道1.K_DecimalValue = 1;
            this.wProgress遥控通道1.K_MaxProgress = 2050D;
            this.wProgress遥控通道1.K_MinProgress = 1000D;
            this.wProgress遥控通道1.K_Progress = 1500D;
            this.wProgress遥控通道1.K_StepValue = 1D;
            this.wProgress遥控通道1.K_ValueUnit = "";
            this.wProgress遥控通道1.LabelName = "遥控通道1";
            this.wProgress遥控通道1.Location = new System.Drawing.Point(0, 5);
            this.wProgress遥控通道1.Name = "wProgress遥控通道1";
            this.wProgress遥控通道1.Size = new System.Drawing.Size(300, 64);
            this.wProgress遥控通道1.TabIndex = 1;
            this.wProgress遥控通道1.K_Enabled = false;
            this.wProgress遥控通道1.K_ShowAdd = false;
            this.wProgress遥控通道1.K_ShowSubtract = false;
            this.wProgress遥控通道1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // wProgress遥控通道2
            // 
            this.wProgress遥控通道2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.wProgress遥控通道2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.wProgress遥控通道2.K_DecimalValue = 1;
            this.wProgress遥控通道2.K_MaxProgress = 2050D;
            this.wProgress遥控通道2.K_MinProgress = 1000D;
            this.wProgress遥控通道2.K_Progress = 1500D;
            this.wProgress遥控通道2.K_StepValue = 1D;
            this.wProgress遥控通道2.K_ValueUnit = "";
            this.wProgress遥控通道2.LabelName = "遥控通道2";
            this.wProgress遥控通道2.Location = new System.Drawing.Point(0, 69);
            this.wProgress遥控通道2.Name = "wProgress遥控通道2";
            this.wProgress遥控通道2.Size = new System.Drawing.Size(300, 64);
            this.wProgress遥控通道2.TabIndex = 1;
            this.wProgress遥控通道2.K_Enabled = false;
            this.wProgress遥控通道2.K_ShowAdd = false;
            this.wProgress遥控通道2.K_ShowSubtract = false;
            this.wProgress遥控通道2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // wProgress遥控通道3
            // 
            this.wProgress遥控通道3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.wProgress遥控通道3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.wProgress遥控通道3.K_DecimalValue = 1;
            this.wProgress遥控通道3.K_MaxProgress = 2050D;
            this.wProgress遥控通道3.K_MinProgress = 1000D;
            this.wProgress遥控通道3.K_Progress = 1500D;
            this.wProgress遥控通道3.K_StepValue = 1D;
            this.wProgress遥控通道3.K_ValueUnit = "";
            this.wProgress遥控通道3.LabelName = "遥控通道3";
            this.wProgress遥控通道3.Location = new System.Drawing.Point(0, 134);
            this.wProgress遥控通道3.Name = "wProgress遥控通道3";
            this.wProgress遥控通道3.Size = new System.Drawing.Size(300, 64);
            this.wProgress遥控通道3.TabIndex = 1;
            this.wProgress遥控通道3.K_Enabled = false;
            this.wProgress遥控通道3.K_ShowAdd = false;
            this.wProgress遥控通道3.K_ShowSubtract = false;
            this.wProgress遥控通道3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // wProgress遥控通道4
            // 
            this.wProgress遥控通道4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.wProgress遥控通道4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.wProgress遥控通道4.K_DecimalValue = 1;
            this.wProgress遥控通道4.K_MaxProgress = 2050D;
            this.wProgress遥控通道4.K_MinProgress = 1000D;
            this.wProgress遥控通道4.K_Progress = 1500D;
            this.wProgress遥控通道4.K_StepValue = 1D;
            this.wProgress遥控通道4.K_ValueUnit = "";
            this.wProgress遥控通道4.LabelName = "遥控通道4";
            this.wProgress遥控通道4.Location = new System.Drawing.Point(0, 199);
            this.wProgress遥控通道4.Name = "wProgress遥控通道4";
            this.wProgress遥控通道4.Size = new System.Drawing.Size(300, 64);
            this.wProgress遥控通道4.TabIndex = 1;
            this.wProgress遥控通道4.K_Enabled = false;
            this.wProgress遥控通道4.K_ShowAdd = false;
            this.wProgress遥控通道4.K_ShowSubtract = false;
            this.wProgress遥控通道4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // wProgress遥控通道5
            // 
            this.wProgress遥控通道5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.wProgress遥控通道5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.wProgress遥控通道5.K_DecimalValue = 1;
            this.wProgress遥控通道5.K_MaxProgress = 2050D;
            this.wProgress遥控通道5.K_MinProgress = 1000D;
            this.wProgress遥控通道5.K_Progress = 1500D;
            this.wProgress遥控通道5.K_StepValue = 1D;
            this.wProgress遥控通道5.K_ValueUnit = "";
            this.wProgress遥控通道5.LabelName = "遥控通道5";
            this.wProgress遥控通道5.Location = new System.Drawing.Point(0, 264);
            this.wProgress遥控通道5.Name = "wProgress遥控通道5";
            this.wProgress遥控通道5.Size = new System.Drawing.Size(300, 64);
            this.wProgress遥控通道5.TabIndex = 1;
            this.wProgress遥控通道5.K_Enabled = false;
            this.wProgress遥控通道5.K_ShowAdd = false;        
            this.wProgress遥控通道5.K_ShowSubtract = false;
            this.wProgress遥控通道5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // wProgress遥控通道6
            // 
            this.wProgress遥控通道6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.wProgress遥控通道6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.wProgress遥控通道6.K_DecimalValue = 1;
            this.wProgress遥控通道6.K_MaxProgress = 2050D;
            this.wProgress遥控通道6.K_MinProgress = 1000D;
            this.wProgress遥控通道6.K_Progress = 1500D;
            this.wProgress遥控通道6.K_StepValue = 1D;
            this.wProgress遥控通道6.K_ValueUnit = "";
            this.wProgress遥控通道6.LabelName = "遥控通道6";
            this.wProgress遥控通道6.Location = new System.Drawing.Point(0, 329);
            this.wProgress遥控通道6.Name = "wProgress遥控通道6";
            this.wProgress遥控通道6.Size = new System.Drawing.Size(300, 64);
            this.wProgress遥控通道6.TabIndex = 1;
            this.wProgress遥控通道6.K_Enabled = false;
            this.wProgress遥控通道6.K_ShowAdd = false;
            this.wProgress遥控通道6.K_ShowSubtract = false;
            this.wProgress遥控通道6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            // 
            // panel平均海拔
            // 
            this.panel平均海拔.Controls.Add(this.wProgress平均海拔);
            this.panel平均海拔.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel平均海拔.Location = new System.Drawing.Point(8, 244);
            this.panel平均海拔.Name = "panel平均海拔";
            this.panel平均海拔.Size = new System.Drawing.Size(334, 80);
            this.panel平均海拔.TabIndex = 65;
            // 
            // wProgress平均海拔
            // 
            this.wProgress平均海拔.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wProgress平均海拔.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.wProgress平均海拔.Font = new System.Drawing.Font("宋体", 9F);
            this.wProgress平均海拔.ForeColor = System.Drawing.Color.Red;
            this.wProgress平均海拔.K_DecimalValue = 0;
            this.wProgress平均海拔.K_MaxProgress = 6000D;
            this.wProgress平均海拔.K_MinProgress = -100D;
            this.wProgress平均海拔.K_Progress = 0D;
            this.wProgress平均海拔.K_StepValue = 5D;
            this.wProgress平均海拔.K_ValueUnit = "m";
            this.wProgress平均海拔.LabelName = "平均海拔";
            this.wProgress平均海拔.Location = new System.Drawing.Point(11, 16);
            this.wProgress平均海拔.Name = "wProgress平均海拔";
            this.wProgress平均海拔.Size = new System.Drawing.Size(311, 64);
            this.wProgress平均海拔.TabIndex = 0;
            this.wProgress平均海拔.K_ExitEdit += new System.EventHandler(this.wProgress平均海拔_K_ExitEdit);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.wProgress航线高度);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(8, 244);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(334, 80);
            this.panel4.TabIndex = 65;
            // 
            // wProgress航线高度
            // 
            this.wProgress航线高度.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wProgress航线高度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.wProgress航线高度.Font = new System.Drawing.Font("宋体", 9F);
            this.wProgress航线高度.K_DecimalValue = 0;
            this.wProgress航线高度.K_MaxProgress = 1500D;
            this.wProgress航线高度.K_MinProgress = 50D;
            this.wProgress航线高度.K_Progress = 100D;
            this.wProgress航线高度.K_StepValue = 5D;
            this.wProgress航线高度.K_ValueUnit = "m";
            this.wProgress航线高度.LabelName = "航线高度";
            this.wProgress航线高度.Location = new System.Drawing.Point(11, 16);
            this.wProgress航线高度.Name = "wProgress航线高度";
            this.wProgress航线高度.Size = new System.Drawing.Size(311, 64);
            this.wProgress航线高度.TabIndex = 0;
            this.wProgress航线高度.K_ExitEdit += new System.EventHandler(this.wProgress航线高度_K_ExitEdit);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.wcbo航线起点);
            this.panel3.Controls.Add(this.kLabel50);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(8, 194);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(334, REDUNDANCY_HEIGHT);
            this.panel3.TabIndex = 63;
            // 
            // wcbo航线起点
            // 
            this.wcbo航线起点.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wcbo航线起点.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.wcbo航线起点.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.wcbo航线起点.K_isShowAdd = false;
            this.wcbo航线起点.K_Items = null;
            this.wcbo航线起点.K_SelectedItem = null;
            this.wcbo航线起点.K_Text = "";
            this.wcbo航线起点.Location = new System.Drawing.Point(95, 23);
            this.wcbo航线起点.Name = "wcbo航线起点";
            this.wcbo航线起点.SelectedIndex = -1;
            this.wcbo航线起点.Size = new System.Drawing.Size(227, 26);
            this.wcbo航线起点.TabIndex = 58;
            this.wcbo航线起点.KItemSelectChanged += new System.EventHandler(this.wcbo航线起点_KItemSelectChanged);
            // 
            // kLabel50
            // 
            this.kLabel50.AutoSize = true;
            this.kLabel50.BackColor = System.Drawing.Color.Transparent;
            this.kLabel50.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.kLabel50.ForeColor = System.Drawing.Color.White;
            this.kLabel50.Location = new System.Drawing.Point(12, 26);
            this.kLabel50.Name = "kLabel50";
            this.kLabel50.Size = new System.Drawing.Size(61, 19);
            this.kLabel50.TabIndex = 57;
            this.kLabel50.Text = "航线起点";
            this.kLabel50.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl飞行模式
            // 
            this.pnl飞行模式.Controls.Add(this.wcbo飞行模式);
            this.pnl飞行模式.Controls.Add(this.kLabel30);
            this.pnl飞行模式.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl飞行模式.Location = new System.Drawing.Point(8, 144);
            this.pnl飞行模式.Name = "pnl飞行模式";
            this.pnl飞行模式.Size = new System.Drawing.Size(334, REDUNDANCY_HEIGHT);
            this.pnl飞行模式.TabIndex = 62;
            // 
            // wcbo飞行模式
            // 
            this.wcbo飞行模式.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wcbo飞行模式.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.wcbo飞行模式.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.wcbo飞行模式.K_isShowAdd = false;
            this.wcbo飞行模式.K_Items = null;
            this.wcbo飞行模式.K_SelectedItem = null;
            this.wcbo飞行模式.K_Text = "";
            this.wcbo飞行模式.Location = new System.Drawing.Point(95, 23);
            this.wcbo飞行模式.Name = "wcbo飞行模式";
            this.wcbo飞行模式.SelectedIndex = -1;
            this.wcbo飞行模式.Size = new System.Drawing.Size(227, 26);
            this.wcbo飞行模式.TabIndex = 48;
            this.wcbo飞行模式.KItemSelectChanged += new System.EventHandler(this.wcbo飞行模式_KItemSelectChanged);
            // 
            // kLabel30
            // 
            this.kLabel30.AutoSize = true;
            this.kLabel30.BackColor = System.Drawing.Color.Transparent;
            this.kLabel30.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.kLabel30.ForeColor = System.Drawing.Color.White;
            this.kLabel30.Location = new System.Drawing.Point(12, 26);
            this.kLabel30.Name = "kLabel30";
            this.kLabel30.Size = new System.Drawing.Size(61, 19);
            this.kLabel30.TabIndex = 47;
            this.kLabel30.Text = "飞行模式";
            this.kLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl相机型号
            // 
            this.pnl相机型号.Controls.Add(this.wcbo相机型号);
            this.pnl相机型号.Controls.Add(this.kLabel27);
            this.pnl相机型号.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl相机型号.Location = new System.Drawing.Point(8, 94);
            this.pnl相机型号.Name = "pnl相机型号";
            this.pnl相机型号.Size = new System.Drawing.Size(334, REDUNDANCY_HEIGHT);
            this.pnl相机型号.TabIndex = 60;
            // 
            // pnl高度类型
            // 
            this.pnl高度类型.Controls.Add(this.wcbo高度模式);
            this.pnl高度类型.Controls.Add(this.kLabel高度模式);
            this.pnl高度类型.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl高度类型.Location = new System.Drawing.Point(8, 324);
            this.pnl高度类型.Name = "pnl高度类型";
            this.pnl高度类型.Size = new System.Drawing.Size(334, REDUNDANCY_HEIGHT);
            this.pnl高度类型.TabIndex = 61;
            this.pnl高度类型.Visible = false;
            // 
            // kLabel高度模式
            // 
            this.kLabel高度模式.AutoSize = true;
            this.kLabel高度模式.BackColor = System.Drawing.Color.Transparent;
            this.kLabel高度模式.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.kLabel高度模式.ForeColor = System.Drawing.Color.White;
            this.kLabel高度模式.Location = new System.Drawing.Point(12, 26);
            this.kLabel高度模式.Name = "kLabel高度模式";
            this.kLabel高度模式.Size = new System.Drawing.Size(61, 19);
            this.kLabel高度模式.TabIndex = 47;
            this.kLabel高度模式.Text = "高度模式";
            this.kLabel高度模式.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // wcbo高度模式
            // 
            this.wcbo高度模式.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wcbo高度模式.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.wcbo高度模式.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.wcbo高度模式.K_isShowAdd = false;
            this.wcbo高度模式.K_Items = null;
            this.wcbo高度模式.K_SelectedItem = null;
            this.wcbo高度模式.K_Text = "";
            this.wcbo高度模式.Location = new System.Drawing.Point(95, 23);
            this.wcbo高度模式.Name = "wcbo高度模式";
            this.wcbo高度模式.SelectedIndex = -1;
            this.wcbo高度模式.Size = new System.Drawing.Size(227, 26);
            this.wcbo高度模式.TabIndex = 48;
            this.wcbo高度模式.KItemSelectChanged += new System.EventHandler(this.wcbo高度模式_KItemSelectChanged);
            // 
            // wcbo相机型号
            // 
            this.wcbo相机型号.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wcbo相机型号.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.wcbo相机型号.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.wcbo相机型号.K_isShowAdd = true;
            this.wcbo相机型号.K_Items = null;
            this.wcbo相机型号.K_SelectedItem = null;
            this.wcbo相机型号.K_Text = "";
            this.wcbo相机型号.Location = new System.Drawing.Point(95, 23);
            this.wcbo相机型号.Name = "wcbo相机型号";
            this.wcbo相机型号.SelectedIndex = -1;
            this.wcbo相机型号.Size = new System.Drawing.Size(227, 26);
            this.wcbo相机型号.TabIndex = 47;
            this.wcbo相机型号.KClickAdd += new System.EventHandler(this.wcbo相机型号_KClickAdd);
            this.wcbo相机型号.KItemSelectChanged += new System.EventHandler(this.wcbo相机型号_KItemSelectChanged);
            // 
            // kLabel27
            // 
            this.kLabel27.AutoSize = true;
            this.kLabel27.BackColor = System.Drawing.Color.Transparent;
            this.kLabel27.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.kLabel27.ForeColor = System.Drawing.Color.White;
            this.kLabel27.Location = new System.Drawing.Point(12, 26);
            this.kLabel27.Name = "kLabel27";
            this.kLabel27.Size = new System.Drawing.Size(61, 19);
            this.kLabel27.TabIndex = 46;
            this.kLabel27.Text = "相机型号";
            this.kLabel27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnl选择测区
            // 
            this.pnl选择测区.Controls.Add(this.wcbo选择测区);
            this.pnl选择测区.Controls.Add(this.kLabel49);
            this.pnl选择测区.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl选择测区.Location = new System.Drawing.Point(8, 44);
            this.pnl选择测区.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.pnl选择测区.Name = "pnl选择测区";
            this.pnl选择测区.Size = new System.Drawing.Size(334, REDUNDANCY_HEIGHT);
            this.pnl选择测区.TabIndex = 59;
            // 
            // wcbo选择测区
            // 
            this.wcbo选择测区.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.wcbo选择测区.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.wcbo选择测区.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.wcbo选择测区.K_isShowAdd = true;
            this.wcbo选择测区.K_isShowDel = true;
            this.wcbo选择测区.K_Items = null;
            this.wcbo选择测区.K_SelectedItem = null;
            this.wcbo选择测区.K_Text = "";
            this.wcbo选择测区.Location = new System.Drawing.Point(95, 23);
            this.wcbo选择测区.Name = "wcbo选择测区";
            this.wcbo选择测区.SelectedIndex = -1;
            this.wcbo选择测区.Size = new System.Drawing.Size(227, 26);
            this.wcbo选择测区.TabIndex = 44;
            this.wcbo选择测区.KItemSelectChanged += new System.EventHandler(this.wcbo选择测区_KItemSelectChanged);
            this.wcbo选择测区.KClickAdd += new System.EventHandler(this.wcbo选择测区_KClickAdd);
            this.wcbo选择测区.KClickDel += new System.EventHandler(this.wcbo选择测区_KClickDel);
            // 
            // kLabel49
            // 
            this.kLabel49.AutoSize = true;
            this.kLabel49.BackColor = System.Drawing.Color.Transparent;
            this.kLabel49.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.kLabel49.ForeColor = System.Drawing.Color.White;
            this.kLabel49.Location = new System.Drawing.Point(12, 26);
            this.kLabel49.Name = "kLabel49";
            this.kLabel49.Size = new System.Drawing.Size(61, 19);
            this.kLabel49.TabIndex = 43;
            this.kLabel49.Text = "选择测区";
            this.kLabel49.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tab航线规划
            // 
            this.tab航线规划.Dock = System.Windows.Forms.DockStyle.Top;
            this.tab航线规划.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.tab航线规划.ForeColor = System.Drawing.Color.White;
            tabItem3.Bounds = new System.Drawing.Rectangle(2, 2, 165, 32);
            tabItem3.Caption = "区域规划";
            tabItem3.Checked = true;
            tabItem3.TabIndex = 17;
            tabItem4.Bounds = new System.Drawing.Rectangle(167, 2, 165, 32);
            tabItem4.Caption = "带状规划";
            tabItem4.Checked = false;
            tabItem4.TabIndex = 17;
            this.tab航线规划.Items.Add(tabItem3);
            this.tab航线规划.Items.Add(tabItem4);
            this.tab航线规划.Location = new System.Drawing.Point(8, 8);
            this.tab航线规划.Name = "tab航线规划";
            this.tab航线规划.Size = new System.Drawing.Size(334, 36);
            this.tab航线规划.TabIndex = 17;
            this.tab航线规划.Text = "aTabControl1";
            this.tab航线规划.SelectedIndexChanged += new System.EventHandler(this.tab航线规划_SelectedIndexChanged);
            // 
            // tabPage回放Ex
            // 
            this.tabPage回放Ex.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.tabPage回放Ex.Controls.Add(this.pnl回放框架);
            this.tabPage回放Ex.Controls.Add(this.tab回放);
            this.tabPage回放Ex.Location = new System.Drawing.Point(4, 22);
            this.tabPage回放Ex.Name = "tabPage回放Ex";
            this.tabPage回放Ex.Padding = new System.Windows.Forms.Padding(8);
            this.tabPage回放Ex.Size = new System.Drawing.Size(350, 758);
            this.tabPage回放Ex.TabIndex = 7;
            this.tabPage回放Ex.Text = "回放";
            // 
            // pnl回放框架
            // 
            this.pnl回放框架.Controls.Add(this.kTabControl1);
            this.pnl回放框架.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl回放框架.Location = new System.Drawing.Point(8, 44);
            this.pnl回放框架.Name = "pnl回放框架";
            this.pnl回放框架.Size = new System.Drawing.Size(334, 706);
            this.pnl回放框架.TabIndex = 19;
            // 
            // kTabControl1
            // 
            this.kTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kTabControl1.Controls.Add(this.tabPage轨迹回放);
            this.kTabControl1.Controls.Add(this.tabPage日志文件);
            this.kTabControl1.KT_IsFollowTheme = false;
            this.kTabControl1.Location = new System.Drawing.Point(-4, 0);
            this.kTabControl1.Name = "kTabControl1";
            this.kTabControl1.SelectedIndex = 0;
            this.kTabControl1.Size = new System.Drawing.Size(342, 710);
            this.kTabControl1.TabIndex = 19;
            // 
            // tabPage轨迹回放
            // 
            this.tabPage轨迹回放.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.tabPage轨迹回放.Controls.Add(this.lbl文件时长);
            this.tabPage轨迹回放.Controls.Add(this.label13);
            this.tabPage轨迹回放.Controls.Add(this.lbl轨迹文件名称);
            this.tabPage轨迹回放.Controls.Add(this.label12);
            this.tabPage轨迹回放.Controls.Add(this.btn打开轨迹文件);
            this.tabPage轨迹回放.Controls.Add(this.Panda轨迹结束位置);
            this.tabPage轨迹回放.Controls.Add(this.Panda轨迹开始位置);
            this.tabPage轨迹回放.Controls.Add(this.label3);
            this.tabPage轨迹回放.Controls.Add(this.label5);
            this.tabPage轨迹回放.Controls.Add(this.label4);
            this.tabPage轨迹回放.Location = new System.Drawing.Point(4, 22);
            this.tabPage轨迹回放.Name = "tabPage轨迹回放";
            this.tabPage轨迹回放.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage轨迹回放.Size = new System.Drawing.Size(334, 784);
            this.tabPage轨迹回放.TabIndex = 0;
            this.tabPage轨迹回放.Text = "轨迹回放";
            // 
            // lbl文件时长
            // 
            this.lbl文件时长.AutoSize = true;
            this.lbl文件时长.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl文件时长.ForeColor = System.Drawing.Color.White;
            this.lbl文件时长.Location = new System.Drawing.Point(77, 71);
            this.lbl文件时长.Name = "lbl文件时长";
            this.lbl文件时长.Size = new System.Drawing.Size(81, 19);
            this.lbl文件时长.TabIndex = 26;
            this.lbl文件时长.Text = "                  ";
            this.lbl文件时长.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label13.ForeColor = System.Drawing.Color.White;
            this.label13.Location = new System.Drawing.Point(12, 71);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 19);
            this.label13.TabIndex = 25;
            this.label13.Text = "文件时长：";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl轨迹文件名称
            // 
            this.lbl轨迹文件名称.AutoSize = true;
            this.lbl轨迹文件名称.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.lbl轨迹文件名称.ForeColor = System.Drawing.Color.White;
            this.lbl轨迹文件名称.Location = new System.Drawing.Point(77, 26);
            this.lbl轨迹文件名称.Name = "lbl轨迹文件名称";
            this.lbl轨迹文件名称.Size = new System.Drawing.Size(137, 19);
            this.lbl轨迹文件名称.TabIndex = 24;
            this.lbl轨迹文件名称.Text = "2018.07.11 18:00:00";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label12.ForeColor = System.Drawing.Color.White;
            this.label12.Location = new System.Drawing.Point(12, 26);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(74, 19);
            this.label12.TabIndex = 23;
            this.label12.Text = "文件名称：";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn打开轨迹文件
            // 
            this.btn打开轨迹文件.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn打开轨迹文件.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn打开轨迹文件.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn打开轨迹文件.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn打开轨迹文件.K_ChangeSize = 2F;
            this.btn打开轨迹文件.K_Checked = false;
            this.btn打开轨迹文件.K_ClickIsChangeCheckState = true;
            this.btn打开轨迹文件.K_ColorBorder = System.Drawing.Color.Black;
            this.btn打开轨迹文件.K_Font = new System.Drawing.Font("微软雅黑", 10F);
            this.btn打开轨迹文件.K_ForeColor = System.Drawing.Color.White;
            this.btn打开轨迹文件.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn打开轨迹文件.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn打开轨迹文件.K_IsCheckButton = false;
            this.btn打开轨迹文件.K_IsShowBorder = true;
            this.btn打开轨迹文件.K_MouseDownIsChangeColor = true;
            this.btn打开轨迹文件.K_Radiuse = 3F;
            this.btn打开轨迹文件.K_Text = "打开轨迹文件";
            this.btn打开轨迹文件.K_TextNoCheck = "";
            this.btn打开轨迹文件.Location = new System.Drawing.Point(12, 116);
            this.btn打开轨迹文件.Name = "btn打开轨迹文件";
            this.btn打开轨迹文件.Size = new System.Drawing.Size(310, 36);
            this.btn打开轨迹文件.TabIndex = 16;
            this.btn打开轨迹文件.TabStop = false;
            this.btn打开轨迹文件.TipDelay = 300;
            this.btn打开轨迹文件.TipMessage = null;
            this.btn打开轨迹文件.Click += new System.EventHandler(this.打开轨迹kButtonPicture45_Click);
            // 
            // Panda轨迹结束位置
            // 
            this.Panda轨迹结束位置.AutoSize = true;
            this.Panda轨迹结束位置.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.Panda轨迹结束位置.ForeColor = System.Drawing.Color.White;
            this.Panda轨迹结束位置.Location = new System.Drawing.Point(126, 227);
            this.Panda轨迹结束位置.Name = "Panda轨迹结束位置";
            this.Panda轨迹结束位置.Size = new System.Drawing.Size(186, 19);
            this.Panda轨迹结束位置.TabIndex = 19;
            this.Panda轨迹结束位置.Text = "0000-00-00 星期一 00:00:00";
            this.Panda轨迹结束位置.Visible = false;
            // 
            // Panda轨迹开始位置
            // 
            this.Panda轨迹开始位置.AutoSize = true;
            this.Panda轨迹开始位置.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.Panda轨迹开始位置.ForeColor = System.Drawing.Color.White;
            this.Panda轨迹开始位置.Location = new System.Drawing.Point(126, 204);
            this.Panda轨迹开始位置.Name = "Panda轨迹开始位置";
            this.Panda轨迹开始位置.Size = new System.Drawing.Size(186, 19);
            this.Panda轨迹开始位置.TabIndex = 18;
            this.Panda轨迹开始位置.Text = "0000-00-00 星期一 00:00:00";
            this.Panda轨迹开始位置.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(12, 174);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 19);
            this.label3.TabIndex = 20;
            this.label3.Text = "任务时间";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label3.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(12, 203);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 19);
            this.label5.TabIndex = 21;
            this.label5.Text = "开始时间：";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(12, 226);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(74, 19);
            this.label4.TabIndex = 22;
            this.label4.Text = "结束时间：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.Visible = false;
            // 
            // tabPage日志文件
            // 
            this.tabPage日志文件.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.tabPage日志文件.Controls.Add(this.btn下载日志);
            this.tabPage日志文件.Controls.Add(this.btn删除文件);
            this.tabPage日志文件.Controls.Add(this.btn下载POS);
            this.tabPage日志文件.Controls.Add(this.btn刷新列表);
            this.tabPage日志文件.Controls.Add(this.listGrid日志列表);
            this.tabPage日志文件.Location = new System.Drawing.Point(4, 22);
            this.tabPage日志文件.Name = "tabPage日志文件";
            this.tabPage日志文件.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage日志文件.Size = new System.Drawing.Size(334, 684);
            this.tabPage日志文件.TabIndex = 1;
            this.tabPage日志文件.Text = "日志文件";
            // 
            // btn下载日志
            // 
            this.btn下载日志.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn下载日志.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn下载日志.K_BackColorChecked = System.Drawing.Color.OrangeRed;
            this.btn下载日志.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn下载日志.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn下载日志.K_ChangeSize = 2F;
            this.btn下载日志.K_Checked = false;
            this.btn下载日志.K_ClickIsChangeCheckState = false;
            this.btn下载日志.K_ColorBorder = System.Drawing.Color.Black;
            this.btn下载日志.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btn下载日志.K_ForeColor = System.Drawing.Color.White;
            this.btn下载日志.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn下载日志.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn下载日志.K_IsCheckButton = false;
            this.btn下载日志.K_IsShowBorder = true;
            this.btn下载日志.K_MouseDownIsChangeColor = true;
            this.btn下载日志.K_Radiuse = 3F;
            this.btn下载日志.K_Text = "下载日志";
            this.btn下载日志.K_TextNoCheck = "";
            this.btn下载日志.Location = new System.Drawing.Point(177, 624);
            this.btn下载日志.Name = "btn下载日志";
            this.btn下载日志.Size = new System.Drawing.Size(145, 36);
            this.btn下载日志.TabIndex = 23;
            this.btn下载日志.TabStop = false;
            this.btn下载日志.TipDelay = 300;
            this.btn下载日志.TipMessage = null;
            this.btn下载日志.Click += new System.EventHandler(this.btn下载日志_Click);
            // 
            // btn删除文件
            // 
            this.btn删除文件.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn删除文件.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn删除文件.K_BackColorChecked = System.Drawing.Color.OrangeRed;
            this.btn删除文件.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn删除文件.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn删除文件.K_ChangeSize = 2F;
            this.btn删除文件.K_Checked = false;
            this.btn删除文件.K_ClickIsChangeCheckState = false;
            this.btn删除文件.K_ColorBorder = System.Drawing.Color.Black;
            this.btn删除文件.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btn删除文件.K_ForeColor = System.Drawing.Color.White;
            this.btn删除文件.K_ImageLocation = new System.Drawing.Point(0, 0);
        }
    }
}
