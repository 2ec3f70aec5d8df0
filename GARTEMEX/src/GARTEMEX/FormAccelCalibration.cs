/*
 * Runs a step-by-step accelerometer calibration dialog. The OK click handler reads the instance
 * field _step to decide what to do: start calibration through the parent FrmMain, send a
 * per-orientation command in FY_M mode, or close once calibration is complete. The public
 * Picture*, Finish and Fail methods switch the page by setting _step, the image, the tip text, the
 * spoken prompt and the button look. All of them except Fail queue their work onto the UI thread
 * with BeginInvoke. The Cancel path and the step-14 OK path both clear the static
 * IsStartAccelCalibration flag and hide the parent's mask before closing, and every parent call
 * casts ParentFormEx to FrmMain.
 */
using System;
using System.Windows.Forms;
using GARTEMEX.ChildForms;
using GARTEMEX.Common.Helper;
using GARTEMEX.Properties;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;

namespace GARTEMEX
{
    /// <summary>
    /// The class is not partial, so pic关闭, pic最大化, pic最小化 and pnlTitle, which InitializeComponent
    /// uses but this class does not declare, are inherited from KFrmBaseChild.
    /// </summary>
    public class FormAccelCalibration : GARTEMEX.ChildForms.KFrmBaseChild
    {
        /// <summary>
        /// Cancel and OK are the dialog's only two actions. OK's caption, colours and enabled state
        /// are rewritten on every page change.
        /// </summary>
        private KButtonPicture btnCancelAccel;
        private KButtonPicture btnOKAccel;
        private System.Windows.Forms.Label lblMsgAccel;
        /// <summary>
        /// Shows one orientation image per step and is hidden on the intro, result and failure
        /// pages.
        /// </summary>
        private System.Windows.Forms.PictureBox picAccel;
        private System.Windows.Forms.Label lblTipAccel;
        /// <summary>
        /// Stays null because InitializeComponent never creates a container, so Dispose skips it
        /// and only the base disposal runs.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        //校准开始
        public static bool IsStartAccelCalibration = false;
        //计数

        private int _step = 1;

        /// <summary>
        /// Static, shared across instances, and within this class only ever set to zero.
        /// </summary>
        private static int _value = 0;
        // 1 提示 2 下倒
        // 4 上倒
        // 6 后倒
        // 8 前倒
        // 10 左倒
        // 12 右倒
        // 14 完成校准
        public FormAccelCalibration()
        {
            // Builds the controls and hooks the Load and Shown handlers, which then set the intro
            // page and the position.
            InitializeComponent();
        }

        private void FormAccelCalibration_Shown(object sender, EventArgs e)
        {
            // Hides the title-bar close button so the dialog can only be left through Cancel or
            // the final OK, both of which clear the mask and the calibration flag.
            K_IsShowCloseButton = false;
           

            // Centres on ParentFormEx by hand. With a parent 1000x600 at (100,50) and this form
            // 467x234, the location works out to (366,233).
            if (StartPosition == FormStartPosition.CenterParent)
            {

                // With no ParentFormEx, the form keeps the position it already has.
                if (ParentFormEx != null)
                {
                    Location = new System.Drawing.Point(ParentFormEx.Location.X + (ParentFormEx.Width - this.Width) / 2,
                        ParentFormEx.Location.Y + (ParentFormEx.Height - this.Height) / 2);
                }
            }
        }

        /// <summary>
        /// Resets the dialog to its intro page using texts looked up by key for the current
        /// language, so reopening the form always starts from the short, text-only layout.
        /// </summary>
        private void FormAccelCalibration_Load(object sender, EventArgs e)
        {
            Text = LanguageHelper.GetText("T223", Global.CurrentLanguage.Logogram, "加速度计校准");
            btnCancelAccel.K_Text = LanguageHelper.GetText("T998", Global.CurrentLanguage.Logogram, "取消");

            // 234 is the short height used for text-only pages; the orientation pages grow to 297
            // to make room for the picture and the tip line.
            Size = new System.Drawing.Size(467, 234);
            lblMsgAccel.Text = LanguageHelper.GetText("T224", Global.CurrentLanguage.Logogram, "请按图示操作流程，逐步完成加速度计校准。"); 
            btnOKAccel.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
            // The picture and tip stay hidden until PictureDown switches to the first orientation
            // page.
            picAccel.Visible = false;
            lblTipAccel.Visible = false;
        }

