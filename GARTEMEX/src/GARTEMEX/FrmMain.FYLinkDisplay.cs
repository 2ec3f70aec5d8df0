/*
 * Drains four queues of flight-controller packets on background workers. Each worker passes at
 * most one packet per 100 ms to a display method on the window's thread and drops the rest. The
 * four display methods divide the packet's data between them: heading dial, airspeed ruler with
 * altitude warnings, flight mode and attitude with attitude warnings, and the remaining labels,
 * icons and battery handling. The last of these also keeps the aircraft info marker on the map in
 * step through addAircraftinfo, which keeps one shared marker instance. Button handlers reuse one
 * position form for the start point and the home point.
 */
using GARTEMEX.Common;
using GARTEMEX.Properties;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using log4net;
using GARTEMEX.UI;
using System.Xml.Serialization;
using GARTEMEX.Command;
using FYLink;
using System.Diagnostics;
using GARTEMEX.ChildForms;
using KmlParse;
using System.Net.Sockets;
using System.IO.Ports;
using System.Speech.Synthesis;
using GARTEMEX.Controller.CustomMarkers;
using GARTEMEX.Controller;
using Newtonsoft.Json;

using GARTEMEX.UI.KForms;
using GARTEMEX.Command.DataCache;
namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        /// <summary>
        /// 控件委托，用来显示飞控数据
        /// </summary>
        private void bgw处理FYLinkData_DoWork(object sender, DoWorkEventArgs e)
        {
            // Any exception ends this pass; it is logged and the done flag is still raised in the
            // catch block.
            try
            {

                // Start of this pass; the loop below stops once 10 seconds have passed, even if
                // packets remain.
                DateTime dt = DateTime.Now;
                // Count is read here without the lock; the Dequeue below is the locked step.
                while (_queueFYLinkData.Count > 0 && dt.AddSeconds(10) > DateTime.Now)
                {
                    // While the port is closed nothing is dequeued, and the loop keeps checking
                    // until the port opens, the queue empties or the 10 seconds run out.
                    if (SPManage.IsOpenSPSuccess)
                    {
                        FYLinkData fyLinkDataClone = null;
                        // The queue is locked only for the Dequeue, so the UI call below runs
                        // without holding it.
                        lock (_queueFYLinkData)
                        {
                            fyLinkDataClone = _queueFYLinkData.Dequeue();
                        }
                        if (fyLinkDataClone != null)
                        {
                            // Throttle: a packet is shown only if more than 100 ms have passed
                            // since the last one shown from this queue; any other packet is taken
                            // off and thrown away. For example, with packets at 0, 30, 60 and 120
                            // ms, the 0 ms packet is shown, the 30 and 60 ms ones are dropped, and
                            // the 120 ms one is shown.
                            if (SPManage.IsOpenSPSuccess && (DateTime.Now - time处理Ex).TotalMilliseconds > 100)
                            {
                                // The time is taken before Invoke, so the 100 ms gap counts from
                                // when the display starts, not from when it ends.
                                time处理Ex = DateTime.Now;
                                // Shown on the window's thread, and only if the port is still
                                // open there, where a disconnect runs.
                                this.Invoke(new MethodInvoker(() => { if (SPManage.IsOpenSPSuccess) ShowFYLinkData1(fyLinkDataClone, false); }));
                            }
                        }
                    }
                }
                // If the pass stopped on its 10-second limit, the backlog is thrown away, so stale
                // packets are not shown on a later pass.
                if (dt.AddSeconds(10) < DateTime.Now)
                {
                    _queueFYLinkData.Clear();
                }
                // Raised on normal exit; the catch block raises it as well, so the flag is set
                // however the pass ends.
                _isOver处理1 = true;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
                _isOver处理1 = true;
            }
        }

        /// <summary>
        /// Same drain-and-throttle loop as the first worker, for the second queue, with its own
        /// timestamp and done flag; its packets go to the airspeed and altitude-warning display.
        /// </summary>
        private void bgw处理FYLinkData2_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                DateTime dt = DateTime.Now;
                while (_queueFYLinkData2.Count > 0 && dt.AddSeconds(10) > DateTime.Now)
                {
                    if (SPManage.IsOpenSPSuccess)
                    {
                        FYLinkData fyLinkDataClone = null;
                        lock (_queueFYLinkData2)
                        {
                            fyLinkDataClone = _queueFYLinkData2.Dequeue();
                        }
                        if (fyLinkDataClone != null)
                        {
                            // The time of the last packet shown from this queue is kept apart from
                            // the other queues, so one queue's throttle never holds back another.
                            if (SPManage.IsOpenSPSuccess && (DateTime.Now - time处理Ex2).TotalMilliseconds > 100)
                            {
                                time处理Ex2 = DateTime.Now;
                                // Invoke blocks this worker until ShowFYLinkData2 has finished, so
                                // that method's sounds and hints slow the drain.
                                this.Invoke(new MethodInvoker(() => { if (SPManage.IsOpenSPSuccess) ShowFYLinkData2(fyLinkDataClone); }));
                            }
                        }
                    }
                }
                if (dt.AddSeconds(10) < DateTime.Now)
                {
                    _queueFYLinkData2.Clear();
                }
                _isOver处理2 = true;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
                _isOver处理2 = true;
            }
        }

        /// <summary>
        /// 控件委托，用来显示飞控数据
        /// </summary>
        private void bgw处理FYLinkData3_DoWork(object sender, DoWorkEventArgs e)
        {
            // Third queue: same loop, feeding the flight-mode and attitude display.
            try
            {
                DateTime dt = DateTime.Now;
                while (_queueFYLinkData3.Count > 0 && dt.AddSeconds(10) > DateTime.Now)
                {
                    if (SPManage.IsOpenSPSuccess)
                    {
                        FYLinkData fyLinkDataClone = null;
                        lock (_queueFYLinkData3)
                        {
                            fyLinkDataClone = _queueFYLinkData3.Dequeue();
                        }
                        if (fyLinkDataClone != null)
                        {
                            if (SPManage.IsOpenSPSuccess && (DateTime.Now - time处理Ex3).TotalMilliseconds > 100)
                            {
                                time处理Ex3 = DateTime.Now;
                                this.Invoke(new MethodInvoker(() => { if (SPManage.IsOpenSPSuccess) ShowFYLinkData3(fyLinkDataClone); }));
                            }
                        }
                    }
                }
                if (dt.AddSeconds(10) < DateTime.Now)
                {
                    _queueFYLinkData3.Clear();
                }
                _isOver处理3 = true;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
                _isOver处理3 = true;
            }
        }

        /// <summary>
        /// 控件委托，用来显示飞控数据
        /// </summary>
        private void bgw处理FYLinkDataOther_DoWork(object sender, DoWorkEventArgs e)
        {
            // Fourth queue: same loop, feeding the bulk label, map-marker and battery display,
            // always in live (not playback) mode.
            try
            {
                DateTime dt = DateTime.Now;
                while (_queueFYLinkDataOther.Count > 0 && dt.AddSeconds(10) > DateTime.Now)
                {
                    if (SPManage.IsOpenSPSuccess)
                    {
                        FYLinkData fyLinkDataClone = null;
                        lock (_queueFYLinkDataOther)
                        {
                            fyLinkDataClone = _queueFYLinkDataOther.Dequeue();
                        }
                        if (fyLinkDataClone != null)
                        {
                            if (SPManage.IsOpenSPSuccess && (DateTime.Now - time处理ExOther).TotalMilliseconds > 100)
                            {
                                time处理ExOther = DateTime.Now;
                                this.Invoke(new MethodInvoker(() => { if (SPManage.IsOpenSPSuccess) ShowFYLinkDataOther(fyLinkDataClone, false); }));
                            }
                        }
                    }
                }
                if (dt.AddSeconds(10) < DateTime.Now)
                {
                    _queueFYLinkDataOther.Clear();
                }
                _isOver处理Other = true;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
                _isOver处理Other = true;
            }
        }

        /// <summary>
        /// 将飞控返回的数据显示到控件上
        /// </summary>
        /// <param name="fyLinkData"></param>
        private void ShowFYLinkData1(FYLinkData fyLinkData, bool isPlayBack = false)
        {
            // Exceptions from the dial are logged and the packet is skipped.
            try
            {
                // Skips the update if the window handle does not exist yet or no longer exists, so
                // no control is touched then.
                if (!this.IsHandleCreated)
                    return;
                //显示偏航角
                kipDialPlate表盘.SetValue((float)fyLinkData.GPSCourse);
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }
        /// <summary>
        /// 将飞控返回的数据显示到控件上
        /// </summary>
        /// <param name="fyLinkData"></param>
        private void ShowFYLinkData2(FYLinkData fyLinkData)
        {
            // Any exception is logged and the rest of this packet's display is skipped.
            try
            {
                if (!this.IsHandleCreated)
                    return;
                // Speed is multiplied by 3.6 to get km/h, e.g. 12.5 gives 45; "f0" then rounds to
                // whole numbers for the label.
                float outspeed = fyLinkData.Speed * 3.6f;
                // The speed sound handler is called on every shown packet, before the label
                // changes.
                speedSoundPlayDispose(outspeed);
                string rslbl空速 = outspeed.ToString("f0") + " km/h";
                // Both branches write the same text, so the label and airinfo.speed are updated on
                // every packet.
                if (this.lbl空速.Text != rslbl空速)
                {
                    this.lbl空速.Text = rslbl空速;
                    // airinfo.speed is later passed to addAircraftinfo as the marker's speed text.
                    airinfo.speed = this.lbl空速.Text;

                }
                else
                {
                    this.lbl空速.Text = rslbl空速;
                    airinfo.speed = this.lbl空速.Text;

                }
                //显示刻度尺
                kipDivdingRule刻度尺.SetValue(outspeed, fyLinkData.AirPressureHeight, fyLinkData.CurSpeed,
                    fyLinkData.CurHeight, Global.CurrentLanguage.ID);
                #region Speak
                // Low-altitude warning in mission mode: fires only while armed and below 70 m
                // barometric height.
                if (fyLinkData.HBcustom_mode == fyLinkData.MISSION_MODE)
                {
                    // This check runs again on every packet shown, so the warning repeats about
                    // every 100 ms while the condition holds.
                    if (fyLinkData.AirPressureHeight < 70 && fyLinkData.isArm == true)
                    {
                        this.LogInfo(string.Format("【警告音】：当前高度（{0}）低于70", fyLinkData.AirPressureHeight));
                        this.ShowOperateHint(LanguageHelper.GetText("T1214", Global.CurrentLanguage.Logogram, ""), Color.Yellow, false);
                        SoundPlay(2);
                    }
                }
                // In hold or return mode the limit is lower: a warning fires while armed and below
                // 50 m.
                if (fyLinkData.HBcustom_mode == fyLinkData.HOLD_MODE || fyLinkData.HBcustom_mode == fyLinkData.RTL_MODE)
                {
                    if (fyLinkData.AirPressureHeight < 50 && fyLinkData.isArm == true)
                    {
                        this.LogInfo(string.Format("【警告音】：当前高度（{0}）低于70", fyLinkData.AirPressureHeight));
                        this.ShowOperateHint(LanguageHelper.GetText("T1401", Global.CurrentLanguage.Logogram, ""), Color.Yellow, false);
                        SoundPlay(2);
                    }

                }

                #endregion
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// Exceptions are logged and the packet is skipped.
        /// </summary>
        private void ShowFYLinkData3(FYLinkData fyLinkData)
        {
            try
            {
                if (!this.IsHandleCreated)
                    return;
                // The mode text is stored in airinfo first, so the label, the attitude background
                // and later the map marker all use the same string.
                airinfo.mode = fyLinkData.FlightMode;
                this.lbl飞行模式.Text = airinfo.mode;
                //显示背景
                kip背景.SetValue(fyLinkData.isArm, (float)fyLinkData.RollValue,
                    (float)fyLinkData.PitchValue, airinfo.mode, Global.CurrentLanguage.ID);
                #region Speak
                // Attitude warnings apply only while armed and not in manual mode.
                if (fyLinkData.isArm == true && fyLinkData.HBcustom_mode != fyLinkData.MANUAL_MODE)
                {
                    // Allowed pitch range is -15 to 35 degrees, with both ends allowed; e.g. 36 or
                    // -16 sets off the warning.
                    if (fyLinkData.PitchValue > 35 || fyLinkData.PitchValue < -15)
                    {
                        this.LogInfo(string.Format("【警告音】：PitchValue（{0}）超过范围", fyLinkData.PitchValue));
                        this.ShowOperateHint(LanguageHelper.GetText("T1218", Global.CurrentLanguage.Logogram, ""), Color.Yellow, false);
                        SoundPlay(2);
                    }
                    // Roll is checked on its own, so one packet can sound both warnings; allowed
                    // range is -50 to 50.
                    if (fyLinkData.RollValue > 50 || fyLinkData.RollValue < -50)
                    {
                        this.LogInfo(string.Format("【警告音】：RollValue（{0}）超过范围", fyLinkData.RollValue));
                        this.ShowOperateHint(LanguageHelper.GetText("T1218", Global.CurrentLanguage.Logogram, ""), Color.Yellow, false);
                        SoundPlay(2);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// 将飞控返回的数据显示到控件上
        /// </summary>
        /// <param name="fyLinkData"></param>
        private void ShowFYLinkDataOther(FYLinkData fyLinkData, bool isPlayBack = false)
        {
            // Any exception not caught by the battery block below is logged and ends this packet's
            // update.
            try
            {
                // Stops here if the window has no handle, before any label or map work.
                if (!this.IsHandleCreated)
                    return;
                //纠偏
                PointLatLng newPlaneLocation = PointLatLngRectify(fyLinkData.CurPoint, fyLinkData.GPSCourse, fyLinkData.IsPicture, fyLinkData.SatelliteNum, isPlayBack);
                //遥控显示
                if (this.wPanel遥控设置.Visible)
                {
                    // Channel bars are refreshed from the _channel fields, not from this packet,
                    // and only while the remote-control panel is visible.
                    this.wProgress遥控通道1.K_Progress = this._channel_1;
                    this.wProgress遥控通道2.K_Progress = this._channel_2;
                    this.wProgress遥控通道3.K_Progress = this._channel_3;
                    this.wProgress遥控通道4.K_Progress = this._channel_4;
                    this.wProgress遥控通道5.K_Progress = this._channel_5;
                    this.wProgress遥控通道6.K_Progress = this._channel_6;
                }
                //开启执行定位功能
                if (fyLinkData.SatelliteNum >= 4)
                {
                    // Logs only on the first packet with four or more satellites; the flag is
                    // never cleared here, so later drops below four do not log again.
                    if (!_isSatelliteNumGreaterThan3)
                    {
                        this.LogInfo("【卫星颗数】卫星颗数达到4颗以上，开始飞机定位！");
                    }
                    _isSatelliteNumGreaterThan3 = true;
                }
                //GPS显示控件更新
                gpsSoundPlayDispose();
                // Satellite count, accuracy and icon change only when the count text differs, so
                // the accuracy label can show an older value while the count stays the same.
                if (lbl卫星.Text != fyLinkData.SatelliteNum.ToString())
                {
                    this.lbl卫星.Text = fyLinkData.SatelliteNum.ToString();
                    // With no satellites the accuracy shows "0.0" whatever LocationAccuracy holds.
                    this.lbl定位精度.Text = (fyLinkData.SatelliteNum <= 0 ? "0.0" : fyLinkData.LocationAccuracy.ToString("f1"));
                    // Icon steps by count: 0 or less gives 1, 1–4 gives 2, 5–7 gives 3, 8–11 gives
                    // 4, 12–15 gives 5, above 15 gives 6. For example, 9 satellites chooses _1卫星4.
                    if (!(fyLinkData.SatelliteNum > 0))
                    {
                        this.pic卫星.BackgroundImage = Resources._1卫星1;
                    }
                    else if (!(fyLinkData.SatelliteNum > 4))
                    {
                        this.pic卫星.BackgroundImage = Resources._1卫星2;
                    }
                    else if (!(fyLinkData.SatelliteNum > 7))
                    {
                        this.pic卫星.BackgroundImage = Resources._1卫星3;
                    }
                    else if (!(fyLinkData.SatelliteNum > 11))
                    {
                        this.pic卫星.BackgroundImage = Resources._1卫星4;
                    }
                    else if (!(fyLinkData.SatelliteNum > 15))
                    {
                        this.pic卫星.BackgroundImage = Resources._1卫星5;
                    }
                    else
                    {
                        this.pic卫星.BackgroundImage = Resources._1卫星6;
                    }
                }

                // A GPS height of 0 is never shown, so the label keeps its last value; the height
                // sound handler runs only when the shown value changes.
                if (lblGPS高度.Text != ((int)fyLinkData.GPSHeight).ToString() + " m" && fyLinkData.GPSHeight != 0)
                {
                    this.lblGPS高度.Text = ((int)fyLinkData.GPSHeight).ToString() + " m";
                    heightSoundPlayDispose();
                }

                // Each label is compared before it is set, so Text is written (and the control
                // repainted) only when the value changes.
                if (lbl气压高度.Text != fyLinkData.AirPressureHeight.ToString() + " m")
                {
                    this.lbl气压高度.Text = fyLinkData.AirPressureHeight.ToString() + " m";
                }

                if (lblEx横滚当前值.Text != fyLinkData.RollValue.ToString())
                {
                    this.lblEx横滚当前值.Text = fyLinkData.RollValue.ToString();
                }
                if (lblEx俯仰当前值.Text != fyLinkData.PitchValue.ToString())
                {
                    this.lblEx俯仰当前值.Text = fyLinkData.PitchValue.ToString();
                }
                if (lbl目标距离.Text != fyLinkData.PointDistance.ToString() + " m")
                {
                    this.lbl目标距离.Text = fyLinkData.PointDistance.ToString() + " m";
                }
                if (lbl经度.Text != fyLinkData.CurPoint.Lng.ToString("f6"))
                {
                    this.lbl经度.Text = fyLinkData.CurPoint.Lng.ToString("f6");
                }
                if (lbl纬度.Text != fyLinkData.CurPoint.Lat.ToString("f6"))
                {
                    this.lbl纬度.Text = fyLinkData.CurPoint.Lat.ToString("f6");
                }
                if (lbl航线偏差值.Text != fyLinkData.RouteLateralOffsetDistance.ToString() + " m")
                {
                    this.lbl航线偏差值.Text = fyLinkData.RouteLateralOffsetDistance.ToString() + " m";
                }
                // The auto-photo button follows the packet: it is checked only when IsAutoPicture
                // is exactly 1.
                if (fyLinkData.IsAutoPicture == 1)
                {
                    btn自动拍照.K_Checked = true;
                }
                else
                {
                    btn自动拍照.K_Checked = false;
                }
                // GPS speed is changed from m/s to km/h and cut down to an integer, e.g. 8.9 m/s
                // gives 32.04, which is shown as "32 km/h".
                float outspeed = fyLinkData.GPSSpeed * 3.6f;
                string rslblGPS速度 = (int)outspeed + " km/h";
                if (lblGPS速度.Text != rslblGPS速度)
                    this.lblGPS速度.Text = rslblGPS速度;
                if (lbl目标高度.Text != fyLinkData.CurHeight.ToString() + " m")
                {
                    this.lbl目标高度.Text = fyLinkData.CurHeight.ToString() + " m";
                }
                float resoude = fyLinkData.CurSpeed;
                if (lbl目标速度.Text != resoude.ToString("F1") + " km/h")
                {
                    this.lbl目标速度.Text = resoude.ToString("F1") + " km/h";
                }
                if (lbl消耗电量1.Text != fyLinkData.CurPowerConsumption.ToString("F1") + " Ah")
                {
                    this.lbl消耗电量1.Text = fyLinkData.CurPowerConsumption.ToString("F1") + " Ah";
                }
                if (_lbl电流.Text != fyLinkData.VoltageElectricity.ToString("F1") + " A")
                {
                    this._lbl电流.Text = fyLinkData.VoltageElectricity.ToString("F1") + " A";
                }
                if (lbl油门.Text != fyLinkData.ThrottleSize.ToString("F0") + " %")
                {
                    this.lbl油门.Text = fyLinkData.ThrottleSize.ToString("F0") + " %";
                }
                if (lbl飞控电压.Text != fyLinkData.CurVoltageControl.ToString() + " V")
                {
                    this.lbl飞控电压.Text = fyLinkData.CurVoltageControl.ToString() + " V";
                }
                if (lbl飞控温度.Text != fyLinkData.Temperature.ToString() + " ℃")
                {
                    this.lbl飞控温度.Text = fyLinkData.Temperature.ToString() + " ℃";
                }
                if (lbl当前航点.Text != fyLinkData.CurWaypointNumber.ToString())
                {
                    this.lbl当前航点.Text = fyLinkData.CurWaypointNumber.ToString();
                }
                if (lbl消耗电量值.Text != fyLinkData.VoltagePower.ToString("F0") + " maH")
                {
                    this.lbl消耗电量值.Text = fyLinkData.VoltagePower.ToString("F0") + " maH";
                }
                // Under 1000 the home distance is shown in whole metres; from 1000 up it is
                // divided by 1000 and shown with two decimals in km.
                if (fyLinkData.ToHomeDistance < 1000)
                {
                    if (lbl回家距离.Text != ((int)fyLinkData.ToHomeDistance).ToString() + " m")
                    {
                        this.lbl回家距离.Text = ((int)fyLinkData.ToHomeDistance).ToString() + " m";
                    }
                }
                else
                {
                    if (lbl回家距离.Text != (fyLinkData.ToHomeDistance / 1000).ToString("F2") + " km")
                    {
                        this.lbl回家距离.Text = (fyLinkData.ToHomeDistance / 1000).ToString("F2") + " km";
                    }
                }
                // The second home-distance label copies the first one, so it also changes between
                // m and km.
                if (lblEx回家距离.Text != this.lbl回家距离.Text)
                {
                    this.lblEx回家距离.Text = this.lbl回家距离.Text;
                }
                // FlightTime in seconds becomes mm:ss, e.g. 125 gives 2 minutes and 5 seconds,
                // "02:05". PadLeft only pads, so 100 minutes or more shows three digits.
                int fenzhong = (int)Math.Floor(fyLinkData.FlightTime / 60d);
                int miao = (fyLinkData.FlightTime - fenzhong * 60);
                string rslbl飞行时间 = fenzhong.ToString().PadLeft(2, '0') + ":" + miao.ToString().PadLeft(2, '0');
                if (lbl飞行时间.Text != rslbl飞行时间)
                {
                    this.lbl飞行时间.Text = rslbl飞行时间;
                }

                // Flight distance is changed from metres to kilometres, e.g. 2500 gives "2.50 km".
                if (lbl飞行距离.Text != ((double)fyLinkData.FlightDistance / 1000.0).ToString("f") + " km")
                {
                    this.lbl飞行距离.Text = ((double)fyLinkData.FlightDistance / 1000.0).ToString("f2") + " km";
                }

                // These airinfo fields are set on every packet and passed to the map marker at the
                // end of this method.
                airinfo.height = ((int)fyLinkData.AirPressureHeight).ToString() + " m";
                airinfo.AMSL = ((int)fyLinkData.AMSLHeight).ToString() + " m";
                airinfo.VoltagePower = fyLinkData.CurVoltagePower.ToString("F1") + " V";
                // The power-voltage text goes to two labels.
                if (lbl动力电压.Text != airinfo.VoltagePower)
                {
                    this.lbl动力电压.Text = airinfo.VoltagePower;
                }
                if (lbl电压.Text != airinfo.VoltagePower)
                {
                    this.lbl电压.Text = airinfo.VoltagePower;
                }
                // Errors in the battery, alert and auto-takeoff steps are caught here, so the
                // airinfo update and marker refresh after this block still run.
                try
                {
                    //显示电量
                    _percent = (byte)fyLinkData.CruVoltageRemaining;
                    if (_percent >= 0)
                    {
                        // The percentage label is written without a change check, so it is set on
                        // every packet.
                        this.lbl电量.Text = _percent.ToString() + " %";
                        #region Speak
                        // The low-battery alert is off while the threshold is 0 and is also
                        // skipped while the reported percentage is 0.
                        if (DataCache.BAT_LOW_THR_VALUE != 0 && _percent != 0)
                        {
                            if (DataCache.BAT_LOW_THR_VALUE > _percent)
                            {
                                this.LogInfo(string.Format("【警告音】：电量（{0}）低于低电压警告值（{1} ）", lbl电量.Text, DataCache.BAT_LOW_THR_VALUE));
                                this.ShowOperateHint(LanguageHelper.GetText("T1219", Global.CurrentLanguage.Logogram, ""), Color.Yellow, false);
                                // In FY_M mode the hint is shown but this method plays no sound
                                // and shows no return prompt.
                                if (FYMode.Equals("FY_M"))
                                {
                                    //语音在其他地方有播放 此处不必重复语音播放
                                }
                                else
                                {
                                    SoundPlay(2);
                                }

                                // Elapsed time since TimeNow, the reference that is reset when
                                // the return prompt is accepted or both are declined.
                                TimeCount = DateTime.Now - TimeNow;

                                // TimeSpan.Seconds is the seconds part (0–59), not the total, so
                                // e.g. 75 s elapsed reads as 15.
                                System.Diagnostics.Debug.Write(TimeCount.Seconds);
                                // This return leaves the whole method, not just the alert, so the
                                // battery icon, auto-takeoff sync, last airinfo fields and map
                                // marker are not updated for this packet.
                                if (TimeCount.Seconds < 30)
                                {
                                    return;
                                }
                                // Outside FY_M, the modal return prompt opens from this point. It
                                // blocks the window's thread, and the worker waits in Invoke until
                                // it closes.
                                if (!FYMode.Equals("FY_M"))
                                {
                                    //弹出低电压返航提示框

                                    FrmHint frm返航提示框 = new FrmHint("低电压返航");
                                    //返航提示框
                                    string strTitle返航提示框 = LanguageHelper.GetText("T1322", Global.CurrentLanguage.Logogram, "低电压返航提示");
                                    string strContent1返航提示框 = LanguageHelper.GetText("T1324", Global.CurrentLanguage.Logogram, "是否自动返航？");
                                    string strContent2返航提示框 = LanguageHelper.GetText("T1335", Global.CurrentLanguage.Logogram, "返航高度：");
                                    string strContent3返航提示框 = RTL_DESCEND_ALT_VALUE + "m" + "\r";
                                    string strContent4返航提示框 = LanguageHelper.GetText("T1321", Global.CurrentLanguage.Logogram, "盘旋半径：");
                                    string strContent5返航提示框 = Math.Abs(NAV_LOITER_RAD_VALUE) + "m" + "\r";
                                    string strContent6返航提示框 = LanguageHelper.GetText("T1325", Global.CurrentLanguage.Logogram, "请确保返航路径安全");
                                    // The dialog text puts together return altitude and loiter
                                    // radius from the current parameter values; the loiter radius
                                    // is shown as an absolute value.
                                    if (frm返航提示框.ShowDialog(strTitle返航提示框, strContent2返航提示框 + strContent3返航提示框 + strContent4返航提示框 + strContent5返航提示框 + strContent5返航提示框, GARTEMEX.ChildForms.KDialogIcons.Ask, true) == DialogResult.OK)
                                    {
                                        // Accepting resets the 30-second hold-off before the
                                        // return command is sent.
                                        TimeNow = DateTime.Now;
                                        // isAutoLand is cleared on the packet object only when the
                                        // aircraft is not a VTOL.
                                        if(!isVTOL) fyLinkData.isAutoLand = false;
                                        sendCourseReversal();
                                        TrackLogHelper.getInstance().addActionLog("发送返航");

                                    }
                                    else
                                    {
                                        // Declining opens a second prompt. Accepting that one
                                        // leaves TimeNow as it was, so the prompt can appear again
                                        // on a later packet; declining it resets the hold-off.
                                        if (frm返航提示框.ShowDialog(strTitle返航提示框, strTitle返航提示框, KDialogIcons.Ask, true) == DialogResult.OK)
                                        { }                                    
                                        else
                                            TimeNow = DateTime.Now;
                                    }
                                }
                            }
                        }
                        #endregion
                    }
                    // Battery icon steps: 0 gives 1, 1–20 gives 2, 21–40 gives 3, 41–60 gives 4,
                    // 61–80 gives 5, 81–100 gives 6, and above 100 leaves the icon unchanged. For
                    // example, 55 chooses _1电池4.
                    if (_percent == 0)
                    {
                        this.kPictureBox电量显示.BackgroundImage = Resources._1电池1;
                    }
                    else if (!(_percent > 20))
                    {
                        this.kPictureBox电量显示.BackgroundImage = Resources._1电池2;
                    }
                    else if (_percent > 20 && !(_percent > 40))
                    {
                        this.kPictureBox电量显示.BackgroundImage = Resources._1电池3;
                    }
                    else if (_percent > 40 && !(_percent > 60))
                    {
                        this.kPictureBox电量显示.BackgroundImage = Resources._1电池4;
                    }
                    else if (_percent > 60 && !(_percent > 80))
                    {
                        this.kPictureBox电量显示.BackgroundImage = Resources._1电池5;
                    }
                    else if (_percent > 80 && !(_percent > 100))
                    {
                        this.kPictureBox电量显示.BackgroundImage = Resources._1电池6;
                    }

                    // Auto-takeoff is switched off while the aircraft reports takeoff mode and on
                    // in any other mode, and Change自动起飞 is called only when the state differs.
                    if (fyLinkData.HBcustom_mode == fyLinkData.TAKEOFF_MODE)
                    {
                        if (IsAutoFlyChecked)
                        {
                            //因为此时变化了数值 导致 自动起飞检测 强制修改自动起飞为关闭
                            Change自动起飞(false);
                        }
                    }
                    else
                    {
                        if (!IsAutoFlyChecked)
                        {
                                Change自动起飞(true);
                        }
                    }
                }
                catch (Exception ex)
                {
                    this.LogError(ex);

                }
                // Current and position text are set after the battery block, so a caught error
                // there does not keep them stale; they are skipped only by the early return above.
                airinfo.VoltageElectricity = fyLinkData.VoltageElectricity.ToString("F1") + " A";
                airinfo.curLat = fyLinkData.CurLat.ToString("F6");
                // The marker gets the altitude-above-sea-level text only when ElevationApplication
                // is non-zero; otherwise empty strings are passed.
                airinfo.curLng = fyLinkData.CurLng.ToString("F6"); 
                //飞行信息显示


                if ((DataCache.ElevationApplication != 0)) addAircraftinfo(airinfo.point, airinfo.mode, airinfo.speed, airinfo.height, airinfo.VoltagePower, airinfo.VoltageElectricity,airinfo.AMSL, "","");
                else addAircraftinfo(airinfo.point, airinfo.mode, airinfo.speed, airinfo.height, airinfo.VoltagePower, airinfo.VoltageElectricity, "", "", "");

            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// 添加飞机信息
        /// </summary>
        /// <param name="point"></param>
        /// <param name="mode"></param>
        /// <param name="speed"></param>
        /// <param name="height"></param>
        /// <param name="signal"></param>
        /// <param name="electricQuantity"></param>
        /// <param name="curlat"></param>
        /// <param name="curlng"></param>
        /// <param name="amsl"></param>
        public void addAircraftinfo(PointLatLng point, string mode, string speed, string height, string signal,
            string electricQuantity, string curlat = "", string curlng = "", string amsl = "")
        {
            // Exceptions are logged; the marker state then stays as it was before the failing
            // step.
            try
            {
                // Nothing happens until the plane marker exists.
                if (this.mPlaneMarker != null)
                {
                    // The info marker is created once with yellow and red pens and a 12-point font
                    // and attached to the plane marker. That first call does not apply the passed
                    // data; values are filled in from the next call on.
                    if (this.mPlanInfo == null)
                    {
                        Pen darkPenN = new Pen(Color.Yellow);
                        Pen darkPen = new Pen(Color.Red);

                        Font font = new Font("微软雅黑", (12));
                        mPlanInfo = new GMapMarkerAircraftInfo(darkPenN, darkPen, font, Global.CurrentLanguage.ID);
                        mPlaneMarker.InfoMarker = mPlanInfo;
                    }
                    else
                    {
                        mPlanInfo.UpdateData(point, mode, speed, height, signal, electricQuantity, curlat, curlng, amsl);
                    }

                    // The info marker is added to the airInfo overlay only while the plane marker
                    // shows info, and the Contains check keeps it from being added twice. The map
                    // is redrawn only on this path.
                    if (mPlaneMarker.IsShowInfo)
                    {
                        if (!airInfo.Markers.Contains(this.mPlanInfo))
                        {
                            airInfo.Markers.Add(this.mPlanInfo);
                        }
                        this.gMapControl.Refresh();
                    }
                    else
                    {
                        // When info display is off the marker is taken out of the overlay without
                        // a redraw.
                        if (airInfo.Markers.Contains(this.mPlanInfo))
                        {
                            airInfo.Markers.Remove(this.mPlanInfo);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }


        }


        /// <summary>
        /// Updates one field of the info marker chosen by type: 1 mode, 2 speed, 3 height, 4
        /// signal, 5 electric quantity. Any other code changes nothing. Unlike the other overload,
        /// exceptions are not caught here.
        /// </summary>
        public void addAircraftinfo(int type, string value)
        {
            if (this.mPlaneMarker != null)
            {
                // The first call only creates and attaches the marker, as in the other overload,
                // so that call's value is not applied.
                if (this.mPlanInfo == null)
                {
                    Pen darkPenN = new Pen(Color.Yellow);
                    Pen darkPen = new Pen(Color.Red);

                    Font font = new Font("微软雅黑", (12));
                    mPlanInfo = new GMapMarkerAircraftInfo(darkPenN, darkPen, font, Global.CurrentLanguage.ID);
                    mPlaneMarker.InfoMarker = mPlanInfo;
                }
                else
                {
                    switch (type)
                    {
                        case 1: mPlanInfo.UpdateDataMode(value); break;
                        case 2: mPlanInfo.UpdateDataSpeed(value); break;
                        case 3: mPlanInfo.UpdateDataHeight(value); break;
                        case 4: mPlanInfo.UpdateDataSignal(value); break;
                        case 5: mPlanInfo.UpdateDataElectricQuantity(value); break;
                    }

                }
                if (mPlaneMarker.IsShowInfo)
                {
                    // The overlay add/remove and redraw run while holding a lock on the shared
                    // info marker.
                    lock (mPlanInfo)
                    {
                        if (!airInfo.Markers.Contains(this.mPlanInfo))
                        {

                            airInfo.Markers.Add(this.mPlanInfo);

                        }
                        this.gMapControl.Refresh();
                    }
                }
                else
                {
                    lock (mPlanInfo)
                    {
                        if (airInfo.Markers.Contains(this.mPlanInfo))
                        {
                            airInfo.Markers.Remove(this.mPlanInfo);
                        }
                    }
                }
            }
        }

        #region 消息框（操作提示）
        /// <summary>
        /// 后台处理进度变化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bgw处理FYLinkData_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }
        #endregion

        /// <summary>
        /// 设置飞机起始点位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn设置起始点_Click(object sender, EventArgs e)
        {
            try
            {
                // One position form is kept and reused; a new one is made only if none exists or
                // it has been disposed.
                if (_frmSetPosition == null || (_frmSetPosition.IsDisposed))
                {
                    // The last argument 0 is passed only when the form is created; an already open
                    // form is reused as it is.
                    _frmSetPosition = new FrmSetPosition(this, LandStartPosCurrent, LandEndPosCurrent, 0);
                    _frmSetPosition.SetIcon(this, null);
                }
                // A minimized form is restored before Show so it becomes visible.
                if (_frmSetPosition.WindowState == FormWindowState.Minimized)
                {
                    _frmSetPosition.WindowState = FormWindowState.Normal;
                }
                _frmSetPosition.Show();
                //图标显示在图层之上
                _frmSetPosition.Location = new Point(100, 100);
                // The form is moved to (100, 100) and kept on top on every click.
                _frmSetPosition.TopMost = true;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// 拷贝飞控的ID到粘贴板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 拷贝label飞控ID_Click(object sender, EventArgs e)
        {
            // Nothing is copied or shown when the ID label is empty.
            if (this.lbl飞控IDText.Text != "")
            {
                Clipboard.SetDataObject(this.lbl飞控IDText.Text);
                string strMsg = LanguageHelper.GetText("T085", Global.CurrentLanguage.Logogram, "复制飞控ID成功");
                PublicMothod.KShowMsg("ID:" + this.lbl飞控IDText.Text, strMsg, KDialogIcons.Info, false);
            }
        }

        /// <summary>
        /// Sends the MISSION_SET_CURRENT packet before opening the form, so the packet goes out
        /// even if the form step fails.
        /// </summary>
        private void btn设置回家点_Click(object sender, EventArgs e)
        {
            try
            {
                //发送返航航点
                SendFYLinkData(fyLinkData.generatePacket(FYLink.MAVLINK_MSG_ID.MISSION_SET_CURRENT, fyLinkData.MISSION_SET_CURRENT(3)));
                // Same reuse rule as the start-point button: the argument 2 applies only if a new
                // form is created here, so a form already opened by the other button is shown with
                // the argument it was made with.
                if (_frmSetPosition == null || (_frmSetPosition.IsDisposed))
                {
                    //设置回家点
                    _frmSetPosition = new FrmSetPosition(this, LandStartPosCurrent, LandEndPosCurrent, 2);
                    _frmSetPosition.SetIcon(this, null);
                }
                if (_frmSetPosition.WindowState == FormWindowState.Minimized)
                {
                    _frmSetPosition.WindowState = FormWindowState.Normal;
                }
                // Shown without an owner check; the form stays modeless, so the main window stays
                // usable.
                _frmSetPosition.Show();
                //图标显示在图层之上
                _frmSetPosition.Location = new Point(100, 100);
                _frmSetPosition.TopMost = true;
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }    
    }
}
