/*
 * Handles several main-window jobs: an audible speed warning in flight, a one-second heartbeat
 * watchdog, the firmware upgrade, button tooltips, checking a message's CRC, calibration commands,
 * and a timed sequence that sets battery parameters. A firmware upgrade runs checkFirmwareUpdate,
 * then loadFirmwareFile, then (after a background download or a file dialog) firmwareUpgrade, then
 * startFirmwareUpload directly or through portHotPlug, and finally UploadFY, which reboots the
 * controller and writes the image over a serial bootloader. The progress window formProcessBar is
 * shared by every upgrade step, and _isUpdateFirmware stops heartbeat warnings while an upload
 * runs. Battery setup begins in CellVoltage; startVoltageTimer and VoltageTimer_Elapsed then move
 * one parameter at a time, advancing only when a flag or value set elsewhere confirms the previous
 * step.
 */
using GARTEMEX.ChildForms;
using GARTEMEX.ChildFormsNew;
using GARTEMEX.Command;
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GARTEMEX.Download;
using GARTEMEX.UI;
using GARTEMEX.UI.KForms;
using log4net;
using Newtonsoft.Json;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;
using Timer = System.Timers.Timer;
using FYLink; using static FYLink.FYlinkUtil;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        #region 敬业者与工程用变量
        /// <summary>
        /// Sounds a warning when the measured speed is more than 20 away from the value shown in
        /// lbl目标速度. It only applies in mission, hold or return modes, while armed and at least 5 up
        /// by air pressure height. For example, a target of 60 and a speed of 85 differ by 25, so
        /// sound 2 plays and a yellow hint is shown.
        /// </summary>
        private void speedSoundPlayDispose(double speed)
        {
            // Every other flight mode is ignored, so manual flying never raises the speed warning.
            if (fyLinkData.HBcustom_mode != (uint)fyLinkData.MISSION_MODE &&
                fyLinkData.HBcustom_mode != (uint)fyLinkData.HOLD_MODE &&
                fyLinkData.HBcustom_mode != (uint)fyLinkData.RTL_MODE
                )
            {
                return;
            }
            if (!fyLinkData.isArm)
            {
                return;
            }
            // Below 5 of pressure height the aircraft is treated as on or near the ground, and the
            // check is skipped.
            if (fyLinkData.AirPressureHeight < 5)
            {
                return;
            }
            // While isSetSpeed is true no warning is given, so the speed can settle after a new
            // target. The flag clears once speed reaches speedDifferenceValue: from above when
            // that value is positive, from below when it is negative.
            if (isSetSpeed)
            {
                if (speedDifferenceValue > 0 && speed <= speedDifferenceValue)
                {
                    isSetSpeed = false;
                }
                if (speedDifferenceValue < 0 && speed >= speedDifferenceValue)
                {
                    isSetSpeed = false;
                }
            }
            else
            {
                // A target of 0 turns the warning off. Every call that passes the checks warns
                // again, so the sound repeats as long as the gap stays over 20.
                if (Math.Abs(speed - lbl目标速度.Text.ToDouble()) > 20 && lbl目标速度.Text.ToInt() != 0)
                {
                    SoundPlay(2);
                    LogInfo(string.Format("【警告音】：速度（{0}）超过目标速度（{1}）10以上", speed, lbl目标速度.Text));
                    ShowOperateHint(LanguageHelper.GetText("T1216", Global.CurrentLanguage.Logogram), Color.Yellow, false);
                }
            }
        }



        /// <summary>
        /// 启动连接开始心跳计时器
        /// </summary>
        private void heartbeatTimerStart()
        {
            // Clears the exception flag before the check, so the timer is rebuilt whenever a
            // connection is active.
            isHeartbeatException = false;
            if (isConnecting && !isHeartbeatException)
            {
                // The old timer is disposed before a new one is made, so only one Elapsed handler
                // stays subscribed. heartbeatTimer must already exist here.
                heartbeatTimer.Dispose();
                heartbeatTimer = new Timer();
                heartbeatTimer.Interval = 1000;
                heartbeatTimer.Enabled = true;
                heartbeatTimer.Elapsed += new ElapsedEventHandler(overtimeTimer_Tick);
                heartbeatTimer.Start();
            }
            else
            {
                // Without a connection the timer is only disabled, not disposed, so a later call
                // can replace it.
                heartbeatTimer.Enabled = false;
            }
        }


        /// <summary>
        /// 连接超时提示语音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void overtimeTimer_Tick(object sender, EventArgs e)
        {
            // UploadFY reboots the controller into its bootloader, so heartbeats stop during an
            // upgrade or log read; this return keeps that silence from raising warnings.
            if (FYLinkData.readlogmode || _isUpdateFirmware)
            {
                return;
            }
            Timer timer = sender as Timer;
            // Warns when the newest entry in getDataTime[0] is more than 2 seconds old. For
            // example, data last seen at 12.0 s and a tick at 14.5 s triggers it. Since the timer
            // fires each second, the warning repeats every tick until data arrives again.
            if (timer == heartbeatTimer && getDataTime[0].AddSeconds(2) < DateTime.Now)
            {
                isHeartbeatException = true;
                LogInfo(string.Format("【警告音】：心跳超时"));
                ShowOperateHint(LanguageHelper.GetText("T1213", Global.CurrentLanguage.Logogram), Color.Yellow, false);
                SoundPlay(2);

                // In FY_M mode a timeout also asks the controller for its link parameter list
                // again.
                if (FYMode.Equals("FY_M")) getLinkParamList();

            }
        }


        /// <summary>
        /// 断开连接停止计时器
        /// </summary>
        private void StopTimer()
        {
            // Clearing isConnecting makes a later heartbeatTimerStart take the disable branch
            // instead of making a new timer.
            isConnecting = false;
            heartbeatTimer.Dispose();
        }
        #endregion
        #region 在线与离线固件升级相关操作
        /// <summary>
        /// Only sets the cancel flag when a progress window exists; the upgrade code reads
        /// isCancelFirmwareUpgrade to stop.
        /// </summary>
        public void cancelFirmwareUpgrade()
        {
            if (formProcessBar != null)
            {
                isCancelFirmwareUpgrade = true;
            }
        }


        /// <summary>
        /// 检测固件更新，判断是否联网以及自驾仪类型，然后交给下一级
        /// </summary>
        private void checkFirmwareUpdate()
        {
            // With a network, the server is asked about the current AUTOPILOT_VERSION; an empty
            // reply means no newer firmware, and the user may still pick a local file.
            if (pingServer())
            {
                string firmwareUpdateLink = PostFYGCSBGHelper.GetFirmwareVersion(autopilotUploadInfo.AUTOPILOT_VERSION);
                if (firmwareUpdateLink.IsNullOrEmpty())
                {
                    ////已是最新固件
                    string message = LanguageHelper.GetText("T1243", Global.CurrentLanguage.Logogram, "自驾仪已是最新固件，是否需要其他固件？");
                    if (PublicMothod.KShowMsg("", message, KDialogIcons.Info, true) == DialogResult.OK)  //是
                    {
                        loadFirmwareFile(false, null);
                    }
                }
                else
                {
                    loadFirmwareFile(true, firmwareUpdateLink);
                }

            }
            else //通过本地文件升级
            {
                // With no server reachable, the upgrade can only use a local file chosen by the
                // user.
                loadFirmwareFile();


            }
        }


        /// <summary>
        /// 固件升级里判断是否触发在线升级
        /// </summary>
        /// <param name="isOnline"></param>
        /// <param name="url"></param>
        private void loadFirmwareFile(bool isOnline = false, string url = null)
        {
            LogHelper.Info(typeof(TelemetryDataBase), "点击开始固件升级");
            Debug.WriteLine("【点击开始固件升级】");
            string firmwarePath = string.Empty;
            // Reset here so that a local upgrade makes its own progress window in firmwareUpgrade
            // and does not reuse a closed one.
            formProcessBar = null;
            if (isOnline)
            {
                // Online path: the window runs 0 to 100 for the download. The download runs on a
                // background thread, which then calls firmwareUpgrade itself with
                // firmwareUpdatePath.
                formProcessBar = new FormProcessBarNew();
                isCancelFirmwareUpgrade = false;
                formProcessBar?.setButtonColorAndEnabled(true, false);
                formProcessBar.SetIcon(this);
                MaskVisible(true);
                formProcessBar.Show();
                formProcessBar.KMaxValue = 100;
                firmwarePath = firmwareUpdatePath;

                formProcessBar.setMessage(LanguageHelper.GetText("T8001", Global.CurrentLanguage.Logogram, "Downloading Firmware"));
                ParameterizedThreadStart pts = new ParameterizedThreadStart(startFirmwareDownload);
                Thread td = new Thread(pts);
                td.IsBackground = true;
                td.Start(url);
            }
            else
            {
                // If the dialog is cancelled, FileName is empty. File.Exists then fails in
                // firmwareUpgrade, and since formProcessBar is still null no message appears.
                OpenFileDialog openFileDialog = new OpenFileDialog { Filter = @"Firmware (*.fy)|*.fy|All files (*.*)|*.*" };
                openFileDialog.ShowDialog();
                firmwarePath = openFileDialog.FileName;
                firmwareUpgrade(firmwarePath);

            }
        }

        /// <summary>
        /// 进行固件升级的工作
        /// </summary>
        /// <param name="fileName"></param>
        private void firmwareUpgrade(string fileName)
        {
            try
            {
                LogHelper.Info(typeof(TelemetryDataBase), "点击开始固件升级");
                Debug.WriteLine("【点击开始固件升级】");
                if (File.Exists(fileName))
                {
                    Debug.WriteLine("" + fileName + "文件存在");
                    // The extension test ignores case, so "X.FY" is accepted like "x.fy".
                    if (fileName.ToLower().EndsWith(".fy"))
                    {
                        // A window made by the online download path is reused, so the user sees
                        // one window from download through upload.
                        if (formProcessBar == null)
                        {
                            formProcessBar = new FormProcessBarNew();
                            isCancelFirmwareUpgrade = false;
                            formProcessBar?.setButtonColorAndEnabled(false, false);
                            formProcessBar.SetIcon(this);
                            MaskVisible(true);
                            formProcessBar.Show();
                        }
                        // A temporary scale until Up_ProgressEvent replaces it with the uploader's
                        // own maximum.
                        formProcessBar.KMaxValue = 1000000;
                        formProcessBar.KCurrentProgress = 1;
                        // isConnect copies the link state at this moment. UploadFY uses it to
                        // decide whether to wait for a heartbeat and send the reboot command.
                        isConnect = isConnecting;
                        if (isConnecting)
                        {
                            // Connected: the running link can send the reboot, so upload starts at
                            // once on its own thread.
                            ParameterizedThreadStart pts = new ParameterizedThreadStart(startFirmwareUpload);
                            Thread td = new Thread(pts);
                            td.Start(fileName);
                            td.IsBackground = true;
                            LogHelper.Info(typeof(TelemetryDataBase), "启动连接中固件升级线程");
                        }
                        else
                        {
                            formProcessBar.setMessage(LanguageHelper.GetText("T970", Global.CurrentLanguage.Logogram, "文件类型错误"));
                            // Not connected: portHotPlug waits for a new serial port to appear
                            // (the controller being plugged in), opens it, and then starts the
                            // upload.
                            ParameterizedThreadStart pts = new ParameterizedThreadStart(portHotPlug);
                            Thread td = new Thread(pts);
                            td.Start(fileName);
                            td.IsBackground = true;
                            LogHelper.Info(typeof(TelemetryDataBase), "启动未连接固件升级线程");
                        }
                    }
                    else
                    {
                        formProcessBar?.setMessage(LanguageHelper.GetText("T062", Global.CurrentLanguage.Logogram, "文件类型错误"));
                        return;
                    }
                }
                else
                {
                    formProcessBar?.setMessage(LanguageHelper.GetText("T063", Global.CurrentLanguage.Logogram, "未输入文件，退出升级"));
                }
            }
            catch (Exception exception)
            {
                // Any exception while preparing the upgrade is logged and the method returns; the
                // progress window may stay open.
                LogError(exception);
            }
        }

        private void firmwareUpgradeOnline(string url)
        {
            // Builds a path under data\firmware with a 12-digit yyMMddHHmmss time stamp added to
            // the name.
            string firmwareFileName = Application.StartupPath + "\\data\\firmware" + DateTime.Now.ToString("yyMMddHHmmss");
        }

        /// <summary>
        /// 开始固件升级
        /// </summary>
        /// <param name="filename"></param>
        private void startFirmwareUpload(object filename)
        {
            if (IsClose) return;
            // Set for the whole upload so overtimeTimer_Tick stays quiet while the controller is
            // in its bootloader.
            _isUpdateFirmware = true;
            bool result = UploadFY(filename.ToString());
            firmwareUpgradeSucess = result;
            // Files under the application folder, such as the downloaded copy, are deleted after
            // the attempt whether it worked or not. Files the user picked elsewhere are kept.
            if (filename.ToString().IndexOf(Application.StartupPath) == 0)
            {
                File.Delete(filename.ToString());
            }
            if (result)
            {
                formProcessBar.setMessage(LanguageHelper.GetText("T078", Global.CurrentLanguage.Logogram, "固件升级成功，请重连"));
                Debug.WriteLine("【固件升级成功】");
            }
            else
            {
                formProcessBar.setMessage(LanguageHelper.GetText("T064", Global.CurrentLanguage.Logogram, "固件升级失败，请重试"));
                Debug.WriteLine("#####固件升级失败");
            }
            _isUpdateFirmware = false;
            // The serial port is closed after every attempt, which is why the success message asks
            // the user to reconnect.
            SerialPortClose();
            // Re-enables the window's button so the user can close it once the result is shown.
            formProcessBar?.setButtonColorAndEnabled(false, true);
        }

        private void startFirmwareDownload(object url)
        {
            try
            {
                if (IsClose) return;
                // Download and upload run one after the other on this background thread; a failed
                // download shows a message and stops there.
                bool result = Download(url.ToString(), firmwareUpdatePath);
                if (result)
                {
                    formProcessBar?.setButtonColorAndEnabled(false, false);

                    firmwareUpgrade(firmwareUpdatePath);
                }
                else
                {
                    formProcessBar?.setMessage(LanguageHelper.GetText("T8002", Global.CurrentLanguage.Logogram, "下载固件失败"));
                }

            }
            catch (Exception exception)
            {
                // Exceptions here only go to debug output, so the window keeps its last message.
                Debug.WriteLine("###startFirmwareDownload 错误" + exception);
            }
        }

        private void portHotPlug(object fileName)
        {
            try
            {
                if (IsClose) return;
                // Takes a snapshot of the ports, then polls every 500 ms until a new port appears;
                // there is no time limit. Example: with baseline COM1, COM3, an unplug leaving
                // COM1 becomes the new baseline, and a later COM1, COM4 has more entries, so COM4
                // is chosen.
                int baudRate = 57600;
                SerialPortClose();
                string[] portNames = SerialPort.GetPortNames();
                string addCom = null;
                while (addCom.IsNullOrEmpty())
                {
                    Thread.Sleep(500);
                    string[] portList = SerialPort.GetPortNames();
                    if (portList.Length < portNames.Length)
                    {
                        portNames = new string[portList.Length];
                        for (int i = 0; i < portList.Length; i++)
                        {
                            portNames[i] = portList[i];
                        }
                    }
                    else if (portList.Length > portNames.Length)
                    {
                        // When the list grows, the last name is taken, on the belief that the new
                        // port is listed last.
                        addCom = portList[portList.Length - 1];
                    }
                    else
                    {
                        // Same count but a different set (one port swapped for another): the first
                        // name not in the baseline is chosen.
                        for (int i = 0; i < portList.Length; i++)
                        {
                            if (portNames.FirstOrDefault(port => port.Equals(portList[i])).IsNullOrEmpty())
                            {
                                addCom = portList[i];
                                break;
                            }
                        }
                    }

                }

                // Opens the found port at 57600 baud and waits 1 s before the upload thread starts
                // using it.
                SPManage.KSerialPort = new SerialPort();
                //设置串口名
                SPManage.KSerialPort.PortName = addCom.Trim();
                //设置串口波特率
                SPManage.KSerialPort.BaudRate = baudRate;
                SPManage.KSerialPort.Open();
                Thread.Sleep(1000);
                LogHelper.Info(typeof(TelemetryDataBase), "串口重新连接");
                ParameterizedThreadStart pts = new ParameterizedThreadStart(startFirmwareUpload);
                Thread td = new Thread(pts);
                td.Start(fileName);
            }
            catch (IOException ioException)
            {
                Debug.WriteLine("###portHotPlug 错误" + ioException);
                formProcessBar?.setMessage(LanguageHelper.GetText("T064", Global.CurrentLanguage.Logogram, "固件升级失败，请重试"));
                formProcessBar?.setButtonColorAndEnabled(false, true);
            }


        }

        /// <summary>
        /// Raised by Uploader during the upload; it sets both the maximum and the position, so the
        /// scale follows the uploader's own units.
        /// </summary>
        void Up_ProgressEvent(double completed, double max)
        {

            formProcessBar.KMaxValue = (float)max;
            formProcessBar.KCurrentProgress = (float)completed;
        }

        /// <summary>
        /// 给飞控发送升级指令
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public bool UploadFY(string filename)
        {
            // Parses the firmware, waits briefly for a heartbeat, sends a reboot, frees the
            // telemetry port, then tries every serial port for up to 30 s. It returns true after
            // the first port that identifies and uploads. It returns false on a parse error, an
            // upload error, or when no port answers in time.
            Debug.WriteLine("1:开始Upload");
            LogHelper.Info(typeof(TelemetryDataBase), "1:开始升级");
            Uploader up;
            FYFirmware fw;
            try
            {
                formProcessBar?.setMessage(LanguageHelper.GetText("T962", Global.CurrentLanguage.Logogram, ""));
                // The file is parsed before anything is sent, so a bad file leaves the controller
                // running untouched.
                fw = FYFirmware.ProcessFirmware(filename);

            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                return false;
            }
            // Set for the upload; it and the heartbeat flag are cleared at the end of a successful
            // upload.
            _isUploadingFirwair = true;
            Debug.WriteLine("2:等待接收一个心跳包");
            LogHelper.Info(typeof(TelemetryDataBase), "2:获取一个心跳包");
            var isNotGetHB = true;
            int i = 0;

            // Waits only while connected. i goes 0 to 5 with a 1 s sleep each, then i = 6 breaks,
            // so the wait is at most about 6 s.
            while ((!_isUploadingFirwairProcessGetHB && isConnect))
            {
                if (i > 5)
                {
                    Debug.WriteLine("#####超时未收到心跳，结束上传");
                    LogHelper.Info(typeof(TelemetryDataBase), "#####超时未收到心跳");
                    isNotGetHB = true;
                    break;
                }
                i++;
                Thread.Sleep(1000);
            }

            if (isConnect)
            {
                try
                {
                    Debug.WriteLine("3:向飞控发送两个reboot包");
                    LogHelper.Info(typeof(TelemetryDataBase), "3:重启飞控");
                    // Sends COMMAND_LONG PREFLIGHT_REBOOT_SHUTDOWN with first argument 3, then
                    // pauses 1 s so the controller can restart into its bootloader.
                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.PREFLIGHT_REBOOT_SHUTDOWN, 3, 0, 0, 0, 0, 0, 0)));
                    Thread.Sleep(1000);
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex);
                }
            }

            if (isNotGetHB)
            {
                try
                {
                    // The telemetry port is closed and disposed so Uploader can open the same port
                    // name below.
                    if (SPManage.KSerialPort != null)
                    {
                        SPManage.KSerialPort.Close();
                        SPManage.KSerialPort.Dispose();
                    }
                    else
                    {
                        Debug.WriteLine("#####SPManage.KSerialPort is already null!");
                    }
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex);
                }
            }

            Debug.WriteLine("4:一切准备就绪，开始找串口");
            LogHelper.Info(typeof(TelemetryDataBase), "4:连接串口");
            // The bootloader port may take a while to appear after the reboot, so ports are
            // scanned again and again until this deadline 30 s ahead.
            DateTime dateTime = DateTime.Now.AddSeconds(30);
            while (DateTime.Now < dateTime)
            {
                string[] portNames = SerialPort.GetPortNames();
                foreach (string portName in portNames)
                {
                    try
                    {
                        // If the constructor fails, for example because the port is busy or gone,
                        // the next port is tried.
                        up = new Uploader(portName, 57600);
                        up._FYMode = FYMode;
                        up.ProgressEvent += Up_ProgressEvent;
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex);
                        continue;
                    }

                    try
                    {
                        Debug.WriteLine("5:up.identify()");
                        LogHelper.Info(typeof(TelemetryDataBase), "5:获取固件信息");
                        // A port that does not answer identify is closed and skipped, so only a
                        // port with a bootloader on it reaches the upload.
                        up.identify(this, formProcessBar);
                    }
                    catch (Exception ex)
                    {
                        Debug.WriteLine(ex);
                        up.close();
                        continue;
                    }

                    Thread.Sleep(500);
                    try
                    {
                        Debug.WriteLine("6:up.currentChecksum(fw)");
                        LogHelper.Info(typeof(TelemetryDataBase), "6:开始升级");
                    }
                    catch (IOException ioException)
                    {
                        Debug.WriteLine(ioException);
                        up.close();
                        return false;
                    }
                    catch
                    {
                        Debug.WriteLine("【#####到这里来了】");
                        up.__reboot();
                        up.close();

                        return true;
                    }

                    try
                    {
                        try
                        {
                            // Any upload error returns false, and the finally block below closes
                            // the port in every case.
                            up.upload(fw, formProcessBar);
                        }
                        catch (Exception ex)
                        {
                            Debug.WriteLine(ex);
                            Console.WriteLine(ex.ToString());
                            return false;
                        }
                    }
                    finally
                    {
                        up.close();
                    }
                    // Clears the upgrade flags so the normal link logic can take the next
                    // connection.
                    _isStopAnalysisMavlinkPackets = false;
                    _isUploadingFirwairProcessGetHB = false;
                    _isUploadingFirwair = false;
                    return true;
                }
            }
            // Reached only when no port identified within 30 s.
            return false;
        }



        #endregion
        #region 按钮提示处理
        private void ButtonTipTextInit()
        {

            // Each tooltip is looked up by code in the current language; calling this again after
            // a language change refreshes them.
            rbtn参数0.TipMessage = LanguageHelper.GetTipText("BT007", Global.CurrentLanguage.Logogram);
            rbtn参数0.ShowTip = true;

            rbtn参数1.TipMessage = LanguageHelper.GetTipText("BT008", Global.CurrentLanguage.Logogram);
            rbtn参数1.ShowTip = true;

            rbtn参数2.TipMessage = LanguageHelper.GetTipText("BT010", Global.CurrentLanguage.Logogram);
            rbtn参数2.ShowTip = true;

            rbtn参数3.TipMessage = LanguageHelper.GetTipText("BT011", Global.CurrentLanguage.Logogram);
            rbtn参数3.ShowTip = true;

            rbtn参数4.TipMessage = LanguageHelper.GetTipText("BT009", Global.CurrentLanguage.Logogram);
            rbtn参数4.ShowTip = true;

            rbtn参数5.TipMessage = LanguageHelper.GetTipText("BT012", Global.CurrentLanguage.Logogram);
            rbtn参数5.ShowTip = true;

            rbtn参数6.TipMessage = LanguageHelper.GetTipText("BT013", Global.CurrentLanguage.Logogram);
            rbtn参数6.ShowTip = true;

            rbtn参数7.TipMessage = LanguageHelper.GetTipText("BT014", Global.CurrentLanguage.Logogram);
            rbtn参数7.ShowTip = true;

            btn确定目标速度.TipMessage = LanguageHelper.GetTipText("BT015", Global.CurrentLanguage.Logogram);
            btn确定目标速度.ShowTip = true;

            btn确定目标高度.TipMessage = LanguageHelper.GetTipText("BT016", Global.CurrentLanguage.Logogram);
            btn确定目标高度.ShowTip = true;

            btn确定盘旋半径.TipMessage = LanguageHelper.GetTipText("BT040", Global.CurrentLanguage.Logogram);
            btn确定盘旋半径.ShowTip = true;

            btn开伞测试.TipMessage = LanguageHelper.GetTipText("BT021", Global.CurrentLanguage.Logogram);
            btn开伞测试.ShowTip = true;

            btn拍摄测试.TipMessage = LanguageHelper.GetTipText("BT020", Global.CurrentLanguage.Logogram);
            btn拍摄测试.ShowTip = true;

            btn降落点定位.TipMessage = LanguageHelper.GetTipText("BT036", Global.CurrentLanguage.Logogram);
            btn降落点定位.ShowTip = true;

            btn降落点下载.TipMessage = LanguageHelper.GetTipText("BT037", Global.CurrentLanguage.Logogram);
            btn降落点下载.ShowTip = true;

            btn返航点定位.TipMessage = LanguageHelper.GetTipText("BT038", Global.CurrentLanguage.Logogram);
            btn返航点定位.ShowTip = true;

            btn返航点下载.TipMessage = LanguageHelper.GetTipText("BT039", Global.CurrentLanguage.Logogram);
            btn返航点下载.ShowTip = true;

            // The channel buttons take their codes from CH1TipMessageCode to CH6TipMessageCode and
            // not fixed strings, so the text can follow the channel's set function.
            btn遥控通道1设置.TipMessage = LanguageHelper.GetTipText(CH1TipMessageCode, Global.CurrentLanguage.Logogram);
            btn遥控通道1设置.ShowTip = true;

            btn遥控通道2设置.TipMessage = LanguageHelper.GetTipText(CH2TipMessageCode, Global.CurrentLanguage.Logogram);
            btn遥控通道2设置.ShowTip = true;

            btn遥控通道3设置.TipMessage = LanguageHelper.GetTipText(CH3TipMessageCode, Global.CurrentLanguage.Logogram);
            btn遥控通道3设置.ShowTip = true;

            btn遥控通道4设置.TipMessage = LanguageHelper.GetTipText(CH4TipMessageCode, Global.CurrentLanguage.Logogram);
            btn遥控通道4设置.ShowTip = true;

            btn遥控通道5设置.TipMessage = LanguageHelper.GetTipText(CH5TipMessageCode, Global.CurrentLanguage.Logogram);
            btn遥控通道5设置.ShowTip = true;

            btn遥控通道6设置.TipMessage = LanguageHelper.GetTipText(CH6TipMessageCode, Global.CurrentLanguage.Logogram);
            btn遥控通道6设置.ShowTip = true;
            // Passes the language on to the route control as well.
            pointLineControl航线.Language = Global.CurrentLanguage.Logogram;
        }
        #endregion





        #region CRC相关
        public bool CRC(FYLinkMessage message)
        {
            // The message id selects the message_info entry, which gives the seed byte and the
            // allowed payload lengths.
            uint msgid = message.msgid;
            message_info info = FYlinkUtil.GetMessageInfo(MAVLINK_MESSAGE_INFOS, msgid);

            // A signed message carries a signature block after the CRC. It and the two CRC bytes
            // are left out of the checksum. Example: a 40-byte signed message is summed over 40
            // minus MAVLINK_SIGNATURE_BLOCK_LEN minus 2 bytes.
            int signlength = message.sig != null ? MAVLINK_SIGNATURE_BLOCK_LEN : 0;
            // calculate the checksum
            ushort crc = FYlinkCRC.crc_calculate(message.buffer, message.Length - signlength - 2);
            // The message's seed byte (info.crc) is mixed in only when the header matches one of
            // the two known header bytes.
            if (message.header == _headerByte1 || message.header == _headerByte2)
                crc = FYlinkCRC.crc_accumulate(info.crc, crc);
            // Version 1 messages must have exactly the minimum payload length. Version 2 payloads
            // may be shorter but never longer than info.length.
            if ((!message.isFYlink2 && message.payloadlength != info.minlength) || (message.isFYlink2 && message.payloadlength > info.length))
            {
                return false;
            }

            // Both bytes of the received crc16 must match the computed value, or the message is
            // rejected.
            if (message.crc16 >> 8 != crc >> 8 || (message.crc16 & 0xff) != (crc & 0xff))
            {
                return false;
            }
            return true;
        }




        /// <summary>
        /// Each calibration routine sets its form's start flag and sends seven values that differ
        /// only in which position is non-zero. Here the first position is 1; Level puts 2 and Accel
        /// puts 1 in the fifth, AirSpeed 1 in the sixth, Compass 1 in the second.
        /// </summary>
        public bool Gyro()
        {
            FormGyroCalibration.IsStartGyroCalibration = true;
            return sendCalibrationCommandAndWait(1, 0, 0, 0, 0, 0, 0);
        }


        public bool Level()
        {
            FormLevelCalibration.IsStartLevelCalibration = true;
            return sendCalibrationCommandAndWait(0, 0, 0, 0, 2, 0, 0);
        }


        public bool AirSpeed()
        {
            FormAirSpeedCalibration.IsStartAirSpeedCalibration = true;
            return sendCalibrationCommandAndWait(0, 0, 0, 0, 0, 1, 0);
        }


        public bool Compass()
        {
            FormCompassCalibration.IsStartCompassCalibration = true;
            return sendCalibrationCommandAndWait(0, 1, 0, 0, 0, 0, 0);
        }

        /// <summary>
        /// The FY_M compass variants send the same values through their own senders, one for each
        /// numbered compass routine.
        /// </summary>
        public bool FY_M_Compass()
        {
            FormCompassCalibration.IsStartCompassCalibration = true;
            return FY_M_send_compass_CalibrationCommandAndWait(0, 1, 0, 0, 0, 0, 0);
        }

        public bool FY_M_Compass01()
        {
            FormCompassCalibration.IsStartCompassCalibration = true;
            return FY_M_send_compass01_CalibrationCommandAndWait(0, 1, 0, 0, 0, 0, 0);
        }

        public bool FY_M_Compass02()
        {
            FormCompassCalibration.IsStartCompassCalibration = true;
            return FY_M_send_compass02_CalibrationCommandAndWait(0, 1, 0, 0, 0, 0, 0);
        }

        public bool Accel()
        {
            FormAccelCalibration.IsStartAccelCalibration = true;
            return sendCalibrationCommandAndWait(0, 0, 0, 0, 1, 0, 0);
        }

        /// <summary>
        /// Unlike Accel, this does not set FormAccelCalibration's start flag.
        /// </summary>
        public bool FY_MAccel()
        {
            return FY_M_sendCalibrationCommandAndWait(0, 0, 0, 0, 1, 0, 0);
        }

        /// <summary>
        /// Resets both factor flags, stores the cell count, and starts the parameter sequence with
        /// the first name for the current mode. It always returns false; the result comes later
        /// through _frmCellVoltage's Fail or EnterStep2.
        /// </summary>
        public bool CellVoltage(int value)
        {
            FormCellVoltageCalibration.IsStartCellVoltageCalibration = true;
            getVoltageFactor = getCurrentFactor = false;
            batteryNumber = value;
            if (FYMode.Equals("FY_M"))
            {
                startVoltageTimer("BATT_VOLT_MULT");
            }
            else
            {
                startVoltageTimer("BAT_V_DIV");
            }
            return false;
        }

        /// <summary>
        /// Runs every 500 ms. It moves to the next parameter when the current one is confirmed, and
        /// otherwise sends the same one again. FY_M order: BATT_VOLT_MULT, BATT_AMP_PERVLT,
        /// BATT_N_CELLS, BATT_V_CHARGED, BATT_V_EMPTY, BAT_V_OFFS_CURR. Other order: BAT_V_DIV,
        /// BAT_A_PER_V, BAT_N_CELLS, BAT_V_CHARGED, BAT_V_EMPTY, BAT_V_OFFS_CURR.
        /// </summary>
        private void VoltageTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // voltageSendTime is reset on each step, so the 5-second limit applies per step and
            // not to the whole sequence.
            if ((DateTime.Now - voltageSendTime).Seconds > 5)
            {
                voltageTimer?.Dispose();
                _frmCellVoltage?.Fail("");
                return;
            }

            switch (voltageCommond)
            {
                case "BAT_V_DIV":
                    // getVoltageFactor is set elsewhere when the read reply arrives; until then
                    // this step is sent again each tick.
                    if (getVoltageFactor)
                    {
                        startVoltageTimer("BAT_A_PER_V");
                        return;
                    }
                    break;
                case "BATT_VOLT_MULT":
                    if (getVoltageFactor)
                    {
                        startVoltageTimer("BATT_AMP_PERVLT");
                        return;
                    }
                    break;
                case "BAT_A_PER_V":
                    if (getCurrentFactor)
                    {
                        startVoltageTimer("BAT_N_CELLS", batteryNumber);
                        return;
                    }
                    break;
                case "BATT_AMP_PERVLT":
                    if (getCurrentFactor)
                    {
                        startVoltageTimer("BATT_N_CELLS", batteryNumber);
                        return;
                    }
                    break;
                case "BAT_N_CELLS":
                    // Compares the cell count reported back with the one written (voltageValue),
                    // so the step advances only once the controller has stored it.
                    if (BAT_N_CELLS_VALUE == voltageValue)
                    {
                        startVoltageTimer("BAT_V_CHARGED");
                        return;
                    }
                    break;
                case "BATT_N_CELLS":
                    if (BAT_N_CELLS_VALUE == voltageValue)
                    {
                        startVoltageTimer("BATT_V_CHARGED");
                        return;
                    }
                    break;
                case "BAT_V_CHARGED":
                    // Charged and empty voltages advance when the reported value equals the value
                    // this window set.
                    if (BAT_V_CHARGED_VALUE == BAT_V_CHARGED_SET_VALUE)
                    {
                        startVoltageTimer("BAT_V_EMPTY");
                        return;
                    }
                    break;
                case "BATT_V_CHARGED":
                    if (BAT_V_CHARGED_VALUE == BAT_V_CHARGED_SET_VALUE)
                    {
                        startVoltageTimer("BATT_V_EMPTY");
                        return;
                    }
                    break;
                case "BAT_V_EMPTY":
                    if (BAT_V_EMPTY_VALUE == BAT_V_EMPTY_SET_VALUE)
                    {
                        startVoltageTimer("BAT_V_OFFS_CURR");
                    }
                    break;
                case "BATT_V_EMPTY":
                    if (BAT_V_EMPTY_VALUE == BAT_V_EMPTY_SET_VALUE)
                    {
                        startVoltageTimer("BAT_V_OFFS_CURR");
                    }
                    break;
                // The final step ends the timer and moves the calibration form on to its second
                // step.
                case "BAT_V_OFFS_CURR":
                    voltageTimer?.Dispose();
                    _frmCellVoltage?.EnterStep2();
                    break;

            }

            Debug.WriteLine("【重发】" + voltageCommond);

            // A step that is not yet confirmed is sent again; startVoltageTimer has already sent
            // any step it moved to.
            sendVoltageCommond(voltageCommond, voltageValue);

        }
        private void startVoltageTimer(string commond, float value = -1)
        {
            // The field must be set before sendVoltageCommond, because that method switches on
            // voltageCommond and not on its argument.
            voltageCommond = commond;
            voltageValue = value;
            sendVoltageCommond(commond, value);
            voltageSendTime = DateTime.Now;

            // Replacing the timer works even when called from its own Elapsed handler, since the
            // handler is running on a thread already. value keeps its default of -1 for steps that
            // only read.
            voltageTimer?.Dispose();
            voltageTimer = new Timer();
            voltageTimer.Interval = 500;
            voltageTimer.Enabled = true;
            voltageTimer.Elapsed += new ElapsedEventHandler(VoltageTimer_Elapsed);
            voltageTimer.Start();
        }
        private void sendVoltageCommond(string commond, float value = -1)
        {
            // Read steps send PARAM_REQUEST_READ with index -1, which asks for the parameter by
            // name. Write steps send PARAM_SET with the value to store.
            switch (voltageCommond)
            {
                case "BAT_V_OFFS_CURR":
                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, fyLinkData.PARAM_SET("BAT_V_OFFS_CURR", fyLinkData.BAT_V_OFFS_CURR_VALUE, (int)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32)));
                    break;
                case "BAT_V_DIV":
                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_REQUEST_READ, fyLinkData.PARAM_REQUEST_READ("BAT_V_DIV", -1)));
                    break;
                case "BATT_VOLT_MULT":
                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_REQUEST_READ, fyLinkData.PARAM_REQUEST_READ("BATT_VOLT_MULT", -1)));
                    break;
                case "BAT_A_PER_V":
                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_REQUEST_READ, fyLinkData.PARAM_REQUEST_READ("BAT_A_PER_V", -1)));
                    break;
                case "BATT_AMP_PERVLT":
                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_REQUEST_READ, fyLinkData.PARAM_REQUEST_READ("BATT_AMP_PERVLT", -1)));
                    break;
                case "BAT_N_CELLS":
                    // BAT_N_CELLS goes out as an integer value marked REAL32.
                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, fyLinkData.PARAM_SET_INT("BAT_N_CELLS", (int)value, (int)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32)));
                    break;
                case "BATT_N_CELLS":
                    // BATT_N_CELLS goes out as an integer value marked INT8, through its own FY_M
                    // packet builder.
                    SendFYLinkData(fyLinkData.FY_M_Battery_num_GenerateMAVLinkPacket40(MAVLINK_MSG_ID.PARAM_SET, fyLinkData.PARAM_SET_INT("BATT_N_CELLS", (int)value, (int)MAV_PARAM_TYPE.MAV_PARAM_TYPE_INT8)));
                    break;
                case "BAT_V_CHARGED":
                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, fyLinkData.PARAM_SET("BAT_V_CHARGED", BAT_V_CHARGED_SET_VALUE, (int)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32)));
                    break;
                case "BATT_V_CHARGED":
                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, fyLinkData.PARAM_SET("BATT_V_CHARGED", BAT_V_CHARGED_SET_VALUE, (int)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32)));
                    break;
                case "BAT_V_EMPTY":
                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, fyLinkData.PARAM_SET("BAT_V_EMPTY", BAT_V_EMPTY_SET_VALUE, (int)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32)));
                    break;
                case "BATT_V_EMPTY":
                    SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_SET, fyLinkData.PARAM_SET("BATT_V_EMPTY", BAT_V_EMPTY_SET_VALUE, (int)MAV_PARAM_TYPE.MAV_PARAM_TYPE_REAL32)));
                    break;
            }
        }
        #endregion
    }
}
