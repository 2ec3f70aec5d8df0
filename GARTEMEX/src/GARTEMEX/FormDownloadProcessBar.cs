/*
 * Shows download progress in a topmost, borderless dialog with a percentage bar, a label and two
 * buttons. The constructor stores the maximum and hides the bar and labels. Shown centres the form
 * over ParentFormEx, reveals them and disables Finish, while Load sets the localized title.
 * Callers push progress through SetProgressValue and enable Finish through setEnterCanVisible. The
 * Cancel and Finish clicks hand control back to FrmMain.
 */
using GARTEMEX.Common.Helper;
using GARTEMEX.UI;
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using GARTEMEX.ChildForms;

namespace GARTEMEX
{
    public class FormDownloadProcessBar : KFrmBaseChild
    {
        /// <summary>
        /// Raw value that counts as 100 percent; SetProgressValue divides by it and skips every
        /// update while it is zero or less.
        /// </summary>
        float _valueMax = 0;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Max is stored as given, with no check, so a zero or negative maximum turns every later
        /// SetProgressValue call into a no-op.
        /// </summary>
        public FormDownloadProcessBar(float Max)
        {
            InitializeComponent();
            _valueMax = Max;
            // The bar and labels stay hidden until Shown has positioned the form.
            lblMsg.Visible = false;
            lblValue.Visible = false;
            kpbGyro.Visible = false;
        }

        private void FormDownloadProcessBar_Shown(object sender, EventArgs e)
        {
            // The close button is hidden so the download window is left only through Cancel or
            // Finish.
            this.K_IsShowCloseButton = false;
            if ((this.StartPosition == FormStartPosition.CenterParent))
            {
                // Switches to manual placement so the dialog is centred over ParentFormEx. When
                // ParentFormEx is null, the form keeps its default location.
                this.StartPosition = FormStartPosition.Manual;
                if (ParentFormEx != null)
                    this.Location = new Point(ParentFormEx.Location.X + (ParentFormEx.Width - this.Width) / 2, ParentFormEx.Location.Y + (ParentFormEx.Height - this.Height) / 2);
            }
            lblMsg.Visible = true;
            lblValue.Visible = true;
            kpbGyro.Visible = true;
            // Finish starts disabled every time the dialog is shown and stays so until
            // setEnterCanVisible(true) is called.
            this.kButtonPicture2.Enabled = false;
        }

        private void FormDownloadProcessBar_Load(object sender, EventArgs e)
        {
            // The title and the message label share one text key, with the given string as
            // fallback, replacing the title set in InitializeComponent.
            this.Text = LanguageHelper.GetText("T991", Global.CurrentLanguage.Logogram, "下载进度");
            lblMsg.Text = LanguageHelper.GetText("T991", Global.CurrentLanguage.Logogram, "下载进度");
        }

