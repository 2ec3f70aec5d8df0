/*
 * Extends the main form with flight-panel handlers: estimating remaining distance and time along
 * the track, collapsing or expanding the flight-parameter area, sending target speed and height
 * commands, starting a parameter upload and re-enabling waypoint download once a timer fires.
 * CalcRemainingDistance walks _list轨迹 under a lock and converts metres into an hh:mm:ss time using
 * the speed typed into txt设置目标速度. The speed command handler reads that same box, so the estimate
 * and the command share one km/h value. Both command handlers build a packet through fyLinkData,
 * send it with SendFYLinkData and show a localized success or failure hint based on its boolean
 * result.
 */
using GARTEMEX.Common;
using GARTEMEX.ChildForms;
using GARTEMEX.UI;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KForms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.Utilities;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;
using System.Web.Script.Serialization;
using System.Windows.Forms;

using GARTEMEX.Command;

using System.Diagnostics;
using FYLink;
using System.Timers;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        /// <summary>
        /// Fires once per start of _timerGetWP: it makes the download-waypoints button clickable
        /// again and stops the timer so it does not fire again.
        /// </summary>
        private void timerGetWP_Elapsed(object sender, ElapsedEventArgs e)
        {
            btn下载航点.Enabled = true;
            _timerGetWP.Stop();
            _timerGetWP.Enabled = false;
        }

        /// <summary>
        /// 根据速度/距离计算预估任务时间
        /// </summary>
        public void CalcRemainingDistance(int currentSeq, PointLatLng currentPoint)
        {
            // The lock serialises this walk with any other code that locks _list轨迹, so the count
            // and indexes read below stay consistent while the loops run.
            lock (_list轨迹)
            {
                // currentSeq equal to Count passes this check; both loops then run zero times,
                // neither branch below matches, and the result is 0 m and 00:00:00.
                if (_list轨迹 == null || _list轨迹.Count < 1 || currentSeq > _list轨迹.Count)
                {
                    this.lbl预计航程.Text = "N/A";
                    this._lbl预计航时.Text = "N/A";
                    return;
                }

                // A negative sequence is clamped to the first point, so the remaining distance
                // then equals the whole track.
                currentSeq = currentSeq < 0 ? 0 : currentSeq;

                // dTS is the length of the whole track, summed over consecutive point pairs; it is
                // only shown as the denominator.
                double dTS = 0.0;
                for (int i = 0; i + 1 < _list轨迹.Count; i++)
                {
                    dTS += _list轨迹[i].GetDistance(_list轨迹[i + 1]);
                }
                double dMS = 0.0; // 必经路径
                // Sums the legs from point currentSeq to the last point; e.g. 4 points with
                // currentSeq 1 adds legs 1→2 and 2→3.
                for (int i = currentSeq; i + 1 < _list轨迹.Count; i++)
                {
                    dMS += _list轨迹[i].GetDistance(_list轨迹[i + 1]);
                }

                // Coordinates within 0.1 degrees of zero on either axis are treated as having no
                // position fix, and the path sum is used unchanged.
                if (Math.Abs(currentPoint.Lat) > 0.1 && Math.Abs(currentPoint.Lng) > 0.1)
                {
                    if (currentSeq + 1 < _list轨迹.Count)
                    {
                        // Before the last point, the gap between point currentSeq and the aircraft
                        // is added on top of the remaining legs.
                        dMS += _list轨迹[currentSeq].GetDistance(new PointLatLngAlt(currentPoint));
                    }
                    else if (currentSeq + 1 == _list轨迹.Count)
                    {
                        // At the last point, the remaining distance is replaced by the straight
                        // distance from that point to the aircraft.
                        dMS = _list轨迹[currentSeq].GetDistance(new PointLatLngAlt(currentPoint));

                        // Within 1.5 times the loiter radius of the final point, e.g. under 120 m
                        // for a radius of ±80, no estimate is shown.
                        if(dMS < 1.5 * Math.Abs(NAV_LOITER_RAD_VALUE))
                        {
                            this.lbl预计航程.Text = "N/A";
                            this._lbl预计航时.Text = "N/A";
                            return;
                        }
                    }
                }

                // Metres divided by km/h times 3.6 gives seconds; e.g. 3600 m at 36 km/h gives 360
                // s.
                int nSecond = (int)(dMS / this.txt设置目标速度.K_Value * 3.6);
                // 360 s splits into 0 h, 6 min and 0 s, shown as 00:06:00. Hours of 100 or more
                // print with all their digits.
                int nHour = nSecond / 3600;
                int nMinute = nSecond % 3600 / 60;
                // Despite its name, this holds the leftover whole seconds after hours and minutes
                // are removed.
                int nMillisecond = nSecond % 3600 % 60;

                String strValue = (nHour >= 10 ? nHour.ToString() : "0" + nHour.ToString()) + ":" + (nMinute >= 10 ? nMinute.ToString() : "0" + nMinute.ToString()) + ":" + (nMillisecond >= 10 ? nMillisecond.ToString() : "0" + nMillisecond.ToString());

                // The unit follows the remaining distance only. For example, 2500 of 12000 m shows
                // "2.50/12km", while 800 of 12000 m shows "800/12000m".
                if (dMS >= 1000)
                {
                    this.lbl预计航程.Text = (dMS/1000).ToString("f2") + "/" + (dTS / 1000).ToString("f0") + "km";
                }
                else
                {
                    this.lbl预计航程.Text =  dMS.ToInt() + "/" + dTS.ToInt() + "m";
                }
                this._lbl预计航时.Text = strValue;
            }
        }

        /// <summary>
        /// The isDown flag picks the layout and is flipped at the end, so successive clicks
        /// alternate between expanding and collapsing.
        /// </summary>
        private void pictureBox显示预计_Click(object sender, EventArgs e)
        {
            if (isDown)//展开
            {
                // In FY_M mode the expanded panel still hides the range, time and battery readouts
                // and shows only the throttle pair.
                if (FYMode.Equals("FY_M"))
                {
                    this.panel1.Size = new System.Drawing.Size(334, 351);
                    this.pnl飞行参数.Dock = System.Windows.Forms.DockStyle.None;
                    this.pictureBox显示预计.BackgroundImage = global::GARTEMEX.Properties.Resources.展开1;
                    this.pnl飞行参数.Location = new System.Drawing.Point(8, 600);

                    this.kLabel预计航程.Visible = false;
                    this.lbl预计航程.Visible = false;
                    this.kLabel预计航时.Visible = false;
                    this._lbl预计航时.Visible = false;
                    this.kLabel油门.Visible = true;
                    this.lbl油门.Visible = true;
                    this.kLabel53.Visible = false;
                    this.lbl消耗电量1.Visible = false;
                }
                else
                {
                    // In other modes the expanded panel shows all four label pairs.
                    this.panel1.Size = new System.Drawing.Size(334, 351);
                    this.pnl飞行参数.Dock = System.Windows.Forms.DockStyle.None;
                    this.pictureBox显示预计.BackgroundImage = global::GARTEMEX.Properties.Resources.展开1;
                    this.pnl飞行参数.Location = new System.Drawing.Point(8, 600);
                    this.kLabel预计航程.Visible = true;
                    this.lbl预计航程.Visible = true;
                    this.kLabel预计航时.Visible = true;
                    this._lbl预计航时.Visible = true;
                    this.kLabel油门.Visible = true;
                    this.lbl油门.Visible = true;
                    this.kLabel53.Visible = true;
                    this.lbl消耗电量1.Visible = true;
                }
            }
            else//隐藏
            {
                if (FYMode.Equals("FY_M"))
                {
                    // The collapsed layout shrinks panel1 from 351 to 281 pixels high and docks
                    // the parameter panel to the top. In FY_M mode the throttle pair stays
                    // visible.
                    this.panel1.Size = new System.Drawing.Size(334, 281);
                    this.pnl飞行参数.Dock = System.Windows.Forms.DockStyle.Top;
                    this.pictureBox显示预计.BackgroundImage = global::GARTEMEX.Properties.Resources.展开0;
                    this.pnl飞行参数.Location = new System.Drawing.Point(8, 489);

                    this.kLabel预计航程.Visible = false;
                    this.lbl预计航程.Visible = false;
                    this.kLabel预计航时.Visible = false;
                    this._lbl预计航时.Visible = false;
                    this.kLabel油门.Visible = true;
                    this.lbl油门.Visible = true;
                    this.kLabel53.Visible = false;
                    this.lbl消耗电量1.Visible = false;
                }
                else
                {
                    // In other modes, collapsing hides every optional readout, including throttle.
                    this.panel1.Size = new System.Drawing.Size(334, 281);
                    this.pnl飞行参数.Dock = System.Windows.Forms.DockStyle.Top;
                    this.pictureBox显示预计.BackgroundImage = global::GARTEMEX.Properties.Resources.展开0;
                    this.pnl飞行参数.Location = new System.Drawing.Point(8, 489);
                    this.kLabel预计航程.Visible = false;
                    this.lbl预计航程.Visible = false;
                    this.kLabel预计航时.Visible = false;
                    this._lbl预计航时.Visible = false;
                    this.kLabel油门.Visible = false;
                    this.lbl油门.Visible = false;
                    this.kLabel53.Visible = false;
                    this.lbl消耗电量1.Visible = false;
                }
            }

            // The flag is flipped after the layout is applied, so it describes the next click's
            // action, not the current state.
            isDown = !isDown;
        }

        private void btn确定目标速度_Click(object sender, EventArgs e)
        {
            try
            {
                // For VTOL aircraft the command is refused unless the flight state is 4; the
                // message asks the user to switch to fixed-wing mode first.
                if (this.fyLinkData.VTOLCurrentState != 4 && isVTOL == true)
                {
                    String _strErrorValue1 = LanguageHelper.GetText("T1247", Global.CurrentLanguage.Logogram, "请切换到固定翼模式，再进行此操作");
                    PublicMothod.KShowMsg("", _strErrorValue1, KDialogIcons.Info, false);
                    return;
                }

                bool ret = false;
                // In mission mode the speed goes out as a COMMAND_LONG. Dividing km/h by 0.036
                // gives cm/s, so 36 km/h is sent as 1000.
                if (fyLinkData.HBcustom_mode.Equals(fyLinkData.MISSION_MODE))//在航点任务模式下
                {
                    ret = SendFYLinkData(fyLinkData.generatePacket(FYLink.MAVLINK_MSG_ID.MAVLINK_MSG_ID_COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.SET_MISSION_SPEED, (float)0, (float)(this.txt设置目标速度.K_Value / 0.036), 0, 0, 0, 0, 0)));
                }
                else
                {
                    if (FYMode.Equals("FY_M"))
                    {
                        // Outside mission mode a parameter is written instead, in m/s (km/h ÷ 3.6,
                        // so 36 becomes 10). WPNAV_SPEED is used for FY_M, FW_AIRSPD_TRIM for the
                        // rest.
                        ret = SendFYLinkData(fyLinkData.generatePacket(FYLink.MAVLINK_MSG_ID.MAVLINK_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET(fyLinkData.WPNAV_SPEED, (float)(this.txt设置目标速度.K_Value / 3.6d), (byte)MAVLink.MAV_PARAM_TYPE.REAL32)));
                    }
                    else//固定翼
                        ret = SendFYLinkData(fyLinkData.generatePacket(FYLink.MAVLINK_MSG_ID.MAVLINK_MSG_ID_PARAM_SET, fyLinkData.PARAM_SET(fyLinkData.FW_AIRSPD_TRIM, (float)(this.txt设置目标速度.K_Value / 3.6d), (byte)MAVLink.MAV_PARAM_TYPE.REAL32)));
                }

                TrackLogHelper.getInstance().addActionLog("修改目标速度：" + this.txt设置目标速度.K_Value / 3.6 + "m/s");

                // When the shown target speed differs from targetSpeed, the signed difference
                // (shown minus stored) is kept and isSetSpeed is raised. When they match, both
                // values keep whatever they held before.
                if (!this.targetSpeed.Equals(this.lbl目标速度.Text.ToDouble()))
                {
                    speedDifferenceValue = this.lbl目标速度.Text.ToDouble() - this.targetSpeed;
                    if (speedDifferenceValue != 0)
                        isSetSpeed = true;
                    else
                        isSetSpeed = false;
                }

                // The result of the speed command sent above decides the hint.
                Debug.WriteLine(" =================================");

                if (ret)
                {
                    String _strSuccessValue = LanguageHelper.GetText("T005", Global.CurrentLanguage.Logogram, "指令 < {0} > 发送成功");
                    // The localized template may use "|" and "%" as bracket placeholders; these
                    // are turned into "<" and ">" before the command name is formatted into it.
                    _strSuccessValue = _strSuccessValue.Replace("|", "<").Replace("%", ">");
                    String _strTargetValue = String.Format(_strSuccessValue, LanguageHelper.GetText("T821", Global.CurrentLanguage.Logogram, "设置目标飞行速度"));
                    ShowOperateHint(_strTargetValue, false);
                }
                else
                {
                    String _strTargetValue = LanguageHelper.GetText("T006", Global.CurrentLanguage.Logogram, "指令 < {0} > 发送失败");
                    _strTargetValue = _strTargetValue.Replace("|", "<").Replace("%", ">");
                    String _strShowHint = String.Format(_strTargetValue, LanguageHelper.GetText("T821", Global.CurrentLanguage.Logogram, "设置目标飞行速度"));
                    ShowOperateHint(_strShowHint, false);
                }
            }
            catch (Exception ex)
            {
                // Any exception from packet building, sending or formatting is only logged; the
                // user gets no hint in that case.
                LogError(ex);
            }
        }

        private void btn确定目标高度_Click(object sender, EventArgs e)
        {
            try
            {
                // The flag update runs before the VTOL check, so a click that is refused below
                // still changes heightDifferenceValue and isSetHeigth. The difference uses the GPS
                // height label, not the target-height label it was compared with.
                if (!this.targetHeigh.Equals(this.lbl目标高度.Text.ToDouble()))
                {
                    heightDifferenceValue = this.lblGPS高度.Text.ToDouble() - this.targetHeigh;
                    if (heightDifferenceValue != 0)
                        isSetHeigth = true;
                    else
                        isSetHeigth = false;
                }

                if (this.fyLinkData.VTOLCurrentState != 4 && isVTOL == true)
                {
                    String _strErrorValue1 = LanguageHelper.GetText("T1247", Global.CurrentLanguage.Logogram, "请切换到固定翼模式，再进行此操作");
                    PublicMothod.KShowMsg("", _strErrorValue1, KDialogIcons.Info, false);
                    return;
                }

                bool ret = false;
                // The entered height is shifted by GPS height minus pressure height; e.g. GPS 120,
                // entry 100 and pressure height 20 send 200. The three NaN arguments are passed
                // through unchanged.
                ret = SendFYLinkData(fyLinkData.generatePacket(FYLink.MAVLINK_MSG_ID.MAVLINK_MSG_ID_COMMAND_LONG, fyLinkData.COMMAND_LONG(fyLinkData.SET_HEIGHT, 1, 1, 0, float.NaN, float.NaN, float.NaN, (float)(fyLinkData.GPSHeight + this.txt设置目标高度.K_Value - fyLinkData.AirPressureHeight))));//将高度设置为想要的值信息

                // The log, the debug line and the packet each recompute the same expression, so
                // they show the value that was sent.
                TrackLogHelper.getInstance().addActionLog("修改目标高度：" + (fyLinkData.GPSHeight + this.txt设置目标高度.K_Value - fyLinkData.AirPressureHeight));
                Debug.WriteLine("修改高度：" + (fyLinkData.GPSHeight + this.txt设置目标高度.K_Value - fyLinkData.AirPressureHeight));

                if (ret)
                {
                    String _strSuccessValue = LanguageHelper.GetText("T005", Global.CurrentLanguage.Logogram, "指令 < {0} > 发送成功");
                    _strSuccessValue = _strSuccessValue.Replace("|", "<").Replace("%", ">");
                    String _strTargetValue = String.Format(_strSuccessValue, LanguageHelper.GetText("T822", Global.CurrentLanguage.Logogram, "设置目标飞行高度"));
                    ShowOperateHint(_strTargetValue, false);
                }
                else
                {
                    String _strTargetValue = LanguageHelper.GetText("T006", Global.CurrentLanguage.Logogram, "指令 < {0} > 发送失败");
                    _strTargetValue = _strTargetValue.Replace("|", "<").Replace("%", ">");
                    String _strShowHint = String.Format(_strTargetValue, LanguageHelper.GetText("T822", Global.CurrentLanguage.Logogram, "设置目标飞行高度"));
                    ShowOperateHint(_strShowHint, false);
                }
            }
            catch (Exception ex)
            {
                LogError(ex);
            }

        }

        private void btn上传参数_Click(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if its worker is already running, and this check also keeps
            // the upload from overlapping the parameter-processing worker. A click made while
            // either worker is busy is silently ignored.
            if (!bgw处理parms.IsBusy && !bgw上传parms.IsBusy)
            {
                bgw上传parms.RunWorkerAsync();
            }
        }
    }
}
