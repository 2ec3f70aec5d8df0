/*
 * Defines the numeric message ids, command numbers and field enums of the link, and one
 * fixed-layout struct for each payload. Pack = 1 leaves no padding, so Marshal.SizeOf of each
 * struct equals the sum of its field sizes. The MarshalAs sizes fix every array at its element
 * count. A payload can therefore be copied into the struct its message id selects, and a filled
 * struct can be written out as bytes. Each enum has the same underlying type as the struct field
 * that carries it, so a value converts with a plain cast.
 */
using System.Runtime.InteropServices;

// FYLink is MAVLink-framed: the message ids, payload layouts (packed, fields in wire order: sorted
// by size) and CRC extras below are those of the public MAVLink common set, under the names the
// program reads.
namespace FYLink
{
    /// <summary>
    /// Backed by uint because ids pass 255, as CAMERA_IMAGE_CAPTURED at 263 shows; a byte-backed
    /// enum could not hold that value.
    /// </summary>
    public enum MAVLINK_MSG_ID : uint
    {
        HEARTBEAT = 0,
        SYS_STATUS = 1,
        SET_MODE = 11,
        PARAM_REQUEST_READ = 20,
        PARAM_REQUEST_LIST = 21,
        PARAM_VALUE = 22,
        /// <summary>
        /// Three names share 23 and two share 76, and they compare equal. ToString of such a value
        /// returns only one of its names, and which one is not fixed, so code should compare values
        /// rather than names.
        /// </summary>
        PARAM_SET = 23,
        MAV_MSG_ID_PARAM_SET = 23,
        MAVLINK_MSG_ID_PARAM_SET = 23,
        GPS_RAW_INT = 24,
        SCALED_PRESSURE = 29,
        ATTITUDE = 30,
        GLOBAL_POSITION_INT = 33,
        MISSION_ITEM = 39,
        MISSION_REQUEST = 40,
        MISSION_SET_CURRENT = 41,
        MISSION_CURRENT = 42,
        MISSION_REQUEST_LIST = 43,
        MISSION_COUNT = 44,
        MISSION_CLEAR_ALL = 45,
        MISSION_ACK = 47,
        MISSION_REQUEST_INT = 51,
        NAV_CONTROLLER_OUTPUT = 62,
        RC_CHANNELS = 65,
        MANUAL_CONTROL = 69,
        MISSION_ITEM_INT = 73,
        VFR_HUD = 74,
        COMMAND_LONG = 76,
        MAVLINK_MSG_ID_COMMAND_LONG = 76,
        COMMAND_ACK = 77,
        LOG_REQUEST_LIST = 117,
        LOG_ENTRY = 118,
        LOG_REQUEST_DATA = 119,
        LOG_DATA = 120,
        LOG_ERASE = 121,
        LOG_REQUEST_END = 122,
        POWER_STATUS = 125,
        BATTERY_STATUS = 147,
        AUTOPILOT_VERSION = 148,
        AUTOPILOT_VERSION_REQUEST = 183,
        HOME_POSITION = 242,
        EXTENDED_SYS_STATE = 245,
        STATUSTEXT = 253,
        CAMERA_IMAGE_CAPTURED = 263,
    }

    /// <summary>
    /// Backed by ushort to match the command field of command_long, command_ack, mission_item and
    /// mission_item_int, so a cast moves a value between them. Members are not in numeric order,
    /// but each has an explicit value, so the order has no effect.
    /// </summary>
    public enum MAV_CMD : ushort
    {
        WAYPOINT = 16,
        LOITER_TO_ALT = 31,
        LAND = 21,
        TAKEOFF = 22,
        NAV_VTOL_TAKEOFF = 84,
        DO_SET_MODE = 176,
        DO_CHANGE_SPEED = 178,
        DO_SET_HOME = 179,
        DO_LAND_START = 189,
        DO_REPOSITION = 192,
        DO_DIGICAM_CONTROL = 203,
        DO_SET_CAM_TRIGG_DIST = 206,
        DO_PARACHUTE = 208,
        PREFLIGHT_CALIBRATION = 241,
        PREFLIGHT_REBOOT_SHUTDOWN = 246,
        COMPONENT_ARM_DISARM = 400,
        REQUEST_AUTOPILOT_CAPABILITIES = 520,
        DO_VTOL_TRANSITION = 3000,
    }

    public enum MAV_PARAM_TYPE : byte
    {
        /// <summary>
        /// The prefixed names are aliases of 2 and 9 and compare equal to INT8 and REAL32.
        /// </summary>
        INT8 = 2, INT32 = 6, REAL32 = 9,
        MAV_PARAM_TYPE_INT8 = 2, MAV_PARAM_TYPE_REAL32 = 9,
    }

    /// <summary>FrmMain.RemainingDistanceAndTargets.cs reads the parameter type as MAVLink.MAV_PARAM_TYPE.REAL32.</summary>
    public static class MAVLink { public enum MAV_PARAM_TYPE : byte { REAL32 = (byte)FYLink.MAV_PARAM_TYPE.REAL32 } }

