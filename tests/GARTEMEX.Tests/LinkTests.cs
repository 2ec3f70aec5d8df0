/*
 * Tests that drive the main window's own receive path through the shared MainWindowRun fixture.
 * Frames built by run.Frame or V1Frame go in through run.Receive, and run.Get, Set and Call then
 * read, preset and invoke the window's private members by name. Several tests run a telemetry
 * worker on another thread and pump the window's messages with MainWindowRun.Pump until a
 * condition holds or the wait runs out. The test thread is treated as the window's thread, so
 * recording the thread of each TextChanged shows that a readout was updated there. The fixture and
 * the window are shared by every test in the class, so each test presets the fields it relies on,
 * and finally blocks put back the port state, the static readlogmode and the log folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using FYLink;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.UI.KControls.WTabControl;
using GMap.Utilities;
using Xunit;

namespace GARTEMEX.Tests
{
    /// <summary>
    /// The aircraft link through the main window's own receive path: bytes handed to the receive worker
    /// (bgw分析接收数据缓存_DoWork) as SerialPortReceivedMsg hands them on, split, checked by FrmMain.CRC and handled.
    /// </summary>
    public class LinkTests : IClassFixture<MainWindowRun>
    {
        /// <summary>
        /// One window run, shared by all tests in the class; state left by one test is seen by the
        /// next.
        /// </summary>
        private readonly MainWindowRun run;

        public LinkTests(MainWindowRun run)
        {
            // Runs before every test, so a test that closes the port only has to reopen it in its
            // finally.
            this.run = run;
            // As after SPConnnect: the telemetry workers take what the receive worker queues for them.
            run.Get<SerialPortManage>("SPManage").IsOpenSPSuccess = true;
        }

        private FrmMain Main { get { return run.Main; } }
        /// <summary>
        /// Looked up by field name on each use, so a test sees whatever object the window holds at
        /// that moment.
        /// </summary>
        private FYLinkData Link { get { return run.Get<FYLinkData>("fyLinkData"); } }

        /// <summary>A v1 frame behind the model's second start byte.</summary>
        private byte[] V1Frame(MAVLINK_MSG_ID id, byte[] payload)
        {
            // The message info supplies the payload length the frame declares and the extra CRC
            // byte folded into its checksum.
            message_info info = FYlinkUtil.GetMessageInfo(FYlinkUtil.MAVLINK_MESSAGE_INFOS, (uint)id);
            // Six header bytes, the payload and two checksum bytes: an ATTITUDE frame with its
            // 28-byte payload is 36 bytes long. Byte 2 stays 0.
            byte[] frame = new byte[info.minlength + 8];
            frame[0] = run.Get<byte>("_headerByte2");
            frame[1] = (byte)info.minlength;
            frame[3] = 1;
            frame[4] = 1;
            frame[5] = (byte)id;
            Array.Copy(payload, 0, frame, 6, info.minlength);
            // The checksum covers the frame up to the two checksum bytes, then takes in the
            // message's extra CRC byte; a frame for the wrong message therefore fails the check.
            ushort crc = FYlinkCRC.crc_accumulate(info.crc, FYlinkCRC.crc_calculate(frame, frame.Length - 2));
            // Stored low byte first.
            frame[frame.Length - 2] = (byte)crc;
            frame[frame.Length - 1] = (byte)(crc >> 8);
            return frame;
        }

        [Fact]
        public void FrameOfEachLayoutIsSplitCheckedAndParsedBack()
        {
            var attitude = new mavlink_attitude_t { roll = (float)(Math.PI / 6), pitch = -(float)(Math.PI / 18) };
            var position = new mavlink_global_position_int_t { lat = 305000000, lon = 1142500000, alt = 170000, relative_alt = 120000, hdg = 9000 };
            var heartbeat = new mavlink_heartbeat_t { custom_mode = Link.HOLD_MODE, base_mode = (byte)MAV_MODE_FLAG.DECODE_POSITION_SAFETY };
            // Two loose bytes come before the first frame, so the split has to find a frame start
            // past them. The position frame is built by V1Frame and the others by run.Frame, so
            // both layouts pass through one Receive.
            run.Receive(new byte[] { 0x00, 0x55 }, run.Frame(MAVLINK_MSG_ID.ATTITUDE, attitude), V1Frame(MAVLINK_MSG_ID.GLOBAL_POSITION_INT, MainWindowRun.Payload(position)),
                run.Frame(MAVLINK_MSG_ID.HEARTBEAT, heartbeat));

            // Angles arrive in radians and are shown in degrees: π/6 gives 30 and −π/18 gives −10.
            // Coordinates are scaled by 1e7, so 305000000 is 30.5. Height comes from relative_alt
            // in millimetres (120000 is 120), not from alt, and hdg 9000 in centidegrees is 90.
            Assert.Equal(30f, Link.RollValue, 3);
            Assert.Equal(-10f, Link.PitchValue, 3);
            Assert.Equal(30.5, Link.CurLat, 7);
            Assert.Equal(114.25, Link.CurLng, 7);
            Assert.Equal(120f, Link.AirPressureHeight, 3);
            Assert.Equal(90f, Link.GPSCourse, 3);
            // The safety flag in base_mode reads as armed, and HOLD_MODE maps to the mode name 盘旋.
            Assert.True(Link.isArm);
            Assert.Equal(Link.HOLD_MODE, Link.HBcustom_mode);
            Assert.Equal("盘旋", Link.FlightMode);
        }

        [Fact]
        public void TelemetryIsShownOnTheWindowsThread()
        {
            var label = run.Get<System.Windows.Forms.Control>("lbl经度");
            var threads = new List<int>();
            EventHandler changed = (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
            label.TextChanged += changed;
            try
            {
                // Past the workers' 100 ms sampling, so this frame is the one shown.
                run.Set("time处理ExOther", DateTime.MinValue);
                // lon 1139125000 is 113.9125; the label shows six decimals.
                run.Receive(run.Frame(MAVLINK_MSG_ID.GLOBAL_POSITION_INT, new mavlink_global_position_int_t { lat = 226250000, lon = 1139125000, alt = 50000, hdg = 9000 }));
                // Pumping lets an update marshalled to the window run on this thread; the wait
                // ends once the label changes or after 3.
                MainWindowRun.Pump(() => label.Text == "113.912500", 3);
            }
            finally
            {
                label.TextChanged -= changed;
            }
            Assert.Equal("113.912500", label.Text);
            // Exactly one change, made on the test's thread, so the readout was written once and
            // not from the worker.
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, Assert.Single(threads));
        }

        [Fact]
        public void TelemetryWaitingForTheWindowIsNotShownOnceTheLinkIsClosed()
        {
            var port = run.Get<SerialPortManage>("SPManage");
            var label = run.Get<System.Windows.Forms.Control>("lbl经度");
            // The frame is parsed directly into the link object, which is then queued as the
            // receive worker would queue it.
            Link.ParseData(new FYLinkMessage(run.Frame(MAVLINK_MSG_ID.GLOBAL_POSITION_INT, new mavlink_global_position_int_t { lat = 226375000, lon = 1139375000, hdg = 9000 })));
            run.Get<Queue<FYLinkData>>("_queueFYLinkDataOther").Enqueue(Link);
            // Clearing the last handling time makes the worker take this frame instead of skipping
            // it inside its sampling interval.
            run.Set("time处理ExOther", DateTime.MinValue);
            // The worker takes the frame while the window is busy; the disconnect comes first on the window's thread.
            var worker = new Thread(() => run.Call("bgw处理FYLinkDataOther_DoWork", null, null));
            worker.Start();
            try
            {
                // Nothing is pumped during this sleep, so an update the worker sends to the window
                // has to wait; the port is closed before the window's thread runs again.
                Thread.Sleep(300);
                port.IsOpenSPSuccess = false;
                // The worker must finish once the link is down, and the waiting update must not
                // write 113.9375.
                MainWindowRun.Pump(() => !worker.IsAlive, 3);
            }
            finally
            {
                // Reopened for the tests that follow.
                port.IsOpenSPSuccess = true;
            }
            Assert.False(worker.IsAlive);
            Assert.NotEqual("113.937500", label.Text);
        }

        [Fact]
        public void ReplayIsShownOnTheWindowsThread()
        {
            var label = run.Get<System.Windows.Forms.Control>("lbl经度");
            Link.ParseData(new FYLinkMessage(run.Frame(MAVLINK_MSG_ID.GLOBAL_POSITION_INT, new mavlink_global_position_int_t { lat = 226500000, lon = 1139500000, hdg = 9000 })));
            run.Get<Queue<FYLinkData>>("_queueFYLinkDataPlaybackOther").Enqueue(Link);
            run.Set("time处理ExOther", DateTime.MinValue);
            var threads = new List<int>();
            EventHandler changed = (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
            label.TextChanged += changed;
            var worker = new Thread(() => run.Call("bgw处理FYLinkDataPlaybackOther_DoWork", null, null));
            try
            {
                // Unlike the live-link test, the window's thread is pumped while the worker runs,
                // so the queued replay frame reaches the label.
                worker.Start();
                MainWindowRun.Pump(() => !worker.IsAlive, 3);
            }
            finally
            {
                label.TextChanged -= changed;
            }
            // lon 1139500000 is 113.95; one change, on this thread.
            Assert.Equal("113.950000", label.Text);
            Assert.Equal(Thread.CurrentThread.ManagedThreadId, Assert.Single(threads));
        }

        /// <summary>A Data1 frame's data (telemetry 241) at a position, padded to the 30 bytes the parser takes.</summary>
        private static byte[] Data1(double lat, double lng)
        {
            // The telemetry object is serialized as a command would be, then sized to the 30 bytes
            // the Data1 parser reads.
            byte[] data = new SerialPortManage().SerializationCommand(new NewTelemetryData1 { mCurPoint = new GMap.NET.PointLatLng(lat, lng), mSatelliteNum = 9 });
            // Array.Resize fills added bytes with zeros and cuts a longer array down to 30.
            Array.Resize(ref data, 30);
            return data;
        }

        [Fact]
        public void Data1AndData2AreShownOnTheWindowsThread()
        {
            var labels = new[] { run.Get<System.Windows.Forms.Control>("lbl纬度"), run.Get<System.Windows.Forms.Control>("lbl目标高度") };
            var threads = new List<int>();
            EventHandler changed = (s, e) => threads.Add(Thread.CurrentThread.ManagedThreadId);
            foreach (var label in labels)
                label.TextChanged += changed;
            try
            {
                run.Get<Queue<byte[]>>("_queueData1").Enqueue(Data1(22.25, 113.5));
                run.Get<Queue<byte[]>>("_queueData2").Enqueue(new SerialPortManage().SerializationCommand(new NewTelemetryData2 { mCurHeight = 123, mCurTime = new DateTime(2024, 5, 6, 7, 8, 9) }));
                // Both workers run on thread-pool threads, so every label change seen on the
                // test's thread went through the window.
                run.Get<System.ComponentModel.BackgroundWorker>("bgw处理Data1").RunWorkerAsync();
                run.Get<System.ComponentModel.BackgroundWorker>("bgw处理Data2").RunWorkerAsync();
                // Waits for one change on each of the two labels.
                MainWindowRun.Pump(() => threads.Count >= 2, 3);
            }
            finally
            {
                foreach (var label in labels)
                    label.TextChanged -= changed;
            }
            // The height 123 is shown in metres with its unit.
            Assert.Equal("123 m", labels[1].Text);
            // Exactly two changes, both on the test's thread: each label was written once, from
            // the window.
            Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId, Thread.CurrentThread.ManagedThreadId }, threads);
        }

        [Fact]
        public void Data1PositionShowsLongitudeAndLatitudeBesideTheirCaptions()
        {
            run.Get<Queue<byte[]>>("_queueData1").Enqueue(Data1(22.5, 113.75));
            // Run directly on this thread, so only the placement of the two coordinates is checked
            // here.
            run.Call("bgw处理Data1_DoWork", null, null);
            // lbl经度 sits beside the caption 经度 (longitude), lbl纬度 beside 纬度 (latitude).
            Assert.Equal("113.750000", run.Get<System.Windows.Forms.Control>("lbl经度").Text);
            Assert.Equal("22.500000", run.Get<System.Windows.Forms.Control>("lbl纬度").Text);
        }

        [Fact]
        public void ReconnectAfterASilentLinkReadsTheParametersOnce()
        {
            var port = run.Get<SerialPortManage>("SPManage");
            // Kept so the finally block can restore the log folder after it is pointed into the
            // line's folder.
            string logFolder = DataCache.KDCASFilePath.KPathLog;
            using (var line = new AircraftLine())
            {
                DataCache.KDCASFilePath.KPathLog = Path.Combine(line.Folder, "glog");
                line.Header = run.Get<byte>("_headerByte1");
                // Set to false first because Connect asserts the click opened the port, which a
                // port left open by the constructor would hide.
                port.IsOpenSPSuccess = false;
                try
                {
                    // Connected and disconnected while the aircraft sends nothing, then connected again
                    // while it streams its telemetry.
                    Connect(line, port);
                    Disconnect(port);
                    // From now on the line answers with ATTITUDE frames, the telemetry that
                    // reaches the window on the second connection.
                    line.Telemetry = () => run.Frame(MAVLINK_MSG_ID.ATTITUDE, new mavlink_attitude_t());
                    // Only messages sent after this count are searched, so requests from the
                    // silent first connection are not counted.
                    int mark = line.Count;
                    Connect(line, port);
                    // A condition that never holds waits out the full 2, giving every repeated
                    // request time to appear.
                    MainWindowRun.Pump(() => false, 2);
                    // param_id is a fixed-length field padded with zero bytes, so those are
                    // trimmed before the name is compared.
                    var asked = line.Since(mark).FindAll(m => m.msgid == (uint)MAVLINK_MSG_ID.PARAM_REQUEST_READ
                        && System.Text.Encoding.ASCII.GetString(m.ToStructure<mavlink_param_request_read_t>().param_id).TrimEnd('\0') == "STAT_FLTTIME");
                    // One request for STAT_FLTTIME after the reconnect; none repeated and none
                    // missing.
                    Assert.Single(asked);
                }
                finally
                {
                    // Stops the telemetry before the line is disposed.
                    line.Telemetry = null;
                    if (port.IsOpenSPSuccess)
                        Disconnect(port);
                    DataCache.KDCASFilePath.KPathLog = logFolder;
                }
            }
        }

        /// <summary>Connects to the line as the user does: picked from the refreshed list.</summary>
        private void Connect(AircraftLine line, SerialPortManage port)
        {
            run.Click("btn刷新串口");
            var com = run.Get<Wcombox>("wcboCOM");
            // Picks the entry matching the line's port name from the freshly refreshed list.
            com.K_SelectedItem = com.K_Items.Find(item => item.Text == line.Port);
            run.Click("btn连接飞控");
            // The heartbeat-timeout beep needs a sound device; the tests run without one.
            SoundHelper.IsCanPlay = false;
            Assert.True(port.IsOpenSPSuccess);
        }

        /// <summary>Disconnects as the user does (the question answered yes) and waits for the readouts' reset, which comes seconds later.</summary>
        private void Disconnect(SerialPortManage port)
        {
            var id = run.Get<System.Windows.Forms.Label>("lbl飞控IDText");
            // Cleared first, so the wait sees the reset caused by this disconnect and not an N/A
            // left from before.
            id.Text = "";
            run.Click("btn断开连接");
            Assert.False(port.IsOpenSPSuccess);
            // The reset of the readouts comes later than the click, so the window's messages are
            // pumped until the ID reads N/A, for at most 3.
            MainWindowRun.Pump(() => id.Text == "N/A", 3);
        }

        [Fact]
        public void OfflineMapImportSetsTheMapOnTheWindowsThread()
        {
            var map = run.Get<GMap.NET.WindowsForms.GMapControl>("gMapControl");
            var provider = map.MapProvider;
            var mode = map.Manager.Mode;
            // A unique folder that this test never creates, so the database path chosen below does
            // not exist beforehand.
            string folder = Path.Combine(Path.GetTempPath(), "gartemex-offline-" + Guid.NewGuid().ToString("N"));
            var threads = new List<int>();
            GMap.NET.MapTypeChanged changed = p => threads.Add(Thread.CurrentThread.ManagedThreadId);
            map.OnMapTypeChanged += changed;
            try
            {
                // As after the open dialog of 打开离线地图: a database chosen, the worker started.
                run.Hints.Clear();
                run.Set("_filePath", Path.Combine(folder, "DataImport.gmdb"));
                run.Get<System.ComponentModel.BackgroundWorker>("bgw加载离线地图").RunWorkerAsync();
                // Waits until the import reports a hint, for at most 5.
                MainWindowRun.Pump(() => run.Hints.Count > 0, 5);
            }
            finally
            {
                map.OnMapTypeChanged -= changed;
                // Puts back the map's access mode, which the import changes.
                map.Manager.Mode = mode;
                // Removed only if the import created it.
                if (Directory.Exists(folder)) Directory.Delete(folder, true);
            }
            // One hint, and two map type changes that leave the original provider in place, both
            // made on the window's thread.
            Assert.Single(run.Hints);
            Assert.Same(provider, map.MapProvider);
            Assert.Equal(new[] { Thread.CurrentThread.ManagedThreadId, Thread.CurrentThread.ManagedThreadId }, threads);
        }

        [Fact]
        public void FrameWithBadCrcOrLengthIsRefused()
        {
            byte[] frame = run.Frame(MAVLINK_MSG_ID.HEARTBEAT, new mavlink_heartbeat_t { custom_mode = Link.RTL_MODE });
            Assert.True(Main.CRC(new FYLinkMessage(frame)));
            byte[] badCrc = (byte[])frame.Clone();
            // Flips the lowest bit of the checksum's high byte.
            badCrc[badCrc.Length - 1] ^= 0x01;
            Assert.False(Main.CRC(new FYLinkMessage(badCrc)));
            byte[] badPayload = (byte[])frame.Clone();
            // One flipped bit inside the frame, leaving the checksum as it was.
            badPayload[12] ^= 0x80;
            Assert.False(Main.CRC(new FYLinkMessage(badPayload)));
            // A v1 frame shorter than its message.
            byte[] v1 = V1Frame(MAVLINK_MSG_ID.ATTITUDE, new byte[28]);
            byte[] shortV1 = new byte[v1.Length - 1];
            // Copies the header and only 27 payload bytes and declares 27 as the length, one short
            // of ATTITUDE's 28; the checksum bytes stay zero.
            Array.Copy(v1, shortV1, 6 + 27);
            shortV1[1] = 27;
            Assert.False(Main.CRC(new FYLinkMessage(shortV1)));

            // A refused frame changes nothing.
            run.Receive(run.Frame(MAVLINK_MSG_ID.HEARTBEAT, new mavlink_heartbeat_t { custom_mode = Link.MISSION_MODE }));
            // Sent after a valid MISSION_MODE heartbeat, so a refused frame would show as a
            // changed mode.
            run.Receive(badCrc);
            Assert.Equal(Link.MISSION_MODE, Link.HBcustom_mode);
        }

        [Fact]
        public void ParamValueShowsTheAircraftsValueAndAcknowledgesItsSet()
        {
            // A REAL32 value shown converted, an INT32 value read from the bits of the float field.
            run.Receive(run.Frame(MAVLINK_MSG_ID.PARAM_VALUE, new mavlink_param_value_t { param_id = MainWindowRun.Text("FW_AIRSPD_TRIM", 16), param_value = 20f, param_type = 9 }),
                run.Frame(MAVLINK_MSG_ID.PARAM_VALUE, new mavlink_param_value_t
                {
                    param_id = MainWindowRun.Text("SYS_AUTOSTART", 16), param_value = BitConverter.ToSingle(BitConverter.GetBytes(2100), 0), param_type = 6,
                }));
            // 20 is shown as 72, which is 20 × 3.6.
            Assert.Equal(72, run.Get<GARTEMEX.UI.KControls.KTextBoxWithAddSubtract>("txt设置目标速度").K_Value, 3);
            // The float field carries the bits of the integer 2100, and the window reads them back
            // as 2100.
            Assert.Equal(2100f, Main.SYS_AUTOSTART_VALUE);

            // A PARAM_SET waiting (as SetParamValue leaves it) is acknowledged by the echo of its name and value only.
            run.Set("isSendSetParamCommond", true);
            run.Set("comondparam_id", "NAV_LOITER_RAD");
            run.Set("sendParamValue", 110f);
            run.Set("isSetParamCommondACK", false);
            run.Receive(run.Frame(MAVLINK_MSG_ID.PARAM_VALUE, new mavlink_param_value_t { param_id = MainWindowRun.Text("NAV_LOITER_RAD", 16), param_value = 80f, param_type = 9 }));
            // An echo of the right name but 80 instead of the sent 110 does not acknowledge the
            // set.
            Assert.False(run.Get<bool>("isSetParamCommondACK"));
            run.Receive(run.Frame(MAVLINK_MSG_ID.PARAM_VALUE, new mavlink_param_value_t { param_id = MainWindowRun.Text("NAV_LOITER_RAD", 16), param_value = 110f, param_type = 9 }));
            Assert.True(run.Get<bool>("isSetParamCommondACK"));
            // Cleared so later frames in the shared window are not compared against this set.
            run.Set("isSendSetParamCommond", false);
        }

        [Fact]
        public void RouteUploadAnswersEachRequestedSeqAndEndsAtTheLast()
        {
            // The state btn上传航点_Click leaves once MISSION_COUNT is out.
            var items = new List<PointLatLngAlt> { new PointLatLngAlt(30.1, 114.1, 100, ""), new PointLatLngAlt(30.2, 114.2, 110, ""), new PointLatLngAlt(30.3, 114.3, 120, "") };
            run.Set("_list上传航点", items);
            // Three items; the window treats seq 2 as the last one.
            run.Set("_uploadWayPointCount", 3);
            run.Set("_isUpLoading", true);

            run.Receive(run.Frame(MAVLINK_MSG_ID.MISSION_REQUEST_INT, new mavlink_mission_request_int_t { seq = 1 }));
            Assert.Equal(1, run.Get<int>("getWpNo"));
            // Seq 7 lies beyond the three items, so it changes neither the answered number nor the
            // upload state.
            run.Receive(run.Frame(MAVLINK_MSG_ID.MISSION_REQUEST_INT, new mavlink_mission_request_int_t { seq = 7 }));
            Assert.Equal(1, run.Get<int>("getWpNo"));
            Assert.True(run.Get<bool>("_isUpLoading"));
            run.Receive(run.Frame(MAVLINK_MSG_ID.MISSION_REQUEST_INT, new mavlink_mission_request_int_t { seq = 2 }));
            Assert.Equal(2, run.Get<int>("getWpNo"));
            // Answering the last seq ends the upload, resets the count and empties the window's
            // list, which is the same list object as items.
            Assert.False(run.Get<bool>("_isUpLoading"));
            Assert.Equal(0, run.Get<int>("_uploadWayPointCount"));
            Assert.Empty(items);
        }

        [Fact]
        public void RouteDownloadTakesTheItemsInTurn()
        {
            var route = run.Get<List<PointLatLngAlt>>("_list轨迹");
            route.Clear();
            // The count sets how many items the download expects.
            run.Receive(run.Frame(MAVLINK_MSG_ID.MISSION_COUNT, new mavlink_mission_count_t { count = 2 }));
            Assert.Equal((ushort)2, run.Get<ushort>("_getTotalWp"));
            // Command 16 is a MAVLink NAV_WAYPOINT; x and y are latitude and longitude scaled by
            // 1e7, z is the altitude.
            var first = new mavlink_mission_item_int_t { seq = 0, command = 16, frame = (byte)MAV_FRAME.GLOBAL_RELATIVE_ALT_INT, x = 301000000, y = 1141000000, z = 100 };
            var second = new mavlink_mission_item_int_t { seq = 1, command = 16, frame = (byte)MAV_FRAME.GLOBAL_RELATIVE_ALT_INT, x = 302000000, y = 1142000000, z = 120 };
            // An item out of turn is asked for again and not taken.
            run.Receive(run.Frame(MAVLINK_MSG_ID.MISSION_ITEM_INT, second));
            // Seq 1 comes before seq 0, so nothing is added to the route.
            Assert.Empty(route);
            run.Receive(run.Frame(MAVLINK_MSG_ID.MISSION_ITEM_INT, first), run.Frame(MAVLINK_MSG_ID.MISSION_ITEM_INT, second));
            Assert.Equal(new[] { 100.0, 120.0 }, route.ConvertAll(p => p.Alt));
            Assert.True(route[0].IsATO);
            // The total goes back to 0 once the last item is taken.
            Assert.Equal((ushort)0, run.Get<ushort>("_getTotalWp"));
        }

        [Fact]
        public void CalibrationWaitsForItsAcknowledgement()
        {
            bool acknowledged = false;
            var wait = new Thread(() => acknowledged = Main.sendCalibrationCommandAndWait(1, 0, 0, 0, 0, 0, 0));
            wait.Start();
            // The call must still be blocked 300 ms later, with no acknowledgement sent.
            Thread.Sleep(300);
            Assert.True(wait.IsAlive);
            // The ACK's result stays 0, MAVLink's accepted result, and names the calibration
            // command.
            run.Receive(run.Frame(MAVLINK_MSG_ID.COMMAND_ACK, new mavlink_command_ack_t { command = (ushort)MAV_CMD.PREFLIGHT_CALIBRATION }));
            // The wait must end within 2 s of the acknowledgement and return true.
            Assert.True(wait.Join(2000));
            Assert.True(acknowledged);
        }

        [Fact]
        public void OnboardLogsAreListedFromLogEntries()
        {
            var grid = run.Get<ListGridControl>("listGrid日志列表");
            grid.DataSource = new List<object>();
            // LOG_ENTRY frames fill the log list only while this static flag is set; it is shared,
            // so it is cleared in finally.
            FYLinkData.readlogmode = true;
            try
            {
                run.Receive(run.Frame(MAVLINK_MSG_ID.LOG_ENTRY, new mavlink_log_entry_t { id = 1, num_logs = 1, last_log_num = 1, size = 980, time_utc = 1700000000 }));
            }
            finally
            {
                FYLinkData.readlogmode = false;
            }
            var row = (LogData)Assert.Single(grid.DataSource);
            Assert.Equal(1, row.ID);
            // The size is listed as text, 980 bytes shown as "980".
            Assert.Equal("980", row.Size);
        }

        [Fact]
        public void ReceivedFramesAreWrittenToTheTrackLogAndReplayed()
        {
            string dir = Path.Combine(Path.GetTempPath(), "glog-" + Guid.NewGuid().ToString("N"));
            try
            {
                // A log in a fresh folder, so the replay reads only the two frames parsed below.
                string path = TrackLogHelper.getInstance().CreateNewFYLinkLog(dir);
                DateTime received = new DateTime(2024, 5, 6, 7, 8, 9, 500);
                var first = new FYLinkMessage(run.Frame(MAVLINK_MSG_ID.HEARTBEAT, new mavlink_heartbeat_t { custom_mode = Link.HOLD_MODE }), received);
                var second = new FYLinkMessage(run.Frame(MAVLINK_MSG_ID.ATTITUDE, new mavlink_attitude_t { roll = 0.5f }), received.AddSeconds(1));
                // Parsing is what writes each frame to the current track log, with the receive
                // time given to its message.
                Link.ParseData(first);
                Link.ParseData(second);
                // Closed before loading so the file holds both frames.
                TrackLogHelper.getInstance().closeCurLog();

                var replay = new FYlinkTrackReplayController(run.Get<byte>("_headerByte1"), run.Get<byte>("_headerByte2"));
                replay.loadTrackFile(path);
                // The replay's grouping is private, so it is read by reflection.
                var seconds = (System.Collections.IList)typeof(FYlinkTrackReplayController)
                    .GetField("logCommondList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(replay);
                // Frames received one second apart fall into two groups, each holding one message
                // with its time and bytes unchanged.
                Assert.Equal(2, seconds.Count);
                var packet = (FYlinkTrackReplayController.MAVLinkPacket)seconds[1];
                Assert.Equal(received.AddSeconds(1), packet.Time);
                Assert.Equal(second.buffer, Assert.Single(packet.LstMessage).buffer);
                Assert.Equal(first.buffer, ((FYlinkTrackReplayController.MAVLinkPacket)seconds[0]).LstMessage[0].buffer);
            }
            finally
            {
                // Closing again covers a failure before the first close; the folder is removed
                // afterwards.
                TrackLogHelper.getInstance().closeCurLog();
                if (Directory.Exists(dir)) Directory.Delete(dir, true);
            }
        }
    }
}
