using System;
using System.Collections.Concurrent;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using FYLink;
using GARTEMEX.Common;
using GMap.NET;

namespace GARTEMEX.Command
{
    /// <summary>
    /// The aircraft's state as the FYLink frames tell it, and the frames the program sends. One instance
    /// per autopilot model: frames go out in the v2 layout behind the model's first start byte.
    /// </summary>
    public class FYLinkData
    {
        /// <summary>Set while onboard logs are listed or downloaded: the receiver then handles only log messages.</summary>
        public static bool readlogmode = false;

        #region 命令、模式与参数名
        public readonly int ARM_DISARM = (int)MAV_CMD.COMPONENT_ARM_DISARM;
        public readonly int AUTOTAKEOFF = (int)MAV_CMD.TAKEOFF;
        public readonly int OPENUMBRELLA = (int)MAV_CMD.DO_PARACHUTE;
        public readonly int SET_HEIGHT = (int)MAV_CMD.DO_REPOSITION;
        public readonly int MAV_CMD_DO_REPOSITION = (int)MAV_CMD.DO_REPOSITION;
        public readonly int SET_MISSION_SPEED = (int)MAV_CMD.DO_CHANGE_SPEED;
        public readonly int DIGICAM_CONTROL = (int)MAV_CMD.DO_DIGICAM_CONTROL;
        public readonly int PREFLIGHT_REBOOT_SHUTDOWN = (int)MAV_CMD.PREFLIGHT_REBOOT_SHUTDOWN;
        public readonly int MAV_CMD_REQUEST_AUTOPILOT_CAPABILITIES = (int)MAV_CMD.REQUEST_AUTOPILOT_CAPABILITIES;

        // Custom modes as the autopilot reports them in HEARTBEAT: main mode in bits 16-23, auto sub-mode in bits 24-31
        // (FY_M numbers its modes plainly, see the constructor).
        public readonly uint MANUAL_MODE = 1u << 16;
        public readonly uint GPS_MODE = 2u << 16;
        public readonly uint POSITION_MODE = 3u << 16;
        public readonly uint TAKEOFF_MODE = 4u << 16 | 2u << 24;
        public readonly uint HOLD_MODE = 4u << 16 | 3u << 24;
        public readonly uint MISSION_MODE = 4u << 16 | 4u << 24;
        public readonly uint RTL_MODE = 4u << 16 | 5u << 24;

        public readonly string WPNAV_SPEED = "WPNAV_SPEED";
        public readonly string FW_AIRSPD_TRIM = "FW_AIRSPD_TRIM";
        public readonly string NAV_LOITER_RAD = "NAV_LOITER_RAD";
        public readonly string SENS_BOARD_ROT = "SENS_BOARD_ROT";
        public readonly string RWTO_TKOFF = "RWTO_TKOFF";
        /// <summary>Value written to BAT_V_OFFS_CURR by the battery calibration.</summary>
        public float BAT_V_OFFS_CURR_VALUE = 0f;
        #endregion

        #region 遥测数据
        /// <summary>The aircraft's ids, taken from its frames; the targets of what is sent.</summary>
        public byte sysid = 1;
        public byte compid = 1;
        public uint HBcustom_mode;
        public bool isArm;
        public string FlightMode = "N/A";
        public bool isAutoLand;
        public byte VTOLCurrentState;
        public byte VTOLLandedState;
        /// <summary>Degrees.</summary>
        public float RollValue, PitchValue, GPSCourse;
        public PointLatLng CurPoint = PointLatLng.Empty;
        public double CurLat, CurLng;
        public PointLatLng HomePoint = PointLatLng.Empty;
        /// <summary>Metres: GPS altitude, altitude above sea level, height above home, target height.</summary>
        public float GPSHeight, AMSLHeight, AirPressureHeight, CurHeight;
        public int SatelliteNum;
        public float LocationAccuracy;
        /// <summary>Air speed and ground speed in m/s; CurSpeed is the target speed in km/h.</summary>
        public float Speed, GPSSpeed, CurSpeed;
        /// <summary>Metres to the current waypoint, off the route, to home, flown since arming.</summary>
        public float PointDistance, RouteLateralOffsetDistance;
        public double ToHomeDistance, FlightDistance;
        /// <summary>Seconds since arming.</summary>
        public int FlightTime;
        public int CurWaypointNumber;
        /// <summary>Battery volts, amps and percent left; used capacity in mAh and Ah; autopilot supply volts.</summary>
        public float CurVoltagePower, VoltageElectricity;
        public int CruVoltageRemaining;
        public float VoltagePower, CurPowerConsumption, CurVoltageControl;
        public float Temperature;
        public float ThrottleSize;
        /// <summary>1 from a photo taken until the next position.</summary>
        public int IsPicture;
        public int IsAutoPicture;
        /// <summary>When each parameter's value last arrived.</summary>
        public readonly ConcurrentDictionary<string, DateTime> ParamReceivedAt = new ConcurrentDictionary<string, DateTime>();
        #endregion

