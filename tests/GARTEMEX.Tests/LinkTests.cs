using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using FYLink;
using GARTEMEX.Command;
using GARTEMEX.Common;
using Xunit;

namespace GARTEMEX.Tests
{
    /// <summary>
    /// Frames built by FYLinkData, checked and parsed back by the pieces that the receive worker
    /// (FrmMain.4.cs) and FrmMain.CRC (FrmMain.8.cs) call.
    /// </summary>
    public class LinkTests
    {
        const byte Header1 = 0xA6, Header2 = 0xA7;

        /// <summary>FrmMain.CRC's check, over the same pieces.</summary>
        static bool Check(FYLinkMessage message)
        {
            message_info info = FYlinkUtil.GetMessageInfo(FYlinkUtil.MAVLINK_MESSAGE_INFOS, message.msgid);
            int signlength = message.sig != null ? FYlinkUtil.MAVLINK_SIGNATURE_BLOCK_LEN : 0;
            ushort crc = FYlinkCRC.crc_calculate(message.buffer, message.Length - signlength - 2);
            crc = FYlinkCRC.crc_accumulate(info.crc, crc);
            if ((!message.isFYlink2 && message.payloadlength != info.minlength) || (message.isFYlink2 && message.payloadlength > info.length))
                return false;
            return message.crc16 == crc;
        }

        /// <summary>What the aircraft sends: a payload struct in wire order.</summary>
        static byte[] Payload<T>(T message) where T : struct
        {
            byte[] data = new byte[Marshal.SizeOf(typeof(T))];
            GCHandle handle = GCHandle.Alloc(data, GCHandleType.Pinned);
            Marshal.StructureToPtr(message, handle.AddrOfPinnedObject(), false);
            handle.Free();
            return data;
        }

        /// <summary>A v1 frame behind the model's second start byte, as the aircraft may send it.</summary>
        static byte[] V1Frame(uint msgid, byte[] payload)
        {
            message_info info = FYlinkUtil.GetMessageInfo(FYlinkUtil.MAVLINK_MESSAGE_INFOS, msgid);
            byte[] frame = new byte[info.minlength + 8];
            frame[0] = Header2;
            frame[1] = (byte)info.minlength;
            frame[3] = 1;
            frame[4] = 1;
            frame[5] = (byte)msgid;
            Array.Copy(payload, 0, frame, 6, info.minlength);
            ushort crc = FYlinkCRC.crc_accumulate(info.crc, FYlinkCRC.crc_calculate(frame, frame.Length - 2));
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            return frame;
        }

        /// <summary>The receive worker's cut (FrmMain.4.cs): drop bytes before a start byte, then take len + 12 (first start byte) or len + 8.</summary>
        static FYLinkMessage Cut(TelemetryDataBase received)
        {
            int start = 0;
            while (start < received.BufferLen - 1 && received.BufferCache[start] != Header1 && received.BufferCache[start] != Header2)
                start++;
            received.Read(start);
            byte head = received.BufferCache[0] == Header1 ? (byte)9 : (byte)5;
            return new FYLinkMessage(received.Read(received.BufferCache[1] + head + 1 + 2));
        }

        [Fact]
        public void FrameOfEachLayoutIsSplitCheckedAndParsedBack()
        {
            var link = new FYLinkData(Header1);
            var attitude = new mavlink_attitude_t { roll = (float)(Math.PI / 6), pitch = -(float)(Math.PI / 18) };
            var received = new TelemetryDataBase();
            received.Write(new byte[] { 0x00, 0x55 }, 2);
            byte[] v2 = link.generatePacket(MAVLINK_MSG_ID.COMMAND_LONG, link.COMMAND_LONG(link.SET_HEIGHT, -1, 1, 0, float.NaN, 30.5f, 114.25f, 120));
            received.Write(v2, v2.Length);
            byte[] v1 = V1Frame((uint)MAVLINK_MSG_ID.ATTITUDE, Payload(attitude));
            received.Write(v1, v1.Length);

            var message = Cut(received);
            Assert.True(message.isFYlink2);
            Assert.True(Check(message));
            Assert.Equal((uint)MAVLINK_MSG_ID.COMMAND_LONG, message.msgid);
            var command = message.ToStructure<mavlink_command_long_t>();
            Assert.Equal((ushort)MAV_CMD.DO_REPOSITION, command.command);
            Assert.Equal(-1f, command.param1);
            Assert.True(float.IsNaN(command.param4));
            Assert.Equal(114.25f, command.param6);
            Assert.Equal(120f, command.param7);

            // The v1 frame behind the second start byte parses into the telemetry fields.
            message = Cut(received);
            Assert.Equal(0, received.BufferLen);
            Assert.False(message.isFYlink2);
            Assert.True(Check(message));
            link.ParseDataPlayBack(message);
            Assert.Equal(30f, link.RollValue, 3);
            Assert.Equal(-10f, link.PitchValue, 3);
        }

