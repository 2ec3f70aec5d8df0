using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using GARTEMEX.Command;
using GMap.NET;
using GMap.Utilities;
using FYLink;

namespace GARTEMEX
{
    /// <summary>
    /// What the main window sends over the aircraft link: frames built by fyLinkData, written to the
    /// connected port.
    /// </summary>
    public partial class FrmMain
    {
        /// <summary>The parameters shown on the connection page.</summary>
        private static readonly string[] _linkParams =
        {
            "STAT_FLTTIME", "STAT_FLIGHT_TTDT", "STAT_FLIGHT_TTCT", "STAT_RUNTIME", "COM_FLIGHT_TTTE", "COM_FLIGHT_TTDT", "COM_FLIGHT_UUID",
        };

        /// <summary>The other parameters that the window shows or checks (the names its PARAM_VALUE handler reads).</summary>
        private static readonly string[] _shownParams =
        {
            "BAT_V_DIV", "BAT_A_PER_V", "BATT_VOLT_MULT", "BATT_AMP_PERVLT", "RWTO_MAX_PITCH", "MIS_TAKEOFF_ALT", "PILOT_TKOFF_ALT",
            "RTL_DESCEND_ALT", "RTL_ALT", "BAT_LOW_THR", "BATT_LOW_VOLT", "BAT_V_EMPTY", "BATT_V_EMPTY", "NAV_RCL_ACT", "COM_RC_LOSS_T",
            "NAV_DLL_ACT", "COM_DL_LOSS_T", "FS_GCS_ENABLE", "FS_THR_ENABLE", "GF_MAX_HOR_DIST", "FENCE_RADIUS", "GF_MAX_VER_DIST",
            "FENCE_ALT_MAX", "FW_PR_P", "FW_PR_FF", "FW_P_LIM_MAX", "FW_RR_P", "FW_RR_FF", "FW_R_LIM", "TRIG_POLARITY", "FW_L1_PERIOD",
            "COM_RC_IN_MODE", "RC_MAP_FLTMODE", "RC_MAP_GEAR_SW", "RC_MAP_TRANS_SW", "NAV_LOITER_RAD", "FW_AIRSPD_TRIM", "WPNAV_SPEED",
            "SYS_AUTOSTART", "SENS_BOARD_ROT", "RWTO_TKOFF", "HOTSHOE_EN", "BAT_N_CELLS", "BATT_N_CELLS", "BAT_V_CHARGED", "BATT_V_CHARGED",
            "RTL_RETURN_ALT", "MIS_DIST_1WP", "MIS_DIST_WPS", "VT_ARSP_TRANS", "VT_TILT_FW", "VT_TILT_MC", "RTL_LAND_DELAY", "VT_ARSP_BLEND",
            "PWM_MAIN_REV1", "PWM_MAIN_REV2", "PWM_MAIN_REV3", "PWM_MAIN_REV4", "PWM_MAIN_REV5", "PWM_MAIN_REV6", "PWM_MAIN_REV7", "PWM_MAIN_REV8",
            "PWM_AUX_REV1", "PWM_AUX_REV2", "PWM_AUX_REV3", "PWM_AUX_REV4", "PWM_AUX_REV5", "PWM_AUX_REV6",
            "COM_FLTMODE1", "COM_FLTMODE2", "COM_FLTMODE3", "COM_FLTMODE4", "COM_FLTMODE5", "COM_FLTMODE6",
            "RC1_TRIM", "RC1_MIN", "RC1_MAX", "RC2_TRIM", "RC2_MIN", "RC2_MAX", "RC3_TRIM", "RC3_MIN", "RC3_MAX", "RC4_TRIM", "RC4_MIN", "RC4_MAX",
            "RC5_TRIM", "RC5_MIN", "RC5_MAX", "RC6_TRIM", "RC6_MIN", "RC6_MAX", "RC1_REV", "RC2_REV", "RC3_REV", "RC4_REV", "RC5_REV", "RC6_REV",
            "RC_MAP_ROLL", "RC_MAP_PITCH", "RC_MAP_YAW", "RC_MAP_THROTTLE", "RC_CHAN_CNT",
        };