        /// <summary>
        /// The parent is told to cancel first, then the flag and the mask are cleared. With no
        /// parent, only the flag is cleared and the form still closes.
        /// </summary>
        private void kButtonCancel_Click(object sender, EventArgs e)
        {
            if (ParentFormEx != null)
                ((FrmMain)ParentFormEx).CancelCalibration();//飞控取消校准
            IsStartAccelCalibration = false;
            if (ParentFormEx != null)
            {
                ((FrmMain)ParentFormEx).MaskVisible(false);//遮幕处理
            }
            Close();
        }

        /// <summary>
        /// Dispatches on _step; with ParentFormEx null a click does nothing. In FY_M mode each
        /// orientation step from 2 to 12 sends FY_MAccel. In other modes those steps match no
        /// branch, so a click there does nothing and progress depends on the Picture* calls.
        /// Example in FY_M: a click at step 1 with Accel returning true enables the button and
        /// queues PictureDown, which sets _step to 2. The next click calls FY_MAccel and leaves
        /// _step at 2.
        /// </summary>
        private void kButtonOK_Click(object sender, EventArgs e)
        {

            // Exceptions from the parent calls are logged and not rethrown. If Accel throws, the
            // button stays disabled until a later Picture*, Finish or Fail call re-enables it.
            try
            {
                if (ParentFormEx != null)
                {
                    if (_step == 1)
                    {
                        // _value is static, so it is shared by every instance of this form; it is
                        // reset here each time calibration restarts from step 1.
                        _value = 0;
                        // Disabled before Accel runs. Either Fail or the queued PictureDown
                        // delegate turns it back on.
                        btnOKAccel.Enabled = false;
                        // Accel() is called once and its result is tested by both branches
                        // before Fail runs. In non-FY_M mode the button
                        // stays disabled after PictureDown is queued, but the queued delegate
                        // re-enables it when it runs.
                        bool accelStarted = ((FrmMain)ParentFormEx).Accel();
                        if (accelStarted && !FrmMain.FYMode.Equals("FY_M"))
                        {
                            PictureDown();
                            btnOKAccel.Enabled = false;
                        }
                        else if (accelStarted && FrmMain.FYMode.Equals("FY_M"))
                        {
                            btnOKAccel.Enabled = true;
                            PictureDown();
                        }
                        else
                        {
                            // Reached when Accel returns false. Since this is a click handler,
                            // Fail runs here on the UI thread.
                            Fail("");
                        }
                    }
                    else if (_step == 2 && FrmMain.FYMode.Equals("FY_M"))
                    {
                        ((FrmMain)ParentFormEx).FY_MAccel();
                        // _step does not change on these clicks, so the button stays on the same
                        // orientation and can send again. The step only advances when a Picture*
                        // or Finish call arrives.
                        btnOKAccel.Enabled = true;
                    }
                    else if (_step == 10 && FrmMain.FYMode.Equals("FY_M"))
                    {
                        ((FrmMain)ParentFormEx).FY_MAccel();
                        btnOKAccel.Enabled = true;
                    }
                    else if (_step == 12 && FrmMain.FYMode.Equals("FY_M"))
                    {
                        ((FrmMain)ParentFormEx).FY_MAccel();
                        btnOKAccel.Enabled = true;
                    }
                    else if (_step == 8 && FrmMain.FYMode.Equals("FY_M"))
                    {
                        ((FrmMain)ParentFormEx).FY_MAccel();
                        btnOKAccel.Enabled = true;
                    }
                    else if (_step == 6 && FrmMain.FYMode.Equals("FY_M"))
                    {
                        ((FrmMain)ParentFormEx).FY_MAccel();
                        btnOKAccel.Enabled = true;
                    }
                    else if (_step == 4 && FrmMain.FYMode.Equals("FY_M"))
                    {
                        ((FrmMain)ParentFormEx).FY_MAccel();
                        btnOKAccel.Enabled = true;
                    }
                    else if (_step == 14)
                    {
                        // This test repeats the outer one and always passes here.
                        if (ParentFormEx != null)
                        {
                            ((FrmMain)ParentFormEx).MaskVisible(false);//遮幕处理
                        }
                        // The flag was already cleared by Finish, which set step 14. This repeats
                        // it for the close.
                        IsStartAccelCalibration = false;
                        Close();
                    }
                    
                }
                
            }
            catch (Exception ex)
            {

                LogError(ex);
            }
        }

