namespace GARTEMEX.ChildForms
{
    partial class FrmASCamera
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox列表 = new System.Windows.Forms.ListBox();
            this.btn添加 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn删除 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn上移 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn下移 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.kPanelEx1 = new GARTEMEX.UI.KControls.KPanelEx();
            this.lblpixelVUnit = new GARTEMEX.UI.KControls.KLabel();
            this.lblCMOSHUnit = new GARTEMEX.UI.KControls.KLabel();
            this.lbl相机镜头Unit = new GARTEMEX.UI.KControls.KLabel();
            this.lblpixelHUnit = new GARTEMEX.UI.KControls.KLabel();
            this.lblCMOSWUnit = new GARTEMEX.UI.KControls.KLabel();
            this.lbl相机镜头 = new GARTEMEX.UI.KControls.KLabel();
            this.txtCOMSH = new System.Windows.Forms.TextBox();
            this.lblpixelV = new GARTEMEX.UI.KControls.KLabel();
            this.lblpixelH = new GARTEMEX.UI.KControls.KLabel();
            this.txt纵向像素 = new System.Windows.Forms.TextBox();
            this.txt横向像素 = new System.Windows.Forms.TextBox();
            this.txtCOMSW = new System.Windows.Forms.TextBox();
            this.txt相机型号 = new System.Windows.Forms.TextBox();
            this.txt相机镜头 = new System.Windows.Forms.TextBox();
            this.lblCameraModel = new GARTEMEX.UI.KControls.KLabel();
            this.lblCMOSH = new GARTEMEX.UI.KControls.KLabel();
            this.lblCMOSW = new GARTEMEX.UI.KControls.KLabel();
            this.btn确定 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn刷新 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn修改 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btn取消 = new GARTEMEX.UI.KControls.KButtonPicture();
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn添加)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn删除)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn上移)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn下移)).BeginInit();
            this.kPanelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn刷新)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn修改)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn取消)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(589, 30);
            // 
            // listBox列表
            // 
            this.listBox列表.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listBox列表.FormattingEnabled = true;
            this.listBox列表.ItemHeight = 19;
            this.listBox列表.Location = new System.Drawing.Point(11, 40);
            this.listBox列表.Name = "listBox列表";
            this.listBox列表.ScrollAlwaysVisible = true;
            this.listBox列表.Size = new System.Drawing.Size(467, 213);
            this.listBox列表.TabIndex = 11;
            this.listBox列表.SelectedIndexChanged += new System.EventHandler(this.listBox列表_SelectedIndexChanged);
            this.listBox列表.DoubleClick += new System.EventHandler(this.listBox列表_DoubleClick);
            // 
            // btn添加
            // 
            this.btn添加.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn添加.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn添加.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn添加.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn添加.K_ChangeSize = 2F;
            this.btn添加.K_Checked = false;
            this.btn添加.K_ClickIsChangeCheckState = true;
            this.btn添加.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn添加.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn添加.K_ForeColor = System.Drawing.Color.Black;
            this.btn添加.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn添加.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn添加.K_IsCheckButton = false;
            this.btn添加.K_IsShowBorder = true;
            this.btn添加.K_MouseDownIsChangeColor = true;
            this.btn添加.K_Radiuse = 2F;
            this.btn添加.K_Text = "添加";
            this.btn添加.K_TextNoCheck = "";
            this.btn添加.Location = new System.Drawing.Point(497, 40);
            this.btn添加.Name = "btn添加";
            this.btn添加.Size = new System.Drawing.Size(79, 29);
            this.btn添加.TabIndex = 68;
            this.btn添加.TabStop = false;
            this.btn添加.TipDelay = 500;
            this.btn添加.TipMessage = null;
            this.btn添加.Click += new System.EventHandler(this.btn添加_Click);
            // 
            // btn删除
            // 
            this.btn删除.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn删除.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn删除.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn删除.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn删除.K_ChangeSize = 2F;
            this.btn删除.K_Checked = false;
            this.btn删除.K_ClickIsChangeCheckState = true;
            this.btn删除.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn删除.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn删除.K_ForeColor = System.Drawing.Color.Black;
            this.btn删除.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn删除.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn删除.K_IsCheckButton = false;
            this.btn删除.K_IsShowBorder = true;
            this.btn删除.K_MouseDownIsChangeColor = true;
            this.btn删除.K_Radiuse = 2F;
            this.btn删除.K_Text = "删除";
            this.btn删除.K_TextNoCheck = "";
            this.btn删除.Location = new System.Drawing.Point(497, 114);
            this.btn删除.Name = "btn删除";
            this.btn删除.Size = new System.Drawing.Size(79, 29);
            this.btn删除.TabIndex = 70;
            this.btn删除.TabStop = false;
            this.btn删除.TipDelay = 500;
            this.btn删除.TipMessage = null;
            this.btn删除.Click += new System.EventHandler(this.btn删除_Click);
            // 
            // btn上移
            // 
            this.btn上移.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn上移.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn上移.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn上移.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn上移.K_ChangeSize = 2F;
            this.btn上移.K_Checked = false;
            this.btn上移.K_ClickIsChangeCheckState = true;
            this.btn上移.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn上移.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn上移.K_ForeColor = System.Drawing.Color.Black;
            this.btn上移.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn上移.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn上移.K_IsCheckButton = false;
            this.btn上移.K_IsShowBorder = true;
            this.btn上移.K_MouseDownIsChangeColor = true;
            this.btn上移.K_Radiuse = 2F;
            this.btn上移.K_Text = "上移";
            this.btn上移.K_TextNoCheck = "";
            this.btn上移.Location = new System.Drawing.Point(497, 151);
            this.btn上移.Name = "btn上移";
            this.btn上移.Size = new System.Drawing.Size(79, 29);
            this.btn上移.TabIndex = 71;
            this.btn上移.TabStop = false;
            this.btn上移.TipDelay = 500;
            this.btn上移.TipMessage = null;
            this.btn上移.Click += new System.EventHandler(this.btn上移_Click);
            // 
            // btn下移
            // 
            this.btn下移.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn下移.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn下移.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn下移.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn下移.K_ChangeSize = 2F;
            this.btn下移.K_Checked = false;
            this.btn下移.K_ClickIsChangeCheckState = true;
            this.btn下移.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn下移.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn下移.K_ForeColor = System.Drawing.Color.Black;
            this.btn下移.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn下移.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn下移.K_IsCheckButton = false;
            this.btn下移.K_IsShowBorder = true;
            this.btn下移.K_MouseDownIsChangeColor = true;
            this.btn下移.K_Radiuse = 2F;
            this.btn下移.K_Text = "下移";
            this.btn下移.K_TextNoCheck = "";
            this.btn下移.Location = new System.Drawing.Point(497, 188);
            this.btn下移.Name = "btn下移";
            this.btn下移.Size = new System.Drawing.Size(79, 29);
            this.btn下移.TabIndex = 72;
            this.btn下移.TabStop = false;
            this.btn下移.TipDelay = 500;
            this.btn下移.TipMessage = null;
            this.btn下移.Click += new System.EventHandler(this.btn下移_Click);
            // 
            // kPanelEx1
            // 
            this.kPanelEx1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.kPanelEx1.Controls.Add(this.lblpixelVUnit);
            this.kPanelEx1.Controls.Add(this.lblCMOSHUnit);
            this.kPanelEx1.Controls.Add(this.lbl相机镜头Unit);
            this.kPanelEx1.Controls.Add(this.lblpixelHUnit);
            this.kPanelEx1.Controls.Add(this.lblCMOSWUnit);
            this.kPanelEx1.Controls.Add(this.lbl相机镜头);
            this.kPanelEx1.Controls.Add(this.txtCOMSH);
            this.kPanelEx1.Controls.Add(this.lblpixelV);
            this.kPanelEx1.Controls.Add(this.lblpixelH);
            this.kPanelEx1.Controls.Add(this.txt纵向像素);
            this.kPanelEx1.Controls.Add(this.txt横向像素);
            this.kPanelEx1.Controls.Add(this.txtCOMSW);
            this.kPanelEx1.Controls.Add(this.txt相机型号);
            this.kPanelEx1.Controls.Add(this.txt相机镜头);
            this.kPanelEx1.Controls.Add(this.lblCameraModel);
            this.kPanelEx1.Controls.Add(this.lblCMOSH);
            this.kPanelEx1.Controls.Add(this.lblCMOSW);
            this.kPanelEx1.Location = new System.Drawing.Point(11, 262);
            this.kPanelEx1.Name = "kPanelEx1";
            this.kPanelEx1.Padding = new System.Windows.Forms.Padding(17, 10, 17, 10);
            this.kPanelEx1.Size = new System.Drawing.Size(565, 154);
            this.kPanelEx1.TabIndex = 73;
            // 
            // lblpixelVUnit
            // 
            this.lblpixelVUnit.AutoSize = true;
            this.lblpixelVUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblpixelVUnit.Location = new System.Drawing.Point(519, 63);
            this.lblpixelVUnit.Name = "lblpixelVUnit";
            this.lblpixelVUnit.Size = new System.Drawing.Size(27, 19);
            this.lblpixelVUnit.TabIndex = 33;
            this.lblpixelVUnit.Text = "pix";
            // 
            // lblCMOSHUnit
            // 
            this.lblCMOSHUnit.AutoSize = true;
            this.lblCMOSHUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblCMOSHUnit.Location = new System.Drawing.Point(519, 102);
            this.lblCMOSHUnit.Name = "lblCMOSHUnit";
            this.lblCMOSHUnit.Size = new System.Drawing.Size(33, 19);
            this.lblCMOSHUnit.TabIndex = 32;
            this.lblCMOSHUnit.Text = "mm";
            // 
            // lbl相机镜头Unit
            // 
            this.lbl相机镜头Unit.AutoSize = true;
            this.lbl相机镜头Unit.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lbl相机镜头Unit.Location = new System.Drawing.Point(519, 26);
            this.lbl相机镜头Unit.Name = "lbl相机镜头Unit";
            this.lbl相机镜头Unit.Size = new System.Drawing.Size(33, 19);
            this.lbl相机镜头Unit.TabIndex = 31;
            this.lbl相机镜头Unit.Text = "mm";
            // 
            // lblpixelHUnit
            // 
            this.lblpixelHUnit.AutoSize = true;
            this.lblpixelHUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblpixelHUnit.Location = new System.Drawing.Point(239, 63);
            this.lblpixelHUnit.Name = "lblpixelHUnit";
            this.lblpixelHUnit.Size = new System.Drawing.Size(27, 19);
            this.lblpixelHUnit.TabIndex = 30;
            this.lblpixelHUnit.Text = "pix";
            // 
            // lblCMOSWUnit
            // 
            this.lblCMOSWUnit.AutoSize = true;
            this.lblCMOSWUnit.Font = new System.Drawing.Font("微软雅黑", 9.75F);
            this.lblCMOSWUnit.Location = new System.Drawing.Point(239, 102);
            this.lblCMOSWUnit.Name = "lblCMOSWUnit";
            this.lblCMOSWUnit.Size = new System.Drawing.Size(33, 19);
            this.lblCMOSWUnit.TabIndex = 29;
            this.lblCMOSWUnit.Text = "mm";
            // 
            // lbl相机镜头
            // 
            this.lbl相机镜头.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl相机镜头.Location = new System.Drawing.Point(285, 26);
            this.lbl相机镜头.Name = "lbl相机镜头";
            this.lbl相机镜头.Size = new System.Drawing.Size(105, 19);
            this.lbl相机镜头.TabIndex = 28;
            this.lbl相机镜头.Text = "相机镜头：";
            this.lbl相机镜头.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCOMSH
            // 
            this.txtCOMSH.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCOMSH.Location = new System.Drawing.Point(390, 99);
            this.txtCOMSH.Name = "txtCOMSH";
            this.txtCOMSH.ReadOnly = true;
            this.txtCOMSH.Size = new System.Drawing.Size(130, 25);
            this.txtCOMSH.TabIndex = 16;
            // 
            // lblpixelV
            // 
            this.lblpixelV.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpixelV.Location = new System.Drawing.Point(285, 63);
            this.lblpixelV.Name = "lblpixelV";
            this.lblpixelV.Size = new System.Drawing.Size(105, 19);
            this.lblpixelV.TabIndex = 27;
            this.lblpixelV.Text = "纵向像素：";
            this.lblpixelV.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblpixelH
            // 
            this.lblpixelH.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblpixelH.Location = new System.Drawing.Point(3, 63);
            this.lblpixelH.Name = "lblpixelH";
            this.lblpixelH.Size = new System.Drawing.Size(105, 19);
            this.lblpixelH.TabIndex = 26;
            this.lblpixelH.Text = "横向像素：";
            this.lblpixelH.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txt纵向像素
            // 
            this.txt纵向像素.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt纵向像素.Location = new System.Drawing.Point(390, 60);
            this.txt纵向像素.Name = "txt纵向像素";
            this.txt纵向像素.ReadOnly = true;
            this.txt纵向像素.Size = new System.Drawing.Size(130, 25);
            this.txt纵向像素.TabIndex = 17;
            // 
            // txt横向像素
            // 
            this.txt横向像素.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt横向像素.Location = new System.Drawing.Point(109, 60);
            this.txt横向像素.Name = "txt横向像素";
            this.txt横向像素.ReadOnly = true;
            this.txt横向像素.Size = new System.Drawing.Size(130, 25);
            this.txt横向像素.TabIndex = 15;
            // 
            // txtCOMSW
            // 
            this.txtCOMSW.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtCOMSW.Location = new System.Drawing.Point(109, 99);
            this.txtCOMSW.Name = "txtCOMSW";
            this.txtCOMSW.ReadOnly = true;
            this.txtCOMSW.Size = new System.Drawing.Size(130, 25);
            this.txtCOMSW.TabIndex = 14;
            // 
            // txt相机型号
            // 
            this.txt相机型号.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt相机型号.Location = new System.Drawing.Point(109, 23);
            this.txt相机型号.Name = "txt相机型号";
            this.txt相机型号.ReadOnly = true;
            this.txt相机型号.Size = new System.Drawing.Size(130, 25);
            this.txt相机型号.TabIndex = 12;
            // 
            // txt相机镜头
            // 
            this.txt相机镜头.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt相机镜头.Location = new System.Drawing.Point(390, 23);
            this.txt相机镜头.Name = "txt相机镜头";
            this.txt相机镜头.ReadOnly = true;
            this.txt相机镜头.Size = new System.Drawing.Size(130, 25);
            this.txt相机镜头.TabIndex = 13;
            // 
            // lblCameraModel
            // 
            this.lblCameraModel.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCameraModel.Location = new System.Drawing.Point(3, 26);
            this.lblCameraModel.Name = "lblCameraModel";
            this.lblCameraModel.Size = new System.Drawing.Size(105, 19);
            this.lblCameraModel.TabIndex = 8;
            this.lblCameraModel.Text = "相机型号：";
            this.lblCameraModel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCMOSH
            // 
            this.lblCMOSH.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCMOSH.Location = new System.Drawing.Point(285, 102);
            this.lblCMOSH.Name = "lblCMOSH";
            this.lblCMOSH.Size = new System.Drawing.Size(105, 19);
            this.lblCMOSH.TabIndex = 3;
            this.lblCMOSH.Text = "CMOS高度：";
            this.lblCMOSH.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCMOSW
            // 
            this.lblCMOSW.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCMOSW.Location = new System.Drawing.Point(3, 102);
            this.lblCMOSW.Name = "lblCMOSW";
            this.lblCMOSW.Size = new System.Drawing.Size(105, 19);
            this.lblCMOSW.TabIndex = 2;
            this.lblCMOSW.Text = "CMOS宽度：";
            this.lblCMOSW.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btn确定
            // 
            this.btn确定.Enabled = false;
            this.btn确定.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn确定.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn确定.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn确定.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn确定.K_ChangeSize = 2F;
            this.btn确定.K_Checked = false;
            this.btn确定.K_ClickIsChangeCheckState = true;
            this.btn确定.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn确定.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn确定.K_ForeColor = System.Drawing.Color.Black;
            this.btn确定.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn确定.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn确定.K_IsCheckButton = false;
            this.btn确定.K_IsShowBorder = true;
            this.btn确定.K_MouseDownIsChangeColor = true;
            this.btn确定.K_Radiuse = 2F;
            this.btn确定.K_Text = "确认";
            this.btn确定.K_TextNoCheck = "";
            this.btn确定.Location = new System.Drawing.Point(195, 425);
            this.btn确定.Name = "btn确定";
            this.btn确定.Size = new System.Drawing.Size(86, 29);
            this.btn确定.TabIndex = 74;
            this.btn确定.TabStop = false;
            this.btn确定.TipDelay = 500;
            this.btn确定.TipMessage = null;
            this.btn确定.Click += new System.EventHandler(this.btn保存_Click);
            // 
            // btn刷新
            // 
            this.btn刷新.Enabled = false;
            this.btn刷新.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn刷新.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn刷新.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn刷新.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn刷新.K_ChangeSize = 2F;
            this.btn刷新.K_Checked = false;
            this.btn刷新.K_ClickIsChangeCheckState = true;
            this.btn刷新.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn刷新.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn刷新.K_ForeColor = System.Drawing.Color.Black;
            this.btn刷新.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn刷新.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn刷新.K_IsCheckButton = false;
            this.btn刷新.K_IsShowBorder = true;
            this.btn刷新.K_MouseDownIsChangeColor = true;
            this.btn刷新.K_Radiuse = 2F;
            this.btn刷新.K_Text = "刷新";
            this.btn刷新.K_TextNoCheck = "";
            this.btn刷新.Location = new System.Drawing.Point(497, 225);
            this.btn刷新.Name = "btn刷新";
            this.btn刷新.Size = new System.Drawing.Size(79, 29);
            this.btn刷新.TabIndex = 75;
            this.btn刷新.TabStop = false;
            this.btn刷新.TipDelay = 500;
            this.btn刷新.TipMessage = null;
            this.btn刷新.Click += new System.EventHandler(this.btn刷新_Click);
            // 
            // btn修改
            // 
            this.btn修改.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn修改.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn修改.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn修改.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn修改.K_ChangeSize = 2F;
            this.btn修改.K_Checked = false;
            this.btn修改.K_ClickIsChangeCheckState = true;
            this.btn修改.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn修改.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn修改.K_ForeColor = System.Drawing.Color.Black;
            this.btn修改.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn修改.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn修改.K_IsCheckButton = false;
            this.btn修改.K_IsShowBorder = true;
            this.btn修改.K_MouseDownIsChangeColor = true;
            this.btn修改.K_Radiuse = 2F;
            this.btn修改.K_Text = "修改";
            this.btn修改.K_TextNoCheck = "";
            this.btn修改.Location = new System.Drawing.Point(497, 77);
            this.btn修改.Name = "btn修改";
            this.btn修改.Size = new System.Drawing.Size(79, 29);
            this.btn修改.TabIndex = 76;
            this.btn修改.TabStop = false;
            this.btn修改.TipDelay = 500;
            this.btn修改.TipMessage = null;
            this.btn修改.Click += new System.EventHandler(this.btn修改_Click);
            // 
            // btn取消
            // 
            this.btn取消.Enabled = false;
            this.btn取消.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btn取消.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btn取消.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(81)))), ((int)(((byte)(155)))), ((int)(((byte)(225)))));
            this.btn取消.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn取消.K_ChangeSize = 2F;
            this.btn取消.K_Checked = false;
            this.btn取消.K_ClickIsChangeCheckState = false;
            this.btn取消.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn取消.K_Font = new System.Drawing.Font("微软雅黑", 11F);
            this.btn取消.K_ForeColor = System.Drawing.Color.Black;
            this.btn取消.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btn取消.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btn取消.K_IsCheckButton = false;
            this.btn取消.K_IsShowBorder = true;
            this.btn取消.K_MouseDownIsChangeColor = true;
            this.btn取消.K_Radiuse = 2F;
            this.btn取消.K_Text = "取消";
            this.btn取消.K_TextNoCheck = "";
            this.btn取消.Location = new System.Drawing.Point(323, 425);
            this.btn取消.Name = "btn取消";
            this.btn取消.Size = new System.Drawing.Size(86, 29);
            this.btn取消.TabIndex = 77;
            this.btn取消.TabStop = false;
            this.btn取消.TipDelay = 500;
            this.btn取消.TipMessage = null;
            this.btn取消.Click += new System.EventHandler(this.btn取消_Click);
            // 
            // FrmASCamera
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(589, 462);
            this.Controls.Add(this.btn取消);
            this.Controls.Add(this.btn修改);
            this.Controls.Add(this.btn刷新);
            this.Controls.Add(this.btn确定);
            this.Controls.Add(this.kPanelEx1);
            this.Controls.Add(this.btn下移);
            this.Controls.Add(this.btn上移);
            this.Controls.Add(this.btn删除);
            this.Controls.Add(this.btn添加);
            this.Controls.Add(this.listBox列表);
            this.K_IconBounds = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.K_IsShowCloseButton = true;
            this.K_IsShowText = true;
            this.K_TitleTextBounds = new System.Drawing.Rectangle(5, 3, 200, 24);
            this.Name = "FrmASCamera";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "相机型号列表";
            this.Load += new System.EventHandler(this.FrmASCamera_Load);
            this.Controls.SetChildIndex(this.pic关闭, 0);
            this.Controls.SetChildIndex(this.pic最大化, 0);
            this.Controls.SetChildIndex(this.pic最小化, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.listBox列表, 0);
            this.Controls.SetChildIndex(this.btn添加, 0);
            this.Controls.SetChildIndex(this.btn删除, 0);
            this.Controls.SetChildIndex(this.btn上移, 0);
            this.Controls.SetChildIndex(this.btn下移, 0);
            this.Controls.SetChildIndex(this.kPanelEx1, 0);
            this.Controls.SetChildIndex(this.btn确定, 0);
            this.Controls.SetChildIndex(this.btn刷新, 0);
            this.Controls.SetChildIndex(this.btn修改, 0);
            this.Controls.SetChildIndex(this.btn取消, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn添加)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn删除)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn上移)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn下移)).EndInit();
            this.kPanelEx1.ResumeLayout(false);
            this.kPanelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btn确定)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn刷新)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn修改)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn取消)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox listBox列表;
        private GARTEMEX.UI.KControls.KButtonPicture btn添加;
        private GARTEMEX.UI.KControls.KButtonPicture btn删除;
        private GARTEMEX.UI.KControls.KButtonPicture btn上移;
        private GARTEMEX.UI.KControls.KButtonPicture btn下移;
        private GARTEMEX.UI.KControls.KPanelEx kPanelEx1;
        private GARTEMEX.UI.KControls.KLabel lblCMOSH;
        private GARTEMEX.UI.KControls.KLabel lblCMOSW;
        private GARTEMEX.UI.KControls.KLabel lblCameraModel;
        private System.Windows.Forms.TextBox txt纵向像素;
        private System.Windows.Forms.TextBox txtCOMSH;
        private System.Windows.Forms.TextBox txt横向像素;
        private System.Windows.Forms.TextBox txtCOMSW;
        private System.Windows.Forms.TextBox txt相机镜头;
        private System.Windows.Forms.TextBox txt相机型号;
        private GARTEMEX.UI.KControls.KButtonPicture btn确定;
        private GARTEMEX.UI.KControls.KLabel lblpixelV;
        private GARTEMEX.UI.KControls.KLabel lblpixelH;
        private GARTEMEX.UI.KControls.KButtonPicture btn刷新;
        private GARTEMEX.UI.KControls.KButtonPicture btn修改;
        private GARTEMEX.UI.KControls.KButtonPicture btn取消;
        private GARTEMEX.UI.KControls.KLabel lbl相机镜头;
        private GARTEMEX.UI.KControls.KLabel lblCMOSWUnit;
        private GARTEMEX.UI.KControls.KLabel lblpixelHUnit;
        private GARTEMEX.UI.KControls.KLabel lblpixelVUnit;
        private GARTEMEX.UI.KControls.KLabel lblCMOSHUnit;
        private GARTEMEX.UI.KControls.KLabel lbl相机镜头Unit;
    }
}
