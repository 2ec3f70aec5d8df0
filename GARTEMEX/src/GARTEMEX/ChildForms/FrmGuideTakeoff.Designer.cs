namespace GARTEMEX.ChildForms
{
    partial class FrmGuideTakeoff
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGuideTakeoff));
            this.pnlTakeoffCheck = new System.Windows.Forms.Panel();
            this.kPanelEx5 = new GARTEMEX.UI.KControls.KPanelEx();
            this.guideTakeoffBtnAffirm = new GARTEMEX.UI.KControls.KButtonPicture();
            this.kPanelEx4 = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp10 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel5 = new System.Windows.Forms.Panel();
            this.kLabel27 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel26 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel25 = new GARTEMEX.UI.KControls.KLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.kt27 = new GARTEMEX.UI.KControls.KLabel();
            this.kt26 = new GARTEMEX.UI.KControls.KLabel();
            this.kt25 = new GARTEMEX.UI.KControls.KLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.kRadioButton11 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn10 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelEx3 = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp9 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel23 = new System.Windows.Forms.Panel();
            this.kLabel24 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel23 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel22 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel21 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel20 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel19 = new GARTEMEX.UI.KControls.KLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.kt24 = new GARTEMEX.UI.KControls.KLabel();
            this.kt23 = new GARTEMEX.UI.KControls.KLabel();
            this.kt22 = new GARTEMEX.UI.KControls.KLabel();
            this.kt21 = new GARTEMEX.UI.KControls.KLabel();
            this.kt19 = new GARTEMEX.UI.KControls.KLabel();
            this.kt20 = new GARTEMEX.UI.KControls.KLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.kRadioButton10 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn9 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelEx2 = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp8 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel24 = new System.Windows.Forms.Panel();
            this.kLabel18 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel17 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel16 = new GARTEMEX.UI.KControls.KLabel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.kt17 = new GARTEMEX.UI.KControls.KLabel();
            this.kt16 = new GARTEMEX.UI.KControls.KLabel();
            this.kt18 = new GARTEMEX.UI.KControls.KLabel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.kRadioButton9 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn8 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelEx1 = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp7 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel25 = new System.Windows.Forms.Panel();
            this.kLabel15 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel14 = new GARTEMEX.UI.KControls.KLabel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.kt15 = new GARTEMEX.UI.KControls.KLabel();
            this.kt14 = new GARTEMEX.UI.KControls.KLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.kRadioButton8 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn7 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelExKJJC = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp6 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel26 = new System.Windows.Forms.Panel();
            this.kLabel13 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel12 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel11 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel10 = new GARTEMEX.UI.KControls.KLabel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.kt13 = new GARTEMEX.UI.KControls.KLabel();
            this.kt10 = new GARTEMEX.UI.KControls.KLabel();
            this.kt11 = new GARTEMEX.UI.KControls.KLabel();
            this.kt12 = new GARTEMEX.UI.KControls.KLabel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.kRadioButton6 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn6 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelETDJC = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp5 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel27 = new System.Windows.Forms.Panel();
            this.kLabel9 = new GARTEMEX.UI.KControls.KLabel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.kt9 = new GARTEMEX.UI.KControls.KLabel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.kRadioButton5 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn5 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelExYKQJC = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp4 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel28 = new System.Windows.Forms.Panel();
            this.kLabel8 = new GARTEMEX.UI.KControls.KLabel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.kt8 = new GARTEMEX.UI.KControls.KLabel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.kRadioButton3 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn4 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelExXJJC = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp3 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel29 = new System.Windows.Forms.Panel();
            this.kLabel7 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel6 = new GARTEMEX.UI.KControls.KLabel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.kt7 = new GARTEMEX.UI.KControls.KLabel();
            this.kt6 = new GARTEMEX.UI.KControls.KLabel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.kRadioButton2 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn3 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelExDZSBJC = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp2 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel30 = new System.Windows.Forms.Panel();
            this.kLabel5 = new GARTEMEX.UI.KControls.KLabel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.kt5 = new GARTEMEX.UI.KControls.KLabel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.kRadioButton4 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kbtn2 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kPanelExZJJC = new GARTEMEX.UI.KControls.KPanelEx();
            this.kgrp1 = new GARTEMEX.UI.KControls.KGroupBoxEx();
            this.panel31 = new System.Windows.Forms.Panel();
            this.kLabel4 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel3 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel2 = new GARTEMEX.UI.KControls.KLabel();
            this.kLabel1 = new GARTEMEX.UI.KControls.KLabel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.kt4 = new GARTEMEX.UI.KControls.KLabel();
            this.kt3 = new GARTEMEX.UI.KControls.KLabel();
            this.kt2 = new GARTEMEX.UI.KControls.KLabel();
            this.kt1 = new GARTEMEX.UI.KControls.KLabel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.kbtn1 = new GARTEMEX.UI.KControls.KRadioButton();
            this.kRadioButton1 = new GARTEMEX.UI.KControls.KRadioButton();
            this.guideTakeoffChk1 = new System.Windows.Forms.CheckBox();
            this.guideTakeoffChk2 = new System.Windows.Forms.CheckBox();
            this.guideTakeoffChk3 = new System.Windows.Forms.CheckBox();
            this.guideTakeoffChk4 = new System.Windows.Forms.CheckBox();
            this.guideTakeoffChk5 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).BeginInit();
            this.pnlTakeoffCheck.SuspendLayout();
            this.kPanelEx5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.guideTakeoffBtnAffirm)).BeginInit();
            this.kPanelEx4.SuspendLayout();
            this.kgrp10.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.kPanelEx3.SuspendLayout();
            this.kgrp9.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.kPanelEx2.SuspendLayout();
            this.kgrp8.SuspendLayout();
            this.panel24.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel7.SuspendLayout();
            this.kPanelEx1.SuspendLayout();
            this.kgrp7.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel8.SuspendLayout();
            this.kPanelExKJJC.SuspendLayout();
            this.kgrp6.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel9.SuspendLayout();
            this.kPanelETDJC.SuspendLayout();
            this.kgrp5.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel10.SuspendLayout();
            this.kPanelExYKQJC.SuspendLayout();
            this.kgrp4.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel11.SuspendLayout();
            this.kPanelExXJJC.SuspendLayout();
            this.kgrp3.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel12.SuspendLayout();
            this.kPanelExDZSBJC.SuspendLayout();
            this.kgrp2.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel13.SuspendLayout();
            this.kPanelExZJJC.SuspendLayout();
            this.kgrp1.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel14.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(720, 30);
            // 
            // pnlTakeoffCheck
            // 
            this.pnlTakeoffCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTakeoffCheck.AutoScroll = true;
            this.pnlTakeoffCheck.AutoScrollMinSize = new System.Drawing.Size(500, 1410);
            this.pnlTakeoffCheck.BackColor = System.Drawing.Color.White;
            this.pnlTakeoffCheck.Controls.Add(this.kPanelEx5);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelEx4);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelEx3);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelEx2);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelEx1);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelExKJJC);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelETDJC);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelExYKQJC);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelExXJJC);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelExDZSBJC);
            this.pnlTakeoffCheck.Controls.Add(this.kPanelExZJJC);
            this.pnlTakeoffCheck.Location = new System.Drawing.Point(1, 77);
            this.pnlTakeoffCheck.Name = "pnlTakeoffCheck";
            this.pnlTakeoffCheck.Size = new System.Drawing.Size(718, 523);
            this.pnlTakeoffCheck.TabIndex = 11;
            // 
            // kPanelEx5
            // 
            this.kPanelEx5.Controls.Add(this.guideTakeoffBtnAffirm);
            this.kPanelEx5.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx5.Location = new System.Drawing.Point(0, 1474);
            this.kPanelEx5.Name = "kPanelEx5";
            this.kPanelEx5.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx5.Size = new System.Drawing.Size(701, 60);
            this.kPanelEx5.TabIndex = 14;
            // 
            // guideTakeoffBtnAffirm
            // 
            this.guideTakeoffBtnAffirm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.guideTakeoffBtnAffirm.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.guideTakeoffBtnAffirm.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.guideTakeoffBtnAffirm.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.guideTakeoffBtnAffirm.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.guideTakeoffBtnAffirm.K_ChangeButtonSize = 0F;
            this.guideTakeoffBtnAffirm.K_ChangeSize = 2F;
            this.guideTakeoffBtnAffirm.K_Checked = false;
            this.guideTakeoffBtnAffirm.K_ClickIsChangeCheckState = true;
            this.guideTakeoffBtnAffirm.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.guideTakeoffBtnAffirm.K_Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.guideTakeoffBtnAffirm.K_ForeColor = System.Drawing.Color.Black;
            this.guideTakeoffBtnAffirm.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.guideTakeoffBtnAffirm.K_ImageSize = new System.Drawing.Size(0, 0);
            this.guideTakeoffBtnAffirm.K_IsCheckButton = false;
            this.guideTakeoffBtnAffirm.K_IsShowBorder = true;
            this.guideTakeoffBtnAffirm.K_MouseDownIsChangeColor = false;
            this.guideTakeoffBtnAffirm.K_Radiuse = 3F;
            this.guideTakeoffBtnAffirm.K_Text = "确定";
            this.guideTakeoffBtnAffirm.K_TextNoCheck = "";
            this.guideTakeoffBtnAffirm.Location = new System.Drawing.Point(588, 13);
            this.guideTakeoffBtnAffirm.Name = "guideTakeoffBtnAffirm";
            this.guideTakeoffBtnAffirm.Size = new System.Drawing.Size(96, 33);
            this.guideTakeoffBtnAffirm.TabIndex = 19;
            this.guideTakeoffBtnAffirm.TabStop = false;
            this.guideTakeoffBtnAffirm.TipDelay = 300;
            this.guideTakeoffBtnAffirm.TipMessage = null;
            this.guideTakeoffBtnAffirm.Click += new System.EventHandler(this.guideTakeoffBtnAffirm_Click);
            // 
            // kPanelEx4
            // 
            this.kPanelEx4.Controls.Add(this.kgrp10);
            this.kPanelEx4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx4.Location = new System.Drawing.Point(0, 1314);
            this.kPanelEx4.Name = "kPanelEx4";
            this.kPanelEx4.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx4.Size = new System.Drawing.Size(701, 160);
            this.kPanelEx4.TabIndex = 13;
            this.kPanelEx4.Tag = "5";
            this.kPanelEx4.Paint += new System.Windows.Forms.PaintEventHandler(this.kPanelEx4_Paint);
            // 
            // kgrp10
            // 
            this.kgrp10.Controls.Add(this.panel5);
            this.kgrp10.Controls.Add(this.panel4);
            this.kgrp10.Controls.Add(this.panel1);
            this.kgrp10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp10.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kgrp10.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 90, 18);
            this.kgrp10.Location = new System.Drawing.Point(17, 10);
            this.kgrp10.Name = "kgrp10";
            this.kgrp10.Size = new System.Drawing.Size(667, 140);
            this.kgrp10.TabIndex = 6;
            this.kgrp10.TabStop = false;
            this.kgrp10.Text = "准备起飞检查";
            this.kgrp10.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.kLabel27);
            this.panel5.Controls.Add(this.kLabel26);
            this.panel5.Controls.Add(this.kLabel25);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(36, 21);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(476, 116);
            this.panel5.TabIndex = 23;
            // 
            // kLabel27
            // 
            this.kLabel27.AutoSize = true;
            this.kLabel27.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel27.Location = new System.Drawing.Point(0, 58);
            this.kLabel27.Name = "kLabel27";
            this.kLabel27.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel27.Size = new System.Drawing.Size(165, 29);
            this.kLabel27.TabIndex = 20;
            this.kLabel27.Text = "请确认GPS搜星正常且达标";
            // 
            // kLabel26
            // 
            this.kLabel26.AutoSize = true;
            this.kLabel26.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel26.Location = new System.Drawing.Point(0, 29);
            this.kLabel26.Name = "kLabel26";
            this.kLabel26.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel26.Size = new System.Drawing.Size(373, 29);
            this.kLabel26.TabIndex = 19;
            this.kLabel26.Text = "请确认风向稳定，飞机空速无漂移后，准备弹射起飞或手抛起飞";
            // 
            // kLabel25
            // 
            this.kLabel25.AutoSize = true;
            this.kLabel25.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel25.Location = new System.Drawing.Point(0, 0);
            this.kLabel25.Name = "kLabel25";
            this.kLabel25.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel25.Size = new System.Drawing.Size(282, 29);
            this.kLabel25.TabIndex = 18;
            this.kLabel25.Text = "请将弹射架正逆风朝向摆放，或朝逆风方向起飞";
            this.kLabel25.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel25.TextChanged += new System.EventHandler(this.准备起飞检查_TextChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.kt27);
            this.panel4.Controls.Add(this.kt26);
            this.panel4.Controls.Add(this.kt25);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(3, 21);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(33, 116);
            this.panel4.TabIndex = 22;
            // 
            // kt27
            // 
            this.kt27.AutoSize = true;
            this.kt27.Location = new System.Drawing.Point(0, 58);
            this.kt27.Name = "kt27";
            this.kt27.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt27.Size = new System.Drawing.Size(40, 29);
            this.kt27.TabIndex = 21;
            this.kt27.Tag = "25";
            this.kt27.Text = "  27. ";
            // 
            // kt26
            // 
            this.kt26.AutoSize = true;
            this.kt26.Location = new System.Drawing.Point(0, 29);
            this.kt26.Name = "kt26";
            this.kt26.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt26.Size = new System.Drawing.Size(40, 29);
            this.kt26.TabIndex = 20;
            this.kt26.Tag = "25";
            this.kt26.Text = "  26. ";
            // 
            // kt25
            // 
            this.kt25.AutoSize = true;
            this.kt25.Location = new System.Drawing.Point(0, 0);
            this.kt25.Name = "kt25";
            this.kt25.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt25.Size = new System.Drawing.Size(40, 29);
            this.kt25.TabIndex = 19;
            this.kt25.Tag = "25";
            this.kt25.Text = "  25. ";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.kRadioButton11);
            this.panel1.Controls.Add(this.kbtn10);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel1.Location = new System.Drawing.Point(512, 21);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(152, 116);
            this.panel1.TabIndex = 21;
            // 
            // kRadioButton11
            // 
            this.kRadioButton11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton11.Checked = true;
            this.kRadioButton11.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton11.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton11.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton11.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton11.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton11.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton11.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton11.K_DistanceTextAndIcon = 5;
            this.kRadioButton11.Location = new System.Drawing.Point(38, 46);
            this.kRadioButton11.Name = "kRadioButton11";
            this.kRadioButton11.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton11.TabIndex = 20;
            this.kRadioButton11.TabStop = true;
            this.kRadioButton11.UseVisualStyleBackColor = true;
            this.kRadioButton11.Visible = false;
            // 
            // kbtn10
            // 
            this.kbtn10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn10.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn10.ForeColor = System.Drawing.Color.Black;
            this.kbtn10.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn10.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn10.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn10.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn10.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn10.K_DistanceTextAndIcon = 5;
            this.kbtn10.Location = new System.Drawing.Point(105, 46);
            this.kbtn10.Name = "kbtn10";
            this.kbtn10.Size = new System.Drawing.Size(24, 24);
            this.kbtn10.TabIndex = 19;
            this.kbtn10.TabStop = true;
            this.kbtn10.UseVisualStyleBackColor = true;
            this.kbtn10.CheckedChanged += new System.EventHandler(this.kbtn10_CheckedChanged);
            // 
            // kPanelEx3
            // 
            this.kPanelEx3.Controls.Add(this.kgrp9);
            this.kPanelEx3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx3.Location = new System.Drawing.Point(0, 1058);
            this.kPanelEx3.Name = "kPanelEx3";
            this.kPanelEx3.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx3.Size = new System.Drawing.Size(701, 256);
            this.kPanelEx3.TabIndex = 12;
            this.kPanelEx3.Tag = "4";
            // 
            // kgrp9
            // 
            this.kgrp9.Controls.Add(this.panel23);
            this.kgrp9.Controls.Add(this.panel2);
            this.kgrp9.Controls.Add(this.panel6);
            this.kgrp9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp9.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kgrp9.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 104, 18);
            this.kgrp9.Location = new System.Drawing.Point(17, 10);
            this.kgrp9.Name = "kgrp9";
            this.kgrp9.Size = new System.Drawing.Size(667, 236);
            this.kgrp9.TabIndex = 6;
            this.kgrp9.TabStop = false;
            this.kgrp9.Text = "参数初始化检查";
            this.kgrp9.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel23
            // 
            this.panel23.Controls.Add(this.kLabel24);
            this.panel23.Controls.Add(this.kLabel23);
            this.panel23.Controls.Add(this.kLabel22);
            this.panel23.Controls.Add(this.kLabel21);
            this.panel23.Controls.Add(this.kLabel20);
            this.panel23.Controls.Add(this.kLabel19);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Location = new System.Drawing.Point(36, 21);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(476, 212);
            this.panel23.TabIndex = 22;
            this.panel23.Paint += new System.Windows.Forms.PaintEventHandler(this.panel23_Paint);
            // 
            // kLabel24
            // 
            this.kLabel24.AutoSize = true;
            this.kLabel24.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel24.Location = new System.Drawing.Point(0, 145);
            this.kLabel24.Name = "kLabel24";
            this.kLabel24.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel24.Size = new System.Drawing.Size(165, 29);
            this.kLabel24.TabIndex = 23;
            this.kLabel24.Text = "请留意飞控返回的自检信息";
            this.kLabel24.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel24.TextChanged += new System.EventHandler(this.参数初始化_TextChanged);
            // 
            // kLabel23
            // 
            this.kLabel23.AutoSize = true;
            this.kLabel23.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel23.Location = new System.Drawing.Point(0, 116);
            this.kLabel23.Name = "kLabel23";
            this.kLabel23.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel23.Size = new System.Drawing.Size(139, 29);
            this.kLabel23.TabIndex = 22;
            this.kLabel23.Text = "请确认发动机动力正常";
            this.kLabel23.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel23.TextChanged += new System.EventHandler(this.参数初始化_TextChanged);
            // 
            // kLabel22
            // 
            this.kLabel22.AutoSize = true;
            this.kLabel22.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel22.Location = new System.Drawing.Point(0, 87);
            this.kLabel22.Name = "kLabel22";
            this.kLabel22.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel22.Size = new System.Drawing.Size(204, 29);
            this.kLabel22.TabIndex = 21;
            this.kLabel22.Text = "请对空速计轻吹气，检查空速读数";
            this.kLabel22.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel22.TextChanged += new System.EventHandler(this.参数初始化_TextChanged);
            // 
            // kLabel21
            // 
            this.kLabel21.AutoSize = true;
            this.kLabel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel21.Location = new System.Drawing.Point(0, 58);
            this.kLabel21.Name = "kLabel21";
            this.kLabel21.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel21.Size = new System.Drawing.Size(165, 29);
            this.kLabel21.TabIndex = 20;
            this.kLabel21.Text = "请抬起飞机，检查高度读数";
            this.kLabel21.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel21.TextChanged += new System.EventHandler(this.参数初始化_TextChanged);
            // 
            // kLabel20
            // 
            this.kLabel20.AutoSize = true;
            this.kLabel20.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel20.Location = new System.Drawing.Point(0, 29);
            this.kLabel20.Name = "kLabel20";
            this.kLabel20.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel20.Size = new System.Drawing.Size(256, 29);
            this.kLabel20.TabIndex = 19;
            this.kLabel20.Text = "请遮挡空速计（不封堵），进行空速初始化";
            this.kLabel20.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel20.TextChanged += new System.EventHandler(this.参数初始化_TextChanged);
            // 
            // kLabel19
            // 
            this.kLabel19.AutoSize = true;
            this.kLabel19.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel19.Location = new System.Drawing.Point(0, 0);
            this.kLabel19.Name = "kLabel19";
            this.kLabel19.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel19.Size = new System.Drawing.Size(165, 29);
            this.kLabel19.TabIndex = 18;
            this.kLabel19.Text = "请检查指南针方向是否正确";
            this.kLabel19.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel19.TextChanged += new System.EventHandler(this.参数初始化_TextChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.kt24);
            this.panel2.Controls.Add(this.kt23);
            this.panel2.Controls.Add(this.kt22);
            this.panel2.Controls.Add(this.kt21);
            this.panel2.Controls.Add(this.kt19);
            this.panel2.Controls.Add(this.kt20);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(3, 21);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(33, 212);
            this.panel2.TabIndex = 21;
            // 
            // kt24
            // 
            this.kt24.AutoSize = true;
            this.kt24.Location = new System.Drawing.Point(0, 145);
            this.kt24.Name = "kt24";
            this.kt24.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt24.Size = new System.Drawing.Size(40, 29);
            this.kt24.TabIndex = 20;
            this.kt24.Tag = "24";
            this.kt24.Text = "  24. ";
            // 
            // kt23
            // 
            this.kt23.AutoSize = true;
            this.kt23.Location = new System.Drawing.Point(0, 116);
            this.kt23.Name = "kt23";
            this.kt23.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt23.Size = new System.Drawing.Size(40, 29);
            this.kt23.TabIndex = 21;
            this.kt23.Tag = "23";
            this.kt23.Text = "  23. ";
            // 
            // kt22
            // 
            this.kt22.AutoSize = true;
            this.kt22.Location = new System.Drawing.Point(0, 87);
            this.kt22.Name = "kt22";
            this.kt22.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt22.Size = new System.Drawing.Size(40, 29);
            this.kt22.TabIndex = 26;
            this.kt22.Tag = "25";
            this.kt22.Text = "  22. ";
            // 
            // kt21
            // 
            this.kt21.AutoSize = true;
            this.kt21.Location = new System.Drawing.Point(0, 58);
            this.kt21.Name = "kt21";
            this.kt21.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt21.Size = new System.Drawing.Size(40, 29);
            this.kt21.TabIndex = 25;
            this.kt21.Tag = "25";
            this.kt21.Text = "  21. ";
            // 
            // kt19
            // 
            this.kt19.AutoSize = true;
            this.kt19.Location = new System.Drawing.Point(0, 0);
            this.kt19.Name = "kt19";
            this.kt19.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt19.Size = new System.Drawing.Size(40, 29);
            this.kt19.TabIndex = 23;
            this.kt19.Tag = "24";
            this.kt19.Text = "  19. ";
            // 
            // kt20
            // 
            this.kt20.AutoSize = true;
            this.kt20.Location = new System.Drawing.Point(0, 29);
            this.kt20.Name = "kt20";
            this.kt20.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt20.Size = new System.Drawing.Size(40, 29);
            this.kt20.TabIndex = 22;
            this.kt20.Tag = "25";
            this.kt20.Text = "  20. ";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.kRadioButton10);
            this.panel6.Controls.Add(this.kbtn9);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel6.Location = new System.Drawing.Point(512, 21);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(152, 212);
            this.panel6.TabIndex = 20;
            // 
            // kRadioButton10
            // 
            this.kRadioButton10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton10.Checked = true;
            this.kRadioButton10.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton10.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton10.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton10.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton10.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton10.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton10.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton10.K_DistanceTextAndIcon = 5;
            this.kRadioButton10.Location = new System.Drawing.Point(38, 64);
            this.kRadioButton10.Name = "kRadioButton10";
            this.kRadioButton10.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton10.TabIndex = 19;
            this.kRadioButton10.TabStop = true;
            this.kRadioButton10.UseVisualStyleBackColor = true;
            this.kRadioButton10.Visible = false;
            // 
            // kbtn9
            // 
            this.kbtn9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn9.ForeColor = System.Drawing.Color.Black;
            this.kbtn9.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn9.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn9.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn9.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn9.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn9.K_DistanceTextAndIcon = 5;
            this.kbtn9.Location = new System.Drawing.Point(105, 64);
            this.kbtn9.Name = "kbtn9";
            this.kbtn9.Size = new System.Drawing.Size(24, 24);
            this.kbtn9.TabIndex = 18;
            this.kbtn9.TabStop = true;
            this.kbtn9.UseVisualStyleBackColor = true;
            this.kbtn9.CheckedChanged += new System.EventHandler(this.kbtn9_CheckedChanged);
            // 
            // kPanelEx2
            // 
            this.kPanelEx2.Controls.Add(this.kgrp8);
            this.kPanelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx2.Location = new System.Drawing.Point(0, 890);
            this.kPanelEx2.Name = "kPanelEx2";
            this.kPanelEx2.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx2.Size = new System.Drawing.Size(701, 168);
            this.kPanelEx2.TabIndex = 11;
            this.kPanelEx2.Tag = "3";
            // 
            // kgrp8
            // 
            this.kgrp8.Controls.Add(this.panel24);
            this.kgrp8.Controls.Add(this.panel15);
            this.kgrp8.Controls.Add(this.panel7);
            this.kgrp8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp8.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kgrp8.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.kgrp8.Location = new System.Drawing.Point(17, 10);
            this.kgrp8.Name = "kgrp8";
            this.kgrp8.Size = new System.Drawing.Size(667, 148);
            this.kgrp8.TabIndex = 6;
            this.kgrp8.TabStop = false;
            this.kgrp8.Text = "任务检查";
            this.kgrp8.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel24
            // 
            this.panel24.Controls.Add(this.kLabel18);
            this.panel24.Controls.Add(this.kLabel17);
            this.panel24.Controls.Add(this.kLabel16);
            this.panel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel24.Location = new System.Drawing.Point(36, 21);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(476, 124);
            this.panel24.TabIndex = 23;
            // 
            // kLabel18
            // 
            this.kLabel18.AutoSize = true;
            this.kLabel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel18.Location = new System.Drawing.Point(0, 58);
            this.kLabel18.Name = "kLabel18";
            this.kLabel18.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel18.Size = new System.Drawing.Size(386, 29);
            this.kLabel18.TabIndex = 14;
            this.kLabel18.Text = "请在航线上传完毕之后清除航点再进行下载航点确认航线正常上传";
            this.kLabel18.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel18.TextChanged += new System.EventHandler(this.任务检查_TextChanged);
            // 
            // kLabel17
            // 
            this.kLabel17.AutoSize = true;
            this.kLabel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel17.Location = new System.Drawing.Point(0, 29);
            this.kLabel17.Name = "kLabel17";
            this.kLabel17.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel17.Size = new System.Drawing.Size(256, 29);
            this.kLabel17.TabIndex = 13;
            this.kLabel17.Text = "请确认拍照点及拍照参数正确，并上传航线";
            this.kLabel17.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel17.TextChanged += new System.EventHandler(this.任务检查_TextChanged);
            // 
            // kLabel16
            // 
            this.kLabel16.AutoSize = true;
            this.kLabel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel16.Location = new System.Drawing.Point(0, 0);
            this.kLabel16.Name = "kLabel16";
            this.kLabel16.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel16.Size = new System.Drawing.Size(139, 29);
            this.kLabel16.TabIndex = 11;
            this.kLabel16.Text = "请确认降落点采集完成";
            this.kLabel16.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel16.TextChanged += new System.EventHandler(this.任务检查_TextChanged);
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.kt17);
            this.panel15.Controls.Add(this.kt16);
            this.panel15.Controls.Add(this.kt18);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel15.Location = new System.Drawing.Point(3, 21);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(33, 124);
            this.panel15.TabIndex = 22;
            // 
            // kt17
            // 
            this.kt17.AutoSize = true;
            this.kt17.Location = new System.Drawing.Point(3, 29);
            this.kt17.Name = "kt17";
            this.kt17.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt17.Size = new System.Drawing.Size(40, 29);
            this.kt17.TabIndex = 28;
            this.kt17.Tag = "23";
            this.kt17.Text = "  17. ";
            // 
            // kt16
            // 
            this.kt16.AutoSize = true;
            this.kt16.Location = new System.Drawing.Point(3, 0);
            this.kt16.Name = "kt16";
            this.kt16.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt16.Size = new System.Drawing.Size(40, 29);
            this.kt16.TabIndex = 27;
            this.kt16.Tag = "24";
            this.kt16.Text = "  16. ";
            // 
            // kt18
            // 
            this.kt18.AutoSize = true;
            this.kt18.Location = new System.Drawing.Point(3, 58);
            this.kt18.Name = "kt18";
            this.kt18.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt18.Size = new System.Drawing.Size(40, 29);
            this.kt18.TabIndex = 24;
            this.kt18.Tag = "23";
            this.kt18.Text = "  18. ";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.kRadioButton9);
            this.panel7.Controls.Add(this.kbtn8);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel7.Location = new System.Drawing.Point(512, 21);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(152, 124);
            this.panel7.TabIndex = 21;
            // 
            // kRadioButton9
            // 
            this.kRadioButton9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton9.Checked = true;
            this.kRadioButton9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton9.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton9.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton9.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton9.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton9.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton9.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton9.K_DistanceTextAndIcon = 5;
            this.kRadioButton9.Location = new System.Drawing.Point(38, 17);
            this.kRadioButton9.Name = "kRadioButton9";
            this.kRadioButton9.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton9.TabIndex = 14;
            this.kRadioButton9.TabStop = true;
            this.kRadioButton9.UseVisualStyleBackColor = true;
            this.kRadioButton9.Visible = false;
            // 
            // kbtn8
            // 
            this.kbtn8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn8.ForeColor = System.Drawing.Color.Black;
            this.kbtn8.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn8.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn8.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn8.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn8.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn8.K_DistanceTextAndIcon = 5;
            this.kbtn8.Location = new System.Drawing.Point(105, 26);
            this.kbtn8.Name = "kbtn8";
            this.kbtn8.Size = new System.Drawing.Size(24, 24);
            this.kbtn8.TabIndex = 13;
            this.kbtn8.TabStop = true;
            this.kbtn8.UseVisualStyleBackColor = true;
            this.kbtn8.CheckedChanged += new System.EventHandler(this.kbtn8_CheckedChanged);
            // 
            // kPanelEx1
            // 
            this.kPanelEx1.Controls.Add(this.kgrp7);
            this.kPanelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelEx1.Location = new System.Drawing.Point(0, 767);
            this.kPanelEx1.Name = "kPanelEx1";
            this.kPanelEx1.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx1.Size = new System.Drawing.Size(701, 123);
            this.kPanelEx1.TabIndex = 10;
            this.kPanelEx1.Tag = "";
            // 
            // kgrp7
            // 
            this.kgrp7.Controls.Add(this.panel25);
            this.kgrp7.Controls.Add(this.panel16);
            this.kgrp7.Controls.Add(this.panel8);
            this.kgrp7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp7.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kgrp7.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.kgrp7.Location = new System.Drawing.Point(17, 10);
            this.kgrp7.Name = "kgrp7";
            this.kgrp7.Size = new System.Drawing.Size(667, 103);
            this.kgrp7.TabIndex = 6;
            this.kgrp7.TabStop = false;
            this.kgrp7.Text = "参数检查";
            this.kgrp7.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel25
            // 
            this.panel25.Controls.Add(this.kLabel15);
            this.panel25.Controls.Add(this.kLabel14);
            this.panel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel25.Location = new System.Drawing.Point(36, 21);
            this.panel25.Name = "panel25";
            this.panel25.Size = new System.Drawing.Size(476, 79);
            this.panel25.TabIndex = 23;
            // 
            // kLabel15
            // 
            this.kLabel15.AutoSize = true;
            this.kLabel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel15.Location = new System.Drawing.Point(0, 29);
            this.kLabel15.Name = "kLabel15";
            this.kLabel15.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel15.Size = new System.Drawing.Size(217, 29);
            this.kLabel15.TabIndex = 10;
            this.kLabel15.Text = "请确认飞行参数、起降参数设置正确";
            this.kLabel15.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel15.TextChanged += new System.EventHandler(this.参数检查_TextChanged);
            // 
            // kLabel14
            // 
            this.kLabel14.AutoSize = true;
            this.kLabel14.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel14.Location = new System.Drawing.Point(0, 0);
            this.kLabel14.Name = "kLabel14";
            this.kLabel14.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel14.Size = new System.Drawing.Size(165, 29);
            this.kLabel14.TabIndex = 9;
            this.kLabel14.Text = "请确认GPS搜星正常且达标";
            this.kLabel14.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel14.TextChanged += new System.EventHandler(this.参数检查_TextChanged);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.kt15);
            this.panel16.Controls.Add(this.kt14);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel16.Location = new System.Drawing.Point(3, 21);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(33, 79);
            this.panel16.TabIndex = 22;
            // 
            // kt15
            // 
            this.kt15.AutoSize = true;
            this.kt15.Location = new System.Drawing.Point(3, 29);
            this.kt15.Name = "kt15";
            this.kt15.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt15.Size = new System.Drawing.Size(40, 29);
            this.kt15.TabIndex = 30;
            this.kt15.Tag = "23";
            this.kt15.Text = "  15. ";
            // 
            // kt14
            // 
            this.kt14.AutoSize = true;
            this.kt14.Location = new System.Drawing.Point(3, 0);
            this.kt14.Name = "kt14";
            this.kt14.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt14.Size = new System.Drawing.Size(40, 29);
            this.kt14.TabIndex = 29;
            this.kt14.Tag = "24";
            this.kt14.Text = "  14. ";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.kRadioButton8);
            this.panel8.Controls.Add(this.kbtn7);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel8.Location = new System.Drawing.Point(512, 21);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(152, 79);
            this.panel8.TabIndex = 21;
            // 
            // kRadioButton8
            // 
            this.kRadioButton8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton8.Checked = true;
            this.kRadioButton8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton8.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton8.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton8.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton8.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton8.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton8.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton8.K_DistanceTextAndIcon = 5;
            this.kRadioButton8.Location = new System.Drawing.Point(40, 14);
            this.kRadioButton8.Name = "kRadioButton8";
            this.kRadioButton8.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton8.TabIndex = 12;
            this.kRadioButton8.TabStop = true;
            this.kRadioButton8.UseVisualStyleBackColor = true;
            this.kRadioButton8.Visible = false;
            // 
            // kbtn7
            // 
            this.kbtn7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn7.ForeColor = System.Drawing.Color.Black;
            this.kbtn7.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn7.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn7.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn7.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn7.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn7.K_DistanceTextAndIcon = 5;
            this.kbtn7.Location = new System.Drawing.Point(105, 26);
            this.kbtn7.Name = "kbtn7";
            this.kbtn7.Size = new System.Drawing.Size(24, 24);
            this.kbtn7.TabIndex = 11;
            this.kbtn7.TabStop = true;
            this.kbtn7.UseVisualStyleBackColor = true;
            this.kbtn7.CheckedChanged += new System.EventHandler(this.kbtn5_CheckedChanged);
            // 
            // kPanelExKJJC
            // 
            this.kPanelExKJJC.Controls.Add(this.kgrp6);
            this.kPanelExKJJC.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelExKJJC.Location = new System.Drawing.Point(0, 586);
            this.kPanelExKJJC.Name = "kPanelExKJJC";
            this.kPanelExKJJC.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelExKJJC.Size = new System.Drawing.Size(701, 181);
            this.kPanelExKJJC.TabIndex = 9;
            this.kPanelExKJJC.Tag = "";
            // 
            // kgrp6
            // 
            this.kgrp6.Controls.Add(this.panel26);
            this.kgrp6.Controls.Add(this.panel17);
            this.kgrp6.Controls.Add(this.panel9);
            this.kgrp6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp6.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kgrp6.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.kgrp6.Location = new System.Drawing.Point(17, 10);
            this.kgrp6.Name = "kgrp6";
            this.kgrp6.Size = new System.Drawing.Size(667, 161);
            this.kgrp6.TabIndex = 6;
            this.kgrp6.TabStop = false;
            this.kgrp6.Text = "控制检查";
            this.kgrp6.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel26
            // 
            this.panel26.Controls.Add(this.kLabel13);
            this.panel26.Controls.Add(this.kLabel12);
            this.panel26.Controls.Add(this.kLabel11);
            this.panel26.Controls.Add(this.kLabel10);
            this.panel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel26.Location = new System.Drawing.Point(36, 21);
            this.panel26.Name = "panel26";
            this.panel26.Size = new System.Drawing.Size(476, 137);
            this.panel26.TabIndex = 23;
            // 
            // kLabel13
            // 
            this.kLabel13.AutoSize = true;
            this.kLabel13.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel13.Location = new System.Drawing.Point(0, 87);
            this.kLabel13.Name = "kLabel13";
            this.kLabel13.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel13.Size = new System.Drawing.Size(204, 29);
            this.kLabel13.TabIndex = 11;
            this.kLabel13.Text = "请开启相机，并确认拍照控制正常";
            this.kLabel13.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel13.TextChanged += new System.EventHandler(this.控制检查_TextChanged);
            // 
            // kLabel12
            // 
            this.kLabel12.AutoSize = true;
            this.kLabel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel12.Location = new System.Drawing.Point(0, 58);
            this.kLabel12.Name = "kLabel12";
            this.kLabel12.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel12.Size = new System.Drawing.Size(126, 29);
            this.kLabel12.TabIndex = 10;
            this.kLabel12.Text = "请确认开伞机构正常";
            this.kLabel12.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel12.TextChanged += new System.EventHandler(this.控制检查_TextChanged);
            // 
            // kLabel11
            // 
            this.kLabel11.AutoSize = true;
            this.kLabel11.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel11.Location = new System.Drawing.Point(0, 29);
            this.kLabel11.Name = "kLabel11";
            this.kLabel11.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel11.Size = new System.Drawing.Size(256, 29);
            this.kLabel11.TabIndex = 9;
            this.kLabel11.Text = "请切换至增稳模式，确认舵面增稳方向正确";
            this.kLabel11.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel11.TextChanged += new System.EventHandler(this.控制检查_TextChanged);
            // 
            // kLabel10
            // 
            this.kLabel10.AutoSize = true;
            this.kLabel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel10.Location = new System.Drawing.Point(0, 0);
            this.kLabel10.Name = "kLabel10";
            this.kLabel10.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel10.Size = new System.Drawing.Size(360, 29);
            this.kLabel10.TabIndex = 5;
            this.kLabel10.Text = "请切换至遥控模式，确认左右舵面中立，遥控器打舵方向正确";
            this.kLabel10.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel10.TextChanged += new System.EventHandler(this.控制检查_TextChanged);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.kt13);
            this.panel17.Controls.Add(this.kt10);
            this.panel17.Controls.Add(this.kt11);
            this.panel17.Controls.Add(this.kt12);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel17.Location = new System.Drawing.Point(3, 21);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(33, 137);
            this.panel17.TabIndex = 22;
            // 
            // kt13
            // 
            this.kt13.AutoSize = true;
            this.kt13.Location = new System.Drawing.Point(-4, 86);
            this.kt13.Name = "kt13";
            this.kt13.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt13.Size = new System.Drawing.Size(40, 29);
            this.kt13.TabIndex = 29;
            this.kt13.Tag = "25";
            this.kt13.Text = "  13. ";
            // 
            // kt10
            // 
            this.kt10.AutoSize = true;
            this.kt10.Location = new System.Drawing.Point(-4, -1);
            this.kt10.Name = "kt10";
            this.kt10.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt10.Size = new System.Drawing.Size(40, 29);
            this.kt10.TabIndex = 28;
            this.kt10.Tag = "23";
            this.kt10.Text = "  10. ";
            // 
            // kt11
            // 
            this.kt11.AutoSize = true;
            this.kt11.Location = new System.Drawing.Point(-4, 28);
            this.kt11.Name = "kt11";
            this.kt11.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt11.Size = new System.Drawing.Size(40, 29);
            this.kt11.TabIndex = 27;
            this.kt11.Tag = "24";
            this.kt11.Text = "  11. ";
            // 
            // kt12
            // 
            this.kt12.AutoSize = true;
            this.kt12.Location = new System.Drawing.Point(-4, 57);
            this.kt12.Name = "kt12";
            this.kt12.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt12.Size = new System.Drawing.Size(40, 29);
            this.kt12.TabIndex = 26;
            this.kt12.Tag = "25";
            this.kt12.Text = "  12. ";
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.kRadioButton6);
            this.panel9.Controls.Add(this.kbtn6);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel9.Location = new System.Drawing.Point(512, 21);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(152, 137);
            this.panel9.TabIndex = 21;
            // 
            // kRadioButton6
            // 
            this.kRadioButton6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton6.Checked = true;
            this.kRadioButton6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton6.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton6.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton6.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton6.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton6.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton6.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton6.K_DistanceTextAndIcon = 5;
            this.kRadioButton6.Location = new System.Drawing.Point(38, 54);
            this.kRadioButton6.Name = "kRadioButton6";
            this.kRadioButton6.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton6.TabIndex = 10;
            this.kRadioButton6.TabStop = true;
            this.kRadioButton6.UseVisualStyleBackColor = true;
            this.kRadioButton6.Visible = false;
            // 
            // kbtn6
            // 
            this.kbtn6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn6.ForeColor = System.Drawing.Color.Black;
            this.kbtn6.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn6.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn6.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn6.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn6.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn6.K_DistanceTextAndIcon = 5;
            this.kbtn6.Location = new System.Drawing.Point(105, 54);
            this.kbtn6.Name = "kbtn6";
            this.kbtn6.Size = new System.Drawing.Size(24, 24);
            this.kbtn6.TabIndex = 9;
            this.kbtn6.TabStop = true;
            this.kbtn6.UseVisualStyleBackColor = true;
            this.kbtn6.CheckedChanged += new System.EventHandler(this.kbtn5_CheckedChanged);
            // 
            // kPanelETDJC
            // 
            this.kPanelETDJC.Controls.Add(this.kgrp5);
            this.kPanelETDJC.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelETDJC.Location = new System.Drawing.Point(0, 492);
            this.kPanelETDJC.Name = "kPanelETDJC";
            this.kPanelETDJC.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelETDJC.Size = new System.Drawing.Size(701, 94);
            this.kPanelETDJC.TabIndex = 8;
            this.kPanelETDJC.Tag = "2";
            // 
            // kgrp5
            // 
            this.kgrp5.BackColor = System.Drawing.Color.White;
            this.kgrp5.Controls.Add(this.panel27);
            this.kgrp5.Controls.Add(this.panel18);
            this.kgrp5.Controls.Add(this.panel10);
            this.kgrp5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp5.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kgrp5.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.kgrp5.Location = new System.Drawing.Point(17, 10);
            this.kgrp5.Name = "kgrp5";
            this.kgrp5.Size = new System.Drawing.Size(667, 74);
            this.kgrp5.TabIndex = 5;
            this.kgrp5.TabStop = false;
            this.kgrp5.Text = "通电检查";
            this.kgrp5.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel27
            // 
            this.panel27.Controls.Add(this.kLabel9);
            this.panel27.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel27.Location = new System.Drawing.Point(36, 21);
            this.panel27.Name = "panel27";
            this.panel27.Size = new System.Drawing.Size(476, 50);
            this.panel27.TabIndex = 23;
            // 
            // kLabel9
            // 
            this.kLabel9.AutoSize = true;
            this.kLabel9.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel9.Location = new System.Drawing.Point(0, 0);
            this.kLabel9.Name = "kLabel9";
            this.kLabel9.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel9.Size = new System.Drawing.Size(231, 29);
            this.kLabel9.TabIndex = 4;
            this.kLabel9.Text = "请将飞机通电并确认与GCS的通讯顺畅";
            this.kLabel9.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel9.TextChanged += new System.EventHandler(this.通电检查_TextChanged);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.kt9);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel18.Location = new System.Drawing.Point(3, 21);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(33, 50);
            this.panel18.TabIndex = 22;
            // 
            // kt9
            // 
            this.kt9.AutoSize = true;
            this.kt9.Location = new System.Drawing.Point(3, 0);
            this.kt9.Name = "kt9";
            this.kt9.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt9.Size = new System.Drawing.Size(32, 29);
            this.kt9.TabIndex = 29;
            this.kt9.Tag = "23";
            this.kt9.Text = "  9. ";
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.kRadioButton5);
            this.panel10.Controls.Add(this.kbtn5);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel10.Location = new System.Drawing.Point(512, 21);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(152, 50);
            this.panel10.TabIndex = 21;
            // 
            // kRadioButton5
            // 
            this.kRadioButton5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton5.Checked = true;
            this.kRadioButton5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton5.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton5.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton5.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton5.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton5.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton5.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton5.K_DistanceTextAndIcon = 5;
            this.kRadioButton5.Location = new System.Drawing.Point(39, 17);
            this.kRadioButton5.Name = "kRadioButton5";
            this.kRadioButton5.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton5.TabIndex = 8;
            this.kRadioButton5.TabStop = true;
            this.kRadioButton5.UseVisualStyleBackColor = true;
            this.kRadioButton5.Visible = false;
            // 
            // kbtn5
            // 
            this.kbtn5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn5.ForeColor = System.Drawing.Color.Black;
            this.kbtn5.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn5.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn5.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn5.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn5.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn5.K_DistanceTextAndIcon = 5;
            this.kbtn5.Location = new System.Drawing.Point(105, 17);
            this.kbtn5.Name = "kbtn5";
            this.kbtn5.Size = new System.Drawing.Size(24, 24);
            this.kbtn5.TabIndex = 5;
            this.kbtn5.TabStop = true;
            this.kbtn5.UseVisualStyleBackColor = true;
            this.kbtn5.CheckedChanged += new System.EventHandler(this.kbtn5_CheckedChanged);
            // 
            // kPanelExYKQJC
            // 
            this.kPanelExYKQJC.Controls.Add(this.kgrp4);
            this.kPanelExYKQJC.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelExYKQJC.Location = new System.Drawing.Point(0, 398);
            this.kPanelExYKQJC.Name = "kPanelExYKQJC";
            this.kPanelExYKQJC.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelExYKQJC.Size = new System.Drawing.Size(701, 94);
            this.kPanelExYKQJC.TabIndex = 7;
            this.kPanelExYKQJC.Tag = "";
            // 
            // kgrp4
            // 
            this.kgrp4.BackColor = System.Drawing.Color.White;
            this.kgrp4.Controls.Add(this.panel28);
            this.kgrp4.Controls.Add(this.panel19);
            this.kgrp4.Controls.Add(this.panel11);
            this.kgrp4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp4.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kgrp4.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 77, 18);
            this.kgrp4.Location = new System.Drawing.Point(17, 10);
            this.kgrp4.Name = "kgrp4";
            this.kgrp4.Size = new System.Drawing.Size(667, 74);
            this.kgrp4.TabIndex = 4;
            this.kgrp4.TabStop = false;
            this.kgrp4.Text = "遥控器检查";
            this.kgrp4.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel28
            // 
            this.panel28.Controls.Add(this.kLabel8);
            this.panel28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel28.Location = new System.Drawing.Point(36, 21);
            this.panel28.Name = "panel28";
            this.panel28.Size = new System.Drawing.Size(476, 50);
            this.panel28.TabIndex = 23;
            // 
            // kLabel8
            // 
            this.kLabel8.AutoSize = true;
            this.kLabel8.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel8.Location = new System.Drawing.Point(0, 0);
            this.kLabel8.Name = "kLabel8";
            this.kLabel8.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel8.Size = new System.Drawing.Size(204, 29);
            this.kLabel8.TabIndex = 3;
            this.kLabel8.Text = "请确认遥控器油门处在最低并开机";
            this.kLabel8.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel8.TextChanged += new System.EventHandler(this.遥控器检查_TextChanged);
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.kt8);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel19.Location = new System.Drawing.Point(3, 21);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(33, 50);
            this.panel19.TabIndex = 22;
            // 
            // kt8
            // 
            this.kt8.AutoSize = true;
            this.kt8.Location = new System.Drawing.Point(3, 0);
            this.kt8.Name = "kt8";
            this.kt8.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt8.Size = new System.Drawing.Size(32, 29);
            this.kt8.TabIndex = 30;
            this.kt8.Tag = "23";
            this.kt8.Text = "  8. ";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.kRadioButton3);
            this.panel11.Controls.Add(this.kbtn4);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel11.Location = new System.Drawing.Point(512, 21);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(152, 50);
            this.panel11.TabIndex = 21;
            // 
            // kRadioButton3
            // 
            this.kRadioButton3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton3.Checked = true;
            this.kRadioButton3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton3.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton3.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton3.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton3.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton3.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton3.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton3.K_DistanceTextAndIcon = 5;
            this.kRadioButton3.Location = new System.Drawing.Point(38, 5);
            this.kRadioButton3.Name = "kRadioButton3";
            this.kRadioButton3.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton3.TabIndex = 8;
            this.kRadioButton3.TabStop = true;
            this.kRadioButton3.UseVisualStyleBackColor = true;
            this.kRadioButton3.Visible = false;
            // 
            // kbtn4
            // 
            this.kbtn4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn4.ForeColor = System.Drawing.Color.Black;
            this.kbtn4.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn4.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn4.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn4.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn4.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn4.K_DistanceTextAndIcon = 5;
            this.kbtn4.Location = new System.Drawing.Point(105, 10);
            this.kbtn4.Name = "kbtn4";
            this.kbtn4.Size = new System.Drawing.Size(24, 24);
            this.kbtn4.TabIndex = 5;
            this.kbtn4.TabStop = true;
            this.kbtn4.UseVisualStyleBackColor = true;
            this.kbtn4.CheckedChanged += new System.EventHandler(this.kbtn1_CheckedChanged);
            // 
            // kPanelExXJJC
            // 
            this.kPanelExXJJC.Controls.Add(this.kgrp3);
            this.kPanelExXJJC.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelExXJJC.Location = new System.Drawing.Point(0, 275);
            this.kPanelExXJJC.Name = "kPanelExXJJC";
            this.kPanelExXJJC.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelExXJJC.Size = new System.Drawing.Size(701, 123);
            this.kPanelExXJJC.TabIndex = 6;
            this.kPanelExXJJC.Tag = "";
            // 
            // kgrp3
            // 
            this.kgrp3.BackColor = System.Drawing.Color.White;
            this.kgrp3.Controls.Add(this.panel29);
            this.kgrp3.Controls.Add(this.panel20);
            this.kgrp3.Controls.Add(this.panel12);
            this.kgrp3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp3.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.kgrp3.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.kgrp3.Location = new System.Drawing.Point(17, 10);
            this.kgrp3.Name = "kgrp3";
            this.kgrp3.Size = new System.Drawing.Size(667, 103);
            this.kgrp3.TabIndex = 3;
            this.kgrp3.TabStop = false;
            this.kgrp3.Text = "相机检查";
            this.kgrp3.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel29
            // 
            this.panel29.Controls.Add(this.kLabel7);
            this.panel29.Controls.Add(this.kLabel6);
            this.panel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel29.Location = new System.Drawing.Point(36, 21);
            this.panel29.Name = "panel29";
            this.panel29.Size = new System.Drawing.Size(476, 79);
            this.panel29.TabIndex = 23;
            // 
            // kLabel7
            // 
            this.kLabel7.AutoSize = true;
            this.kLabel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel7.Location = new System.Drawing.Point(0, 29);
            this.kLabel7.Name = "kLabel7";
            this.kLabel7.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel7.Size = new System.Drawing.Size(152, 29);
            this.kLabel7.TabIndex = 4;
            this.kLabel7.Text = "请确认拍摄参数设置正确";
            this.kLabel7.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel7.TextChanged += new System.EventHandler(this.相机检查_TextChanged);
            // 
            // kLabel6
            // 
            this.kLabel6.AutoSize = true;
            this.kLabel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel6.Location = new System.Drawing.Point(0, 0);
            this.kLabel6.Name = "kLabel6";
            this.kLabel6.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel6.Size = new System.Drawing.Size(165, 29);
            this.kLabel6.TabIndex = 2;
            this.kLabel6.Text = "请确认电量及储存空间充足";
            this.kLabel6.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel6.TextChanged += new System.EventHandler(this.相机检查_TextChanged);
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.kt7);
            this.panel20.Controls.Add(this.kt6);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel20.Location = new System.Drawing.Point(3, 21);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(33, 79);
            this.panel20.TabIndex = 22;
            // 
            // kt7
            // 
            this.kt7.AutoSize = true;
            this.kt7.Location = new System.Drawing.Point(3, 29);
            this.kt7.Name = "kt7";
            this.kt7.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt7.Size = new System.Drawing.Size(32, 29);
            this.kt7.TabIndex = 32;
            this.kt7.Tag = "23";
            this.kt7.Text = "  7. ";
            // 
            // kt6
            // 
            this.kt6.AutoSize = true;
            this.kt6.Location = new System.Drawing.Point(3, 0);
            this.kt6.Name = "kt6";
            this.kt6.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt6.Size = new System.Drawing.Size(32, 29);
            this.kt6.TabIndex = 31;
            this.kt6.Tag = "23";
            this.kt6.Text = "  6. ";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.kRadioButton2);
            this.panel12.Controls.Add(this.kbtn3);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel12.Location = new System.Drawing.Point(512, 21);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(152, 79);
            this.panel12.TabIndex = 21;
            // 
            // kRadioButton2
            // 
            this.kRadioButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton2.Checked = true;
            this.kRadioButton2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton2.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton2.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton2.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton2.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton2.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton2.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton2.K_DistanceTextAndIcon = 5;
            this.kRadioButton2.Location = new System.Drawing.Point(38, 20);
            this.kRadioButton2.Name = "kRadioButton2";
            this.kRadioButton2.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton2.TabIndex = 8;
            this.kRadioButton2.TabStop = true;
            this.kRadioButton2.UseVisualStyleBackColor = true;
            this.kRadioButton2.Visible = false;
            // 
            // kbtn3
            // 
            this.kbtn3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn3.ForeColor = System.Drawing.Color.Black;
            this.kbtn3.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn3.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn3.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn3.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn3.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn3.K_DistanceTextAndIcon = 5;
            this.kbtn3.Location = new System.Drawing.Point(105, 24);
            this.kbtn3.Name = "kbtn3";
            this.kbtn3.Size = new System.Drawing.Size(24, 24);
            this.kbtn3.TabIndex = 5;
            this.kbtn3.TabStop = true;
            this.kbtn3.UseVisualStyleBackColor = true;
            this.kbtn3.CheckedChanged += new System.EventHandler(this.kbtn1_CheckedChanged);
            // 
            // kPanelExDZSBJC
            // 
            this.kPanelExDZSBJC.Controls.Add(this.kgrp2);
            this.kPanelExDZSBJC.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelExDZSBJC.Location = new System.Drawing.Point(0, 181);
            this.kPanelExDZSBJC.Name = "kPanelExDZSBJC";
            this.kPanelExDZSBJC.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelExDZSBJC.Size = new System.Drawing.Size(701, 94);
            this.kPanelExDZSBJC.TabIndex = 5;
            this.kPanelExDZSBJC.Tag = "";
            // 
            // kgrp2
            // 
            this.kgrp2.BackColor = System.Drawing.Color.White;
            this.kgrp2.Controls.Add(this.panel30);
            this.kgrp2.Controls.Add(this.panel21);
            this.kgrp2.Controls.Add(this.panel13);
            this.kgrp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp2.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kgrp2.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 90, 18);
            this.kgrp2.Location = new System.Drawing.Point(17, 10);
            this.kgrp2.Name = "kgrp2";
            this.kgrp2.Size = new System.Drawing.Size(667, 74);
            this.kgrp2.TabIndex = 1;
            this.kgrp2.TabStop = false;
            this.kgrp2.Text = "电子设备检查";
            this.kgrp2.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel30
            // 
            this.panel30.Controls.Add(this.kLabel5);
            this.panel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel30.Location = new System.Drawing.Point(36, 21);
            this.panel30.Name = "panel30";
            this.panel30.Size = new System.Drawing.Size(476, 50);
            this.panel30.TabIndex = 23;
            // 
            // kLabel5
            // 
            this.kLabel5.AutoSize = true;
            this.kLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel5.Location = new System.Drawing.Point(0, 0);
            this.kLabel5.Name = "kLabel5";
            this.kLabel5.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel5.Size = new System.Drawing.Size(217, 29);
            this.kLabel5.TabIndex = 1;
            this.kLabel5.Text = "请确认电子设备正常且电池电量充足";
            this.kLabel5.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel5.TextChanged += new System.EventHandler(this.电子设备检查_TextChanged);
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.kt5);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel21.Location = new System.Drawing.Point(3, 21);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(33, 50);
            this.panel21.TabIndex = 22;
            // 
            // kt5
            // 
            this.kt5.AutoSize = true;
            this.kt5.Location = new System.Drawing.Point(3, 0);
            this.kt5.Name = "kt5";
            this.kt5.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt5.Size = new System.Drawing.Size(32, 29);
            this.kt5.TabIndex = 32;
            this.kt5.Tag = "23";
            this.kt5.Text = "  5. ";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.kRadioButton4);
            this.panel13.Controls.Add(this.kbtn2);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel13.Location = new System.Drawing.Point(512, 21);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(152, 50);
            this.panel13.TabIndex = 21;
            // 
            // kRadioButton4
            // 
            this.kRadioButton4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton4.Checked = true;
            this.kRadioButton4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton4.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton4.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton4.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton4.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton4.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton4.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton4.K_DistanceTextAndIcon = 5;
            this.kRadioButton4.Location = new System.Drawing.Point(38, 5);
            this.kRadioButton4.Name = "kRadioButton4";
            this.kRadioButton4.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton4.TabIndex = 7;
            this.kRadioButton4.TabStop = true;
            this.kRadioButton4.UseVisualStyleBackColor = true;
            this.kRadioButton4.Visible = false;
            // 
            // kbtn2
            // 
            this.kbtn2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn2.ForeColor = System.Drawing.Color.Black;
            this.kbtn2.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn2.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn2.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn2.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn2.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn2.K_DistanceTextAndIcon = 5;
            this.kbtn2.Location = new System.Drawing.Point(105, 9);
            this.kbtn2.Name = "kbtn2";
            this.kbtn2.Size = new System.Drawing.Size(24, 24);
            this.kbtn2.TabIndex = 5;
            this.kbtn2.TabStop = true;
            this.kbtn2.UseVisualStyleBackColor = true;
            this.kbtn2.CheckedChanged += new System.EventHandler(this.kbtn1_CheckedChanged);
            // 
            // kPanelExZJJC
            // 
            this.kPanelExZJJC.Controls.Add(this.kgrp1);
            this.kPanelExZJJC.Dock = System.Windows.Forms.DockStyle.Top;
            this.kPanelExZJJC.Location = new System.Drawing.Point(0, 0);
            this.kPanelExZJJC.Name = "kPanelExZJJC";
            this.kPanelExZJJC.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelExZJJC.Size = new System.Drawing.Size(701, 181);
            this.kPanelExZJJC.TabIndex = 4;
            this.kPanelExZJJC.Tag = "1";
            // 
            // kgrp1
            // 
            this.kgrp1.Controls.Add(this.panel31);
            this.kgrp1.Controls.Add(this.panel22);
            this.kgrp1.Controls.Add(this.panel14);
            this.kgrp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kgrp1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kgrp1.K_BoundsTitle = new System.Drawing.Rectangle(12, 0, 63, 18);
            this.kgrp1.Location = new System.Drawing.Point(17, 10);
            this.kgrp1.Name = "kgrp1";
            this.kgrp1.Size = new System.Drawing.Size(667, 161);
            this.kgrp1.TabIndex = 0;
            this.kgrp1.TabStop = false;
            this.kgrp1.Text = "整机检查";
            this.kgrp1.SizeChanged += new System.EventHandler(this.RidioButton_SizeChanged);
            // 
            // panel31
            // 
            this.panel31.Controls.Add(this.kLabel4);
            this.panel31.Controls.Add(this.kLabel3);
            this.panel31.Controls.Add(this.kLabel2);
            this.panel31.Controls.Add(this.kLabel1);
            this.panel31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel31.Location = new System.Drawing.Point(36, 21);
            this.panel31.Name = "panel31";
            this.panel31.Size = new System.Drawing.Size(476, 137);
            this.panel31.TabIndex = 23;
            // 
            // kLabel4
            // 
            this.kLabel4.AutoSize = true;
            this.kLabel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel4.Location = new System.Drawing.Point(0, 87);
            this.kLabel4.Name = "kLabel4";
            this.kLabel4.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel4.Size = new System.Drawing.Size(282, 29);
            this.kLabel4.TabIndex = 11;
            this.kLabel4.Text = "请确认伞绳无磨损，降落伞已安放，伞盖已关闭";
            this.kLabel4.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel4.TextChanged += new System.EventHandler(this.整机检查_TextChanged);
            // 
            // kLabel3
            // 
            this.kLabel3.AutoSize = true;
            this.kLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel3.Location = new System.Drawing.Point(0, 58);
            this.kLabel3.Name = "kLabel3";
            this.kLabel3.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel3.Size = new System.Drawing.Size(165, 29);
            this.kLabel3.TabIndex = 10;
            this.kLabel3.Text = "请确认电子部件及接线稳固";
            this.kLabel3.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel3.TextChanged += new System.EventHandler(this.整机检查_TextChanged);
            // 
            // kLabel2
            // 
            this.kLabel2.AutoSize = true;
            this.kLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel2.Location = new System.Drawing.Point(0, 29);
            this.kLabel2.Name = "kLabel2";
            this.kLabel2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel2.Size = new System.Drawing.Size(165, 29);
            this.kLabel2.TabIndex = 9;
            this.kLabel2.Text = "请确认电机、舵机活动顺畅";
            this.kLabel2.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel2.TextChanged += new System.EventHandler(this.整机检查_TextChanged);
            // 
            // kLabel1
            // 
            this.kLabel1.AutoSize = true;
            this.kLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.kLabel1.Location = new System.Drawing.Point(0, 0);
            this.kLabel1.Name = "kLabel1";
            this.kLabel1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kLabel1.Size = new System.Drawing.Size(113, 29);
            this.kLabel1.TabIndex = 0;
            this.kLabel1.Text = "请确认机体无损伤";
            this.kLabel1.LocationChanged += new System.EventHandler(this.序号跟随文本_LocationChanged);
            this.kLabel1.TextChanged += new System.EventHandler(this.整机检查_TextChanged);
            // 
            // panel22
            // 
            this.panel22.Controls.Add(this.kt4);
            this.panel22.Controls.Add(this.kt3);
            this.panel22.Controls.Add(this.kt2);
            this.panel22.Controls.Add(this.kt1);
            this.panel22.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel22.Location = new System.Drawing.Point(3, 21);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(33, 137);
            this.panel22.TabIndex = 22;
            // 
            // kt4
            // 
            this.kt4.AutoSize = true;
            this.kt4.Location = new System.Drawing.Point(3, 87);
            this.kt4.Name = "kt4";
            this.kt4.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt4.Size = new System.Drawing.Size(32, 29);
            this.kt4.TabIndex = 36;
            this.kt4.Tag = "23";
            this.kt4.Text = "  4. ";
            // 
            // kt3
            // 
            this.kt3.AutoSize = true;
            this.kt3.Location = new System.Drawing.Point(3, 58);
            this.kt3.Name = "kt3";
            this.kt3.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt3.Size = new System.Drawing.Size(32, 29);
            this.kt3.TabIndex = 35;
            this.kt3.Tag = "23";
            this.kt3.Text = "  3. ";
            // 
            // kt2
            // 
            this.kt2.AutoSize = true;
            this.kt2.Location = new System.Drawing.Point(3, 29);
            this.kt2.Name = "kt2";
            this.kt2.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt2.Size = new System.Drawing.Size(32, 29);
            this.kt2.TabIndex = 34;
            this.kt2.Tag = "23";
            this.kt2.Text = "  2. ";
            // 
            // kt1
            // 
            this.kt1.AutoSize = true;
            this.kt1.Location = new System.Drawing.Point(3, 0);
            this.kt1.Name = "kt1";
            this.kt1.Padding = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.kt1.Size = new System.Drawing.Size(32, 29);
            this.kt1.TabIndex = 33;
            this.kt1.Tag = "23";
            this.kt1.Text = "  1. ";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.kbtn1);
            this.panel14.Controls.Add(this.kRadioButton1);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel14.Location = new System.Drawing.Point(512, 21);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(152, 137);
            this.panel14.TabIndex = 21;
            // 
            // kbtn1
            // 
            this.kbtn1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kbtn1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kbtn1.ForeColor = System.Drawing.Color.Black;
            this.kbtn1.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kbtn1.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn1.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kbtn1.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kbtn1.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kbtn1.K_DistanceTextAndIcon = 5;
            this.kbtn1.Location = new System.Drawing.Point(105, 59);
            this.kbtn1.Name = "kbtn1";
            this.kbtn1.Size = new System.Drawing.Size(24, 24);
            this.kbtn1.TabIndex = 4;
            this.kbtn1.UseVisualStyleBackColor = true;
            this.kbtn1.CheckedChanged += new System.EventHandler(this.kbtn1_CheckedChanged);
            // 
            // kRadioButton1
            // 
            this.kRadioButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.kRadioButton1.Checked = true;
            this.kRadioButton1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.kRadioButton1.ForeColor = System.Drawing.Color.Black;
            this.kRadioButton1.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(11)))), ((int)(((byte)(128)))), ((int)(((byte)(194)))));
            this.kRadioButton1.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton1.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(205)))), ((int)(((byte)(205)))));
            this.kRadioButton1.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.kRadioButton1.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.kRadioButton1.K_DistanceTextAndIcon = 5;
            this.kRadioButton1.Location = new System.Drawing.Point(32, 58);
            this.kRadioButton1.Name = "kRadioButton1";
            this.kRadioButton1.Size = new System.Drawing.Size(24, 24);
            this.kRadioButton1.TabIndex = 5;
            this.kRadioButton1.TabStop = true;
            this.kRadioButton1.UseVisualStyleBackColor = true;
            this.kRadioButton1.Visible = false;
            // 
            // guideTakeoffChk1
            // 
            this.guideTakeoffChk1.AutoCheck = false;
            this.guideTakeoffChk1.AutoSize = true;
            this.guideTakeoffChk1.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.guideTakeoffChk1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.guideTakeoffChk1.Location = new System.Drawing.Point(20, 43);
            this.guideTakeoffChk1.Name = "guideTakeoffChk1";
            this.guideTakeoffChk1.Size = new System.Drawing.Size(88, 23);
            this.guideTakeoffChk1.TabIndex = 1;
            this.guideTakeoffChk1.Tag = "1";
            this.guideTakeoffChk1.Text = "物理检查";
            this.guideTakeoffChk1.UseVisualStyleBackColor = true;
            this.guideTakeoffChk1.CheckedChanged += new System.EventHandler(this.guideTakeoffChk1_CheckedChanged);
            this.guideTakeoffChk1.Click += new System.EventHandler(this.guideTakeoffChk1_Click);
            // 
            // guideTakeoffChk2
            // 
            this.guideTakeoffChk2.AutoCheck = false;
            this.guideTakeoffChk2.AutoSize = true;
            this.guideTakeoffChk2.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.guideTakeoffChk2.Location = new System.Drawing.Point(137, 43);
            this.guideTakeoffChk2.Name = "guideTakeoffChk2";
            this.guideTakeoffChk2.Size = new System.Drawing.Size(88, 23);
            this.guideTakeoffChk2.TabIndex = 13;
            this.guideTakeoffChk2.Tag = "2";
            this.guideTakeoffChk2.Text = "通电检查";
            this.guideTakeoffChk2.UseVisualStyleBackColor = true;
            this.guideTakeoffChk2.CheckedChanged += new System.EventHandler(this.guideTakeoffChk1_CheckedChanged);
            this.guideTakeoffChk2.Click += new System.EventHandler(this.guideTakeoffChk1_Click);
            // 
            // guideTakeoffChk3
            // 
            this.guideTakeoffChk3.AutoCheck = false;
            this.guideTakeoffChk3.AutoSize = true;
            this.guideTakeoffChk3.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.guideTakeoffChk3.Location = new System.Drawing.Point(254, 43);
            this.guideTakeoffChk3.Name = "guideTakeoffChk3";
            this.guideTakeoffChk3.Size = new System.Drawing.Size(118, 23);
            this.guideTakeoffChk3.TabIndex = 14;
            this.guideTakeoffChk3.Tag = "3";
            this.guideTakeoffChk3.Text = "飞行任务检查";
            this.guideTakeoffChk3.UseVisualStyleBackColor = true;
            this.guideTakeoffChk3.CheckedChanged += new System.EventHandler(this.guideTakeoffChk1_CheckedChanged);
            this.guideTakeoffChk3.Click += new System.EventHandler(this.guideTakeoffChk1_Click);
            // 
            // guideTakeoffChk4
            // 
            this.guideTakeoffChk4.AutoCheck = false;
            this.guideTakeoffChk4.AutoSize = true;
            this.guideTakeoffChk4.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.guideTakeoffChk4.Location = new System.Drawing.Point(401, 43);
            this.guideTakeoffChk4.Name = "guideTakeoffChk4";
            this.guideTakeoffChk4.Size = new System.Drawing.Size(118, 23);
            this.guideTakeoffChk4.TabIndex = 15;
            this.guideTakeoffChk4.Tag = "4";
            this.guideTakeoffChk4.Text = "传感器初始化";
            this.guideTakeoffChk4.UseVisualStyleBackColor = true;
            this.guideTakeoffChk4.CheckedChanged += new System.EventHandler(this.guideTakeoffChk1_CheckedChanged);
            this.guideTakeoffChk4.Click += new System.EventHandler(this.guideTakeoffChk1_Click);
            // 
            // guideTakeoffChk5
            // 
            this.guideTakeoffChk5.AutoCheck = false;
            this.guideTakeoffChk5.AutoSize = true;
            this.guideTakeoffChk5.Font = new System.Drawing.Font("微软雅黑", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.guideTakeoffChk5.Location = new System.Drawing.Point(548, 43);
            this.guideTakeoffChk5.Name = "guideTakeoffChk5";
            this.guideTakeoffChk5.Size = new System.Drawing.Size(88, 23);
            this.guideTakeoffChk5.TabIndex = 16;
            this.guideTakeoffChk5.Tag = "5";
            this.guideTakeoffChk5.Text = "准备起飞";
            this.guideTakeoffChk5.UseVisualStyleBackColor = true;
            this.guideTakeoffChk5.CheckedChanged += new System.EventHandler(this.guideTakeoffChk1_CheckedChanged);
            this.guideTakeoffChk5.Click += new System.EventHandler(this.guideTakeoffChk1_Click);
            // 
            // FrmGuideTakeoff
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(720, 600);
            this.Controls.Add(this.guideTakeoffChk5);
            this.Controls.Add(this.guideTakeoffChk4);
            this.Controls.Add(this.guideTakeoffChk3);
            this.Controls.Add(this.guideTakeoffChk2);
            this.Controls.Add(this.guideTakeoffChk1);
            this.Controls.Add(this.pnlTakeoffCheck);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.K_IconBounds = new System.Drawing.Rectangle(3, 3, 0, 0);
            this.K_IsShowCloseButton = true;
            this.K_IsShowText = true;
            this.K_TitleTextBounds = new System.Drawing.Rectangle(5, 3, 200, 24);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGuideTakeoff";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "起飞前检查向导";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGuideTakeoff_FormClosing);
            this.Load += new System.EventHandler(this.FrmGuideTakeoff_Load);
            this.Controls.SetChildIndex(this.pnlTakeoffCheck, 0);
            this.Controls.SetChildIndex(this.guideTakeoffChk1, 0);
            this.Controls.SetChildIndex(this.guideTakeoffChk2, 0);
            this.Controls.SetChildIndex(this.guideTakeoffChk3, 0);
            this.Controls.SetChildIndex(this.guideTakeoffChk4, 0);
            this.Controls.SetChildIndex(this.guideTakeoffChk5, 0);
            this.Controls.SetChildIndex(this.pic关闭, 0);
            this.Controls.SetChildIndex(this.pic最大化, 0);
            this.Controls.SetChildIndex(this.pic最小化, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).EndInit();
            this.pnlTakeoffCheck.ResumeLayout(false);
            this.kPanelEx5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.guideTakeoffBtnAffirm)).EndInit();
            this.kPanelEx4.ResumeLayout(false);
            this.kgrp10.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.kPanelEx3.ResumeLayout(false);
            this.kgrp9.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel23.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.kPanelEx2.ResumeLayout(false);
            this.kgrp8.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.panel24.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.kPanelEx1.ResumeLayout(false);
            this.kgrp7.ResumeLayout(false);
            this.panel25.ResumeLayout(false);
            this.panel25.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.kPanelExKJJC.ResumeLayout(false);
            this.kgrp6.ResumeLayout(false);
            this.panel26.ResumeLayout(false);
            this.panel26.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.panel17.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.kPanelETDJC.ResumeLayout(false);
            this.kgrp5.ResumeLayout(false);
            this.panel27.ResumeLayout(false);
            this.panel27.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.kPanelExYKQJC.ResumeLayout(false);
            this.kgrp4.ResumeLayout(false);
            this.panel28.ResumeLayout(false);
            this.panel28.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.kPanelExXJJC.ResumeLayout(false);
            this.kgrp3.ResumeLayout(false);
            this.panel29.ResumeLayout(false);
            this.panel29.PerformLayout();
            this.panel20.ResumeLayout(false);
            this.panel20.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.kPanelExDZSBJC.ResumeLayout(false);
            this.kgrp2.ResumeLayout(false);
            this.panel30.ResumeLayout(false);
            this.panel30.PerformLayout();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.kPanelExZJJC.ResumeLayout(false);
            this.kgrp1.ResumeLayout(false);
            this.panel31.ResumeLayout(false);
            this.panel31.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel22.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FrmMain _frmMain;
        private System.Windows.Forms.Panel pnlTakeoffCheck;
        private GARTEMEX.UI.KControls.KPanelEx kPanelExKJJC;
        private GARTEMEX.UI.KControls.KGroupBoxEx kgrp6;
        private GARTEMEX.UI.KControls.KPanelEx kPanelETDJC;
        private GARTEMEX.UI.KControls.KGroupBoxEx kgrp5;
        private GARTEMEX.UI.KControls.KPanelEx kPanelExYKQJC;
        private GARTEMEX.UI.KControls.KGroupBoxEx kgrp4;
        private GARTEMEX.UI.KControls.KPanelEx kPanelExXJJC;
        private GARTEMEX.UI.KControls.KGroupBoxEx kgrp3;
        private GARTEMEX.UI.KControls.KPanelEx kPanelExDZSBJC;
        private GARTEMEX.UI.KControls.KGroupBoxEx kgrp2;
        private GARTEMEX.UI.KControls.KPanelEx kPanelExZJJC;
        private GARTEMEX.UI.KControls.KGroupBoxEx kgrp1;
        private System.Windows.Forms.CheckBox guideTakeoffChk1;
        private System.Windows.Forms.CheckBox guideTakeoffChk2;
        private System.Windows.Forms.CheckBox guideTakeoffChk3;
        private System.Windows.Forms.CheckBox guideTakeoffChk4;
        private System.Windows.Forms.CheckBox guideTakeoffChk5;
        private GARTEMEX.UI.KControls.KPanelEx kPanelEx4;
        private GARTEMEX.UI.KControls.KGroupBoxEx kgrp10;
        private GARTEMEX.UI.KControls.KPanelEx kPanelEx3;
        private GARTEMEX.UI.KControls.KGroupBoxEx kgrp9;
        private GARTEMEX.UI.KControls.KPanelEx kPanelEx2;
        private GARTEMEX.UI.KControls.KGroupBoxEx kgrp8;
        private GARTEMEX.UI.KControls.KPanelEx kPanelEx1;
        private GARTEMEX.UI.KControls.KGroupBoxEx kgrp7;
        private GARTEMEX.UI.KControls.KLabel kLabel1;
        private GARTEMEX.UI.KControls.KLabel kLabel6;
        private GARTEMEX.UI.KControls.KLabel kLabel5;
        private GARTEMEX.UI.KControls.KLabel kLabel8;
        private GARTEMEX.UI.KControls.KLabel kLabel16;
        private GARTEMEX.UI.KControls.KLabel kLabel14;
        private GARTEMEX.UI.KControls.KLabel kLabel10;
        private GARTEMEX.UI.KControls.KLabel kLabel9;
        private GARTEMEX.UI.KControls.KRadioButton kbtn10;
        private GARTEMEX.UI.KControls.KRadioButton kbtn9;
        private GARTEMEX.UI.KControls.KRadioButton kbtn8;
        private GARTEMEX.UI.KControls.KRadioButton kbtn7;
        private GARTEMEX.UI.KControls.KRadioButton kbtn6;
        private GARTEMEX.UI.KControls.KRadioButton kbtn5;
        private GARTEMEX.UI.KControls.KRadioButton kbtn4;
        private GARTEMEX.UI.KControls.KRadioButton kbtn3;
        private GARTEMEX.UI.KControls.KRadioButton kbtn2;
        private GARTEMEX.UI.KControls.KRadioButton kbtn1;
        private GARTEMEX.UI.KControls.KRadioButton kRadioButton1;
        private GARTEMEX.UI.KControls.KRadioButton kRadioButton11;
        private GARTEMEX.UI.KControls.KRadioButton kRadioButton10;
        private GARTEMEX.UI.KControls.KRadioButton kRadioButton9;
        private GARTEMEX.UI.KControls.KRadioButton kRadioButton8;
        private GARTEMEX.UI.KControls.KRadioButton kRadioButton6;
        private GARTEMEX.UI.KControls.KRadioButton kRadioButton5;
        private GARTEMEX.UI.KControls.KRadioButton kRadioButton3;
        private GARTEMEX.UI.KControls.KRadioButton kRadioButton2;
        private GARTEMEX.UI.KControls.KRadioButton kRadioButton4;
        private GARTEMEX.UI.KControls.KButtonPicture guideTakeoffBtnAffirm;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel1;
        private GARTEMEX.UI.KControls.KPanelEx kPanelEx5;
        private System.Windows.Forms.Panel panel5;
        private GARTEMEX.UI.KControls.KLabel kt23;
        private GARTEMEX.UI.KControls.KLabel kt25;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Panel panel14;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Panel panel17;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.Panel panel20;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Panel panel22;
        private GARTEMEX.UI.KControls.KLabel kt18;
        private GARTEMEX.UI.KControls.KLabel kt19;
        private GARTEMEX.UI.KControls.KLabel kt20;
        private System.Windows.Forms.Panel panel23;
        private GARTEMEX.UI.KControls.KLabel kLabel22;
        private GARTEMEX.UI.KControls.KLabel kLabel21;
        private GARTEMEX.UI.KControls.KLabel kt22;
        private GARTEMEX.UI.KControls.KLabel kt21;
        private System.Windows.Forms.Panel panel24;
        private GARTEMEX.UI.KControls.KLabel kLabel17;
        private GARTEMEX.UI.KControls.KLabel kt17;
        private GARTEMEX.UI.KControls.KLabel kt16;
        private System.Windows.Forms.Panel panel25;
        private GARTEMEX.UI.KControls.KLabel kLabel15;
        private GARTEMEX.UI.KControls.KLabel kt15;
        private GARTEMEX.UI.KControls.KLabel kt14;
        private System.Windows.Forms.Panel panel26;
        private GARTEMEX.UI.KControls.KLabel kLabel13;
        private GARTEMEX.UI.KControls.KLabel kLabel12;
        private GARTEMEX.UI.KControls.KLabel kLabel11;
        private GARTEMEX.UI.KControls.KLabel kt13;
        private GARTEMEX.UI.KControls.KLabel kt10;
        private GARTEMEX.UI.KControls.KLabel kt11;
        private GARTEMEX.UI.KControls.KLabel kt12;
        private System.Windows.Forms.Panel panel27;
        private GARTEMEX.UI.KControls.KLabel kt9;
        private System.Windows.Forms.Panel panel28;
        private GARTEMEX.UI.KControls.KLabel kt8;
        private System.Windows.Forms.Panel panel29;
        private GARTEMEX.UI.KControls.KLabel kLabel7;
        private GARTEMEX.UI.KControls.KLabel kt7;
        private GARTEMEX.UI.KControls.KLabel kt6;
        private System.Windows.Forms.Panel panel30;
        private GARTEMEX.UI.KControls.KLabel kt5;
        private System.Windows.Forms.Panel panel31;
        private GARTEMEX.UI.KControls.KLabel kLabel4;
        private GARTEMEX.UI.KControls.KLabel kLabel3;
        private GARTEMEX.UI.KControls.KLabel kLabel2;
        private GARTEMEX.UI.KControls.KLabel kt4;
        private GARTEMEX.UI.KControls.KLabel kt3;
        private GARTEMEX.UI.KControls.KLabel kt2;
        private GARTEMEX.UI.KControls.KLabel kt1;
        private GARTEMEX.UI.KControls.KLabel kLabel25;
        private GARTEMEX.UI.KControls.KLabel kLabel18;
        private GARTEMEX.UI.KControls.KLabel kLabel20;
        private GARTEMEX.UI.KControls.KLabel kLabel19;
        private GARTEMEX.UI.KControls.KLabel kLabel24;
        private GARTEMEX.UI.KControls.KLabel kLabel23;
        private GARTEMEX.UI.KControls.KLabel kt24;
        private GARTEMEX.UI.KControls.KLabel kt26;
        private GARTEMEX.UI.KControls.KLabel kLabel26;
        private GARTEMEX.UI.KControls.KLabel kt27;
        private GARTEMEX.UI.KControls.KLabel kLabel27;

        /// <summary>
        /// 允许显示的汉字个数（2行）
        /// </summary>
        private byte _charMaxCount = 77;

        private byte _line1Height = 29;//单行lab高度
        private byte _line2Height = 54;//双行lab高度


        private byte _panelHeightDif = 65;//panel与里面lab的高度差

    }
}
