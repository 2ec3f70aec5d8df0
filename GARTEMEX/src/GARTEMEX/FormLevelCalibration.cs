/*
 * Runs a three-step level-attitude calibration dialog, with `_step` as the state. Clicking OK at
 * step 1 asks the parent `FrmMain` to send the calibration command through `Level()`. On success,
 * `Start` moves the dialog to step 2 and shows progress. Other code then reports back through
 * `SetProgressValue`, `Finish` or `Fail`. `Finish` sets step 3, and the next OK click hides the
 * parent's mask and closes the dialog. `Start`, `SetProgressValue` and `Finish` post their control
 * updates with `BeginInvoke`, so they can be called from a non-UI thread.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using GARTEMEX.UI.KControls;
using GARTEMEX.Common;
using GARTEMEX.ChildForms;
using GARTEMEX.Common.Helper;


namespace GARTEMEX
{
    public partial class FormLevelCalibration : KFrmBaseChild
    {
        /// <summary>
        /// Static, so it is shared by every instance. This form only ever clears it: on cancel, in
        /// `Finish`, and when closing at step 3.
        /// </summary>
        public static bool IsStartLevelCalibration = false;
        /// <summary>
        /// Only `Start` sets 2, only `Finish` sets 3, and `Fail` puts it back to 1.
        /// </summary>
        private int _step = 1;//校准状态（1为未校准，2为校准中，3为已完成）

        public FormLevelCalibration()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体加载完成
        /// </summary>
        private void FormLevelCalibration_Shown(object sender, EventArgs e)
        {
            // The designer enables the close button; hiding it once shown leaves the buttons as
            // the way out.
            K_IsShowCloseButton = false;

            //根据父窗体位置计算弹窗位置
            if (StartPosition == FormStartPosition.CenterParent)
            {
                // Centres on the parent by hand. Example: a parent at X=100 that is 800 wide, with
                // this 467-wide dialog, gives X = 100 + 333/2 = 266 under integer division.
                if (ParentFormEx != null)
                    this.Location = new Point(ParentFormEx.Location.X + (ParentFormEx.Width - this.Width) / 2,
                                              ParentFormEx.Location.Y + (ParentFormEx.Height - this.Height) / 2);
            }
        }

        /// <summary>
        /// Static like the flag above. It holds the latest progress percent and is reset to 0 when
        /// step 1 begins.
        /// </summary>
        private static int _value = 0;//进度

        /// <summary>
        /// 窗体加载，设置标题
        /// </summary>
        private void FormLevelCalibration_Load(object sender, EventArgs e)
        {
            // Each text is looked up by key for the current language, with the Chinese text as
            // fallback, overriding the designer's texts.
            this.Text = UI.LanguageHelper.GetText("T208", Global.CurrentLanguage.Logogram, "平飞姿态校准");
            this.btnCancelLevel.K_Text = UI.LanguageHelper.GetText("T998", Global.CurrentLanguage.Logogram, "取消");
            this.lblMsgLevel.Text = UI.LanguageHelper.GetText("T209", Global.CurrentLanguage.Logogram, "请水平放置飞行器。");
            this.btnOKLevel.K_Text = UI.LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
        }

        //取消校准
        private void kButtonCancel_Click(object sender, EventArgs e)
        {
            // Order on cancel: tell the parent to cancel, clear the flag, hide the parent's mask,
            // then close. `ParentFormEx` must be a `FrmMain` for the casts.
            if (ParentFormEx != null)
                ((FrmMain)ParentFormEx).CancelCalibration();
            IsStartLevelCalibration = false;

            if (ParentFormEx != null)
                ((FrmMain)ParentFormEx).MaskVisible(false);

            Close();
        }

        /// <summary>
        /// 下一步
        /// </summary>
        private void kButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (ParentFormEx != null)
                {
                    // The button is disabled before `Level()` is sent so it cannot be clicked
                    // twice. A false result goes to `Fail`, which re-enables it as a retry button.
                    // The empty string means nothing is logged.
                    if (_step == 1)//开始校准
                    {
                        _value = 0;

                        //发送校准指令
                        btnOKLevel.Enabled = false;

                        if (((FrmMain)ParentFormEx).Level())
                        {
                            Start();

                            btnOKLevel.Enabled = false;
                        }
                        else
                        {
                            Fail("");
                        }
                    }
                    else if (_step == 2)//收到校准确认信息
                    {
                        //发送确认指令
                        ((FrmMain)ParentFormEx).Level();
                    }
                    else if (_step == 3)//已完成
                    {
                        if (ParentFormEx != null)
                            ((FrmMain)ParentFormEx).MaskVisible(false);

                        IsStartLevelCalibration = false;
                        Close();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from the parent calls are logged and swallowed, so the button may stay
                // disabled.
                LogError(ex);
            }
        }

        /// <summary>
        /// 开始校准
        /// </summary>
        public void Start()
        {
            try
            {
                // Because this is posted, `_step` becomes 2 only when the UI thread runs the
                // lambda, not when `Start` returns.
                BeginInvoke(new MethodInvoker(() =>
                {
                    //1、更改状态
                    _step = 2;

                    //2、初始化进度
                    kpbLevel.KCurrentProgress = _value;

                    // In `FY_M` mode there is no progress bar, so the "place level" message stays.
                    // Other modes switch the label to the progress title.
                    if (FrmMain.FYMode.Equals("FY_M"))
                    {
                        kpbLevel.Visible = false;
                        lblValueLevel.Visible = false;
                    }
                    else
                    {
                        lblMsgLevel.Text = UI.LanguageHelper.GetText("T203", Global.CurrentLanguage.Logogram, "校准进度");
                        kpbLevel.Visible = true;
                        lblValueLevel.Visible = true;
                    }

                    lblValueLevel.Text = _value + "%";

                    btnOKLevel.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKLevel.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKLevel.K_Text = UI.LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");

                    // The button stays disabled for all of step 2.
                    this.btnOKLevel.Enabled = false;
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
        public void SetProgressValue(int value)
        {
            try
            {
                BeginInvoke(new MethodInvoker(() =>
                {
                    _value = value;
                    // Progress arriving while still at step 1 calls `Start`, which queues its own
                    // update. That later update re-applies `_value`, so a report of 40 still ends
                    // with the bar at 40 and the label at "40%".
                    if (_step == 1)
                    {
                        Start();
                    }
                    kpbLevel.KCurrentProgress = _value;
                    lblValueLevel.Text = value + "%";
                }));
            }
            catch (Exception ex)
            {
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
                // On the UI thread the bar hides at once. The queued lambda hides it again either
                // way.
                if (!InvokeRequired)
                {
                    kpbLevel.Visible = false;
                    lblValueLevel.Visible = false;
                }

                BeginInvoke(new MethodInvoker(() =>
                {
                    //停止消息接收
                    IsStartLevelCalibration = false;

                    _step = 3;

                    lblMsgLevel.Text = UI.LanguageHelper.GetText("T210", Global.CurrentLanguage.Logogram, "平飞姿态校准完成。");

                    kpbLevel.Visible = false;
                    lblValueLevel.Visible = false;

                    btnOKLevel.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKLevel.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKLevel.K_Text = UI.LanguageHelper.GetText("T206", Global.CurrentLanguage.Logogram, "完成");

                    // Re-enabled and labelled as done, so the next click takes the step 3 branch
                    // and closes.
                    this.btnOKLevel.Enabled = true;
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
            try
            {
                // Unlike the other public methods, this touches controls directly, so it must be
                // called on the UI thread.
                _step = 1;

                lblMsgLevel.Text = UI.LanguageHelper.GetText("T211", Global.CurrentLanguage.Logogram, "平飞姿态校准失败。");

                this.btnOKLevel.K_Text = UI.LanguageHelper.GetText("T207", Global.CurrentLanguage.Logogram, "校准");

                kpbLevel.Visible = false;
                lblValueLevel.Visible = false;

                // The failure colour marks the retry state. `Start` and `Finish` restore the blue
                // colour.
                btnOKLevel.K_BackColor = Color.FromArgb(200, 151, 21, 0);
                btnOKLevel.K_BackColorMouseDown = Color.FromArgb(200, 151, 21, 0);
                this.btnOKLevel.Enabled = true;

                // Only non-empty reasons are logged.
                if (!string.IsNullOrEmpty(str))
                    LogError(string.Format("[{0}]: Failure! {1}", this.Text, str));
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// Both overloads log under this form's type.
        /// </summary>
        private void LogError(Exception ex)
        {
            LogHelper.Error(typeof(FormLevelCalibration), ex);
        }
        private void LogError(string msg)
        {
            LogHelper.Error(typeof(FormLevelCalibration), msg);
        }
    }
}
