using System;
using System.Windows.Forms;
using GARTEMEX.UI.KForms;
using GARTEMEX.UI.KControls;
using GARTEMEX.Common;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GARTEMEX.Download;
using System.Drawing;
using GARTEMEX.UI;
using GMap.NET;
using GMap.NET.MapProviders;
using System.Collections.Concurrent;
using System.Speech.Synthesis;
using GMap.NET.WindowsForms.ToolTips;
using Image = System.Drawing.Image;
using Matrix = System.Drawing.Drawing2D.Matrix;

namespace GARTEMEX
{
    public partial class FrmMain
    {

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponentPart6()
        {
            this.btn矩形规划.Location = new System.Drawing.Point(14, 10);
            this.btn矩形规划.Name = "btn矩形规划";
            this.btn矩形规划.Size = new System.Drawing.Size(100, 30);
            this.btn矩形规划.TabIndex = 12;
            this.btn矩形规划.TabStop = false;
            this.btn矩形规划.TipDelay = 300;
            this.btn矩形规划.TipMessage = null;
            this.btn矩形规划.Click += new System.EventHandler(this.btn矩形规划_Click);
            //
            // kPanel规划2
            //
            this.kPanel规划2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.kPanel规划2.Controls.Add(this.kPanel12);
            this.kPanel规划2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.kPanel规划2.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.None;
            this.kPanel规划2.K_ColorBack = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel规划2.K_IsCanShrink = true;
            this.kPanel规划2.K_IsShowBorder = false;
            this.kPanel规划2.K_Radiuse = 3;
            this.kPanel规划2.Location = new System.Drawing.Point(0, 678);
            this.kPanel规划2.Name = "kPanel规划2";
            this.kPanel规划2.Size = new System.Drawing.Size(350, 80);
            this.kPanel规划2.TabIndex = 14;
            this.kPanel12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel12.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Default;
            this.kPanel12.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel12.K_IsCanShrink = true;
            this.kPanel12.K_IsShowBorder = true;
            this.kPanel12.K_Radiuse = 5;
            this.kPanel12.Location = new System.Drawing.Point(9, 10);
            this.kPanel12.Name = "kPanel12";
            this.kPanel12.Size = new System.Drawing.Size(344, 60);
            this.kPanel12.TabIndex = 13;
            // 
            // tabPage航线
            // 
            this.tabPage航线.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(140)))), ((int)(((byte)(225)))));
            this.tabPage航线.Controls.Add(this.wPanel航点面板);
            this.tabPage航线.Controls.Add(this.wPanel航点操作面板);
            this.tabPage航线.Location = new System.Drawing.Point(4, 22);
            this.tabPage航线.Name = "tabPage航线";
            this.tabPage航线.Size = new System.Drawing.Size(350, 758);
            this.tabPage航线.TabIndex = 3;
            this.tabPage航线.Text = "航线";
            //
            // wPanel航点面板
            //
            this.wPanel航点面板.Controls.Add(this.pointLineControl航线);
            this.wPanel航点面板.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wPanel航点面板.Location = new System.Drawing.Point(0, 0);
            this.wPanel航点面板.Name = "wPanel航点面板";
            this.wPanel航点面板.Padding = new System.Windows.Forms.Padding(8);
            this.wPanel航点面板.Size = new System.Drawing.Size(350, 682);
            this.wPanel航点面板.TabIndex = 26;
            //
            // pointLineControl航线
            //
            this.pointLineControl航线.Columns = null;
            this.pointLineControl航线.CornerRadius = 5;
            this.pointLineControl航线.DataSource = null;
            this.pointLineControl航线.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pointLineControl航线.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.pointLineControl航线.ForeColor = System.Drawing.Color.White;
            this.pointLineControl航线.ItemBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.pointLineControl航线.ItemHeight = 30;
            this.pointLineControl航线.Location = new System.Drawing.Point(8, 8);
            this.pointLineControl航线.Name = "pointLineControl航线";
            this.pointLineControl航线.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.pointLineControl航线.Size = new System.Drawing.Size(334, 66);
            this.pointLineControl航线.Spaceing = 5;
            this.pointLineControl航线.TabIndex = 0;
            this.pointLineControl航线.Text = "pointLineControl1";
            this.pointLineControl航线.AddButtonClick += new System.EventHandler(this.pointLineControl航线_AddButtonClick);
            this.pointLineControl航线.DelButtonClick += new System.EventHandler(this.pointLineControl航线_DelButtonClick);
            this.pointLineControl航线.LocationButtonClick += new System.EventHandler(this.pointLineControl航线_LocationButtonClick);
            this.pointLineControl航线.ArrowButtonClick += new System.EventHandler(this.pointLineControl航线_ArrowButtonClick);
            this.pointLineControl航线.MoveUp += new System.EventHandler(this.pointLineControl航线_MoveUp);
            this.pointLineControl航线.MoveDown += new System.EventHandler(this.pointLineControl航线_MoveDown);
            this.pointLineControl航线.ValueChanged += new System.EventHandler(this.pointLineControl航线_ValueChanged);
            //
            // wPanel航点操作面板
            //
            this.wPanel航点操作面板.Controls.Add(this.btn上传航点);
            this.wPanel航点操作面板.Controls.Add(this.btn保存航点);
            this.wPanel航点操作面板.Controls.Add(this.btn载入航点);
            this.wPanel航点操作面板.Controls.Add(this.btn查看航点);
            this.wPanel航点操作面板.Controls.Add(this.btn清除航点);
            this.wPanel航点操作面板.Controls.Add(this.btn下载航点);
            this.wPanel航点操作面板.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.wPanel航点操作面板.Location = new System.Drawing.Point(0, 582);
            this.wPanel航点操作面板.Name = "wPanel航点操作面板";
            this.wPanel航点操作面板.Size = new System.Drawing.Size(350, 120);
            this.wPanel航点操作面板.TabIndex = 24;
            
            this.btn上传航点.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn上传航点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn上传航点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn上传航点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn上传航点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn上传航点.K_ChangeSize = 2F;
            this.btn上传航点.K_Checked = false;
            this.btn上传航点.K_ClickIsChangeCheckState = true;
            this.btn上传航点.K_ColorBorder = System.Drawing.Color.Black;
            this.btn上传航点.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btn上传航点.K_ForeColor = System.Drawing.Color.White;
            this.btn上传航点.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn上传航点.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn上传航点.K_IsCheckButton = false;
            this.btn上传航点.K_IsShowBorder = true;
            this.btn上传航点.K_MouseDownIsChangeColor = true;
            this.btn上传航点.K_Radiuse = 3;
            this.btn上传航点.K_Text = "上传航点";
            this.btn上传航点.K_TextNoCheck = "";
            this.btn上传航点.Location = new System.Drawing.Point(20, 20);
            this.btn上传航点.Name = "btn上传航点";
            this.btn上传航点.Size = new System.Drawing.Size(90, 36);
            this.btn上传航点.TabIndex = 23;
            this.btn上传航点.TabStop = false;
            this.btn上传航点.TipDelay = 300;
            this.btn上传航点.TipMessage = null;
            this.btn上传航点.Click += new System.EventHandler(this.btn上传航点_Click);
            this.btn清除航点.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn清除航点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn清除航点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn清除航点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn清除航点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn清除航点.K_ChangeSize = 2F;
            this.btn清除航点.K_Checked = false;
            this.btn清除航点.K_ClickIsChangeCheckState = true;
            this.btn清除航点.K_ColorBorder = System.Drawing.Color.Black;
            this.btn清除航点.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btn清除航点.K_ForeColor = System.Drawing.Color.White;
            this.btn清除航点.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn清除航点.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn清除航点.K_IsCheckButton = false;
            this.btn清除航点.K_IsShowBorder = true;
            this.btn清除航点.K_MouseDownIsChangeColor = true;
            this.btn清除航点.K_Radiuse = 3;
            this.btn清除航点.K_Text = "清除航点";
            this.btn清除航点.K_TextNoCheck = "";
            this.btn清除航点.Location = new System.Drawing.Point(130, 20);
            this.btn清除航点.Name = "btn清除航点";
            this.btn清除航点.Size = new System.Drawing.Size(90, 36);
            this.btn清除航点.TabIndex = 24;
            this.btn清除航点.TabStop = false;
            this.btn清除航点.TipDelay = 300;
            this.btn清除航点.TipMessage = null;
            this.btn清除航点.Click += new System.EventHandler(this.btn清除航点_Click);
            this.btn下载航点.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn下载航点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn下载航点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn下载航点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn下载航点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn下载航点.K_ChangeSize = 2F;
            this.btn下载航点.K_Checked = false;
            this.btn下载航点.K_ClickIsChangeCheckState = true;
            this.btn下载航点.K_ColorBorder = System.Drawing.Color.Black;
            this.btn下载航点.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btn下载航点.K_ForeColor = System.Drawing.Color.White;
            this.btn下载航点.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn下载航点.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn下载航点.K_IsCheckButton = false;
            this.btn下载航点.K_IsShowBorder = true;
            this.btn下载航点.K_MouseDownIsChangeColor = true;
            this.btn下载航点.K_Radiuse = 3;
            this.btn下载航点.K_Text = "下载航点";
            this.btn下载航点.K_TextNoCheck = "";
            this.btn下载航点.Location = new System.Drawing.Point(240, 20);
            this.btn下载航点.Name = "btn下载航点";
            this.btn下载航点.Size = new System.Drawing.Size(90, 36);
            this.btn下载航点.TabIndex = 25;
            this.btn下载航点.TabStop = false;
            this.btn下载航点.TipDelay = 300;
            this.btn下载航点.TipMessage = null;
            this.btn下载航点.Click += new System.EventHandler(this.btn下载航点_Click);

            this.btn保存航点.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn保存航点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn保存航点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn保存航点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn保存航点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn保存航点.K_ChangeSize = 2F;
            this.btn保存航点.K_Checked = false;
            this.btn保存航点.K_ClickIsChangeCheckState = true;
            this.btn保存航点.K_ColorBorder = System.Drawing.Color.Black;
            this.btn保存航点.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btn保存航点.K_ForeColor = System.Drawing.Color.White;
            this.btn保存航点.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn保存航点.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn保存航点.K_IsCheckButton = false;
            this.btn保存航点.K_IsShowBorder = true;
            this.btn保存航点.K_MouseDownIsChangeColor = true;
            this.btn保存航点.K_Radiuse = 3;
            this.btn保存航点.K_Text = "保存航点";
            this.btn保存航点.K_TextNoCheck = "";
            this.btn保存航点.Location = new System.Drawing.Point(20, 70);
            this.btn保存航点.Name = "btn保存航点";
            this.btn保存航点.Size = new System.Drawing.Size(90, 36);
            this.btn保存航点.TabIndex = 23;
            this.btn保存航点.TabStop = false;
            this.btn保存航点.TipDelay = 300;
            this.btn保存航点.TipMessage = null;
            this.btn保存航点.Click += new System.EventHandler(this.Btn保存航点_Click);
            this.btn载入航点.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn载入航点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn载入航点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn载入航点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn载入航点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn载入航点.K_ChangeSize = 2F;
            this.btn载入航点.K_Checked = false;
            this.btn载入航点.K_ClickIsChangeCheckState = true;
            this.btn载入航点.K_ColorBorder = System.Drawing.Color.Black;
            this.btn载入航点.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btn载入航点.K_ForeColor = System.Drawing.Color.White;
            this.btn载入航点.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn载入航点.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn载入航点.K_IsCheckButton = false;
            this.btn载入航点.K_IsShowBorder = true;
            this.btn载入航点.K_MouseDownIsChangeColor = true;
            this.btn载入航点.K_Radiuse = 3;
            this.btn载入航点.K_Text = "载入航点";
            this.btn载入航点.K_TextNoCheck = "";
            this.btn载入航点.Location = new System.Drawing.Point(130, 70);
            this.btn载入航点.Name = "btn载入航点";
            this.btn载入航点.Size = new System.Drawing.Size(90, 36);
            this.btn载入航点.TabIndex = 23;
            this.btn载入航点.TabStop = false;
            this.btn载入航点.TipDelay = 300;
            this.btn载入航点.TipMessage = null;
            this.btn载入航点.Click += new System.EventHandler(this.Btn载入航点_Click);
            this.btn查看航点.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn查看航点.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(103)))), ((int)(((byte)(163)))));
            this.btn查看航点.K_BackColorChecked = System.Drawing.Color.Red;
            this.btn查看航点.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(78)))), ((int)(((byte)(122)))));
            this.btn查看航点.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn查看航点.K_ChangeSize = 2F;
            this.btn查看航点.K_Checked = false;
            this.btn查看航点.K_ClickIsChangeCheckState = true;
            this.btn查看航点.K_ColorBorder = System.Drawing.Color.Black;
            this.btn查看航点.K_Font = new System.Drawing.Font("微软雅黑", 9.5F);
            this.btn查看航点.K_ForeColor = System.Drawing.Color.White;
            this.btn查看航点.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn查看航点.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn查看航点.K_IsCheckButton = false;
            this.btn查看航点.K_IsShowBorder = true;
            this.btn查看航点.K_MouseDownIsChangeColor = true;
            this.btn查看航点.K_Radiuse = 3;
            this.btn查看航点.K_Text = "查看kml";
            this.btn查看航点.K_TextNoCheck = "";
            this.btn查看航点.Location = new System.Drawing.Point(240, 70);
            this.btn查看航点.Name = "btn查看航点";
            this.btn查看航点.Size = new System.Drawing.Size(90, 36);
            this.btn查看航点.TabIndex = 23;
            this.btn查看航点.TabStop = false;
            this.btn查看航点.TipDelay = 300;
            this.btn查看航点.TipMessage = null;
            this.btn查看航点.Click += new System.EventHandler(this.Btn查看航点_Click);

            // 
            // tabPage回放
            // 
            this.tabPage回放.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.tabPage回放.Controls.Add(this.kPanelBox13);
            this.tabPage回放.Location = new System.Drawing.Point(4, 22);
            this.tabPage回放.Name = "tabPage回放";
            this.tabPage回放.Size = new System.Drawing.Size(350, 758);
            this.tabPage回放.TabIndex = 4;
            this.tabPage回放.Text = "回放";
            this.tabPage回放.MouseEnter += new System.EventHandler(this.tabPage飞行信息_MouseEnter);
            // 
            // kPanelBox13
            // 
            this.kPanelBox13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanelBox13.Controls.Add(this.kPanel1);
          
            this.kPanelBox13.Controls.Add(this.kPanel13);
            this.kPanelBox13.K_BoundsIcon = new System.Drawing.Rectangle(6, 6, 18, 18);
            this.kPanelBox13.K_BoundsTitle = new System.Drawing.Rectangle(0, 0, 0, 30);
            this.kPanelBox13.K_ColorBoundsTitle = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(172)))));
            this.kPanelBox13.K_ExpandHeight = 583;
            this.kPanelBox13.K_IsCanShrink = true;
            this.kPanelBox13.K_IsExpand = true;
            this.kPanelBox13.K_Padding = new System.Windows.Forms.Padding(10);
            this.kPanelBox13.K_Text = "轨迹回放";
            this.kPanelBox13.K_TextFont = new System.Drawing.Font("微软雅黑", 11.5F);
            this.kPanelBox13.K_TextPoint = new System.Drawing.Point(24, 5);
            this.kPanelBox13.Location = new System.Drawing.Point(0, 0);
            this.kPanelBox13.Name = "kPanelBox13";
            this.kPanelBox13.Size = new System.Drawing.Size(0, 0);
            this.kPanelBox13.TabIndex = 6;
            //
            // kPanel1
            //
            this.kPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.kPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(138)))), ((int)(((byte)(208)))));
            this.kPanel1.Controls.Add(this.label1);
            this.kPanel1.Controls.Add(this.label2);
            this.kPanel1.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Default;
            this.kPanel1.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel1.K_IsCanShrink = true;
            this.kPanel1.K_IsShowBorder = true;
            this.kPanel1.K_Radiuse = 5;
            this.kPanel1.Location = new System.Drawing.Point(9, 39);
            this.kPanel1.Name = "kPanel1";
            this.kPanel1.Size = new System.Drawing.Size(0, 45);
            this.kPanel1.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 11.5F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(33, 99);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 21);
            this.label1.TabIndex = 19;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 11.5F);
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
            kPanel13.Controls.Add(lblEx俯仰当前值);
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
            this.kPanel13.K_BorderStyle = GARTEMEX.UI.KControls.KPanel.BorderStyles.Default;
            this.kPanel13.K_ColorBack = System.Drawing.Color.Transparent;
            this.kPanel13.K_IsCanShrink = true;
            this.kPanel13.K_IsShowBorder = true;
            this.kPanel13.K_Radiuse = 5;
            this.kPanel13.Location = new System.Drawing.Point(9, 88);
            this.kPanel13.Name = "kPanel13";
            this.kPanel13.Size = new System.Drawing.Size(0, 0);
            this.kPanel13.TabIndex = 1;
            this.kPanel13.Scroll += new System.Windows.Forms.ScrollEventHandler(this.kPanel13_Scroll);
            
            this.lblEx风向.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.kLabelEx14.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.lblEx目标速度.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.kLabelEx13.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx13.ForeColor = System.Drawing.Color.White;
            this.kLabelEx13.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.kLabelEx13.K_IsShowBorder = true;
            this.kLabelEx13.Location = new System.Drawing.Point(4, 219);
            this.kLabelEx13.Name = "kLabelEx13";
            this.kLabelEx13.Size = new System.Drawing.Size(85, 23);
            this.kLabelEx13.TabIndex = 129;
            this.kLabelEx13.Text = "目标速度";
            this.kLabelEx13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEx目标高度.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.kLabelEx26.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.kLabelEx26.ForeColor = System.Drawing.Color.White;
            this.kLabelEx26.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.kLabelEx26.K_IsShowBorder = true;
            this.kLabelEx26.Location = new System.Drawing.Point(179, 219);
            this.kLabelEx26.Name = "kLabelEx26";
            this.kLabelEx26.Size = new System.Drawing.Size(85, 23);
            this.kLabelEx26.TabIndex = 127;
            this.kLabelEx26.Text = "目标高度";
            this.kLabelEx26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.kLabelSpecial1.K_Font = new System.Drawing.Font("微软雅黑", 9F);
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
            this.lblExZ变化率.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.lblExY变化率.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.lblExX变化率.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.kLabelEx15.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.lblExZ角速度.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.lblExY角速度.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.lblExX角速度.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.kLabelEx45.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.lblExZ.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.lblExY.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.lblExX.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.kLabelEx53.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.kLabelEx54.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.kLabelEx55.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.kLabelEx56.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.label10.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(138, 762);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 20);
            this.label10.TabIndex = 108;
            this.label10.Text = "传感器信息";
            this.lblExGPS速度.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblExGPS速度.ForeColor = System.Drawing.Color.White;
            this.lblExGPS速度.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblExGPS速度.K_IsShowBorder = true;
            this.lblExGPS速度.Location = new System.Drawing.Point(88, 195);
            this.lblExGPS速度.Name = "lblExGPS速度";
            this.lblExGPS速度.Size = new System.Drawing.Size(85, 23);
            this.lblExGPS速度.TabIndex = 107;
            this.lblExGPS速度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblEx气压高度.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.lblEx气压高度.ForeColor = System.Drawing.Color.White;
            this.lblEx气压高度.K_BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblEx气压高度.K_IsShowBorder = true;
            this.lblEx气压高度.Location = new System.Drawing.Point(263, 171);
            this.lblEx气压高度.Name = "lblEx气压高度";
            this.lblEx气压高度.Size = new System.Drawing.Size(88, 23);
            this.lblEx气压高度.TabIndex = 106;
            this.lblEx气压高度.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblExGPS刷新率.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.kLabelEx28.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.kLabelEx29.Font = new System.Drawing.Font("微软雅黑", 11F);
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
            this.kLabelEx30.Font = new System.Drawing.Font("微软雅黑", 11F);
            
        }

        #endregion
    }
}