        /// <summary>
        /// 飞机正放
        /// </summary>
        public void PictureDown()
        {
            // BeginInvoke lets callers on any thread request the page change. This try catches
            // only failures to queue, such as a form without a handle. Exceptions thrown inside
            // the delegate surface later on the UI thread.
            try
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // Runs on the UI thread via BeginInvoke, so _step becomes 2 only after the
                    // queued delegate executes; a click that lands before then still sees the old
                    // step value.
                    _step = 2;
                    // 297 is 63 pixels taller than the intro page. The buttons are anchored to the
                    // bottom, so they move down by that amount to clear the picture and tip.
                    Size = new System.Drawing.Size(467, 297);
                    lblMsgAccel.Text = "";
                    lblMsgAccel.Visible = false;
                    picAccel.Visible = true;
                    picAccel.BackgroundImage = Resources.plane_down;
                    lblTipAccel.Visible = true;
                    lblTipAccel.Text = LanguageHelper.GetText("T300", Global.CurrentLanguage.Logogram, "请按图示(水平放置)摆放飞机"); 
                    // The tip text is read aloud after it is set, so the spoken and shown
                    // instructions always match the selected language.
                    FrmMain.getInstance().SoundPlay(lblTipAccel.Text);
                    btnOKAccel.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
                    btnOKAccel.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
                    btnOKAccel.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    // Re-enables the button that kOK disabled at step 1 before calling Accel.
                    btnOKAccel.Enabled = true;
                }));

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 飞机倒放
        /// </summary>
        public void PictureUp()
        {
            // Same layout as PictureDown, with step 4, the upside-down image and tip key T301.
            try
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    _step = 4;
                    Size = new System.Drawing.Size(467, 297);

                    lblMsgAccel.Text = "";
                    lblMsgAccel.Visible = false;
                    picAccel.Visible = true;
                    picAccel.BackgroundImage = Resources.plane_up;
                    lblTipAccel.Visible = true;
                    lblTipAccel.Text = LanguageHelper.GetText("T301", Global.CurrentLanguage.Logogram, "请按图示(水平倒放)摆放飞机"); 
                    FrmMain.getInstance().SoundPlay(lblTipAccel.Text);
                    btnOKAccel.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
                    btnOKAccel.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
                    btnOKAccel.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKAccel.Enabled = true;

                }));

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 机头向上
        /// </summary>
        public void PictureBack()
        {
            // Step 6, nose-up image, tip key T302. The layout is otherwise identical to the other
            // orientation pages.
            try
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    _step = 6;
                    Size = new System.Drawing.Size(467, 297);

                    lblMsgAccel.Text = "";
                    lblMsgAccel.Visible = false;
                    picAccel.Visible = true;
                    picAccel.BackgroundImage = Resources.plane_back;
                    lblTipAccel.Visible = true;
                    lblTipAccel.Text = LanguageHelper.GetText("T302", Global.CurrentLanguage.Logogram, "请按图示(机头向上)摆放飞机"); 
                    FrmMain.getInstance().SoundPlay(lblTipAccel.Text);
                    btnOKAccel.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
                    btnOKAccel.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
                    btnOKAccel.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKAccel.Enabled = true;

                }));

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 机头向下
        /// </summary>
        public void PictureFront()
        {
            // Step 8, using Resources.plane_fron and tip key T303.
            try
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    _step = 8;
                    Size = new System.Drawing.Size(467, 297);

                    lblMsgAccel.Text = "";
                    lblMsgAccel.Visible = false;
                    picAccel.Visible = true;
                    picAccel.BackgroundImage = Resources.plane_fron;
                    lblTipAccel.Visible = true;
                    lblTipAccel.Text = LanguageHelper.GetText("T303", Global.CurrentLanguage.Logogram, "请按图示(机头向下)摆放飞机"); 
                    FrmMain.getInstance().SoundPlay(lblTipAccel.Text);
                    btnOKAccel.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
                    btnOKAccel.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
                    btnOKAccel.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKAccel.Enabled = true;

                }));

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 左副翼向下
        /// </summary>
        public void PictureLeft()
        {
            // Step 10, left-aileron-down image, tip key T304.
            try
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    _step = 10;
                    Size = new System.Drawing.Size(467, 297);

                    lblMsgAccel.Text = "";
                    lblMsgAccel.Visible = false;
                    picAccel.Visible = true;
                    picAccel.BackgroundImage = Resources.plane_left;
                    lblTipAccel.Visible = true;
                    lblTipAccel.Text = LanguageHelper.GetText("T304", Global.CurrentLanguage.Logogram, "请按图示(左副翼向下)摆放飞机"); 
                    FrmMain.getInstance().SoundPlay(lblTipAccel.Text);
                    btnOKAccel.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
                    btnOKAccel.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
                    btnOKAccel.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKAccel.Enabled = true;

                }));

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// 右副翼向下
        /// </summary>
        public void PictureRight()
        {
            // Step 12, right-aileron-down image, tip key T305. This is the highest orientation
            // step the OK handler recognises in FY_M mode.
            try
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    _step = 12;
                    Size = new System.Drawing.Size(467, 297);

                    lblMsgAccel.Text = "";
                    lblMsgAccel.Visible = false;
                    picAccel.Visible = true;
                    picAccel.BackgroundImage = Resources.plane_right;
                    lblTipAccel.Visible = true;
                    lblTipAccel.Text = LanguageHelper.GetText("T305", Global.CurrentLanguage.Logogram, "请按图示(右副翼向下)摆放飞机"); 
                    FrmMain.getInstance().SoundPlay(lblTipAccel.Text);
                    btnOKAccel.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
                    btnOKAccel.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
                    btnOKAccel.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKAccel.Enabled = true;

                }));

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }


        /// <summary>
        /// 校准完成
        /// </summary>
        public void Finish()
        {
            // Unlike the orientation pages, this clears IsStartAccelCalibration as soon as the
            // delegate runs. The flag therefore reads false while the completion page is still
            // shown.
            try
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    IsStartAccelCalibration = false;
                    _step = 14;
                    // Goes back to the short height because the picture and tip label are hidden
                    // on the result page.
                    Size = new System.Drawing.Size(467, 234);

                    // The result text goes in lblMsgAccel, not the tip label, because the tip is
                    // hidden on this short page.
                    lblMsgAccel.Text = LanguageHelper.GetText("T225", Global.CurrentLanguage.Logogram, "加速度计校准完成。"); 
                    FrmMain.getInstance().SoundPlay(lblMsgAccel.Text);
                    lblMsgAccel.Visible = true;
                    picAccel.Visible = false;
                    lblTipAccel.Visible = false;
                    btnOKAccel.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
                    btnOKAccel.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
                    // With _step at 14, the next OK click hides the mask and closes the form.
                    btnOKAccel.K_Text = LanguageHelper.GetText("T206", Global.CurrentLanguage.Logogram, "完成");
                    btnOKAccel.Enabled = true;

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
        public void Fail(string str)
        {
            // Unlike the Picture* methods and Finish, this updates the controls directly without
            // BeginInvoke, so it touches them on whichever thread calls it.
            try
            {

                // An empty str, as passed from kOK, skips the log entry, but the failure message
                // is still shown and spoken.
                if (!string.IsNullOrEmpty(str))
                {
                    // For example, a title "T" and str "timeout" log "[T]: Failure! timeout".
                    LogError(string.Format("[{0}]: Failure! {1}", this.Text, str));
                }

                // Size is left as it is, so a failure after an orientation page keeps the 297
                // height with the picture and tip hidden.
                lblTipAccel.Visible = false;
                // Resetting to step 1 makes the next OK click call Accel again, so the button text
                // changes to the retry wording.
                _step = 1;
                lblMsgAccel.Text = LanguageHelper.GetText("T226", Global.CurrentLanguage.Logogram, "加速度计校准失败。"); 
                FrmMain.getInstance().SoundPlay(lblMsgAccel.Text);
                lblMsgAccel.Visible = true;
                picAccel.Visible = false;
                btnOKAccel.K_Text = LanguageHelper.GetText("T207", Global.CurrentLanguage.Logogram, "校准");
                // The reddish colour marks the failure state; the next successful Picture* call or
                // Finish sets the blue colours again.
                btnOKAccel.K_BackColor = System.Drawing.Color.FromArgb(200, 151, 21, 0);
                btnOKAccel.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 151, 21, 0);
                // Re-enabled so the user can retry from step 1. The retry runs the full Accel path
                // again and resets _value.
                btnOKAccel.Enabled = true;

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }


        /// <summary>
        /// 错误日志
        /// </summary>
        /// <param name="ex"></param>
        private void LogError(Exception ex)
        {
            // Both overloads log under this form's type so entries can be traced to this dialog.
            LogHelper.Error(typeof(FormAccelCalibration), ex);
        }

        /// <summary>
        /// The string overload is used by Fail for its message, and the Exception overload is used
        /// by every catch block.
        /// </summary>
        private void LogError(string msg)
        {
            LogHelper.Error(typeof(FormAccelCalibration), msg);
        }

        /// <summary>
        /// Standard designer disposal. The container is disposed only on an explicit dispose and
        /// only when it exists, and the base form always gets its call.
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
        /// Both buttons are anchored bottom-left, so page height changes of 63 pixels move them up
        /// or down together. The base title controls are wrapped in BeginInit/EndInit like the new
        /// ones. Each SetChildIndex(…, 0) moves a control to the front, so the last one called,
        /// lblTipAccel, ends up frontmost, followed by picAccel and lblMsgAccel. StartPosition
        /// CenterParent is what lets the Shown handler recentre the form over ParentFormEx. TopMost
        /// keeps the dialog above other windows during calibration.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancelAccel = new KButtonPicture();
            this.btnOKAccel = new KButtonPicture();
            this.lblMsgAccel = new System.Windows.Forms.Label();
            this.picAccel = new System.Windows.Forms.PictureBox();
            this.lblTipAccel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelAccel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOKAccel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAccel)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(467, 30);
            // 
            // btnCancelAccel
            // 
            this.btnCancelAccel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnCancelAccel.K_BackColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.btnCancelAccel.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btnCancelAccel.K_BackColorMouseDown = System.Drawing.Color.FromArgb(100, 60, 60, 60);
            this.btnCancelAccel.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btnCancelAccel.K_ChangeSize = 2F;
            this.btnCancelAccel.K_Checked = false;
            this.btnCancelAccel.K_ClickIsChangeCheckState = true;
            this.btnCancelAccel.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btnCancelAccel.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnCancelAccel.K_ForeColor = System.Drawing.Color.White;
            this.btnCancelAccel.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnCancelAccel.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnCancelAccel.K_IsCheckButton = false;
            this.btnCancelAccel.K_IsShowBorder = false;
            this.btnCancelAccel.K_MouseDownIsChangeColor = false;
            this.btnCancelAccel.K_Radiuse = 3F;
            this.btnCancelAccel.K_Text = "取消";
            this.btnCancelAccel.K_TextNoCheck = "";
            this.btnCancelAccel.Location = new System.Drawing.Point(84, 230);
            this.btnCancelAccel.Name = "btnCancelAccel";
            this.btnCancelAccel.Size = new System.Drawing.Size(100, 36);
            this.btnCancelAccel.TabIndex = 6;
            this.btnCancelAccel.TabStop = false;
            this.btnCancelAccel.TipDelay = 500;
            this.btnCancelAccel.TipMessage = null;
            this.btnCancelAccel.Click += new System.EventHandler(this.kButtonCancel_Click);
            // 
            // btnOKAccel
            // 
            this.btnOKAccel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnOKAccel.K_BackColor = System.Drawing.Color.FromArgb(0, 108, 177);
            this.btnOKAccel.K_BackColorChecked = System.Drawing.Color.FromArgb(0, 77, 122);
            this.btnOKAccel.K_BackColorMouseDown = System.Drawing.Color.FromArgb(200, 0, 108, 177);
            this.btnOKAccel.K_BackColorNoEnabled = System.Drawing.Color.FromArgb(180, 180, 180);
            this.btnOKAccel.K_ChangeSize = 2F;
            this.btnOKAccel.K_Checked = false;
            this.btnOKAccel.K_ClickIsChangeCheckState = true;
            this.btnOKAccel.K_ColorBorder = System.Drawing.Color.FromArgb(114, 114, 114);
            this.btnOKAccel.K_Font = new System.Drawing.Font("微软雅黑", 14F);
            this.btnOKAccel.K_ForeColor = System.Drawing.Color.White;
            this.btnOKAccel.K_ImageLocation = new System.Drawing.Point(0, 0);
            this.btnOKAccel.K_ImageSize = new System.Drawing.Size(0, 0);
            this.btnOKAccel.K_IsCheckButton = false;
            this.btnOKAccel.K_IsShowBorder = false;
            this.btnOKAccel.K_MouseDownIsChangeColor = false;
            this.btnOKAccel.K_Radiuse = 3F;
            this.btnOKAccel.K_Text = "下一步";
            this.btnOKAccel.K_TextNoCheck = "";
            this.btnOKAccel.Location = new System.Drawing.Point(285, 230);
            this.btnOKAccel.Name = "btnOKAccel";
            this.btnOKAccel.Size = new System.Drawing.Size(100, 36);
            this.btnOKAccel.TabIndex = 7;
            this.btnOKAccel.TabStop = false;
            this.btnOKAccel.TipDelay = 500;
            this.btnOKAccel.TipMessage = null;
            this.btnOKAccel.Click += new System.EventHandler(this.kButtonOK_Click);
            // 
            // lblMsgAccel
            // 
            this.lblMsgAccel.BackColor = System.Drawing.Color.Transparent;
            this.lblMsgAccel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblMsgAccel.ForeColor = System.Drawing.Color.White;
            this.lblMsgAccel.Location = new System.Drawing.Point(19, 95);
            this.lblMsgAccel.Name = "lblMsgAccel";
            this.lblMsgAccel.Size = new System.Drawing.Size(424, 46);
            this.lblMsgAccel.TabIndex = 13;
            this.lblMsgAccel.Text = "提示1";
            // 
            // picAccel
            // 
            this.picAccel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picAccel.Location = new System.Drawing.Point(172, 53);
            this.picAccel.Name = "picAccel";
            this.picAccel.Size = new System.Drawing.Size(128, 128);
            this.picAccel.TabIndex = 14;
            this.picAccel.TabStop = false;
            this.picAccel.Visible = false;
            // 
            // lblTipAccel
            // 
            this.lblTipAccel.BackColor = System.Drawing.Color.Transparent;
            this.lblTipAccel.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.lblTipAccel.ForeColor = System.Drawing.Color.White;
            this.lblTipAccel.Location = new System.Drawing.Point(1, 195);
            this.lblTipAccel.Name = "lblTipAccel";
            this.lblTipAccel.Size = new System.Drawing.Size(465, 20);
            this.lblTipAccel.TabIndex = 15;
            this.lblTipAccel.Text = "提示2";
            this.lblTipAccel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FormAccelCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(467, 297);
            this.Controls.Add(this.lblTipAccel);
            this.Controls.Add(this.picAccel);
            this.Controls.Add(this.lblMsgAccel);
            this.Controls.Add(this.btnOKAccel);
            this.Controls.Add(this.btnCancelAccel);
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
            this.Name = "FormAccelCalibration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "加速度计校准";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormAccelCalibration_Load);
            this.Shown += new System.EventHandler(this.FormAccelCalibration_Shown);
            this.Controls.SetChildIndex(this.pic关闭, 0);
            this.Controls.SetChildIndex(this.pic最大化, 0);
            this.Controls.SetChildIndex(this.pic最小化, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.btnCancelAccel, 0);
            this.Controls.SetChildIndex(this.btnOKAccel, 0);
            this.Controls.SetChildIndex(this.lblMsgAccel, 0);
            this.Controls.SetChildIndex(this.picAccel, 0);
            this.Controls.SetChildIndex(this.lblTipAccel, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pic关闭)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最大化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic最小化)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCancelAccel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnOKAccel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picAccel)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