        [Fact]
        public void FrameWithBadCrcOrLengthIsRefused()
        {
            var link = new FYLinkData(Header1);
            byte[] frame = link.HEARTBEAT();
            Assert.True(Check(new FYLinkMessage(frame)));
            frame[frame.Length - 1] ^= 0x01;
            Assert.False(Check(new FYLinkMessage(frame)));

            // A payload byte changed in transit, and a v1 frame shorter than its message, are refused too.
            frame = link.HEARTBEAT();
            frame[12] ^= 0x80;
            Assert.False(Check(new FYLinkMessage(frame)));
            byte[] v1 = V1Frame((uint)MAVLINK_MSG_ID.ATTITUDE, new byte[28]);
            byte[] shortV1 = new byte[v1.Length - 1];
            Array.Copy(v1, shortV1, 6 + 27);
            shortV1[1] = 27;
            Assert.False(Check(new FYLinkMessage(shortV1)));
        }

        [Fact]
        public void ParamValueAndMissionItemIntParseIntoWhatTheWindowShows()
        {
            var link = new FYLinkData(Header1);
            byte[] id = new byte[16];
            Encoding.ASCII.GetBytes("RC3_MIN", 0, 7, id, 0);
            byte[] frame = link.generatePacket(MAVLINK_MSG_ID.PARAM_VALUE, Payload(new mavlink_param_value_t
            {
                param_id = id, param_value = 1100f, param_type = (byte)MAV_PARAM_TYPE.REAL32, param_count = 120, param_index = 7,
            }));
            var message = new FYLinkMessage(frame);
            Assert.True(Check(message));
            var value = message.ToStructure<mavlink_param_value_t>();
            Assert.Equal("RC3_MIN", Encoding.ASCII.GetString(value.param_id).Replace("\0", ""));
            Assert.Equal(1100f, value.param_value);
            Assert.Equal(7, value.param_index);
            Assert.Equal(120, value.param_count);
            link.ParseDataPlayBack(message);
            Assert.True(link.ParamReceivedAt.ContainsKey("RC3_MIN"));

            // An INT32 parameter set by PARAM_SET_INT travels as its bits, which the window reads back (FrmMain.4.cs).
            var set = new FYLinkMessage(link.generatePacket(MAVLINK_MSG_ID.PARAM_SET, link.PARAM_SET_INT("BAT_N_CELLS", 6)));
            Assert.True(Check(set));
            var sent = set.ToStructure<mavlink_param_set_t>();
            Assert.Equal((byte)MAV_PARAM_TYPE.INT32, sent.param_type);
            Assert.Equal(6, BitConverter.ToInt32(BitConverter.GetBytes(sent.param_value), 0));

            // A route item as downloaded: degrees x 1e7.
            byte[] item = link.MISSION_ITEM_INT(3, (ushort)MAV_CMD.WAYPOINT, (byte)MAV_FRAME.GLOBAL_INT, 305123456, 1142345678, 150f, 0, 0, 0, 0);
            frame = link.generatePacket(MAVLINK_MSG_ID.MISSION_ITEM_INT, item);
            var mission = new FYLinkMessage(frame);
            Assert.True(Check(mission));
            var wp = mission.ToStructure<mavlink_mission_item_int_t>();
            Assert.Equal(3, wp.seq);
            Assert.Equal((ushort)MAV_CMD.WAYPOINT, wp.command);
            Assert.Equal((byte)MAV_FRAME.GLOBAL_INT, wp.frame);
            Assert.Equal(30.5123456, wp.x * 1.0E-07, 7);
            Assert.Equal(114.2345678, wp.y * 1.0E-07, 7);
            Assert.Equal(150f, wp.z);
        }

        [Fact]
        public void ReceivedFrameIsWrittenToTheOpenTrackLog()
        {
            string dir = Path.Combine(Path.GetTempPath(), "glog-" + Guid.NewGuid().ToString("N"));
            try
            {
                string path = TrackLogHelper.getInstance().CreateNewFYLinkLog(dir);
                var link = new FYLinkData(Header1);
                DateTime received = new DateTime(2024, 5, 6, 7, 8, 9, 500);
                var message = new FYLinkMessage(link.HEARTBEAT(), received);
                link.ParseData(message);
                TrackLogHelper.getInstance().closeCurLog();

                // The record as the replay reader takes it: 8 bytes of big-endian microseconds since
                // the local 1970 epoch, then the frame, every byte decrypted.
                byte[] record = TrackLogHelper.Decryption(File.ReadAllBytes(path));
                Assert.Equal(8 + message.Length, record.Length);
                byte[] time = new byte[8];
                Array.Copy(record, time, 8);
                Array.Reverse(time);
                DateTime epoch = TimeZone.CurrentTimeZone.ToLocalTime(new DateTime(1970, 1, 1));
                Assert.Equal(received, epoch.AddTicks(BitConverter.ToInt64(time, 0) * 10));
                byte[] frame = new byte[message.Length];
                Array.Copy(record, 8, frame, 0, frame.Length);
                Assert.Equal(message.buffer, frame);
            }
            finally
            {
                TrackLogHelper.getInstance().closeCurLog();
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}
