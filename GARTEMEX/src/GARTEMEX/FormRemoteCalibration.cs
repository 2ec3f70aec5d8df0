/*
 * Runs a radio stick calibration. After a stick layout is chosen and OK is pressed, a
 * BackgroundWorker asks the parent FrmMain to start calibration. It then samples that form's live
 * _channel_N fields into the rcmin, rcmax and rctrim arrays and writes them back as named
 * parameters, each confirmed by polling a read-back field. The worker advances the screen through
 * the Step methods, Finish and Fail, which post their control changes to the UI thread. _step is
 * shared by both threads: the worker's switches read it to pick the next screen, and the OK
 * handler reads it to start a run at 0 or close the dialog at 14.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using GARTEMEX.Common.Helper;
using GARTEMEX.ChildForms;
using GARTEMEX.UI;
using GARTEMEX.Common;
using GARTEMEX.Properties;
using System.Threading;

namespace GARTEMEX
{
    public partial class FormRemoteCalibration : KFrmBaseChild
    {
        /// <summary>
        /// InitializeComponent has to run first, because the constructor then sets Checked on a
        /// radio button that the designer code creates. The worker itself already exists, since bgw
        /// is created by a field initializer that runs before this body.
        /// </summary>
        public FormRemoteCalibration()
        {
            InitializeComponent();
            // Attach the worker once here. Attaching it again on each retry would run DoWork
            // several times per start.
            bgw.DoWork += new System.ComponentModel.DoWorkEventHandler(bgw_DoWork);
            // CancelAsync throws InvalidOperationException on a BackgroundWorker that does not
            // support cancellation. The Cancel handler calls it, and the deadline loops in the
            // sampling and sending helpers test CancellationPending.
            bgw.WorkerSupportsCancellation = true;
            // US mode, left throttle, is the default and matches isLeftThrottle's initial value.
            krbtn美国手.Checked = true;
        }

        /// <summary>
        /// 是否开始进行遥控器校准
        /// </summary>
        public static bool IsStartRemoteCalibration = false;

        /// <summary>
        /// 当前步骤
        /// 0 起始位置
        /// 14 校准成功  完成 按钮
        /// </summary>
        private int _step = 0;

        /// <summary>
        /// 油门是否在左侧（美国手为是，日本手为否）
        /// </summary>
        private bool isLeftThrottle = true;

        #region 校准遥控器
        /// <summary>
        /// 遥控器通道
        /// </summary>
        private enum RC_Channel
        {
            /// <summary>
            /// Channel numbers start at 1, while the rcmin, rcmax and rctrim arrays are zero-based.
            /// Channel N uses index N-1, and Channel_19 has no array slot.
            /// </summary>
            Channel_1 = 1,
            Channel_2 = 2,
            Channel_3 = 3,
            Channel_4 = 4,
            Channel_5 = 5,
            Channel_6 = 6,
            Channel_7 = 7,
            Channel_8 = 8,
            Channel_9 = 9,
            Channel_10 = 10,
            /// <summary>
            /// 0xB and 0xC are 11 and 12, so the values stay consecutive from 1 to 19.
            /// </summary>
            Channel_11 = 0xB,
            Channel_12 = 0xC,
            Channel_13 = 13,
            Channel_14 = 14,
            Channel_15 = 15,
            Channel_16 = 16,
            Channel_17 = 17,
            Channel_18 = 18,
            /// <summary>
            /// Only Channel_1 to Channel_4 are passed to RC_GetMaxAndMinValue by
            /// RC_PrepareCalibration. The other members exist for the switch in
            /// RC_CompleteDataCollection, which has no case for this last one.
            /// </summary>
            Channel_19 = 19
        }

        /// <summary>
        /// 最大通道校准的参数值  18个
        /// </summary>
        private readonly ushort[] rcmax = new ushort[18];
        /// <summary>
        /// 最小通道校准的参数值  18个
        /// </summary>
        private readonly ushort[] rcmin = new ushort[18];
        /// <summary>
        /// 当前通道校准的参数值  18个
        /// </summary>
        private readonly ushort[] rctrim = new ushort[18];

        /// <summary>
        /// Valid minimum band is (800, 1300). 1300 is the upper bound of a stick minimum and 800
        /// the lower.
        /// </summary>
        private const int _rcCalPWMValidMinValue = 1300;
        /// <summary>
        /// This is the exclusive lower bound of both the throttle-low test and the minimum band. A
        /// reading of exactly 800 therefore fails both, and 801 passes if it is also below 1300.
        /// </summary>
        private const int _rcCalPWMDefaultMinValue = 800;
        /// <summary>
        /// Valid maximum band is (1700, 2300). The bounds are exclusive, so a stick that tops out
        /// at exactly 1700 is rejected.
        /// </summary>
        private const int _rcCalPWMValidMaxValue = 2300;
        /// <summary>
        /// This is the exclusive lower bound of the maximum band. It equals PWMMidmaxValue, so the
        /// centre band and the maximum band meet at 1700 without overlapping, and 1700 itself
        /// belongs to neither.
        /// </summary>
        private const int _rcCalPWMDefaultMaxValue = 1700;

        /// <summary>
        /// Centre band is (1300, 1700), used to check that non-throttle sticks rest in the middle.
        /// </summary>
        private const int PWMMidmaxValue = 1700;

        /// <summary>
        /// This is the exclusive lower bound of the centre band. It equals _rcCalPWMValidMinValue,
        /// so a reading of exactly 1300 is neither a valid minimum nor a centred stick.
        /// </summary>
        private const int PWMMidDefaultmaxValue = 1300;
        /// <summary>
        /// Not referenced in the code shown.
        /// </summary>
        private const int _rcCalMoveDelta = 300;

        /// <summary>
        /// Only ever true in the code shown; it gates the centre-sampling loop.
        /// </summary>
        private bool isGetingRCDate = true;

        /// <summary>
        /// 第一二通道（顺序按美式遥控器，日式的则掉过来）
        /// </summary>
        private Bitmap[] lstLeft = new Bitmap[2];
        /// <summary>
        /// 第三四通道（顺序按美式遥控器，日式的则掉过来）
        /// </summary>
        private Bitmap[] lstRight = new Bitmap[2];

        /// <summary>
        /// 显示箭头方向变化的标记
        /// </summary>
        private bool _isChange = true;

        /// <summary>
        /// A single worker for the whole form. DoWork is attached once in the constructor, and
        /// IsBusy guards against starting it twice.
        /// </summary>
        System.ComponentModel.BackgroundWorker bgw = new System.ComponentModel.BackgroundWorker();

        /// <summary>
        /// Cleared by RC_SetParam on any confirmation timeout.
        /// </summary>
        bool sendCommondSucess = false;
        #endregion

        #region 窗体事件

        /// <summary>
        /// 窗体布局
        /// </summary>
        private void FormRemoteCalibration_Shown(object sender, EventArgs e)
        {
            // Hide the close button so the dialog can only be left through Cancel or Finish, which
            // also clear the calibration flags.
            K_IsShowCloseButton = false;//是否显示关闭按钮
            // The dialog is centred on the parent only when CenterParent is set, which the
            // designer does. For example, an 800×600 parent at (100, 100) and a 467×234 dialog
            // give X = 100 + 333/2 = 266 and Y = 100 + 366/2 = 283, using integer division.
            if (StartPosition == FormStartPosition.CenterParent)
            {
                //设置窗体在父窗体的中间
                if (ParentFormEx != null)
                    Location = new Point(ParentFormEx.Location.X + (ParentFormEx.Width - Width) / 2, ParentFormEx.Location.Y + (ParentFormEx.Height - Height) / 2);
            }
        }

        /// <summary>
        /// 重置位置
        /// </summary>
        private void ChangeLocation()
        {
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void FormRemoteCalibration_Load(object sender, EventArgs e)
        {
            // 遥控器校准
            this.Text = LanguageHelper.GetText("T233", Global.CurrentLanguage.Logogram, "遥控器校准");

            // 取消
            btnCancelRemote.K_Text = LanguageHelper.GetText("T998", Global.CurrentLanguage.Logogram, "取消");

            #region 手型 日美系
            // 日系
            krbtn日本手.Text = LanguageHelper.GetText("T245", Global.CurrentLanguage.Logogram, "日本手");

            // 美系
            krbtn美国手.Text = LanguageHelper.GetText("T246", Global.CurrentLanguage.Logogram, "美国手");

            #endregion

            // 控件布局
            Size = new Size(467, 234);

            // The result message stays hidden until Finish or Fail shows it.
            lblMsgRemote.Visible = false;

            // 确定
            btnOKRemote.K_Text = LanguageHelper.GetText("T999", Global.CurrentLanguage.Logogram, "确定");

            // 摇杆提示动画
            picRemote1.Visible = false;

            // 摇杆提示动画文字
            lblTipRemote.Visible = false;
        }

        /// <summary>
        /// 【取消或关闭遥控器校准窗体】事件
        /// </summary>
        private void kButtonCancel_Click(object sender, EventArgs e)
        {
            // Cleared before Close so other screens no longer treat calibration as running.
            // RadioCancel also tells the flight controller to leave calibration mode.
            IsStartRemoteCalibration = false;
            // This only raises CancellationPending. A 3 s window inside RC_CompleteDataCollection
            // does not test the flag, so the worker stops at the next outer loop check or at the
            // next RC_SetParam call, after the form has closed.
            bgw.CancelAsync();
            // Without a parent there is no main form to tell, so the dialog simply closes. With
            // one, RadioCancel is sent and the parent's mask is hidden before Close.
            if (ParentFormEx != null)
            {
                ((FrmMain)ParentFormEx).RadioCancel();
                ((FrmMain)ParentFormEx).MaskVisible(false);
            }
            Close();
        }

        /// <summary>
        /// 【确定或下一步 】事件
        /// </summary>
        private void kButtonOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Every channel reading and every parameter write goes through ParentFormEx cast
                // to FrmMain, so without a parent the OK button does nothing at any step.
                if (ParentFormEx != null)
                {
                    // Step 0 is both the initial state and the state Fail restores, so OK here
                    // starts a new run. Step 14 is set only by Finish, and OK there closes the
                    // dialog.
                    if (_step == 0)
                    {
                        // Handedness is captured once per run. Changing the radio buttons during
                        // sampling does not affect isLeftThrottle.
                        if (krbtn日本手.Checked)
                        {
                            // The Japanese layout keeps the throttle on the right. This flag
                            // selects the centre-check branch in RC_GetRcMidValue, the Step9 or
                            // Step10 routing after the pitch minimum, and the branch taken in
                            // RC_SendParam.
                            isLeftThrottle = false;
                        }
                        else
                        {
                            isLeftThrottle = true;
                        }
                        // Disabled so a double click cannot queue a second run. Finish and Fail
                        // re-enable it.
                        btnOKRemote.Enabled = false;
                        // A second start while the worker is still running is ignored.
                        if (!bgw.IsBusy)
                            bgw.RunWorkerAsync();
                    }
                    else if (_step == 14)
                    {
                        // This repeats the parent check made above. Unlike Cancel, the final OK
                        // does not call RadioCancel here, because DoWork has already called
                        // RC_CancelRadioCal before Finish set step 14.
                        if (ParentFormEx != null)
                            ((FrmMain)ParentFormEx).MaskVisible(false);
                        IsStartRemoteCalibration = false;
                        Close();
                    }

                }
            }
            catch (Exception error)
            {
                // The error is written through LogHelper under this form's type. No message is
                // shown, and the dialog stays at its current step.
                LogError(error);
            }
        }

        /// <summary>
        /// 后台程序
        /// </summary>
        void bgw_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Runs on the BackgroundWorker thread. Each sampling stage blocks for seconds, and a
            // failure anywhere ends in Fail, which returns the form to the handedness choice.
            try
            {
                // 开启遥控器校准
                if (((FrmMain)ParentFormEx).Radio())
                {
                    // This control is touched directly from the worker thread. The Step methods
                    // themselves marshal their UI changes with BeginInvoke.
                    btnOKRemote.Enabled = false;
                    // Step0 only posts its UI update with BeginInvoke, so this returns at once.
                    // The worker moves on to sampling while the screen changes on the UI thread.
                    Step0();
                }
                else
                {
                    // If Radio() returns false, calibration mode was not started on the parent.
                    // Fail resets the screen to the layout choice with _step back at 0, so OK can
                    // start again.
                    Fail("");
                    return;
                }

                #region  遥控器，开始校准
                #region 获取RCChannel通道的最值
                Thread.Sleep(10);
                // Seeds rcmin and rcmax with the current readings before sampling. The later
                // Math.Min/Math.Max tracking needs a real starting point; starting from 0 would
                // keep every minimum at 0.
                RC_ChannerlInit();
                #endregion

                Debug.WriteLine("请把油门最低，其他归中！");
                Thread.Sleep(50);
                // RC_GetRcMidValue returns true on error. The throttle must be low and the other
                // sticks centred within about 20 s.
                if (RC_GetRcMidValue() || bgw.CancellationPending)
                {
                    // After Cancel, Fail returns at once because CancellationPending is set, so
                    // the failure screen appears only when a wait times out or a check fails.
                    Fail("");
                    Debug.WriteLine("校准失败，请重新开始");
                    return;
                }

                // Step1 posts step 2 and the throttle prompt. The first accepted throttle extreme
                // inside RC_GetMaxAndMinValue reads _step == 2 and calls Step2, which begins the
                // chain of screen changes.
                Step1();
                // Collects the ranges in the order throttle (3), yaw (4), roll (1), pitch (2),
                // then channels 5/6. The UI step advances inside RC_GetMaxAndMinValue to match
                // this order.
                if (RC_PrepareCalibration() || bgw.CancellationPending)
                {
                    // When one stick times out, RC_GetMaxAndMinValue or RC_GetMaxAndMinValueEx has
                    // already called RC_CancelRadioCal. This call only resets the screen and the
                    // step counter.
                    Fail("");
                    Debug.WriteLine("校准失败，请重新开始");
                    return;
                }

                #region 设置值给飞控
                // The label is changed here while RC_SendParam blocks the worker. That can take a
                // long time, because each of the up to 29 RC_SetParam calls may wait up to 10 s
                // for confirmation.
                lblTipRemote.Text = LanguageHelper.GetText("T317", Global.CurrentLanguage.Logogram, "正在发送指令，请稍候......");
                // Set before sending. Any RC_SetParam that times out clears it, and Finish then
                // does not run.
                sendCommondSucess = true;
                // This writes trim, min and max for channels 1 to 6, which is 18 values. Unless
                // FYMode equals "FY_M", it also writes 6 reverse flags and 5 mapping or count
                // values, in a fixed order and one at a time.
                RC_SendParam();
                if (sendCommondSucess)
                {
                    // Leave calibration mode on the flight controller only after every parameter
                    // has been written.
                    RC_CancelRadioCal();//结束遥控器校准

                    //结束遥控器校准
                    Finish();
                }
                #endregion

                #endregion
            }
            catch (Exception error)
            {
                // An exception here is only logged. Neither Fail nor Finish runs on this path, so
                // the screen stays at whatever step it had reached.
                LogError(error);
            }
        }


        /// <summary>
        /// 通道的最值初始化
        /// </summary>
        private void RC_ChannerlInit()
        {
            // An exception while reading the parent is only written to debug output. Slots filled
            // before the failing read keep their seed, and later slots keep their old values.
            try
            {
                // Each of the 100 passes overwrites the same slots, so only the readings from the
                // last pass remain as the seed.
                for (int i = 0; i < 100; i++)
                {
                    // Seeding both ends with the same reading makes min <= live <= max from the
                    // start. For example, a resting roll of 1500 gives rcmin[0] = rcmax[0] = 1500,
                    // and a later reading of 1000 lowers only rcmin[0].
                    rcmin[0] = ((FrmMain)ParentFormEx)._channel_1;
                    rcmax[0] = ((FrmMain)ParentFormEx)._channel_1;
                    rcmin[1] = ((FrmMain)ParentFormEx)._channel_2;
                    rcmax[1] = ((FrmMain)ParentFormEx)._channel_2;
                    rcmin[2] = ((FrmMain)ParentFormEx)._channel_3;
                    rcmax[2] = ((FrmMain)ParentFormEx)._channel_3;
                    rcmin[3] = ((FrmMain)ParentFormEx)._channel_4;
                    rcmax[3] = ((FrmMain)ParentFormEx)._channel_4;
                    // The seeds for slots 4 and 5 are the starting point for the running Math.Min
                    // and Math.Max in RC_GetMaxAndMinValueEx. A switch resting inside a band can
                    // therefore satisfy that side on the first pass.
                    rcmin[4] = ((FrmMain)ParentFormEx)._channel_5;
                    rcmax[4] = ((FrmMain)ParentFormEx)._channel_5;
                    rcmin[5] = ((FrmMain)ParentFormEx)._channel_6;
                    rcmax[5] = ((FrmMain)ParentFormEx)._channel_6;
                    // Slots 6 to 17 are seeded here, but in the code shown they are not sampled
                    // again and RC_SendParam does not send them.
                    rcmin[6] = ((FrmMain)ParentFormEx)._channel_7;
                    rcmax[6] = ((FrmMain)ParentFormEx)._channel_7;
                    rcmin[7] = ((FrmMain)ParentFormEx)._channel_8;
                    rcmax[7] = ((FrmMain)ParentFormEx)._channel_8;
                    rcmin[8] = ((FrmMain)ParentFormEx)._channel_9;
                    rcmax[8] = ((FrmMain)ParentFormEx)._channel_9;
                    rcmin[9] = ((FrmMain)ParentFormEx)._channel_10;
                    rcmax[9] = ((FrmMain)ParentFormEx)._channel_10;
                    rcmin[10] = ((FrmMain)ParentFormEx)._channel_11;
                    rcmax[10] = ((FrmMain)ParentFormEx)._channel_11;
                    rcmin[11] = ((FrmMain)ParentFormEx)._channel_12;
                    rcmax[11] = ((FrmMain)ParentFormEx)._channel_12;
                    rcmin[12] = ((FrmMain)ParentFormEx)._channel_13;
                    rcmax[12] = ((FrmMain)ParentFormEx)._channel_13;
                    rcmin[13] = ((FrmMain)ParentFormEx)._channel_14;
                    rcmax[13] = ((FrmMain)ParentFormEx)._channel_14;
                    rcmin[14] = ((FrmMain)ParentFormEx)._channel_15;
                    rcmax[14] = ((FrmMain)ParentFormEx)._channel_15;
                    rcmin[15] = ((FrmMain)ParentFormEx)._channel_16;
                    rcmax[15] = ((FrmMain)ParentFormEx)._channel_16;
                    rcmin[16] = ((FrmMain)ParentFormEx)._channel_17;
                    rcmax[16] = ((FrmMain)ParentFormEx)._channel_17;
                    rcmin[17] = ((FrmMain)ParentFormEx)._channel_18;
                    rcmax[17] = ((FrmMain)ParentFormEx)._channel_18;
                }
            }
            catch (Exception error)
            {
                Debug.WriteLine("###更新遥控校准最大，最小值错误" + error);
            }
        }
        
        /// <summary>
        /// 取消遥控器校准
        /// </summary>
        private void RC_CancelRadioCal()
        {
            try
            {
                // This is called on success before Finish and from both range helpers on timeout.
                // Without a parent it does nothing.
                if (ParentFormEx != null)
                {
                    ((FrmMain)ParentFormEx).RadioCancel();
                }
            }
            catch (Exception error)
            {
                Debug.WriteLine("###RC_CancelRadioCal引发异常###" + error);
            }
        }

        /// <summary>
        /// 校准准备
        /// </summary>
        private bool RC_PrepareCalibration()
        {
            // isError starts as true and is cleared only after all five stages pass. Every early
            // return and every exception therefore reports an error to DoWork.
            bool isError = true;
            try
            {
                Debug.WriteLine("【RC_PrepareCalibration】");

                DateTime dt = DateTime.Now;

                #region 1）判断油门最低，才可以开始校准
                bool isMinAndArmed = false;
                // Busy-wait up to 10 s for the throttle to sit low (800 < ch3 < 1300) before any
                // range is sampled.
                while (dt.AddSeconds(10) > DateTime.Now && !bgw.CancellationPending)
                {
                    // The live field is read on every pass. A throttle at 1100 breaks the loop at
                    // once, while a stick held at 1500 keeps the loop running until the 10 s
                    // deadline or a cancel.
                    if (((FrmMain)ParentFormEx)._channel_3 > _rcCalPWMDefaultMinValue && ((FrmMain)ParentFormEx)._channel_3 < _rcCalPWMValidMinValue)
                    {
                        isMinAndArmed = true;
                        break;
                    }
                }
                // Returning true here sends DoWork to Fail. No range has been sampled yet, so the
                // arrays still hold the seeds from RC_ChannerlInit.
                if (!isMinAndArmed)
                {
                    return isError;
                }
                #endregion

                // Recheck throttle-low twice, 5 ms apart, so a single transient reading does not
                // start sampling. If either check fails, isError stays true.
                if (((FrmMain)ParentFormEx)._channel_3 > _rcCalPWMDefaultMinValue && ((FrmMain)ParentFormEx)._channel_3 < _rcCalPWMValidMinValue)
                {
                    Thread.Sleep(5);
                    if (((FrmMain)ParentFormEx)._channel_3 > _rcCalPWMDefaultMinValue && ((FrmMain)ParentFormEx)._channel_3 < _rcCalPWMValidMinValue)
                    {
                        Debug.WriteLine("【油门最低，开始校准】");
                        // Each helper returns true on error. The first channel that fails aborts
                        // the rest, and the values already collected stay in the arrays.
                        if (RC_GetMaxAndMinValue(RC_Channel.Channel_3, ref rcmax[2], ref rcmin[2], "RC_Channel.Channel_3")) return isError;
                        Debug.WriteLine("【下一步】");

                        // If both extremes pass at the first attempt, each stick stage takes at
                        // least about 9.2 s: a 3 s window plus a 1.6 s pause for the minimum, then
                        // the same again for the maximum.
                        if (RC_GetMaxAndMinValue(RC_Channel.Channel_4, ref rcmax[3], ref rcmin[3], "RC_Channel.Channel_4")) return isError;
                        Debug.WriteLine("【下一步】");

                        // Roll, channel 1, is sampled third. The roll screen was posted by Step6
                        // when the yaw maximum was accepted, so the prompt already matches this
                        // stage.
                        if (RC_GetMaxAndMinValue(RC_Channel.Channel_1, ref rcmax[0], ref rcmin[0], "RC_Channel.Channel_1")) return isError;
                        Debug.WriteLine("【下一步】");

                        // Pitch, channel 2, is the last stick. Its screens depend on
                        // isLeftThrottle through the case 9 and case 10 branches in
                        // RC_GetMaxAndMinValue.
                        if (RC_GetMaxAndMinValue(RC_Channel.Channel_2, ref rcmax[1], ref rcmin[1], "RC_Channel.Channel_2")) return isError;
                        Debug.WriteLine("【下一步】");

                        // Channels 5 and 6 are sampled together and both directions must be seen;
                        // see RC_GetMaxAndMinValueEx.
                        if (RC_GetMaxAndMinValueEx()) return isError;
                        Debug.WriteLine("【数值采样完成】");

                        // This is reached only when all four stick stages and the channel 5/6
                        // stage returned false.
                        isError = false;
                    }
                }
            }
            catch (Exception error)
            {
                // An exception here leaves isError true, so DoWork treats it like a timeout and
                // calls Fail.
                Debug.WriteLine("###更新遥控校准错误" + error);
            }
            return isError;
        }

        /// <summary>
        /// 获取遥控器最值
        /// </summary>
        /// <param name="channel">参数;type:RC_Channel</param>
        /// <returns></returns>
        private bool RC_GetMaxAndMinValue(RC_Channel channel, ref ushort oldMaxValue, ref ushort oldMinValue, string str)
        {
            // The result is true on error, which matches the caller's pattern of returning at once
            // on true.
            bool isError = true;
            try
            {
                Debug.WriteLine("【 进入" + str + "】");
                // isMin and isMax stay true until the matching extreme is accepted. If either one
                // is still true when the loop ends, the channel counts as timed out.
                bool isMin = true;
                bool isMax = true;
                // The 20 s limit is checked only at the top of each pass. A window of 3 s plus a
                // 1.6 s pause that starts at 19.9 s therefore ends near 24.5 s before the limit is
                // seen.
                DateTime dt = DateTime.Now;

                // Each channel gets 20 s in total. The minimum must be captured first, and the
                // maximum is only tried after that. Every failed 3 s collection retries through
                // continue.
                while (dt.AddSeconds(20) > DateTime.Now && !bgw.CancellationPending)
                {
                    if (isMin)
                    {
                        // The channel chooses the array slot inside RC_CompleteDataCollection.
                        // oldMinValue and oldMaxValue are never written by this method; they are
                        // only read for the log line.
                        if (RC_CompleteDataCollection(channel, true))
                        {
                            isMin = false;
                            Debug.WriteLine("【完成" + str + "最小值数据采集】");

                            #region 收集下一个
                            // _step is read here on the worker thread while the Step methods
                            // update it later through BeginInvoke. Each Step moves _step forward,
                            // and this switch maps the current step to the next screen.
                            switch (_step)
                            {
                                // For the left-throttle trace, Channel_3's minimum sees 2 and
                                // calls Step2 (step 4), and its maximum sees 4 and calls Step4
                                // (5). Channel_4 goes 5→Step5 (6) and 6→Step6 (7). Channel_1 goes
                                // 7→Step7 (8) and 8→Step8 (9). Channel_2 goes 9→Step10 (11) and
                                // 11→Step11 (12), which leaves the channel 5/6 screen showing.
                                case 2:
                                    Step2();
                                    break;
                                case 4:
                                    Step4();
                                    break;
                                case 5:
                                    Step5();
                                    break;
                                case 6:
                                    Step6();
                                    break;
                                case 7:
                                    Step7();
                                    break;
                                case 8:
                                    Step8();
                                    break;
                                case 9:
                                    // Step 9 skips to Step10 for left-throttle handedness and goes
                                    // to Step9 otherwise. Together with the case 10 branch, the
                                    // two layouts follow different screen sequences.
                                    if (isLeftThrottle)
                                        Step10();
                                    else
                                        Step9();
                                    break;
                                // For the other layout, Channel_2's minimum sees 9 and calls
                                // Step9, which sets 10. The maximum then sees 10 here and calls
                                // Step11, so both layouts finish the sticks at step 12.
                                case 10:
                                    if (isLeftThrottle)
                                        Step10();
                                    else
                                        Step11();
                                    break;
                                // This case is reached with isLeftThrottle true, after Channel_2's
                                // minimum has moved the screen to step 11 through Step10.
                                case 11:
                                    Step11();
                                    break;
                            }
                            #endregion
                        }
                        else
                            continue;
                    }

                    // This runs in the same pass as soon as the minimum is accepted. The maximum
                    // window starts right after the Step call, without a new check of the 20 s
                    // limit.
                    if (!isMin && isMax)
                    {
                        // Passing false selects the maximum branch, which raises rcmax for this
                        // channel's slot.
                        if (RC_CompleteDataCollection(channel, false))
                        {
                            isMax = false;
                            Debug.WriteLine("【完成" + str + "最大值数据采集】");

                            #region 收集下一个
                            // The mapping here is the same as after the minimum. Each accepted
                            // extreme calls exactly one Step method, so each stick channel
                            // advances _step by two.
                            switch (_step)
                            {
                                case 2:
                                    Step2();
                                    break;
                                case 4:
                                    Step4();
                                    break;
                                case 5:
                                    Step5();
                                    break;
                                case 6:
                                    Step6();
                                    break;
                                case 7:
                                    Step7();
                                    break;
                                case 8:
                                    Step8();
                                    break;
                                case 9:
                                    if (isLeftThrottle)
                                        Step10();
                                    else
                                        Step9();
                                    break;
                                case 10:
                                    if (isLeftThrottle)
                                        Step10();
                                    else
                                        Step11();
                                    break;
                                case 11:
                                    Step11();
                                    break;
                            }
                            #endregion
                        }
                        else
                            continue;
                    }

                    // Both extremes have been captured. oldMaxValue and oldMinValue alias the
                    // rcmax/rcmin slots, so the log shows the final stored values.
                    if (!isMin && !isMax)
                    {
                        Debug.WriteLine("【正常读取完成！】:【最大值】:" + oldMaxValue + "【最小值】:" + oldMinValue);
                        isError = false;
                        break;
                    }
                }

                // A timeout leaves the radio calibration mode immediately. The caller still
                // reports its own failure afterwards.
                if (isMin || isMax)
                {
                    Debug.WriteLine("【超时退出！请全部重新校准！】:");
                    this.RC_CancelRadioCal();
                    isError = true;
                }
                Debug.WriteLine("【 退出" + str + "】");
            }
            catch (Exception error)
            {
                // An exception leaves isError true unless it is thrown after success has been
                // recorded, so the caller usually treats it as a failed channel.
                Debug.WriteLine("###RC_GetMaxAndMinValue异常###" + error);
            }
            return isError;
        }

        /// <summary>
        /// 考虑硬件损坏等问题
        /// </summary>
        /// <returns></returns>
        private bool RC_GetMaxAndMinValueEx()
        {
            // The result is true on error, like the other range helpers.
            bool isError = true;
            try
            {
                Debug.WriteLine("【 进入】");
                // The _after flags belong to channel 5 (index 4) and the _before flags to channel
                // 6 (index 5). Each flag clears once its side enters its band.
                bool isMin_after = true;
                bool isMax_after = true;
                bool isMin_before = true;
                bool isMax_before = true;

                // There is no fixed 3 s window and no 1.6 s pause here. The stage can pass on the
                // first pass where all four extremes have been in range, or it runs up to 15 s.
                DateTime dt = DateTime.Now;

                // Track running min and max of channels 5 and 6 for up to 15 s. The loop has no
                // sleep.
                while (dt.AddSeconds(15) > DateTime.Now && !bgw.CancellationPending)
                {
                    // The tracking continues from the seeds left by RC_ChannerlInit. For example,
                    // a switch resting at 1000 seeds both ends as 1000, so the minimum clears at
                    // once and only the high position still has to be reached.
                    rcmin[4] = Math.Min(rcmin[4], ((FrmMain)ParentFormEx)._channel_5);
                    rcmax[4] = Math.Max(rcmax[4], ((FrmMain)ParentFormEx)._channel_5);
                    rcmin[5] = Math.Min(rcmin[5], ((FrmMain)ParentFormEx)._channel_6);
                    rcmax[5] = Math.Max(rcmax[5], ((FrmMain)ParentFormEx)._channel_6);
                    // Ranges are the same as for the sticks: min in (800, 1300) and max in (1700,
                    // 2300). Once a flag clears it stays cleared, so each side needs to hit its
                    // range only once.
                    if (rcmin[4] < _rcCalPWMValidMinValue && rcmin[4] > _rcCalPWMDefaultMinValue)
                    {
                        if (rcmin[4] < _rcCalPWMValidMinValue && rcmin[4] > _rcCalPWMDefaultMinValue)
                        {
                            Debug.WriteLine("【 进入5 】 min");
                            isMin_after = false;
                        }
                    }
                    // For example, a maximum of 1950 clears isMax_after. rcmax only ever grows, so
                    // once a reading of 2300 or more is seen this flag cannot clear in this run,
                    // and the stage times out.
                    if (rcmax[4] < _rcCalPWMValidMaxValue && rcmax[4] > _rcCalPWMDefaultMaxValue)
                    {
                        if (rcmax[4] < _rcCalPWMValidMaxValue && rcmax[4] > _rcCalPWMDefaultMaxValue)
                        {
                            Debug.WriteLine("【 进入5 】 max");
                            isMax_after = false;
                        }
                    }
                    // rcmin only ever falls, so a single reading of 800 or lower keeps
                    // isMin_before set for the rest of the 15 s.
                    if (rcmin[5] < _rcCalPWMValidMinValue && rcmin[5] > _rcCalPWMDefaultMinValue)
                    {
                        if (rcmin[5] < _rcCalPWMValidMinValue && rcmin[5] > _rcCalPWMDefaultMinValue)
                        {
                            Debug.WriteLine("【 进入6 】 min");
                            isMin_before = false;
                        }
                    }
                    if (rcmax[5] < _rcCalPWMValidMaxValue && rcmax[5] > _rcCalPWMDefaultMaxValue)
                    {
                        if (rcmax[5] < _rcCalPWMValidMaxValue && rcmax[5] > _rcCalPWMDefaultMaxValue)
                        {
                            Debug.WriteLine("【 进入6 】 max");
                            isMax_before = false;
                        }
                    }

                    // All four extremes of channels 5 and 6 must be seen before success.
                    if (!isMin_after && !isMax_after && !isMin_before && !isMax_before)
                    {
                        isError = false;
                        break;
                    }
                }

                // Any flag still set means a timeout or a cancel. In both cases the flight
                // controller is taken out of radio calibration before true is returned.
                if (isMin_after || isMax_after || isMin_before || isMax_before)
                {
                    Debug.WriteLine("【超时退出！请全部重新校准！】:");
                    this.RC_CancelRadioCal();
                    isError = true;
                }

                Debug.WriteLine("【 退出" + "】");
            }
            catch (Exception error)
            {
                Debug.WriteLine("###RC_GetMaxAndMinValue异常###" + error);
            }
            return isError;
        }

        /// <summary>
        /// 每个通道数据采集
        /// </summary>
        /// <param name="channel">参数;type:RC_Channel</param>
        /// <returns></returns>
        private bool RC_CompleteDataCollection(RC_Channel channel, bool ismin)
        {
            // This returns true on success, the opposite of the range helpers that call it, which
            // return true on error.
            bool isSucess = false;
            try
            {
                // interval is used only through interval * 16. Changing it scales the pause after
                // every window in all eighteen cases.
                int interval = 100;

                //采集3秒钟
                int seconds = 3;
                // Every case has the same shape and differs only in the array index and the source
                // field. A channel not listed falls through and returns false.
                switch (channel)
                {
                    case RC_Channel.Channel_1:
                        {
                            // index is the channel number minus one. It picks the rcmin or rcmax
                            // slot that is both updated and tested below.
                            int index = 0;
                            if (ismin)
                            {
                                // Busy-poll the live reading for 3 s, keeping the lowest value
                                // seen. There is no sleep in this loop, so it spins a CPU core for
                                // the whole window.
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    // Lower values from the seed and from earlier failed windows
                                    // of the same run are kept. One reading of 800 or lower
                                    // therefore leaves rcmin below the band, and every retry fails
                                    // until the caller's 20 s limit.
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_1);
                                }
                                // A minimum is accepted only if 800 < value < 1300. For example,
                                // 1050 passes, while 790 or 1300 fail and the caller keeps polling
                                // until its 20 s timeout.
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    // Wait 1.6 s (100 × 16 ms) and test again, so a channel passes
                                    // only if its recorded minimum is still inside the band after
                                    // the pause. The value is not re-read during the wait.
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                // Same as the minimum path, but this keeps the highest value seen
                                // over 3 s.
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    // Higher values are kept across windows in the same way, so a
                                    // single reading of 2300 or more holds rcmax above the band
                                    // for every later retry in this run.
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_1);
                                }
                                // A maximum is accepted only if 1700 < value < 2300. For example,
                                // 1950 passes, while 1700 or 2300 fail.
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    // Channel_2 to Channel_18 repeat the Channel_1 logic. They differ only in the
                    // slot index and in the FrmMain field that is read.
                    case RC_Channel.Channel_2:
                        {
                            int index = 1;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_2);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_2);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    // RC_PrepareCalibration starts this stage right after it has seen the live
                    // throttle inside (800, 1300), so the minimum window begins with the stick
                    // already low.
                    case RC_Channel.Channel_3:
                        {
                            int index = 2;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_3);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_3);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    // Yaw is sampled second, right after both throttle extremes have been
                    // accepted.
                    case RC_Channel.Channel_4:
                        {
                            int index = 3;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_4);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_4);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    // RC_PrepareCalibration does not pass Channel_5 or higher to
                    // RC_GetMaxAndMinValue. Slots 4 and 5 are sampled instead by
                    // RC_GetMaxAndMinValueEx, which tracks both channels together.
                    case RC_Channel.Channel_5:
                        {
                            int index = 4;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_5);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_5);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    case RC_Channel.Channel_6:
                        {
                            int index = 5;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_6);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_6);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    case RC_Channel.Channel_7:
                        {
                            int index = 6;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_7);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_7);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    case RC_Channel.Channel_8:
                        {
                            int index = 7;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_8);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_8);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    case RC_Channel.Channel_9:
                        {
                            int index = 8;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_9);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_9);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    case RC_Channel.Channel_10:
                        {
                            int index = 9;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_10);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_10);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    case RC_Channel.Channel_11:
                        {
                            int index = 10;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_11);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_11);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    case RC_Channel.Channel_12:
                        {
                            int index = 11;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_12);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_12);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    case RC_Channel.Channel_13:
                        {
                            int index = 12;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_13);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_13);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    case RC_Channel.Channel_14:
                        {
                            int index = 13;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_14);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_14);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    case RC_Channel.Channel_15:
                        {
                            int index = 14;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_15);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_15);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    case RC_Channel.Channel_16:
                        {
                            int index = 15;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_16);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_16);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    case RC_Channel.Channel_17:
                        {
                            int index = 16;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_17);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_17);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                    case RC_Channel.Channel_18:
                        {
                            int index = 17;
                            if (ismin)
                            {
                                DateTime beforeMin = DateTime.Now;
                                while (beforeMin.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmin[index] = Math.Min(rcmin[index], ((FrmMain)ParentFormEx)._channel_18);
                                }
                                if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmin[index] < _rcCalPWMValidMinValue && rcmin[index] > _rcCalPWMDefaultMinValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                            else
                            {
                                DateTime beforeMax = DateTime.Now;
                                while (beforeMax.AddSeconds(seconds) > DateTime.Now)
                                {
                                    rcmax[index] = Math.Max(rcmax[index], ((FrmMain)ParentFormEx)._channel_18);
                                }
                                if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                {
                                    Thread.Sleep(interval * 16);
                                    if (rcmax[index] < _rcCalPWMValidMaxValue && rcmax[index] > _rcCalPWMDefaultMaxValue)
                                    {
                                        isSucess = true;
                                    }
                                }
                            }
                        }
                        break;
                }
            }
            catch (Exception error)
            {
                // An exception gives false, which the caller treats as a failed window and retries
                // while its 20 s limit allows.
                Debug.WriteLine("###RC_CompleteDataCollection引发异常###" + error);
            }
            return isSucess;
        }

        /// <summary>
        /// 获取遥控器中值
        /// </summary>
        /// <returns></returns>
        private bool RC_GetRcMidValue()
        {
            // The result is true on error, as the check in DoWork expects.
            bool _error = true;
            try
            {
                // dt and dt_confirm are both taken at entry, so the throttle wait and the centre
                // check share one 10 s budget. For example, if the throttle only goes low after 7
                // s, about 3 s remain for the sticks to be centred.
                DateTime dt = DateTime.Now;
                DateTime dt_confirm = DateTime.Now;

                bool isMinAndArmed = false;
                // Busy-wait up to 10 s for the throttle to be low. Without this, the centre check
                // below would fail at once.
                while (dt_confirm.AddSeconds(10) > DateTime.Now && !bgw.CancellationPending)
                {
                    if (((FrmMain)ParentFormEx)._channel_3 > _rcCalPWMDefaultMinValue && ((FrmMain)ParentFormEx)._channel_3 < _rcCalPWMValidMinValue)
                    {
                        isMinAndArmed = true;
                        break;
                    }
                }
                if (!isMinAndArmed)
                {
                    return _error;
                }

                // isGetingRCDate is always true in the code shown, so this loop is bounded only by
                // the 10 s deadline. The deadline counts from method entry, so time spent waiting
                // for the throttle is subtracted.
                while (isGetingRCDate && dt.AddSeconds(10) > DateTime.Now && !bgw.CancellationPending)
                {
                    // count is reset on every pass, so all four sticks have to be in range within
                    // the same pass rather than one by one.
                    int count = 0;
                    //采集50个值
                    for (int i = 0; i < 50; i++)
                    {
                        // The 50 iterations overwrite the same slots each time, so only the last
                        // reading of each channel is tested below.
                        rctrim[0] = ((FrmMain)ParentFormEx)._channel_1;
                        rctrim[1] = ((FrmMain)ParentFormEx)._channel_2;
                        rctrim[2] = ((FrmMain)ParentFormEx)._channel_3;
                        rctrim[3] = ((FrmMain)ParentFormEx)._channel_4;
                        //这个值这个采集不到，给他设置为中值
                        rctrim[4] = 1500;
                        // Channels 5–18 are given a fixed centre of 1500 rather than a measured
                        // one.
                        rctrim[5] = 1500;

                        rctrim[6] = 1500;
                        rctrim[7] = 1500;
                        rctrim[8] = 1500;
                        rctrim[9] = 1500;
                        rctrim[10] = 1500;
                        rctrim[11] = 1500;
                        rctrim[12] = 1500;
                        rctrim[13] = 1500;
                        rctrim[14] = 1500;
                        rctrim[15] = 1500;
                        rctrim[16] = 1500;
                        rctrim[17] = 1500;
                    }
                    if (isLeftThrottle)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            Debug.WriteLine("rctrim[x]:" + rctrim[i]);
                            // Channel 3 (index 2) must be low, 800 < v < 1300. The others must be
                            // centred, 1300 < v < 1700. For example, the values 1500, 1490, 1000,
                            // 1510 give a count of 4.
                            if (i == 2 && rctrim[i] < _rcCalPWMValidMinValue && rctrim[i] > _rcCalPWMDefaultMinValue)
                            {
                                count++;
                            }
                            else if (rctrim[i] < PWMMidmaxValue && rctrim[i] > PWMMidDefaultmaxValue)
                            {
                                count++;
                            }
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            // The other handedness uses the same bounds, because
                            // PWMMidDefaultmaxValue equals _rcCalPWMValidMinValue (1300). Channel
                            // 3 is still expected low here.
                            if (i == 2 && rctrim[i] < PWMMidDefaultmaxValue && rctrim[i] > _rcCalPWMDefaultMinValue)
                            {
                                count++;
                            }
                            else if (rctrim[i] < PWMMidmaxValue && rctrim[i] > PWMMidDefaultmaxValue)
                            {
                                count++;
                            }
                        }
                    }
                    //四个通道都在有效范围内
                    if (count == 4)
                    {
                        // On success rctrim[0], rctrim[1] and rctrim[3] hold the centre readings
                        // that RC_SendParam later writes as RC1_TRIM, RC2_TRIM and RC4_TRIM.
                        _error = false;
                        break;
                    }
                }
            }
            catch (Exception error)
            {
                Debug.WriteLine("###更新遥控中值错误" + error);
            }
            return _error;
        }

        /// <summary>
        /// 参数设置
        /// </summary>
        private void RC_SendParam()
        {
            try
            {
                // Writes trim, min and max for channels 1–6. Every call can block for up to 10 s
                // while waiting for confirmation.
                RC_SetParam("RC1_TRIM", rctrim[0]);
                // rcmin and rcmax hold ushort values, which widen to float without loss. A minimum
                // of 1035, for example, is sent as 1035f.
                RC_SetParam("RC1_MIN", rcmin[0]);
                RC_SetParam("RC1_MAX", rcmax[0]);
                // Reverse flags and channel mapping are not sent when FYMode is "FY_M". Only trim,
                // min and max are written in that mode.
                if (!FrmMain.FYMode.Equals("FY_M"))
                {
                    // The reverse flag is always written as 1 here. checkBoxCH1 to checkBoxCH4 are
                    // only ever hidden in the code shown, and their state is not read.
                    RC_SetParam("RC1_REV", 1f);
                }

                // Channel 2 follows the same order as channel 1: trim, min, max, then the reverse
                // flag unless FYMode is "FY_M".
                RC_SetParam("RC2_TRIM", rctrim[1]);
                RC_SetParam("RC2_MIN", rcmin[1]);
                RC_SetParam("RC2_MAX", rcmax[1]);
                if (!FrmMain.FYMode.Equals("FY_M"))
                {
                    RC_SetParam("RC2_REV", 1f);
                }

                Debug.WriteLine("【设置中值为1：rcmin[2]】" + rcmin[2]);
                // The throttle trim is written as the recorded throttle minimum, not as rctrim[2].
                // The trim sample for channel 3 is used only to check that the throttle starts
                // low.
                RC_SetParam("RC3_TRIM", rcmin[2]);
                RC_SetParam("RC3_MIN", rcmin[2]);
                RC_SetParam("RC3_MAX", rcmax[2]);
                if (!FrmMain.FYMode.Equals("FY_M"))
                {
                    RC_SetParam("RC3_REV", 1f);
                }

                RC_SetParam("RC4_TRIM", rctrim[3]);
                RC_SetParam("RC4_MIN", rcmin[3]);
                RC_SetParam("RC4_MAX", rcmax[3]);
                if (!FrmMain.FYMode.Equals("FY_M"))
                {
                    RC_SetParam("RC4_REV", 1f);
                }

                // rctrim[4] and rctrim[5] are the fixed 1500 set in RC_GetRcMidValue. Their min
                // and max come from RC_GetMaxAndMinValueEx.
                RC_SetParam("RC5_TRIM", rctrim[4]);
                RC_SetParam("RC5_MIN", rcmin[4]);
                RC_SetParam("RC5_MAX", rcmax[4]);
                if (!FrmMain.FYMode.Equals("FY_M"))
                {
                    RC_SetParam("RC5_REV", 1f);
                }

                RC_SetParam("RC6_TRIM", rctrim[5]);
                RC_SetParam("RC6_MIN", rcmin[5]);
                RC_SetParam("RC6_MAX", rcmax[5]);
                if (!FrmMain.FYMode.Equals("FY_M"))
                {
                    RC_SetParam("RC6_REV", 1f);
                }

                // Both handedness branches send the same mapping, roll 1, pitch 2, yaw 4 and
                // throttle 3, so handedness only changes the prompts and the centre check.
                if (isLeftThrottle)
                {
                    if (!FrmMain.FYMode.Equals("FY_M"))
                    {
                        RC_SetParam("RC_MAP_ROLL", 1f);//遥控器映射调整
                        RC_SetParam("RC_MAP_PITCH", 2f);//遥控器映射调整
                        RC_SetParam("RC_MAP_YAW", 4f);//遥控器映射调整
                        RC_SetParam("RC_MAP_THROTTLE", 3f);
                        // _chanCount is sent through the integer setter and truncated.
                        RC_SetParam("RC_CHAN_CNT", ((FrmMain)ParentFormEx)._chanCount);

                    }
                }
                else
                {
                    if (!FrmMain.FYMode.Equals("FY_M"))
                    {
                        RC_SetParam("RC_MAP_ROLL", 1f);//遥控器映射调整
                        RC_SetParam("RC_MAP_PITCH", 2f);//遥控器映射调整
                        RC_SetParam("RC_MAP_YAW", 4f);//遥控器映射调整
                        RC_SetParam("RC_MAP_THROTTLE", 3f);
                        RC_SetParam("RC_CHAN_CNT", ((FrmMain)ParentFormEx)._chanCount);

                    }
                }

            }
            catch (Exception error)
            {
                // RC_SetParam catches its own exceptions, so only an exception raised between
                // those calls ends up here, and it stops the remaining writes.
                Debug.WriteLine("###RC_SendParam异常" + error);
            }
        }
        #endregion

        /// <summary>
        /// Sends one parameter to the flight controller and waits for it to be read back. Any
        /// exception is only logged.
        /// </summary>
        private void RC_SetParam(string name, float value)
        {
            try
            {
                // Once Cancel is pressed, each later call clears sendCommondSucess and returns at
                // once. RC_SendParam then runs through its remaining names without sending
                // anything, and DoWork skips Finish.
                if (bgw.CancellationPending)
                {
                    sendCommondSucess = false;
                    return;
                }
                bool radioParam_result = false;
                // The mapping and channel-count parameters go through the integer setter. The cast
                // truncates the float, so 3f is sent as 3.
                switch (name)
                {
                    case "RC_MAP_ROLL":
                    case "RC_MAP_PITCH":
                    case "RC_MAP_YAW":
                    case "RC_MAP_THROTTLE":
                    case "RC_CHAN_CNT":
                        radioParam_result = ((FrmMain)ParentFormEx).RadioParamInt(name, (int)value);
                        break;
                    default:
                        // All other names, including the TRIM, MIN, MAX and REV entries, go
                        // through the float setter with the value unchanged.
                        radioParam_result = ((FrmMain)ParentFormEx).RadioParam(name, value);
                        break;
                }

                // If the first send returns false, nothing is retried or confirmed and
                // sendCommondSucess is cleared, so the calibration is reported as failed.
                if (radioParam_result)
                {
                    DateTime r1 = DateTime.Now;
                    bool isSucess = false;

                    // Poll every 20 ms for up to 10 s. Each poll that does not confirm resends the
                    // parameter, so one name can be sent about 500 times.
                    while (r1.AddSeconds(10) > DateTime.Now && !bgw.CancellationPending)
                    {
                        // The first check comes 20 ms after the send. After a failed check the
                        // parameter is sent again, and the next check is another 20 ms later.
                        Thread.Sleep(20);
                        // The write counts as confirmed when the read-back field named by name
                        // holds the value.
                        if (IsParamConfirmed(name, value))
                        {
                            isSucess = true;
                            Debug.WriteLine("【" + name + "-设置成功】" + value);
                            break;
                        }
                        Debug.WriteLine("【" + name + "-重发】");
                        switch (name)
                        {
                            case "RC_MAP_ROLL":
                            case "RC_MAP_PITCH":
                            case "RC_MAP_YAW":
                            case "RC_MAP_THROTTLE":
                            case "RC_CHAN_CNT":
                                radioParam_result = ((FrmMain)ParentFormEx).RadioParamInt(name, (int)value);
                                break;
                            default:
                                radioParam_result = ((FrmMain)ParentFormEx).RadioParam(name, value);
                                break;
                        }
                    }
                    // On timeout, sendCommondSucess is cleared so DoWork skips Finish. Fail is
                    // called here from the worker thread. The remaining RC_SetParam calls in
                    // RC_SendParam still run after a failure.
                    if (!isSucess)
                    {
                        sendCommondSucess = false;
                        Fail(string.Empty);
                        Debug.WriteLine("【" + name + "-设置失败】" + value);
                    }
                }
                else
                {
                    sendCommondSucess = false;
                    Fail(string.Empty);
                    Debug.WriteLine("【" + name + "-设置失败】" + value);
                }
            }
            catch (Exception error)
            {
                Debug.WriteLine("###RC_SetParam异常" + error);
            }
        }

        /// <summary>
        /// Each known name maps to one read-back property on FrmMain and is compared with the sent
        /// float using ==. The values sent are whole numbers, which float holds exactly, so a
        /// read-back holding the same number compares equal. Any other name returns false, so
        /// RC_SetParam would keep resending it until its 10 s limit.
        /// </summary>
        private bool IsParamConfirmed(string name, float value)
        {
            FrmMain main = (FrmMain)ParentFormEx;
            switch (name)
            {
                case "RC1_TRIM": return main.RC1_TRIM_VALUE == value;
                case "RC1_MIN": return main.RC1_MIN_VALUE == value;
                case "RC1_MAX": return main.RC1_MAX_VALUE == value;
                case "RC2_TRIM": return main.RC2_TRIM_VALUE == value;
                case "RC2_MIN": return main.RC2_MIN_VALUE == value;
                case "RC2_MAX": return main.RC2_MAX_VALUE == value;
                case "RC3_TRIM": return main.RC3_TRIM_VALUE == value;
                case "RC3_MIN": return main.RC3_MIN_VALUE == value;
                case "RC3_MAX": return main.RC3_MAX_VALUE == value;
                case "RC4_TRIM": return main.RC4_TRIM_VALUE == value;
                case "RC4_MIN": return main.RC4_MIN_VALUE == value;
                case "RC4_MAX": return main.RC4_MAX_VALUE == value;
                case "RC5_TRIM": return main.RC5_TRIM_VALUE == value;
                case "RC5_MIN": return main.RC5_MIN_VALUE == value;
                case "RC5_MAX": return main.RC5_MAX_VALUE == value;
                case "RC6_TRIM": return main.RC6_TRIM_VALUE == value;
                case "RC6_MIN": return main.RC6_MIN_VALUE == value;
                case "RC6_MAX": return main.RC6_MAX_VALUE == value;
                case "RC1_REV": return main.RC1_REV_VALUE == value;
                case "RC2_REV": return main.RC2_REV_VALUE == value;
                case "RC3_REV": return main.RC3_REV_VALUE == value;
                case "RC4_REV": return main.RC4_REV_VALUE == value;
                case "RC5_REV": return main.RC5_REV_VALUE == value;
                case "RC6_REV": return main.RC6_REV_VALUE == value;
                case "RC_MAP_ROLL": return main.RC_MAP_ROLL_VALUE == value;
                case "RC_MAP_PITCH": return main.RC_MAP_PITCH_VALUE == value;
                case "RC_MAP_YAW": return main.RC_MAP_YAW_VALUE == value;
                case "RC_MAP_THROTTLE": return main.RC_MAP_THROTTLE_VALUE == value;
                case "RC_CHAN_CNT": return main.RC_CHAN_CNT_VALUE == value;
                default: return false;
            }
        }

        #region 步骤信息


        /// <summary>
        /// 开启遥控器校准，校准初始化
        /// </summary>
        public void Step0()
        {
            // Step0 marks step 1 and shows static pictures of the starting position: the
            // throttle-side stick down and the other stick centred, with the sides swapped for the
            // other layout.
            try
            {
                // Marshalled to the UI thread because Step0 is called from the worker. _step is
                // therefore set asynchronously.
                BeginInvoke(new MethodInvoker(() =>
                {
                    // 遥控器校准到步骤
                    _step = 1;
                    lblMsgRemote.Text = "";
                    lblMsgRemote.Visible = false;
                    krbtn日本手.Visible = false;
                    krbtn美国手.Visible = false;
                    // This grows the window from the 234 pixel height set in Load to 320, so the
                    // two 150-pixel pictures, the tip label and the bottom-anchored buttons all
                    // fit.
                    Size = new Size(467, 320);
                    //控件布局
                    ChangeLocation();
                    picRemote1.Visible = true;
                    picRemote2.Visible = true;
                    // The two frames alternate on each timer tick. Identical frames give a static
                    // diagram; a down/up pair animates a push.
                    if (krbtn美国手.Checked)
                    {
                        lstLeft[0] = Resources.hand_left_down;
                        lstLeft[1] = Resources.hand_left_down;
                        lstRight[0] = Resources.hand_right_center;
                        lstRight[1] = Resources.hand_right_center;
                    }
                    else
                    {
                        lstLeft[0] = Resources.hand_left_center;
                        lstLeft[1] = Resources.hand_left_center;
                        lstRight[0] = Resources.hand_right_down;
                        lstRight[1] = Resources.hand_right_down;
                    }
                    // Starts the 1 s frame toggle that drives the hand animation.
                    timer1.Enabled = true;
                    lblTipRemote.Visible = true;
                    // Each text comes from LanguageHelper by key, with the Chinese string as the
                    // fallback when the current language has no entry.
                    lblTipRemote.Text = LanguageHelper.GetText("T234", Global.CurrentLanguage.Logogram, "按图示拨动遥控器摇杆");

                    // 下一步
                    btnOKRemote.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKRemote.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKRemote.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    // OK stays disabled through every collection step, because the worker drives
                    // progress. Only Finish and Fail enable it again.
                    btnOKRemote.Enabled = false;
                }));
            }
            catch (Exception error)
            {
                LogError(error);
            }
        }

        /// <summary>
        /// 第一步  油门：请向上推至最高位置。
        /// </summary>
        public void Step1()
        {
            try
            {
                // Step1 shows the throttle prompt with the throttle-side picture alternating
                // between its down and up frames while the other picture stays still, with the
                // sides chosen by the layout.
                BeginInvoke(new MethodInvoker(() =>
                {

                    // 遥控器校准第一步  油门通道
                    _step = 2;

                    lblMsgRemote.Text = "";
                    lblMsgRemote.Visible = false;
                    krbtn日本手.Visible = false;
                    krbtn美国手.Visible = false;
                    Size = new Size(467, 320);
                    //控件布局
                    ChangeLocation();
                    picRemote1.Visible = true;
                    picRemote2.Visible = true;
                    if (krbtn美国手.Checked)
                    {
                        lstLeft[0] = Resources.hand_left_down;
                        lstLeft[1] = Resources.hand_left_up;
                        lstRight[0] = Resources.hand_right_center;
                        lstRight[1] = Resources.hand_right_center;
                    }
                    else
                    {
                        lstLeft[0] = Resources.hand_left_center;
                        lstLeft[1] = Resources.hand_left_center;
                        lstRight[0] = Resources.hand_right_down;
                        lstRight[1] = Resources.hand_right_up;
                    }
                    timer1.Enabled = true;
                    lblTipRemote.Visible = true;
                    lblTipRemote.Text = LanguageHelper.GetText("T312", Global.CurrentLanguage.Logogram, "请按照图示来回推动油门通道");

                    // 下一步
                    btnOKRemote.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKRemote.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKRemote.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKRemote.Enabled = false;
                }));
            }
            catch (Exception error)
            {
                LogError(error);
            }
        }
        /// <summary>
        /// 第二步 油门：继续来回推动油门。
        /// </summary>
        public void Step2()
        {
            try
            {
                // Step2 is called once the throttle minimum is accepted. The picture and text stay
                // the same as in Step1 because the throttle maximum is still to be collected.
                BeginInvoke(new MethodInvoker(() =>
                {
                    // Step 3 is skipped: Step2 jumps straight to 4, and Step3 also sets 4. The
                    // switch in RC_GetMaxAndMinValue has no case 3.
                    _step = 4;
                    Size = new Size(467, 320);
                    ChangeLocation();
                    lblMsgRemote.Text = "";
                    lblMsgRemote.Visible = false;
                    krbtn日本手.Visible = false;
                    krbtn美国手.Visible = false;
                    picRemote1.Visible = true;
                    picRemote2.Visible = true;
                    if (krbtn美国手.Checked)
                    {
                        lstLeft[0] = Resources.hand_left_down;
                        lstLeft[1] = Resources.hand_left_up;
                        lstRight[0] = Resources.hand_right_center;
                        lstRight[1] = Resources.hand_right_center;
                    }
                    else
                    {
                        lstLeft[0] = Resources.hand_left_center;
                        lstLeft[1] = Resources.hand_left_center;
                        lstRight[0] = Resources.hand_right_down;
                        lstRight[1] = Resources.hand_right_up;
                    }
                    timer1.Enabled = true;
                    lblTipRemote.Visible = true;
                    lblTipRemote.Text = LanguageHelper.GetText("T312", Global.CurrentLanguage.Logogram, "请按照图示来回推动油门通道");

                    // 下一步
                    btnOKRemote.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKRemote.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKRemote.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKRemote.Enabled = false;
                }));
            }
            catch (Exception error)
            {
                LogError(error);
            }
        }
        /// <summary>
        /// 第三步 
        /// </summary>
        public void Step3()
        {
            try
            {
                // Step3 is not reached from the switches in the code shown. It sets the same step
                // 4 as Step2 and does not start the timer.
                BeginInvoke(new MethodInvoker(() =>
                {
                    _step = 4;
                    Size = new Size(467, 320);
                    ChangeLocation();
                    lblMsgRemote.Text = "";
                    lblMsgRemote.Visible = false;
                    krbtn日本手.Visible = false;
                    krbtn美国手.Visible = false;
                    picRemote1.Visible = true;
                    picRemote2.Visible = true;
                    if (krbtn美国手.Checked)
                    {
                        // Sets a static image directly without updating lstLeft or lstRight, so a
                        // running timer replaces it on the next tick.
                        picRemote1.BackgroundImage = Resources.hand_left_down;
                        picRemote2.BackgroundImage = Resources.hand_right_center;
                    }
                    else
                    {
                        picRemote1.BackgroundImage = Resources.hand_left_center;
                        picRemote2.BackgroundImage = Resources.hand_right_down;
                    }
                    lblTipRemote.Visible = true;
                    lblTipRemote.Text = LanguageHelper.GetText("T234", Global.CurrentLanguage.Logogram, "按图示拨动遥控器摇杆");
                    // 下一步
                    btnOKRemote.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKRemote.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKRemote.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKRemote.Enabled = false;
                }));
            }
            catch (Exception error)
            {
                LogError(error);
            }
        }

        /// <summary>
        /// 第四步  航向：请向左推至最大，再向右推至最大。
        /// </summary>
        public void Step4()
        {
            try
            {
                // Step4 is called when the throttle maximum is accepted. The animation switches to
                // yaw, with the throttle-side stick moving left and right.
                BeginInvoke(new MethodInvoker(() =>
                {
                    _step = 5;
                    Size = new Size(467, 320);
                    ChangeLocation();
                    lblMsgRemote.Text = "";
                    lblMsgRemote.Visible = false;
                    krbtn日本手.Visible = false;
                    krbtn美国手.Visible = false;
                    picRemote1.Visible = true;
                    picRemote2.Visible = true;
                    if (krbtn美国手.Checked)
                    {
                        lstLeft[0] = Resources.hand_left_left_down;
                        lstLeft[1] = Resources.hand_left_right_down;
                        lstRight[0] = Resources.hand_right_center;
                        lstRight[1] = Resources.hand_right_center;
                    }
                    else
                    {
                        lstLeft[0] = Resources.hand_left_left;
                        lstLeft[1] = Resources.hand_left_right;
                        lstRight[0] = Resources.hand_right_down;
                        lstRight[1] = Resources.hand_right_down;
                    }
                    timer1.Enabled = true;
                    lblTipRemote.Visible = true;
                    lblTipRemote.Text = LanguageHelper.GetText("T315", Global.CurrentLanguage.Logogram, "请按照图示来回推动航向通道");

                    // 下一步
                    btnOKRemote.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKRemote.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKRemote.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKRemote.Enabled = false;
                }));
            }
            catch (Exception error)
            {
                LogError(error);
            }
        }
        /// <summary>
        /// 第五步 航向：请向左推至最大，再向右推至最大。
        /// </summary>
        public void Step5()
        {
            try
            {
                // Step5 is called when the yaw minimum is accepted. It shows the same yaw screen
                // while the maximum is collected and advances _step to 6.
                BeginInvoke(new MethodInvoker(() =>
                {
                    _step = 6;
                    Size = new Size(467, 320);
                    ChangeLocation();
                    lblMsgRemote.Text = "";
                    lblMsgRemote.Visible = false;
                    krbtn日本手.Visible = false;
                    krbtn美国手.Visible = false;
                    picRemote1.Visible = true;
                    picRemote2.Visible = true;
                    if (krbtn美国手.Checked)
                    {
                        lstLeft[0] = Resources.hand_left_left_down;
                        lstLeft[1] = Resources.hand_left_right_down;
                        lstRight[0] = Resources.hand_right_center;
                        lstRight[1] = Resources.hand_right_center;
                    }
                    else
                    {
                        lstLeft[0] = Resources.hand_left_left;
                        lstLeft[1] = Resources.hand_left_right;
                        lstRight[0] = Resources.hand_right_down;
                        lstRight[1] = Resources.hand_right_down;
                    }
                    timer1.Enabled = true;
                    lblTipRemote.Visible = true;
                    lblTipRemote.Text = LanguageHelper.GetText("T315", Global.CurrentLanguage.Logogram, "请按照图示来回推动航向通道");

                    // 下一步
                    btnOKRemote.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKRemote.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKRemote.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKRemote.Enabled = false;
                }));
            }
            catch (Exception error)
            {
                LogError(error);
            }
        }
        /// <summary>
        /// 第六步 横滚：请向左推至最大，再向右推至最大。
        /// </summary>
        public void Step6()
        {
            try
            {
                // Step6 is called when the yaw maximum is accepted. The animation moves to the
                // other stick's left and right frames for roll, channel 1.
                BeginInvoke(new MethodInvoker(() =>
                {
                    _step = 7;
                    Size = new Size(467, 320);
                    ChangeLocation();
                    lblMsgRemote.Text = "";
                    lblMsgRemote.Visible = false;
                    krbtn日本手.Visible = false;
                    krbtn美国手.Visible = false;
                    picRemote1.Visible = true;
                    picRemote2.Visible = true;
                    if (krbtn美国手.Checked)
                    {
                        lstLeft[0] = Resources.hand_left_down;
                        lstLeft[1] = Resources.hand_left_down;
                        lstRight[0] = Resources.hand_right_left;
                        lstRight[1] = Resources.hand_right_right;
                    }
                    else
                    {
                        lstLeft[0] = Resources.hand_left_center;
                        lstLeft[1] = Resources.hand_left_center;
                        lstRight[0] = Resources.hand_right_left_down;
                        lstRight[1] = Resources.hand_right_right_down;
                    }
                    timer1.Enabled = true;

                    lblTipRemote.Visible = true;
                    lblTipRemote.Text = LanguageHelper.GetText("T313", Global.CurrentLanguage.Logogram, "请按照图示来回推动副翼通道");

                    // 下一步
                    btnOKRemote.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKRemote.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKRemote.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKRemote.Enabled = false;
                }));
            }
            catch (Exception error)
            {
                LogError(error);
            }
        }
        /// <summary>
        /// 第七步 横滚：请向左推至最大，再向右推至最大。
        /// </summary>
        public void Step7()
        {
            try
            {
                // Step7 is called when the roll minimum is accepted. It repeats the roll screen
                // for the maximum and advances _step to 8.
                BeginInvoke(new MethodInvoker(() =>
                {
                    _step = 8;
                    Size = new Size(467, 320);
                    ChangeLocation();
                    lblMsgRemote.Text = "";
                    lblMsgRemote.Visible = false;
                    krbtn日本手.Visible = false;
                    krbtn美国手.Visible = false;
                    picRemote1.Visible = true;
                    picRemote2.Visible = true;
                    if (krbtn美国手.Checked)
                    {
                        lstLeft[0] = Resources.hand_left_down;
                        lstLeft[1] = Resources.hand_left_down;
                        lstRight[0] = Resources.hand_right_left;
                        lstRight[1] = Resources.hand_right_right;
                    }
                    else
                    {
                        lstLeft[0] = Resources.hand_left_center;
                        lstLeft[1] = Resources.hand_left_center;
                        lstRight[0] = Resources.hand_right_left_down;
                        lstRight[1] = Resources.hand_right_right_down;
                    }
                    timer1.Enabled = true;

                    lblTipRemote.Visible = true;
                    lblTipRemote.Text = LanguageHelper.GetText("T313", Global.CurrentLanguage.Logogram, "请按照图示来回推动副翼通道");

                    // 下一步
                    btnOKRemote.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKRemote.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKRemote.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKRemote.Enabled = false;
                }));
            }
            catch (Exception error)
            {
                LogError(error);
            }
        }
        /// <summary>
        /// 第八步 升降：请向上推至最高位置，再向下推至最低位置。
        /// </summary>
        public void Step8()
        {
            try
            {
                // Step8 is called when the roll maximum is accepted, and pitch prompts follow.
                // With the US layout the right picture goes down and up; otherwise the left one
                // does while lstRight holds the down frame.
                BeginInvoke(new MethodInvoker(() =>
                {
                    _step = 9;
                    Size = new Size(467, 320);
                    ChangeLocation();
                    lblMsgRemote.Text = "";
                    lblMsgRemote.Visible = false;
                    krbtn日本手.Visible = false;
                    krbtn美国手.Visible = false;
                    picRemote1.Visible = true;
                    picRemote2.Visible = true;
                    if (krbtn美国手.Checked)
                    {
                        lstLeft[0] = Resources.hand_left_down;
                        lstLeft[1] = Resources.hand_left_down;
                        lstRight[0] = Resources.hand_right_down;
                        lstRight[1] = Resources.hand_right_up;
                    }
                    else
                    {
                        lstLeft[0] = Resources.hand_left_down;
                        lstLeft[1] = Resources.hand_left_up;
                        lstRight[0] = Resources.hand_right_down;
                        lstRight[1] = Resources.hand_right_down;
                    }
                    timer1.Enabled = true;

                    lblTipRemote.Visible = true;
                    lblTipRemote.Text = LanguageHelper.GetText("T314", Global.CurrentLanguage.Logogram, "请按照图示来回推动升降通道");

                    // 下一步
                    btnOKRemote.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKRemote.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKRemote.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKRemote.Enabled = false;
                }));
            }
            catch (Exception error)
            {
                LogError(error);
            }
        }
        /// <summary>
        /// 第九步    升降：请向上推至最高位置，再向下推至最低位置。
        /// </summary>
        public void Step9()
        {
            try
            {
                // Step9 is called only when isLeftThrottle is false, after the pitch minimum. It
                // sets step 10, so the next accepted extreme goes to Step11.
                BeginInvoke(new MethodInvoker(() =>
                {
                    _step = 10;
                    Size = new Size(467, 320);
                    ChangeLocation();
                    lblMsgRemote.Text = "";
                    lblMsgRemote.Visible = false;
                    krbtn日本手.Visible = false;
                    krbtn美国手.Visible = false;
                    picRemote1.Visible = true;
                    picRemote2.Visible = true;
                    if (krbtn美国手.Checked)
                    {
                        // In this branch the timer keeps using the previous lstLeft/lstRight
                        // frames and overwrites these images within a second.
                        picRemote1.BackgroundImage = Resources.hand_left_down;
                        picRemote2.BackgroundImage = Resources.hand_right_up;
                    }
                    else
                    {
                        // In this branch the pitch frames match Step8's for the same layout, so
                        // the animation continues unchanged.
                        lstLeft[0] = Resources.hand_left_down;
                        lstLeft[1] = Resources.hand_left_up;
                        lstRight[0] = Resources.hand_right_down;
                        lstRight[1] = Resources.hand_right_down;
                    }
                    timer1.Enabled = true;

                    lblTipRemote.Visible = true;
                    lblTipRemote.Text = LanguageHelper.GetText("T314", Global.CurrentLanguage.Logogram, "请按照图示来回推动升降通道");

                    // 下一步
                    btnOKRemote.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKRemote.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKRemote.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKRemote.Enabled = false;
                }));
            }
            catch (Exception error)
            {
                LogError(error);
            }
        }
        /// <summary>
        /// 第十步    升降：请向上推至最高位置，再向下推至最低位置。
        /// </summary>
        public void Step10()
        {
            try
            {
                // Step10 is called when isLeftThrottle is true, after the pitch minimum. It sets
                // step 11, which the next switch maps to Step11.
                BeginInvoke(new MethodInvoker(() =>
                {
                    _step = 11;
                    Size = new Size(467, 320);
                    ChangeLocation();
                    lblMsgRemote.Text = "";
                    lblMsgRemote.Visible = false;
                    krbtn日本手.Visible = false;
                    krbtn美国手.Visible = false;
                    picRemote1.Visible = true;
                    picRemote2.Visible = true;
                    if (krbtn美国手.Checked)
                    {
                        lstLeft[0] = Resources.hand_left_down;
                        lstLeft[1] = Resources.hand_left_down;
                        lstRight[0] = Resources.hand_right_down;
                        lstRight[1] = Resources.hand_right_up;
                    }
                    else
                    {
                        lstLeft[0] = Resources.hand_left_center;
                        lstLeft[1] = Resources.hand_left_center;
                        lstRight[0] = Resources.hand_right_down;
                        lstRight[1] = Resources.hand_right_down;
                    }
                    timer1.Enabled = true;

                    lblTipRemote.Visible = true;
                    lblTipRemote.Text = LanguageHelper.GetText("T314", Global.CurrentLanguage.Logogram, "请按照图示来回推动升降通道");

                    // 下一步
                    btnOKRemote.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKRemote.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKRemote.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKRemote.Enabled = false;
                }));
            }
            catch (Exception error)
            {
                LogError(error);
            }
        }
        /// <summary>
        /// 第十一步 检查第五六通道
        /// </summary>
        public void Step11()
        {
            try
            {
                // Step11 is called after the pitch maximum in both layouts. It shows the channel
                // 5/6 pictures while RC_GetMaxAndMinValueEx runs.
                BeginInvoke(new MethodInvoker(() =>
                {
                    // Stop the animation so the static ear-switch images stay visible.
                    timer1.Enabled = false;
                    _step = 12;
                    Size = new Size(467, 320);
                    ChangeLocation();
                    lblMsgRemote.Text = "";
                    lblMsgRemote.Visible = false;
                    krbtn日本手.Visible = false;
                    krbtn美国手.Visible = false;
                    picRemote1.Visible = true;
                    picRemote2.Visible = true;
                    if (krbtn美国手.Checked)
                    {
                        picRemote1.BackgroundImage = Resources.hand_ear_left_down;
                        picRemote2.BackgroundImage = Resources.hand_ear_right_center;
                    }
                    else
                    {
                        picRemote1.BackgroundImage = Resources.hand_ear_left_center;
                        picRemote2.BackgroundImage = Resources.hand_ear_right_down;
                    }

                    lblTipRemote.Visible = true;
                    lblTipRemote.Text = LanguageHelper.GetText("T316", Global.CurrentLanguage.Logogram, "请按照图示来回推动第五/六通道");

                    // 下一步
                    btnOKRemote.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKRemote.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKRemote.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKRemote.Enabled = false;
                }));
            }
            catch (Exception error)
            {
                LogError(error);
            }
        }
        /// <summary>
        /// 第十二步 
        /// </summary>
        public void Step12()
        {
            try
            {
                // Step12 uses fixed pictures whatever layout is selected, and it leaves the timer
                // unchanged.
                BeginInvoke(new MethodInvoker(() =>
                {
                    // Step12 is not called from any switch in the code shown.
                    _step = 13;
                    Size = new Size(467, 320);
                    ChangeLocation();
                    lblMsgRemote.Text = "";
                    lblMsgRemote.Visible = false;
                    krbtn日本手.Visible = false;
                    krbtn美国手.Visible = false;
                    picRemote1.Visible = true;
                    picRemote2.Visible = true;

                    picRemote1.BackgroundImage = Resources.hand_left_center;
                    picRemote2.BackgroundImage = Resources.hand_right_down;

                    lblTipRemote.Visible = true;
                    lblTipRemote.Text = LanguageHelper.GetText("T234", Global.CurrentLanguage.Logogram, "按图示拨动遥控器摇杆");
                    // 下一步
                    btnOKRemote.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKRemote.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKRemote.K_Text = LanguageHelper.GetText("T202", Global.CurrentLanguage.Logogram, "下一步");
                    btnOKRemote.Enabled = false;
                }));
            }
            catch (Exception error)
            {
                LogError(error);
            }
        }
        /// <summary>
        /// 结束遥控器给飞控设置参数
        /// </summary>
        public void Finish()
        {
            try
            {
                // When Finish is called from the worker, it re-posts itself and returns, so the
                // code below always runs on the UI thread.
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(Finish));
                    return;
                }
                //先关掉逐步提示的控件
                krbtn日本手.Visible = false;
                krbtn美国手.Visible = false;
                picRemote1.Visible = false;
                picRemote2.Visible = false;
                lblTipRemote.Visible = false;

                checkBoxCH1.Visible = false;
                checkBoxCH2.Visible = false;
                checkBoxCH3.Visible = false;
                checkBoxCH4.Visible = false;

                // The remaining changes are posted once more, so they run after UI updates that
                // are already queued, such as the last Step method's.
                BeginInvoke(new MethodInvoker(delegate
                {
                    timer1.Enabled = false;
                    // The flag is cleared as soon as the result is shown, before OK is pressed.
                    // The final OK clears it again.
                    IsStartRemoteCalibration = false;
                    // Step 14 makes the OK button close the dialog.
                    _step = 14;
                    // The window shrinks back to the 234 pixel height used in Load, which hides
                    // the picture area.
                    Size = new Size(467, 234);
                    ChangeLocation();
                    lblMsgRemote.Text = LanguageHelper.GetText("T235", Global.CurrentLanguage.Logogram, "遥控器校准完成。");
                    krbtn日本手.Visible = false;
                    krbtn美国手.Visible = false;
                    lblMsgRemote.Visible = true;
                    picRemote1.Visible = false;
                    picRemote2.Visible = false;
                    lblTipRemote.Visible = false;
                    // 完成
                    btnOKRemote.K_BackColor = Color.FromArgb(0, 108, 177);
                    btnOKRemote.K_BackColorMouseDown = Color.FromArgb(200, 0, 108, 177);
                    btnOKRemote.K_Text = LanguageHelper.GetText("T206", Global.CurrentLanguage.Logogram, "完成");
                    // Besides Fail, this is the only place that enables OK again. With _step at
                    // 14, the next click closes the dialog.
                    btnOKRemote.Enabled = true;

                    checkBoxCH1.Visible = false;
                    checkBoxCH2.Visible = false;
                    checkBoxCH3.Visible = false;
                    checkBoxCH4.Visible = false;
                }));
            }
            catch (Exception error)
            {
                LogError(error);
            }
        }

        /// <summary>
        /// 失败
        /// </summary>
        public void Fail(string str)
        {
            try
            {
                // After Cancel the form is closed, so the stopped worker shows no failure.
                if (bgw.CancellationPending)
                    return;
                if (InvokeRequired)
                {
                    BeginInvoke(new MethodInvoker(() => Fail(str)));
                    return;
                }
                // Set to 1 first to leave the collection steps, then set to 0 at the end so the
                // next OK press starts a new run.
                _step = 1;
                // When called from the worker, this re-posts itself to the UI thread first and
                // then changes the controls there.
                Size = new Size(467, 234);
                ChangeLocation();
                // This moves the message above the radio buttons, which sit at y = 93. Finish does
                // not move it back, so after a failed run the completion message of a later run
                // also appears here.
                lblMsgRemote.Location = new Point(69, 50);
                lblMsgRemote.Text = LanguageHelper.GetText("T236", Global.CurrentLanguage.Logogram, "遥控器校准失败。");

                // Show the handedness choice again so the operator can retry with a different
                // layout.
                krbtn日本手.Visible = true;
                krbtn美国手.Visible = true;
                lblMsgRemote.Visible = true;
                picRemote1.Visible = false;
                picRemote2.Visible = false;
                lblTipRemote.Visible = false;
                // 再试试
                btnOKRemote.K_Text = LanguageHelper.GetText("T207", Global.CurrentLanguage.Logogram, "校准");
                // The retry button gets a colour different from the blue used by the Step screens
                // and by Finish.
                btnOKRemote.K_BackColor = Color.FromArgb(200, 151, 21, 0);
                btnOKRemote.K_BackColorMouseDown = Color.FromArgb(200, 151, 21, 0);
                // OK is enabled once the layout radio buttons are visible again, so a new layout
                // can be picked before the next click starts a run.
                btnOKRemote.Enabled = true;

                checkBoxCH1.Visible = false;
                checkBoxCH2.Visible = false;
                checkBoxCH3.Visible = false;
                checkBoxCH4.Visible = false;
                // An empty str means nothing is logged. All callers shown pass an empty string.
                if (!string.IsNullOrEmpty(str))
                    LogError(string.Format("[{0}]: Failure! {1}", Text, str));

                // Fail is usually reached from inside DoWork, so IsBusy is true here. Dispose does
                // not stop the running DoWork, which goes on to its own return.
                if (bgw.IsBusy)
                {
                    bgw.Dispose();
                }
                _step = 0;
            }
            catch (Exception error)
            {
                LogError(error);
            }
        }

        /// <summary>
        /// These two overloads send exceptions and messages to LogHelper under this form's type.
        /// </summary>
        private void LogError(Exception ex)
        {
            LogHelper.Error(typeof(FormRemoteCalibration), ex);
        }

        private void LogError(string msg)
        {
            LogHelper.Error(typeof(FormRemoteCalibration), msg);
        }

        /// <summary>
        /// _isChange starts true, so the first tick shows frame 0. With lstLeft = {down, up}, the
        /// ticks show down, up, down and so on, one change per second.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Alternate between the two frames every tick, with the interval set to 1000 ms.
            // Entries left null show no image.
            if (_isChange)
            {
                picRemote1.BackgroundImage = lstLeft[0];
                picRemote2.BackgroundImage = lstRight[0];
            }
            else
            {
                picRemote1.BackgroundImage = lstLeft[1];
                picRemote2.BackgroundImage = lstRight[1];
            }
            _isChange = !_isChange;
        }
        #endregion
    }

}
