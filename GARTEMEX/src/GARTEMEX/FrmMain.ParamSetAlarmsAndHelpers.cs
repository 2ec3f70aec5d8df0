/*
 * Holds the helper types that the main window uses and the part of FrmMain that reads and writes
 * flight-controller parameter sets, raises the GPS and height warnings and probes the configured
 * server. The helper types are enums for serial-port progress, map sources and flight modes, a
 * WGS-84/GCJ-02 converter with an iterative inverse, OS and window-animation wrappers, and a
 * per-user autostart entry. The download and upload handlers share the mode flags and the two
 * background workers, and CanRunParamSet checks all of them. Each handler must pass that check
 * before it shows the progress bar and sets its own flag. The parameter file is guarded by
 * parmsFileWriteLock: saving takes the read side and uploading takes the write side.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using GARTEMEX.ChildForms;
using GARTEMEX.ChildFormsNew;
using GARTEMEX.UI;
using FYLink;

namespace GARTEMEX
{
    /// <summary>
    /// 串口检测进度（bgw串口检测 的 ReportProgress 值）
    /// </summary>
    public enum PrgBarProgress
    {
        AddToCmbSerialPort = 0,
        SelectedSerialPort = 1,
    }

    /// <summary>
    /// 地图源菜单对应的 ChangeMapType 编号（8 为离线地图）
    /// </summary>
    public enum MapTypeFromEnum
    {
        /// <summary>
        /// The values are not contiguous because 8 is skipped, so they cannot be used as list
        /// indices.
        /// </summary>
        BingMap = 1,
        BingMapSatellite = 2,
        BingMapHybrid = 3,
        GoogleChinaMap = 4,
        GoogleChinaSatelliteMap = 5,
        GoogleChinaHybridMap = 6,
        BaiDuMap = 7,
        GoogleChinaSatelliteMap2 = 9,
        GoogleChinaHybridMap2 = 10,
        TianDiTuHybridChina = 11,
        TianDiTuSatellite = 12,
    }

    /// <summary>
    /// WGS-84 与 GCJ-02（国内谷歌地图所用坐标）之间的换算：wgs2gcj 加偏移，wgs2gcjEx 去偏移。
    /// 中国范围之外不偏移。结果为 { 纬度, 经度 }。
    /// </summary>
    public static class gps2bd
    {
        /// <summary>
        /// Returns latitude first, then longitude, matching the order of the arguments.
        /// </summary>
        public static double[] wgs2gcj(double lat, double lng)
        {
            GMap.NET.PointLatLng p = Utilities.PLLConversion.Convert_WGS84_To_GCJ02(lat, lng);
            return new[] { p.Lat, p.Lng };
        }

        /// <summary>
        /// The inverse of wgs2gcj: the WGS-84 point whose GCJ-02 position is (lat, lng), found by
        /// iterating the forward shift.
        /// </summary>
        public static double[] wgs2gcjEx(double lat, double lng)
        {
            // The GCJ-02 point itself is the first guess, because the shift is small. Each pass
            // maps the guess forward, measures how far it lands from the target and moves the
            // guess back by that error. Example: if the target g maps to g+d, the next guess is
            // g-d, which is close because the shift changes slowly. Where the forward shift is
            // zero, the first error is zero and the input comes back unchanged.
            double wLat = lat, wLng = lng;
            for (int i = 0; i < 10; i++)
            {
                double[] g = wgs2gcj(wLat, wLng);
                double eLat = lat - g[0], eLng = lng - g[1];
                wLat += eLat;
                wLng += eLng;
                // The test runs after the correction is applied, so the last small step is kept.
                // The loop stops after ten passes even if the error never drops below 1e-10
                // degrees.
                if (Math.Abs(eLat) < 1e-10 && Math.Abs(eLng) < 1e-10) break;
            }
            return new[] { wLat, wLng };
        }
    }

    /// <summary>
    /// 功能通道切换的飞行模式（wcbo功能通道 的值，写入 RC_MAP_FLTMODE / COM_FLTMODE6）
    /// </summary>
    public enum FlightMode
    {
        Position = 2,
        Hold = 4,
        Return = 5,
        Acro = 6,
    }

    /// <summary>
    /// SerialPortManage.Cmd设置特殊模式 的模式：0xFF 取消指令
    /// </summary>
    public static class CMD_SPECIAL_MODE
    {
        public const byte Normal = 0xFF;
    }

    public static class OSHelper
    {
        public static bool IsWindows10()
        {
            // True for the NT platform with major version 10 or higher, so later versions that
            // report a higher major number also count.
            return Environment.OSVersion.Platform == PlatformID.Win32NT && Environment.OSVersion.Version.Major >= 10;
        }
    }

    /// <summary>
    /// user32 AnimateWindow where Windows has it; elsewhere no animation (returns false).
    /// </summary>
    public static class Win32API
    {
        [DllImport("user32.dll", EntryPoint = "AnimateWindow")]
        private static extern bool AnimateWindowNative(IntPtr hWnd, int dwTime, int dwFlags);

        public static bool AnimateWindow(IntPtr hWnd, int dwTime, int dwFlags)
        {
            // Because && short-circuits, the native function is not called, and user32 is not
            // loaded, on other platforms.
            return Environment.OSVersion.Platform == PlatformID.Win32NT && AnimateWindowNative(hWnd, dwTime, dwFlags);
        }
    }

    /// <summary>
    /// 工具箱版地面站：随系统登录自动启动（当前用户的 Run 项）
    /// </summary>
    public static class ToolBox
    {
        public static void AutoStart(bool isAuto)
        {
            // The key is per-user, so CreateSubKey opens it if it exists and creates it otherwise.
            using (Microsoft.Win32.RegistryKey run = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
            {
                // The value name is fixed, so enabling twice overwrites one entry. DeleteValue
                // with false does not throw when the entry is absent.
                if (isAuto) run.SetValue("GARTEMEX", Application.ExecutablePath);
                else run.DeleteValue("GARTEMEX", false);
            }
        }
    }

    /// <summary>
    /// The parameter-set buttons, the PARAM_SET acknowledgement, the GPS and height alarms and the
    /// server settings of the main window.
    /// </summary>
    public partial class FrmMain
    {
        #region 参数集：获取、保存、上传
        /// <summary>
        /// 飞控回送的 PARAM_VALUE 与正在等待的 PARAM_SET 名称和值一致
        /// </summary>
        private volatile bool isSetParamCommondACK = false;

        /// <summary>
        /// 获取参数：请求飞控的全部参数，收齐后 bgw处理parms 写入参数文件
        /// </summary>
        private void Btn获取参数_Click(object sender, EventArgs e)
        {
            try
            {
                // CanRunParamSet refuses to start a second download while any parameter transfer
                // is running.
                if (!CanRunParamSet()) return;
                Directory.CreateDirectory(Application.StartupPath + @"\data");
                // The dictionary is cleared under the same lock that other users of
                // _downloadParamLock take, so an old download's values cannot mix with the new
                // one.
                lock (_downloadParamLock)
                {
                    _dicDownloadParam.Clear();
                }
                ShowParamProcessBar();
                // The flag is set before the request goes out. This makes CanRunParamSet reject
                // repeated clicks until the download finishes.
                isDownloadParametersMode = true;
                if (FYMode.Equals("FY_M")) getAllParmsList2();
                else getAllParmsList();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 保存配置：把读到的参数文件另存到用户选择的位置
        /// </summary>
        private void btn保存配置_Click(object sender, EventArgs e)
        {
            try
            {
                // Saving needs a file from an earlier download or upload, so without one only a
                // hint is shown.
                if (!File.Exists(fyconfigFilePath))
                {
                    PublicMothod.KShowMsg("", LanguageHelper.GetText("T8025", Global.CurrentLanguage.Logogram, "请先获取参数"), KDialogIcons.Info, false);
                    return;
                }
                // The default name is "Parms" plus a 12-digit yyMMddHHmmss stamp.
                SaveFileDialog dialog = new SaveFileDialog
                {
                    Filter = @"Parameters (*.fycnfg)|*.fycnfg|All files (*.*)|*.*",
                    FileName = "Parms" + DateTime.Now.ToString("yyMMddHHmmss") + ".fycnfg"
                };
                if (dialog.ShowDialog() != DialogResult.OK) return;
                // The read lock lets other readers copy at the same time, but it waits while an
                // upload is replacing the file under the write lock.
                parmsFileWriteLock.EnterReadLock();
                try
                {
                    File.Copy(fyconfigFilePath, dialog.FileName, true);
                }
                finally
                {
                    parmsFileWriteLock.ExitReadLock();
                }
                ShowOperateHint(LanguageHelper.GetText("T8026", Global.CurrentLanguage.Logogram, "参数文件已保存"), false);
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 保存文件：同保存配置
        /// </summary>
        private void Btn保存文件_Click(object sender, EventArgs e)
        {
            btn保存配置_Click(sender, e);
        }

        /// <summary>
        /// 上传配置：选择参数文件，由 bgw上传parms 逐个 PARAM_SET 写入飞控
        /// </summary>
        private void btn上传配置_Click(object sender, EventArgs e)
        {
            try
            {
                if (!CanRunParamSet()) return;
                Directory.CreateDirectory(Application.StartupPath + @"\data");
                OpenFileDialog dialog = new OpenFileDialog { Filter = @"Parameters (*.fycnfg)|*.fycnfg|All files (*.*)|*.*" };
                if (dialog.ShowDialog() != DialogResult.OK) return;
                // The write lock keeps save operations from copying a half-written file while it
                // is being replaced.
                parmsFileWriteLock.EnterWriteLock();
                try
                {
                    // The copy is skipped when the user picks the working file itself, because
                    // File.Copy onto the same path throws.
                    if (!Path.GetFullPath(dialog.FileName).Equals(Path.GetFullPath(fyconfigFilePath)))
                        File.Copy(dialog.FileName, fyconfigFilePath, true);
                }
                finally
                {
                    parmsFileWriteLock.ExitWriteLock();
                }
                ShowParamProcessBar();
                // The flag is set before the worker starts, so the CanRunParamSet check blocks a
                // second RunWorkerAsync, which would throw on a busy worker.
                upLoadParametersMode = true;
                bgw上传parms.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 参数读写前检查：已连接飞控，且没有参数读写正在进行
        /// </summary>
        private bool CanRunParamSet()
        {
            if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
            {
                PublicMothod.KShowMsg("", LanguageHelper.GetText("T001", Global.CurrentLanguage.Logogram, "请先连接飞控"), KDialogIcons.Info, false);
                return false;
            }
            // This returns false without a message when a transfer is already running, so the
            // click does nothing.
            return !isDownloadParametersMode && !upLoadParametersMode && !bgw处理parms.IsBusy && !bgw上传parms.IsBusy;
        }

        private void ShowParamProcessBar()
        {
            // A new progress form is created for each transfer.
            paramFormProcessBarNew = new FormProcessBarNew();
            paramFormProcessBarNew.setButtonColorAndEnabled(false, false);
            paramFormProcessBarNew.SetIcon(this);
            MaskVisible(true);
            paramFormProcessBarNew.Show();
            paramFormProcessBarNew.setMessage(LanguageHelper.GetText("T8005", Global.CurrentLanguage.Logogram, "进度条初始化..."));
        }

        /// <summary>
        /// PARAM_SET 的应答：每 500 ms 检查飞控是否回送了同名同值的 PARAM_VALUE，未回送则重发，5 秒内无应答即失败
        /// </summary>
        private void SetParamCommondTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                if (isSetParamCommondACK)
                {
                    // Disposing the timer stops further elapsed calls. Both flags are reset so the
                    // next PARAM_SET can start.
                    SetParamCommondTimer.Dispose();
                    isSetParamCommondACK = false;
                    isSendSetParamCommond = false;
                    ShowCommondHint(true, hitNumber);
                }
                else if ((DateTime.Now - sendSetParamCommondTime).TotalSeconds >= 5)
                {
                    SetParamCommondTimer.Dispose();
                    isSendSetParamCommond = false;
                    ShowCommondHint(false, hitNumber);
                    System.Diagnostics.Debug.WriteLine("【发送" + comondparam_id + "失败】");
                }
                else
                {
                    // The resend keeps the type of the first send (SetParamValue).
                    bool fyM = FYMode.Equals("FY_M");
                    // In FY_M mode, FS_GCS_ENABLE always uses type 2, and FS_THR_ENABLE uses type
                    // 2 only for an integer value. Every other case uses type 9.
                    byte type = fyM && (comondparam_id.Equals("FS_GCS_ENABLE") || (isInt && comondparam_id.Equals("FS_THR_ENABLE"))) ? (byte)2 : (byte)9;
                    retrySetParamCount++;
                    // Integer values go through PARAM_SET_INT except a type-2 value of 1, which is
                    // sent in float form. Example: FS_GCS_ENABLE = 1 in FY_M is sent with
                    // PARAM_SET.
                    if (isInt && !(type == 2 && sendParamValue == 1))
                        SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.MAV_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET_INT(comondparam_id, (int)sendParamValue, type)));
                    else
                        SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.MAV_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET(comondparam_id, sendParamValue, type)));
                }
            }
            catch (Exception ex)
            {
                // An exception is only written to debug output, so the timer keeps firing and
                // later ticks can still finish or time out.
                System.Diagnostics.Debug.WriteLine("### SetParamCommondTimer异常 ###" + ex);
            }
        }
        #endregion

        #region 报警音
        /// <summary>
        /// GPS alarm: while armed and in the air, fewer than 4 satellites (the count that
        /// positioning needs) plays the warning.
        /// </summary>
        private void gpsSoundPlayDispose()
        {
            // No alarm while disarmed or below 5 in air-pressure height, which covers ground
            // handling.
            if (!fyLinkData.isArm || fyLinkData.AirPressureHeight < 5)
            {
                return;
            }
            if (fyLinkData.SatelliteNum < 4)
            {
                // Nothing throttles the warning, so it repeats on every call while the count stays
                // under 4.
                SoundPlay(2);
                LogInfo(string.Format("【警告音】：卫星颗数（{0}）少于4颗", fyLinkData.SatelliteNum));
                ShowOperateHint(LanguageHelper.GetText("T1217", Global.CurrentLanguage.Logogram, "GPS卫星数不足"), Color.Yellow, false);
            }
        }

        /// <summary>
        /// Height alarm, as the speed alarm: only in mission, hold or RTL mode, while armed and above
        /// 5 in air-pressure height. After a target height is set the alarm is muted until the
        /// aircraft first comes within 20 of it; after that, more than 20 off a non-zero target plays
        /// the warning.
        /// </summary>
        private void heightSoundPlayDispose()
        {
            if (fyLinkData.HBcustom_mode != (uint)fyLinkData.MISSION_MODE &&
                fyLinkData.HBcustom_mode != (uint)fyLinkData.HOLD_MODE &&
                fyLinkData.HBcustom_mode != (uint)fyLinkData.RTL_MODE)
            {
                return;
            }
            if (!fyLinkData.isArm || fyLinkData.AirPressureHeight < 5)
            {
                return;
            }
            // A target of 0 means no target, so the aircraft is never off. Example: target 50 at
            // height 75 gives 25, which is more than 20, so it is off.
            bool isOff = fyLinkData.CurHeight != 0 && Math.Abs(fyLinkData.AirPressureHeight - fyLinkData.CurHeight) > 20;
            // While muted, the first time the aircraft comes within 20 clears the mute. Example:
            // after the target goes from 30 to 80, climbing to 61 unmutes, and a later drop to 55
            // warns.
            if (isSetHeigth)
            {
                if (!isOff) isSetHeigth = false;
            }
            else if (isOff)
            {
                SoundPlay(2);
                LogInfo(string.Format("【警告音】：高度（{0}）偏离目标高度（{1}）20以上", fyLinkData.AirPressureHeight, fyLinkData.CurHeight));
                ShowOperateHint(LanguageHelper.GetText("T1215", Global.CurrentLanguage.Logogram, "高度偏离目标高度"), Color.Yellow, false);
            }
        }
        #endregion


        #region 服务器
        /// <summary>
        /// A server address from the program's settings (appSettings of GARTEMEX.exe.config);
        /// empty when not set, and then no server is called.
        /// </summary>
        public static string ServerUrl(string key)
        {
            // The indexer gives null for a missing key, which becomes empty here.
            return ConfigurationManager.AppSettings[key] ?? string.Empty;
        }

        /// <summary>
        /// Whether the version and firmware server (setting GcsServerUrl) answers a connection within
        /// a second.
        /// </summary>
        private bool pingServer()
        {
            Uri uri;
            // An empty or relative setting fails TryCreate, so no connection is tried.
            if (!Uri.TryCreate(ServerUrl("GcsServerUrl"), UriKind.Absolute, out uri)) return false;
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    // An asynchronous connect lets the wait be capped at 1000 ms. The port comes
                    // from the URI, or from the scheme default if none is given.
                    IAsyncResult ar = client.BeginConnect(uri.Host, uri.Port, null, null);
                    // Connected is checked because the wait handle also signals when the connect
                    // fails.
                    bool ok = ar.AsyncWaitHandle.WaitOne(1000) && client.Connected;
                    // EndConnect completes a successful attempt. An unfinished one is dropped when
                    // the client is disposed.
                    if (ok) client.EndConnect(ar);
                    return ok;
                }
            }
            catch (Exception ex)
            {
                // Errors such as a failed name lookup are logged and count as unreachable.
                LogInfo("【服务器】无法连接：" + ex.Message);
                return false;
            }
        }
        #endregion
    }
}
