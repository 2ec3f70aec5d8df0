using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KForms;

namespace GARTEMEX
{
    partial class FrmMain
    {
        #region Windows 窗体设计器生成的代码


        /// <summary>
        /// 设计器支持所需的Part5方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponentPart5()
        {
            this.label39.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btn读取增益控制
            // 
            this.btn读取增益控制.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn读取增益控制.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn读取增益控制.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn读取增益控制.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn读取增益控制.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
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
            this.btn读取增益控制.Location = new System.Drawing.Point(110, 153);
            this.btn读取增益控制.Name = "btn读取增益控制";
            this.btn读取增益控制.Size = new System.Drawing.Size(79, 30);
            this.btn读取增益控制.TabIndex = 14;
            this.btn读取增益控制.TabStop = false;
            this.btn读取增益控制.TipDelay = 300;
            this.btn读取增益控制.TipMessage = null;
            this.btn读取增益控制.Click += new System.EventHandler(this.btn读取增益控制_Click);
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
            this.kPanelBox9.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 350, 30);
            this.kPanelBox9.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(172)))));
            this.kPanelBox9.K_ExpandHeight = 108;
            this.kPanelBox9.K_IsCanShrink = true;
            this.kPanelBox9.K_IsExpand = true;
            this.kPanelBox9.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox9.K_Text = "起 飞 向 导";
            this.kPanelBox9.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox9.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox9.Location = new System.Drawing.Point(0, 0);
            this.kPanelBox9.Name = "kPanelBox9";
            this.kPanelBox9.Size = new System.Drawing.Size(350, 108);
            this.kPanelBox9.TabIndex = 9;
            // 
            // kPanel9
            // 
            this.kPanel9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel9.K_BorderStyle = KPanel.BorderStyles.Dashed;
            this.kPanel9.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel9.K_IsCanShrink = true;
            this.kPanel9.K_IsShowBorder = true;
            this.kPanel9.K_Radiuse = 5F;
            this.kPanel9.Location = new System.Drawing.Point(9, 39);
            this.kPanel9.Name = "kPanel9";
            this.kPanel9.Size = new System.Drawing.Size(344, 60);
            this.kPanel9.TabIndex = 1;
            // 
            // btn1TakeoffGuide
            // 
            this.btn1TakeoffGuide.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn1TakeoffGuide.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn1TakeoffGuide.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn1TakeoffGuide.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn1TakeoffGuide.K_ChangeSize = 2F;
            this.btn1TakeoffGuide.K_Checked = false;
            this.btn1TakeoffGuide.K_ClickIsChangeCheckState = true;
            this.btn1TakeoffGuide.K_ColorBorder = System.Drawing.Color.Black;
            this.btn1TakeoffGuide.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btn1TakeoffGuide.K_ForeColor = System.Drawing.Color.White;
            this.btn1TakeoffGuide.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn1TakeoffGuide.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn1TakeoffGuide.K_IsCheckButton = false;
            this.btn1TakeoffGuide.K_IsShowBorder = true;
            this.btn1TakeoffGuide.K_MouseDownIsChangeColor = true;
            this.btn1TakeoffGuide.K_Radiuse = 3F;
            this.btn1TakeoffGuide.K_Text = "起飞前检查向导";
            this.btn1TakeoffGuide.K_TextNoCheck = "";
            this.btn1TakeoffGuide.Location = new System.Drawing.Point(170, 0);
            this.btn1TakeoffGuide.Name = "btn1TakeoffGuide";
            this.btn1TakeoffGuide.Size = new System.Drawing.Size(150, 36);
            this.btn1TakeoffGuide.TabIndex = 0;
            this.btn1TakeoffGuide.TabStop = false;
            this.btn1TakeoffGuide.TipDelay = 300;
            this.btn1TakeoffGuide.TipMessage = null;
            this.btn1TakeoffGuide.Click += new System.EventHandler(this.btn1TakeoffGuide_Click);
            //
            // tabPage规划
            //
            this.tabPage规划.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.tabPage规划.Controls.Add(this.pnl规划);
            this.tabPage规划.Location = new System.Drawing.Point(4, 22);
            this.tabPage规划.Name = "tabPage规划";
            this.tabPage规划.Size = new System.Drawing.Size(350, 758);
            this.tabPage规划.TabIndex = 2;
            this.tabPage规划.Text = "规划";
            this.tabPage规划.MouseEnter += new System.EventHandler(this.tabPage飞行信息_MouseEnter);
            //
            // pnl规划
            //
            this.pnl规划.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.pnl规划.Controls.Add(this.kPanel规划1);
            this.pnl规划.Controls.Add(this.kPanel规划2);
            this.pnl规划.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl规划.K_BorderStyle = KPanel.BorderStyles.None;
            this.pnl规划.K_ColorBack = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.pnl规划.K_IsCanShrink = true;
            this.pnl规划.K_IsShowBorder = true;
            this.pnl规划.K_Radiuse = 3F;
            this.pnl规划.Location = new System.Drawing.Point(0, 0);
            this.pnl规划.Margin = new System.Windows.Forms.Padding(0);
            this.pnl规划.Name = "pnl规划";
            this.pnl规划.Size = new System.Drawing.Size(350, 758);
            this.pnl规划.TabIndex = 3;
            // 
            // kPanel规划1
            // 
            this.kPanel规划1.AutoScroll = true;
            this.kPanel规划1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.kPanel规划1.Controls.Add(this.kPanelBox1);
            this.kPanel规划1.Controls.Add(this.kPanelBox5);
            this.kPanel规划1.Controls.Add(this.kPanelBox航线参数);
            this.kPanel规划1.Controls.Add(this.kPanelBox航线规划);
            this.kPanel规划1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kPanel规划1.K_BorderStyle = KPanel.BorderStyles.None;
            this.kPanel规划1.K_ColorBack = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel规划1.K_IsCanShrink = true;
            this.kPanel规划1.K_IsShowBorder = false;
            this.kPanel规划1.K_Radiuse = 3F;
            this.kPanel规划1.Location = new System.Drawing.Point(0, 0);
            this.kPanel规划1.Name = "kPanel规划1";
            this.kPanel规划1.Size = new System.Drawing.Size(350, 678);
            this.kPanel规划1.TabIndex = 15;
            // 
            // kPanelBox1
            // 
            this.kPanelBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.kPanelBox1.Controls.Add(this.kPanel4);
            this.kPanelBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelBox1.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox1.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 333, 30);
            this.kPanelBox1.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(172)))));
            this.kPanelBox1.K_ExpandHeight = 96;
            this.kPanelBox1.K_IsCanShrink = true;
            this.kPanelBox1.K_IsExpand = true;
            this.kPanelBox1.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox1.K_Text = "降 落 点 设 置";
            this.kPanelBox1.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox1.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox1.Location = new System.Drawing.Point(0, 824);
            this.kPanelBox1.Name = "kPanelBox1";
            this.kPanelBox1.Size = new System.Drawing.Size(333, 96);
            this.kPanelBox1.TabIndex = 0;
            // 
            // kPanel4
            // 
            this.kPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel4.Controls.Add(this.btn设置回家点);
            this.kPanel4.Controls.Add(this.btn设置起始点);
            this.kPanel4.K_BorderStyle = KPanel.BorderStyles.Dashed;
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
            this.btn设置回家点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn设置回家点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn设置回家点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn设置回家点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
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
            this.btn设置回家点.Click += new System.EventHandler(this.btn设置回家点_Click);
            // 
            // btn设置起始点
            // 
            this.btn设置起始点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn设置起始点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn设置起始点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn设置起始点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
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
            this.btn设置起始点.Click += new System.EventHandler(this.btn设置起始点_Click);
            // 
            // kPanelBox5
            // 
            this.kPanelBox5.Controls.Add(this.kPanel17);
            this.kPanelBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelBox5.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox5.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 333, 30);
            this.kPanelBox5.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(172)))));
            this.kPanelBox5.K_ExpandHeight = 120;
            this.kPanelBox5.K_IsCanShrink = true;
            this.kPanelBox5.K_IsExpand = true;
            this.kPanelBox5.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox5.K_Text = "航 线 结 论";
            this.kPanelBox5.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox5.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox5.Location = new System.Drawing.Point(0, 674);
            this.kPanelBox5.Name = "kPanelBox5";
            this.kPanelBox5.Size = new System.Drawing.Size(333, 150);
            this.kPanelBox5.TabIndex = 15;
            // 
            // kPanel17
            // 
            this.kPanel17.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel17.Controls.Add(this.lbl起飞航线);
            this.kPanel17.Controls.Add(this.kLabel3);
            this.kPanel17.K_BorderStyle = KPanel.BorderStyles.Dashed;
            this.kPanel17.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel17.K_IsCanShrink = true;
            this.kPanel17.K_IsShowBorder = true;
            this.kPanel17.K_Radiuse = 5F;
            this.kPanel17.Location = new System.Drawing.Point(9, 39);
            this.kPanel17.Name = "kPanel17";
            this.kPanel17.Size = new System.Drawing.Size(327, 100);
            this.kPanel17.TabIndex = 1;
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
            // kPanelBox航线参数
            // 
            this.kPanelBox航线参数.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.kPanelBox航线参数.Controls.Add(this.kPanel1航线参数);
            this.kPanelBox航线参数.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelBox航线参数.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox航线参数.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 333, 30);
            this.kPanelBox航线参数.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(172)))));
            this.kPanelBox航线参数.K_ExpandHeight = 425;
            this.kPanelBox航线参数.K_IsCanShrink = true;
            this.kPanelBox航线参数.K_IsExpand = true;
            this.kPanelBox航线参数.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox航线参数.K_Text = "航 线 参 数";
            this.kPanelBox航线参数.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox航线参数.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox航线参数.Location = new System.Drawing.Point(0, 136);
            this.kPanelBox航线参数.Name = "kPanelBox航线参数";
            this.kPanelBox航线参数.Size = new System.Drawing.Size(333, 538);
            this.kPanelBox航线参数.TabIndex = 1;
            this.kPanelBox航线参数.KExpandStateChanged += new System.EventHandler(this.kPanelBox航线参数_KExpandStateChanged);
            // 
            // kPanel1航线参数
            // 
            this.kPanel1航线参数.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel1航线参数.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel1航线参数.Controls.Add(this.panel30);
            this.kPanel1航线参数.Controls.Add(this.kLabel39);
            this.kPanel1航线参数.Controls.Add(this.kLabel38);
            this.kPanel1航线参数.Controls.Add(this.kLabel37);
            this.kPanel1航线参数.Controls.Add(this.kLabel36);
            this.kPanel1航线参数.Controls.Add(this.kLabel35);
            this.kPanel1航线参数.Controls.Add(this.kLabel34);
            this.kPanel1航线参数.Controls.Add(this.kLabel33);
            this.kPanel1航线参数.Controls.Add(this.kLabel32);
            this.kPanel1航线参数.Controls.Add(this.cbo起飞航线);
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
            this.kPanel1航线参数.K_BorderStyle = KPanel.BorderStyles.Dashed;
            this.kPanel1航线参数.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel1航线参数.K_IsCanShrink = true;
            this.kPanel1航线参数.K_IsShowBorder = true;
            this.kPanel1航线参数.K_Radiuse = 5F;
            this.kPanel1航线参数.Location = new System.Drawing.Point(9, 39);
            this.kPanel1航线参数.Name = "kPanel1航线参数";
            this.kPanel1航线参数.Size = new System.Drawing.Size(327, 493);
            this.kPanel1航线参数.TabIndex = 1;
            this.kPanel1航线参数.Paint += new System.Windows.Forms.PaintEventHandler(this.kPanel1航线参数_Paint);
            // 
            // panel30
            // 
            this.panel30.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel30.Location = new System.Drawing.Point(0, 0);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(327, 73);
            this.panel30.TabIndex = 75;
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
            this.kLabel33.TabIndex = global::GARTEMEX.FrmMain.REDUNDANCY_HEIGHT;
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
            // cbo起飞航线
            // 
            this.cbo起飞航线.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.cbo起飞航线.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.cbo起飞航线.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.cbo起飞航线.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.cbo起飞航线.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.cbo起飞航线.K_ColorTxtBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(155)))), ((int)(((byte)(219)))));
            this.cbo起飞航线.K_ColorTxtBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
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
            this.cbo起飞航线.KSelectedIndexChanged += new System.EventHandler(this.cbo起飞航线_KSelectedIndexChanged);
            // 
            // btnD点
            // 
            this.btnD点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btnD点.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btnD点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btnD点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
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
            this.btnD点.Click += new System.EventHandler(this.D点kButtonPicture33_Click);
            // 
            // btnC点
            // 
            this.btnC点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btnC点.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btnC点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btnC点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btnC点.K_ChangeSize = 2F;
            this.btnC点.K_Checked = false;
            this.btnC点.K_ClickIsChangeCheckState = true;
            this.btnC点.K_ColorBorder = System.Drawing.Color.Black;
            this.btnC点.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnC点.K_ForeColor = System.Drawing.Color.White;
            this.btnC点.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnC点.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnC点.K_IsCheckButton = true;
            this.btnC点.K_IsShowBorder = true;
            this.btnC点.K_MouseDownIsChangeColor = true;
            this.btnC点.K_Radiuse = 3F;
            this.btnC点.K_Text = "C";
            this.btnC点.K_TextNoCheck = "";
            this.btnC点.Location = new System.Drawing.Point(214, 340);
            this.btnC点.Name = "btnC点";
            this.btnC点.Size = new System.Drawing.Size(40, 30);
            this.btnC点.TabIndex = 39;
            this.btnC点.TabStop = false;
            this.btnC点.TipDelay = 300;
            this.btnC点.TipMessage = null;
            this.btnC点.Click += new System.EventHandler(this.C点kButtonPicture35_Click);
            // 
            // btnB点
            // 
            this.btnB点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btnB点.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btnB点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btnB点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btnB点.K_ChangeSize = 2F;
            this.btnB点.K_Checked = false;
            this.btnB点.K_ClickIsChangeCheckState = true;
            this.btnB点.K_ColorBorder = System.Drawing.Color.Black;
            this.btnB点.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnB点.K_ForeColor = System.Drawing.Color.White;
            this.btnB点.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnB点.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnB点.K_IsCheckButton = true;
            this.btnB点.K_IsShowBorder = true;
            this.btnB点.K_MouseDownIsChangeColor = true;
            this.btnB点.K_Radiuse = 3F;
            this.btnB点.K_Text = "B";
            this.btnB点.K_TextNoCheck = "";
            this.btnB点.Location = new System.Drawing.Point(162, 340);
            this.btnB点.Name = "btnB点";
            this.btnB点.Size = new System.Drawing.Size(40, 30);
            this.btnB点.TabIndex = 38;
            this.btnB点.TabStop = false;
            this.btnB点.TipDelay = 300;
            this.btnB点.TipMessage = null;
            this.btnB点.Click += new System.EventHandler(this.B点kButtonPicture17_Click);
            // 
            // btnA点
            // 
            this.btnA点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btnA点.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btnA点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btnA点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btnA点.K_ChangeSize = 2F;
            this.btnA点.K_Checked = true;
            this.btnA点.K_ClickIsChangeCheckState = true;
            this.btnA点.K_ColorBorder = System.Drawing.Color.Black;
            this.btnA点.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btnA点.K_ForeColor = System.Drawing.Color.White;
            this.btnA点.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnA点.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnA点.K_IsCheckButton = true;
            this.btnA点.K_IsShowBorder = true;
            this.btnA点.K_MouseDownIsChangeColor = true;
            this.btnA点.K_Radiuse = 3F;
            this.btnA点.K_Text = "A";
            this.btnA点.K_TextNoCheck = "";
            this.btnA点.Location = new System.Drawing.Point(110, 340);
            this.btnA点.Name = "btnA点";
            this.btnA点.Size = new System.Drawing.Size(40, 30);
            this.btnA点.TabIndex = 37;
            this.btnA点.TabStop = false;
            this.btnA点.TipDelay = 300;
            this.btnA点.TipMessage = null;
            this.btnA点.Click += new System.EventHandler(this.A点kButtonPicture11_Click);
            // 
            // txt航向重叠率
            // 
            this.txt航向重叠率.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航向重叠率.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.txt航向重叠率.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.txt航向重叠率.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.txt航向重叠率.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航向重叠率.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航向重叠率.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航向重叠率.K_DecimalValue = 0;
            this.txt航向重叠率.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt航向重叠率.K_ForeColorPanelText = System.Drawing.Color.White;
            this.txt航向重叠率.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt航向重叠率.K_Padding = 0;
            this.txt航向重叠率.K_Value = 80D;
            this.txt航向重叠率.K_ValueAdd = 1D;
            this.txt航向重叠率.K_ValueMax = 99D;
            this.txt航向重叠率.K_ValueMin = 0D;
            this.txt航向重叠率.K_ValueUnit = "%";
            this.txt航向重叠率.K_WidthTextBox = 148;
            this.txt航向重叠率.Location = new System.Drawing.Point(112, 158);
            this.txt航向重叠率.Name = "txt航向重叠率";
            this.txt航向重叠率.Size = new System.Drawing.Size(194, 22);
            this.txt航向重叠率.TabIndex = 34;
            this.txt航向重叠率.TextBox_ExitEdit += new System.EventHandler(this.txt航向重叠率_TextBox_ExitEdit);
            // 
            // txt旁向重叠率
            // 
            this.txt旁向重叠率.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt旁向重叠率.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.txt旁向重叠率.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.txt旁向重叠率.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.txt旁向重叠率.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt旁向重叠率.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt旁向重叠率.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt旁向重叠率.K_DecimalValue = 0;
            this.txt旁向重叠率.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt旁向重叠率.K_ForeColorPanelText = System.Drawing.Color.White;
            this.txt旁向重叠率.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt旁向重叠率.K_Padding = 0;
            this.txt旁向重叠率.K_Value = 60D;
            this.txt旁向重叠率.K_ValueAdd = 1D;
            this.txt旁向重叠率.K_ValueMax = 99D;
            this.txt旁向重叠率.K_ValueMin = 0D;
            this.txt旁向重叠率.K_ValueUnit = "%";
            this.txt旁向重叠率.K_WidthTextBox = 148;
            this.txt旁向重叠率.Location = new System.Drawing.Point(112, 121);
            this.txt旁向重叠率.Name = "txt旁向重叠率";
            this.txt旁向重叠率.Size = new System.Drawing.Size(194, 22);
            this.txt旁向重叠率.TabIndex = 32;
            this.txt旁向重叠率.TextBox_ExitEdit += new System.EventHandler(this.txt旁向重叠率_ExitEdit);
            // 
            // txt地面分辨率
            // 
            this.txt地面分辨率.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt地面分辨率.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.txt地面分辨率.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.txt地面分辨率.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.txt地面分辨率.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt地面分辨率.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt地面分辨率.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt地面分辨率.K_DecimalValue = 1;
            this.txt地面分辨率.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt地面分辨率.K_ForeColorPanelText = System.Drawing.Color.White;
            this.txt地面分辨率.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt地面分辨率.K_Padding = 0;
            this.txt地面分辨率.K_Value = 0D;
            this.txt地面分辨率.K_ValueAdd = 0.1D;
            this.txt地面分辨率.K_ValueMax = 100D;
            this.txt地面分辨率.K_ValueMin = 0D;
            this.txt地面分辨率.K_ValueUnit = "cm/pix";
            this.txt地面分辨率.K_WidthTextBox = 148;
            this.txt地面分辨率.Location = new System.Drawing.Point(112, 84);
            this.txt地面分辨率.Name = "txt地面分辨率";
            this.txt地面分辨率.Size = new System.Drawing.Size(194, 22);
            this.txt地面分辨率.TabIndex = 31;
            this.txt地面分辨率.TextBox_ExitEdit += new System.EventHandler(this.txt地面分辨率_ExitEdit);
            // 
            // txt单次航程
            // 
            this.txt单次航程.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt单次航程.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.txt单次航程.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.txt单次航程.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.txt单次航程.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt单次航程.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt单次航程.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt单次航程.K_DecimalValue = 0;
            this.txt单次航程.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt单次航程.K_ForeColorPanelText = System.Drawing.Color.White;
            this.txt单次航程.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt单次航程.K_Padding = 0;
            this.txt单次航程.K_Value = 0D;
            this.txt单次航程.K_ValueAdd = 1D;
            this.txt单次航程.K_ValueMax = 100D;
            this.txt单次航程.K_ValueMin = 0D;
            this.txt单次航程.K_ValueUnit = "km";
            this.txt单次航程.K_WidthTextBox = 148;
            this.txt单次航程.Location = new System.Drawing.Point(112, 268);
            this.txt单次航程.Name = "txt单次航程";
            this.txt单次航程.Size = new System.Drawing.Size(194, 22);
            this.txt单次航程.TabIndex = 30;
            this.txt单次航程.TextBox_ExitEdit += new System.EventHandler(this.txt单次航程_TextBox_ExitEdit);
            // 
            // txt航线高度
            // 
            this.txt航线高度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航线高度.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.txt航线高度.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.txt航线高度.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.txt航线高度.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航线高度.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航线高度.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt航线高度.K_DecimalValue = 0;
            this.txt航线高度.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt航线高度.K_ForeColorPanelText = System.Drawing.Color.White;
            this.txt航线高度.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt航线高度.K_Padding = 0;
            this.txt航线高度.K_Value = 200D;
            this.txt航线高度.K_ValueAdd = 1D;
            this.txt航线高度.K_ValueMax = 4000D;
            this.txt航线高度.K_ValueMin = 60D;
            this.txt航线高度.K_ValueUnit = "m";
            this.txt航线高度.K_WidthTextBox = 148;
            this.txt航线高度.Location = new System.Drawing.Point(112, 195);
            this.txt航线高度.Name = "txt航线高度";
            this.txt航线高度.Size = new System.Drawing.Size(194, 22);
            this.txt航线高度.TabIndex = 29;
            this.txt航线高度.TextBox_ExitEdit += new System.EventHandler(this.txt航线高度_ExitEdit);
            // 
            // txt巡航速度
            // 
            this.txt巡航速度.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt巡航速度.K_BackColorButton = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(122)))));
            this.txt巡航速度.K_BackColorButtonMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(178)))), ((int)(((byte)(145)))));
            this.txt巡航速度.K_BackColorButtonTriangle = System.Drawing.Color.FromArgb(((int)(((byte)(231)))), ((int)(((byte)(231)))), ((int)(((byte)(231)))));
            this.txt巡航速度.K_BackColorPanelText = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt巡航速度.K_ColorTextBoxBorderFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt巡航速度.K_ColorTextBoxBorderNoFocu = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.txt巡航速度.K_DecimalValue = 0;
            this.txt巡航速度.K_FontText = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt巡航速度.K_ForeColorPanelText = System.Drawing.Color.White;
            this.txt巡航速度.K_ForeColorTextBox = System.Drawing.Color.Empty;
            this.txt巡航速度.K_Padding = 0;
            this.txt巡航速度.K_Value = 65D;
            this.txt巡航速度.K_ValueAdd = 1D;
            this.txt巡航速度.K_ValueMax = 100D;
            this.txt巡航速度.K_ValueMin = 0D;
            this.txt巡航速度.K_ValueUnit = "km/h";
            this.txt巡航速度.K_WidthTextBox = 148;
            this.txt巡航速度.Location = new System.Drawing.Point(112, 232);
            this.txt巡航速度.Name = "txt巡航速度";
            this.txt巡航速度.Size = new System.Drawing.Size(194, 22);
            this.txt巡航速度.TabIndex = 27;
            this.txt巡航速度.TextBox_ExitEdit += new System.EventHandler(this.txt巡航速度_TextBox_ExitEdit);
            // 
            // kPanelBox航线规划
            // 
            this.kPanelBox航线规划.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.kPanelBox航线规划.Controls.Add(this.kPanel10);
            this.kPanelBox航线规划.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelBox航线规划.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox航线规划.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 333, 30);
            this.kPanelBox航线规划.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(172)))));
            this.kPanelBox航线规划.K_ExpandHeight = 136;
            this.kPanelBox航线规划.K_IsCanShrink = true;
            this.kPanelBox航线规划.K_IsExpand = true;
            this.kPanelBox航线规划.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox航线规划.K_Text = "航 线 规 划";
            this.kPanelBox航线规划.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox航线规划.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox航线规划.Location = new System.Drawing.Point(0, 0);
            this.kPanelBox航线规划.Name = "kPanelBox航线规划";
            this.kPanelBox航线规划.Size = new System.Drawing.Size(333, 136);
            this.kPanelBox航线规划.TabIndex = 2;
            // 
            // kPanel10
            // 
            this.kPanel10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel10.Controls.Add(this.btn清除航线);
            this.kPanel10.Controls.Add(this.btn带状规划);
            this.kPanel10.Controls.Add(this.btn矩形规划);
            this.kPanel10.K_BorderStyle = KPanel.BorderStyles.Dashed;
            this.kPanel10.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel10.K_IsCanShrink = true;
            this.kPanel10.K_IsShowBorder = true;
            this.kPanel10.K_Radiuse = 5F;
            this.kPanel10.Location = new System.Drawing.Point(9, 39);
            this.kPanel10.Name = "kPanel10";
            this.kPanel10.Size = new System.Drawing.Size(327, 88);
            this.kPanel10.TabIndex = 1;
            // 
            // btn清除航线
            // 
            this.btn清除航线.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn清除航线.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn清除航线.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn清除航线.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn清除航线.K_ChangeSize = 2F;
            this.btn清除航线.K_Checked = false;
            this.btn清除航线.K_ClickIsChangeCheckState = true;
            this.btn清除航线.K_ColorBorder = System.Drawing.Color.Black;
            this.btn清除航线.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn清除航线.K_ForeColor = System.Drawing.Color.White;
            this.btn清除航线.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn清除航线.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn清除航线.K_IsCheckButton = false;
            this.btn清除航线.K_IsShowBorder = true;
            this.btn清除航线.K_MouseDownIsChangeColor = true;
            this.btn清除航线.K_Radiuse = 3F;
            this.btn清除航线.K_Text = "清除航线";
            this.btn清除航线.K_TextNoCheck = "";
            this.btn清除航线.Location = new System.Drawing.Point(14, 48);
            this.btn清除航线.Name = "btn清除航线";
            this.btn清除航线.Size = new System.Drawing.Size(100, 30);
            this.btn清除航线.TabIndex = 14;
            this.btn清除航线.TabStop = false;
            this.btn清除航线.TipDelay = 300;
            this.btn清除航线.TipMessage = null;
            this.btn清除航线.Click += new System.EventHandler(this.btn清除航线_Click);
            // 
            // btn带状规划
            // 
            this.btn带状规划.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn带状规划.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn带状规划.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn带状规划.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn带状规划.K_ChangeSize = 2F;
            this.btn带状规划.K_Checked = false;
            this.btn带状规划.K_ClickIsChangeCheckState = true;
            this.btn带状规划.K_ColorBorder = System.Drawing.Color.Black;
            this.btn带状规划.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn带状规划.K_ForeColor = System.Drawing.Color.White;
            this.btn带状规划.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn带状规划.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn带状规划.K_IsCheckButton = true;
            this.btn带状规划.K_IsShowBorder = true;
            this.btn带状规划.K_MouseDownIsChangeColor = false;
            this.btn带状规划.K_Radiuse = 3F;
            this.btn带状规划.K_Text = "带状规划";
            this.btn带状规划.K_TextNoCheck = "";
            this.btn带状规划.Location = new System.Drawing.Point(232, 10);
            this.btn带状规划.Name = "btn带状规划";
            this.btn带状规划.Size = new System.Drawing.Size(100, 30);
            this.btn带状规划.TabIndex = 13;
            this.btn带状规划.TabStop = false;
            this.btn带状规划.TipDelay = 300;
            this.btn带状规划.TipMessage = null;
            this.btn带状规划.Click += new System.EventHandler(this.btn带状规划_Click);
            // 
            // btn矩形规划
            // 
            this.btn矩形规划.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn矩形规划.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn矩形规划.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn矩形规划.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn矩形规划.K_ChangeSize = 2F;
            this.btn矩形规划.K_Checked = false;
            this.btn矩形规划.K_ClickIsChangeCheckState = true;
            this.btn矩形规划.K_ColorBorder = System.Drawing.Color.Black;
            this.btn矩形规划.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn矩形规划.K_ForeColor = System.Drawing.Color.White;
            this.btn矩形规划.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn矩形规划.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn矩形规划.K_IsCheckButton = true;
            this.btn矩形规划.K_IsShowBorder = true;
            this.btn矩形规划.K_MouseDownIsChangeColor = false;
            this.btn矩形规划.K_Radiuse = 3F;
            this.btn矩形规划.K_Text = "矩形规划";
            this.btn矩形规划.K_TextNoCheck = "";
        }

        #endregion
    }
}
