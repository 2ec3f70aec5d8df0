/*
 * Turns operator actions on the main form into flight-controller commands sent with
 * SendFYLinkData, and confirms them by watching telemetry in fyLinkData. Button handlers check the
 * serial port, ground state and flight mode, ask for confirmation where needed, then call a send
 * method. The send*Command methods block the caller and resend on each poll for a few seconds
 * until the heartbeat custom mode or lock flag matches. sendLock, sendUnlock, sendHoldMode,
 * sendAutoFly and sendAirLineFly instead send once and start a System.Timers.Timer, and each
 * starter disposes its previous timer first so only one check of each kind runs.
 */
using GARTEMEX.ChildForms;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.Download;
using GARTEMEX.UI;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Linq;
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using FYLink;
using Task = System.Threading.Tasks.Task;
using System.Xml.Linq;
using static GARTEMEX.Command.DataCache.DataCache;
using System.Collections.Generic;
using System.Management;
using Newtonsoft.Json;
using System.Web;
using GMap.NET.Projections;

#nullable enable

namespace GARTEMEX
{
    public partial class FrmMain
    {
        /// <summary>
        /// Click handler for automatic landing. The guards run in order and the first one that
        /// fails shows its hint and returns without sending anything: serial port open, not landed,
        /// not in takeoff mode, fixed-wing state on a VTOL, and a known first landing point.
        /// </summary>
        private void AutoLand(object sender, EventArgs e)
        {
            // 未连接飞控，提示客户连接飞控；
            if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
            {
                // Passing true here is the same call the other handlers make when the port is
                // closed, and sendAutomaticTakeOff makes it when a takeoff fails.
                Change自动起飞(true);
                string noLinkFlyControlHintStr = LanguageHelper.GetText("T054", Global.CurrentLanguage.Logogram, "请先连接Panda3飞控");
                PublicMothod.KShowMsg("", noLinkFlyControlHintStr, KDialogIcons.Info, false);
                return;
            }

            // A VTOLLandedState of 1 is treated as on the ground, and the landing request is
            // refused.
            if (fyLinkData.VTOLLandedState == 1)
            {
                string airPlaneIsOnTheGroundHintStr = LanguageHelper.GetText("T1301", Global.CurrentLanguage.Logogram, "飞机正处于地面状态，无法执行此操作");
                PublicMothod.KShowMsg("", airPlaneIsOnTheGroundHintStr, KDialogIcons.Info, false);
                return;
            }

            // The heartbeat custom mode is compared with TAKEOFF_MODE, so landing can't be
            // requested while a takeoff is still running.
            if(fyLinkData.HBcustom_mode == fyLinkData.TAKEOFF_MODE)
            {
                string airPlaneIsDepartureHintStr = LanguageHelper.GetText("T1303", Global.CurrentLanguage.Logogram, "飞机正处于起飞状态，无法执行此操作！");
                PublicMothod.KShowMsg("", airPlaneIsDepartureHintStr, KDialogIcons.Info, false);
                return;
            }

            // This check only applies when isVTOL is set. A VTOL aircraft must report
            // VTOLCurrentState 4, the state the fixed-wing hint asks the user to switch to.
            if (fyLinkData.VTOLCurrentState != 4 && isVTOL)
            {
                string notReadyHintStr = LanguageHelper.GetText("T1247", Global.CurrentLanguage.Logogram, "请切换到固定翼模式，再进行此操作");
                PublicMothod.KShowMsg("", notReadyHintStr, KDialogIcons.Info, false);
                return;
            }

            //【首个降落点】没有获取到，提示先上传降落点；
            if (this.landStartNum == -1)
            {
                // A landStartNum of -1 means no first landing point is known from downloaded or
                // uploaded waypoints.
                string noLandPoint = LanguageHelper.GetText("T244", Global.CurrentLanguage.Logogram, "请先下载航点或上传降落点，确认已经上传降落点之后再自动降落");
                PublicMothod.KShowMsg("", noLandPoint, KDialogIcons.Info, false);
                return;
            }

            string isAutoLand = LanguageHelper.GetText("T1326", Global.CurrentLanguage.Logogram, "是否自动降落？");
            string landMode = LanguageHelper.GetText("T1334", Global.CurrentLanguage.Logogram, "降落方式：");
            string descendMode = "";
            string descendHeight = LanguageHelper.GetText("T1321", Global.CurrentLanguage.Logogram, "盘旋高度：");
            string descendHeightXC = LanguageHelper.GetText("T1336", Global.CurrentLanguage.Logogram, "盘旋高度：");
            // The progress values are shown as whole numbers with an "m" and a line break. For
            // example, a 降落 progress of 80 gives "80m\r".
            string descendHeightValue = this.wProgress降落高度.K_Progress + "m\r";
            string descendHeight1 = LanguageHelper.GetText("T1327", Global.CurrentLanguage.Logogram, "开伞高度：");
            string descendHeightXC1 = LanguageHelper.GetText("T1337", Global.CurrentLanguage.Logogram, "倾转高度：");
            string descendHeightValue1 = this.wProgress开伞高度.K_Progress + "m\r";
            string hintStr = LanguageHelper.GetText("T1328", Global.CurrentLanguage.Logogram, "请确保降落路径安全");
            string message = "";
            // The text depends on FYMode. PANDA3 names the landing method and shows hover height
            // and parachute-opening height. PANDA3-VT shows hover height and tilt height. In any
            // other mode the message stays empty and only the title and buttons are shown.
            if (FYMode.Equals("PANDA3"))
            {
                // In wcbo降落方式, index 1 selects the glide text. Every other index, including -1
                // when nothing is selected, selects the parachute text.
                if (this.wcbo降落方式.SelectedIndex == 1)
                {
                    descendMode = LanguageHelper.GetText("T919", Global.CurrentLanguage.Logogram, "滑降") + "\r";
                    message = landMode + descendMode + descendHeight + descendHeightValue + descendHeight1 + descendHeightValue1 + hintStr;
                }
                else
                {
                    descendMode = LanguageHelper.GetText("T918", Global.CurrentLanguage.Logogram, "伞降") + "\r";
                    message = landMode + descendMode + descendHeight + descendHeightValue + descendHeight1 + descendHeightValue1 + hintStr;
                }
            }
            else if (FYMode.Equals("PANDA3-VT"))
            {
                message = descendHeightXC + descendHeightValue + descendHeightXC1 + descendHeightValue1 + hintStr;
            }
            // isAutoLand is set by sendAutoLand only when it sends the landing. The action log
            // entry is written even if the user cancels.
            if (PublicMothod.KShowMsg(isAutoLand, message, KDialogIcons.Info, true) == DialogResult.OK)
            {
                // sendAutoLand is only called when the user confirms with OK.
                sendAutoLand();
            }
            System.Diagnostics.Debug.WriteLine("landStartNum===" + this.landStartNum);
            TrackLogHelper.getInstance().addActionLog("自动降落");
        }