        private readonly byte _header1;
        private byte _seq;
        private DateTime _armedAt;
        private const byte GCS_SYSID = 255;
        private const byte GCS_COMPID = 190;

        public FYLinkData(byte header1)
        {
            _header1 = header1;
            // FY_M (start byte 0xB8) reports and takes its modes as plain numbers: 0 manual, 2 altitude hold,
            // 3 mission, 4 guided (takeoff), 5 hold, 6 return, 16 position hold; FrmMain checks 3, 5 and 6 by value.
            if (header1 == 0xB8)
            {
                MANUAL_MODE = 0; GPS_MODE = 2; POSITION_MODE = 16; TAKEOFF_MODE = 4; HOLD_MODE = 5; MISSION_MODE = 3; RTL_MODE = 6;
            }
        }

        #region 接收
        /// <summary>A frame that passed the CRC on the live link: it goes to the open track log, then into the state.</summary>
        public void ParseData(FYLinkMessage link)
        {
            if (FYlinkParse.IsClose)
                return;
            TrackLogHelper.getInstance().addLog(TrackLogRecord(link));
            ParseDataPlayBack(link);
        }

        /// <summary>A frame read back from a track log: only the state changes.</summary>
        public void ParseDataPlayBack(FYLinkMessage link)
        {
            sysid = link.sysid;
            compid = link.compid;
            switch (link.msgid)
            {
                case (uint)MAVLINK_MSG_ID.HEARTBEAT:
                    var hb = link.ToStructure<mavlink_heartbeat_t>();
                    bool armed = (hb.base_mode & (byte)MAV_MODE_FLAG.DECODE_POSITION_SAFETY) != 0;
                    if (armed && !isArm)
                    {
                        _armedAt = link.rxtime;
                        FlightDistance = 0;
                    }
                    isArm = armed;
                    if (isArm)
                        FlightTime = (int)(link.rxtime - _armedAt).TotalSeconds;
                    HBcustom_mode = hb.custom_mode;
                    FlightMode = ModeName(hb.custom_mode);
                    break;
                case (uint)MAVLINK_MSG_ID.ATTITUDE:
                    var att = link.ToStructure<mavlink_attitude_t>();
                    RollValue = (float)(att.roll * 180 / Math.PI);
                    PitchValue = (float)(att.pitch * 180 / Math.PI);
                    break;
                case (uint)MAVLINK_MSG_ID.GLOBAL_POSITION_INT:
                    var pos = link.ToStructure<mavlink_global_position_int_t>();
                    PointLatLng point = new PointLatLng(pos.lat * 1e-7, pos.lon * 1e-7);
                    if (isArm && CurPoint != PointLatLng.Empty)
                        FlightDistance += algorithm(CurPoint, point);
                    CurPoint = point;
                    CurLat = point.Lat;
                    CurLng = point.Lng;
                    AMSLHeight = pos.alt / 1000f;
                    AirPressureHeight = pos.relative_alt / 1000f;
                    if (pos.hdg != ushort.MaxValue)
                        GPSCourse = pos.hdg / 100f;
                    if (HomePoint != PointLatLng.Empty)
                        ToHomeDistance = algorithm(CurPoint, HomePoint);
                    IsPicture = 0;
                    break;
                case (uint)MAVLINK_MSG_ID.GPS_RAW_INT:
                    var gps = link.ToStructure<mavlink_gps_raw_int_t>();
                    SatelliteNum = gps.satellites_visible == byte.MaxValue ? 0 : gps.satellites_visible;
                    GPSHeight = gps.alt / 1000f;
                    if (gps.vel != ushort.MaxValue)
                        GPSSpeed = gps.vel / 100f;
                    if (gps.eph != ushort.MaxValue)
                        LocationAccuracy = gps.eph / 100f;
                    break;
                case (uint)MAVLINK_MSG_ID.VFR_HUD:
                    var hud = link.ToStructure<mavlink_vfr_hud_t>();
                    Speed = hud.airspeed;
                    ThrottleSize = hud.throttle;
                    break;
                case (uint)MAVLINK_MSG_ID.NAV_CONTROLLER_OUTPUT:
                    var nav = link.ToStructure<mavlink_nav_controller_output_t>();
                    PointDistance = nav.wp_dist;
                    RouteLateralOffsetDistance = nav.xtrack_error;
                    CurHeight = AirPressureHeight + nav.alt_error;
                    CurSpeed = (Speed + nav.aspd_error) * 3.6f;
                    break;
                case (uint)MAVLINK_MSG_ID.SYS_STATUS:
                    var sys = link.ToStructure<mavlink_sys_status_t>();
                    CurVoltagePower = sys.voltage_battery / 1000f;
                    if (sys.current_battery >= 0)
                        VoltageElectricity = sys.current_battery / 100f;
                    if (sys.battery_remaining >= 0)
                        CruVoltageRemaining = sys.battery_remaining;
                    break;
                case (uint)MAVLINK_MSG_ID.BATTERY_STATUS:
                    var bat = link.ToStructure<mavlink_battery_status_t>();
                    if (bat.current_consumed >= 0)
                    {
                        VoltagePower = bat.current_consumed;
                        CurPowerConsumption = bat.current_consumed / 1000f;
                    }
                    break;
                case (uint)MAVLINK_MSG_ID.POWER_STATUS:
                    CurVoltageControl = link.ToStructure<mavlink_power_status_t>().Vcc / 1000f;
                    break;
                case (uint)MAVLINK_MSG_ID.SCALED_PRESSURE:
                    Temperature = link.ToStructure<mavlink_scaled_pressure_t>().temperature / 100f;
                    break;
                case (uint)MAVLINK_MSG_ID.MISSION_CURRENT:
                    CurWaypointNumber = link.ToStructure<mavlink_mission_current_t>().seq;
                    break;
                case (uint)MAVLINK_MSG_ID.HOME_POSITION:
                    var home = link.ToStructure<mavlink_home_position_t>();
                    HomePoint = new PointLatLng(home.latitude * 1e-7, home.longitude * 1e-7);
                    break;
                case (uint)MAVLINK_MSG_ID.EXTENDED_SYS_STATE:
                    var ext = link.ToStructure<mavlink_extended_sys_state_t>();
                    VTOLCurrentState = ext.vtol_state;
                    VTOLLandedState = ext.landed_state;
                    break;
                case (uint)MAVLINK_MSG_ID.CAMERA_IMAGE_CAPTURED:
                    IsPicture = 1;
                    break;
                case (uint)MAVLINK_MSG_ID.PARAM_VALUE:
                    ParamReceivedAt[Encoding.ASCII.GetString(link.ToStructure<mavlink_param_value_t>().param_id).TrimEnd('\0')] = link.rxtime;
                    break;
            }
        }

