using System;
using System.Runtime.InteropServices;

namespace FYLink
{
    /// <summary>What the receiver checks a message against: its CRC extra and payload lengths.</summary>
    public struct message_info
    {
        public uint msgid;
        public byte crc;
        /// <summary>Payload length without extension fields (the only length a v1 frame may have).</summary>
        public int minlength;
        /// <summary>Largest payload length, extensions included (a v2 frame may be shorter).</summary>
        public int length;

        public message_info(uint msgid, byte crc, int minlength, int length)
        {
            this.msgid = msgid; this.crc = crc; this.minlength = minlength; this.length = length;
        }
    }

    public static class FYlinkUtil
    {
        /// <summary>Length of the signature block that closes a signed v2 frame.</summary>
        public const int MAVLINK_SIGNATURE_BLOCK_LEN = 13;

        public static readonly message_info[] MAVLINK_MESSAGE_INFOS =
        {
            new message_info(0, 50, 9, 9),          // HEARTBEAT
            new message_info(1, 124, 31, 31),       // SYS_STATUS
            new message_info(11, 89, 6, 6),         // SET_MODE
            new message_info(20, 214, 20, 20),      // PARAM_REQUEST_READ
            new message_info(21, 159, 2, 2),        // PARAM_REQUEST_LIST
            new message_info(22, 220, 25, 25),      // PARAM_VALUE
            new message_info(23, 168, 23, 23),      // PARAM_SET
            new message_info(24, 24, 30, 52),       // GPS_RAW_INT
            new message_info(29, 115, 14, 16),      // SCALED_PRESSURE
            new message_info(30, 39, 28, 28),       // ATTITUDE
            new message_info(33, 104, 28, 28),      // GLOBAL_POSITION_INT
            new message_info(39, 254, 37, 38),      // MISSION_ITEM
            new message_info(40, 230, 4, 5),        // MISSION_REQUEST
            new message_info(41, 28, 4, 4),         // MISSION_SET_CURRENT
            new message_info(42, 28, 2, 18),        // MISSION_CURRENT
            new message_info(43, 132, 2, 3),        // MISSION_REQUEST_LIST
            new message_info(44, 221, 4, 9),        // MISSION_COUNT
            new message_info(45, 232, 2, 3),        // MISSION_CLEAR_ALL
            new message_info(47, 153, 3, 8),        // MISSION_ACK
            new message_info(51, 196, 4, 5),        // MISSION_REQUEST_INT
            new message_info(62, 183, 26, 26),      // NAV_CONTROLLER_OUTPUT
            new message_info(65, 118, 42, 42),      // RC_CHANNELS
            new message_info(69, 243, 11, 30),      // MANUAL_CONTROL
            new message_info(73, 38, 37, 38),       // MISSION_ITEM_INT
            new message_info(74, 20, 20, 20),       // VFR_HUD
            new message_info(76, 152, 33, 33),      // COMMAND_LONG
            new message_info(77, 143, 3, 10),       // COMMAND_ACK
            new message_info(117, 128, 6, 6),       // LOG_REQUEST_LIST
            new message_info(118, 56, 14, 14),      // LOG_ENTRY
            new message_info(119, 116, 12, 12),     // LOG_REQUEST_DATA
            new message_info(120, 134, 97, 97),     // LOG_DATA
            new message_info(121, 237, 2, 2),       // LOG_ERASE
            new message_info(122, 203, 2, 2),       // LOG_REQUEST_END
            new message_info(125, 203, 6, 6),       // POWER_STATUS
            new message_info(147, 154, 36, 54),     // BATTERY_STATUS
            new message_info(148, 178, 60, 78),     // AUTOPILOT_VERSION
            new message_info(183, 85, 2, 2),        // AUTOPILOT_VERSION_REQUEST
            new message_info(242, 104, 52, 60),     // HOME_POSITION
            new message_info(245, 130, 2, 2),       // EXTENDED_SYS_STATE
            new message_info(253, 83, 51, 54),      // STATUSTEXT
            new message_info(263, 133, 255, 255),   // CAMERA_IMAGE_CAPTURED
        };

