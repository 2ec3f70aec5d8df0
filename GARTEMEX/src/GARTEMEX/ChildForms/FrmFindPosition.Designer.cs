using GARTEMEX.UI.KControls;

namespace GARTEMEX.ChildForms
{
    partial class FrmFindPosition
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
            this.btn搜索位置 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.kLabel1 = new GARTEMEX.UI.KControls.KLabel();
            this.lblLatLng = new GARTEMEX.UI.KControls.KLabel();
            this.txt位置 = new GARTEMEX.UI.KControls.KTextBox();
            this.txt纬度 = new GARTEMEX.UI.KControls.KTextBox();
            this.lblN = new GARTEMEX.UI.KControls.KLabel();
            this.lblE = new GARTEMEX.UI.KControls.KLabel();
            this.txt经度 = new GARTEMEX.UI.KControls.KTextBox();
            this.btn搜索经纬度 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.btn搜索位置)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn搜索经纬度)).BeginInit();
            this.SuspendLayout();
            // 
            // btn搜索位置
            // 
            this.btn搜索位置.Enabled = false;
            this.btn搜索位置.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.btn搜索位置.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.btn搜索位置.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.btn搜索位置.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn搜索位置.K_ChangeSize = 2F;
            this.btn搜索位置.K_Checked = false;
            this.btn搜索位置.K_ClickIsChangeCheckState = true;
            this.btn搜索位置.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn搜索位置.K_Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn搜索位置.K_ForeColor = System.Drawing.Color.Black;
            this.btn搜索位置.K_IsCheckButton = false;
            this.btn搜索位置.K_IsShowBorder = true;
            this.btn搜索位置.K_MouseDownIsChangeColor = true;
            this.btn搜索位置.K_Radiuse = 3F;
            this.btn搜索位置.K_Text = "搜索";
            this.btn搜索位置.K_TextNoCheck = "";
            this.btn搜索位置.Location = new System.Drawing.Point(309, 61);
            this.btn搜索位置.Name = "btn搜索位置";
            this.btn搜索位置.Size = new System.Drawing.Size(80, 32);
            this.btn搜索位置.TabIndex = 6;
            this.btn搜索位置.TabStop = false;
            this.btn搜索位置.TipDelay = 500;
            this.btn搜索位置.TipMessage = null;
            this.btn搜索位置.Visible = false;
            this.btn搜索位置.Click += new System.EventHandler(this.btn搜索位置_Click);
            // 
            // kLabel1
            // 
            this.kLabel1.AutoSize = true;
            this.kLabel1.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.kLabel1.Location = new System.Drawing.Point(12, 39);
            this.kLabel1.Name = "kLabel1";
            this.kLabel1.Size = new System.Drawing.Size(48, 19);
            this.kLabel1.TabIndex = 8;
            this.kLabel1.Text = "位置：";
            this.kLabel1.Visible = false;
            // 
            // lblLatLng
            // 
            this.lblLatLng.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLatLng.AutoSize = true;
            this.lblLatLng.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblLatLng.Location = new System.Drawing.Point(12, 44);
            this.lblLatLng.Name = "lblLatLng";
            this.lblLatLng.Size = new System.Drawing.Size(87, 19);
            this.lblLatLng.TabIndex = 9;
            this.lblLatLng.Text = "经纬度坐标：";
            // 
            // txt位置
            // 
            this.txt位置.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt位置.Location = new System.Drawing.Point(16, 65);
            this.txt位置.Name = "txt位置";
            this.txt位置.Size = new System.Drawing.Size(270, 25);
            this.txt位置.TabIndex = 10;
            this.txt位置.Visible = false;
            // 
            // txt纬度
            // 
            this.txt纬度.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt纬度.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt纬度.Location = new System.Drawing.Point(45, 78);
            this.txt纬度.Name = "txt纬度";
            this.txt纬度.Size = new System.Drawing.Size(100, 25);
            this.txt纬度.TabIndex = 11;
            // 
            // lblN
            // 
            this.lblN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblN.AutoSize = true;
            this.lblN.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblN.Location = new System.Drawing.Point(12, 81);
            this.lblN.Name = "lblN";
            this.lblN.Size = new System.Drawing.Size(33, 19);
            this.lblN.TabIndex = 12;
            this.lblN.Text = "N：";
            // 
            // lblE
            // 
            this.lblE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblE.AutoSize = true;
            this.lblE.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblE.Location = new System.Drawing.Point(153, 81);
            this.lblE.Name = "lblE";
            this.lblE.Size = new System.Drawing.Size(29, 19);
            this.lblE.TabIndex = 14;
            this.lblE.Text = "E：";
            // 
            // txt经度
            // 
            this.txt经度.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt经度.Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt经度.Location = new System.Drawing.Point(186, 78);
            this.txt经度.Name = "txt经度";
            this.txt经度.Size = new System.Drawing.Size(100, 25);
            this.txt经度.TabIndex = 13;
            // 
            // btn搜索经纬度
            // 
            this.btn搜索经纬度.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn搜索经纬度.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.btn搜索经纬度.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.btn搜索经纬度.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(129)))), ((int)(((byte)(204)))));
            this.btn搜索经纬度.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btn搜索经纬度.K_ChangeSize = 2F;
            this.btn搜索经纬度.K_Checked = false;
            this.btn搜索经纬度.K_ClickIsChangeCheckState = true;
            this.btn搜索经纬度.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btn搜索经纬度.K_Font = new System.Drawing.Font("微软雅黑", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn搜索经纬度.K_ForeColor = System.Drawing.Color.Black;
            this.btn搜索经纬度.K_IsCheckButton = false;
            this.btn搜索经纬度.K_IsShowBorder = true;
            this.btn搜索经纬度.K_MouseDownIsChangeColor = true;
            this.btn搜索经纬度.K_Radiuse = 3F;
            this.btn搜索经纬度.K_Text = "搜索";
            this.btn搜索经纬度.K_TextNoCheck = "";
            this.btn搜索经纬度.Location = new System.Drawing.Point(309, 75);
            this.btn搜索经纬度.Name = "btn搜索经纬度";
            this.btn搜索经纬度.Size = new System.Drawing.Size(80, 32);
            this.btn搜索经纬度.TabIndex = 15;
            this.btn搜索经纬度.TabStop = false;
            this.btn搜索经纬度.TipDelay = 500;
            this.btn搜索经纬度.TipMessage = null;
            this.btn搜索经纬度.Click += new System.EventHandler(this.btn搜索经纬度_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(16, 108);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(373, 1);
            this.panel1.TabIndex = 16;
            this.panel1.Visible = false;
            // 
            // FrmFindPosition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 123);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btn搜索经纬度);
            this.Controls.Add(this.lblE);
            this.Controls.Add(this.txt经度);
            this.Controls.Add(this.lblN);
            this.Controls.Add(this.txt纬度);
            this.Controls.Add(this.lblLatLng);
            this.Controls.Add(this.kLabel1);
            this.Controls.Add(this.txt位置);
            this.Controls.Add(this.btn搜索位置);
            this.K_IsShowCloseButton = true;
            this.K_IsShowText = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(250, 100);
            this.Name = "FrmFindPosition";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "位置搜索";
            this.Controls.SetChildIndex(this.btn搜索位置, 0);
            this.Controls.SetChildIndex(this.txt位置, 0);
            this.Controls.SetChildIndex(this.kLabel1, 0);
            this.Controls.SetChildIndex(this.lblLatLng, 0);
            this.Controls.SetChildIndex(this.txt纬度, 0);
            this.Controls.SetChildIndex(this.lblN, 0);
            this.Controls.SetChildIndex(this.txt经度, 0);
            this.Controls.SetChildIndex(this.lblE, 0);
            this.Controls.SetChildIndex(this.btn搜索经纬度, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.btn搜索位置)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn搜索经纬度)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