        /// <summary>
        /// Click handler for hold (circling) flight. It needs an open port, and a false result from
        /// CheckSpeedAndAirPressureHeight(false); a true result is treated as being on the ground.
        /// </summary>
        private void HoldFly(object sender, EventArgs e)
        {
            // 未连接飞控，提示客户连接飞控；
            if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
            {
                Change自动起飞(true);
                string noLinkFlyControlHintStr = LanguageHelper.GetText("T054", Global.CurrentLanguage.Logogram, "请先连接Panda3飞控");
                PublicMothod.KShowMsg("", noLinkFlyControlHintStr, KDialogIcons.Info, false);
                return;
            }

            if (CheckSpeedAndAirPressureHeight(false))
            {
                string airPlaneIsOnTheGroundHintStr = LanguageHelper.GetText("T075", Global.CurrentLanguage.Logogram, "飞机处于地面状态，无法执行此操作");
                PublicMothod.KShowMsg("", airPlaneIsOnTheGroundHintStr, KDialogIcons.Info, false);
                return;
            }

            try
            {
                // In modes other than FY_M and 51AP, sendHoldMode also starts sendAutoFly, so a
                // takeoff command is sent alongside the hold mode.
                sendHoldMode();
                TrackLogHelper.getInstance().addActionLog("盘旋飞行");
                System.Diagnostics.Debug.WriteLine("盘旋飞行");
            }
            catch (Exception exp)
            {
                // A failure while sending is logged, and no action-log entry is written.
                LogError(exp);
            }
        }