        public bool SendFYLinkData(byte[] frame)
        {
            return fyLinkData.SendFYLinkData(SPManage.KSerialPort, frame);
        }

        #region 航点
        /// <summary>Answers the aircraft's request for route item index.</summary>
        public bool sendWP(PointLatLngAlt wp, ushort index)
        {
            byte frame = (byte)(wp.IsATO ? MAV_FRAME.GLOBAL_RELATIVE_ALT_INT : MAV_FRAME.GLOBAL_INT);
            return SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.MISSION_ITEM_INT, fyLinkData.MISSION_ITEM_INT(index, wp.Command, frame,
                (int)Math.Round(wp.Lat * 1e7), (int)Math.Round(wp.Lng * 1e7), (float)wp.Alt, wp.Param1, wp.Param2, wp.Param3, wp.Param4)));
        }

        /// <summary>
        /// Announces an upload of total items (MISSION_COUNT); sent again once the last item is out (isDone), it closes
        /// the upload.
        /// </summary>
        public bool sendWPTotal(ushort total, bool isDone)
        {
            return SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.MISSION_COUNT, fyLinkData.MISSION_COUNT(total)));
        }

        /// <summary>Item index of the three-item landing route: landing start, loiter down at the hover point, land at the fall point.</summary>
        public bool sendLandWP(ushort index)
        {
            float radius = (float)(fallPointModel.Clockwise == 1 ? txt设置盘旋半径.K_Value : -txt设置盘旋半径.K_Value);
            PointLatLng hover = PointLatLngDevOffset(fallPointModel.HoverPoint);
            PointLatLng fall = PointLatLngDevOffset(fallPointModel.FallPoint);
            PointLatLngAlt[] items =
            {
                new PointLatLngAlt(0, 0, 0, "", 0, (ushort)MAV_CMD.DO_LAND_START, 0, 0, 0, 0),
                new PointLatLngAlt(hover.Lat, hover.Lng, wProgress降落高度.K_Progress, "", 1, (ushort)MAV_CMD.LOITER_TO_ALT, 1, radius, 0, 1),
                new PointLatLngAlt(fall.Lat, fall.Lng, wProgress开伞高度.K_Progress, "", 2, (ushort)MAV_CMD.LAND, 0, 0, 0, 0),
            };
            return index < items.Length && sendWP(items[index], index);
        }

        /// <summary>Sets home at the point, at the current home altitude.</summary>
        public bool sendHomeWP(PointLatLng home)
        {
            return SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG((int)MAV_CMD.DO_SET_HOME, 0, 0, 0, 0,
                (float)home.Lat, (float)home.Lng, fyLinkData.GPSHeight - fyLinkData.AirPressureHeight)));
        }
        #endregion

        #region 参数
        /// <summary>Reads the connection page's parameters.</summary>
        public void getLinkParamList()
        {
            foreach (string name in _linkParams)
                getParam(name);
        }

        /// <summary>Reads every parameter the window shows, one request per interval milliseconds.</summary>
        public void getAllParms(int interval)
        {
            foreach (string name in _shownParams)
            {
                getParam(name);
                Thread.Sleep(interval);
            }
        }

        public bool getParam(string name)
        {
            return SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.PARAM_REQUEST_READ, fyLinkData.PARAM_REQUEST_READ(name, -1)));
        }

        /// <summary>Reads a parameter and waits up to 5 s (asking again each second) for its value to arrive.</summary>
        public bool requestParamValueAndWaitACK(string name)
        {
            DateTime asked = DateTime.Now;
            for (int i = 0; i < 50; i++)
            {
                if (i % 10 == 0)
                    getParam(name);
                Thread.Sleep(100);
                DateTime received;
                if (fyLinkData.ParamReceivedAt.TryGetValue(name, out received) && received >= asked)
                    return true;
            }
            return false;
        }
        #endregion

        #region 校准
        public bool sendCalibrationCommand(float p1, float p2, float p3, float p4, float p5, float p6, float p7)
        {
            return SendFYLinkData(fyLinkData.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, fyLinkData.COMMAND_LONG((int)MAV_CMD.PREFLIGHT_CALIBRATION, p1, p2, p3, p4, p5, p6, p7)));
        }

        /// <summary>Sends the calibration command until its acknowledgement (COMMAND_ACK 241) arrives, for up to 5 s.</summary>
        public bool sendCalibrationCommandAndWait(float p1, float p2, float p3, float p4, float p5, float p6, float p7)
        {
            isSuccedGetCalibrationACK = false;
            for (int i = 0; i < 50 && !isSuccedGetCalibrationACK; i++)
            {
                if (i % 10 == 0)
                    sendCalibrationCommand(p1, p2, p3, p4, p5, p6, p7);
                Thread.Sleep(100);
            }
            return isSuccedGetCalibrationACK;
        }

        // The FY_M autopilot takes the same calibration command; nothing in the program tells its compass steps apart.
        public bool FY_M_sendCalibrationCommandAndWait(float p1, float p2, float p3, float p4, float p5, float p6, float p7)
        {
            return sendCalibrationCommandAndWait(p1, p2, p3, p4, p5, p6, p7);
        }

        public bool FY_M_send_compass_CalibrationCommandAndWait(float p1, float p2, float p3, float p4, float p5, float p6, float p7)
        {
            return sendCalibrationCommandAndWait(p1, p2, p3, p4, p5, p6, p7);
        }

        public bool FY_M_send_compass01_CalibrationCommandAndWait(float p1, float p2, float p3, float p4, float p5, float p6, float p7)
        {
            return sendCalibrationCommandAndWait(p1, p2, p3, p4, p5, p6, p7);
        }

        public bool FY_M_send_compass02_CalibrationCommandAndWait(float p1, float p2, float p3, float p4, float p5, float p6, float p7)
        {
            return sendCalibrationCommandAndWait(p1, p2, p3, p4, p5, p6, p7);
        }
        #endregion

        #region 飞控信息上报
        /// <summary>
        /// Reports the autopilot's id, version and statistics to the server once they stop changing
        /// (3 s after the last call).
        /// </summary>
        public void StartSendAutopilotInfo()
        {
            hasInfoToSend = true;
            autopilotInfoTimer.Elapsed -= AutopilotInfoTimer_Elapsed;
            autopilotInfoTimer.Elapsed += AutopilotInfoTimer_Elapsed;
            autopilotInfoTimer.AutoReset = false;
            autopilotInfoTimer.Interval = 3000;
            autopilotInfoTimer.Stop();
            autopilotInfoTimer.Start();
        }

        private void AutopilotInfoTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            try
            {
                if (hasInfoToSend && PostFYGCSBGHelper.SendAutopilotInfo(autopilotUploadInfo) != null)
                    hasInfoToSend = false;
            }
            catch (Exception ex)
            {
                LogError(ex);
            }
        }

        /// <summary>Sends the unlock records kept in the unlock file to the server; the ones sent leave the file.</summary>
        public void StartSendUnlockRecord(object state)
        {
            ThreadPool.QueueUserWorkItem(_ =>
            {
                unlockReordFileLock.EnterWriteLock();
                try
                {
                    if (!File.Exists(unlockFilePath))
                        return;
                    List<string> left = new List<string>();
                    foreach (string record in File.ReadAllLines(unlockFilePath))
                    {
                        try
                        {
                            if (record.Trim().Length > 0 && string.IsNullOrEmpty(PostFYGCSBGHelper.SendUnlockInfo(record)))
                                left.Add(record);
                        }
                        catch (Exception)
                        {
                            left.Add(record);
                        }
                    }
                    File.WriteAllLines(unlockFilePath, left);
                }
                catch (Exception ex)
                {
                    LogError(ex);
                }
                finally
                {
                    unlockReordFileLock.ExitWriteLock();
                }
            });
        }
        #endregion
    }
}