        private string ModeName(uint mode)
        {
            if (mode == HOLD_MODE) return "盘旋";
            if (mode == MISSION_MODE) return "航线飞行";
            if (mode == RTL_MODE) return "返航";
            if (mode == TAKEOFF_MODE) return "自动起飞";
            if (mode == MANUAL_MODE) return "手动遥控模式";
            if (mode == POSITION_MODE) return "定点模式";
            if (mode == GPS_MODE) return "定高模式";
            return "N/A";
        }

        /// <summary>
        /// One .glog record: the receive time as 8 big-endian bytes of microseconds since 1970 (local epoch),
        /// then the frame, every byte through TrackLogHelper.Encryption.
        /// </summary>
        public static byte[] TrackLogRecord(FYLinkMessage link)
        {
            DateTime epoch = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
            byte[] time = BitConverter.GetBytes((link.rxtime - epoch).Ticks / 10);
            Array.Reverse(time);
            byte[] record = new byte[8 + link.Length];
            time.CopyTo(record, 0);
            link.buffer.CopyTo(record, 8);
            return TrackLogHelper.Encryption(record);
        }

        /// <summary>Great-circle distance in metres.</summary>
        public static double algorithm(PointLatLng a, PointLatLng b)
        {
            return Controller.Model.FallPointModel.algorithm(a, b);
        }
        #endregion