        /// <summary>
        /// Click handler for return home. The on-ground check from CheckSpeedAndAirPressureHeight
        /// only applies in FY_M mode. The landed-state and fixed-wing checks below apply in every
        /// mode.
        /// </summary>
        private void AutoGoHome(object sender, EventArgs e)
        {
            // 未连接飞控，提示客户连接飞控；
            if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
            {
                Change自动起飞(true);
                string noLinkFlyControlHintStr = LanguageHelper.GetText("T054", Global.CurrentLanguage.Logogram, "请先连接Panda3飞控");
                PublicMothod.KShowMsg("", noLinkFlyControlHintStr, KDialogIcons.Info, false);
                return;
            }

            if (CheckSpeedAndAirPressureHeight(false) && FYMode.Equals("FY_M"))
            {
                string airPlaneIsOnTheGroundHintStr = LanguageHelper.GetText("T075", Global.CurrentLanguage.Logogram, "飞机处于地面状态，无法执行此操作");
                PublicMothod.KShowMsg("", airPlaneIsOnTheGroundHintStr, KDialogIcons.Info, false);
                return;
            }

            if (fyLinkData.VTOLLandedState == 1)
            {
                string airPlaneIsOnTheGroundHintStr = LanguageHelper.GetText("T1301", Global.CurrentLanguage.Logogram, "飞机处于地面状态，无法执行此操作");
                PublicMothod.KShowMsg("", airPlaneIsOnTheGroundHintStr, KDialogIcons.Info, false);
                return;
            }

            if (fyLinkData.VTOLCurrentState != 4 && isVTOL)
            {
                string notReadyHintStr = LanguageHelper.GetText("T1247", Global.CurrentLanguage.Logogram, "请切换到固定翼模式，再进行此操作");
                PublicMothod.KShowMsg("", notReadyHintStr, KDialogIcons.Info, false);
                return;
            }

            if (FYMode.Equals("FY_M"))
            {
                string isAutoGoHome = LanguageHelper.GetText("T1324", Global.CurrentLanguage.Logogram, "是否自动返航？");
                string goHomeHeight = LanguageHelper.GetText("T1335", Global.CurrentLanguage.Logogram, "返航高度：");
                // In FY_M, RTL_DESCEND_ALT_VALUE is divided by 100 before display. For example,
                // 5000 is shown as "50m".
                string goHomeHeightValue = RTL_DESCEND_ALT_VALUE / 100F + "m\r";
                string hintStr = LanguageHelper.GetText("T1325", Global.CurrentLanguage.Logogram, "请确保返航路径安全");
                if (PublicMothod.KShowMsg(isAutoGoHome, goHomeHeight + goHomeHeightValue + hintStr, KDialogIcons.Info, true) == DialogResult.OK)
                {
                    // On a fixed-wing aircraft the automatic-landing flag in fyLinkData is cleared
                    // before the course reversal is sent.
                    if (!isVTOL) fyLinkData.isAutoLand = false;
                    sendCourseReversal();
                    TrackLogHelper.getInstance().addActionLog("发送返航");
                }
            }
            else
            {
                string isAutoGoHome = LanguageHelper.GetText("T1324", Global.CurrentLanguage.Logogram, "是否自动返航？");
                string goHomeHeight = LanguageHelper.GetText("T1335", Global.CurrentLanguage.Logogram, "返航高度：");
                // Outside FY_M the altitude is shown unscaled. The loiter radius loses its sign,
                // so -80 is shown as "80m".
                string goHomeHeightValue = RTL_DESCEND_ALT_VALUE + "m\r";
                string circlingRadius = LanguageHelper.GetText("T1321", Global.CurrentLanguage.Logogram, "盘旋半径：");
                string circlingRadiusValue = Math.Abs(NAV_LOITER_RAD_VALUE) + "m\r";
                string hintStr = LanguageHelper.GetText("T1325", Global.CurrentLanguage.Logogram, "请确保返航路径安全");
                if (PublicMothod.KShowMsg(isAutoGoHome, goHomeHeight + goHomeHeightValue + circlingRadius + circlingRadiusValue + hintStr, KDialogIcons.Info, true) == DialogResult.OK)
                {
                    if (!isVTOL) fyLinkData.isAutoLand = false;
                    sendCourseReversal();
                    TrackLogHelper.getInstance().addActionLog("发送返航");
                }
            }
        }

        /// <summary>
        /// Sends the emergency parachute command without any connection or ground check. Exceptions
        /// are logged and not rethrown.
        /// </summary>
        private void EmergencyUmbrella(object sender, EventArgs e)
        {
            try
            {
                sendEmergencyUmbrella();
                TrackLogHelper.getInstance().addActionLog("紧急开伞");
            }
            catch (Exception exp)
            {
                LogError(exp);
            }
        }