    public enum MAV_MODE_FLAG : byte
    {
        /// <summary>
        /// Bit flags, combined with | and tested with &amp;: CUSTOM_MODE_ENABLED |
        /// DECODE_POSITION_SAFETY is 129.
        /// </summary>
        CUSTOM_MODE_ENABLED = 1,
        DECODE_POSITION_SAFETY = 128,
    }

    public enum MAV_MISSION_TYPE : byte
    {
        MISSION = 0,
        FENCE = 1,
    }

    /// <summary>
    /// These byte values go into the frame field of the mission item structs.
    /// </summary>
    public enum MAV_FRAME : byte
    {
        GLOBAL_INT = 5,
        GLOBAL_RELATIVE_ALT_INT = 6,
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_heartbeat_t
    {
        /// <summary>
        /// 9 bytes: the 4-byte custom_mode, then five single bytes.
        /// </summary>
        public uint custom_mode; public byte type; public byte autopilot; public byte base_mode; public byte system_status; public byte mavlink_version;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_sys_status_t
    {
        /// <summary>
        /// 31 bytes: three uints (12), nine 2-byte fields (18) and the signed battery_remaining
        /// byte.
        /// </summary>
        public uint onboard_control_sensors_present; public uint onboard_control_sensors_enabled; public uint onboard_control_sensors_health;
        public ushort load; public ushort voltage_battery; public short current_battery; public ushort drop_rate_comm; public ushort errors_comm;
        public ushort errors_count1; public ushort errors_count2; public ushort errors_count3; public ushort errors_count4; public sbyte battery_remaining;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_set_mode_t { public uint custom_mode; public byte target_system; public byte base_mode; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_param_request_read_t
    {
        /// <summary>
        /// 20 bytes: the index (2), two target bytes and the 16-byte name.
        /// </summary>
        public short param_index; public byte target_system; public byte target_component;
        /// <summary>
        /// Must be exactly 16 long when the struct is written out, and zero-filled after a shorter
        /// name. A 16-character name fills the array with no zero, so a reader stops at the first
        /// zero or at 16 bytes.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public byte[] param_id;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_param_request_list_t { public byte target_system; public byte target_component; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_param_value_t
    {
        /// <summary>
        /// 25 bytes: the value (4), count and index (2 each), the 16-byte name and the type byte.
        /// param_value is a float field whatever param_type says.
        /// </summary>
        public float param_value; public ushort param_count; public ushort param_index;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public byte[] param_id;
        public byte param_type;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_param_set_t
    {
        /// <summary>
        /// 23 bytes; param_type is a byte, so a MAV_PARAM_TYPE value casts straight into it.
        /// </summary>
        public float param_value; public byte target_system; public byte target_component;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)] public byte[] param_id;
        public byte param_type;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_gps_raw_int_t
    {
        /// <summary>
        /// 30 bytes: the 8-byte time, three ints (12), four ushorts (8) and two bytes.
        /// </summary>
        public ulong time_usec; public int lat; public int lon; public int alt; public ushort eph; public ushort epv; public ushort vel; public ushort cog;
        public byte fix_type; public byte satellites_visible;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_scaled_pressure_t { public uint time_boot_ms; public float press_abs; public float press_diff; public short temperature; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_attitude_t
    {
        /// <summary>
        /// 28 bytes: the uint time and six floats.
        /// </summary>
        public uint time_boot_ms; public float roll; public float pitch; public float yaw; public float rollspeed; public float pitchspeed; public float yawspeed;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_global_position_int_t
    {
        /// <summary>
        /// 28 bytes; lat, lon, alt and relative_alt are signed ints, so negative coordinates and
        /// altitudes fit.
        /// </summary>
        public uint time_boot_ms; public int lat; public int lon; public int alt; public int relative_alt; public short vx; public short vy; public short vz; public ushort hdg;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_mission_item_t
    {
        /// <summary>
        /// 38 bytes: seven floats (28), two ushorts (4) and six bytes. Here x and y are floats,
        /// while mission_item_int_t carries them as ints in the same 38 bytes, so only the message
        /// id tells the two apart.
        /// </summary>
        public float param1; public float param2; public float param3; public float param4; public float x; public float y; public float z;
        public ushort seq; public ushort command; public byte target_system; public byte target_component; public byte frame; public byte current; public byte autocontinue;
        public byte mission_type;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_mission_request_t { public ushort seq; public byte target_system; public byte target_component; public byte mission_type; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_mission_set_current_t { public ushort seq; public byte target_system; public byte target_component; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_mission_current_t { public ushort seq; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_mission_request_list_t { public byte target_system; public byte target_component; public byte mission_type; }

    /// <summary>
    /// 5 bytes; count is a ushort, so a list can announce at most 65535 items.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_mission_count_t { public ushort count; public byte target_system; public byte target_component; public byte mission_type; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_mission_clear_all_t { public byte target_system; public byte target_component; public byte mission_type; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_mission_ack_t { public byte target_system; public byte target_component; public byte type; public byte mission_type; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_mission_request_int_t { public ushort seq; public byte target_system; public byte target_component; public byte mission_type; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_nav_controller_output_t
    {
        /// <summary>
        /// 26 bytes: five floats, the two signed bearings and the unsigned wp_dist, which cannot go
        /// above 65535.
        /// </summary>
        public float nav_roll; public float nav_pitch; public float alt_error; public float aspd_error; public float xtrack_error;
        public short nav_bearing; public short target_bearing; public ushort wp_dist;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_rc_channels_t
    {
        /// <summary>
        /// 42 bytes: the time, eighteen ushort channels (36), chancount and rssi.
        /// </summary>
        public uint time_boot_ms;
        public ushort chan1_raw; public ushort chan2_raw; public ushort chan3_raw; public ushort chan4_raw; public ushort chan5_raw; public ushort chan6_raw;
        public ushort chan7_raw; public ushort chan8_raw; public ushort chan9_raw; public ushort chan10_raw; public ushort chan11_raw; public ushort chan12_raw;
        public ushort chan13_raw; public ushort chan14_raw; public ushort chan15_raw; public ushort chan16_raw; public ushort chan17_raw; public ushort chan18_raw;
        public byte chancount; public byte rssi;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_mission_item_int_t
    {
        /// <summary>
        /// Same layout as mission_item_t except that x and y are ints.
        /// </summary>
        public float param1; public float param2; public float param3; public float param4; public int x; public int y; public float z;
        public ushort seq; public ushort command; public byte target_system; public byte target_component; public byte frame; public byte current; public byte autocontinue;
        public byte mission_type;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_vfr_hud_t { public float airspeed; public float groundspeed; public float alt; public float climb; public short heading; public ushort throttle; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_command_long_t
    {
        /// <summary>
        /// 33 bytes: seven float params (28), the ushort command, two target bytes and
        /// confirmation. command takes a MAV_CMD by cast.
        /// </summary>
        public float param1; public float param2; public float param3; public float param4; public float param5; public float param6; public float param7;
        public ushort command; public byte target_system; public byte target_component; public byte confirmation;
    }

    /// <summary>
    /// 3 bytes: the ushort command, which a MAV_CMD casts into, and one result byte.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_command_ack_t { public ushort command; public byte result; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_log_request_list_t { public ushort start; public ushort end; public byte target_system; public byte target_component; }

    /// <summary>
    /// 14 bytes: two uints and three ushorts.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_log_entry_t { public uint time_utc; public uint size; public ushort id; public ushort num_logs; public ushort last_log_num; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_log_request_data_t { public uint ofs; public uint count; public ushort id; public byte target_system; public byte target_component; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_log_data_t
    {
        /// <summary>
        /// 97 bytes: ofs, id, count and the data array. The array is 90 long in the layout whatever
        /// count holds.
        /// </summary>
        public uint ofs; public ushort id; public byte count;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 90)] public byte[] data;
    }

    /// <summary>LOG_ERASE and LOG_REQUEST_END carry only the target.</summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_log_target_t { public byte target_system; public byte target_component; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_power_status_t { public ushort Vcc; public ushort Vservo; public ushort flags; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_battery_status_t
    {
        /// <summary>
        /// 36 bytes: two ints (8), the short temperature (2), ten ushort voltages (20), the short
        /// current (2) and four single bytes.
        /// </summary>
        public int current_consumed; public int energy_consumed; public short temperature;
        /// <summary>
        /// Must be exactly 10 long when the struct is written out.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)] public ushort[] voltages;
        public short current_battery; public byte id; public byte battery_function; public byte type; public sbyte battery_remaining;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_autopilot_version_t
    {
        /// <summary>
        /// 78 bytes: two ulongs (16), four uints (16), two ushorts (4) and byte arrays of 8, 8, 8
        /// and 18.
        /// </summary>
        public ulong capabilities; public ulong uid; public uint flight_sw_version; public uint middleware_sw_version; public uint os_sw_version; public uint board_version;
        public ushort vendor_id; public ushort product_id;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public byte[] flight_custom_version;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public byte[] middleware_custom_version;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)] public byte[] os_custom_version;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 18)] public byte[] uid2;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_home_position_t
    {
        /// <summary>
        /// 52 bytes: three ints, three floats, the 4-float q array and three more floats.
        /// </summary>
        public int latitude; public int longitude; public int altitude; public float x; public float y; public float z;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public float[] q;
        public float approach_x; public float approach_y; public float approach_z;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_extended_sys_state_t { public byte vtol_state; public byte landed_state; }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_statustext_t
    {
        /// <summary>
        /// 51 bytes: severity and a 50-byte text, which has no room for a terminating zero when all
        /// 50 bytes are used.
        /// </summary>
        public byte severity;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 50)] public byte[] text;
    }

    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct mavlink_camera_image_captured_t
    {
        /// <summary>
        /// 255 bytes: the ulong time (8), the uint time (4), four ints (16), q (16), image_index
        /// (4), two single bytes and the 205-byte file_url.
        /// </summary>
        public ulong time_utc; public uint time_boot_ms; public int lat; public int lon; public int alt; public int relative_alt;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)] public float[] q;
        public int image_index; public byte camera_id; public sbyte capture_result;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 205)] public byte[] file_url;
    }
}