        /// <summary>An unknown id gives an empty info (length 0), which no frame passes.</summary>
        public static message_info GetMessageInfo(message_info[] infos, uint msgid)
        {
            foreach (message_info info in infos)
            {
                if (info.msgid == msgid)
                    return info;
            }
            return new message_info(msgid, 0, 0, 0);
        }
    }

    /// <summary>The X.25 checksum of MAVLink frames.</summary>
    public static class FYlinkCRC
    {
        public static ushort crc_accumulate(byte data, ushort crc)
        {
            byte tmp = (byte)(data ^ (byte)(crc & 0xff));
            tmp ^= (byte)(tmp << 4);
            return (ushort)((crc >> 8) ^ (tmp << 8) ^ (tmp << 3) ^ (tmp >> 4));
        }

        /// <summary>Checksum of buffer[1 .. length-1]: the start byte is not covered.</summary>
        public static ushort crc_calculate(byte[] buffer, int length)
        {
            ushort crc = 0xffff;
            for (int i = 1; i < length; i++)
                crc = crc_accumulate(buffer[i], crc);
            return crc;
        }
    }

    /// <summary>
    /// One frame as cut from the stream: v2 layout [STX][len][incompat][compat][seq][sysid][compid][msgid x3][payload][crc x2],
    /// or v1 layout [STX][len][seq][sysid][compid][msgid][payload][crc x2]. The receiver cuts len + 12 bytes
    /// behind the first start byte of a model and len + 8 behind the second, so the frame's length tells its layout.
    /// </summary>
    public class FYLinkMessage
    {
        public byte[] buffer;
        public DateTime rxtime;
        public byte header;
        public byte payloadlength;
        public bool isFYlink2;
        public byte seq;
        public byte sysid;
        public byte compid;
        public uint msgid;
        public ushort crc16;
        public byte[] sig;

        public int Length { get { return buffer == null ? 0 : buffer.Length; } }

        public FYLinkMessage(byte[] buffer) : this(buffer, DateTime.Now)
        {
        }

        public FYLinkMessage(byte[] buffer, DateTime rxTime)
        {
            this.buffer = buffer;
            rxtime = rxTime;
            if (buffer == null || buffer.Length < 8)
                return;
            header = buffer[0];
            payloadlength = buffer[1];
            isFYlink2 = buffer.Length >= payloadlength + 12;
            if (isFYlink2)
            {
                seq = buffer[4];
                sysid = buffer[5];
                compid = buffer[6];
                msgid = (uint)(buffer[7] | buffer[8] << 8 | buffer[9] << 16);
                if ((buffer[2] & 1) != 0 && buffer.Length >= payloadlength + 12 + FYlinkUtil.MAVLINK_SIGNATURE_BLOCK_LEN)
                {
                    sig = new byte[FYlinkUtil.MAVLINK_SIGNATURE_BLOCK_LEN];
                    Array.Copy(buffer, buffer.Length - sig.Length, sig, 0, sig.Length);
                }
            }
            else
            {
                seq = buffer[2];
                sysid = buffer[3];
                compid = buffer[4];
                msgid = buffer[5];
            }
            int crcAt = buffer.Length - (sig == null ? 0 : sig.Length) - 2;
            crc16 = (ushort)(buffer[crcAt] | buffer[crcAt + 1] << 8);
        }

        /// <summary>
        /// The payload read into the message's struct; a v2 payload cut short (trailing zeros dropped)
        /// reads as if the zeros were there.
        /// </summary>
        public T ToStructure<T>() where T : struct
        {
            int size = Marshal.SizeOf(typeof(T));
            byte[] data = new byte[size];
            Array.Copy(buffer, isFYlink2 ? 10 : 6, data, 0, Math.Min(size, (int)payloadlength));
            GCHandle handle = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                return (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
            }
            finally
            {
                handle.Free();
            }
        }
    }

    /// <summary>State of the link's parsing shared with the main window.</summary>
    public static class FYlinkParse
    {
        /// <summary>Raised when the program closes: received frames are no longer parsed nor logged.</summary>
        public static volatile bool IsClose;
    }
}
