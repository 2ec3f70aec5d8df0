/*
 * Turns parsed telemetry into on-screen readouts and runs the mission upload and download
 * exchanges with the flight controller over the serial link. A background worker drains
 * _queueData3, parses each packet with data3 and marshals ShowData3 onto the UI thread. ShowData2
 * refreshes the ruler, the power labels and a battery percentage smoothed over the last five
 * readings. Commands awaiting a reply are resent by timer超时重发 with a growing timeout until the
 * retry counter reaches five. An upload builds _list上传航点 from the route grid plus inserted photo
 * and landing items, offsets every coordinate, clears the remote mission and sends the item total.
 * A download requests the mission list and starts a five-second watchdog, while timer上传航点超时检测
 * drops an upload that outlives _millsecondsTimeoutUpload.
 */
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GARTEMEX.ChildForms;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.Properties;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KControls.KPanels;
using GARTEMEX.UI.KForms;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.Utilities;
using KmlParse;
using System.Diagnostics;
using System.Timers;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        /// <summary>
        /// Refreshes the data2-driven readouts and touches controls directly, so it has to run on
        /// the UI thread, the way ShowData3 is reached through Invoke.
        /// </summary>
        private void ShowData2()
        {
            try
            {
                // Passes data1.Speed scaled by 3.6, data1.AirPressureHeight, the data2 target
                // speed and height, and the current language ID cast to a byte, to the ruler
                // control.
                kipDivdingRule刻度尺.SetValue(data1.Speed * 3.6f, data1.AirPressureHeight, data2.CurSpeed, (float)(data2.CurHeight), (byte)(Global.CurrentLanguage.ID));

                // Once data1.AirPressureHeight exceeds 20, btn自动起飞 is forced to the checked state;
                // nothing in this method unchecks it, so it stays checked if the height later
                // falls.
                if (data1.AirPressureHeight > 20 && !btn自动起飞.K_Checked)
                {
                    btn自动起飞.K_Checked = true;
                }

                //目标高度
                if (lbl目标高度.Text != data2.CurHeight + " m")
                {
                    lbl目标高度.Text = data2.CurHeight + " m";
                }
                //目标速度
                float tspeed = data2.CurSpeed;
                // Each label is rewritten only when its formatted text changes, so identical text
                // is never reassigned; the matching airinfo field is updated in the same branch,
                // so it keeps the most recent distinct text.
                if (lbl目标速度.Text != tspeed.ToString("F1") + " km/h")
                {
                    lbl目标速度.Text = tspeed.ToString("F1") + " km/h";
                    airinfo.speed = lbl目标速度.Text;
                }

                //动力电压
                _current = data2.CurVoltagePower;
                // _current receives CurVoltagePower, the value the battery estimate below
                // classifies; the label shows the same value with one decimal.
                if (lbl动力电压.Text != data2.CurVoltagePower.ToString("F1") + " V")
                {
                    lbl动力电压.Text = data2.CurVoltagePower.ToString("F1") + " V";
                    airinfo.VoltagePower = lbl动力电压.Text;
                }

                #region  计算电量

                // The cell count is guessed from the pack voltage alone, using the thresholds
                // _voltage2S.._voltageAbove8S in ascending order. A voltage below _voltage2S gives None (0 %). A
                // voltage at or above _voltageAbove8S gives Default (100 %).
                try
                {
                    //判断电量类型
                    if (_current >= _voltage2S && _current < _voltage3S)
                    {
                        _BattaryType = BattaryType.T2S;
                    }
                    else if (_current >= _voltage3S && _current < _voltage4S)  //3S
                    {
                        _BattaryType = BattaryType.T3S;
                    }
                    else if (_current >= _voltage4S && _current < _voltage5S)
                    {
                        _BattaryType = BattaryType.T4S;
                    }
                    else if (_current >= _voltage5S && _current < _voltage6S)
                    {
                        _BattaryType = BattaryType.T5S;
                    }
                    else if (_current >= _voltage6S && _current < _voltage7S)
                    {
                        _BattaryType = BattaryType.T6S;
                    }
                    else if (_current >= _voltage7S && _current < _voltage8S)
                    {
                        _BattaryType = BattaryType.T7S;
                    }
                    else if (_current >= _voltage8S && _current < _voltageAbove8S)
                    {
                        _BattaryType = BattaryType.T8S;
                    }
                    else if (_current >= _voltageAbove8S)
                    {
                        _BattaryType = BattaryType.Default;
                    }
                    else
                    {
                        _BattaryType = BattaryType.None;
                    }

                    // Each pack is mapped linearly from its lower bound to its full-charge
                    // voltage. For 3S at 11.85 V: (11.85 - _voltage3S) / 1.5 * 100, then cast to
                    // byte. At or above the full voltage the result is forced to 100.
                    switch (_BattaryType)
                    {
                        // A voltage that falls in none of the ranges, such as 0, lands here and
                        // yields 0 % before smoothing.
                        case BattaryType.None:
                            _percent = 0;
                            break;
                        case BattaryType.T2S:
                            {
                                // The byte cast truncates rather than rounds: a ratio of 0.579
                                // becomes 57.9 and then 57. At or above the full voltage the cast
                                // result is discarded by the next line.
                                _percent = (byte)(((_current - _voltage2S) / (8.4 - _voltage2S)) * 100);
                                _percent = _current >= 8.4 ? (byte)100 : _percent;
                            }
                            break;
                        case BattaryType.T3S:
                            {
                                _percent = (byte)(((_current - _voltage3S) / (12.6 - _voltage3S)) * 100);
                                _percent = (_current >= 12.60) ? (byte)100 : _percent;
                            }
                            break;
                        case BattaryType.T4S:
                            {
                                _percent = (byte)(((_current - _voltage4S) / (16.8 - _voltage4S)) * 100);
                                _percent = (_current >= 16.8) ? (byte)100 : _percent;
                            }
                            break;
                        case BattaryType.T5S:
                            {
                                _percent = (byte)(((_current - _voltage5S) / (21 - _voltage5S)) * 100);
                                _percent = (_current >= 21d) ? (byte)100 : _percent;
                            }
                            break;
                        case BattaryType.T6S:
                            {
                                _percent = (byte)(((_current - _voltage6S) / (25.2 - _voltage6S)) * 100);
                                _percent = (_current >= 25.2) ? (byte)100 : _percent;
                            }
                            break;
                        case BattaryType.T7S:
                            {
                                _percent = (byte)(((_current - _voltage7S) / (29.4 - _voltage7S)) * 100);
                                _percent = (_current >= 29.4) ? (byte)100 : _percent;
                            }
                            break;
                        case BattaryType.T8S:
                            {
                                _percent = (byte)(((_current - _voltage8S) / (33.6 - _voltage8S)) * 100);
                                _percent = (_current >= 33.6) ? (byte)100 : _percent;
                            }
                            break;
                        // At or above _voltageAbove8S no scaling is done; the reading counts as
                        // full.
                        case BattaryType.Default:
                            _percent = 100;
                            break;
                    }

                    //电量采取滤波算法 ： 取电量的5个值，去除最大值和最小值求平均值

                    if (_BattaryValues.Count >= 5)
                    {
                        // _BattaryValues works as a sliding window of at most five samples: the
                        // oldest is dropped before the newest is added.
                        _BattaryValues.Dequeue();
                    }
                    _BattaryValues.Enqueue(_percent);

                    double[] dd = _BattaryValues.ToArray();
                    // Trimmed mean of the full window, e.g. 80, 82, 81, 90, 79 gives (412 - 90 -
                    // 79) / 3 = 81, so one high and one low sample are discarded. Convert.ToByte
                    // rounds a fractional mean such as 81.33 to 81.
                    if (_BattaryValues.Count == 5)
                    {
                        double d = (_BattaryValues.Sum() - _BattaryValues.Max() - _BattaryValues.Min()) / 3;
                        if (d > 100) d = 100;
                        if (d < 0) d = 0;
                        _percent = Convert.ToByte(d);
                    }
                    else
                    {
                        // While the window is still filling, a plain mean rounded up is used:
                        // samples 80 and 83 give ceil(81.5) = 82.
                        double d = Math.Ceiling(_BattaryValues.Sum() / _BattaryValues.Count());
                        if (d > 100) d = 100;
                        if (d < 0) d = 0;
                        _percent = Convert.ToByte(d);
                    }

                    if (_percent >= 0)
                    {
                        lbl电量.Text = _percent.ToString() + " %";
                        //警告音判断
                        if (DataCache.BAT_LOW_THR_VALUE > _percent)
                        {
                            // The log entry and sound 2 repeat on every refresh while the smoothed
                            // percentage stays below DataCache.BAT_LOW_THR_VALUE, not once per
                            // crossing.
                            LogInfo(string.Format("【警告音】：电量（{0}）低于低电压警告值（{1} ）", lbl电量.Text, DataCache.BAT_LOW_THR_VALUE));
                            SoundPlay(2);
                        }
                        airinfo.electricQuantity = lbl电量.Text;
                    }

                    // Icon buckets: exactly 0 uses _1电池1, 1–20 uses _1电池2, 21–40 _1电池3, 41–60
                    // _1电池4, 61–80 _1电池5 and 81–100 _1电池6.
                    if (_percent == 0)
                    {
                        kPictureBox电量显示.BackgroundImage = Resources._1电池1;
                    }
                    else if (_percent <= 20)
                    {
                        kPictureBox电量显示.BackgroundImage = Resources._1电池2;
                    }
                    else if (_percent > 20 && _percent <= 40)
                    {
                        kPictureBox电量显示.BackgroundImage = Resources._1电池3;
                    }
                    else if (_percent > 40 && _percent <= 60)
                    {
                        kPictureBox电量显示.BackgroundImage = Resources._1电池4;
                    }
                    else if (_percent > 60 && _percent <= 80)
                    {
                        kPictureBox电量显示.BackgroundImage = Resources._1电池5;
                    }
                    else if (_percent > 80 && _percent <= 100)
                    {
                        kPictureBox电量显示.BackgroundImage = Resources._1电池6;
                    }

                }
                catch (Exception ex)
                {
                    // A failure in the estimate is logged here, so the labels after this region
                    // are still refreshed.
                    LogError(ex);
                }


                #endregion
                //电压
                if (lbl电压.Text != data2.VoltageElectricity.ToString("F1") + " A")
                {
                    lbl电压.Text = data2.VoltageElectricity.ToString("F1") + " A";
                    airinfo.VoltageElectricity = lbl电压.Text;
                }
                //飞控电压
                if (lbl飞控电压.Text != data2.CurVoltageControl + " V")
                {
                    lbl飞控电压.Text = data2.CurVoltageControl + " V";
                }
                //飞控温度 
                if (lbl飞控温度.Text != data2.Temperature + " ℃")
                {
                    lbl飞控温度.Text = data2.Temperature + " ℃";
                }
                //当前航点 WayPointNumber
                if (lbl当前航点.Text != data2.CurWaypointNumber.ToString())
                {
                    lbl当前航点.Text = data2.CurWaypointNumber.ToString();
                }
                //消耗电量
                if (lbl消耗电量值.Text != data2.VoltagePower.ToString("F0") + " maH")
                {
                    lbl消耗电量值.Text = data2.VoltagePower.ToString("F0") + " maH";
                }

                // The aircraft record is appended only while _isSatelliteNumGreaterThan3 is set;
                // it combines _FlightMode with the airinfo fields as they stand.
                if (_isSatelliteNumGreaterThan3)
                {
                    airinfo.mode = _FlightMode;
                    AddAircraftinfo(airinfo.point, airinfo.mode, airinfo.speed, airinfo.height, airinfo.VoltagePower, airinfo.VoltageElectricity, airinfo.curLat, airinfo.curLng);
                }

            }
            catch (Exception ex)
            {
                //写入运行日志
                LogError(ex);
            }
        }
        private void bgw处理Data2_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                //写入运行日志
                LogError(ex);
            }
        }

        /// <summary>
        /// Runs on the worker thread and empties _queueData3 in arrival order; null or empty
        /// entries are skipped, and a packet that data3 rejects produces no display update. The
        /// loop ends as soon as the queue is found empty.
        /// </summary>
        private void bgw处理Data3_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (_queueData3.Count > 0)
                {
                    byte[] bData = _queueData3.Dequeue();

                    if (bData == null || bData.Length == 0) continue;
                    if (data3 != null && data3.ParseData(bData, bData.Length))
                    {
                        // Invoke blocks this worker until ShowData3 has finished on the UI thread,
                        // so data3 is not overwritten by the next parse while it is being
                        // displayed.
                        this.Invoke(new MethodInvoker(ShowData3));
                    }
                }
            }
            catch (Exception ex)
            {
                //写入运行日志
                LogError(ex);
            }
        }

        private void ShowData3()
        {
            try
            {
                // kip背景 receives the arm state from fyLinkData, roll and pitch from data3, the
                // current _FlightMode and the language ID.
                kip背景.SetValue(fyLinkData.isArm, data3.RollValue, data3.PitchValue, _FlightMode, (byte)(Global.CurrentLanguage.ID));

                //回家距离
                if (lbl回家距离.Text != data3.ToHomeDistance + " m")
                {
                    lbl回家距离.Text = data3.ToHomeDistance + " m";
                }

                //飞行时间
                int minutes = (int)Math.Floor(data3.FlightTime / 60d);
                // FlightTime is split into whole minutes and leftover seconds, each padded to two
                // digits: 125 gives "02:05", and 3725 gives "62:05", since minutes are not folded
                // into hours.
                int seconds = data3.FlightTime - 60 * minutes;
                string flightTime = minutes.ToString().PadLeft(2, '0') + ":" + seconds.ToString().PadLeft(2, '0');
                if (lbl飞行时间.Text != flightTime)
                {
                    lbl飞行时间.Text = flightTime;
                }

                //飞行距离
                if (lbl飞行距离.Text != (data3.FlightDistance / 100d).ToString("f2") + " km")
                {
                    // FlightDistance is divided by 100 and shown with two decimals and a km
                    // suffix, so a raw 1234 reads "12.34 km".
                    lbl飞行距离.Text = (data3.FlightDistance / 100d).ToString("f2") + " km";
                }
            }
            catch (Exception ex)
            {
                //写入运行日志
                LogError(ex);
            }
        }

        private void bgw处理Data3_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {

            }
            catch (Exception ex)
            {
                //写入运行日志
                LogError(ex);
            }
        }
        #region
        private void bgw处理其他类型串口数据_DoWork(object sender, DoWorkEventArgs e)
        {

        }
        #endregion
        /// <summary>
        /// 画里程碑信息（拍照点）
        /// </summary>
        private void SetPhotoPoint()
        {
            try
            {
                // Walks the route panels and tags each KPanelAirLineUC by comparing its K_Index
                // with mAerialPhotoBegin and mAerialPhotoEnd; other controls are skipped.
                if (pnl航线任务.Controls.Count <= 0) return;
                foreach (Control control in pnl航线任务.Controls)
                {
                    if (!(control is KPanelAirLineUC)) continue;
                    KPanelAirLineUC kPanelAirLine = control as KPanelAirLineUC;
                    // With begin 3 and end 6, panel 3 gets K_PhontPoint 0, panel 6 gets 1, panels
                    // 4 and 5 get -1 with K_IsPhotoPoint true, and all others get -1 and false.
                    // When begin equals end, the begin branch wins; both named branches need a
                    // value above 0.
                    if (kPanelAirLine.K_Index == DataCache.KDCPhotoParams.mAerialPhotoBegin && DataCache.KDCPhotoParams.mAerialPhotoBegin > 0)
                    {
                        kPanelAirLine.K_PhontPoint = 0; //拍照点
                        kPanelAirLine.K_IsPhotoPoint = true;
                    }
                    else if (kPanelAirLine.K_Index == DataCache.KDCPhotoParams.mAerialPhotoEnd && DataCache.KDCPhotoParams.mAerialPhotoEnd > 0)
                    {
                        kPanelAirLine.K_PhontPoint = 1; //结束拍照
                        kPanelAirLine.K_IsPhotoPoint = true;
                    }
                    else
                    {
                        //判断航点index是否在拍照点之间
                        if (kPanelAirLine.K_Index >= DataCache.KDCPhotoParams.mAerialPhotoBegin &&
                            kPanelAirLine.K_Index <= DataCache.KDCPhotoParams.mAerialPhotoEnd)
                        {
                            kPanelAirLine.K_IsPhotoPoint = true;
                        }
                        else
                        {
                            kPanelAirLine.K_IsPhotoPoint = false;
                        }
                        kPanelAirLine.K_PhontPoint = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>
        /// 超时重发
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer超时重发_Tick(object sender, EventArgs e)
        {
            try
            {
                // Acts only while a command is waiting (Priority above 0) and its deadline,
                // LastSendTime plus NextTimeoutMilliseconds, has passed.
                if (SPManage.CurrentWaitCMD.Priority > 0)
                {
                    if (SPManage.LastSendTime.AddMilliseconds(SPManage.NextTimeoutMilliseconds) < DateTime.Now)
                    {
                        string cmdDesc = PublicMothod.GetEnumDescription(((Panda2MsgID)SPManage.CurrentWaitCMD.MsgType));
                        // The counter is checked before resending, so a tick that finds it at 5
                        // abandons the command instead of sending again.
                        if (SPManage.SendTimesTiemout == 5)
                        {
                            // For message type 212, the _isSend自动起飞, _isSend取消指令 and _isSend返航
                            // flags are all cleared.
                            if (SPManage.CurrentWaitCMD.MsgType == 212)
                            {
                                if (_isSend自动起飞) _isSend自动起飞 = false;
                                if (_isSend取消指令) _isSend取消指令 = false;
                                if (_isSend返航) _isSend返航 = false;
                            }
                            string temp = LanguageHelper.GetText("T006",
                                                         Global.CurrentLanguage.Logogram,
                                                         "指令 < {0} > 发送失败");
                            // Any | and % in the localized text become < and > before {0} is
                            // filled with the command description.
                            temp = temp.Replace("|", "<")
                                    .Replace("%", ">");
                            string showMessage = string.Format(temp, cmdDesc);
                            this.ShowOperateHint(showMessage, false);
                            // Sleeps the thread running the tick for REDUNDANCY_HEIGHT
                            // milliseconds before the waiting slot is released and SendNextCMD
                            // moves to the next queued command.
                            Thread.Sleep(REDUNDANCY_HEIGHT);
                            SPManage.CurrentWaitCMD.Priority = 0;
                            timer超时重发.Enabled = false;
                            SPManage.SendNextCMD();
                            return;
                        }
                        // The resend rebuilds the frame from the waiting command's MsgType and
                        // msgData, and copies its description into SPManage.CurrentCommandDescEx.
                        SPMessage spMessage = new SPMessage();
                        spMessage.BType = new byte[] { SPManage.CurrentWaitCMD.MsgType };

                        SPManage.CurrentCommandDescEx = SPManage.CurrentWaitCMD.CurrentCommandDescEx;
                        spMessage.BData = SPManage.CurrentWaitCMD.msgData;
                        byte[] buffer = spMessage.CombineSendData;
                        // The counter is raised before sending and passed to SendDataToSP with the
                        // frame.
                        SPManage.SendTimesTiemout++;
                        if (SPManage.SendDataToSP(buffer, true, SPManage.SendTimesTiemout))
                        {
                            // Only a successful send restarts the deadline and extends it by 200
                            // ms, so each later retry waits longer; a failed send leaves
                            // LastSendTime as it was, and the next tick retries at once.
                            SPManage.LastSendTime = DateTime.Now;
                            //加大超时时间
                            SPManage.NextTimeoutMilliseconds += 200;

                            System.Diagnostics.Debug.WriteLine(string.Format("超时重发 {0}  第 {1} 次 - " + SPManage.LastSendTime.ToString("HH:mm:ss"), cmdDesc, SPManage.SendTimesTiemout));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                //写入运行日志
                LogError(ex);
            }
        }

        /// <summary>
        /// 开始或停止定时发送
        /// </summary>
        /// <param name="isStart">开始或停止</param>
        public void StartOrStop(bool isStart)
        {
            try
            {
                this.Invoke(new MethodInvoker(() =>
                {
                    // Invoke runs the change on the form's thread, so this can be called from
                    // worker threads; the caller blocks until it is done.
                    timer超时重发.Enabled = isStart;
                }));
            }
            catch (Exception ex)
            {
                //写入运行日志
                LogError(ex);
            }
        }

        private void btn紧急开伞_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                // The handler only records the time of the double click in _timeDoubleClick.
                _timeDoubleClick = DateTime.Now;
            }
            catch (Exception ex)
            {
                //写入运行日志
                LogError(ex);
            }
        }

        private void btn清除轨迹_Click(object sender, EventArgs e)
        {
            try
            {
                // Track markers and wayline routes are cleared only when those collections exist;
                // wayline.Clear() runs after that check.
                if (mTrackOverlay != null && mTrackOverlay.Markers != null)
                    mTrackOverlay.Markers.Clear();
                if (wayline != null && wayline.Routes != null)
                    wayline.Routes.Clear();
                wayline.Clear();
            }
            catch (Exception ex)
            {
                //写入运行日志
                LogError(ex);
            }
        }

        /// <summary>
        /// 读取＜航线任务＞
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn下载航点_Click(object sender, EventArgs e)
        {
            try
            {
                // Three guards: the serial port must exist and be open, and no waypoint download
                // or upload may be running; each guard shows a message and returns.
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    ShowOperateHint(LanguageHelper.GetText("T001",
                                                           Global.CurrentLanguage.Logogram,
                                                           "请先连接飞控"), false);

                    return;
                }
                if (_isDownloading)
                {
                    string strTip = LanguageHelper.GetText("T030",
                                                       Global.CurrentLanguage.Logogram,
                                                       "正在下载航点中，请稍候...");
                    PublicMothod.KShowMsg("", strTip, GARTEMEX.ChildForms.KDialogIcons.Info, false);

                    return;
                }
                if (_isUpLoading)
                {
                    string strTip = LanguageHelper.GetText("T031",
                                                       Global.CurrentLanguage.Logogram,
                                                       "正在上传航点中，请稍候...");
                    PublicMothod.KShowMsg("", strTip, GARTEMEX.ChildForms.KDialogIcons.Info, false);


                    return;
                }

                // Both branches reset the same overlays, track list, grid and photo points; the
                // only difference is that an existing route is cleared only after the user
                // confirms with OK.
                if (pointLineControl航线.DataSource != null && pointLineControl航线.DataSource.Count > 0)
                {
                    string qTip = LanguageHelper.GetText("T013",
                                                           Global.CurrentLanguage.Logogram,
                                                           "是否清除现有航线任务？");
                    if (PublicMothod.KShowMsg("", qTip, GARTEMEX.ChildForms.KDialogIcons.Info, true) != System.Windows.Forms.DialogResult.OK)
                    {
                        return;
                    }

                    waypoint.Routes.Clear();
                    waypoint.Markers.Clear();
                    _list轨迹.Clear();
                    pointLineControl航线.Columns = null;
                    pointLineControl航线.DataSource = null;
                    photoPointList.Clear();
                }
                else
                {
                    waypoint.Routes.Clear();
                    waypoint.Markers.Clear();
                    _list轨迹.Clear();
                    pointLineControl航线.Columns = null;
                    pointLineControl航线.DataSource = null;
                    photoPointList.Clear();
                }
                // Resets all download bookkeeping before the request goes out; this handler does
                // not itself set _isDownloading.
                _isGetWPCount = false;
                _isGetWPFinish = false;
                _curDrawLineType = DrawType.Download;
                _downloadPointCount = 0;
                _isAddWPCount = false;
                _lstDownloadNotPoint.Clear();
                _downloadIsPhoto = false;
                //删除原来的控件 ，重新创建
                CreatControlAirlineColumns();

                // Requests the mission list and disables the button, which the watchdog re-enables
                // on timeout.
                SendFYLinkData(fyLinkData.generatePacket(FYLink.MAVLINK_MSG_ID.MISSION_REQUEST_LIST, fyLinkData.MISSION_ITEM_LIST()));
                TrackLogHelper.getInstance().addActionLog("下载航线任务");
                btn下载航点.Enabled = false;
                downloadTimeout = DateTime.Now;
                downloadWayPointTimer.Interval = 500;
                // Removing the handler before adding it keeps exactly one subscription, however
                // many times the button is clicked.
                downloadWayPointTimer.Elapsed -= new System.Timers.ElapsedEventHandler(DownloadWayPointTimer_Elapsed);
                downloadWayPointTimer.Elapsed += new System.Timers.ElapsedEventHandler(DownloadWayPointTimer_Elapsed);
                downloadWayPointTimer.Enabled = true;

            }
            catch (Exception ex)
            {
                //写入运行日志
                LogError(ex);
            }
        }

        /// <summary>
        /// Fires every 500 ms. Once more than 5 s have passed since downloadTimeout, it clears
        /// _isDownloading, re-enables the button, shows hint T961 and stops itself. With
        /// downloadTimeout set at the click, the first tick past the limit comes about 5.5 s later.
        /// </summary>
        private void DownloadWayPointTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            if ((DateTime.Now - downloadTimeout).TotalSeconds > 5)
            {
                _isDownloading = false;
                btn下载航点.Enabled = true;
                ShowOperateHint(LanguageHelper.GetText("T961", Global.CurrentLanguage.Logogram, ""), false);
                downloadWayPointTimer.Enabled = false;
            }

        }
        /// <summary>
        /// 上传航点信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn上传航点_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same guards as the download path, plus a refusal while
                // fyLinkData.HBcustom_mode equals MISSION_MODE; an empty route returns silently.
                if (SPManage.KSerialPort == null || !SPManage.KSerialPort.IsOpen)
                {
                    string strTip = LanguageHelper.GetText("T054",
                                                   Global.CurrentLanguage.Logogram,
                                                   "请先连接Panda3飞控");
                    PublicMothod.KShowMsg("", strTip, GARTEMEX.ChildForms.KDialogIcons.Info, false);

                    return;
                }


                if (fyLinkData.HBcustom_mode == fyLinkData.MISSION_MODE)
                {
                    string strTip = LanguageHelper.GetText("T241",
                                                       Global.CurrentLanguage.Logogram,
                                                       "飞机正航线飞行，不支持此操作");
                    PublicMothod.KShowMsg("", strTip, GARTEMEX.ChildForms.KDialogIcons.Info, false);
                    return;
                }
                if (_isDownloading)
                {
                    string strTip = LanguageHelper.GetText("T030",
                                                       Global.CurrentLanguage.Logogram,
                                                       "正在下载航点中，请稍候...");
                    PublicMothod.KShowMsg("", strTip, GARTEMEX.ChildForms.KDialogIcons.Info, false);

                    return;
                }
                if (_isUpLoading)
                {
                    string strTip = LanguageHelper.GetText("T031",
                                                       Global.CurrentLanguage.Logogram,
                                                       "正在上传航点中，请稍候...");
                    PublicMothod.KShowMsg("", strTip, GARTEMEX.ChildForms.KDialogIcons.Info, false);
                    return;
                }

                if (pointLineControl航线.DataSource == null || pointLineControl航线.DataSource.Count <= 0)
                {
                    return;
                }

                // _isUpLoading is set before the list is built, and it blocks further upload and
                // download clicks.
                _isUpLoading = true;

                _list上传航点.Clear();
                _isAddLandPoint = false;
                // inMa is the running sequence number given to every item added to _list上传航点,
                // route points and inserted command items alike.
                int inMa = 0;
                PointLatLngAlt p = null;
                // The lock excludes any other code that locks this same DataSource object while
                // the grid rows are read.
                lock (pointLineControl航线.DataSource)
                {
                    int addStatus = 0;
                    _isAddWPCount = false;
                    _lstDownloadNotPoint.Clear();
                    int start_stop_status = 0; //0: 既不是起点也不是终点 1:起点，2:终点
                    Boolean isStart = false;
                    _list轨迹拍照间距.Clear();
                    for (int i = 0; i < pointLineControl航线.DataSource.Count; i++)
                    {
                        PointLine pl = pointLineControl航线.DataSource[i];

                        // _lstDownloadNotPoint gathers the sequence positions of the photo items
                        // inserted below, offset by the entries already stored. With Photo flags
                        // false, true, true, false and TakePhotos not 0, the items are route 0,
                        // route 1, start 2, route 3, route 4 and stop 5, and the list holds 2, 5
                        // and finally 6.
                        if (pointLineControl航线.DataSource[i].Photo) //判断是否在拍照中
                        {
                            isStart = true;
                            if (start_stop_status != 1)
                            {
                                start_stop_status = 1;
                                _lstDownloadNotPoint.Add((UInt16)(i + 1 + _lstDownloadNotPoint.Count));
                            }
                        }
                        else
                        {
                            if (isStart && start_stop_status != 2)
                            {
                                start_stop_status = 2;
                                _lstDownloadNotPoint.Add((UInt16)(i + 1 + _lstDownloadNotPoint.Count));
                            }
                        }

                        p = new PointLatLngAlt(Convert.ToDouble(pl.Latitude), Convert.ToDouble(pl.Longitude), pl.Height, "", inMa++);
                        #region 设定按相对高度中标识
                        // IsATO and PhotoIntervalDistance come from _list轨迹 at the same index, so
                        // _list轨迹 must have at least as many entries as the grid.
                        p.IsATO = _list轨迹[i].IsATO;
                        #endregion
                        p.PhotoIntervalDistance = _list轨迹[i].PhotoIntervalDistance;
                        _list轨迹拍照间距.Add(_list轨迹[i].PhotoIntervalDistance);
                        _list上传航点.Add(p);
                        Debug.WriteLine("第【" + i + "】航点上传【" + (pl.IsATO ? "相对" : "绝对") + "】高度为【" + pl.Height + "】");
                        int tmp_this_airpoint_have_photo_or_not = (pointLineControl航线.DataSource[i].Photo ? 0 : 1);
                        // The first row of a photo run gets a start-photo item right after its
                        // route item. Its interval is KDCAPhotoIntervalDistance when above 0, else
                        // the row's PhotoIntervalDistance when above 0, else 35.
                        if (tmp_this_airpoint_have_photo_or_not == 0 && addStatus == 0)
                        {
                            addStatus = 1;
                            //在第i个航点后插入开始拍照航点
                            Debug.WriteLine("第【" + (this.pnl航线任务.Controls.Count - i) + "】航点后插入开始拍照航点");
                            p = new PointLatLngAlt("", inMa++,
                                (ushort)GARTEMEX.Command.DataCache.DataCache.KDCPhotoModel, GARTEMEX.Command.DataCache.DataCache.KDCAPhotoIntervalDistance > 0 ? GARTEMEX.Command.DataCache.DataCache.KDCAPhotoIntervalDistance :
                                _list轨迹[i].PhotoIntervalDistance > 0 ? (float)_list轨迹[i].PhotoIntervalDistance : 35, 0, 1, 0);
                            _list上传航点.Add(p);
                        }

                        // With TakePhotos at 0, a further photo item is appended after every route
                        // item while a run is open, including the first row after the run, before
                        // its stop item.
                        if (addStatus == 1 && GARTEMEX.Command.DataCache.DataCache.TakePhotos == 0)
                        {
                            //在最后一个地面航点后增加拍照数据
                            p = new PointLatLngAlt("", inMa++, (ushort)GARTEMEX.Command.DataCache.DataCache.KDCPhotoModel, GARTEMEX.Command.DataCache.DataCache.KDCAPhotoIntervalDistance > 0 ? GARTEMEX.Command.DataCache.DataCache.KDCAPhotoIntervalDistance :
                                _list轨迹[i].PhotoIntervalDistance > 0 ? (float)_list轨迹[i].PhotoIntervalDistance : 35, 0, 1, 0);
                            _list上传航点.Add(p);
                        }

                        // The first row without Photo after a run closes it with a stop item whose
                        // interval value is -1; a run still open at the last row gets no stop
                        // item.
                        if (tmp_this_airpoint_have_photo_or_not == 1 && addStatus == 1)
                        {
                            addStatus = 0;
                            //在地面航点不包含拍照的第i个航点前插入结束拍照航点
                            Debug.WriteLine("第【" + (this.pnl航线任务.Controls.Count - i) + "】航点后插入结束拍照航点");
                            p = new PointLatLngAlt("", inMa++,
                            (ushort)GARTEMEX.Command.DataCache.DataCache.KDCPhotoModel, -1, 0, 0, 0);
                            _list上传航点.Add(p);
                        }
                    }
                    // The final entry is the grid row count plus the entries already stored, which
                    // equals the item total in the trace above.
                    _lstDownloadNotPoint.Add((UInt16)(pointLineControl航线.DataSource.Count + _lstDownloadNotPoint.Count));
                    _isAddWPCount = true;
                }

                //降落
                if (fallPointModel != null)
                {                    
                    // For PANDA3, landStartNum records the sequence of the first landing item.
                    // Then come a command 189 item at 0, 0, 0, a command 31 item at HoverPoint
                    // with the 降落高度 height, and a command 21 item at FallPoint with the 开伞高度
                    // height. Other FYMode values add no landing items.
                    if (FYMode.Equals("PANDA3"))//固定翼
                    {
                        landStartNum = inMa;
                        p = new PointLatLngAlt(0, 0, 0, "", inMa++, (ushort)189, 0, 0, 0, 0);
                        _list上传航点.Add(p);

                        // The radius is txt设置盘旋半径.K_Value, positive when fallPointModel.Clockwise
                        // is 1 and negated otherwise.
                        float setHR = (float)(fallPointModel.Clockwise == 1 ? txt设置盘旋半径.K_Value : -txt设置盘旋半径.K_Value);
                        p = new PointLatLngAlt(fallPointModel.HoverPoint.Lat, fallPointModel.HoverPoint.Lng,
                            wProgress降落高度.K_Progress, "", inMa++, (ushort)31, 1, setHR, 0, 1);
                        _list上传航点.Add(p);
                        p = new PointLatLngAlt(fallPointModel.FallPoint.Lat, fallPointModel.FallPoint.Lng,
                            wProgress开伞高度.K_Progress, "", inMa++, (ushort)21, 0, 0, 0, 0);    //21开伞航点
                        _list上传航点.Add(p);
                    }
                    else if (FYMode.Equals("PANDA3-VT"))//垂起固定翼
                    {
                        // PANDA3-VT adds four items: TangentPoint at 降落高度, VtPoint at 倾转高度, then a
                        // command 3000 item at VtPoint and a command 21 item at FallPoint, both at
                        // 开伞高度. The branches differ only in IsATO on the first two items, which is
                        // true when ElevationApplication is 0.
                        if (GARTEMEX.Command.DataCache.DataCache.ElevationApplication == 0)
                        {
                            p = new PointLatLngAlt(fallPointModel.TangentPoint.Lat, fallPointModel.TangentPoint.Lng,
                                wProgress降落高度.K_Progress, "", inMa++);
                            p.IsATO = true;
                            _list上传航点.Add(p);
                            p = new PointLatLngAlt(fallPointModel.VtPoint.Lat, fallPointModel.VtPoint.Lng,
                                wProgress倾转高度.K_Progress, "", inMa++);
                            p.IsATO = true;
                            _list上传航点.Add(p);
                            p = new PointLatLngAlt(fallPointModel.VtPoint.Lat, fallPointModel.VtPoint.Lng,
                                wProgress开伞高度.K_Progress, "", inMa++, (ushort)3000, 3, 0, 0, 0);
                            _list上传航点.Add(p);
                            p = new PointLatLngAlt(fallPointModel.FallPoint.Lat, fallPointModel.FallPoint.Lng,
                                wProgress开伞高度.K_Progress, "", inMa++, (ushort)21, 0, 0, 0, 0);    //21开伞航点
                            _list上传航点.Add(p);
                        }
                        else
                        {
                            p = new PointLatLngAlt(fallPointModel.TangentPoint.Lat, fallPointModel.TangentPoint.Lng,
                                wProgress降落高度.K_Progress, "", inMa++);
                            p.IsATO = false;
                            _list上传航点.Add(p);
                            p = new PointLatLngAlt(fallPointModel.VtPoint.Lat, fallPointModel.VtPoint.Lng,
                                wProgress倾转高度.K_Progress, "", inMa++);
                            p.IsATO = false;
                            _list上传航点.Add(p);
                            p = new PointLatLngAlt(fallPointModel.VtPoint.Lat, fallPointModel.VtPoint.Lng,
                                wProgress开伞高度.K_Progress, "", inMa++, (ushort)3000, 3, 0, 0, 0);
                            _list上传航点.Add(p);
                            p = new PointLatLngAlt(fallPointModel.FallPoint.Lat, fallPointModel.FallPoint.Lng,
                                wProgress开伞高度.K_Progress, "", inMa++, (ushort)21, 0, 0, 0, 0);    //21开伞航点
                            _list上传航点.Add(p);
                        }
                    }

                }

                //坐标转换
                foreach (PointLatLngAlt item in _list上传航点)
                {
                    // Every item, including the landing and photo items, is passed through
                    // PointLatLngDevOffset and written back in place once the list is complete.
                    PointLatLng tempP = new PointLatLng(item.Lat, item.Lng);
                    tempP = PointLatLngDevOffset(tempP);
                    item.Lat = tempP.Lat;
                    item.Lng = tempP.Lng;
                }



                // FY_M counts its home item (seq 0) too, so the count is raised by 1.
                if (FYMode.Equals("FY_M"))
                {
                    _uploadWayPointCount = (UInt16)(inMa + 1);
                }
                else
                {
                    _uploadWayPointCount = (UInt16)inMa;
                }
                Debug.WriteLine("实际上传航点总数=" + _uploadWayPointCount);
                // Every grid row adds at least one item, so the count is above 0 whenever a
                // non-empty route reaches this point.
                if (_uploadWayPointCount > 0)
                {
                    // MISSION_CLEAR_ALL is sent twice, with false and then true, before the item
                    // total.
                    fyLinkData.SendFYLinkData(SPManage.KSerialPort, fyLinkData.MISSION_CLEAR_ALL(false));
                    fyLinkData.SendFYLinkData(SPManage.KSerialPort, fyLinkData.MISSION_CLEAR_ALL(true));

                    Debug.WriteLine("开始发送航点总数");

                    TrackLogHelper.getInstance().addActionLog("开始上传航点");
                    // getWpNo is reset to -1 before sendWPTotal starts the count exchange.
                    getWpNo = -1;
                    //发送航点总数
                    sendWPTotal((UInt16)_uploadWayPointCount, false);
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex);
                LogError(ex);
            }
        }

        /// <summary>
        /// Returns the first KPanelAirLineUC in pnl航线任务 whose K_Index equals index, or null when
        /// none matches or the search throws.
        /// </summary>
        private KPanelAirLineUC GetAirPointInfoControl(int index)
        {
            try
            {
                foreach (Control item in pnl航线任务.Controls)
                {
                    if (item is KPanelAirLineUC)
                    {
                        KPanelAirLineUC kPanelAirLine = item as KPanelAirLineUC;
                        if (kPanelAirLine.K_Index == index)
                        {
                            return kPanelAirLine;
                        }
                    }
                }
                return null;
            }
            catch (Exception ex)
            {
                LogError(ex);
                return null;
            }
        }


        private void timer上传航点超时检测_Tick(object sender, EventArgs e)
        {
            try
            {
                // Once _millsecondsTimeoutUpload milliseconds pass since the upload started, the whole upload
                // is dropped. The command queue is cleared, and the counters and Priority are
                // reset to 0.
                if (_startUploadPoint.AddMilliseconds(_millsecondsTimeoutUpload) <= DateTime.Now)
                {
                    timer上传航点超时检测.Enabled = false;
                    _uploadWayPointIndex = 0;
                    _uploadWayPointCount = 0;
                    this.Cursor = Cursors.Default;
                    SPManage.CurrentWaitCMD.Priority = 0;
                    SPManage.ClearCMDQueue();
                    // The counters are reset on every expiry, but the log entry and hint appear
                    // only if an upload is still flagged, so an expiry after a finished upload
                    // passes silently.
                    if (_isUpLoading)
                    {
                        LogInfo(string.Format("【8888888888888888888888】上传航点信息超时"));
                        _isUpLoading = false;
                        string strTip = LanguageHelper.GetText("T050",
                                                              Global.CurrentLanguage.Logogram,
                                                              "上传航点信息超时！");
                        this.ShowOperateHint(strTip, false);
                    }
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

    }
}
