/*
 * Exercises the program's byte-level building blocks without a live link: the growable
 * first-in-first-out cache stream, the two byte-order serializers, the Panda2 frame builder and
 * parser, the INI and XML settings helpers, the onboard-log POS extractor and the no-fly table.
 * Most tests build bytes by hand, run them through one component and compare exact bytes or
 * decoded values, so each expected array is a worked example of the format. One test builds a real
 * main window and pumps its messages so that a parsed reply can reach the POS data window. The POS
 * test removes its directory in a finally block, and the culture test restores the thread culture
 * the same way.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GARTEMEX.Command;
using GARTEMEX.Command.SerializationAbout;
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GARTEMEX.Common.Stream;
using Xunit;

namespace GARTEMEX.Tests
{
    public class CoreTests
    {
        [Fact]
        public void StreamIsFirstInFirstOutAndGrows()
        {
            // Capacity 2 is below the three bytes written next, so the write must grow the buffer.
            // The stream then holds 1, 2, 3, 4 in write order.
            var cache = new MyCacheStream(2);
            cache.write(new byte[] { 1, 2, 3 }, 3);
            cache.writeByte(4);
            // Reads take bytes from the front, so the first byte written comes out first.
            Assert.Equal(1, cache.readByte());
            var two = new byte[2];
            // This asks for 5 bytes, but the array holds only 2. The call returns 2 even though 3
            // bytes remain, so a read stops at what fits in the destination.
            Assert.Equal(2, cache.read(two, 5));
            Assert.Equal(new byte[] { 2, 3 }, two);
            // The one unread byte, 4, is now at index 0 of the backing array, so reading moves the
            // remaining bytes to the front rather than keeping a read offset. Length counts only
            // the unread bytes.
            Assert.Equal(4, cache.getBuffer()[0]);
            Assert.Equal(1, cache.Length);
            cache.readByte();
            // Reading an empty stream gives -1 instead of throwing.
            Assert.Equal(-1, cache.readByte());
        }

        [Fact]
        public void SerializationRoundTripsInBothByteOrders()
        {
            // Capacity 16 exceeds the 12 bytes written, so getBuffer is longer than the data, and
            // the comparison below cuts it to Length.
            IStream stream = new MyCacheStream(16);
            // MySerialization writes the least significant byte first. As a short, -2 is 0xFFFE,
            // which gives FE FF, and 0x01020304 gives 04 03 02 01.
            MySerialization.write(ref stream, (short)-2);
            MySerialization.write(ref stream, 0x01020304);
            // MySerializationReverse writes the most significant byte first. 0xA1B2 gives A1 B2,
            // and -5, which is 0xFFFFFFFB, gives FF FF FF FB.
            MySerializationReverse.write(ref stream, (ushort)0xA1B2);
            MySerializationReverse.write(ref stream, -5);
            var cache = (MyCacheStream)stream;
            Assert.Equal(new byte[] { 0xFE, 0xFF, 4, 3, 2, 1, 0xA1, 0xB2, 0xFF, 0xFF, 0xFF, 0xFB },
                         cache.getBuffer().AsSpanOf(cache.Length));

            short s = 0; int i = 0; ushort us = 0; int r = 0;
            // Reads consume the same stream in write order, so each read must use the serializer
            // and type that wrote those bytes.
            Assert.True(MySerialization.read(ref stream, ref s));
            Assert.True(MySerialization.read(ref stream, ref i));
            Assert.True(MySerializationReverse.read(ref stream, ref us));
            Assert.True(MySerializationReverse.read(ref stream, ref r));
            Assert.Equal((-2, 0x01020304, (ushort)0xA1B2, -5), (s, i, us, r));
            // All 12 bytes have been consumed, so a further read returns false rather than
            // throwing.
            Assert.False(MySerialization.read(ref stream, ref s));
        }

        [Fact]
        public void WaypointPositionSurvivesThePanda2Encoding()
        {
            // The height goes in as 1230 and comes back as 123 in KHeight, so the writer and
            // reader scale it by a factor of ten apart.
            var setting = new SettingWaypoint { mWaypointNum = 3, mWaypoint = new GMap.NET.PointLatLng(-30.5125, 114.25), mHeight = 1230 };
            IStream stream = new MyCacheStream(64);
            setting.serialization(ref stream);
            // Number, latitude, longitude and height take 11 bytes in all.
            Assert.Equal(11, stream.Length);

            var info = new WaypointInfo();
            info.deserialization(ref stream);
            Assert.Equal(3, info.KWaypointNum);
            // Position is compared to five decimals only, which is the precision the encoding is
            // expected to keep.
            Assert.Equal(-30.5125, info.KWaypointPos.Lat, 5);
            Assert.Equal(114.25, info.KWaypointPos.Lng, 5);
            Assert.Equal(123, info.KHeight);
        }

        [Fact]
        public void ReturnHomeCommandIsQueuedAsAPanda2Frame()
        {
            var command = new SpecialControlMode { mSpecialTask = 0, mData1 = 239, mData2 = 144 };
            // SerializationCommand gives the data bytes 0, 239, 144 (mSpecialTask, mData1,
            // mData2), and CombineSendData wraps them with the message type into one frame.
            byte[] data = new SerialPortManage().SerializationCommand(command);
            var frame = new SPMessage { BType = new[] { (byte)Panda2MsgID.SpecialControlMode }, BData = data }.CombineSendData;

            byte id = (byte)Panda2MsgID.SpecialControlMode;
            // The frame is the two start bytes, a length byte of 7, the type, the data, a checksum
            // and the end byte. The checksum is the sum of length, type and data modulo 256: 7 +
            // 239 + 144 = 390, plus the type byte, reduced to one byte.
            Assert.Equal(new byte[] { 0xA5, 0x5A, 7, id, 0, 239, 144, (byte)((7 + id + 239 + 144) % 256), 0xAA }, frame);
        }

        [Fact]
        public void PosFileListReplyReachesThePosDataWindowAndEndsTheWait()
        {
            // The main window is built but not shown: its handle is what the parser's listener
            // hands the replies to.
            using (var main = new FrmMain())
            using (var pos = new ChildForms.FrmPosData(main))
            {
                // Reading Handle forces the window handle to be created even though the form is
                // never shown.
                _ = main.Handle;
                // The POS data window is put into the main window's private _FrmPosData field by
                // reflection, so that the parsed reply has a window to reach.
                typeof(FrmMain).GetField("_FrmPosData", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(main, pos);
                // A ReadPOSFileList command becomes the one being waited for, with priority 1. The
                // reply should drop that priority to 0, which is checked at the end.
                main.SPManage.CurrentWaitCMD = new QueueMsg { MsgType = (byte)Panda2MsgID.ReadPOSFileList, Priority = 1 };
                // This maps the command to the message type whose arrival ends its wait. Here the
                // command and its reply share one type.
                main.SPManage.DicCommandReadToReturn[Panda2MsgID.ReadPOSFileList] = Panda2MsgID.ReadPOSFileList;

                // Block 2185 and its start time packed as the aircraft sends them, framed as the command queue frames.
                uint t = 26u << 26 | 12u << 22 | 15u << 17 | 9u << 12 | 30u << 6 | 5;
                // The data bytes are the block number, high byte first (0x08 * 256 + 0x89 = 2048 +
                // 137 = 2185), then t, high byte first. t packs year 26, month 12, day 15, hour 9,
                // minute 30 and second 5 into fields that start at bits 26, 22, 17, 12, 6 and 0,
                // and the window shows them as 26-12-15,09:30:05.
                byte[] reply = new SPMessage { BType = new[] { (byte)Panda2MsgID.ReadPOSFileList }, BData = new byte[] { 0x08, 0x89, (byte)(t >> 24), (byte)(t >> 16), (byte)(t >> 8), (byte)t } }.CombineSendData;
                // The main window's private Panda2 parser is fed the whole frame in one call, as
                // if it had arrived in one serial read.
                MainWindowRun.Get<Common.Protocol.Panda2Protocol>(main, "mPanda2Protocol").parsePacket(reply, reply.Length);

                var list = MainWindowRun.Get<System.Windows.Forms.ListView>(pos, "listViewFileList");
                // The list is filled through the main window's message queue, so messages are
                // pumped until a row appears, with 5 passed to Pump as the limit.
                MainWindowRun.Pump(() => list.Items.Count > 0, 5);
                // The row holds an index of 0, the decoded start time and the block number, all as
                // text.
                Assert.Equal(new[] { "0", "26-12-15,09:30:05", "2185" }, list.Items[0].SubItems.Cast<System.Windows.Forms.ListViewItem.ListViewSubItem>().Select(i => i.Text));
                // Priority 0 shows that the reply ended the wait set up above.
                Assert.Equal(0, main.SPManage.CurrentWaitCMD.Priority);
            }
        }

        [Fact]
        public void IniSettingsAreWrittenAndReadBack()
        {
            // A fresh subdirectory under the temp folder means that neither the directory nor the
            // file exists yet.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), "Config.ini");
            // Reading from a file that does not exist gives the default value.
            Assert.Equal("none", INIHelper.ReadString(path, "LastData", "ProjectName", "none"));
            Assert.True(INIHelper.WriteString(path, "LastData", "ProjectName", "Project"));
            Assert.True(INIHelper.WriteString(path, "LandPos", "Distance", "120"));
            // Section and key names match case-insensitively. This write lands in the existing
            // [LastData] section, and the next line overwrites ProjectName instead of adding a new
            // key.
            Assert.True(INIHelper.WriteString(path, "lastdata", "AutopilotModel", "FY_M"));
            Assert.True(INIHelper.WriteString(path, "LastData", "projectname", @"C:\work"));

            Assert.Equal(@"C:\work", INIHelper.ReadString(path, "LastData", "ProjectName", ""));
            Assert.Equal("FY_M", INIHelper.ReadString(path, "LastData", "AutopilotModel", ""));
            // ReadDouble parses the stored text "120", while a key that is absent gives the
            // default 100.
            Assert.Equal(120, INIHelper.ReadDouble(path, "LandPos", "Distance", 100));
            Assert.Equal(100, INIHelper.ReadDouble(path, "LandPos", "Missing", 100));
            // The file keeps the first spelling of each section and key, lists keys in the order
            // they were first written and sections in the order they were created, and puts no
            // spaces around '='.
            Assert.Equal(new[] { "[LastData]", "ProjectName=C:\\work", "AutopilotModel=FY_M", "[LandPos]", "Distance=120" }, File.ReadAllLines(path));
        }

        [Fact]
        public void ShippedSettingsFilesHoldTheNodesTheProgramReads()
        {
            // Maps each configured path to the file of the same name in the Config folder beside
            // the test assembly. This way the files shipped with the program are checked wherever
            // the configured paths point.
            Func<string, string> shipped = p => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", Path.GetFileName(p));
            Assert.Equal("PANDA3", INIHelper.ReadString(shipped(Globals.ConfigPath), "LastData", "AutopilotModel", ""));
            // The battery file's root element must be named StrBattery.
            Assert.Equal(ConfigHelper.StrBattery, System.Xml.Linq.XElement.Load(shipped(ConfigHelper.ConfigPathBattery)).Name.LocalName);
            Assert.Equal("25.2", XMLHelper.QueryElementValue(shipped(ConfigHelper.ConfigPathBattery), ConfigHelper.StrBattery, ConfigHelper.StrFullVoltage));
            Assert.Equal("T", XMLHelper.QueryElementValue(shipped(ConfigHelper.ConfigPathOther), "GCS", ConfigHelper.StrIsOpenTOGuide));

            string copy = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            // Updates run on a temporary copy, so the shipped file stays unchanged for the other
            // checks.
            File.Copy(shipped(ConfigHelper.ConfigPathOther), copy);
            Assert.True(XMLHelper.UpdateElementValue(copy, "GCS", ConfigHelper.StrMapButton, "3"));
            Assert.Equal("3", XMLHelper.QueryElementValue(copy, "GCS", ConfigHelper.StrMapButton));
            // A sibling element keeps its shipped value, so the update changes only the named
            // element.
            Assert.Equal("0", XMLHelper.QueryElementValue(copy, "GCS", ConfigHelper.StrLanguage));
            File.Delete(copy);
        }
        [Fact]
        public void Panda2FramesAfterABadOneInTheSameReadAreDispatched()
        {
            var protocol = new Common.Protocol.Panda2Protocol();
            var seen = new System.Collections.Generic.List<int>();
            protocol.addPacketEventListener((main, buffer, count) => { seen.Add(main); return true; });
            // A frame with two data bytes has the start bytes at 0 and 1, the length at 2, the
            // type at 3, the data at 4 and 5, the checksum at 6 and the end byte at 7.
            Func<byte, byte[]> frame = id => new SPMessage { BType = new[] { id }, BData = new byte[] { 1, 2 } }.CombineSendData;
            byte[] bad = frame(0x22);
            // Raising byte 6 breaks only the middle frame's checksum; its start and end bytes stay
            // intact.
            bad[6]++;
            // All three frames arrive in one read, so the parser must drop the bad frame and
            // resynchronise on the frame after it.
            byte[] read = frame(0x21).Concat(bad).Concat(frame(0x23)).ToArray();
            protocol.parsePacket(read, read.Length);
            // The listener receives each good frame's type, 0x21 and 0x23, and 0x22 is absent.
            Assert.Equal(new[] { 0x21, 0x23 }, seen);
        }

        [Fact]
        public void OnboardLogCutInItsLastMessageStillGivesThePosFile()
        {
            // The log begins with the ASCII magic "fylg", four header bytes and eight zero bytes,
            // followed by the messages.
            var log = new System.Collections.Generic.List<byte>(System.Text.Encoding.ASCII.GetBytes("fylg")) { 0x01, 0x12, 0x35, 0x01 };
            log.AddRange(new byte[8]);
            // Each message is a two-byte length of its body (least significant byte first from
            // BitConverter on little-endian platforms), then a one-byte type letter, then the
            // body.
            Action<char, byte[]> message = (type, body) =>
            {
                log.AddRange(BitConverter.GetBytes((ushort)body.Length));
                log.Add((byte)type);
                log.AddRange(body);
            };
            // The 'F' message declares the camera_capture layout: two uint64 timestamps, lat and
            // lon as double, alt as float and seq as uint32.
            message('F', System.Text.Encoding.ASCII.GetBytes("camera_capture:uint64_t timestamp;uint64_t timestamp_utc;double lat;double lon;float alt;uint32_t seq;"));
            // The 'A' body is 0, 7, 0 followed by the name, and the data messages below begin with
            // the same 7, 0.
            message('A', new byte[] { 0, 7, 0 }.Concat(System.Text.Encoding.ASCII.GetBytes("camera_capture")).ToArray());
            // Each 'D' body is 2 + 8 + 8 + 8 + 8 + 4 + 4 = 42 bytes, so with its three-byte head
            // each message is 45 bytes. The three captures carry seq 1, 2 and 3.
            foreach (uint seq in new[] { 1u, 2u, 3u })
                message('D', new byte[] { 7, 0 }.Concat(BitConverter.GetBytes(0UL)).Concat(BitConverter.GetBytes(1700000000000000UL))
                    .Concat(BitConverter.GetBytes(30.5)).Concat(BitConverter.GetBytes(114.25)).Concat(BitConverter.GetBytes(120f))
                    .Concat(BitConverter.GetBytes(seq)).ToArray());
            string dir = Path.Combine(Path.GetTempPath(), "pos-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                // Power was lost while the third capture was written.
                PosReader.ParsePOSpath = Path.Combine(dir, "log.fylg");
                // Dropping the last 10 bytes cuts into the third capture and leaves the first two
                // whole. The bytes pass through TrackLogHelper.Encryption before they are written,
                // which puts the file in the form PosReader reads.
                File.WriteAllBytes(PosReader.ParsePOSpath, TrackLogHelper.Encryption(log.Take(log.Count - 10).ToArray()));
                // PosReader takes its input from the static ParsePOSpath set above and writes
                // log-POS.txt beside that file.
                Assert.True(new PosReader().getTagsFromLog());
                string[] pos = File.ReadAllLines(Path.Combine(dir, "log-POS.txt"));
                // There are two lines, and pos[1] starting with "2," ties the second line to the
                // capture with seq 2. The cut message is therefore dropped without losing the
                // captures before it.
                Assert.Equal(2, pos.Length);
                Assert.StartsWith("2,", pos[1]);
            }
            finally
            {
                // Removes the log, the POS file and anything else written beside them.
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void NoFlyCentresAreTheSameUnderACommaCulture()
        {
            // The thread culture is saved so that the finally block can restore it for later tests
            // on this thread.
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            try
            {
                // de-DE writes decimals with a comma, so any culture-dependent parsing or
                // formatting of the coordinates would shift or break them.
                System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
                GMap.NET.PointLatLng first = new Common.NoFly.NoFlyGpsDataBase().GetNoFlyList()[0];
                // The first centre must come out as 40.0725, 116.5975 to four decimals, just as it
                // does under any other culture.
                Assert.Equal(40.0725, first.Lat, 4);
                Assert.Equal(116.5975, first.Lng, 4);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }

    static class ByteArrayExtensions
    {
        /// <summary>
        /// Returns a new array holding the first count bytes, so a comparison sees only the written
        /// part of a larger buffer. Array.Copy throws ArgumentException when count exceeds the
        /// length of data.
        /// </summary>
        public static byte[] AsSpanOf(this byte[] data, int count)
        {
            var result = new byte[count];
            System.Array.Copy(data, result, count);
            return result;
        }
    }
}
