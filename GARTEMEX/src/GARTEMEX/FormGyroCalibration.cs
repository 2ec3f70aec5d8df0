/*
 * Runs a gyroscope calibration dialog on top of a FrmMain parent. The OK button asks the parent to
 * start through Gyro(), and the public SetProgressValue, Finish and Fail move the dialog into its
 * progress, done or failed view. Start, SetProgressValue and Finish queue their control changes
 * with BeginInvoke, while Fail changes controls on the calling thread. The instance field _step
 * and the static fields carry state between clicks and these calls, and the static ones also carry
 * over to the next dialog. Cancel and the final OK click both hide the parent's mask, clear the
 * static flag and close the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.ChildForms;
using GARTEMEX.Common.Helper;


namespace GARTEMEX
{
    /// <summary>
    /// Dialog for gyroscope calibration; _step drives what the OK button does: 1 starts
    /// calibration, 2 leaves it disabled while progress arrives, 3 closes the dialog.
    /// </summary>
    public class FormGyroCalibration : KFrmBaseChild
    {
        /// <summary>
        /// Static, so it is shared by every instance and outlives the dialog; both close paths
        /// reset it to false.
        /// </summary>
        public static bool IsStartGyroCalibration = false; //是否开始陀螺仪校准
        /// <summary>
        /// Static as well, so a new dialog starts from the last progress until step 1 sets it back
        /// to 0.
        /// </summary>
        private static int _value = 0;          //当前进度
        /// <summary>
        /// Read by kButtonOK_Click and SetProgressValue. Start writes 2, Finish writes 3 and Fail
        /// writes 1 again. Each new dialog starts at 1, unlike the static fields above.
        /// </summary>
        private int _step = 1;                  //当前进度步骤(1:未开始 2.已经开始 3.已完成)

        /// <summary>
        /// Wired to kButtonCancel_Click in InitializeComponent.
        /// </summary>
        private KButtonPicture btnGyroCancel;
        /// <summary>
        /// Start, Finish and Fail rewrite its text, colours and Enabled state to match the current
        /// step.
        /// </summary>
        private KButtonPicture btnGyroOK;
        /// <summary>
        /// Hidden at design time. Start shows it, and Finish and Fail hide it again.
        /// </summary>
        private KProgressBar kpbGyro;
        /// <summary>
        /// Shows the percentage beside the bar and is shown or hidden together with it.
        /// </summary>
        private System.Windows.Forms.Label lblValueGyro;
        private System.Windows.Forms.Label lblMsgGyro;
        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region GyroCalibration
        /// <summary>
        /// Builds the controls only. The text for the current language is set later, in Load.
        /// </summary>
        public FormGyroCalibration()
        {
            InitializeComponent();
        }

        private void FormGyroCalibration_Shown(object sender, System.EventArgs e)
        {           
            // Turns off the close button that InitializeComponent switched on. This leaves the two
            // buttons as the visible ways out, and both of them hide the mask and clear the flag.
            K_IsShowCloseButton = false;
            // CenterParent is swapped for Manual on first show so the dialog is centred on
            // ParentFormEx by hand; later Shown events leave the position alone.
            if (this.StartPosition == FormStartPosition.CenterParent)
            {
                this.StartPosition = FormStartPosition.Manual;
                // The integer division rounds down. For example, a parent at (100, 50) sized
                // 800x600 and a dialog sized 467x234 give X = 100 + 333/2 = 266 and Y = 50 + 366/2
                // = 233.
                if (ParentFormEx != null)
                    this.Location = new System.Drawing.Point(ParentFormEx.Location.X + (ParentFormEx.Width - this.Width) / 2, ParentFormEx.Location.Y + (ParentFormEx.Height - this.Height) / 2);
            }
        }

        /// <summary>
        /// Swaps the fixed designer strings for text looked up by key and
        /// Global.CurrentLanguage.Logogram.
        /// </summary>
        private void FormGyroCalibration_Load(object sender, EventArgs e)
        {
            this.Text = LanguageHelper.GetText("T200", Global.CurrentLanguage.Logogram, "陀螺仪校准");
            btnGyroCancel.K_Text = LanguageHelper.GetText("T998", Global.CurrentLanguage.Logogram, "取消");
            lblMsgGyro.Text = LanguageHelper.GetText("T201", Global.CurrentLanguage.Logogram, "请静置飞行器");
            btnGyroOK.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
        }

        /// <summary>
        /// 取消校准，跳出校准界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kButtonCancel_Click(object sender, EventArgs e)
        {
            //取消陀螺仪校准
            if (ParentFormEx != null)
                ((FrmMain)ParentFormEx).CancelCalibration();
            // Cleared only after CancelCalibration has been sent, so the flag still reads true
            // while the cancel is going out.
            IsStartGyroCalibration = false;
            //该遮罩窗体消失
            if (ParentFormEx != null)
                ((FrmMain)ParentFormEx).MaskVisible(false);
            // Called after the mask is hidden, so the parent is uncovered by the time the dialog
            // goes away.
            this.Close();
        }

        /// <summary>
        /// 点击开始校准
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void kButtonOK_Click(object sender, EventArgs e)
        {
            // Exceptions from the FrmMain cast or from the parent calls are logged here and not
            // passed on.
            try
            {
                // With no ParentFormEx, a click does nothing at any step, since Gyro() and the
                // mask both live on FrmMain.
                if (ParentFormEx != null)
                {
                    // In step 2 a click does nothing, so the button staying disabled is what keeps
                    // a second start from being sent.
                    if (_step == 1)
                    {
                        _value = 0;                         //进度设为0
                        // Disabled before Gyro() is called, so a second click cannot start another
                        // calibration while the request is in progress.
                        btnGyroOK.Enabled = false;          //开始后按键不可用
                        //通知MAVLink开始校准
                        if (((FrmMain)ParentFormEx).Gyro())
                        {
                            // Start queues its work, and this handler runs on the UI thread. So
                            // _step becomes 2 only after this handler returns.
                            Start();
                            btnGyroOK.Enabled = false;
                        }
                        else
                        {
                            // An empty message skips logging in Fail but still puts the dialog
                            // back to step 1 with a retry button.
                            Fail("");
                        }
                    }
                    else if (_step == 3)
                    {
                        //该遮罩窗体消失
                        if (ParentFormEx != null)
                            ((FrmMain)ParentFormEx).MaskVisible(false);
                        // Cleared here as well as in Finish, so the flag is false even if a close
                        // happens without Finish having run.
                        IsStartGyroCalibration = false;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 开始
        /// </summary>
        public void Start()
        {
            // If the handle does not exist yet or the form has been disposed, BeginInvoke throws.
            // The catch logs it and the view change is dropped.
            try
            {
                // May be called from a non-UI thread, so all control updates are marshalled
                // through BeginInvoke; this requires the window handle to exist.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    _step = 2;                              //当前步骤
                    lblMsgGyro.Text = LanguageHelper.GetText("T203", Global.CurrentLanguage.Logogram, "校准进度");               //显示校准进度
                    // After an OK click _value is 0. When SetProgressValue arrived first, it is
                    // the progress that call stored.
                    kpbGyro.KCurrentProgress = _value;                                                 //进度条显示值
                    kpbGyro.Visible = true;
                    lblValueGyro.Text = _value + "%";
                    lblValueGyro.Visible = true;
                    // Restores the blue colours that Fail turns red, so a retry looks the same as
                    // a first start.
                    btnGyroOK.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnGyroOK.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnGyroOK.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    // Stays disabled for all of step 2. Only Finish or Fail enable the button
                    // again.
                    btnGyroOK.Enabled = false;
                }));
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 设置进度
        /// </summary>
        /// <param name="value"></param>
        public void SetProgressValue(int value)
        {
            try
            {
                // Every progress value is applied on the UI thread in the order the calls were
                // queued.
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // Progress is a percentage on a bar whose KMaxValue is 100, e.g. 42 shows as
                    // "42%" with the bar a little under half full.
                    _value = value;
                    // If progress arrives before the OK click has moved to step 2, the dialog
                    // switches itself into the progress view.
                    if (_step == 1)
                    {
                        Start();
                    }
                    // When Start was just called above, its own queued block runs after this one.
                    // It reads the current _value, so it shows the same number.
                    kpbGyro.KCurrentProgress = _value;
                    lblValueGyro.Text = value + "%";
                }));
            }
            catch (Exception ex)
            {
                // Failed calls are logged and that progress value is not shown.
                LogError(ex);
            }
        }

        /// <summary>
        /// 完成
        /// </summary>
        public void Finish()
        {
            try
            {
                // On the UI thread these two lines hide the controls at once; the queued block
                // below sets the same values again on the UI thread.
                if (!this.InvokeRequired)
                {
                    // When the call comes from another thread, the bar stays visible until the
                    // queued block below runs.
                    kpbGyro.Visible = false;                //进度条
                    lblValueGyro.Visible = false;           //进度值显示
                }
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // Cleared together with the step change, so code that reads the flag sees
                    // false once the dialog shows completion.
                    IsStartGyroCalibration = false;     //标记已校准完成
                    _step = 3;                          //当前步骤确定成
                    lblMsgGyro.Text = LanguageHelper.GetText("T204", Global.CurrentLanguage.Logogram, "陀螺仪校准完成。");         //显示校准文字是否成功
                    kpbGyro.Visible = false;            //进度条
                    lblValueGyro.Visible = false;       //进度值显示
                    btnGyroOK.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnGyroOK.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    // The button now reads as completion. With _step at 3, the next click takes
                    // the closing branch of kButtonOK_Click.
                    btnGyroOK.K_Text = LanguageHelper.GetText("T206", Global.CurrentLanguage.Logogram, "完成");                //显示校准后操作按钮
                    // Re-enabled here because Start left it disabled for the whole of step 2.
                    btnGyroOK.Enabled = true;
                }));
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 失败
        /// </summary>
        /// <param name="str"></param>
        public void Fail(string str)
        {
            try
            {
                // Unlike Start and Finish, this runs on the calling thread without BeginInvoke, so
                // it should only be called on the UI thread.
                if (!string.IsNullOrEmpty(str))
                    LogError(string.Format("[{0}]: Failure! {1}", this.Text, str)); 
                // Going back to step 1 lets the same OK button start the calibration again.
                _step = 1;                                      //回到初始化状态
                kpbGyro.Visible = false;                        //进度条不可见
                lblValueGyro.Visible = false;                   //进度数字不可见
                lblMsgGyro.Text = LanguageHelper.GetText("T205", Global.CurrentLanguage.Logogram, "陀螺仪校准失败。");             //显示失败信息
                btnGyroOK.K_Text = LanguageHelper.GetText("T207", Global.CurrentLanguage.Logogram, "校准");             //显示校准按钮
                // A red tint marks the failed state until Start restores the blue.
                btnGyroOK.K_BackColor = Color.FromArgb(200, 151, 21, 0);
                btnGyroOK.K_BackColorMouseDown = Color.FromArgb(200, 151, 21, 0);
                // Enabled so that the same button, now at step 1, can start the calibration again.
                btnGyroOK.Enabled = true;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

        #region 日志记录
        /// <summary>
        /// 记录日志
        /// </summary>
        /// <param name="ex">异常</param>
        private void LogError(Exception ex)
        {
            // Logs under the FormGyroCalibration type, so every entry from this dialog shares one
            // source.
            LogHelper.Error(typeof(FormGyroCalibration), ex);
        }

        /// <summary>
        /// The string form is used by Fail for messages that are not null or empty.
        /// </summary>
        private void LogError(string msg)
        {
            LogHelper.Error(typeof(FormGyroCalibration), msg);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The base class disposes its own resources in the call below.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pnlTitle and the pic controls used here are not declared in this class, so they come
        /// from KFrmBaseChild. Each SetChildIndex(..., 0) call brings its control to the front, so
        /// the last one, kpbGyro, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnGyroCancel = new KButtonPicture();
            this.btnGyroOK = new KButtonPicture();
            this.kpbGyro = new KProgressBar();
            this.lblValueGyro = new System.Windows.Forms.Label();
            this.lblMsgGyro = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGyroCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGyroOK)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(467, 30);
            // 
            // btnGyroCancel
            // 
            this.btnGyroCancel.K_BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btnGyroCancel.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btnGyroCancel.K_BackColorMouseDown = System.Drawing.Color.FromArgb(100, 60, 60, 60);
            this.btnGyroCancel.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btnGyroCancel.K_ChangeSize = 2F;
            this.btnGyroCancel.K_Checked = false;
            this.btnGyroCancel.K_ClickIsChangeCheckState = true;
            this.btnGyroCancel.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btnGyroCancel.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnGyroCancel.K_ForeColor = System.Drawing.Color.White;
            this.btnGyroCancel.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnGyroCancel.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnGyroCancel.K_IsCheckButton = false;
            this.btnGyroCancel.K_IsShowBorder = false;
            this.btnGyroCancel.K_MouseDownIsChangeColor = false;
            this.btnGyroCancel.K_Radiuse = 3F;
            this.btnGyroCancel.K_Text = "取消";
            this.btnGyroCancel.K_TextNoCheck = "";
            this.btnGyroCancel.Location = new System.Drawing.Point(84, 167);
            this.btnGyroCancel.Name = "btnGyroCancel";
            this.btnGyroCancel.Size = new System.Drawing.Size(100, 36);
            this.btnGyroCancel.TabIndex = 6;
            this.btnGyroCancel.TabStop = false;
            this.btnGyroCancel.TipDelay = 500;
            this.btnGyroCancel.TipMessage = null;
            this.btnGyroCancel.Click += new System.EventHandler(this.kButtonCancel_Click);
            // 
            // btnGyroOK
            // 
            this.btnGyroOK.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
            this.btnGyroOK.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btnGyroOK.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
            this.btnGyroOK.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btnGyroOK.K_ChangeSize = 2F;
            this.btnGyroOK.K_Checked = false;
            this.btnGyroOK.K_ClickIsChangeCheckState = true;
            this.btnGyroOK.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btnGyroOK.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnGyroOK.K_ForeColor = System.Drawing.Color.White;
            this.btnGyroOK.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnGyroOK.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnGyroOK.K_IsCheckButton = false;
            this.btnGyroOK.K_IsShowBorder = false;
            this.btnGyroOK.K_MouseDownIsChangeColor = false;
            this.btnGyroOK.K_Radiuse = 3F;
            this.btnGyroOK.K_Text = "下一步";
            this.btnGyroOK.K_TextNoCheck = "";
            this.btnGyroOK.Location = new System.Drawing.Point(285, 167);
            this.btnGyroOK.Name = "btnGyroOK";
            this.btnGyroOK.Size = new System.Drawing.Size(100, 36);
            this.btnGyroOK.TabIndex = 7;
            this.btnGyroOK.TabStop = false;
            this.btnGyroOK.TipDelay = 500;
            this.btnGyroOK.TipMessage = null;
            this.btnGyroOK.Click += new System.EventHandler(this.kButtonOK_Click);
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
            this.kpbGyro.Visible = false;
            // 
            // lblValueGyro
            // 
            this.lblValueGyro.AutoSize = true;
            this.lblValueGyro.BackColor = System.Drawing.Color.Transparent;
            this.lblValueGyro.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblValueGyro.ForeColor = System.Drawing.SystemColors.Control;
            this.lblValueGyro.Location = new System.Drawing.Point(406, 96);
            this.lblValueGyro.Name = "lblValueGyro";
            this.lblValueGyro.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblValueGyro.Size = new System.Drawing.Size(45, 20);
            this.lblValueGyro.TabIndex = 14;
            this.lblValueGyro.Text = "100%";
            this.lblValueGyro.Visible = false;
            // 
            // lblMsgGyro
            // 
            this.lblMsgGyro.AutoSize = true;
            this.lblMsgGyro.BackColor = System.Drawing.Color.Transparent;
            this.lblMsgGyro.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblMsgGyro.ForeColor = System.Drawing.Color.White;
            this.lblMsgGyro.Location = new System.Drawing.Point(19, 95);
            this.lblMsgGyro.Name = "lblMsgGyro";
            this.lblMsgGyro.Size = new System.Drawing.Size(65, 20);
            this.lblMsgGyro.TabIndex = 13;
            this.lblMsgGyro.Text = "校准进度";
            // 
            // FormGyroCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(467, 234);
            this.Controls.Add(this.kpbGyro);
            this.Controls.Add(this.lblValueGyro);
            this.Controls.Add(this.lblMsgGyro);
            this.Controls.Add(this.btnGyroOK);
            this.Controls.Add(this.btnGyroCancel);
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
            this.Name = "FormGyroCalibration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "陀螺仪校准";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormGyroCalibration_Load);
            this.Shown += new System.EventHandler(this.FormGyroCalibration_Shown);
            this.Controls.SetChildIndex(this.pic关闭, 0);
            this.Controls.SetChildIndex(this.pic最大化, 0);
            this.Controls.SetChildIndex(this.pic最小化, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.btnGyroCancel, 0);
            this.Controls.SetChildIndex(this.btnGyroOK, 0);
            this.Controls.SetChildIndex(this.lblMsgGyro, 0);
            this.Controls.SetChildIndex(this.lblValueGyro, 0);
            this.Controls.SetChildIndex(this.kpbGyro, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGyroCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGyroOK)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