        #region 发送
        public bool SendFYLinkData(SerialPort port, byte[] frame)
        {
            try
            {
                if (port == null || !port.IsOpen || frame == null)
                    return false;
                lock (port)
                {
                    port.Write(frame, 0, frame.Length);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>A v2 frame behind the first start byte, from this station (sysid 255) to the aircraft.</summary>
        public byte[] generatePacket(MAVLINK_MSG_ID messageType, byte[] payload)
        {
            uint msgid = (uint)messageType;
            byte[] frame = new byte[payload.Length + 12];
            frame[0] = _header1;
            frame[1] = (byte)payload.Length;
            frame[4] = _seq++;
            frame[5] = GCS_SYSID;
            frame[6] = GCS_COMPID;
            frame[7] = (byte)msgid;
            frame[8] = (byte)(msgid >> 8);
            frame[9] = (byte)(msgid >> 16);
            payload.CopyTo(frame, 10);
            ushort crc = FYlinkCRC.crc_calculate(frame, frame.Length - 2);
            crc = FYlinkCRC.crc_accumulate(FYlinkUtil.GetMessageInfo(FYlinkUtil.MAVLINK_MESSAGE_INFOS, msgid).crc, crc);
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            return frame;
        }

        private static byte[] Serialize<T>(T message) where T : struct
        {
            byte[] data = new byte[Marshal.SizeOf(typeof(T))];
            GCHandle handle = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                Marshal.StructureToPtr(message, handle.AddrOfPinnedObject(), false);
            }
            finally
            {
                handle.Free();
            }
            return data;
        }

        private static byte[] ParamId(string name)
        {
            byte[] id = new byte[16];
            Encoding.ASCII.GetBytes(name ?? "", 0, Math.Min((name ?? "").Length, 16), id, 0);
            return id;
        }

        public byte[] HEARTBEAT()
        {
            // type 6: ground control station; autopilot 8: none.
            return generatePacket(MAVLINK_MSG_ID.HEARTBEAT, Serialize(new mavlink_heartbeat_t { type = 6, autopilot = 8, mavlink_version = 3 }));
        }

        public byte[] COMMAND_LONG(int command, float param1, float param2, float param3, float param4, float param5, float param6, float param7)
        {
            return Serialize(new mavlink_command_long_t
            {
                command = (ushort)command, target_system = sysid, target_component = compid,
                param1 = param1, param2 = param2, param3 = param3, param4 = param4, param5 = param5, param6 = param6, param7 = param7,
            });
        }

        public byte[] SET_MODE(uint mode)
        {
            return Serialize(new mavlink_set_mode_t { custom_mode = mode, target_system = sysid, base_mode = (byte)MAV_MODE_FLAG.CUSTOM_MODE_ENABLED });
        }

        public byte[] PARAM_SET(string paramId, float value, int paramType = (int)MAV_PARAM_TYPE.REAL32)
        {
            return Serialize(new mavlink_param_set_t { param_id = ParamId(paramId), param_value = value, param_type = (byte)paramType, target_system = sysid, target_component = compid });
        }

        /// <summary>An integer parameter travels as its bits in the float field, as the receiver reads type INT32 back.</summary>
        public byte[] PARAM_SET_INT(string paramId, int value, int paramType = (int)MAV_PARAM_TYPE.INT32)
        {
            return PARAM_SET(paramId, BitConverter.ToSingle(BitConverter.GetBytes(value), 0), paramType);
        }

        /// <summary>By name, or by index when the name is empty (index -1 reads by name).</summary>
        public byte[] PARAM_REQUEST_READ(string paramId, short paramIndex)
        {
            return Serialize(new mavlink_param_request_read_t { param_id = ParamId(paramId), param_index = paramIndex, target_system = sysid, target_component = compid });
        }

        public byte[] PARAM_REQUEST_LIST()
        {
            return generatePacket(MAVLINK_MSG_ID.PARAM_REQUEST_LIST, Serialize(new mavlink_param_request_list_t { target_system = sysid, target_component = compid }));
        }

        public byte[] MISSION_SET_CURRENT(ushort seq)
        {
            return Serialize(new mavlink_mission_set_current_t { seq = seq, target_system = sysid, target_component = compid });
        }

        public byte[] MISSION_REQUEST_INT(ushort seq)
        {
            return Serialize(new mavlink_mission_request_int_t { seq = seq, target_system = sysid, target_component = compid });
        }

        /// <summary>Accepts the downloaded mission.</summary>
        public byte[] MISSION_ACK()
        {
            return Serialize(new mavlink_mission_ack_t { target_system = sysid, target_component = compid });
        }

        /// <summary>Asks for the mission's count (MISSION_REQUEST_LIST).</summary>
        public byte[] MISSION_ITEM_LIST()
        {
            return Serialize(new mavlink_mission_request_list_t { target_system = sysid, target_component = compid });
        }

        /// <summary>Starts a mission upload of count items.</summary>
        public byte[] MISSION_COUNT(ushort count)
        {
            return Serialize(new mavlink_mission_count_t { count = count, target_system = sysid, target_component = compid });
        }

        public byte[] MISSION_ITEM(ushort command, float x, float y, float z, float param1, float param2, float param3, float param4, ushort seq, byte frame)
        {
            return Serialize(new mavlink_mission_item_t
            {
                command = command, x = x, y = y, z = z, param1 = param1, param2 = param2, param3 = param3, param4 = param4,
                seq = seq, frame = frame, autocontinue = 1, target_system = sysid, target_component = compid,
            });
        }

        /// <summary>A route item; x and y in degrees × 1e7.</summary>
        public byte[] MISSION_ITEM_INT(ushort seq, ushort command, byte frame, int x, int y, float z, float param1, float param2, float param3, float param4)
        {
            return Serialize(new mavlink_mission_item_int_t
            {
                seq = seq, command = command, frame = frame, x = x, y = y, z = z, param1 = param1, param2 = param2, param3 = param3, param4 = param4,
                autocontinue = 1, target_system = sysid, target_component = compid,
            });
        }

        /// <summary>Clears the route (false) or the fence (true).</summary>
        public byte[] MISSION_CLEAR_ALL(bool fence)
        {
            return generatePacket(MAVLINK_MSG_ID.MISSION_CLEAR_ALL, Serialize(new mavlink_mission_clear_all_t
            {
                target_system = sysid, target_component = compid, mission_type = (byte)(fence ? MAV_MISSION_TYPE.FENCE : MAV_MISSION_TYPE.MISSION),
            }));
        }

        public byte[] LOG_REQUEST_LIST()
        {
            return generatePacket(MAVLINK_MSG_ID.LOG_REQUEST_LIST, Serialize(new mavlink_log_request_list_t { start = 0, end = ushort.MaxValue, target_system = sysid, target_component = compid }));
        }

        /// <summary>The whole log from ofs on.</summary>
        public byte[] LOG_REQUEST_DATA(ushort id, uint ofs)
        {
            return LOG_REQUEST_DATA(new mavlink_log_request_data_t { id = id, ofs = ofs, count = uint.MaxValue, target_system = sysid, target_component = compid });
        }

        public byte[] LOG_REQUEST_DATA(mavlink_log_request_data_t request)
        {
            return generatePacket(MAVLINK_MSG_ID.LOG_REQUEST_DATA, Serialize(request));
        }

        public byte[] LOG_ERASE()
        {
            return generatePacket(MAVLINK_MSG_ID.LOG_ERASE, Serialize(new mavlink_log_target_t { target_system = sysid, target_component = compid }));
        }

        public byte[] LOG_REQUEST_END()
        {
            return generatePacket(MAVLINK_MSG_ID.LOG_REQUEST_END, Serialize(new mavlink_log_target_t { target_system = sysid, target_component = compid }));
        }
        #endregion

        #region FY_M
        // The FY_M autopilot takes the same frames; where a builder's name says what it does, that is what it sends.
        public byte[] FY_M_Get_Param_generatePacket() { return PARAM_REQUEST_LIST(); }
        public byte[] FY_M_AutoFly_generatePacket(MAVLINK_MSG_ID messageType, byte[] payload) { return generatePacket(messageType, payload); }
        /// <summary>The mode step of the FY_M takeoff: SET_MODE to the takeoff (guided) mode, whatever payload comes.</summary>
        public byte[] FY_M_AutoFly_generatePacket_Mode(MAVLINK_MSG_ID messageType, byte[] payload) { return generatePacket(MAVLINK_MSG_ID.SET_MODE, SET_MODE(TAKEOFF_MODE)); }
        public byte[] FY_M_Hover_GenerateMAVLinkPacket50(MAVLINK_MSG_ID messageType, byte[] payload) { return generatePacket(messageType, payload); }
        public byte[] FY_M_back_generatePacket(MAVLINK_MSG_ID messageType, byte[] payload) { return generatePacket(messageType, payload); }
        /// <summary>The mode step of the FY_M mission flight: SET_MODE to the mission mode, whatever payload comes.</summary>
        public byte[] FY_M_AirLineFly_GenerateMAVLinkPacket_Mode(MAVLINK_MSG_ID messageType, byte[] payload) { return generatePacket(MAVLINK_MSG_ID.SET_MODE, SET_MODE(MISSION_MODE)); }
        public byte[] FY_M_AirLineFly_GenerateMAVLinkPacket40(MAVLINK_MSG_ID messageType, byte[] payload) { return generatePacket(messageType, payload); }
        public byte[] FY_M_Battery_num_GenerateMAVLinkPacket40(MAVLINK_MSG_ID messageType, byte[] payload) { return generatePacket(messageType, payload); }
        public byte[] FY_M_go_point_generatePacket(MAVLINK_MSG_ID messageType, byte[] payload) { return generatePacket(messageType, payload); }

        /// <summary>Unlocking is arming.</summary>
        public byte[] FY_M_AutoFly_unlock_generatePacket(MAVLINK_MSG_ID messageType, byte[] payload)
        {
            return generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, COMMAND_LONG(ARM_DISARM, 1, 0, 0, 0, 0, 0, 0));
        }

        /// <summary>The FY_M stop is a forced disarm; its acknowledgement (command 400) counts as the emergency stop.</summary>
        public byte[] FY_M_stop_generatePacket(MAVLINK_MSG_ID messageType, byte[] payload)
        {
            return generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, COMMAND_LONG(ARM_DISARM, 0, 21196, 0, 0, 0, 0, 0));
        }

        /// <summary>A MISSION_ITEM with current = 2 is a target to fly to now, not a route item.</summary>
        public byte[] go_point_GenerateMAVLinkPacket(MAVLINK_MSG_ID messageType, byte[] payload)
        {
            payload[Marshal.OffsetOf(typeof(mavlink_mission_item_t), "current").ToInt32()] = 2;
            return generatePacket(messageType, payload);
        }
        #endregion
    }
}
