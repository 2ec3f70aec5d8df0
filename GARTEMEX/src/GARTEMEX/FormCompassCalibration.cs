/*
 * Runs a step-by-step compass calibration dialog that sits over a FrmMain parent. The user starts
 * it with the OK button, which asks the parent to begin calibrating. After that, the dialog moves
 * forward only when its public Picture methods, SetProgressValue, Finish or Fail are called. The
 * private _step field records which of 14 stages is on screen, and the OK button acts only in
 * stage 1 (start, or retry after a failure) and stage 14 (done). Every public method except Fail
 * applies its changes through BeginInvoke, so callers may be on a worker thread. The static
 * IsStartCompassCalibration and _value are shared by all instances.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARTEMEX.Common.Helper;
using GARTEMEX.Properties;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;

namespace GARTEMEX {

    /// <summary>
    ///     点击完校准后弹出的窗体
    /// </summary>
    public class FormCompassCalibration : GARTEMEX.ChildForms.KFrmBaseChild {
        /// <summary>
        /// Static flag shared by every instance; the shown code only clears it, when calibration
        /// finishes, completes or is cancelled.
        /// </summary>
        public static bool IsStartCompassCalibration = false;

        /// <summary>
        /// Static progress percentage, 0 to 100 against the bar's KMaxValue of 100. It is reset to
        /// 0 when a calibration starts and later written by SetProgressValue. Because it is static,
        /// a value set by one dialog is still visible to the next one.
        /// </summary>
        private static int _value = 0; //显示进度值

        private KButtonPicture btnCancelCompass;
        private KButtonPicture btnOKCompass;
        private Label lblMsgLevel;
        private KProgressBar kpbLevel;
        private Label lblValueLevel;
        private PictureBox picCompass;
        private Label lblTipLevel;

        /// <summary>
        /// Stage number: 1 means waiting to start or retry, 2 to 13 are the orientation prompts in
        /// the order Down, Up, Back, Front, Left, Right, with two stages each, and 14 means
        /// finished. Each step method sets an absolute value, so calling them out of order simply
        /// jumps to that stage.
        /// </summary>
        private int _step = 1;

        /// <summary>
        /// Designer container released in Dispose; it stays null unless something assigns it.
        /// </summary>
        private IContainer components = null;

        public FormCompassCalibration() {
            InitializeComponent();
        }

        /// <summary>
        /// The close button is hidden here so the dialog can only be left through the Cancel or OK
        /// buttons, both of which also clear the flag and the parent's mask.
        /// </summary>
        private void FormCompassCalibration_Shown(object sender, EventArgs e) {
            //屏蔽关闭按钮
            K_IsShowCloseButton = false;

            // Centers the dialog over ParentFormEx by hand. With a parent at X=100 and width 1000,
            // and this form 467 wide, X = 100 + (1000 - 467) / 2 = 100 + 266 = 366, using integer
            // division.
            if (StartPosition == FormStartPosition.CenterParent) {
                if (ParentFormEx != null) {
                    Location = new Point(
                        ParentFormEx.Location.X + (ParentFormEx.Width - Width) / 2,
                        ParentFormEx.Location.Y + (ParentFormEx.Height - Height) / 2);
                }
            }
        }

        /// <summary>
        /// Sets the localized texts for the opening stage. LanguageHelper.GetText takes a key, the
        /// current language and a default string.
        /// </summary>
        private void FormCompassCalibration_Load(object sender, EventArgs e) {
            Text = LanguageHelper.GetText("T217", Global.CurrentLanguage.Logogram, "指南针校准");

            btnCancelCompass.K_Text = LanguageHelper.GetText("T998", Global.CurrentLanguage.Logogram, "取消");

            // The compact 467x234 size hides the picture and tip areas. The step methods enlarge
            // the form to 467x297, and because both buttons are anchored to the bottom they move
            // down with the 63-pixel height change.
            Size = new Size(467, 234);

            lblMsgLevel.Text = LanguageHelper.GetText("T218", Global.CurrentLanguage.Logogram,
                "请按图示操作流程，逐步完成指南针校准。");

            btnOKCompass.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");

            picCompass.Visible = false;
            lblTipLevel.Visible = false;
        }

        /// <summary>
        /// Tells the parent to cancel before this dialog clears its own state, hides the parent's
        /// mask and closes. When ParentFormEx is null, only the flag is cleared and the form
        /// closes.
        /// </summary>
        private void kButtonCancel_Click(object sender, EventArgs e) {
            if (ParentFormEx != null)
                (ParentFormEx as FrmMain).CancelCalibration();
            IsStartCompassCalibration = false;
            if (ParentFormEx != null) {
                (ParentFormEx as FrmMain).MaskVisible(false);
            }
            Close();
        }

        /// <summary>
        /// Handles the OK button, whose meaning depends on _step. Stage 1 starts a calibration,
        /// stage 14 closes the dialog, and every other stage does nothing; the step methods keep
        /// the button disabled during those stages anyway. Nothing at all happens without a
        /// ParentFormEx.
        /// </summary>
        private void kButtonOK_Click(object sender, EventArgs e) {
            try {
                if (ParentFormEx != null) {
                    if (_step == 1)
                    {
                        // Resets the shared progress so that PictureDown1 shows 0% instead of a
                        // value left over from an earlier run.
                        _value = 0;
                        // The button is disabled before the parent is called, so a second click
                        // cannot start the calibration twice while the call is running.
                        btnOKCompass.Enabled = false;
                        // In FY_M mode, the parent's FY_M_Compass must return true before
                        // FY_M_Compass01 is called. Other modes use the single Compass call. In
                        // both cases a false result goes to Fail, which puts _step back to 1 and
                        // re-enables the button for a retry.
                        if (FrmMain.FYMode.Equals("FY_M")) {
                            if ((ParentFormEx as FrmMain).FY_M_Compass()) {
                                (ParentFormEx as FrmMain).FY_M_Compass01();
                                btnOKCompass.Enabled = false;
                                PictureDown1();
                            } else {
                                // An empty string means Fail shows the failure message but writes
                                // nothing to the log.
                                Fail("");
                            }
                        } else {
                            if ((ParentFormEx as FrmMain).Compass()) {
                                btnOKCompass.Enabled = false;
                                PictureDown1();
                            } else {
                                Fail("");
                            }
                        }
                    }
                    else if (_step == 14) {
                        if (ParentFormEx != null) {
                            (ParentFormEx as FrmMain).MaskVisible(false);
                        }

                        IsStartCompassCalibration = false;
                        Close();
                    }
                }
            } catch (Exception ex) {
                // Exceptions are only logged; the dialog stays on its current stage.
                LogError(ex);
            }
        }

        private void LogError(Exception ex) {
            LogHelper.Error(typeof(FormCompassCalibration), ex);
        }

        private void LogError(string msg) {
            LogHelper.Error(typeof(FormCompassCalibration), msg);
        }

        /// <summary>
        /// Moves to stage 2, the first orientation prompt. In FY_M mode it shows the progress bar
        /// and percentage label starting from the shared _value and asks for random rotation on
        /// every axis. In other modes it shows the static plane_down image. The localized tip text
        /// is passed to the parent's SoundPlay, and the button colors are reset to blue, which
        /// undoes Fail's red.
        /// </summary>
        public void PictureDown1() {
            try {
                // BeginInvoke queues the work on the UI thread and returns at once, so _step
                // changes only when the queued lambda runs. Exceptions thrown by BeginInvoke
                // itself, such as when the window handle does not exist yet, are caught and
                // logged.
                BeginInvoke(new MethodInvoker(() => {
                    _step = 2;
                    Size = new Size(467, 297);
                    lblMsgLevel.Text = "";
                    lblMsgLevel.Visible = false;
                    picCompass.Visible = true;
                    lblTipLevel.Visible = true;
                    if (FrmMain.FYMode.Equals("FY_M")) {
                        kpbLevel.KCurrentProgress = _value;
                        kpbLevel.Visible = true;
                        lblValueLevel.Text = _value + "%";
                        lblValueLevel.Visible = true;
                        lblTipLevel.Text = LanguageHelper.GetText("T3000",
                            Global.CurrentLanguage.Logogram, "请在每个轴向上随机旋转飞机，一直到进度条完全填满");
                    } else {
                        picCompass.Image = Resources.plane_down;
                        lblTipLevel.Text = LanguageHelper.GetText("T300",
                            Global.CurrentLanguage.Logogram, "请按图示(水平放置)摆放飞机");
                    }
                    FrmMain.getInstance().SoundPlay(lblTipLevel.Text);
                    btnOKCompass.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKCompass.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKCompass.K_Text = LanguageHelper.GetText("T202",
                        Global.CurrentLanguage.Logogram, "下一步");
                    // Every Picture stage leaves OK disabled, so the user cannot skip ahead. Only
                    // the next call from outside this form moves the stage forward.
                    btnOKCompass.Enabled = false;
                }));
            } catch (Exception ex) {
                LogError(ex);
            }
        }

        /// <summary>
        /// Stage 3: the second half of each orientation pair. The static image is replaced by the
        /// animated plane_down_gif resource, and the tip asks for a counterclockwise turn. The
        /// picture is hidden first and shown again after the text and button are updated.
        /// </summary>
        public void PictureDown2() {
            try {
                BeginInvoke(new MethodInvoker(() => {
                    _step = 3;
                    picCompass.Visible = false;
                    Size = new Size(467, 297);
                    lblMsgLevel.Text = "";
                    lblMsgLevel.Visible = false;
                    lblTipLevel.Visible = true;
                    lblTipLevel.Text = LanguageHelper.GetText("T306",
                        Global.CurrentLanguage.Logogram, "请按图示(水平放置)逆时针转动飞机");
                    FrmMain.getInstance().SoundPlay(lblTipLevel.Text);
                    btnOKCompass.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKCompass.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKCompass.K_Text = LanguageHelper.GetText("T202",
                        Global.CurrentLanguage.Logogram, "下一步");
                    btnOKCompass.Enabled = false;
                    picCompass.Visible = true;
                    picCompass.Image = Resources.plane_down_gif;
                }));
            } catch (Exception ex) {
                LogError(ex);
            }
        }

        /// <summary>
        /// Stage 4 shows the plane_up image with its tip. It follows the same layout and button
        /// rules as PictureDown1, but there is no progress bar branch.
        /// </summary>
        public void PictureUp1() {
            try {
                BeginInvoke(new MethodInvoker(() => {
                    _step = 4;
                    Size = new Size(467, 297);
                    lblMsgLevel.Text = "";
                    lblMsgLevel.Visible = false;
                    picCompass.Visible = true;
                    picCompass.Image = Resources.plane_up;
                    lblTipLevel.Visible = true;
                    lblTipLevel.Text = LanguageHelper.GetText("T301",
                        Global.CurrentLanguage.Logogram, "请按图示(水平倒放)摆放飞机");
                    FrmMain.getInstance().SoundPlay(lblTipLevel.Text);
                    btnOKCompass.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKCompass.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKCompass.K_Text = LanguageHelper.GetText("T202",
                        Global.CurrentLanguage.Logogram, "下一步");
                    btnOKCompass.Enabled = false;
                }));
            } catch (Exception ex) {
                LogError(ex);
            }
        }

        /// <summary>
        /// Stage 5 shows the animated plane_up_gif while asking for a counterclockwise turn in the
        /// upside-down position.
        /// </summary>
        public void PictureUp2() {
            try {
                BeginInvoke(new MethodInvoker(() => {
                    _step = 5;
                    picCompass.Visible = false;
                    Size = new Size(467, 297);
                    lblMsgLevel.Text = "";
                    lblMsgLevel.Visible = false;
                    picCompass.Visible = true;
                    lblTipLevel.Visible = true;
                    lblTipLevel.Text = LanguageHelper.GetText("T307",
                        Global.CurrentLanguage.Logogram, "请按图示(水平倒放)逆时针转动飞机");
                    FrmMain.getInstance().SoundPlay(lblTipLevel.Text);
                    btnOKCompass.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKCompass.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKCompass.K_Text = LanguageHelper.GetText("T202",
                        Global.CurrentLanguage.Logogram, "下一步");
                    btnOKCompass.Enabled = false;
                    picCompass.Image = Resources.plane_up_gif;
                }));
            } catch (Exception ex) {
                LogError(ex);
            }
        }

        /// <summary>
        /// Stage 6 shows the plane_back image for the nose-up position.
        /// </summary>
        public void PictureBack1() {
            try {
                BeginInvoke(new MethodInvoker(() => {
                    _step = 6;
                    Size = new Size(467, 297);
                    lblMsgLevel.Text = "";
                    lblMsgLevel.Visible = false;
                    picCompass.Visible = true;
                    picCompass.Image = Resources.plane_back;
                    lblTipLevel.Visible = true;
                    lblTipLevel.Text = LanguageHelper.GetText("T302",
                        Global.CurrentLanguage.Logogram, "请按图示(机头向上)摆放飞机");
                    FrmMain.getInstance().SoundPlay(lblTipLevel.Text);
                    btnOKCompass.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKCompass.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKCompass.K_Text = LanguageHelper.GetText("T202",
                        Global.CurrentLanguage.Logogram, "下一步");
                    btnOKCompass.Enabled = false;
                }));
            } catch (Exception ex) {
                LogError(ex);
            }
        }

        /// <summary>
        /// Stage 7 shows the animated plane_back_gif for the nose-up rotation.
        /// </summary>
        public void PictureBack2() {
            try {
                BeginInvoke(new MethodInvoker(() => {
                    _step = 7;
                    picCompass.Visible = false;
                    Size = new Size(467, 297);
                    lblMsgLevel.Text = "";
                    lblMsgLevel.Visible = false;
                    lblTipLevel.Visible = true;
                    lblTipLevel.Text = LanguageHelper.GetText("T308",
                        Global.CurrentLanguage.Logogram, "请按图示(机头向上)逆时针转动飞机");
                    FrmMain.getInstance().SoundPlay(lblTipLevel.Text);
                    btnOKCompass.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKCompass.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKCompass.K_Text = LanguageHelper.GetText("T202",
                        Global.CurrentLanguage.Logogram, "下一步");
                    btnOKCompass.Enabled = false;
                    picCompass.Visible = true;
                    picCompass.Image = Resources.plane_back_gif;
                }));
            } catch (Exception ex) {
                LogError(ex);
            }
        }

        /// <summary>
        /// Stage 8 shows the plane_fron image for the nose-down position.
        /// </summary>
        public void PictureFront1() {
            try {
                BeginInvoke(new MethodInvoker(() => {
                    _step = 8;
                    Size = new Size(467, 297);
                    lblMsgLevel.Text = "";
                    lblMsgLevel.Visible = false;
                    picCompass.Visible = true;
                    picCompass.Image = Resources.plane_fron;
                    lblTipLevel.Visible = true;
                    lblTipLevel.Text = LanguageHelper.GetText("T303",
                        Global.CurrentLanguage.Logogram, "请按图示(机头向下)摆放飞机");
                    FrmMain.getInstance().SoundPlay(lblTipLevel.Text);
                    btnOKCompass.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKCompass.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKCompass.K_Text = LanguageHelper.GetText("T202",
                        Global.CurrentLanguage.Logogram, "下一步");
                    btnOKCompass.Enabled = false;
                }));
            } catch (Exception ex) {
                LogError(ex);
            }
        }

        /// <summary>
        /// Stage 9 shows the animated plane_fron_gif for the nose-down rotation.
        /// </summary>
        public void PictureFront2() {
            try {
                BeginInvoke(new MethodInvoker(() => {
                    _step = 9;
                    picCompass.Visible = false;
                    Size = new Size(467, 297);
                    lblMsgLevel.Text = "";
                    lblMsgLevel.Visible = false;
                    lblTipLevel.Visible = true;
                    lblTipLevel.Text = LanguageHelper.GetText("T309",
                        Global.CurrentLanguage.Logogram, "请按图示(机头向下)逆时针转动飞机");
                    FrmMain.getInstance().SoundPlay(lblTipLevel.Text);
                    btnOKCompass.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKCompass.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKCompass.K_Text = LanguageHelper.GetText("T202",
                        Global.CurrentLanguage.Logogram, "下一步");
                    btnOKCompass.Enabled = false;
                    picCompass.Visible = true;
                    picCompass.Image = Resources.plane_fron_gif;
                }));
            } catch (Exception ex) {
                LogError(ex);
            }
        }

        /// <summary>
        /// Stage 10 shows the plane_left image for the left-aileron-down position.
        /// </summary>
        public void PictureLeft1() {
            try {
                BeginInvoke(new MethodInvoker(() => {
                    _step = 10;
                    Size = new Size(467, 297);
                    lblMsgLevel.Text = "";
                    lblMsgLevel.Visible = false;
                    picCompass.Visible = true;
                    picCompass.Image = Resources.plane_left;
                    lblTipLevel.Visible = true;
                    lblTipLevel.Text = LanguageHelper.GetText("T304",
                        Global.CurrentLanguage.Logogram, "请按图示(左副翼向下)摆放飞机");
                    FrmMain.getInstance().SoundPlay(lblTipLevel.Text);
                    btnOKCompass.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKCompass.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKCompass.K_Text = LanguageHelper.GetText("T202",
                        Global.CurrentLanguage.Logogram, "下一步");
                    btnOKCompass.Enabled = false;
                }));
            } catch (Exception ex) {
                LogError(ex);
            }
        }

        /// <summary>
        /// Stage 11 shows the animated plane_left_gif for the left-aileron-down rotation.
        /// </summary>
        public void PictureLeft2() {
            try {
                BeginInvoke(new MethodInvoker(() => {
                    _step = 11;
                    picCompass.Visible = false;
                    Size = new Size(467, 297);
                    lblMsgLevel.Text = "";
                    lblMsgLevel.Visible = false;
                    lblTipLevel.Visible = true;
                    lblTipLevel.Text = LanguageHelper.GetText("T310",
                        Global.CurrentLanguage.Logogram, "请按图示(左副翼向下)逆时针转动飞机");
                    FrmMain.getInstance().SoundPlay(lblTipLevel.Text);
                    btnOKCompass.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKCompass.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKCompass.K_Text = LanguageHelper.GetText("T202",
                        Global.CurrentLanguage.Logogram, "下一步");
                    btnOKCompass.Enabled = false;
                    picCompass.Visible = true;
                    picCompass.Image = Resources.plane_left_gif;
                }));
            } catch (Exception ex) {
                LogError(ex);
            }
        }

        /// <summary>
        /// Stage 12 shows the plane_right image for the right-aileron-down position.
        /// </summary>
        public void PictureRight1() {
            try {
                BeginInvoke(new MethodInvoker(() => {
                    _step = 12;
                    Size = new Size(467, 297);
                    lblMsgLevel.Text = "";
                    lblMsgLevel.Visible = false;
                    picCompass.Visible = true;
                    picCompass.Image = Resources.plane_right;
                    lblTipLevel.Visible = true;
                    lblTipLevel.Text = LanguageHelper.GetText("T305",
                        Global.CurrentLanguage.Logogram, "请按图示(右副翼向下)摆放飞机");
                    FrmMain.getInstance().SoundPlay(lblTipLevel.Text);
                    btnOKCompass.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKCompass.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKCompass.K_Text = LanguageHelper.GetText("T202",
                        Global.CurrentLanguage.Logogram, "下一步");
                    btnOKCompass.Enabled = false;
                }));
            } catch (Exception ex) {
                LogError(ex);
            }
        }

        /// <summary>
        /// Stage 13 is the last orientation prompt, showing the animated plane_right_gif for the
        /// right-aileron-down rotation.
        /// </summary>
        public void PictureRight2() {
            try {
                BeginInvoke(new MethodInvoker(() => {
                    _step = 13;
                    picCompass.Visible = false;
                    Size = new Size(467, 297);
                    lblMsgLevel.Text = "";
                    lblMsgLevel.Visible = false;
                    lblTipLevel.Visible = true;
                    lblTipLevel.Text = LanguageHelper.GetText("T311",
                        Global.CurrentLanguage.Logogram, "请按图示(右副翼向下)逆时针转动飞机");
                    FrmMain.getInstance().SoundPlay(lblTipLevel.Text);
                    btnOKCompass.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKCompass.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKCompass.K_Text = LanguageHelper.GetText("T202",
                        Global.CurrentLanguage.Logogram, "下一步");
                    btnOKCompass.Enabled = false;
                    picCompass.Visible = true;
                    picCompass.Image = Resources.plane_right_gif;
                }));
            } catch (Exception ex) {
                LogError(ex);
            }
        }

        /// <summary>
        /// These first two lines run only on the UI thread, not through BeginInvoke; the queued
        /// lambda repeats them, so Finish may be called from any thread.
        /// </summary>
        public void Finish() {
            try {
                if (!InvokeRequired) {
                    picCompass.Visible = false;
                    lblTipLevel.Visible = false;
                }
                BeginInvoke(new MethodInvoker(() => {
                    // Clearing the shared flag here, on the UI thread, means it is already false
                    // before the user presses Done.
                    IsStartCompassCalibration = false;
                    // Stage 14 turns the OK button into a Done button, which kButtonOK_Click
                    // handles by hiding the parent's mask and closing the dialog.
                    _step = 14;
                    Size = new Size(467, 234);
                    lblMsgLevel.Text = LanguageHelper.GetText("T221", Global.CurrentLanguage.Logogram,
                        "指南针校准完成。");
                    FrmMain.getInstance().SoundPlay(lblMsgLevel.Text);
                    lblMsgLevel.Visible = true;
                    picCompass.Visible = false;
                    lblTipLevel.Visible = false;
                    btnOKCompass.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKCompass.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKCompass.K_Text = LanguageHelper.GetText("T206",
                        Global.CurrentLanguage.Logogram, "完成");
                    btnOKCompass.Enabled = true;
                }));
            } catch (Exception ex) {
                LogError(ex);
            }
        }

        /// <summary>
        /// Shows the failure state and resets _step to 1, so the next OK click restarts the
        /// calibration from the beginning. The button is re-enabled with the retry label and a red
        /// color. Unlike the other public methods, this one changes controls directly, without
        /// BeginInvoke, so it must run on the UI thread, as it does when kButtonOK_Click calls it.
        /// A null or empty str skips the log entry.
        /// </summary>
        public void Fail(string str) {
            try {
                if (!string.IsNullOrEmpty(str)) {
                    // The log line includes the form's current, localized title text, so the entry
                    // shows which dialog failed.
                    LogError(string.Format("[{0}]: Failure! {1}", Text, str));
                }

                _step = 1;
                lblMsgLevel.Text = LanguageHelper.GetText("T222", Global.CurrentLanguage.Logogram,
                    "指南针校准失败。");
                FrmMain.getInstance().SoundPlay(lblMsgLevel.Text);
                lblMsgLevel.Visible = true;
                picCompass.Visible = false;
                lblTipLevel.Visible = false;
                btnOKCompass.K_Text = LanguageHelper.GetText("T207", Global.CurrentLanguage.Logogram,
                    "校准");
                btnOKCompass.K_BackColor = Color.FromArgb(200, 151, 21, 0);
                btnOKCompass.K_BackColorMouseDown = Color.FromArgb(200, 151, 21, 0);
                btnOKCompass.Enabled = true;
            } catch (Exception ex) {
                LogError(ex);
            }
        }

        /// <summary>
        /// Updates the bar and the percentage label on the UI thread. For example,
        /// SetProgressValue(40) fills 40 of the bar's maximum of 100 and shows "40%". The value is
        /// also stored in the shared _value, so a later PictureDown1 starts from it. The bar and
        /// label are only made visible in FY_M mode.
        /// </summary>
        public void SetProgressValue(int value) {
            try {
                BeginInvoke(new MethodInvoker(() => {
                    _value = value;
                    kpbLevel.KCurrentProgress = _value;
                    lblValueLevel.Text = value + "%";
                }));
            } catch (Exception ex) {
                LogError(ex);
            }
        }

        /// <summary>
        /// Releases the designer container if one was assigned, and then lets the base form release
        /// everything else.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup of the controls. The form starts with a 467x297 client size, which
        /// Load then shrinks. Each SetChildIndex call moves its control to index 0, the front of
        /// the z-order, so the last call wins. From front to back the result is lblValueLevel,
        /// kpbLevel, lblTipLevel, picCompass, lblMsgLevel, btnOKCompass, btnCancelCompass. The
        /// progress bar, value label and picture start hidden.
        /// </summary>
        private void InitializeComponent() {
            btnCancelCompass = new KButtonPicture();
            btnOKCompass = new KButtonPicture();
            lblMsgLevel = new Label();
            picCompass = new PictureBox();
            lblTipLevel = new Label();
            kpbLevel = new KProgressBar();
            lblValueLevel = new Label();
            ((ISupportInitialize)btnCancelCompass).BeginInit();
            ((ISupportInitialize)btnOKCompass).BeginInit();
            ((ISupportInitialize)picCompass).BeginInit();
            SuspendLayout();
            // 
            // btnCancelCompass
            // 
            btnCancelCompass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnCancelCompass.K_BackColor = Color.FromArgb(60, 60, 60);
            btnCancelCompass.K_BackColorChecked = Color.FromArgb(0, 77, 122);
            btnCancelCompass.K_BackColorMouseDown = Color.FromArgb(100, 60, 60, 60);
            btnCancelCompass.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btnCancelCompass.K_ChangeSize = 2f;
            btnCancelCompass.K_Checked = false;
            btnCancelCompass.K_ClickIsChangeCheckState = true;
            btnCancelCompass.K_ColorBorder = Color.FromArgb(114, 114, 114);
            btnCancelCompass.K_Font = new Font("微软雅黑", 14f);
            btnCancelCompass.K_ForeColor = Color.White;
            btnCancelCompass.K_ImageLocation = new Point(0, 0);
            btnCancelCompass.K_ImageSize = new Size(0, 0);
            btnCancelCompass.K_IsCheckButton = false;
            btnCancelCompass.K_IsShowBorder = false;
            btnCancelCompass.K_MouseDownIsChangeColor = false;
            btnCancelCompass.K_Radiuse = 3f;
            btnCancelCompass.K_Text = "取消";
            btnCancelCompass.K_TextNoCheck = "";
            btnCancelCompass.Location = new Point(84, 230);
            btnCancelCompass.Name = "btnCancelCompass";
            btnCancelCompass.Size = new Size(100, 36);
            btnCancelCompass.TabIndex = 6;
            btnCancelCompass.TabStop = false;
            btnCancelCompass.TipDelay = 500;
            btnCancelCompass.TipMessage = null;
            btnCancelCompass.Click += new EventHandler(kButtonCancel_Click);
            // 
            // btnOKCompass
            // 
            btnOKCompass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnOKCompass.K_BackColor = Color.FromArgb(0, 108, 177);
            btnOKCompass.K_BackColorChecked = Color.FromArgb(0, 77, 122);
            btnOKCompass.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
            btnOKCompass.K_BackColorNoEnabled = Color.FromArgb(180, 180, 180);
            btnOKCompass.K_ChangeSize = 2f;
            btnOKCompass.K_Checked = false;
            btnOKCompass.K_ClickIsChangeCheckState = true;
            btnOKCompass.K_ColorBorder = Color.FromArgb(114, 114, 114);
            btnOKCompass.K_Font = new Font("微软雅黑", 14f);
            btnOKCompass.K_ForeColor = Color.White;
            btnOKCompass.K_ImageLocation = new Point(0, 0);
            btnOKCompass.K_ImageSize = new Size(0, 0);
            btnOKCompass.K_IsCheckButton = false;
            btnOKCompass.K_IsShowBorder = false;
            btnOKCompass.K_MouseDownIsChangeColor = false;
            btnOKCompass.K_Radiuse = 3f;
            btnOKCompass.K_Text = "下一步";
            btnOKCompass.K_TextNoCheck = "";
            btnOKCompass.Location = new Point(285, 230);
            btnOKCompass.Name = "btnOKCompass";
            btnOKCompass.Size = new Size(100, 36);
            btnOKCompass.TabIndex = 7;
            btnOKCompass.TabStop = false;
            btnOKCompass.TipDelay = 500;
            btnOKCompass.TipMessage = null;
            btnOKCompass.Click += new EventHandler(kButtonOK_Click);
            // 
            // lblMsgLevel
            // 
            lblMsgLevel.AutoSize = true;
            lblMsgLevel.BackColor = Color.Transparent;
            lblMsgLevel.Font = new Font("微软雅黑", 10.5f);
            lblMsgLevel.ForeColor = Color.White;
            lblMsgLevel.Location = new Point(19, 95);
            lblMsgLevel.Name = "lblMsgLevel";
            lblMsgLevel.Size = new Size(45, 20);
            lblMsgLevel.TabIndex = 13;
            lblMsgLevel.Text = "提示1";
            // 
            // kpbLevel
            // 
            kpbLevel.BackColor = Color.FromArgb(28, 28, 28);
            kpbLevel.KBarColor = Color.FromArgb(0, 133, 12);
            kpbLevel.KCurrentProgress = 1f;
            kpbLevel.KMaxValue = 100f;
            kpbLevel.Location = new Point(125, 100);
            kpbLevel.Name = "kpbLevel";
            kpbLevel.Size = new Size(255, 14);
            kpbLevel.TabIndex = 15;
            kpbLevel.Visible = false;
            // 
            // lblValueLevel
            // 
            lblValueLevel.AutoSize = true;
            lblValueLevel.BackColor = Color.Transparent;
            lblValueLevel.Font = new Font("微软雅黑", 10.5f);
            lblValueLevel.ForeColor = SystemColors.Control;
            lblValueLevel.Location = new Point(406, 96);
            lblValueLevel.Name = "lblValueLevel";
            lblValueLevel.RightToLeft = RightToLeft.Yes;
            lblValueLevel.Size = new Size(45, 20);
            lblValueLevel.TabIndex = 14;
            lblValueLevel.Text = "100%";
            lblValueLevel.Visible = false;
            // 
            // picCompass
            // 
            picCompass.BackgroundImageLayout = ImageLayout.Center;
            picCompass.Location = new Point(172, 53);
            picCompass.Name = "picCompass";
            picCompass.Size = new Size(128, 128);
            picCompass.TabIndex = 14;
            picCompass.TabStop = false;
            picCompass.Visible = false;
            // 
            // lblTipLevel
            // 
            lblTipLevel.BackColor = Color.Transparent;
            lblTipLevel.Font = new Font("微软雅黑", 10.5f);
            lblTipLevel.ForeColor = Color.White;
            lblTipLevel.Location = new Point(1, 195);
            lblTipLevel.Name = "lblTipLevel";
            lblTipLevel.Size = new Size(465, 20);
            lblTipLevel.TabIndex = 15;
            lblTipLevel.Text = "提示2";
            lblTipLevel.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // FormCompassCalibration
            // 
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.Black;
            ClientSize = new Size(467, 297);
            Controls.Add(kpbLevel);
            Controls.Add(lblValueLevel);
            Controls.Add(lblTipLevel);
            Controls.Add(picCompass);
            Controls.Add(lblMsgLevel);
            Controls.Add(btnOKCompass);
            Controls.Add(btnCancelCompass);
            ForeColor = Color.White;
            K_ColorStateBar = Color.FromArgb(28, 28, 28);
            K_ColorTitleBar = Color.FromArgb(28, 28, 28);
            K_IconBounds = new Rectangle(3, 3, -230, -230);
            K_IsShowCloseButton = true;
            K_IsShowFormBorder = false;
            K_IsShowText = true;
            K_TitleTextBounds = new Rectangle(8, 3, 200, 24);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormCompassCalibration";
            StartPosition = FormStartPosition.CenterParent;
            Text = "指南针校准";
            TopMost = true;
            Load += new EventHandler(FormCompassCalibration_Load);
            Shown += new EventHandler(FormCompassCalibration_Shown);
            Controls.SetChildIndex(btnCancelCompass, 0);
            Controls.SetChildIndex(btnOKCompass, 0);
            Controls.SetChildIndex(lblMsgLevel, 0);
            Controls.SetChildIndex(picCompass, 0);
            Controls.SetChildIndex(lblTipLevel, 0);
            Controls.SetChildIndex(kpbLevel, 0);
            Controls.SetChildIndex(lblValueLevel, 0);
            ((ISupportInitialize)btnCancelCompass).EndInit();
            ((ISupportInitialize)btnOKCompass).EndInit();
            ((ISupportInitialize)picCompass).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
