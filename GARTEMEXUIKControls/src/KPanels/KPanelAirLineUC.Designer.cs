namespace GARTEMEX.UI.KControls.KPanels
{
    partial class KPanelAirLineUC
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.删除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.前加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.后加ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.上移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.下移ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kpanelAirLine1 = new KPanelAirLine();
            this.pnl所有点 = new System.Windows.Forms.Panel();
            this.pnl操作 = new System.Windows.Forms.Panel();
            this.pnl目标航点 = new System.Windows.Forms.Panel();
            this.cbo拍照点设置 = new KControls.KComboBox();
            this.pnl定位 = new System.Windows.Forms.Panel();
            this.txtLat = new KControls.KTextBoxWithAddSubtract();
            this.txtLng = new KControls.KTextBoxWithAddSubtract();
            this.txtHeight = new KControls.KTextBoxWithAddSubtract();
            this.kLabel4 = new KControls.KLabel();
            this.kLabel3 = new KControls.KLabel();
            this.kLabel2 = new KControls.KLabel();
            this.kLabel1 = new KControls.KLabel();
            this.kTextBoxWithAddSubtract1 = new KControls.KTextBoxWithAddSubtract();
            this.kTextBoxWithAddSubtract2 = new KControls.KTextBoxWithAddSubtract();
            this.contextMenuStrip1.SuspendLayout();
            this.kpanelAirLine1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.删除ToolStripMenuItem,
            this.前加ToolStripMenuItem,
            this.后加ToolStripMenuItem,
            this.上移ToolStripMenuItem,
            this.下移ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(149, 114);
            this.contextMenuStrip1.VisibleChanged += new System.EventHandler(this.contextMenuStrip1_VisibleChanged);
            // 
            // 删除ToolStripMenuItem
            // 
            this.删除ToolStripMenuItem.Image = global::GARTEMEX.UI.Properties.Resources.DEL;
            this.删除ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.删除ToolStripMenuItem.Name = "删除ToolStripMenuItem";
            this.删除ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.删除ToolStripMenuItem.Tag = "1";
            this.删除ToolStripMenuItem.Text = "删除当前航点";
            this.删除ToolStripMenuItem.Click += new System.EventHandler(this.删除ToolStripMenuItem_Click);
            // 
            // 前加ToolStripMenuItem
            // 
            this.前加ToolStripMenuItem.Image = global::GARTEMEX.UI.Properties.Resources.ADD;
            this.前加ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.前加ToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.White;
            this.前加ToolStripMenuItem.Name = "前加ToolStripMenuItem";
            this.前加ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.前加ToolStripMenuItem.Tag = "2";
            this.前加ToolStripMenuItem.Text = "在之前添加";
            this.前加ToolStripMenuItem.Click += new System.EventHandler(this.前加ToolStripMenuItem_Click);
            // 
            // 后加ToolStripMenuItem
            // 
            this.后加ToolStripMenuItem.Image = global::GARTEMEX.UI.Properties.Resources.ADD;
            this.后加ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.后加ToolStripMenuItem.Name = "后加ToolStripMenuItem";
            this.后加ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.后加ToolStripMenuItem.Tag = "3";
            this.后加ToolStripMenuItem.Text = "在之后添加";
            this.后加ToolStripMenuItem.Click += new System.EventHandler(this.后加ToolStripMenuItem_Click);
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Image = global::GARTEMEX.UI.Properties.Resources.FRONT;
            this.上移ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.上移ToolStripMenuItem.Tag = "4";
            this.上移ToolStripMenuItem.Text = "上移";
            this.上移ToolStripMenuItem.Click += new System.EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Image = global::GARTEMEX.UI.Properties.Resources.BACK;
            this.下移ToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.下移ToolStripMenuItem.Tag = "5";
            this.下移ToolStripMenuItem.Text = "下移";
            this.下移ToolStripMenuItem.Click += new System.EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // kpanelAirLine1
            // 
            this.kpanelAirLine1.Controls.Add(this.pnl所有点);
            this.kpanelAirLine1.Controls.Add(this.pnl操作);
            this.kpanelAirLine1.Controls.Add(this.pnl目标航点);
            this.kpanelAirLine1.Controls.Add(this.cbo拍照点设置);
            this.kpanelAirLine1.Controls.Add(this.pnl定位);
            this.kpanelAirLine1.Controls.Add(this.txtLat);
            this.kpanelAirLine1.Controls.Add(this.txtLng);
            this.kpanelAirLine1.Controls.Add(this.txtHeight);
            this.kpanelAirLine1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kpanelAirLine1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kpanelAirLine1.ForeColor = System.Drawing.Color.White;
            this.kpanelAirLine1.K_CurrentLanguageID = 0;
            this.kpanelAirLine1.K_DescStr = "拍照点";
            this.kpanelAirLine1.K_HieghtStr = "220";
            this.kpanelAirLine1.K_Index = 1;
            this.kpanelAirLine1.K_IsExpand = false;
            this.kpanelAirLine1.K_IsPhotoPoint = false;
            this.kpanelAirLine1.K_NoExPandHeight = 32;
            this.kpanelAirLine1.K_PointCamera = new System.Drawing.Point(313, 3);
            this.kpanelAirLine1.K_PointHeight = new System.Drawing.Point(205, 7);
            this.kpanelAirLine1.K_PointIndex = new System.Drawing.Point(22, 7);
            this.kpanelAirLine1.Location = new System.Drawing.Point(0, 0);
            this.kpanelAirLine1.Name = "kpanelAirLine1";
            this.kpanelAirLine1.Size = new System.Drawing.Size(360, 210);
            this.kpanelAirLine1.TabIndex = 0;
            this.kpanelAirLine1.ExpandStateChanged += new System.EventHandler(this.kpanelAirLine1_ExpandStateChanged);
            // 
            // pnl所有点
            // 
            this.pnl所有点.BackColor = System.Drawing.Color.Transparent;
            this.pnl所有点.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.ALL;
            this.pnl所有点.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl所有点.Location = new System.Drawing.Point(267, 40);
            this.pnl所有点.Name = "pnl所有点";
            this.pnl所有点.Size = new System.Drawing.Size(24, 22);
            this.pnl所有点.TabIndex = 20;
            this.pnl所有点.Click += new System.EventHandler(this.btn所有点_Click);
            this.pnl所有点.MouseEnter += new System.EventHandler(this.pnl所有点_MouseEnter);
            this.pnl所有点.MouseLeave += new System.EventHandler(this.pnl所有点_MouseLeave);
            // 
            // pnl操作
            // 
            this.pnl操作.BackColor = System.Drawing.Color.Transparent;
            this.pnl操作.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.Set;
            this.pnl操作.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnl操作.Location = new System.Drawing.Point(22, 171);
            this.pnl操作.Name = "pnl操作";
            this.pnl操作.Size = new System.Drawing.Size(48, 25);
            this.pnl操作.TabIndex = 21;
            this.pnl操作.Click += new System.EventHandler(this.pnl操作_Click);
            this.pnl操作.MouseEnter += new System.EventHandler(this.pnl操作_MouseEnter);
            this.pnl操作.MouseLeave += new System.EventHandler(this.pnl操作_MouseLeave);
            // 
            // pnl目标航点
            // 
            this.pnl目标航点.BackColor = System.Drawing.Color.Transparent;
            this.pnl目标航点.BackgroundImage = GARTEMEX.UI.Properties.Resources.Target;
            this.pnl目标航点.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl目标航点.Location = new System.Drawing.Point(267, 134);
            this.pnl目标航点.Name = "pnl目标航点";
            this.pnl目标航点.Size = new System.Drawing.Size(24, 22);
            this.pnl目标航点.TabIndex = 20;
            this.pnl目标航点.Click += new System.EventHandler(this.btn飞往_Click);
            this.pnl目标航点.MouseEnter += new System.EventHandler(this.pnl目标航点_MouseEnter);
            this.pnl目标航点.MouseLeave += new System.EventHandler(this.pnl目标航点_MouseLeave);
            // 
            // cbo拍照点设置
            // 
            this.cbo拍照点设置.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo拍照点设置.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.cbo拍照点设置.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.cbo拍照点设置.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.cbo拍照点设置.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo拍照点设置.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(0, 155, 219);
            this.cbo拍照点设置.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.cbo拍照点设置.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbo拍照点设置.K_ForeColorPanelText = System.Drawing.Color.White;
            this.cbo拍照点设置.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.cbo拍照点设置.K_IsCanDropdown = true;
            this.cbo拍照点设置.K_IsCanEdit = false;
            this.cbo拍照点设置.K_IsDropdown = true;
            this.cbo拍照点设置.K_Items.Add("开始点");
            this.cbo拍照点设置.K_Items.Add("结束点");
            this.cbo拍照点设置.K_Items.Add("禁止拍照");
            this.cbo拍照点设置.K_Padding = 0;
            this.cbo拍照点设置.K_SelectidIndex = -1;
            this.cbo拍照点设置.K_Text = "";
            this.cbo拍照点设置.K_WidthTextBox = 157;
            this.cbo拍照点设置.Location = new System.Drawing.Point(71, 71);
            this.cbo拍照点设置.Name = "cbo拍照点设置";
            this.cbo拍照点设置.Size = new System.Drawing.Size(179, 22);
            this.cbo拍照点设置.TabIndex = 42;
            this.cbo拍照点设置.KSelectedIndexChanged += new System.EventHandler(this.cbo拍照点设置_KSelectedIndexChanged);
            // 
            // pnl定位
            // 
            this.pnl定位.BackColor = System.Drawing.Color.Transparent;
            this.pnl定位.BackgroundImage = GARTEMEX.UI.Properties.Resources.Location;
            this.pnl定位.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnl定位.Location = new System.Drawing.Point(267, 102);
            this.pnl定位.Name = "pnl定位";
            this.pnl定位.Size = new System.Drawing.Size(24, 22);
            this.pnl定位.TabIndex = 19;
            this.pnl定位.Click += new System.EventHandler(this.pnl定位_Click);
            this.pnl定位.MouseEnter += new System.EventHandler(this.pnl定位_MouseEnter);
            this.pnl定位.MouseLeave += new System.EventHandler(this.pnl定位_MouseLeave);
            // 
            // txtLat
            // 
            this.txtLat.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txtLat.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.txtLat.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.txtLat.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.txtLat.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txtLat.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txtLat.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txtLat.K_DecimalValue = 0;
            this.txtLat.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLat.K_ForeColorPanelText = System.Drawing.Color.White;
            this.txtLat.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txtLat.K_Padding = 0;
            this.txtLat.K_Value = ((double)(0));
            this.txtLat.K_ValueAdd = ((double)(0.000001F));
            this.txtLat.K_ValueMax = ((double)(100));
            this.txtLat.K_ValueMin = ((double)(0));
            this.txtLat.K_ValueUnit = "°";
            this.txtLat.K_WidthTextBox = 133;
            this.txtLat.Location = new System.Drawing.Point(71, 133);
            this.txtLat.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.txtLat.Name = "txtLat";
            this.txtLat.Size = new System.Drawing.Size(179, 22);
            this.txtLat.TabIndex = 15;
            this.txtLat.TextBox_ExitEdit += new System.EventHandler(this.txtLat_TextBox_ExitEdit);
            // 
            // txtLng
            // 
            this.txtLng.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txtLng.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.txtLng.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.txtLng.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.txtLng.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txtLng.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txtLng.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txtLng.K_DecimalValue = 0;
            this.txtLng.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtLng.K_ForeColorPanelText = System.Drawing.Color.White;
            this.txtLng.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txtLng.K_Padding = 0;
            this.txtLng.K_Value = ((double)(0));
            this.txtLng.K_ValueAdd = ((double)(0.000001F));
            this.txtLng.K_ValueMax = ((double)(200));
            this.txtLng.K_ValueMin = ((double)(0));
            this.txtLng.K_ValueUnit = "°";
            this.txtLng.K_WidthTextBox = 133;
            this.txtLng.Location = new System.Drawing.Point(71, 102);
            this.txtLng.Margin = new System.Windows.Forms.Padding(5, 8, 5, 8);
            this.txtLng.Name = "txtLng";
            this.txtLng.Size = new System.Drawing.Size(179, 22);
            this.txtLng.TabIndex = 14;
            this.txtLng.TextBox_ExitEdit += new System.EventHandler(this.txtLng_TextBox_ExitEdit);
            // 
            // txtHeight
            // 
            this.txtHeight.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txtHeight.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.txtHeight.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.txtHeight.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(231, 231, 231);
            this.txtHeight.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txtHeight.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txtHeight.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.txtHeight.K_DecimalValue = 0;
            this.txtHeight.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtHeight.K_ForeColorPanelText = System.Drawing.Color.White;
            this.txtHeight.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txtHeight.K_Padding = 0;
            this.txtHeight.K_Value = ((double)(0));
            this.txtHeight.K_ValueAdd = ((double)(1));
            this.txtHeight.K_ValueMax = ((double)(1000));
            this.txtHeight.K_ValueMin = ((double)(0));
            this.txtHeight.K_ValueUnit = "m";
            this.txtHeight.K_WidthTextBox = 133;
            this.txtHeight.Location = new System.Drawing.Point(71, 40);
            this.txtHeight.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(179, 22);
            this.txtHeight.TabIndex = 12;
            this.txtHeight.TextBox_ExitEdit += new System.EventHandler(this.txtHeight_TextBox_ExitEdit);
            // 
            // kLabel4
            // 
            this.kLabel4.AutoSize = true;
            this.kLabel4.Location = new System.Drawing.Point(19, 124);
            this.kLabel4.Name = "kLabel4";
            this.kLabel4.Size = new System.Drawing.Size(37, 20);
            this.kLabel4.TabIndex = 3;
            this.kLabel4.Text = "纬度";
            // 
            // kLabel3
            // 
            this.kLabel3.AutoSize = true;
            this.kLabel3.Location = new System.Drawing.Point(19, 94);
            this.kLabel3.Name = "kLabel3";
            this.kLabel3.Size = new System.Drawing.Size(37, 20);
            this.kLabel3.TabIndex = 2;
            this.kLabel3.Text = "经度";
            // 
            // kLabel2
            // 
            this.kLabel2.AutoSize = true;
            this.kLabel2.Location = new System.Drawing.Point(19, 64);
            this.kLabel2.Name = "kLabel2";
            this.kLabel2.Size = new System.Drawing.Size(37, 20);
            this.kLabel2.TabIndex = 1;
            this.kLabel2.Text = "拍照";
            // 
            // kLabel1
            // 
            this.kLabel1.AutoSize = true;
            this.kLabel1.Location = new System.Drawing.Point(19, 34);
            this.kLabel1.Name = "kLabel1";
            this.kLabel1.Size = new System.Drawing.Size(37, 20);
            this.kLabel1.TabIndex = 0;
            this.kLabel1.Text = "高度";
            // 
            // kTextBoxWithAddSubtract1
            // 
            this.kTextBoxWithAddSubtract1.AutoSize = true;
            this.kTextBoxWithAddSubtract1.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.kTextBoxWithAddSubtract1.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.kTextBoxWithAddSubtract1.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.kTextBoxWithAddSubtract1.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(153, 153, 153);
            this.kTextBoxWithAddSubtract1.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.kTextBoxWithAddSubtract1.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.kTextBoxWithAddSubtract1.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.kTextBoxWithAddSubtract1.K_DecimalValue = 0;
            this.kTextBoxWithAddSubtract1.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kTextBoxWithAddSubtract1.K_ForeColorPanelText = System.Drawing.Color.White;
            this.kTextBoxWithAddSubtract1.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.kTextBoxWithAddSubtract1.K_Padding = 0;
            this.kTextBoxWithAddSubtract1.K_Value = ((double)(0));
            this.kTextBoxWithAddSubtract1.K_ValueAdd = ((double)(1));
            this.kTextBoxWithAddSubtract1.K_ValueMax = ((double)(100));
            this.kTextBoxWithAddSubtract1.K_ValueMin = ((double)(0));
            this.kTextBoxWithAddSubtract1.K_ValueUnit = "";
            this.kTextBoxWithAddSubtract1.K_WidthTextBox = 104;
            this.kTextBoxWithAddSubtract1.Location = new System.Drawing.Point(0, 0);
            this.kTextBoxWithAddSubtract1.Name = "kTextBoxWithAddSubtract1";
            this.kTextBoxWithAddSubtract1.Size = new System.Drawing.Size(150, 22);
            this.kTextBoxWithAddSubtract1.TabIndex = 0;
            // 
            // kTextBoxWithAddSubtract2
            // 
            this.kTextBoxWithAddSubtract2.AutoSize = true;
            this.kTextBoxWithAddSubtract2.BackColor = System.Drawing.Color.FromArgb(0, 102, 163);
            this.kTextBoxWithAddSubtract2.K_BackColorButton = System.Drawing.Color.FromArgb(0, 82, 122);
            this.kTextBoxWithAddSubtract2.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(251, 178, 145);
            this.kTextBoxWithAddSubtract2.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(153, 153, 153);
            this.kTextBoxWithAddSubtract2.K_BackColorPanelText = System.Drawing.Color.FromArgb(0, 102, 163);
            this.kTextBoxWithAddSubtract2.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.kTextBoxWithAddSubtract2.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(0, 102, 163);
            this.kTextBoxWithAddSubtract2.K_DecimalValue = 0;
            this.kTextBoxWithAddSubtract2.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kTextBoxWithAddSubtract2.K_ForeColorPanelText = System.Drawing.Color.White;
            this.kTextBoxWithAddSubtract2.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.kTextBoxWithAddSubtract2.K_Padding = 0;
            this.kTextBoxWithAddSubtract2.K_Value = ((double)(0));
            this.kTextBoxWithAddSubtract2.K_ValueAdd = ((double)(1));
            this.kTextBoxWithAddSubtract2.K_ValueMax = ((double)(100));
            this.kTextBoxWithAddSubtract2.K_ValueMin = ((double)(0));
            this.kTextBoxWithAddSubtract2.K_ValueUnit = "";
            this.kTextBoxWithAddSubtract2.K_WidthTextBox = 104;
            this.kTextBoxWithAddSubtract2.Location = new System.Drawing.Point(0, 0);
            this.kTextBoxWithAddSubtract2.Name = "kTextBoxWithAddSubtract2";
            this.kTextBoxWithAddSubtract2.Size = new System.Drawing.Size(150, 22);
            this.kTextBoxWithAddSubtract2.TabIndex = 0;
            // 
            // KPanelAirLineUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.kpanelAirLine1);
            this.Name = "KPanelAirLineUC";
            this.Size = new System.Drawing.Size(360, 210);
            this.contextMenuStrip1.ResumeLayout(false);
            this.kpanelAirLine1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private KPanelAirLine kpanelAirLine1;
        private KLabel kLabel1;
        private KLabel kLabel4;
        private KLabel kLabel3;
        private KLabel kLabel2;
        private KTextBoxWithAddSubtract kTextBoxWithAddSubtract1;
        private KTextBoxWithAddSubtract kTextBoxWithAddSubtract2;
        private KTextBoxWithAddSubtract txtLat;
        private KTextBoxWithAddSubtract txtLng;
        private KTextBoxWithAddSubtract txtHeight;
        private System.Windows.Forms.Panel pnl定位;
        private KComboBox cbo拍照点设置;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 删除ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 前加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 后加ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 上移ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 下移ToolStripMenuItem;
        private System.Windows.Forms.Panel pnl目标航点;
        private System.Windows.Forms.Panel pnl操作;
        private System.Windows.Forms.Panel pnl所有点;
    }
}
