/*
 * Sends flight commands to the aircraft and handles the parameter-setting controls of the main
 * ground-station form. Auto land, return home and emergency parachute each send their packets and
 * then start a 500 ms System.Timers.Timer. The timer's Elapsed handler reads shared state that
 * other code updates (HBcustom_mode, isSendMode, isCommondPoint, isEmergencyUmbrella, isLock). It
 * reports success or failure through ShowCommondHint, sends the command again and counts the tick.
 * The slider and combo handlers turn a control value into a parameter value and pass it to
 * SetParamValue. Where the two firmware families differ, the parameter name is chosen by FYMode.
 */
using GARTEMEX.ChildForms;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.Controller;
using GARTEMEX.Controller.Model;
using GARTEMEX.Download;
using GARTEMEX.Properties;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KControls.WTabControl;
using GARTEMEX.UI.KForms;
using FYLink;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;

namespace GARTEMEX
{
    /// <summary>
    /// 无人机地面站客户端
    /// </summary>
    public partial class FrmMain : KFrmBase
    {
        /// <summary>
        /// 发送自动降落指令
        /// </summary>
        private void sendAutoLand()
        {
            // When a route flight is pending only a hint is shown and the landing sequence below is
            // not sent.
            if (isClickAirLineFly)
            {
                ShowOperateHint("当前不能操作！", false);
                return;
            }
            // Resetting the counter makes the five-tick limit in AutoLandCheck_Elapsed count from
            // this send, not from an earlier attempt.
            autoLandTimes = 0;
     
            // Both flags are cleared here, so the success check in AutoLandCheck_Elapsed only
            // passes on the mode sent below and the landing start reported after it. A stale
            // state cannot confirm the landing.
            isSendMode = false;//发送一次就行了
            isCommondPoint = false;
            fyLinkData.isAutoLand = true;
            // The COMMAND_LONG carrying KDCPhotoModel and a -1 argument goes out first.
            // Thread.Sleep then blocks the calling thread for 200 ms before the mission-item and
            // mode packets are sent.
            SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG((int)GARTEMEX.Command.DataCache.DataCache.KDCPhotoModel, 0, 0, 0, -1, 0, 0, 0)));
            Thread.Sleep(200);
            // landStartNum is cast to ushort, so the aircraft is pointed at that mission item,
            // which the mode switch below then flies.
            SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.MISSION_SET_CURRENT, fyLinkData.MISSION_SET_CURRENT((ushort)landStartNum)));
            SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE((uint)fyLinkData.MISSION_MODE)));
            // isSendMode turns true only after the mode packet has been sent, so the check cannot
            // succeed before this point.
            isSendMode = true;

            // Disposing the previous timer stops an earlier auto-land check, so repeated clicks
            // leave one check running and not several.
            autoLandCheck?.Dispose();
            // No SynchronizingObject is set, so Elapsed runs on a thread-pool thread and not on
            // the UI thread. The first tick comes 500 ms after Start.
            autoLandCheck = new System.Timers.Timer();
            autoLandCheck.Interval = 500;
            autoLandCheck.Enabled = true;
            autoLandCheck.Elapsed += AutoLandCheck_Elapsed;
            autoLandCheck.Start();

        }

        /// <summary>
        /// 发送返航指令
        /// </summary>
        private void sendCourseReversal()
        {
            // Unlike auto land, isSendMode is set before sending, so the return check waits only
            // for the reported mode to become RTL_MODE.
            isSendMode = true;
            courseReversalTimes = 0;
            // FY_M uses its own packet builder and skips the photo-model COMMAND_LONG that the
            // other firmware gets before the mode change.
            if (FYMode.Equals("FY_M"))
            {
                SendFYLinkData(fyLinkData.FY_M_back_generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE((uint)fyLinkData.RTL_MODE)));
            }
            else
            {
                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG((int)GARTEMEX.Command.DataCache.DataCache.KDCPhotoModel, 0, 0, 0, -1, 0, 0, 0)));
                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE((uint)fyLinkData.RTL_MODE)));
            }

            courseReversalCheck?.Dispose();
            courseReversalCheck = new System.Timers.Timer();
            courseReversalCheck.Interval = 500;
            courseReversalCheck.Enabled = true;
            courseReversalCheck.Elapsed += CourseReversalCheck_Elapsed;
            courseReversalCheck.Start();
            System.Diagnostics.Debug.WriteLine("开始计时返航回复");
        }

        /// <summary>
        /// 紧急开伞
        /// </summary>
        private void sendEmergencyUmbrella()
        {
            // Both are reset so that success can only come from isEmergencyUmbrella turning true
            // after this send, and the retry limit starts from zero.
            emergencyUmbrellaTimes = 0;
            isEmergencyUmbrella = false;
            // The parachute command is the same COMMAND_LONG for both firmwares. Only the packet
            // builder differs.
            if (FYMode.Equals("FY_M"))
            {
                SendFYLinkData(fyLinkData.FY_M_stop_generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.OPENUMBRELLA, 0, 0, 0, 0, 0, 0, 0)));
            }
            else
            {
                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.OPENUMBRELLA, 0, 0, 0, 0, 0, 0, 0)));
            }
            emergencyUmbrellaCheck?.Dispose();
            emergencyUmbrellaCheck = new System.Timers.Timer();
            emergencyUmbrellaCheck.Interval = 500;
            emergencyUmbrellaCheck.Enabled = true;
            emergencyUmbrellaCheck.Elapsed += EmergencyUmbrellaCheck_Elapsed;
            emergencyUmbrellaCheck.Start();
        }

        /// <summary>
        /// VT cutter-->紧急开伞后台检查
        /// </summary>
        private void EmergencyUmbrellaCheck_Elapsed(object sender, ElapsedEventArgs e)
        {
            // On success the timer is disposed and a hint is shown. The hint key depends on
            // FYMode, and the same key is used for the failure hint.
            if (isEmergencyUmbrella)
            {
                if (FYMode.Equals("FY_M"))
                {
                    emergencyUmbrellaCheck?.Dispose();
                    ShowCommondHint(true, "T50802");//紧急开伞成功
                }
                else
                {
                    emergencyUmbrellaCheck?.Dispose();
                    ShowCommondHint(true, "T875");//紧急开伞成功
                }

            }

            // The counter grows by one at the end of each tick. Ticks one to five see 0 to 4, so
            // failure is reported on the sixth tick, about 3 s after the first send and after five
            // resends.
            if (emergencyUmbrellaTimes >= 5)
            {
                if (FYMode.Equals("FY_M"))
                {
                    ShowCommondHint(false, "T50802");//指令发送失败
                }
                else
                {
                    ShowCommondHint(false, "T875");//指令发送失败
                }

                emergencyUmbrellaCheck?.Dispose();
            }

            // The command is sent again on every tick that reaches this point, after the success
            // and failure checks above.
            if (FYMode.Equals("FY_M"))
            {
                SendFYLinkData(fyLinkData.FY_M_stop_generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.OPENUMBRELLA, 0, 0, 0, 0, 0, 0, 0)));
            }
            else
            {
                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.OPENUMBRELLA, 0, 0, 0, 0, 0, 0, 0)));
            }

            emergencyUmbrellaTimes++;
        }

        /// <summary>
        /// 返航后台检查
        /// </summary>
        private void CourseReversalCheck_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Success needs both the sent flag and a reported custom mode equal to RTL_MODE.
            if (isSendMode && fyLinkData.HBcustom_mode == fyLinkData.RTL_MODE)
            {

                courseReversalCheck?.Dispose();
                ShowCommondHint(true, "T883");//返航操作成功
            }
            // For FY_M, a reported mode of 6 is also accepted as a completed return, whatever
            // isSendMode holds.
            if (FYMode.Equals("FY_M") && fyLinkData.HBcustom_mode == 6)
            {

                courseReversalCheck?.Dispose();
                ShowCommondHint(true, "T883");//返航操作成功
            }
            // Five ticks without a matching mode stop the timer and show the failure hint for the
            // same command key as the success hint.
            if (courseReversalTimes >= 5)
            {

                courseReversalCheck?.Dispose();
                ShowCommondHint(false, "T883");//指令发送失败
            }
            System.Diagnostics.Debug.WriteLine("没有手动返航，重新发送");
            // Each tick sends only the mode packet. The photo-model COMMAND_LONG from
            // sendCourseReversal is not repeated.
            if (FYMode.Equals("FY_M"))
            {
                SendFYLinkData(fyLinkData.FY_M_back_generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE((uint)fyLinkData.RTL_MODE)));
            }
            else
            {
                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE((uint)fyLinkData.RTL_MODE)));
            }
            courseReversalTimes++;

        }
        /// <summary>
        /// vt,uav悬停后台检查,悬停5次或都定位回家模式后台检查结束
        ///使用场景:只有vt才会触发自动定位悬停,开始任务和自动降落模式后,悬停返航
        /// </summary>
        private void HoldModeCheck_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Success is only checked for VTOL airframes. isVTOL is set from the airframe
            // selection in Btn机型选择设置_Click.
            if (isVTOL && fyLinkData.HBcustom_mode == fyLinkData.HOLD_MODE)
            {

                holdModeCheck?.Dispose();
                ShowCommondHint(true, "T883");//返航操作成功
            }
            if (holdModeTimes >= 5)
            {

                holdModeCheck?.Dispose();
                ShowCommondHint(false, "T883");//指令发送失败
            }
            System.Diagnostics.Debug.WriteLine("没有手动返航，重新发送");
            // The home target is recomputed from homePosDownload on every tick and passed as
            // floats. A float holds only about seven significant digits of each coordinate.
            PointLatLng dev = PointLatLngDevOffset(homePosDownload);
            SetVTGoHome((float)dev.Lat, (float)dev.Lng);
            // Same counting as the other checks: failure is reported on the tick where the counter
            // has reached 5.
            holdModeTimes++;

        }
        /// <summary>
        /// 自动降落后台检查
        /// </summary>
        private void AutoLandCheck_Elapsed(object sender, ElapsedEventArgs e)
        {
            // All three conditions are needed. The two flags are cleared in sendAutoLand, so only
            // the new mode switch and the landing start reported after it can confirm.
            if (isSendMode && isCommondPoint && fyLinkData.HBcustom_mode == fyLinkData.MISSION_MODE)
            {
                // isAutoLand is cleared on success and on failure, so it stays true only while a
                // landing check is running.
                fyLinkData.isAutoLand = false;
                autoLandCheck?.Dispose();
                ShowCommondHint(true, "T813");//自动降落操作成功
            }
            if (autoLandTimes >= 5)
            {
                fyLinkData.isAutoLand = false;
                ShowCommondHint(false, "T813");//指令发送失败
                autoLandCheck?.Dispose();

            }


            // The same three-packet sequence as in sendAutoLand is resent. The 200 ms sleep here
            // blocks a thread-pool thread, not the UI.
            SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG((int)GARTEMEX.Command.DataCache.DataCache.KDCPhotoModel, 0, 0, 0, -1, 0, 0, 0)));
            Thread.Sleep(200);
            SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.MISSION_SET_CURRENT, fyLinkData.MISSION_SET_CURRENT((ushort)landStartNum)));
            SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE((uint)fyLinkData.MISSION_MODE)));

            autoLandTimes++;



        }
        /// <summary>
        /// 航线飞行后台检查
        /// </summary>
        private void AirLineFlyCheck_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Success needs the sent flag, the mission-point flag and mission mode, as with auto
            // land.
            if (isSendMode && isCommondPoint && fyLinkData.HBcustom_mode == fyLinkData.MISSION_MODE)
            {
                // isClickAirLineFly is cleared on every exit path, which unblocks sendAutoLand.
                isClickAirLineFly = false;
                airLineFlyCheck?.Dispose();
                // The hint key depends on isAirLineFly: "T892" when true, otherwise "T110".
                ShowCommondHint(true, isAirLineFly ? "T892" : "T110");//航线飞行操作成功
            }
            // For FY_M, a reported mode of 3 is also taken as success without the two flags.
            if (FYMode.Equals("FY_M") && fyLinkData.HBcustom_mode == 3)
            {
                isClickAirLineFly = false;
                airLineFlyCheck?.Dispose();
                ShowCommondHint(true, isAirLineFly ? "T892" : "T110");//航线飞行操作成功
            }
            if (airLineFlyTimes >= 5)
            {
                isClickAirLineFly = false;
                ShowCommondHint(false, isAirLineFly ? "T892" : "T110");//指令发送失败
                airLineFlyCheck?.Dispose();

            }

            // For FY_M the mode packet is sent before the 200 ms pause and the mission-item packet
            // after it. The other firmware sets the mission item first and the mode last.
            if (FYMode.Equals("FY_M"))
            {
                SendFYLinkData(fyLinkData.FY_M_AirLineFly_GenerateMAVLinkPacket_Mode(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG((int)GARTEMEX.Command.DataCache.DataCache.KDCPhotoModel, 0, 0, 0, -1, 0, 0, 0)));
                SendFYLinkData(fyLinkData.FY_M_AirLineFly_GenerateMAVLinkPacket40(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE((uint)fyLinkData.MISSION_MODE)));
                Thread.Sleep(200);
                // airLineFlyPointIndex is cast to ushort to select the mission item the flight
                // starts from.
                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.MISSION_SET_CURRENT, fyLinkData.MISSION_SET_CURRENT((ushort)airLineFlyPointIndex)));
            }
            else
            {
                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG((int)GARTEMEX.Command.DataCache.DataCache.KDCPhotoModel, 0, 0, 0, -1, 0, 0, 0)));
                Thread.Sleep(200);
                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.MISSION_SET_CURRENT, fyLinkData.MISSION_SET_CURRENT((ushort)airLineFlyPointIndex)));
                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE((uint)fyLinkData.MISSION_MODE)));
            }

            airLineFlyTimes++;

        }


        /// <summary>
        /// 后台检查(解锁)
        /// </summary>
        private void UnlockCheck_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // When isLock is true the auto-takeoff control is switched with false and the timer
            // stops. No success hint is shown for unlocking.
            if (isLock)
            {
                Change自动起飞(false);
                unlockCheck?.Dispose();

            }

            if (unlockCheckTimes >= 5)
            {
                ShowCommondHint(false, "T885");//指令发送失败
                unlockCheck?.Dispose();
            }

            // ARM_DISARM with a first argument of 1 asks the aircraft to arm. It is resent on each
            // tick.
            SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.ARM_DISARM, 1.0F, 0, 0, 0, 0, 0, 0)));

            unlockCheckTimes++;
        }

        /// <summary>
        /// 后台检查（锁定）
        /// </summary>
        private void LockCheck_Elapsed(object sender, ElapsedEventArgs e)
        {
            // When isLock turns false, the auto-takeoff control is switched back. A single
            // HOLD_MODE mode packet is sent before the timer stops.
            if (!isLock)
            {

                Change自动起飞(true);
                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE((uint)fyLinkData.HOLD_MODE)));

                lockCheck?.Dispose();

            }

            if (lockCheckTimes >= 5)
            {
                ShowCommondHint(false, "T948");//指令发送失败
                lockCheck?.Dispose();
            }

            // ARM_DISARM with a first argument of 0 asks the aircraft to disarm. It is resent on
            // each tick.
            SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.ARM_DISARM, 0, 0, 0, 0, 0, 0, 0)));

            lockCheckTimes++;
        }


        /// <summary>
        /// 指令弹框提示
        /// </summary>
        /// <param name="isSucess">是否发送成功</param>
        /// <param name="commondNumber">文本的key,用多语言获取指令名称</param>
        private void ShowCommondHint( bool isSucess,string commondNumber)
        {
            // The success or failure template is looked up by key in the current language, with a
            // Chinese template passed as the third argument.
            string CommondStatus = LanguageHelper.GetText(isSucess ? "T005" : "T006", Global.CurrentLanguage.Logogram, "指令 < {0} > 发送成功");

            // Templates mark the command name with '|' and '%'. These are turned into angle
            // brackets, so "Command |{0}% sent" becomes "Command <{0}> sent".
            CommondStatus = CommondStatus.Replace("|", "<").Replace("%", ">");

            // The localized command name fills {0}. A template without {0} drops the name, and
            // unbalanced braces make string.Format throw.
            string StatusText = string.Format(CommondStatus, LanguageHelper.GetText(commondNumber, Global.CurrentLanguage.Logogram, ""));
            ShowOperateHint(StatusText, false);
        }


        /// <summary>
        /// 进入参数配置界面
        /// </summary>
        private void BtnDevSet_Click(object sender, EventArgs e)
        {
            // While the aircraft is armed, the click is ignored and no message is shown.
            if (fyLinkData.isArm)
            {
                return;
            }
            // A new settings dialog is created on each click and kept in frmDev. It is shown
            // modally.
            frmDev = new FrmDevSet(this);
            frmDev.SetIcon(this, null);
            if (frmDev.ShowDialog() == DialogResult.OK)
            {
                // The mask is hidden only when the dialog closes with OK.
                MaskVisible(false);
            }
        }

        /// <summary>
        /// 手柄模式为手动模式
        /// </summary>
        private void BtnSetMannual(object sender, EventArgs e)
        {
            if (fyLinkData.isArm)
            {
                return;
            }
            // 手动模式
            SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE((uint)fyLinkData.MANUAL_MODE)));
            // The manual-mode packet is sent three times in a row without waiting for a reply or
            // starting a check timer.
            SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE((uint)fyLinkData.MANUAL_MODE)));
            SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE((uint)fyLinkData.MANUAL_MODE)));
        }


        /// <summary>
        /// 更改半径围栏
        /// </summary>
        private void WProgress半径围栏_k_OnClick(object sender, EventArgs e)
        {
            // The sender is cast to WProgress, so this handler throws InvalidCastException if
            // attached to another control type.
            WProgress tmp = (WProgress)sender;
            if (FYMode.Equals("FY_M"))
            {
                // At the slider minimum 0 is sent, otherwise the value times 1000. For example, 3
                // is sent as 3000. Only the parameter name differs between firmwares.
                SetParamValue("FENCE_RADIUS", tmp.K_Progress == tmp.K_MinProgress ? 0 : tmp.K_Progress * 1000, "T922");
            }
            else
            {
                SetParamValue("GF_MAX_HOR_DIST", tmp.K_Progress == tmp.K_MinProgress ? 0 : tmp.K_Progress * 1000, "T922");
            }
        }

        /// <summary>
        /// When editing ends at or below the minimum, the value is set to -1, which is below
        /// K_MinProgress.
        /// </summary>
        private void WProgress半径围栏_K_ExitEdit(object sender, EventArgs e)
        {
            if (wProgress半径围栏.K_Progress <= wProgress半径围栏.K_MinProgress)
            {
                wProgress半径围栏.K_Progress = -1;//一套逻辑满足两套需求
            }
        }

        /// <summary>
        /// 更改高度围栏
        /// </summary>
        private void WProgress高度围栏_k_OnClick(object sender, EventArgs e)
        {
            WProgress tmp = (WProgress)sender;
            // The step is chosen before sending: REDUNDANCY_HEIGHT above 500, otherwise 5. The
            // field is read directly, not tmp, though both are expected to be the same control.
            wProgress高度围栏.K_StepValue = wProgress高度围栏.K_Progress > 500 ? REDUNDANCY_HEIGHT : 5; 
            if (FYMode.Equals("FY_M"))
            {
                // Here the value is sent unscaled. The minimum is still mapped to 0.
                SetParamValue("FENCE_ALT_MAX", tmp.K_Progress == tmp.K_MinProgress ? 0 : tmp.K_Progress, "T923");
            }
            else
            {
                SetParamValue("GF_MAX_VER_DIST", tmp.K_Progress == tmp.K_MinProgress ? 0 : tmp.K_Progress, "T923");
            }
        }

        private void WProgress高度围栏_K_ExitEdit(object sender, EventArgs e)
        {
            if (wProgress高度围栏.K_Progress <= wProgress高度围栏.K_MinProgress)
            {
                // The -1 value is applied only for the non-FY_M firmware. FY_M keeps the minimum
                // value.
                if (!FYMode.Equals("FY_M"))
                {
                    wProgress高度围栏.K_Progress = -1;//一套逻辑满足两套需求
                }
            }
            // The step grows with the value: [50,300) uses 10, [300,1000) uses 50 and [1000,2500)
            // uses 100. For example, 750 gives a step of 50. Values outside these ranges keep the
            // current step.
            if (wProgress高度围栏.K_Progress >= 50 && wProgress高度围栏.K_Progress < 300)
                wProgress高度围栏.K_StepValue = 10;
            else if (wProgress高度围栏.K_Progress >= 300 && wProgress高度围栏.K_Progress < 1000)
                wProgress高度围栏.K_StepValue = 50;
            else if (wProgress高度围栏.K_Progress >= 1000 && wProgress高度围栏.K_Progress < 2500)
                wProgress高度围栏.K_StepValue = 100;
        }
        private void WProgress丢失电台信号返航_k_OnClick(object sender, EventArgs e)
        {
            WProgress tmp = (WProgress)sender;
            // Only two values are sent: 0 at the slider minimum and 2 for any other position. The
            // slider's own value is not transmitted.
            if (tmp.K_Progress == tmp.K_MinProgress)
            {
                SetParamValue("NAV_DLL_ACT", 0, "T924", true);
            }
            else
            {
                SetParamValue("NAV_DLL_ACT", 2, "T924", true);
            }
        }
        private void btn丢失电台信号返航_k_OnClick(object sender, EventArgs e)
        {
            // The selected combo item's Value is converted to int and written as the parameter.
            SetParamValue("FS_GCS_ENABLE", wcbo丢失电台信号返航.K_SelectedItem.Value.ToInt(), "T924", true);
        }
        private void btn丢失遥控器信号返航_k_OnClick(object sender, EventArgs e)
        {
            // Same pattern as the radio-loss combo, with a different parameter and hint key.
            SetParamValue("FS_THR_ENABLE", wcbo丢失遥控器信号返航.K_SelectedItem.Value.ToInt(), "T925", true);
        }
        private void WProgress丢失RC信号返航_k_OnClick(object sender, EventArgs e)
        {
            WProgress tmp = (WProgress)sender;
            // Mirrors the radio-loss slider: 0 at the minimum, 2 otherwise.
            if (tmp.K_Progress == tmp.K_MinProgress)
            {
                SetParamValue("NAV_RCL_ACT", 0, "T925", true);
            }
            else
            {
                SetParamValue("NAV_RCL_ACT", 2, "T925", true);
            }
        }

        private void WProgress丢失RC信号返航_K_ExitEdit(object sender, EventArgs e)
        {
            // Unlike the fences, this compares for equality, so a value below the minimum is left
            // as it is.
            if (wProgress丢失RC信号返航.K_Progress == wProgress丢失RC信号返航.K_MinProgress)
            {
                wProgress丢失RC信号返航.K_Progress = -1;//一套逻辑满足两套需求
            }
        }

        private void WProgress丢失电台信号返航_K_ExitEdit(object sender, EventArgs e)
        {
            if (wProgress丢失电台信号返航.K_Progress == wProgress丢失电台信号返航.K_MinProgress)
            {
                // After this the value is -1, which matches none of the step ranges below, so the
                // step stays as it was.
                wProgress丢失电台信号返航.K_Progress = -1;//一套逻辑满足两套需求
            }
            // Step ranges: [0,10) uses 1, [10,60) uses 5, [60,300) uses 60. For example, 45 gives
            // a step of 5.
            if (wProgress丢失电台信号返航.K_Progress >= 0 && wProgress丢失电台信号返航.K_Progress < 10)
                wProgress丢失电台信号返航.K_StepValue = 1;
            else if (wProgress丢失电台信号返航.K_Progress >= 10 && wProgress丢失电台信号返航.K_Progress < 60)
                wProgress丢失电台信号返航.K_StepValue = 5;
            else if (wProgress丢失电台信号返航.K_Progress >= 60 && wProgress丢失电台信号返航.K_Progress < 300)
                wProgress丢失电台信号返航.K_StepValue = 60;

        }
        /// <summary>
        /// 设置低电压警告
        /// </summary>
        private void WProgress低电压警告_k_OnClick(object sender, EventArgs e)
        {
            WProgress tmp = (WProgress)sender;
            if (FYMode.Equals("FY_M"))
            {
                // For FY_M the sent value is the slider value multiplied by BAT_N_CELLS_VALUE.
                SetParamValue("BATT_LOW_VOLT", tmp.K_Progress *BAT_N_CELLS_VALUE, "T926");
            }
            else
            {
                // The other firmware gets the value divided by 100.0, so 15 is sent as 0.15.
                SetParamValue("BAT_LOW_THR", tmp.K_Progress / 100.0, "T926");
            }
        }

        /// <summary>
        /// 设置低电压设置
        /// </summary>
        private void WProgress低电压设置_k_OnClick(object sender, EventArgs e)
        {
            WProgress tmp = (WProgress)sender;
            if (FYMode.Equals("FY_M"))
            {
                // Both branches send the slider value unscaled. Only the parameter name differs.
                SetParamValue("BATT_V_EMPTY", tmp.K_Progress, "T981");
            }
            else
            {
                SetParamValue("BAT_V_EMPTY", tmp.K_Progress, "T981");
            }
           
        }
        /// <summary>
        /// 设置倾转空速阈值
        /// </summary>
        private void wProgress倾转空速阈值_k_OnClick(object sender, EventArgs e)
        {
            // The parameter is written only if CheckSpeedAndAirPressureHeight(true) returns true.
            // Otherwise the handler returns without sending.
            if (!CheckSpeedAndAirPressureHeight(true))
            {
                return;
            }
            WProgress tmp = (WProgress)sender;
            SetParamValue("VT_ARSP_TRANS", tmp.K_Progress, "T979");
        }
        /// <summary>
        /// 设置固定翼倾转舵机角度
        /// </summary>
        private void wProgress固定翼倾转舵机角度_k_OnClick(object sender, EventArgs e)
        {
            // While armed, only an information box is shown and no parameter is written.
            if (fyLinkData.isArm)
            {
                string hint = LanguageHelper.GetText("T021", Global.CurrentLanguage.Logogram, "飞机正处于飞行解锁状态，无法执行此操作。");
                PublicMothod.KShowMsg("", hint, KDialogIcons.Info, false);
            }
            else
            {
                string str = LanguageHelper.GetText("T1410", Global.CurrentLanguage.Logogram, "是否修改重要参数设定？");
                string text = LanguageHelper.GetText("T1411", Global.CurrentLanguage.Logogram, "固定翼或多旋翼舵机倾转角度的改变将会对飞机姿态造成极大影响，请在专业人员指导下进行修改！");
                // The parameter is written only if the user confirms the warning dialog with OK.
                if (PublicMothod.KShowMsg(str, text, KDialogIcons.Info, true) == DialogResult.OK)
                {
                    WProgress tmp = (WProgress)sender;
                    // The angle is divided by 90 before sending, so 90 is sent as 1.
                    SetParamValue("VT_TILT_FW", tmp.K_Progress / 90, "T982");
                }
            }
        }
        /// <summary>
        /// 设置多旋翼倾转舵机角度
        /// </summary>
        private void wProgress多旋翼倾转舵机角度_k_OnClick(object sender, EventArgs e)
        {
            if (fyLinkData.isArm)
            {
                string hint = LanguageHelper.GetText("T021", Global.CurrentLanguage.Logogram, "飞机正处于飞行解锁状态，无法执行此操作。");
                PublicMothod.KShowMsg("", hint, KDialogIcons.Info, false);
            } 
            else
            {
                string str = LanguageHelper.GetText("T1410", Global.CurrentLanguage.Logogram, "是否修改重要参数设定？");
                string text = LanguageHelper.GetText("T1412", Global.CurrentLanguage.Logogram, "固定翼或多旋翼舵机倾转角度的改变将会对飞机姿态造成极大影响，请在专业人员指导下进行修改！");
                if (PublicMothod.KShowMsg(str, text, KDialogIcons.Info, true) == DialogResult.OK)
                {
                    WProgress tmp = (WProgress)sender;
                    // Same conversion as the fixed-wing tilt: the angle divided by 90.
                    SetParamValue("VT_TILT_MC", tmp.K_Progress / 90, "T983");
                }
            }
        }
        /// <summary>
        /// 设置起飞高度
        /// </summary>
        private void WProgress起飞高度_k_OnClick(object sender, EventArgs e)
        {
            WProgress tmp = (WProgress)sender;
            SetParamValue("MIS_TAKEOFF_ALT", tmp.K_Progress, "T927");
        }
        /// <summary>
        /// 设置起飞攻角
        /// </summary>
        private void WProgress起飞攻角_k_OnClick(object sender, EventArgs e)
        {
            WProgress tmp = (WProgress)sender;
            // The cached takeoff setting picks the parameter: RWTO_MAX_PITCH when it is 1,
            // FW_P_LIM_MAX otherwise.
            SetParamValue(DataCache.KDCRWTO_TKOFF == 1 ? "RWTO_MAX_PITCH" : "FW_P_LIM_MAX", tmp.K_Progress, "T928");
        }
        /// <summary>
        /// 降落方式
        /// </summary>
        private void wcbo降落方式_KItemSelectChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is negative when nothing is selected, and then nothing is changed.
                if (wcbo降落方式.SelectedIndex < 0)
                {
                    return;
                }
                // Index 1 locks three sliders at fixed values (40, 0 and 480). The landing-point
                // preview is redrawn with the 480 distance.
                if (wcbo降落方式.SelectedIndex == 1)
                {
                    wProgress降落高度.K_Enabled = false;
                    wProgress降落高度.K_Progress = 40;
                    wProgress开伞高度.K_Enabled = false;
                    wProgress开伞高度.K_Progress = 0;
                    wProgress降落距离.K_Enabled = false;
                    wProgress降落距离.K_Progress = 480;
                    if (fallPointModel != null)
                    {
                        fallPointModel.Refresh(wProgress降落距离.K_Progress);
                    }
                }
                else
                {
                    // The other landing types unlock the sliders. The parachute height and tilt
                    // height are copied from the landing height.
                    wProgress降落高度.K_Enabled = true;
                    wProgress开伞高度.K_Enabled = true;
                    wProgress开伞高度.K_Progress = wProgress降落高度.K_Progress.ToInt();
                    wProgress倾转高度.K_Progress = wProgress降落高度.K_Progress.ToInt();
                    if (FYMode.Equals("PANDA3"))
                    {
                        wProgress开伞高度.K_Progress = wProgress降落高度.K_Progress.ToInt();
                        // For PANDA3 the parachute height is set 5 below the landing height, so 40
                        // gives 35.
                        wProgress开伞高度.K_Progress = wProgress降落高度.K_Progress.ToInt() - 5;
                    }
                    else if (FYMode.Equals("PANDA3-VT"))
                    {
                        wProgress倾转高度.K_Progress = wProgress降落高度.K_Progress.ToInt();
                    }
                    wProgress降落距离.K_Enabled = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the control updates is logged and not rethrown.
                LogError(ex);
            }
        }
        /// <summary>
        /// 设置横滚角度限制
        /// </summary>
        private void WProgress横滚角度限制_k_OnClick(object sender, EventArgs e)
        {
            WProgress tmp = (WProgress)sender;
            // KDCAdjustment 0 selects the roll parameter and hint key. Any other value selects the
            // pitch parameter and key. The two rate handlers below switch the same way.
            SetParamValue(DataCache.KDCAdjustment == 0 ? "FW_R_LIM" : "FW_P_LIM_MAX", tmp.K_Progress, DataCache.KDCAdjustment == 0 ? "T929" : "T945");
        }
        /// <summary>
        /// 横滚前馈
        /// </summary>
        private void WProgress横滚前馈_k_OnClick(object sender, EventArgs e)
        {
            WProgress tmp = (WProgress)sender;
            SetParamValue(DataCache.KDCAdjustment == 0 ? "FW_RR_FF" : "FW_PR_FF", tmp.K_Progress, DataCache.KDCAdjustment == 0 ? "T930" : "T946");
        }
        /// <summary>
        /// 横滚P值
        /// </summary>
        private void WProgress横滚比例_k_OnClick(object sender, EventArgs e)
        {
            WProgress tmp = (WProgress)sender;
            SetParamValue(DataCache.KDCAdjustment == 0 ? "FW_RR_P" : "FW_PR_P", tmp.K_Progress, DataCache.KDCAdjustment == 0 ? "T931" : "T947");
        }

        /// <summary>
        /// 设置降落方式
        /// </summary>
        private void Btn降落方式设置_Click(object sender, EventArgs e)
        {
            // The stored landing type is the selected item's Value, while
            // wcbo降落方式_KItemSelectChanged tests the SelectedIndex.
            DataCache.KDCASLandingWay = wcbo降落方式.K_SelectedItem.Value.ToInt();
            if (wcbo降落方式.K_SelectedItem.Value.ToInt() == 1)
            {
                wProgress开伞高度.K_Progress = 0;
            }
            else
            {
                // For types other than 1, the parachute height is set to PHOTO_INTERVAL_DISTANCE
                // and the landing height to 40.
                wProgress开伞高度.K_Progress = PHOTO_INTERVAL_DISTANCE;
                wProgress降落高度.K_Progress = 40;
            }
        }

        /// <summary>
        ///设置PID调节方式
        /// </summary>
        private void BtnPID调节设置_Click(object sender, EventArgs e)
        {
            DataCache.KDCAdjustment = wcboPID调节.K_SelectedItem.Value.ToInt();
            // Mode 0 limits the roll slider to 35–65. Other modes allow 0–60. Only the UI and
            // DataCache change here, and nothing is sent.
            if (DataCache.KDCAdjustment == 0)
            {
                wProgress横滚角度限制.K_MinProgress = 35;
                wProgress横滚角度限制.K_MaxProgress = 65;
            }
            else
            {
                wProgress横滚角度限制.K_MinProgress = 0;
                wProgress横滚角度限制.K_MaxProgress = 60;
            }
            // The current value is clamped into the new range. For example, 20 becomes 35 in mode
            // 0, and 64 becomes 60 in other modes.
            if (wProgress横滚角度限制.K_Progress < wProgress横滚角度限制.K_MinProgress)
            {
                wProgress横滚角度限制.K_Progress = wProgress横滚角度限制.K_MinProgress;
            }else if (wProgress横滚角度限制.K_Progress > wProgress横滚角度限制.K_MaxProgress)
            {
                wProgress横滚角度限制.K_Progress = wProgress横滚角度限制.K_MaxProgress;
            }
        }
        /// <summary>
        /// 设置安装方向
        /// </summary>
        private void Btn安装方向设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(true))
            {
                return;
            }
            
            // The parameter name comes from the fyLinkData.SENS_BOARD_ROT field and not from a
            // literal.
            SetParamValue(fyLinkData.SENS_BOARD_ROT, wcbo安装方向.K_SelectedItem.Value.ToInt(), "T934", true);
        }
        /// <summary>
        /// 设置起落方式
        /// </summary>
        private void Btn起飞方式设置_Click(object sender, EventArgs e)
        {
            SetParamValue(fyLinkData.RWTO_TKOFF, wcbo起飞方式.K_SelectedItem.Value.ToInt(), "T935", true);
        }
        /// <summary>
        /// 设置机型选择
        /// </summary>
        private void Btn机型选择设置_Click(object sender, EventArgs e)
        {
            if (!CheckSpeedAndAirPressureHeight(true))
            {
                return;
            }

            KButtonPicture tmp = (KButtonPicture)sender;
            // Two specific SYS_AUTOSTART values mark the airframe as VTOL. HoldModeCheck_Elapsed
            // reads this flag.
            if (wcbo机型选择.K_SelectedItem.Value.ToInt() == 13002 || wcbo机型选择.K_SelectedItem.Value.ToInt() == 13012)
            {
                // isVTOL changes before the parameter write is attempted, whether or not the
                // aircraft accepts it.
                isVTOL = true;
            }
            else
            {
                isVTOL = false;
            }
            SetParamValue("SYS_AUTOSTART", wcbo机型选择.K_SelectedItem.Value.ToInt(), "T936", true);
        }
        /// <summary>
        /// 设置热靴开关
        /// </summary>
        private void btn热靴开关设置_Click(object sender, EventArgs e)
        {
            SetParamValue("HOTSHOE_EN", wcbo热靴开关.K_SelectedItem.Value.ToInt(), "T1206", true);
        }

        public void ResetElevationApplicationConfig() {
            // Resetting to 0 also makes the combo select its first item, so K_Items must hold at
            // least one entry.
            DataCache.ElevationApplication = 0;
            // The stored value is used directly as an index into the combo's item list.
            wcbo高程应用.K_SelectedItem = wcbo高程应用.K_Items[DataCache.ElevationApplication];
        }
    }
}