        public void SetProgressValue(int value)
        {
            // Any failure while updating is written to debug output and the log and is not
            // rethrown to the caller.
            try
            {
                // A maximum of zero or less leaves the bar and label untouched, which also avoids
                // dividing by zero.
                if (_valueMax > 0)
                {
                    // Updates that arrive before the window handle exists are dropped rather than
                    // applied.
                    if (this.IsHandleCreated)
                    {
                        if (FrmMain.FYMode.Equals("FY_M"))
                        {
                            float percent = 100;
                            // Values at or above the maximum clamp to 100. Otherwise float
                            // division gives the share, e.g. value 512 with maximum 2048 gives 25,
                            // and "F0" rounds so that 99.6 shows as "100%".
                            if (value < _valueMax)
                                percent = value / _valueMax * 100;

                            // KMaxValue is set to 100 in InitializeComponent, so the percent maps
                            // straight onto the bar's scale.
                            kpbGyro.KCurrentProgress = percent;
                            lblValue.Text = percent.ToString("F0") + "%";
                        }
                        else
                        {
                            float percent = 100;
                            if (value < _valueMax)
                                percent = value / _valueMax * 100;

                            kpbGyro.KCurrentProgress = percent;
                            lblValue.Text = percent.ToString("F0") + "%";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine(ex);
                LogError(ex);
            }
        }
        /// <summary>
        /// Enables or disables Finish. Shown resets it to disabled, so a call made before the form
        /// is first shown is overwritten.
        /// </summary>
        public void setEnterCanVisible(bool canVisible)
        {
            this.kButtonPicture2.Enabled = canVisible;
        }
        /// <summary>
        /// Both overloads write to LogHelper under this form's type.
        /// </summary>
        private void LogError(Exception ex)
        {
            LogHelper.Error(typeof(FormDownloadProcessBar), ex);
        }
        private void LogError(string msg)
        {
            LogHelper.Error(typeof(FormDownloadProcessBar), msg);
        }

        private void kButtonPicture1_Click(object sender, EventArgs e)
        {
            // Requires ParentFormEx to be a FrmMain; the cast throws otherwise.
            FrmMain frmMain = (FrmMain)this.ParentFormEx;
            frmMain.closeTheDownloadLogFrm();
        }

        /// <summary>
        /// Finish has the same requirement as Cancel: ParentFormEx must be a FrmMain.
        /// </summary>
        private void kButtonPicture2_Click(object sender, EventArgs e)
        {
            FrmMain frmMain = (FrmMain)this.ParentFormEx;
            frmMain.writeLogFinish();
        }

        /// <summary>
        /// Disposes the designer container, if one was created, before the base form releases its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 467 by 234 client area with the bar at KMaxValue 100, Cancel on the left and
        /// Finish on the right. StartPosition CenterParent here is what makes Shown switch to
        /// manual centring.
        /// </summary>
        private void InitializeComponent()
        {
            this.kpbGyro = new GARTEMEX.UI.KControls.KProgressBar();
            this.lblValue = new System.Windows.Forms.Label();
            this.lblMsg = new System.Windows.Forms.Label();
            this.kButtonPicture1 = new GARTEMEX.UI.KControls.KButtonPicture();
            this.kButtonPicture2 = new GARTEMEX.UI.KControls.KButtonPicture();
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture2)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(467, 30);
            // 
            // kpbGyro
            // 
            this.kpbGyro.BackColor = System.Drawing.Color.FromArgb(28, 28, 28);
            this.kpbGyro.KBarColor = System.Drawing.Color.FromArgb(0, 133, 12);
            this.kpbGyro.KCurrentProgress = 1F;
            this.kpbGyro.KMaxValue = 100F;
            this.kpbGyro.Location = new System.Drawing.Point(109, 100);
            this.kpbGyro.Name = "kpbGyro";
            this.kpbGyro.Size = new System.Drawing.Size(275, 14);
            this.kpbGyro.TabIndex = 15;
            // 
            // lblValue
            // 
            this.lblValue.AutoSize = true;
            this.lblValue.BackColor = System.Drawing.Color.Transparent;
            this.lblValue.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblValue.ForeColor = System.Drawing.SystemColors.Control;
            this.lblValue.Location = new System.Drawing.Point(406, 96);
            this.lblValue.Name = "lblValue";
            this.lblValue.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblValue.Size = new System.Drawing.Size(45, 20);
            this.lblValue.TabIndex = 14;
            this.lblValue.Text = "100%";
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblMsg.ForeColor = System.Drawing.Color.White;
            this.lblMsg.Location = new System.Drawing.Point(19, 95);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(65, 20);
            this.lblMsg.TabIndex = 13;
            this.lblMsg.Text = "下载进度";
            // 
            // kButtonPicture1
            // 
            this.kButtonPicture1.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
            this.kButtonPicture1.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.kButtonPicture1.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
            this.kButtonPicture1.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.kButtonPicture1.K_ChangeSize = 2F;
            this.kButtonPicture1.K_Checked = false;
            this.kButtonPicture1.K_ClickIsChangeCheckState = true;
            this.kButtonPicture1.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.kButtonPicture1.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.kButtonPicture1.K_ForeColor = System.Drawing.Color.White;
            this.kButtonPicture1.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.kButtonPicture1.K_ImageSize = new System.Drawing.Size(0, 0);
            this.kButtonPicture1.K_IsCheckButton = false;
            this.kButtonPicture1.K_IsShowBorder = false;
            this.kButtonPicture1.K_MouseDownIsChangeColor = false;
            this.kButtonPicture1.K_Radiuse = 3F;
            this.kButtonPicture1.K_Text = "取消";
            this.kButtonPicture1.K_TextNoCheck = "";
            this.kButtonPicture1.Location = new System.Drawing.Point(84, 167);
            this.kButtonPicture1.Name = "btnIDRead";
            this.kButtonPicture1.Size = new System.Drawing.Size(100, 36);
            this.kButtonPicture1.TabIndex = 16;
            this.kButtonPicture1.TabStop = false;
            this.kButtonPicture1.TipDelay = 500;
            this.kButtonPicture1.TipMessage = null;
            this.kButtonPicture1.Click += new System.EventHandler(this.kButtonPicture1_Click);
            // 
            // kButtonPicture2
            // 
            this.kButtonPicture2.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
            this.kButtonPicture2.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.kButtonPicture2.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
            this.kButtonPicture2.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.kButtonPicture2.K_ChangeSize = 2F;
            this.kButtonPicture2.K_Checked = false;
            this.kButtonPicture2.K_ClickIsChangeCheckState = true;
            this.kButtonPicture2.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.kButtonPicture2.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.kButtonPicture2.K_ForeColor = System.Drawing.Color.White;
            this.kButtonPicture2.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.kButtonPicture2.K_ImageSize = new System.Drawing.Size(0, 0);
            this.kButtonPicture2.K_IsCheckButton = false;
            this.kButtonPicture2.K_IsShowBorder = false;
            this.kButtonPicture2.K_MouseDownIsChangeColor = false;
            this.kButtonPicture2.K_Radiuse = 3F;
            this.kButtonPicture2.K_Text = "完成";
            this.kButtonPicture2.K_TextNoCheck = "";
            this.kButtonPicture2.Location = new System.Drawing.Point(285, 167);
            this.kButtonPicture2.Name = "kButtonPicture2";
            this.kButtonPicture2.Size = new System.Drawing.Size(100, 36);
            this.kButtonPicture2.TabIndex = 17;
            this.kButtonPicture2.TabStop = false;
            this.kButtonPicture2.TipDelay = 500;
            this.kButtonPicture2.TipMessage = null;
            this.kButtonPicture2.Click += new System.EventHandler(this.kButtonPicture2_Click);
            // 
            // FormDownloadProcessBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(467, 234);
            this.Controls.Add(this.kButtonPicture2);
            this.Controls.Add(this.kButtonPicture1);
            this.Controls.Add(this.kpbGyro);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.lblMsg);
            this.ForeColor = System.Drawing.Color.White;
            this.K_ColorStateBar = System.Drawing.Color.FromArgb(28, 28, 28);
            this.K_ColorTitleBar = System.Drawing.Color.FromArgb(28, 28, 28);
            this.K_IconBounds = new System.Drawing.Rectangle(3, 3, -230, -230);
            this.K_IsShowCloseButton = true;
            this.K_IsShowFormBorder = false;
            this.K_IsShowText = true;
            this.K_TitleTextBounds = new System.Drawing.Rectangle(8, 3, 200, 24);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormDownloadProcessBar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "陀螺仪校准";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormDownloadProcessBar_Load);
            this.Shown += new System.EventHandler(this.FormDownloadProcessBar_Shown);
            this.Controls.SetChildIndex(this.pic关闭, 0);
            this.Controls.SetChildIndex(this.pic最大化, 0);
            this.Controls.SetChildIndex(this.pic最小化, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.lblMsg, 0);
            this.Controls.SetChildIndex(this.lblValue, 0);
            this.Controls.SetChildIndex(this.kpbGyro, 0);
            this.Controls.SetChildIndex(this.kButtonPicture1, 0);
            this.Controls.SetChildIndex(this.kButtonPicture2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kButtonPicture2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The bar and both labels are hidden by the constructor and shown again in Shown.
        /// </summary>
        private GARTEMEX.UI.KControls.KProgressBar kpbGyro;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.Label lblMsg;
        /// <summary>
        /// Cancel button, wired to kButtonPicture1_Click; its Name property differs from the field
        /// name.
        /// </summary>
        private GARTEMEX.UI.KControls.KButtonPicture kButtonPicture1;
        /// <summary>
        /// Finish button, whose Enabled state is driven by Shown and setEnterCanVisible.
        /// </summary>
        private GARTEMEX.UI.KControls.KButtonPicture kButtonPicture2;
    }
}
