using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARTEMEX.Common.Helper;
using GARTEMEX.ChildForms;
using GARTEMEX.UI;
using GARTEMEX.Common;
using GARTEMEX.UI.KControls;
using GARTEMEX.Properties;
using System.Web.Script.Serialization;
namespace GARTEMEX
{
    partial class FormRemoteCalibration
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
            this.components = new System.ComponentModel.Container();
            this.lblMsgRemote = new System.Windows.Forms.Label();
            this.picRemote1 = new System.Windows.Forms.PictureBox();
            this.lblTipRemote = new System.Windows.Forms.Label();
            this.krbtn日本手 = new GARTEMEX.UI.KControls.KRadioButton();
            this.btnOKRemote = new GARTEMEX.UI.KControls.KButtonPicture();
            this.btnCancelRemote = new GARTEMEX.UI.KControls.KButtonPicture();
            this.krbtn美国手 = new GARTEMEX.UI.KControls.KRadioButton();
            this.picRemote2 = new System.Windows.Forms.PictureBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.checkBoxCH1 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH3 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH4 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH2 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRemote1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOKRemote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelRemote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRemote2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(467, 30);
            // 
            // lblMsgRemote
            // 
            this.lblMsgRemote.AutoSize = true;
            this.lblMsgRemote.BackColor = System.Drawing.Color.Transparent;
            this.lblMsgRemote.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblMsgRemote.ForeColor = System.Drawing.Color.White;
            this.lblMsgRemote.Location = new System.Drawing.Point(19, 95);
            this.lblMsgRemote.Name = "lblMsgRemote";
            this.lblMsgRemote.Size = new System.Drawing.Size(45, 20);
            this.lblMsgRemote.TabIndex = 13;
            this.lblMsgRemote.Text = "提示1";
            // 
            // picRemote1
            // 
            this.picRemote1.BackgroundImage = global::GARTEMEX.Properties.Resources.hand_left_down;
            this.picRemote1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picRemote1.Location = new System.Drawing.Point(49, 52);
            this.picRemote1.Name = "picRemote1";
            this.picRemote1.Size = new System.Drawing.Size(150, 150);
            this.picRemote1.TabIndex = 14;
            this.picRemote1.TabStop = false;
            this.picRemote1.Visible = false;
            // 
            // lblTipRemote
            // 
            this.lblTipRemote.BackColor = System.Drawing.Color.Transparent;
            this.lblTipRemote.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTipRemote.ForeColor = System.Drawing.Color.White;
            this.lblTipRemote.Location = new System.Drawing.Point(1, 207);
            this.lblTipRemote.Name = "lblTipRemote";
            this.lblTipRemote.Size = new System.Drawing.Size(465, 20);
            this.lblTipRemote.TabIndex = 15;
            this.lblTipRemote.Text = "提示2";
            this.lblTipRemote.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // krbtn日本手
            // 
            this.krbtn日本手.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.krbtn日本手.ForeColor = System.Drawing.Color.White;
            this.krbtn日本手.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(49)))), ((int)(((byte)(78)))));
            this.krbtn日本手.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.krbtn日本手.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(222)))), ((int)(((byte)(246)))));
            this.krbtn日本手.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.krbtn日本手.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.krbtn日本手.K_DistanceTextAndIcon = 5;
            this.krbtn日本手.Location = new System.Drawing.Point(97, 93);
            this.krbtn日本手.Name = "krbtn日本手";
            this.krbtn日本手.Size = new System.Drawing.Size(180, 24);
            this.krbtn日本手.TabIndex = 16;
            this.krbtn日本手.TabStop = true;
            this.krbtn日本手.Text = "日本手";
            this.krbtn日本手.UseVisualStyleBackColor = true;
            // 
            // btnOKRemote
            // 
            this.btnOKRemote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOKRemote.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(177)))));
            this.btnOKRemote.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btnOKRemote.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(0)))), ((int)(((byte)(108)))), ((int)(((byte)(177)))));
            this.btnOKRemote.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btnOKRemote.K_ChangeSize = 2F;
            this.btnOKRemote.K_Checked = false;
            this.btnOKRemote.K_ClickIsChangeCheckState = true;
            this.btnOKRemote.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btnOKRemote.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnOKRemote.K_ForeColor = System.Drawing.Color.White;
            this.btnOKRemote.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnOKRemote.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnOKRemote.K_IsCheckButton = false;
            this.btnOKRemote.K_IsShowBorder = false;
            this.btnOKRemote.K_MouseDownIsChangeColor = false;
            this.btnOKRemote.K_Radiuse = 3F;
            this.btnOKRemote.K_Text = "下一步";
            this.btnOKRemote.K_TextNoCheck = "";
            this.btnOKRemote.Location = new System.Drawing.Point(285, 253);
            this.btnOKRemote.Name = "btnOKRemote";
            this.btnOKRemote.Size = new System.Drawing.Size(100, 36);
            this.btnOKRemote.TabIndex = 7;
            this.btnOKRemote.TabStop = false;
            this.btnOKRemote.TipDelay = 500;
            this.btnOKRemote.TipMessage = null;
            this.btnOKRemote.Click += new System.EventHandler(this.kButtonOK_Click);
            // 
            // btnCancelRemote
            // 
            this.btnCancelRemote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancelRemote.K_BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btnCancelRemote.K_BackColorChecked = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(77)))), ((int)(((byte)(122)))));
            this.btnCancelRemote.K_BackColorMouseDown = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))), ((int)(((byte)(60)))));
            this.btnCancelRemote.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.btnCancelRemote.K_ChangeSize = 2F;
            this.btnCancelRemote.K_Checked = false;
            this.btnCancelRemote.K_ClickIsChangeCheckState = true;
            this.btnCancelRemote.K_ColorBorder = System.Drawing.Color.FromArgb(((int)(((byte)(114)))), ((int)(((byte)(114)))), ((int)(((byte)(114)))));
            this.btnCancelRemote.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnCancelRemote.K_ForeColor = System.Drawing.Color.White;
            this.btnCancelRemote.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancelRemote.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnCancelRemote.K_IsCheckButton = false;
            this.btnCancelRemote.K_IsShowBorder = false;
            this.btnCancelRemote.K_MouseDownIsChangeColor = false;
            this.btnCancelRemote.K_Radiuse = 3F;
            this.btnCancelRemote.K_Text = "取消";
            this.btnCancelRemote.K_TextNoCheck = "";
            this.btnCancelRemote.Location = new System.Drawing.Point(84, 253);
            this.btnCancelRemote.Name = "btnCancelRemote";
            this.btnCancelRemote.Size = new System.Drawing.Size(100, 36);
            this.btnCancelRemote.TabIndex = 6;
            this.btnCancelRemote.TabStop = false;
            this.btnCancelRemote.TipDelay = 500;
            this.btnCancelRemote.TipMessage = null;
            this.btnCancelRemote.Click += new System.EventHandler(this.kButtonCancel_Click);
            // 
            // krbtn美国手
            // 
            this.krbtn美国手.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.krbtn美国手.ForeColor = System.Drawing.Color.White;
            this.krbtn美国手.K_BackColorCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(49)))), ((int)(((byte)(78)))));
            this.krbtn美国手.K_BackColorCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.krbtn美国手.K_BackColorNoCheckBigCircle = System.Drawing.Color.FromArgb(((int)(((byte)(232)))), ((int)(((byte)(222)))), ((int)(((byte)(246)))));
            this.krbtn美国手.K_BackColorNoCheckBigCircleMove = System.Drawing.Color.FromArgb(((int)(((byte)(148)))), ((int)(((byte)(64)))), ((int)(((byte)(60)))));
            this.krbtn美国手.K_BackColorNoCheckSmallCircle = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(176)))), ((int)(((byte)(189)))));
            this.krbtn美国手.K_DistanceTextAndIcon = 5;
            this.krbtn美国手.Location = new System.Drawing.Point(283, 93);
            this.krbtn美国手.Name = "krbtn美国手";
            this.krbtn美国手.Size = new System.Drawing.Size(180, 24);
            this.krbtn美国手.TabIndex = 18;
            this.krbtn美国手.TabStop = true;
            this.krbtn美国手.Text = "美国手";
            this.krbtn美国手.UseVisualStyleBackColor = true;
            // 
            // picRemote2
            // 
            this.picRemote2.BackgroundImage = global::GARTEMEX.Properties.Resources.hand_right_center;
            this.picRemote2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picRemote2.Location = new System.Drawing.Point(263, 52);
            this.picRemote2.Name = "picRemote2";
            this.picRemote2.Size = new System.Drawing.Size(150, 150);
            this.picRemote2.TabIndex = 17;
            this.picRemote2.TabStop = false;
            this.picRemote2.Visible = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // checkBoxCH1
            // 
            this.checkBoxCH1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCH1.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.checkBoxCH1.Location = new System.Drawing.Point(40, 54);
            this.checkBoxCH1.Name = "checkBoxCH1";
            this.checkBoxCH1.Size = new System.Drawing.Size(132, 27);
            this.checkBoxCH1.TabIndex = 19;
            this.checkBoxCH1.Text = "通道1反向";
            this.checkBoxCH1.UseVisualStyleBackColor = true;
            this.checkBoxCH1.Visible = false;
            // 
            // checkBoxCH3
            // 
            this.checkBoxCH3.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCH3.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.checkBoxCH3.Location = new System.Drawing.Point(40, 93);
            this.checkBoxCH3.Name = "checkBoxCH3";
            this.checkBoxCH3.Size = new System.Drawing.Size(132, 27);
            this.checkBoxCH3.TabIndex = 20;
            this.checkBoxCH3.Text = "通道3反向";
            this.checkBoxCH3.UseVisualStyleBackColor = true;
            this.checkBoxCH3.Visible = false;
            // 
            // checkBoxCH4
            // 
            this.checkBoxCH4.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCH4.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.checkBoxCH4.Location = new System.Drawing.Point(263, 93);
            this.checkBoxCH4.Name = "checkBoxCH4";
            this.checkBoxCH4.Size = new System.Drawing.Size(132, 27);
            this.checkBoxCH4.TabIndex = 21;
            this.checkBoxCH4.Text = "通道4反向";
            this.checkBoxCH4.UseVisualStyleBackColor = true;
            this.checkBoxCH4.Visible = false;
            // 
            // checkBoxCH2
            // 
            this.checkBoxCH2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxCH2.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.checkBoxCH2.Location = new System.Drawing.Point(263, 54);
            this.checkBoxCH2.Name = "checkBoxCH2";
            this.checkBoxCH2.Size = new System.Drawing.Size(132, 27);
            this.checkBoxCH2.TabIndex = 22;
            this.checkBoxCH2.Text = "通道2反向";
            this.checkBoxCH2.UseVisualStyleBackColor = true;
            this.checkBoxCH2.Visible = false;
            // 
            // FormRemoteCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(467, 320);
            this.Controls.Add(this.checkBoxCH2);
            this.Controls.Add(this.checkBoxCH4);
            this.Controls.Add(this.checkBoxCH3);
            this.Controls.Add(this.checkBoxCH1);
            this.Controls.Add(this.picRemote2);
            this.Controls.Add(this.krbtn美国手);
            this.Controls.Add(this.krbtn日本手);
            this.Controls.Add(this.lblTipRemote);
            this.Controls.Add(this.picRemote1);
            this.Controls.Add(this.lblMsgRemote);
            this.Controls.Add(this.btnOKRemote);
            this.Controls.Add(this.btnCancelRemote);
            this.ForeColor = System.Drawing.Color.White;
            this.K_ColorStateBar = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.K_ColorTitleBar = System.Drawing.Color.FromArgb(((int)(((byte)(28)))), ((int)(((byte)(28)))), ((int)(((byte)(28)))));
            this.K_IconBounds = new System.Drawing.Rectangle(3, 3, -230, -230);
            this.K_IsShowCloseButton = true;
            this.K_IsShowFormBorder = false;
            this.K_IsShowText = true;
            this.K_TitleTextBounds = new System.Drawing.Rectangle(8, 3, 200, 24);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormRemoteCalibration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "遥控器校准";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormRemoteCalibration_Load);
            this.Shown += new System.EventHandler(this.FormRemoteCalibration_Shown);
            this.Controls.SetChildIndex(this.btnCancelRemote, 0);
            this.Controls.SetChildIndex(this.btnOKRemote, 0);
            this.Controls.SetChildIndex(this.lblMsgRemote, 0);
            this.Controls.SetChildIndex(this.picRemote1, 0);
            this.Controls.SetChildIndex(this.lblTipRemote, 0);
            this.Controls.SetChildIndex(this.krbtn日本手, 0);
            this.Controls.SetChildIndex(this.krbtn美国手, 0);
            this.Controls.SetChildIndex(this.picRemote2, 0);
            this.Controls.SetChildIndex(this.pic关闭, 0);
            this.Controls.SetChildIndex(this.pic最大化, 0);
            this.Controls.SetChildIndex(this.pic最小化, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.checkBoxCH1, 0);
            this.Controls.SetChildIndex(this.checkBoxCH3, 0);
            this.Controls.SetChildIndex(this.checkBoxCH4, 0);
            this.Controls.SetChildIndex(this.checkBoxCH2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRemote1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOKRemote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelRemote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRemote2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GARTEMEX.UI.KControls.KButtonPicture btnCancelRemote;
        private GARTEMEX.UI.KControls.KButtonPicture btnOKRemote;
        private System.Windows.Forms.Label lblMsgRemote;
        private System.Windows.Forms.PictureBox picRemote1;
        private System.Windows.Forms.Label lblTipRemote;
        private GARTEMEX.UI.KControls.KRadioButton krbtn日本手;
        private GARTEMEX.UI.KControls.KRadioButton krbtn美国手;
        private System.Windows.Forms.PictureBox picRemote2;
        private Timer timer1;
        private CheckBox checkBoxCH1;
        private CheckBox checkBoxCH3;
        private CheckBox checkBoxCH4;
        private CheckBox checkBoxCH2;
    }
}
