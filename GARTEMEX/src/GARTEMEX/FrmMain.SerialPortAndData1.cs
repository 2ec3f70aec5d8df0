/*
 * Handles the serial link to the flight controller and turns incoming telemetry into screen
 * updates. The connect menu item either opens the port through a dialog or confirms a disconnect
 * and calls SerialPortClose, which resets connection state, timers, map markers and labels. While
 * connected, SerialPortReceivedMsg reads raw bytes under locks and feeds both the Panda2 parser
 * and _AnalysisSPData, then starts the analysis worker. Parsed Data1 and Data2 frames are drained
 * from their queues by background workers, which marshal ShowData1 and ShowData2 onto the window's
 * thread. Two one-second timers turn per-second packet counts into link and RC signal percentages.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.IO.Ports;
using System.Threading;
using System.Reflection;
using System.Media;
using System.Linq.Expressions;
using System.Speech.Synthesis;

using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GMap.NET.Projections;

using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.ChildForms;
using GARTEMEX.Properties;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KForms;
using System.Security.Cryptography;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        #region SerialPortClose() 关闭串口
        /// <summary>
        /// 关闭串口
        /// </summary>
        private void SerialPortClose()
        {
            // The finally block calls StopTimer even when a step below throws, so the background
            // timers stop on every path out of this method.
            try
            {
                # region 心跳包发送出错计数器 重置 frmmain SPConnect与ReSerialPortClose 2
                // Every per-connection flag and counter is reset before the port is touched, so a
                // later connect starts from a clean state even if closing the port throws.
                _heartbeatSendFailNum = 0;
                #endregion

                #region 串口接收的第一个字节位置
                // SerialPortReceivedMsg sets this flag again on the first non-empty read after the
                // next connect.
                _getFirstByteFromSerialPort = false;
                #endregion

                #region 是否达到4颗卫星数 重置 FormMain CloseSerialPort 2
                // Clearing this makes ShowData1 log the four-satellite message again and hold back
                // the aircraft info marker until a new fix reaches four satellites.
                _isSatelliteNumGreaterThan3 = false;
                #endregion

                #region 重置下载航线的标志 CloseSerialPort 4
                _isDownloading = false;
                #endregion

                #region 重置上传航线的标志 CloseSerialPort 5
                _isUpLoading = false;
                #endregion

                #region 是否正在上传航线到飞控中
                // The upload timeout timer is stopped before the waypoint indices are zeroed, so a
                // tick cannot act on an upload that has been dropped.
                timer上传航点超时检测.Enabled = false;

                _uploadWayPointIndex = 0;
                _uploadWayPointCount = 0;

                _downloadWayPointIndex = 0;
                #endregion

                #region this.Cursor  - 改变为正常状态
                // The connect button, port, model and baud selectors and the track file button are
                // re-enabled, so the user can pick new settings or start a playback.
                this.Cursor = Cursors.Default;
                #endregion

                #region btn连接飞控  - 显示状态
                btn连接飞控.Visible = true;
                #endregion

                #region btn断开连接  - 隐藏状态
                btn断开连接.Visible = false;
                #endregion

                #region wcboCOM  - 是否可用
                wcboCOM.Enabled = true;
                #endregion

                #region wcboAutopilotModel  - 是否可用
                wcboAutopilotModel.Enabled = true;
                #endregion

                #region wcboBaudRate  - 是否可用
                wcboBaudRate.Enabled = true;
                #endregion

                #region btn打开轨迹文件  - 是否可用
                btn打开轨迹文件.Enabled = true;
                #endregion

                #region 清空缓存命令
                // Pending commands are cleared here and again after the port is disposed, so
                // commands queued while it was closing are dropped as well.
                SPManage.ClearCMDQueue();
                #endregion

                #region 信号强度监测
                // Both signal timers stop before the counters are zeroed, so no tick can turn a
                // half-reset queue into a reading.
                timer信号强度检测.Enabled = false;
                timerRC信号强度检测.Enabled = false;
                SPManage.IsOpenSPSuccess = false;
                _receiveF1F2F3Count = 0;
                _receiveAttitudeCount = 0;
                #endregion

                #region getAllParamsTimer 获取全部参数失败检测 - 释放
                // The three timers are disposed with the null-conditional operator, so a close
                // that comes before they were ever created does not throw.
                getAllParamsTimer?.Dispose();
                #endregion

                #region sendHeartbeatTimer  - 释放发送心跳包
                sendHeartbeatTimer?.Dispose();
                #endregion

                #region homeMarkerCheckTimer  -  释放家的位置检测
                homeMarkerCheckTimer?.Dispose();
                #endregion

                #region  SPManage.KSerialPort
                // Everything below, including marker removal, calibration flag resets and the
                // delayed label reset, runs only when a port object exists; with a null port only
                // the resets above take effect.
                if (SPManage.KSerialPort != null)
                {
                    #region 关闭打开的串口
                    // Both buffers are discarded before Close, so unsent commands and unread bytes
                    // from this session are thrown away.
                    if (SPManage.KSerialPort.IsOpen)
                    {
                        SPManage.KSerialPort.DiscardOutBuffer();
                        SPManage.KSerialPort.DiscardInBuffer();
                        SPManage.KSerialPort.Close();
                        SPManage.KSerialPort.Dispose();
                    }
                    #endregion

                    #region 录入系统操作记录
                    // The localized text is fetched with a Chinese fallback, and the port name is
                    // put into its {0} placeholder.
                    string _Msg_T008_operate = LanguageHelper.GetText("T008", Global.CurrentLanguage.Logogram, "串口 < {0} > 连接关闭 ");
                    // The localized text writes the angle brackets as "|" and "%", so they are
                    // turned back into "<" and ">" before formatting.
                    _Msg_T008_operate = _Msg_T008_operate.Replace("|", "<").Replace("%", ">");
                    string _Msg_T008 = string.Format(_Msg_T008_operate, SPManage.KSerialPort.PortName);
                    ShowOperateHint(_Msg_T008, true);
                    LogInfo("【串口连接】串口 < " + SPManage.KSerialPort.PortName + " > 连接关闭");
                    #endregion

                    #region 重置 KSerialPort 对象
                    // The reference is set to null after disposal; SerialPortReceivedMsg locks on
                    // this object, so a call still in flight throws and is caught there.
                    SPManage.KSerialPort.Dispose();
                    SPManage.KSerialPort = null;
                    SPManage.ClearCMDQueue();
                    #endregion
                    #region  IsCanPlay
                    // Sound playback is turned off while disconnected.
                    SoundHelper.IsCanPlay = false;
                    #endregion

                    #region mPlaneMarker - 
                    // The aircraft marker and its attached plane marker are removed from the plane
                    // overlay only when present, so a close before any position arrived does
                    // nothing here.
                    if (mPlaneMarker != null)
                    {
                        if (plane != null && plane.Markers.Contains(mPlaneMarker))
                        {
                            plane.Markers.Remove(mPlaneMarker);
                        }
                        if (mPlaneMarker.MarkerPlane != null && plane.Markers.Contains(mPlaneMarker.MarkerPlane))
                        {
                            plane.Markers.Remove(mPlaneMarker.MarkerPlane);
                        }
                    }
                    #endregion

                    #region mPlanInfo  - 判断是否包含，然后移除
                    if (mPlanInfo != null)
                    {
                        if (airInfo != null && airInfo.Markers.Contains(mPlanInfo))
                        {
                            airInfo.Markers.Remove(mPlanInfo);
                        }
                    }
                    #endregion

                    #region homeMaker  - 判断是否包含，然后移除
                    // The home marker is cleared from its overlay and the field is set to null, so
                    // the next connection has to place a new home point.
                    if (homeMaker != null)
                    {
                        if (overlayFallPointAndHonePoint.Markers.Contains(homeMaker))
                            overlayFallPointAndHonePoint.Markers.Remove(homeMaker);
                        homeMaker = null;
                    }
                    #endregion

                    #region mPlaneMarker
                    // Nulling the markers and emptying _lastPlanePos makes the next position
                    // update treat the aircraft as newly seen.
                    mPlaneMarker = null;
                    #endregion

                    #region mPlanInfo
                    mPlanInfo = null;
                    #endregion

                    #region _lastPlanePos = GMap.NET.PointLatLng.Empty;
                    _lastPlanePos = PointLatLng.Empty;
                    #endregion

                    #region FormGyroCalibration.IsStartGyroCalibration
                    // Each calibration form's static "started" flag is cleared, so no calibration
                    // stays marked as running after the link is gone.
                    FormGyroCalibration.IsStartGyroCalibration = false;
                    #endregion

                    #region FormLevelCalibration.IsStartLevelCalibration
                    FormLevelCalibration.IsStartLevelCalibration = false;
                    #endregion

                    #region FormAirSpeedCalibration.IsStartAirSpeedCalibration
                    FormAirSpeedCalibration.IsStartAirSpeedCalibration = false;
                    #endregion

                    #region FormCompassCalibration.IsStartCompassCalibration
                    FormCompassCalibration.IsStartCompassCalibration = false;
                    #endregion

                    #region FormAccelCalibration.IsStartAccelCalibration
                    FormAccelCalibration.IsStartAccelCalibration = false;
                    #endregion

                    #region FormCellVoltageCalibration.IsStartCellVoltageCalibration
                    FormCellVoltageCalibration.IsStartCellVoltageCalibration = false;
                    #endregion

                    #region 界面显示
                    // The same reset runs either through BeginInvoke or directly, depending on
                    // whether this method was called from a thread other than the window's.
                    if (this.IsHandleCreated && this.InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(delegate ()
                        {
                            // Language ID 0 keeps the Chinese caption; any other ID shows the
                            // English one.
                            string _Text_T016 = "连接";
                            if (Global.CurrentLanguage.ID != 0)
                            {
                                _Text_T016 = "Connect";
                            }
                            tsmiConn.Text = _Text_T016;
                            lbl信号强度.Text = "0 %";
                            airinfo.signal = lbl信号强度.Text;
                            timer信号强度检测.Enabled = false;
                            timerRC信号强度检测.Enabled = false;
                            kPictureBox信号强度.BackgroundImage = Resources._1电台1;
                            kPictureBox电量显示.BackgroundImage = Resources._1电池1;
                        }
                        ));
                    }
                    else
                    {
                        string _Text_T016 = "连接";
                        if (Global.CurrentLanguage.ID != 0)
                        {
                            _Text_T016 = "Connect";
                        }
                        tsmiConn.Text = _Text_T016;
                        lbl信号强度.Text = "0 %";
                        airinfo.signal = lbl信号强度.Text;
                        timer信号强度检测.Enabled = false;
                        timerRC信号强度检测.Enabled = false;
                        kPictureBox信号强度.BackgroundImage = Resources._1电台1;
                        kPictureBox电量显示.BackgroundImage = Resources._1电池1;
                    }
                    #endregion
                    // These resets repeat the ones made before the port was closed, catching
                    // counts raised by data that arrived while the port was closing.
                    SPManage.IsOpenSPSuccess = false;
                    _receiveF1F2F3Count = 0;
                    _receiveAttitudeCount = 0;
                    _receiveRCCount = 0;
                    // The wait runs on a separate thread so the window's thread stays free while
                    // the data handlers finish.
                    Thread startThread = new Thread(() =>
                    {
                        //等待数据处理结束（最多2秒）后重置界面显示
                        DateTime dt = DateTime.Now;
                        // Polls every 100 ms until all four handler-finished flags are true,
                        // giving up after about 2 seconds so a stuck handler cannot hold the reset
                        // back forever.
                        while (!_isOver处理1 || !_isOver处理2 || !_isOver处理3 || !_isOver处理Other)
                        {
                            if ((DateTime.Now - dt).TotalSeconds > 2)
                            {
                                break;
                            }
                            Thread.Sleep(100);
                        }
                        // IsCorrectConnect is cleared only after the wait; until then
                        // SerialPortReceivedMsg still logs its exceptions.
                        SPManage.IsCorrectConnect = false;
                        // The labels are set on the window's thread.
                        this.BeginInvoke(new MethodInvoker(delegate ()
                        {
                            // The dial, scale and background instrument are reset to zero, with
                            // the background keeping the current arm state and flight mode text.
                            kipDialPlate表盘.SetValue(0);
                            kipDivdingRule刻度尺.SetValue(0, 0, 0, 0, Global.CurrentLanguage.ID);
                            kip背景.SetValue(fyLinkData.isArm, 0, 0, _FlightMode, Global.CurrentLanguage.ID);
                            //飞行模式
                            lbl飞行模式.Text = "N/A";
                            //信号强度
                            lbl信号强度.Text = "N/A";
                            //GPS高度
                            lblGPS高度.Text = "N/A";
                            //消耗电量
                            lbl消耗电量1.Text = "N/A";
                            //电量
                            lbl电量.Text = "N/A";
                            //卫星
                            lbl卫星.Text = "N/A";
                            //定位精度
                            lbl定位精度.Text = "N/A";
                            pic卫星.BackgroundImage = Resources._1卫星1;
                            //海拔高度
                            lbl海拔高度.Text = "N/A";
                            //GPS速度
                            lblGPS速度.Text = "N/A";
                            //气压高度
                            lbl气压高度.Text = "N/A";
                            //空速
                            lbl空速.Text = "N/A";
                            //目标高度
                            lbl目标高度.Text = "N/A";
                            //目标速度
                            lbl目标速度.Text = "N/A";
                            //目标距离
                            lbl目标距离.Text = "N/A";
                            //回家距离
                            lbl回家距离.Text = "N/A";
                            //飞行时间
                            lbl飞行时间.Text = "N/A";
                            //飞行距离
                            lbl飞行距离.Text = "N/A";
                            //经度
                            lbl经度.Text = "N/A";
                            //纬度
                            lbl纬度.Text = "N/A";
                            //动力电压
                            lbl动力电压.Text = "N/A";
                            //电压
                            lbl电压.Text = "N/A";
                            //飞控电压
                            lbl飞控电压.Text = "N/A";
                            //飞控温度 
                            lbl飞控温度.Text = "N/A";
                            //航线偏差值
                            lbl航线偏差值.Text = "N/A";
                            //消耗电量cell1
                            lbl消耗电量值.Text = "N/A";
                            //当前航点
                            lbl当前航点.Text = "N/A";
                            //飞控型号
                            lbl飞控型号Text.Text = "N/A";
                            //飞控ID
                            lbl飞控IDText.Text = "N/A";
                            //固件版本
                            lbl飞控版本Text.Text = "N/A";
                            //起降次数
                            lbl起降次数Text.Text = "N/A";
                            //总飞行里程
                            lbl飞行里程Text.Text = "N/A";
                            //总飞行时间
                            lbl飞行时间连接Text.Text = "N/A";
                            lbl飞控固件.Text = "N/A";
                            //预计航程
                            lbl预计航程.Text = "N/A";
                            //预计航时
                            _lbl预计航时.Text = "N/A";
                            //油门值
                            lbl油门.Text = "N/A";
                            //电流值
                            _lbl电流.Text = "N/A";
                        }));
                    });
                    // Started and not joined: SerialPortClose returns at once and the labels turn
                    // to "N/A" up to about 2 seconds later.
                    startThread.Start();
                }
                #endregion
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
            finally
            {
                //停止后台线程
                StopTimer();
            }
        }
        #endregion
        #region 连接ToolStripMenuItem_Click
        /// <summary>
        /// One menu item both connects and disconnects, chosen by SPManage.IsOpenSPSuccess.
        /// </summary>
        private void 连接ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Connecting is refused while a playback is running, to keep live data and
                // playback data apart.
                if (!SPManage.IsOpenSPSuccess)
                {
                    if (_isPlayBack)
                    {
                        string _Msg_T052 = LanguageHelper.GetText("T052", Global.CurrentLanguage.Logogram, "请先结束回放");
                        PublicMothod.KShowMsg("", _Msg_T052, KDialogIcons.Info, false);
                        return;
                    }
                    // A connect dialog is reused unless it was never created or is disposed; a
                    // minimized one is restored first.
                    if (_frmSPConnect == null || _frmSPConnect.IsDisposed)
                    {
                        _frmSPConnect = new FrmSPConnect(this);
                    }
                    else if (_frmSPConnect.WindowState == FormWindowState.Minimized)
                    {
                        _frmSPConnect.WindowState = FormWindowState.Normal;
                    }
                    _frmSPConnect.SetIcon(this);
                    SetShowFrom4TopMost(false);
                    // The follow-up steps run only when the dialog returns OK; cancelling leaves
                    // every setting as it was.
                    if (_frmSPConnect.ShowDialog() == DialogResult.OK)
                    {
                        btn打开轨迹文件.Enabled = false;
                        //当正在回放的时候连接如果用户在回放页面连接飞机，就会直接结束回访
                        if (btn上一帧.Visible)
                        {
                            // If the playback step controls are still visible, the playback is
                            // closed before live data begins.
                            pict关闭回放_Click(null, null);
                        }
                        // The old track markers are cleared and _firstShowPlane is set, so the
                        // first live position is treated as the plane's first appearance.
                        if (mTrackOverlay != null && mTrackOverlay.Markers != null) mTrackOverlay.Markers.Clear();
                        _firstShowPlane = true;
                        if (DataCache.KDCASFilePath == null)
                        {
                            DataCache.KDCASFilePath = new DCASFilePath();
                        }
                        // When no log folder is set, the default is the "glog" folder under the
                        // program's startup path.
                        if (string.IsNullOrEmpty(DataCache.KDCASFilePath.KPathLog))
                        {
                            DataCache.KDCASFilePath.KPathLog = Application.StartupPath + "//glog//";
                        }
                        // A new track log is created first; SPConnnect is called only when the
                        // returned string is not empty, so no connection is made without a log.
                        string isSuccess = TrackLogHelper.getInstance().CreateNewTorvoToLog(DataCache.KDCASFilePath.KPathLog);
                        if (isSuccess != "")
                        {
                            SPConnnect();
                        }
                    }
                }
                else
                {
                    // Disconnecting asks for confirmation; on OK the current track log is closed
                    // before the port, so the log is finished before the link goes down.
                    SetShowFrom4TopMost(false);
                    FrmHint frmHint = new FrmHint();

                    string _Msg_DropConnect1 = LanguageHelper.GetText("T033", Global.CurrentLanguage.Logogram, "确认");
                    string _Msg_DropConnect2 = LanguageHelper.GetText("T034", Global.CurrentLanguage.Logogram, "飞机正处于连接状态，确认断开连接吗？");
                    if (frmHint.ShowDialog(_Msg_DropConnect1, _Msg_DropConnect2, KDialogIcons.Ask) == DialogResult.OK)
                    {
                        TrackLogHelper.getInstance().closeCurLog();
                        SerialPortClose();
                    }
                }
                // The dialog reference is dropped after every click, including on exception, so
                // the next click starts from a null reference.
                _frmSPConnect = null;
            }
            catch (Exception ex)
            {
                _frmSPConnect = null;
                LogError(ex);
            }
            finally
            {
                // Top-most display is turned off while either dialog is shown and restored here on
                // every path.
                SetShowFrom4TopMost(true);
            }
        }
        #endregion

        #region timer信号强度检测_Tick - 1秒钟定时检测内容
        /// <summary>
        /// Runs once a second: it turns the number of attitude packets received in the last second
        /// into a link strength from 0 to 100 percent, averaged over a rolling window.
        /// </summary>
        private void timer信号强度检测_Tick(object sender, EventArgs e)
        {
            try
            {
                int signalStrenth = 0;
                // The count is capped at 255 so Convert.ToByte cannot overflow when it is stored
                // in the byte queue.
                if (_receiveAttitudeCount > 255)
                    _receiveAttitudeCount = 255;
                // Both packet counters restart at zero after the count is stored, so each queue
                // entry holds exactly one second of traffic.
                _QUQUESign.Enqueue(Convert.ToByte(_receiveAttitudeCount));
                _receiveF1F2F3Count = 0;
                _receiveAttitudeCount = 0;
                // For the first four ticks after a reset the queue holds four or fewer entries,
                // and the strength shows as 0.
                if (_QUQUESign.Count <= 4)
                {
                    signalStrenth = 0;
                }
                else
                {
                    // The array is copied before the oldest entry is dequeued, so the sum covers
                    // the four oldest of the five seconds held, and the queue stays at four
                    // entries between ticks.
                    byte[] tempSignal = _QUQUESign.ToArray();
                    _QUQUESign.Dequeue();
                    for (int i = 0; i < 4; i++)
                    {
                        signalStrenth += tempSignal[i];
                    }
                    // Example: counts of 3, 4, 5 and 4 sum to 16, giving 16 × 5 + 5 = 85 percent;
                    // with no packets the result is 5, which the check below turns into 0.
                    signalStrenth *= 5;
                    signalStrenth += 5;
                    // isUSBConnectedNum gets the value before it is clamped, so it can be above
                    // 100.
                    isUSBConnectedNum = signalStrenth;
                    // Clamped to 0–100; anything under 6 counts as no link, which covers the
                    // constant 5 added above.
                    if (signalStrenth > 100)
                        signalStrenth = 100;
                    if (signalStrenth < 6)
                        signalStrenth = 0;
                }
                // The label and airinfo.signal are written on every tick, including the 0 shown
                // during warm-up.
                lbl信号强度.Text = signalStrenth + " %";
                airinfo.signal = lbl信号强度.Text;
                // Icons go up in steps of 20 percent: 0, 1–20, 21–40, 41–60, 61–80 and 81–100.
                if (signalStrenth == 0)
                {
                    kPictureBox信号强度.BackgroundImage = Resources._1电台1;
                }
                else if (signalStrenth <= 20)
                {
                    kPictureBox信号强度.BackgroundImage = Resources._1电台2;
                }
                else if (signalStrenth <= 40)
                {
                    kPictureBox信号强度.BackgroundImage = Resources._1电台3;
                }
                else if (signalStrenth <= 60)
                {
                    kPictureBox信号强度.BackgroundImage = Resources._1电台4;
                }
                else if (signalStrenth <= 80)
                {
                    kPictureBox信号强度.BackgroundImage = Resources._1电台5;
                }
                else if (signalStrenth <= 100)
                {
                    kPictureBox信号强度.BackgroundImage = Resources._1电台6;
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion
        #region timerRC信号强度检测_Tick - 1秒钟定时检测RC信号情况
        /// <summary>
        /// Like the link timer, but it uses the RC packet count and scales the four-second sum by
        /// REDUNDANCY_HEIGHT, without adding 5.
        /// </summary>
        private void timerRC信号强度检测_Tick(object sender, EventArgs e)
        {
            try
            {
                int signalStrenth = 0;
                if (_receiveRCCount > 255)
                    _receiveRCCount = 255;
                // The value is capped at 255 before the byte conversion, and the counter is reset
                // so each entry covers one second.
                _QUQUERCSign.Enqueue(Convert.ToByte(_receiveRCCount));
                _receiveRCCount = 0;
                if (_QUQUERCSign.Count <= 4)
                {
                    signalStrenth = 0;
                }
                else
                {
                    // The array is copied before the dequeue, so the four oldest of five entries
                    // are summed, as in the link timer.
                    byte[] tempSignal = _QUQUERCSign.ToArray();
                    _QUQUERCSign.Dequeue();
                    for (int i = 0; i < 4; i++)
                    {
                        signalStrenth += tempSignal[i];
                    }
                    // The result is clamped to 0–100, and anything under 6 is shown as 0.
                    signalStrenth *= REDUNDANCY_HEIGHT;
                    if (signalStrenth > 100)
                        signalStrenth = 100;
                    if (signalStrenth < 6)
                        signalStrenth = 0;

                    // The label and icon change only once the queue is full, so during the first
                    // four ticks they keep their previous values. This also writes airinfo.signal,
                    // the field the link timer writes.
                    lbl遥控信号强度.Text = signalStrenth + " %";
                    airinfo.signal = lbl遥控信号强度.Text;
                    if (signalStrenth == 0)
                    {
                        kPictureBox遥控信号强度.BackgroundImage = Resources._1遥控1;
                    }
                    else if (signalStrenth <= 20)
                    {
                        kPictureBox遥控信号强度.BackgroundImage = Resources._1遥控2;
                    }
                    else if (signalStrenth <= 40)
                    {
                        kPictureBox遥控信号强度.BackgroundImage = Resources._1遥控3;
                    }
                    else if (signalStrenth <= 60)
                    {
                        kPictureBox遥控信号强度.BackgroundImage = Resources._1遥控4;
                    }
                    else if (signalStrenth <= 70)
                    {
                        // The fifth icon band stops at 70 percent, not 80 as in the link timer, so
                        // 71–100 shows the top icon.
                        kPictureBox遥控信号强度.BackgroundImage = Resources._1遥控5;
                    }
                    else if (signalStrenth <= 100)
                    {
                        kPictureBox遥控信号强度.BackgroundImage = Resources._1遥控6;
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion
        #region 串口接收监听事件
        /// <summary>
        /// Runs on the serial port's event thread, not the window's thread, so it only moves bytes
        /// into buffers and leaves parsing to background workers.
        /// </summary>
        private void SerialPortReceivedMsg(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                // Locks the port object against concurrent reads; if the port was set to null by
                // SerialPortClose, the lock throws and the catch below handles it.
                lock (SPManage.KSerialPort)
                {
                    // At most SerialPortMaxRecvLen bytes are read per event; any more stay in the
                    // driver buffer for the next event.
                    int len1 = SPManage.KSerialPort.BytesToRead > SerialPortMaxRecvLen ? SerialPortMaxRecvLen : SPManage.KSerialPort.BytesToRead;
                    // Events and bytes are counted while the current time's seconds value matches
                    // receivedMsgTime; when it changes, the counters restart at zero and this
                    // event's bytes are not counted.
                    if (receivedMsgTime.Second == DateTime.Now.Second)
                    {
                        receivedMsgCount++;
                        receivedMsgCountByte += len1;
                    }
                    else
                    {
                        receivedMsgTime = DateTime.Now;
                        receivedMsgCount = 0;
                        receivedMsgCountByte = 0;
                    }

                    // Nothing is read until the analysis buffer exists, so early bytes wait in the
                    // port's own buffer.
                    if (len1 > 0 && _AnalysisSPData.BufferCache != null)
                    {
                        // The nested lock on AnalysisSPDataBufferCachelocker keeps the analysis
                        // worker from reading the buffer while it is being written.
                        _getFirstByteFromSerialPort = true;
                        lock (AnalysisSPDataBufferCachelocker)
                        {
                            byte[] byte1 = new byte[len1];
                            // Each chunk goes first to the Panda2 parser and then to the analysis
                            // buffer, so both see the same bytes in the same order.
                            SPManage.KSerialPort.Read(byte1, 0, len1);
                            // Panda2 replies (A5 5A ... AA) to SPManage's command queue share the line.
                            mPanda2Protocol.parsePacket(byte1, len1);
                            // A gap of more than 2 seconds since the last data sets
                            // isClearBufferCache before the Write call, so Write sees the flag for
                            // this chunk; it is cleared again right after.
                            if (lastGetDataTime.AddSeconds(2) < DateTime.Now)
                            {
                                _AnalysisSPData.isClearBufferCache = true;
                            }

                            lastGetDataTime = DateTime.Now;
                            _AnalysisSPData.Write(byte1, byte1.Length);
                            if (_AnalysisSPData.isClearBufferCache)
                            {
                                _AnalysisSPData.isClearBufferCache = false;
                            }
                            // The analysis worker is started only when idle, so one run handles
                            // all buffered data instead of starting one run per event.
                            if (!bgw分析接收数据缓存.IsBusy)
                            {
                                bgw分析接收数据缓存.RunWorkerAsync();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged only while the connection counts as correct; after
                // SerialPortClose clears IsCorrectConnect, errors from a closing port are dropped.
                if (SPManage.IsCorrectConnect) LogError(ex);
            }
        }
        #endregion
        #region bgw处理Data1_DoWork - 处理Data1
        /// <summary>
        /// Drains _queueData1 on a background worker and hands each successfully parsed frame to
        /// ShowData1.
        /// </summary>
        private void bgw处理Data1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                // The loop runs until the queue is empty when checked; frames queued after that
                // wait for the next run of this worker.
                while (_queueData1.Count > 0)
                {
                    byte[] data = _queueData1.Dequeue();
                    if (data == null || data.Length == 0)
                    {
                        continue;
                    }
                    // Frames that arrive while no data1 parser exists are dequeued and dropped.
                    if (this.data1 == null)
                        continue;
                    bool isCheckControlMode = this.data1.ParseData(data, data.Length);
                    if (isCheckControlMode)
                    {
                        // Invoke blocks this worker until ShowData1 finishes on the window's
                        // thread, so frames are displayed in order, one at a time.
                        this.Invoke(new MethodInvoker(() => ShowData1()));
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion
        #region UpdateFlightMode
        /// <summary>
        /// Sets _FlightMode from the latest Data1 frame; values with no case leave the previous
        /// mode text in place.
        /// </summary>
        private void UpdateFlightMode()
        {
            if (data1 == null) return;
            // When _isCheckModeBy返航 is set, only AirlineFlight decides the mode, and auto landing
            // and the remote-control mode are ignored.
            if (!_isCheckModeBy返航)
            {
                // 是否自动降落状态
                if (data1.IsAutoLanding == 1)
                {
                    _FlightMode = LanguageHelper.GetText("T703", Global.CurrentLanguage.Logogram, "自动降落");
                }
                else
                {
                    //flag==-1代表不是航点返航而是遥控器下拨一格自动飞到机头方向的起飞点返航
                    //此时接收不到任何航线的命令，需要单独根据遥控器方向来判断显示当前模式
                    if (data1.AirlineFlight == -1)
                    {
                        //根据数传下行过来的当前控制模式来显示
                        switch (data1.ControlMode)
                        {
                            // ControlMode 0, 1 and 2 map to manual, stabilized and aerobatic mode;
                            // any other value keeps the previous text.
                            case 0:
                                _FlightMode = LanguageHelper.GetText("T717", Global.CurrentLanguage.Logogram, "手动遥控模式");
                                break;
                            case 1:
                                _FlightMode = LanguageHelper.GetText("T711", Global.CurrentLanguage.Logogram, "增稳模式");
                                break;
                            case 2:
                                _FlightMode = LanguageHelper.GetText("T712", Global.CurrentLanguage.Logogram, "特技模式");
                                break;
                            default:
                                break;
                        }
                    }
                    else
                    {
                        // AirlineFlight 0–7 map to return home, loiter, route, heading, point,
                        // no-GPS loiter, no-GPS heading and altitude hold, and auto takeoff; this
                        // mapping is the same as the one in the else branch below.
                        switch (data1.AirlineFlight)
                        {
                            case 0:
                                _FlightMode = LanguageHelper.GetText("T701", Global.CurrentLanguage.Logogram, "返航");
                                break;
                            case 1:
                                _FlightMode = LanguageHelper.GetText("T702", Global.CurrentLanguage.Logogram, "盘旋");
                                break;
                            case 2:
                                _FlightMode = LanguageHelper.GetText("T704", Global.CurrentLanguage.Logogram, "航线飞行");
                                break;
                            case 3:
                                _FlightMode = LanguageHelper.GetText("T705", Global.CurrentLanguage.Logogram, "定向飞行");
                                break;
                            case 4:
                                _FlightMode = LanguageHelper.GetText("T706", Global.CurrentLanguage.Logogram, "指点飞行");
                                break;
                            case 5:
                                _FlightMode = LanguageHelper.GetText("T707", Global.CurrentLanguage.Logogram, "无GPS盘旋");
                                break;
                            case 6:
                                _FlightMode = LanguageHelper.GetText("T708", Global.CurrentLanguage.Logogram, "无GPS定高定向");
                                break;
                            case 7:
                                _FlightMode = LanguageHelper.GetText("T709", Global.CurrentLanguage.Logogram, "自动起飞");
                                break;
                            default:
                                break;
                        }
                    }

                }
            }
            else
            {
                // Same mapping as above, reached when _isCheckModeBy返航 is set.
                switch (data1.AirlineFlight)
                {
                    case 0:
                        _FlightMode = LanguageHelper.GetText("T701", Global.CurrentLanguage.Logogram, "返航");
                        break;
                    case 1:
                        _FlightMode = LanguageHelper.GetText("T702", Global.CurrentLanguage.Logogram, "盘旋");
                        break;
                    case 2:
                        _FlightMode = LanguageHelper.GetText("T704", Global.CurrentLanguage.Logogram, "航线飞行");
                        break;
                    case 3:
                        _FlightMode = LanguageHelper.GetText("T705", Global.CurrentLanguage.Logogram, "定向飞行");
                        break;
                    case 4:
                        _FlightMode = LanguageHelper.GetText("T706", Global.CurrentLanguage.Logogram, "指点飞行");
                        break;
                    case 5:
                        _FlightMode = LanguageHelper.GetText("T707", Global.CurrentLanguage.Logogram, "无GPS盘旋");
                        break;
                    case 6:
                        _FlightMode = LanguageHelper.GetText("T708", Global.CurrentLanguage.Logogram, "无GPS定高定向");
                        break;
                    case 7:
                        _FlightMode = LanguageHelper.GetText("T709", Global.CurrentLanguage.Logogram, "自动起飞");
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion
        #region ShowData1
        /// <summary>
        /// Touches controls directly: the worker's DoWork calls it on the window's thread. Labels
        /// are written only when their text changes, to limit repainting.
        /// </summary>
        private void ShowData1(bool isPlayBack = false)
        {
            try
            {
                // The loop button is always enabled; only its checked state follows
                // RouteCirculationTag, with 1 meaning checked.
                if (data1.RouteCirculationTag == 1)
                {
                    btn循环.K_Checked = true;
                    btn循环.Enabled = true;
                }
                else
                {
                    btn循环.K_Checked = false;
                    btn循环.Enabled = true;
                }
                // The mode is updated before any label, so the flight mode passed on below is
                // already current for this frame.
                UpdateFlightMode();
                kipDialPlate表盘.SetValue(data1.GPSCourse);
                // At four or more satellites the fix flag is set, and the log line is written only
                // on the change from false to true; SerialPortClose clears the flag again.
                if (data1.SatelliteNum >= 4)
                {
                    if (!_isSatelliteNumGreaterThan3)
                    {
                        LogInfo("【卫星颗数】卫星颗数达到4颗以上，开始飞机定位！");
                    }
                    _isSatelliteNumGreaterThan3 = true;
                }
                // Both the label and the icon change only when the count differs from the text
                // shown. Icon bands: 0 or less, 1–3, 4–5, 6–7, 8–9, 10 and up.
                if (lbl卫星.Text != data1.SatelliteNum.ToString())
                {
                    lbl卫星.Text = data1.SatelliteNum.ToString();
                    if (data1.SatelliteNum <= 0)
                    {
                        pic卫星.BackgroundImage = Resources._1卫星1;
                    }
                    else if (data1.SatelliteNum <= 3)
                    {
                        pic卫星.BackgroundImage = Resources._1卫星2;
                    }
                    else if (data1.SatelliteNum <= 5)
                    {
                        pic卫星.BackgroundImage = Resources._1卫星3;
                    }
                    else if (data1.SatelliteNum <= 7)
                    {
                        pic卫星.BackgroundImage = Resources._1卫星4;
                    }
                    else if (data1.SatelliteNum <= 9)
                    {
                        pic卫星.BackgroundImage = Resources._1卫星5;
                    }
                    else
                    {
                        pic卫星.BackgroundImage = Resources._1卫星6;
                    }
                }
                if (lbl海拔高度.Text != data1.GPSHeight.ToString() + " m")
                {
                    lbl海拔高度.Text = data1.GPSHeight.ToString() + " m";
                }

                //GPS速度
                float fTemp = data1.GPSSpeed * 3.6f;
                // Speed is multiplied by 3.6 to go from m/s to km/h and formatted with one
                // decimal, so 10 becomes "36.0 km/h".
                string strspeed = fTemp.ToString("f1") + " km/h";
                if (lblGPS速度.Text != strspeed)
                {
                    lblGPS速度.Text = strspeed;
                }

                if (lbl气压高度.Text != data1.AirPressureHeight.ToString() + " m")
                {
                    lbl气压高度.Text = data1.AirPressureHeight.ToString() + " m";
                }

                //空速
                fTemp = data1.Speed * 3.6f;
                strspeed = fTemp.ToString("f1") + " km/h";
                if (lbl空速.Text != strspeed)
                {
                    lbl空速.Text = strspeed;
                }

                //目标距离
                if (lbl目标距离.Text != data1.PointDistance.ToString() + " m")
                {
                    lbl目标距离.Text = data1.PointDistance.ToString() + " m";
                }
                //经度
                if (lbl经度.Text != data1.CurPoint.Lng.ToString("f6"))
                {
                    // Longitude and latitude are shown with six decimals, and each label is
                    // written only when that text changes.
                    lbl经度.Text = data1.CurPoint.Lng.ToString("f6");
                }
                //纬度
                if (lbl纬度.Text != data1.CurPoint.Lat.ToString("f6"))
                {
                    lbl纬度.Text = data1.CurPoint.Lat.ToString("f6");
                }
                //航线偏差值
                if (lbl航线偏差值.Text != data1.RouteLateralOffsetDistance.ToString() + " m")
                {
                    lbl航线偏差值.Text = data1.RouteLateralOffsetDistance.ToString() + " m";
                }
                // The auto-picture button follows IsAutoPicture, with 1 meaning checked.
                if (data1.IsAutoPicture == 1)
                {
                    btn自动拍照.K_Checked = true;
                }
                else
                {
                    btn自动拍照.K_Checked = false;
                }
                //飞机自差校正
                GMap.NET.PointLatLng plane = PointLatLngRectify(data1.CurPoint, data1.GPSCourse, data1.IsPicture, data1.SatelliteNum, isPlayBack);
                // When the corrected position is empty, the aircraft info and marker keep their
                // last values for this frame, while the labels above are already updated.
                if (plane == GMap.NET.PointLatLng.Empty) return;//当检测不到飞机位置的时候不再进行接下来的尝试，因为计算结果肯定不准确
                airinfo.point = plane;
                airinfo.speed = (data1.Speed * 3.6).ToString("f1") + " km/h";
                airinfo.height = data1.AirPressureHeight.ToString() + " m";
                // The info marker is drawn only after a fix of four or more satellites has been
                // seen since the last connect.
                if (_isSatelliteNumGreaterThan3)
                {
                    AddAircraftinfo(airinfo.point, airinfo.mode, airinfo.speed, airinfo.height, airinfo.VoltagePower, airinfo.VoltageElectricity, airinfo.curLat, airinfo.curLng);
                }

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion
        #region bgw处理Data1_ProgressChanged
        private void bgw处理Data1_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion

#region bgw处理Data2_DoWork - 处理Data2
        /// <summary>
        /// Same drain pattern as the Data1 worker, for _queueData2: frames that are null or empty,
        /// or arrive while data2 is null, are dropped.
        /// </summary>
        private void bgw处理Data2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (_queueData2.Count > 0)
                {
                    byte[] data = _queueData2.Dequeue();
                    if (data == null || data.Length == 0)
                    {
                        continue;
                    }
                    if (this.data2 == null)
                        continue;
                    bool isSuccess = this.data2.ParseData(data, data.Length);
                    if (isSuccess)
                    {
                        // Each frame that parses successfully is shown by ShowData2 on the
                        // window's thread, and Invoke waits for it to finish before the next frame
                        // is dequeued.
                        this.Invoke(new MethodInvoker(ShowData2));
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }
        #endregion
    }
}