        /// <summary>
        /// 发送上锁
        /// </summary>
        private void sendLock()
        {
            // Both counters are reset before the timer is recreated, so LockCheck_Elapsed counts
            // its attempts from zero. An ARM_DISARM first parameter of 0 requests lock, and 1 (as
            // in sendUnlock) requests unlock.
            lockCheckTimes = 0;
            isLock = false;
            var buf = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.ARM_DISARM, 0, 0, 0, 0, 0, 0, 0)));
            // Disposing any earlier timer stops its ticks, so two lock checks never run at once.
            lockCheck?.Dispose();
            lockCheck = new System.Timers.Timer();
            lockCheck.Interval = 500;
            lockCheck.Enabled = true;
            lockCheck.Elapsed += LockCheck_Elapsed;
            lockCheck.Start();
        }

        /// <summary>
        /// 发送解锁
        /// </summary>
        private void sendUnlock()
        {
            // Same pattern as sendLock with parameter 1. UnlockCheck_Elapsed handles the 500 ms
            // confirmation ticks.
            unlockCheckTimes = 0;
            isLock = false;
            SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.ARM_DISARM, 1, 0, 0, 0, 0, 0, 0)));
            unlockCheck?.Dispose();
            unlockCheck = new System.Timers.Timer();
            unlockCheck.Interval = 500;
            unlockCheck.Enabled = true;
            unlockCheck.Elapsed += UnlockCheck_Elapsed;
            unlockCheck.Start();
        }

        /// <summary>
        /// 启动Home点检测，超过5秒没收到Home点wp#num帧，清除Home点
        /// </summary>
        private void homeMarkerCheckByTime()
        {
            // Restarting the timer disposes the old one, so only one 5 s home check runs at a
            // time.
            this.homeMarkerCheckTimer?.Dispose();
            this.homeMarkerCheckTimer = new System.Timers.Timer();
            this.homeMarkerCheckTimer.Interval = 5000;
            this.homeMarkerCheckTimer.Enabled = true;
            this.homeMarkerCheckTimer.Elapsed += homeMarkerCheckTimer_Elapsed;
            this.homeMarkerCheckTimer.Start();
        }

        /// <summary>
        /// 检测Home点标记，超过5秒没收到Home点wp#num帧，清除Home点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void homeMarkerCheckTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // The timer fires on a thread-pool thread; the check and the reset run on the UI
            // thread, which owns the map overlay and the coordinate boxes.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                //气压高度小于5米，未解锁状态，超过5秒未收到Home消息
                if (fyLinkData.AirPressureHeight < 5 && !fyLinkData.isArm && DateTime.Now > getDataTime[1].AddSeconds(5))
                {
                    // isDoWorkHome keeps the marker in place. Only outside FY_M is the marker
                    // removed from its overlay, disposed and nulled.
                    if (homeMaker != null && !isDoWorkHome)
                    {
                        if (FYMode.Equals("FY_M"))
                        {

                        }
                        else
                        {
                            // Trace: the last home frame arrives at time t. A tick at t+6 s with a
                            // pressure height of 2 m and the aircraft disarmed passes the test
                            // above and clears the marker.
                            homeMaker.Overlay.Markers.Remove(homeMaker);
                            homeMaker.Dispose();
                            homeMaker = null;
                            // The home longitude and latitude boxes are zeroed, and homePosCurrent
                            // is set to PointLatLng.Empty, so later code sees no home position.
                            this.txtLng回家点.K_Value = 0;
                            this.txtLat回家点.K_Value = 0;

                            homePosCurrent = PointLatLng.Empty;
                        }
                    }
                }
            }));
        }

        /// <summary>
        /// 启动心跳包发送定时器 每隔1秒发送一次心跳包
        /// </summary>
        private void sendHeartbeatByTime()
        {
            // The heartbeat goes out every 1000 ms on a thread-pool thread, whether or not the UI
            // thread is busy.
            this.sendHeartbeatTimer?.Dispose();
            this.sendHeartbeatTimer = new System.Timers.Timer();
            this.sendHeartbeatTimer.Interval = 1000d;
            this.sendHeartbeatTimer.Enabled = true;
            this.sendHeartbeatTimer.Elapsed += sendHeartbeatTimer_Elapsed;
            this.sendHeartbeatTimer.Start();
        }

        /// <summary>
        /// 定时器 定时发送心跳包 发送失败超过10次 则关闭串口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sendHeartbeatTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs? e)
        {
            // Only failed sends are counted, and this method never resets _heartbeatSendFailNum.
            // The port closes on the failure that takes the count from 10 to 11.
            if (!SendFYLinkData(fyLinkData.HEARTBEAT()))
            {
                _heartbeatSendFailNum++;
                if (_heartbeatSendFailNum > 10)
                {
                    this.SerialPortClose();
                }
            }
        }

        /// <summary>
        /// 启动刷新全参数定时器
        /// </summary>
        private void getAllParamsByTime()
        {
            // Parameters are refreshed every 60000 ms, once a minute.
            this.getAllParamsTimer?.Dispose();
            this.getAllParamsTimer = new System.Timers.Timer();
            this.getAllParamsTimer.Interval = 60000;
            this.getAllParamsTimer.Enabled = true;
            this.getAllParamsTimer.Elapsed += getAllParamsTimer_Elapsed;
            this.getAllParamsTimer.Start();
        }

        /// <summary>
        /// 定时器 每分钟刷新一次飞控参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void getAllParamsTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs? e)
        {
            //飞控已连接才每分钟刷新一次飞控参数！
            if (SPManage.KSerialPort != null && SPManage.KSerialPort.IsOpen)
            {
                // A refresh is skipped while flight logs are being read, firmware is updating, or
                // parameters are being downloaded or uploaded. This keeps the parameter traffic
                // out of those exchanges.
                if (GARTEMEX.Command.FYLinkData.readlogmode) return;
                if (_isUpdateFirmware) return;
                if (isDownloadParametersMode || upLoadParametersMode) return;
                // The full parameter request runs only on ticks where the port is open and none of
                // the skip flags are set.
                getAllParms(10);
                if (FYMode.Equals("FY_M"))
                {
                }
            }
        }

        /// <summary>
        /// 发送盘旋模式命令：
        /// </summary>
        /// <returns></returns>
        private bool sendHoldModeCommand()
        {
            // The caller blocks until the heartbeat shows HOLD_MODE or 5 s pass. A send that fails
            // right away is retried once. If that retry also fails the wait is skipped and the
            // method returns false.
            bool isSend = false;
            bool isMode = false;
            isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
            if (isSend is false)
            {
                isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
            }

            if (isSend)
            {
                var t = DateTime.Now;
                // Each pass sleeps threadSleepTime, checks the mode, and resends if it doesn't
                // match yet. With a threadSleepTime of 200 ms that is about 25 checks and resends.
                while (t.AddSeconds(5) > DateTime.Now)
                {
                    System.Threading.Thread.Sleep(threadSleepTime);
                    //执行了平台的命令后才进行命令自动处理的判断:
                    if (fyLinkData.HBcustom_mode == (ulong)fyLinkData.HOLD_MODE)
                    {
                        isMode = true;
                        break;
                    }
                    isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
                }
            }

            // True only when the heartbeat confirmed the mode inside the window. A successful send
            // alone isn't enough.
            return isMode;
        }

        /// <summary>
        /// 发送定点模式
        /// </summary>
        /// <returns></returns>
        private bool sendPositionModeCommand()
        {
            // Same send, retry and 5 s polling scheme as sendHoldModeCommand, confirmed by
            // POSITION_MODE in the heartbeat.
            bool isSend = false;
            bool isMode = false;
            isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.POSITION_MODE)));
            if (isSend is false)
            {
                isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.POSITION_MODE)));
            }

            if (isSend)
            {
                var t = DateTime.Now;
                while (t.AddSeconds(5) > DateTime.Now)
                {
                    System.Threading.Thread.Sleep(threadSleepTime);
                    //执行了平台的命令后才进行命令自动处理的判断:
                    if (fyLinkData.HBcustom_mode == (ulong)fyLinkData.POSITION_MODE)
                    {
                        isMode = true;
                        break;
                    }

                    isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.POSITION_MODE)));
                }
            }

            return isMode;
        }

        /// <summary>
        /// 发送wp模式
        /// </summary>
        /// <returns></returns>
        private bool sendGPSModeCommand()
        {
            // Same scheme, confirmed by GPS_MODE. sendCancelAutomaticTakeOff uses it to cancel a
            // VTOL takeoff.
            bool isSend = false;
            bool isMode = false;
            isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.GPS_MODE)));
            if (isSend is false)
            {
                isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.GPS_MODE)));
            }

            if (isSend)
            {
                var t = DateTime.Now;
                while (t.AddSeconds(5) > DateTime.Now)
                {
                    System.Threading.Thread.Sleep(threadSleepTime);
                    //执行了平台的命令后才进行命令自动处理的判断:
                    if (fyLinkData.HBcustom_mode == (ulong)fyLinkData.GPS_MODE)
                    {
                        isMode = true;
                        break;
                    }

                    isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.GPS_MODE)));
                }
            }
            return isMode;
        }

        /// <summary>
        /// 发送起飞命令
        /// </summary>
        /// <returns></returns>
        private bool sendTakeOffCommand()
        {
            // FY_M sends its own packets built from HOLD_MODE, while other modes send an
            // AUTOTAKEOFF COMMAND_LONG. Success means the heartbeat reports TAKEOFF_MODE within 5
            // s.
            bool isSend = false;
            bool isMode = false;

            if (FYMode.Equals("FY_M"))
            {
                SendFYLinkData(fyLinkData.FY_M_AutoFly_unlock_generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
            }
            else
            {
                isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                fyLinkData.COMMAND_LONG(fyLinkData.AUTOTAKEOFF, 0, 0, 0, float.NaN, float.NaN, float.NaN, float.NaN)));
            }

            if (isSend is false)
            {
                if (FYMode.Equals("FY_M"))
                {

                    SendFYLinkData(fyLinkData.FY_M_AutoFly_generatePacket_Mode(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
                    SendFYLinkData(fyLinkData.FY_M_AutoFly_unlock_generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
                }
                else
                {
                    isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                    fyLinkData.COMMAND_LONG(fyLinkData.AUTOTAKEOFF, 0, 0, 0, float.NaN, float.NaN, float.NaN, float.NaN)));
                }

            }

            if (isSend)
            {
                var t = DateTime.Now;
                while (t.AddSeconds(5) > DateTime.Now)
                {
                    System.Threading.Thread.Sleep(threadSleepTime);
                    // The loop ends as soon as the heartbeat reports TAKEOFF_MODE. Otherwise the
                    // mode's packets are sent again on every pass.
                    if (fyLinkData.HBcustom_mode == (ulong)fyLinkData.TAKEOFF_MODE)
                    {
                        isMode = true;
                        break;
                    }
                    if (FYMode.Equals("FY_M"))
                    {
                        SendFYLinkData(fyLinkData.FY_M_AutoFly_generatePacket_Mode(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
                        SendFYLinkData(fyLinkData.FY_M_AutoFly_unlock_generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
                    }
                    else
                    {
                        isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                            fyLinkData.COMMAND_LONG(fyLinkData.AUTOTAKEOFF, 0, 0, 0, float.NaN, float.NaN, float.NaN, float.NaN)));
                    }
                }
            }

            return isMode;
        }

        /// <summary>
        /// 发送锁定和解锁命令
        /// </summary>
        /// <param name="isWantLock">true上锁 false解锁</param>
        /// <returns></returns>
        private bool sendlockCommand(bool isWantLock)
        {
            // Blocks for up to 5 s until isLocked matches the request: true when isWantLock is
            // true, false when it is false. The command is resent on each pass until then.
            bool isSend = false;
            bool isMode = false;
            if (isWantLock)
            {
                isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                   fyLinkData.COMMAND_LONG(fyLinkData.ARM_DISARM, 0, 0, 0, 0, 0, 0, 0)));
            }
            else
            {
                isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                 fyLinkData.COMMAND_LONG(fyLinkData.ARM_DISARM, 1, 0, 0, 0, 0, 0, 0)));
            }

            if (isSend is false)
            {
                if (isWantLock)
                {
                    isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                   fyLinkData.COMMAND_LONG(fyLinkData.ARM_DISARM, 0, 0, 0, 0, 0, 0, 0)));
                }
                else
                {
                    isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                     fyLinkData.COMMAND_LONG(fyLinkData.ARM_DISARM, 1, 0, 0, 0, 0, 0, 0)));
                }

            }

            if (isSend)
            {
                var t = DateTime.Now;
                while (t.AddSeconds(5) > DateTime.Now)
                {
                    Thread.Sleep(threadSleepTime);
                    //执行了平台的命令后才进行命令自动处理的判断:
                    if (isWantLock)
                    {
                        // When locking, confirmation comes from isLocked turning true.
                        if (isLocked)
                        {
                            isMode = true;
                            break;
                        }

                        if (isWantLock)
                        {
                            isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                           fyLinkData.COMMAND_LONG(fyLinkData.ARM_DISARM, 0, 0, 0, 0, 0, 0, 0)));
                        }
                        else
                        {
                            isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                             fyLinkData.COMMAND_LONG(fyLinkData.ARM_DISARM, 1, 0, 0, 0, 0, 0, 0)));
                        }
                    }
                    else
                    {
                        // When unlocking, confirmation comes from isLocked turning false.
                        if (isLocked is false)
                        {
                            isMode = true;
                            break;
                        }
                        if (isWantLock)
                        {

                            isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                           fyLinkData.COMMAND_LONG(fyLinkData.ARM_DISARM, 0, 0, 0, 0, 0, 0, 0)));
                        }
                        else
                        {

                            isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                             fyLinkData.COMMAND_LONG(fyLinkData.ARM_DISARM, 1, 0, 0, 0, 0, 0, 0)));
                        }

                    }
                }
            }
            return isMode;
        }

        /// <summary>
        /// 取消tkvtol.起飞命令
        /// </summary>
        /// <returns></returns>
        private bool VTOL_sendCancelAutoTakeOffCommand()
        {
            // Sends MAV_CMD_DO_REPOSITION with all parameters zero and waits at most 2 s, a
            // shorter window than the other command waits. Confirmation is the VTOL_CancelTakeOff
            // flag, which is set outside this method.
            bool isSend = false;
            bool isMode = false;

            isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                   fyLinkData.COMMAND_LONG(fyLinkData.MAV_CMD_DO_REPOSITION, 0, 0, 0, 0, 0, 0, 0)));

            if (isSend is false)
            {
                isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                  fyLinkData.COMMAND_LONG(fyLinkData.MAV_CMD_DO_REPOSITION, 0, 0, 0, 0, 0, 0, 0)));

            }

            if (isSend)
            {
                var t = DateTime.Now;
                while (t.AddSeconds(2) > DateTime.Now)
                {
                    System.Threading.Thread.Sleep(threadSleepTime);
                    //执行了平台的命令后才进行命令自动处理的判断:
                    if (VTOL_CancelTakeOff)
                    {

                        isMode = true;
                        // Clearing the flag means the next call waits for a new confirmation
                        // instead of reusing this one.
                        VTOL_CancelTakeOff = false;
                        System.Diagnostics.Debug.WriteLine("【取消起飞发送成功！】：");

                        break;
                    }

                    isSend = SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                           fyLinkData.COMMAND_LONG(fyLinkData.MAV_CMD_DO_REPOSITION, 0, 0, 0, 0, 0, 0, 0)));
                }
            }

            return isMode;
        }

        /// <summary>
        /// 发送取消自动起飞
        /// </summary>
        private void sendCancelAutomaticTakeOff()
        {
            // VTOL aircraft cancel a takeoff by switching to GPS mode. Other aircraft must first
            // confirm a lock, and only then is hold mode requested. The button is only reset when
            // the last step succeeds.
            try
            {
                if (isVTOL)
                {
                    if (sendGPSModeCommand())
                    {
                        Change自动起飞(true);

                        TrackLogHelper.getInstance().addActionLog("VTOL,取消自动起飞");
                        System.Diagnostics.Debug.WriteLine("VTOL取消自动起飞");
                    }
                }
                else
                {
                    // The nested if means sendHoldModeCommand runs only after
                    // sendlockCommand(true) has confirmed the lock.
                    if (sendlockCommand(true))
                        if (sendHoldModeCommand())
                        {
                            Change自动起飞(true);

                            TrackLogHelper.getInstance().addActionLog("上锁命令,取消自动起飞");
                            System.Diagnostics.Debug.WriteLine("取消自动起飞");
                        }
                }

            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 发送自动起飞
        /// </summary>
        private void sendAutomaticTakeOff()
        {
            // Runs three blocking steps in order, each needing confirmation: hold mode, takeoff
            // mode, then a 1 s pause and unlock. The worst case is about 16 s.
            bool bsuccess = false;
            try
            {
                if (sendHoldModeCommand())
                {
                    if (sendTakeOffCommand())
                    {
                        // The 1 s pause separates the takeoff confirmation from the unlock
                        // request.
                        Thread.Sleep(1000);
                        if (sendlockCommand(false))
                        {
                            isAutomaticTakeOffMode = true;
                            bsuccess = true;
                        }
                    }
                }

                if (bsuccess)
                {
                    // Only if every step succeeds is isAutomaticTakeOffMode set and the success
                    // hint T885 shown.
                    Change自动起飞(false);
                    ShowCommondHint(true, "T885");
                }
                else
                {
                    // On any failure the button state is reset, the failure hint is shown, and one
                    // more hold-mode packet is sent. FY_M uses its hover packet builder for this.
                    Change自动起飞(true);
                    ShowCommondHint(false, "T885");
                    if (FYMode.Equals("FY_M"))
                    {
                        SendFYLinkData(fyLinkData.FY_M_Hover_GenerateMAVLinkPacket50(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
                    }
                    else
                    {
                        SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));

                    }

                }

            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("### sendAutomaticTakeOff 异常 ###" + ex);
            }
        }

        /// <summary>
        /// 发送自动起飞命令
        /// </summary>
        private void sendAutoFly()
        {
            // A non-blocking takeoff request: one AUTOTAKEOFF is sent, then AutoFlyCheck_Elapsed
            // resends every 600 ms until takeoff mode is seen or the attempts run out.
            autoFlyTimes = 0;
            SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
            fyLinkData.COMMAND_LONG(fyLinkData.AUTOTAKEOFF, 0, 0, 0, float.NaN, float.NaN, float.NaN, float.NaN)));
            autoFlyCheck?.Dispose();
            autoFlyCheck = new System.Timers.Timer();
            autoFlyCheck.Interval = 600;
            autoFlyCheck.Enabled = true;
            autoFlyCheck.Elapsed += AutoFlyCheck_Elapsed;
            autoFlyCheck.Start();
        }
        /// <summary>
        /// 发送盘旋模式
        /// </summary>
        private void sendHoldMode()
        {
            // The attempt counter is reset before the first tick of SendHoldModeCheck_Elapsed.
            // FY_M uses the hover packet builder, and other modes use the standard SET_MODE
            // packet.
            sendHoldModeCheckTimes = 0;
            if (FYMode.Equals("FY_M"))
            {
                SendFYLinkData(fyLinkData.FY_M_Hover_GenerateMAVLinkPacket50(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
            }
            else
            {
                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));

            }

            // In 51AP mode only the single packet above is sent, and no check timer is started.
            if (FYMode.Equals("51AP"))
            {

            }
            else
            {
                sendHoldModeCheck?.Dispose();
                if (FYMode.Equals("FY_M"))
                {
                }
                else
                {
                    // Outside FY_M and 51AP, a hold request also starts the timer-driven takeoff
                    // sequence of sendAutoFly.
                    this.sendAutoFly();
                }
                sendHoldModeCheck = new System.Timers.Timer();
                sendHoldModeCheck.Interval = 600;
                sendHoldModeCheck.Enabled = true;
                sendHoldModeCheck.Elapsed += SendHoldModeCheck_Elapsed;
                sendHoldModeCheck.Start();

            }





        }

        /// <summary>
        /// 检测盘旋模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SendHoldModeCheck_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Each tick sends HOLD_MODE again, including the tick that disposes the timer. A
            // heartbeat reporting HOLD_MODE, or custom mode 5 in FY_M, stops the timer and shows
            // the success hint.
            if (fyLinkData.HBcustom_mode == (ulong)fyLinkData.HOLD_MODE)
            {
                sendHoldModeCheck?.Dispose();
                ShowCommondHint(true, "T884");
            }
            if (FYMode.Equals("FY_M") && fyLinkData.HBcustom_mode == 5)
            {
                sendHoldModeCheck?.Dispose();
                ShowCommondHint(true, "T50801");
            }
            // Trace with 600 ms ticks: the counter reads 0 to 4 on the first five ticks. On the
            // sixth tick, about 3.6 s after start, it is 5 and the failure hint is shown.
            if (sendHoldModeCheckTimes >= 5)
            {
                if (FYMode.Equals("FY_M"))
                {
                    ShowCommondHint(false, "T50801");
                    sendHoldModeCheck?.Dispose();
                }
                else
                {
                    ShowCommondHint(false, "T884");
                    sendHoldModeCheck?.Dispose();
                }

            }
            if (FYMode.Equals("FY_M"))
            {
                SendFYLinkData(fyLinkData.FY_M_Hover_GenerateMAVLinkPacket50(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));
            }
            else
            {
                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE, fyLinkData.SET_MODE(fyLinkData.HOLD_MODE)));

            }

            sendHoldModeCheckTimes++;
        }

        /// <summary>
        ///  检测是否自动起飞
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AutoFlyCheck_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // Once takeoff mode is seen, sendUnlock starts its own 500 ms unlock check, and this
            // timer is disposed.
            if (fyLinkData.HBcustom_mode == (ulong)fyLinkData.TAKEOFF_MODE)
            {
                sendUnlock();
                autoFlyCheck?.Dispose();
                ShowCommondHint(true, "T885");
            }
            // As in SendHoldModeCheck_Elapsed, the failure hint comes on the sixth tick. The
            // AUTOTAKEOFF command below is still sent on that tick.
            if (autoFlyTimes >= 5)
            {
                ShowCommondHint(false, "T885");
                autoFlyCheck?.Dispose();
            }
            SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
            fyLinkData.COMMAND_LONG(fyLinkData.AUTOTAKEOFF, 0, 0, 0, float.NaN, float.NaN, float.NaN, float.NaN)));
            autoFlyTimes++;
        }

        /// <summary>
        /// 发送航线飞行命令
        /// </summary>
        /// <param name="isAirLineFly">是否进行航线飞行，true进行航线飞行，false不进行航线飞行</param>
        private void sendAirLineFly(bool isAirLineFly, int index = 0)
        {
            // While an automatic landing is pending only a hint is shown, as sendAutoLand does for
            // a pending route flight: no route command is sent and the landing is left as it is.
            if (isAutoLand)
            {
                ShowOperateHint("当前不能操作！", false);
                return;
            }
            // The state used by AirLineFlyCheck_Elapsed is reset before anything is sent: the
            // start index, the attempt count, the mode and command-point flags, and the click
            // flag.
            airLineFlyPointIndex = index;
            this.isAirLineFly = isAirLineFly;
            airLineFlyTimes = 0;
            isSendMode = false;//是否发送过模式
            isCommondPoint = false;//是不是指令点
            isClickAirLineFly = true;
            // Starting a route clears the automatic-landing flag held in fyLinkData.
            fyLinkData.isAutoLand = false;
            if (FYMode.Equals("FY_M"))
            {
                SendFYLinkData(fyLinkData.FY_M_AirLineFly_GenerateMAVLinkPacket_Mode(MAVLINK_MSG_ID.COMMAND_LONG,
            fyLinkData.COMMAND_LONG((int)DataCache.KDCPhotoModel, 0, 0, 0, -1, 0, 0, 0)));

                SendFYLinkData(fyLinkData.FY_M_AirLineFly_GenerateMAVLinkPacket40(MAVLINK_MSG_ID.COMMAND_LONG,
          fyLinkData.COMMAND_LONG((int)DataCache.KDCPhotoModel, 0, 0, 0, -1, 0, 0, 0)));
            }
            else
            {
                // The order here is photo-mode command, a 200 ms pause, the current mission item,
                // then mission mode. The mission item is set before the mode switch so the mission
                // begins at the chosen point.
                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG,
                     fyLinkData.COMMAND_LONG((int)DataCache.KDCPhotoModel, 0, 0, 0, -1, 0, 0, 0)));
                Thread.Sleep(200);
                // The index is cast to ushort, so a value outside 0 to 65535 wraps. For example,
                // -1 becomes 65535.
                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.MISSION_SET_CURRENT, fyLinkData.MISSION_SET_CURRENT((ushort)airLineFlyPointIndex)));
                SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.SET_MODE,
                    fyLinkData.SET_MODE(fyLinkData.MISSION_MODE)));
                // isSendMode records that the mission-mode request has already been sent here. In
                // FY_M it stays false.
                isSendMode = true;
            }

            // The 500 ms check timer is started in every mode, after the old one is disposed.
            airLineFlyCheck?.Dispose();
            airLineFlyCheck = new System.Timers.Timer();
            airLineFlyCheck.Interval = 500;
            airLineFlyCheck.Enabled = true;
            airLineFlyCheck.Elapsed += AirLineFlyCheck_Elapsed;
            airLineFlyCheck.Start();
        }
    }
}
