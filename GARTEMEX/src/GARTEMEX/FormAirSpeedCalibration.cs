/*
 * Runs an air-speed calibration dialog as a small step machine kept in _step. At step 1 the OK
 * button asks the parent FrmMain to begin with AirSpeed(). Callers then move the display along
 * with Start (step 2, progress bar), SetProgressValue, Blow (step 3, prompt), and Finish (step 4,
 * done), or reset it with Fail (back to step 1). Start, SetProgressValue, Blow and Finish queue
 * their UI work with BeginInvoke, so they can be called from other threads; Fail changes controls
 * directly. The static flag and _value are shared by every instance of the form.
 */
using GARTEMEX.ChildForms;
using GARTEMEX.Common.Helper;
using GARTEMEX.UI;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GARTEMEX
{
    public partial class FormAirSpeedCalibration : KFrmBaseChild
    {
        #region Parameter
        /// <summary>
        /// This form only ever sets this shared flag to false: on cancel, in Finish, and when
        /// closing at step 4.
        /// </summary>
        public static bool IsStartAirSpeedCalibration = false;
        /// <summary>
        /// 1 = waiting to start or after a failure, 2 = progress showing, 3 = blow/press prompt, 4
        /// = finished; kButtonOK_Click branches on it.
        /// </summary>
        private int _step = 1;
        /// <summary>
        /// Last reported percentage; being static, it outlives a single dialog and is only reset to
        /// 0 when step 1 starts a run.
        /// </summary>
        private static int _value = 0;
        #endregion

        #region Constructor
        public FormAirSpeedCalibration()
        {
            InitializeComponent();
        }
        #endregion

        #region Events
        /// <summary>
        /// Centers the form over ParentFormEx by hand. For example, with the parent at X=100 and
        /// width 800 and this form at width 467, X = 100 + (800-467)/2 = 100 + 166 = 266 (integer
        /// division).
        /// </summary>
        private void FormAirSpeedCalibration_Shown(object sender, EventArgs e)
        {
            K_IsShowCloseButton = false;

            if (this.StartPosition == System.Windows.Forms.FormStartPosition.CenterParent)//若为相对父窗口居中
            {
                if (this.ParentFormEx != null)
                    this.Location = new System.Drawing.Point((ParentFormEx.Location.X + (ParentFormEx.Width - this.Width) / 2), (ParentFormEx.Location.Y + (ParentFormEx.Height - this.Height) / 2));
            }
        }
        /// <summary>
        /// Each GetText call takes a text key, the current language and a fallback string. Both
        /// mode branches set the same prompt and pass it to SoundPlay.
        /// </summary>
        private void FormAirSpeedCalibration_Load(object sender, EventArgs e)
        {
            this.Text = LanguageHelper.GetText("T212", Global.CurrentLanguage.Logogram, "空速计校准");
            btnCancelAirSpeed.K_Text = LanguageHelper.GetText("T998", Global.CurrentLanguage.Logogram, "取消");
            btnOKAirSpeed.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");

            if (FrmMain.FYMode.Contains("PANDA3"))
            {
                lblMsgAirSpeed.Text = LanguageHelper.GetText("T213", Global.CurrentLanguage.Logogram, "请将手掌置于空速计管前约2cm，以获取飞控静压。");
                FrmMain.getInstance().SoundPlay(lblMsgAirSpeed.Text);
            }
            else
            {
                lblMsgAirSpeed.Text = LanguageHelper.GetText("T213", Global.CurrentLanguage.Logogram, "请将手掌置于空速计管前约2cm，以获取飞控静压。");
                FrmMain.getInstance().SoundPlay(lblMsgAirSpeed.Text);
            }
        }
        #endregion

        #region Key Event Handler

        // 当点击取消按钮时触发..
        private void kButtonCancel_Click(object sender, EventArgs e)
        {
            // Tells the parent to cancel before clearing the flag and hiding the mask; the casts
            // require the parent to be a FrmMain.
            if (ParentFormEx != null)
                ((FrmMain)ParentFormEx).CancelCalibration();
            IsStartAirSpeedCalibration = false;
            if (ParentFormEx != null)//隐藏父窗体上的透明层
                ((FrmMain)ParentFormEx).MaskVisible(false);
            this.Close();
        }
        /// <summary>
        /// Does nothing at all while ParentFormEx is null; clicks at steps 2 and 3 are ignored.
        /// </summary>
        private void kButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (ParentFormEx != null)
                {
                    if (_step == 1)
                    {
                        //开始校准
                        _value = 0;
                        // Disabled before AirSpeed() is called, so a second click cannot start a
                        // second run.
                        btnOKAirSpeed.Enabled = false;
                        if (((FrmMain)ParentFormEx).AirSpeed())
                        {
                            this.Start();
                            btnOKAirSpeed.Enabled = false;
                        }
                        else
                        {
                            // An empty string makes Fail skip the log entry; it still shows the
                            // failure text and re-enables the button.
                            Fail("");
                        }
                    }
                    else if (_step == 2)
                    {
                        //校准进行中，在位置2点击无效
                    }
                    else if (_step == 3)
                    {
                        //校准进行中，在位置3点击无效
                    }
                    else if (_step == 4)
                    {
                        if (ParentFormEx != null)//隐藏父窗体上的透明层
                            ((FrmMain)ParentFormEx).MaskVisible(false);
                        IsStartAirSpeedCalibration = false;
                        this.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// The work is queued through BeginInvoke, so it runs later on the form's thread even when
        /// called from that thread. It restores the step-2 layout that Blow may have changed:
        /// button positions, label position and client size.
        /// </summary>
        public void Start()
        {
            try
            {
                this.BeginInvoke(new MethodInvoker(() =>
                 {
                     _step = 2;
                     picAirSpeed_51ap.Visible = false;
                     btnCancelAirSpeed.Location = new System.Drawing.Point(84, 167);
                     btnOKAirSpeed.Location = new System.Drawing.Point(285, 167);
                     lblMsgAirSpeed.Location = new System.Drawing.Point(19, 95);
                     this.ClientSize = new System.Drawing.Size(467, 234);

                     lblMsgAirSpeed.Text = LanguageHelper.GetText("T203", Global.CurrentLanguage.Logogram, "校准进度");
                     kpbAirSpeed.KCurrentProgress = _value;
                     kpbAirSpeed.Visible = true;
                     lblValueAirSpeed.Text = _value + "%";
                     lblValueAirSpeed.Visible = true;
                     btnOKAirSpeed.K_BackColor = Color.FromArgb(0, 108, 177);
                     btnOKAirSpeed.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                     btnOKAirSpeed.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");

                     btnOKAirSpeed.Enabled = false;
                 }));
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// At step 1 or 3 the first value also switches the form to step 2 through Start. Because
        /// Start queues its own BeginInvoke, its body runs after this lambda and re-applies _value,
        /// which is already the new value. Example: SetProgressValue(40) during step 3 sets
        /// _value=40 and shows 40%, then Start runs and shows the bar at 40.
        /// </summary>
        public void SetProgressValue(int value)
        {
            try
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    _value = value;
                    if (_step == 1 || _step == 3)
                    {
                        this.Start();
                    }
                    kpbAirSpeed.KCurrentProgress = _value;
                    lblValueAirSpeed.Text = value + "%";
                }));
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// Switches to step 3 and hides the progress display; the OK button stays disabled, so only
        /// Finish or Fail moves the dialog on.
        /// </summary>
        public void Blow()
        {
            try
            {
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    _step = 3;
                    // PANDA3 mode keeps the current layout and only changes the prompt.
                    if (FrmMain.FYMode.Contains("PANDA3"))
                    {
                        lblMsgAirSpeed.Text = LanguageHelper.GetText("T214", Global.CurrentLanguage.Logogram, "请对着空速计管口吹气，以获取飞控动压。");
                        FrmMain.getInstance().SoundPlay(lblMsgAirSpeed.Text);
                    }
                    else
                    {
                        picAirSpeed_51ap.Visible = false;
                        lblMsgAirSpeed.Location = new System.Drawing.Point(59, 174);
                        // Unlike Start, this sets the outer Size rather than ClientSize, making
                        // the form taller so the controls moved down at 386-389 still fit.
                        this.Size = new System.Drawing.Size(476, 265);
                        btnOKAirSpeed.Location = new System.Drawing.Point(284, 217);
                        btnCancelAirSpeed.Location = new System.Drawing.Point(83, 217);

                        lblMsgAirSpeed.Text = LanguageHelper.GetText("T275", Global.CurrentLanguage.Logogram, "请用力按下空速口并马上放手");
                        FrmMain.getInstance().SoundPlay(lblMsgAirSpeed.Text);
                    }
                    kpbAirSpeed.Visible = false;
                    lblValueAirSpeed.Visible = false;
                    btnOKAirSpeed.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKAirSpeed.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKAirSpeed.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKAirSpeed.Enabled = false;
                }));
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// Clears the shared flag at once on the calling thread, before the queued UI update runs.
        /// </summary>
        public void Finish()
        {
            try
            {
                System.Diagnostics.Debug.WriteLine("进入Finish，当前step=" + _step + "，当前value:" + _value);
                IsStartAirSpeedCalibration = false;
                // Hides the bar right away only when already on the form's thread; otherwise the
                // queued lambda does it.
                if (!this.InvokeRequired)
                    kpbAirSpeed.Visible = false;
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    IsStartAirSpeedCalibration = false;
                    kpbAirSpeed.Visible = false;
                    lblValueAirSpeed.Visible = false;

                    _step = 4;
                    lblMsgAirSpeed.Text = LanguageHelper.GetText("T215", Global.CurrentLanguage.Logogram, "空速计校准完成。");
                    FrmMain.getInstance().SoundPlay(lblMsgAirSpeed.Text);
                    btnOKAirSpeed.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKAirSpeed.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKAirSpeed.K_Text = LanguageHelper.GetText("T206", Global.CurrentLanguage.Logogram, "完成");
                    // The enabled OK button now reads done, and clicking it at step 4 closes the
                    // form.
                    btnOKAirSpeed.Enabled = true;
                    System.Diagnostics.Debug.WriteLine("执行Finish，当前step=" + _step + "，当前value:" + _value);
                }));
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        /// <summary>
        /// Unlike the other step methods, this runs without BeginInvoke and changes controls
        /// directly, so it must be called on the form's thread.
        /// </summary>
        public void Fail(string str)
        {
            try
            {
                if (!string.IsNullOrEmpty(str))
                    LogError(String.Format("[{0}]: Failure! {1}", this.Text, str));
                // Back to step 1, so the next OK click starts a fresh calibration with _value
                // reset.
                _step = 1;
                kpbAirSpeed.Visible = false;
                lblValueAirSpeed.Visible = false;
                lblMsgAirSpeed.Text = LanguageHelper.GetText("T216", Global.CurrentLanguage.Logogram, "空速计校准失败。");
                FrmMain.getInstance().SoundPlay(lblMsgAirSpeed.Text);
                btnOKAirSpeed.K_Text = LanguageHelper.GetText("T207", Global.CurrentLanguage.Logogram, "校准");
                // A red OK button with the calibrate label marks the failed state until the user
                // retries.
                btnOKAirSpeed.K_BackColor = Color.FromArgb(200, 151, 21, 0);
                btnOKAirSpeed.K_BackColorMouseDown = Color.FromArgb(200, 151, 21, 0);
                btnOKAirSpeed.Enabled = true;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }

        }
        #endregion

        #region Error Info

        /// <summary>
        /// Both overloads log through LogHelper under this form's type, one for exceptions and one
        /// for plain messages.
        /// </summary>
        private void LogError(Exception ex)
        {
            LogHelper.Error(typeof(FormAirSpeedCalibration), ex);
        }

        private void LogError(string msg)
        {
            LogHelper.Error(typeof(FormAirSpeedCalibration), msg);
        }
        #endregion
    }
}
