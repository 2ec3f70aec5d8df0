namespace GARTEMEX.ChildForms
{
    partial class FrmPosData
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
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.listViewFileList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.btnPOSReadFList = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btnPOSReadF = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btnPOSRSaveF = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btnPOSDelF = new GARTEMEX.UI.KControls.KButtonPicture();
            this.txtFileContent = new System.Windows.Forms.TextBox();
            this.txtPOSHint = new System.Windows.Forms.TextBox();
            this.kButtonPicture1 = new GARTEMEX.UI.KControls.KButtonPicture();
            ((System.ComponentModel.ISupportInitialize)(this.btnPOSReadFList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPOSReadF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPOSRSaveF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPOSDelF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture1)).BeginInit();
            this.SuspendLayout();
            // 
            // listViewFileList
            // 
            this.listViewFileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.listViewFileList.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.listViewFileList.FullRowSelect = true;
            this.listViewFileList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewFileList.Location = new System.Drawing.Point(10, 40);
            this.listViewFileList.MultiSelect = false;
            this.listViewFileList.Name = "listViewFileList";
            this.listViewFileList.Size = new System.Drawing.Size(430, 124);
            this.listViewFileList.TabIndex = 11;
            this.listViewFileList.UseCompatibleStateImageBehavior = false;
            this.listViewFileList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Num";
            this.columnHeader1.Width = 85;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "File Name";
            this.columnHeader2.Width = 237;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Block";
            this.columnHeader3.Width = 103;
            // 
            // btnPOSReadFList
            // 
            this.btnPOSReadFList.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.btnPOSReadFList.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btnPOSReadFList.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.btnPOSReadFList.K_ChangeSize = 2F;
            this.btnPOSReadFList.K_Checked = false;
            this.btnPOSReadFList.K_ClickIsChangeCheckState = true;
            this.btnPOSReadFList.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btnPOSReadFList.K_Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPOSReadFList.K_ForeColor = System.Drawing.Color.Black;
            this.btnPOSReadFList.K_IsCheckButton = false;
            this.btnPOSReadFList.K_IsShowBorder = true;
            this.btnPOSReadFList.K_MouseDownIsChangeColor = false;
            this.btnPOSReadFList.K_Radiuse = 3F;
            this.btnPOSReadFList.K_Text = "读取文件列表";
            this.btnPOSReadFList.K_TextNoCheck = "";
            this.btnPOSReadFList.Location = new System.Drawing.Point(10, 170);
            this.btnPOSReadFList.Name = "btnPOSReadFList";
            this.btnPOSReadFList.Size = new System.Drawing.Size(96, 30);
            this.btnPOSReadFList.TabIndex = 12;
            this.btnPOSReadFList.TabStop = false;
            this.btnPOSReadFList.Click += new System.EventHandler(this.btnPOSReadFList_Click);
            // 
            // btnPOSReadF
            // 
            this.btnPOSReadF.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.btnPOSReadF.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btnPOSReadF.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.btnPOSReadF.K_ChangeSize = 2F;
            this.btnPOSReadF.K_Checked = false;
            this.btnPOSReadF.K_ClickIsChangeCheckState = true;
            this.btnPOSReadF.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btnPOSReadF.K_Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPOSReadF.K_ForeColor = System.Drawing.Color.Black;
            this.btnPOSReadF.K_IsCheckButton = false;
            this.btnPOSReadF.K_IsShowBorder = true;
            this.btnPOSReadF.K_MouseDownIsChangeColor = false;
            this.btnPOSReadF.K_Radiuse = 3F;
            this.btnPOSReadF.K_Text = "读取文件";
            this.btnPOSReadF.K_TextNoCheck = "";
            this.btnPOSReadF.Location = new System.Drawing.Point(112, 170);
            this.btnPOSReadF.Name = "btnPOSReadF";
            this.btnPOSReadF.Size = new System.Drawing.Size(96, 30);
            this.btnPOSReadF.TabIndex = 13;
            this.btnPOSReadF.TabStop = false;
            this.btnPOSReadF.Click += new System.EventHandler(this.btnPOSReadF_Click);
            // 
            // btnPOSRSaveF
            // 
            this.btnPOSRSaveF.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.btnPOSRSaveF.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btnPOSRSaveF.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.btnPOSRSaveF.K_ChangeSize = 2F;
            this.btnPOSRSaveF.K_Checked = false;
            this.btnPOSRSaveF.K_ClickIsChangeCheckState = true;
            this.btnPOSRSaveF.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btnPOSRSaveF.K_Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPOSRSaveF.K_ForeColor = System.Drawing.Color.Black;
            this.btnPOSRSaveF.K_IsCheckButton = false;
            this.btnPOSRSaveF.K_IsShowBorder = true;
            this.btnPOSRSaveF.K_MouseDownIsChangeColor = false;
            this.btnPOSRSaveF.K_Radiuse = 3F;
            this.btnPOSRSaveF.K_Text = "保存文件";
            this.btnPOSRSaveF.K_TextNoCheck = "";
            this.btnPOSRSaveF.Location = new System.Drawing.Point(214, 170);
            this.btnPOSRSaveF.Name = "btnPOSRSaveF";
            this.btnPOSRSaveF.Size = new System.Drawing.Size(96, 30);
            this.btnPOSRSaveF.TabIndex = 14;
            this.btnPOSRSaveF.TabStop = false;
            this.btnPOSRSaveF.Click += new System.EventHandler(this.btnPOSRSaveF_Click);
            // 
            // btnPOSDelF
            // 
            this.btnPOSDelF.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.btnPOSDelF.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btnPOSDelF.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.btnPOSDelF.K_ChangeSize = 2F;
            this.btnPOSDelF.K_Checked = false;
            this.btnPOSDelF.K_ClickIsChangeCheckState = true;
            this.btnPOSDelF.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btnPOSDelF.K_Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnPOSDelF.K_ForeColor = System.Drawing.Color.Black;
            this.btnPOSDelF.K_IsCheckButton = false;
            this.btnPOSDelF.K_IsShowBorder = true;
            this.btnPOSDelF.K_MouseDownIsChangeColor = false;
            this.btnPOSDelF.K_Radiuse = 3F;
            this.btnPOSDelF.K_Text = "删除所有文件";
            this.btnPOSDelF.K_TextNoCheck = "";
            this.btnPOSDelF.Location = new System.Drawing.Point(316, 170);
            this.btnPOSDelF.Name = "btnPOSDelF";
            this.btnPOSDelF.Size = new System.Drawing.Size(96, 30);
            this.btnPOSDelF.TabIndex = 15;
            this.btnPOSDelF.TabStop = false;
            this.btnPOSDelF.Click += new System.EventHandler(this.btnPOSDelF_Click);
            // 
            // txtFileContent
            // 
            this.txtFileContent.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtFileContent.Location = new System.Drawing.Point(10, 207);
            this.txtFileContent.Multiline = true;
            this.txtFileContent.Name = "txtFileContent";
            this.txtFileContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtFileContent.Size = new System.Drawing.Size(430, 113);
            this.txtFileContent.TabIndex = 16;
            // 
            // txtPOSHint
            // 
            this.txtPOSHint.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtPOSHint.Location = new System.Drawing.Point(10, 329);
            this.txtPOSHint.Name = "txtPOSHint";
            this.txtPOSHint.ReadOnly = true;
            this.txtPOSHint.Size = new System.Drawing.Size(430, 25);
            this.txtPOSHint.TabIndex = 17;
            // 
            // kButtonPicture1
            // 
            this.kButtonPicture1.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.kButtonPicture1.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.kButtonPicture1.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.kButtonPicture1.K_ChangeSize = 2F;
            this.kButtonPicture1.K_Checked = false;
            this.kButtonPicture1.K_ClickIsChangeCheckState = true;
            this.kButtonPicture1.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.kButtonPicture1.K_Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kButtonPicture1.K_ForeColor = System.Drawing.Color.Black;
            this.kButtonPicture1.K_IsCheckButton = false;
            this.kButtonPicture1.K_IsShowBorder = false;
            this.kButtonPicture1.K_MouseDownIsChangeColor = false;
            this.kButtonPicture1.K_Radiuse = 3F;
            this.kButtonPicture1.K_Text = "测试";
            this.kButtonPicture1.K_TextNoCheck = "";
            this.kButtonPicture1.Location = new System.Drawing.Point(418, 170);
            this.kButtonPicture1.Name = "btnIDRead";
            this.kButtonPicture1.Size = new System.Drawing.Size(42, 30);
            this.kButtonPicture1.TabIndex = 18;
            this.kButtonPicture1.TabStop = false;
            this.kButtonPicture1.Visible = false;
            this.kButtonPicture1.Click += new System.EventHandler(this.kButtonPicture1_Click);
            // 
            // FrmPosData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(450, 362);
            this.Controls.Add(this.kButtonPicture1);
            this.Controls.Add(this.txtPOSHint);
            this.Controls.Add(this.txtFileContent);
            this.Controls.Add(this.btnPOSDelF);
            this.Controls.Add(this.btnPOSRSaveF);
            this.Controls.Add(this.btnPOSReadF);
            this.Controls.Add(this.btnPOSReadFList);
            this.Controls.Add(this.listViewFileList);
            this.K_IconBounds = new System.Drawing.Rectangle(3, 3, 0, 0);
            this.K_IsShowCloseButton = true;
            this.K_IsShowText = true;
            this.K_TitleTextBounds = new System.Drawing.Rectangle(5, 3, 200, 24);
            this.Name = "FrmPosData";
            this.Text = "POS数据信息读取";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPosData_FormClosing);
            this.Controls.SetChildIndex(this.listViewFileList, 0);
            this.Controls.SetChildIndex(this.btnPOSReadFList, 0);
            this.Controls.SetChildIndex(this.btnPOSReadF, 0);
            this.Controls.SetChildIndex(this.btnPOSRSaveF, 0);
            this.Controls.SetChildIndex(this.btnPOSDelF, 0);
            this.Controls.SetChildIndex(this.txtFileContent, 0);
            this.Controls.SetChildIndex(this.txtPOSHint, 0);
            this.Controls.SetChildIndex(this.kButtonPicture1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.btnPOSReadFList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPOSReadF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPOSRSaveF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPOSDelF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.ListView listViewFileList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private UI.KControls.KButtonPicture btnPOSReadFList;
        private UI.KControls.KButtonPicture btnPOSReadF;
        private UI.KControls.KButtonPicture btnPOSRSaveF;
        private UI.KControls.KButtonPicture btnPOSDelF;
        private System.Windows.Forms.TextBox txtFileContent;
        private System.Windows.Forms.TextBox txtPOSHint;
        private UI.KControls.KButtonPicture kButtonPicture1;
    }
}
