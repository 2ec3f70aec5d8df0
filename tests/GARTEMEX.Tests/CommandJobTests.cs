/*
 * End-to-end tests that drive the real main window against a simulated aircraft on a
 * pseudo-terminal. The test thread sets controls, clicks them and pumps the window's message loop.
 * Meanwhile AircraftLine's reader thread splits what the program writes into FYLink frames,
 * records them and replies through whatever Answer delegate the running test has installed.
 * Assertions look only at frames recorded after a mark taken from Count, so each test sees what
 * its own actions sent. Both fixtures live for a whole test class, so each test resets Answer,
 * hints and paths in its constructor and restores anything else it changes in finally blocks or
 * Dispose. The upgrade test switches to the raw Bytes handler to play a bootloader against the
 * Uploader.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using FYLink;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.UI.KControls.WTabControl;
using GMap.NET.WindowsForms;
using Xunit;

namespace GARTEMEX.Tests
{
    /// <summary>
    /// The aircraft's end of the serial cable: a socat pseudo-terminal pair whose other end is linked as /dev/ttyUSB&lt;n&gt;,
    /// so the main window's own port list offers it (build-and-test.sh preloads the ioctl library of stubs/aircraft that
    /// lets Mono's SerialPort open a pseudo-terminal). What the program writes is split into frames; Answer gives the
    /// frames the aircraft sends back to each, Bytes takes the raw bytes instead (a bootloader). Telemetry is sent
    /// ten times a second, as an autopilot streams it (the receive worker takes a frame once more bytes follow it).
    /// </summary>
    public sealed class AircraftLine : IDisposable
    {
        /// <summary>
        /// Each line gets its own temp folder, named with a fresh GUID. It holds the aircraft's end
        /// of the pty pair and whatever the tests redirect there, such as logs, POS files and saved
        /// configurations; Dispose deletes all of it.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "gartemex-line-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Set once in the constructor to a /dev/ttyUSB name that was free at that moment; this is
        /// the name the program opens.
        /// </summary>
        public readonly string Port;
        /// <summary>
        /// The start byte Split scans for. CommandJobTests replaces it with the window's own
        /// _headerByte1 so that frames of the chosen model are found.
        /// </summary>
        public byte Header = 0xA6;
        /// <summary>
        /// The three delegates are volatile because the test thread swaps them while the reader and
        /// telemetry threads call them. Each use copies the field to a local first, so a swap
        /// between the null check and the call cannot leave the caller holding null.
        /// </summary>
        public volatile Func<FYLinkMessage, IEnumerable<byte[]>> Answer;
        public volatile Func<byte[], byte[]> Bytes;
        public volatile Func<byte[]> Telemetry;
        /// <summary>
        /// Every frame the program wrote, in arrival order. It has its own lock because the reader
        /// thread adds to it while the test thread counts and copies it.
        /// </summary>
        private readonly List<FYLinkMessage> sent = new List<FYLinkMessage>();
        /// <summary>
        /// Bytes read but not yet formed into a whole frame. Only the reader thread touches it, so
        /// it has no lock.
        /// </summary>
        private readonly List<byte> pending = new List<byte>();
        private readonly Process socat;
        private readonly FileStream input, output;

        public AircraftLine()
        {
            Directory.CreateDirectory(Folder);
            string end = Path.Combine(Folder, "uav");
            var random = new Random();
            // Draws random numbers until the name is unused, so the link never overwrites an
            // existing device node or another line's link.
            do Port = "/dev/ttyUSB" + random.Next(1000, 99999); while (File.Exists(Port));
            // It ends by itself a minute after the last byte, should the test run end without Dispose.
            socat = Process.Start(new ProcessStartInfo("socat", "-T 60 pty,raw,echo=0,link=" + Port + " pty,raw,echo=0,link=" + end)
                { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            // socat creates the links asynchronously. This waits at most 50 × 100 ms = 5 s for
            // both; if they still do not exist, the FileMode.Open calls below throw.
            for (int i = 0; i < 50 && !(File.Exists(Port) && File.Exists(end)); i++) Thread.Sleep(100);
            // A buffer size of 1 leaves the streams unbuffered, so each Read returns what the
            // pseudo-terminal holds now and each write reaches it at once.
            input = new FileStream(end, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1);
            output = new FileStream(end, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1);
            // A background thread, so a blocked read never keeps the test process alive.
            new Thread(Read) { IsBackground = true }.Start();
            new Thread(() =>
            {
                // The loop ends once socat has exited, either through Dispose or through its own
                // idle timeout.
                while (!socat.HasExited)
                {
                    var telemetry = Telemetry;
                    // No telemetry goes out while Bytes is set: on a bootloader line, every byte
                    // the Uploader reads must be an answer to one of its requests.
                    if (telemetry != null && Bytes == null) Send(telemetry());
                    Thread.Sleep(100);
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Tests take this as a mark before acting and pass it to Since or Wait.
        /// </summary>
        public int Count { get { lock (sent) return sent.Count; } }

        public List<FYLinkMessage> Since(int mark)
        {
            // Returns a copy made under the lock, so the caller can enumerate it while the reader
            // keeps adding frames.
            lock (sent) return sent.Skip(mark).ToList();
        }

        /// <summary>The payloads of the given message the program sent since mark, waiting (the window's loop pumped) until one matches.</summary>
        public List<T> Wait<T>(int mark, MAVLINK_MSG_ID id, Func<T, bool> match = null, double seconds = 3) where T : struct
        {
            List<T> found = null;
            // found is rebuilt on every poll and holds all payloads of that id since mark, whether
            // they match or not. After the timeout it returns whatever was there, possibly an
            // empty list, so callers assert on the result themselves.
            MainWindowRun.Pump(() => (found = Since(mark).Where(m => m.msgid == (uint)id).Select(m => m.ToStructure<T>()).ToList()).Any(match ?? (t => true)), seconds);
            return found;
        }

        public void Send(params byte[][] frames)
        {
            // The reader thread's answers and the telemetry thread both write here; the lock keeps
            // each frame's bytes together and keeps the frames of one call in order.
            lock (output)
                foreach (byte[] f in frames)
                {
                    // Write errors are swallowed. Once Dispose has closed the stream or socat has
                    // ended, late telemetry or answers are simply dropped.
                    try
                    {
                        output.Write(f, 0, f.Length);
                        output.Flush();
                    }
                    catch (Exception e) when (e is IOException || e is ObjectDisposedException)
                    {
                    }
                }
        }

        private void Read()
        {
            byte[] buffer = new byte[4096];
            try
            {
                int n;
                // Read returns 0 at end of stream, which ends the thread; a read blocked when
                // Dispose runs throws instead and is caught below.
                while ((n = input.Read(buffer, 0, buffer.Length)) > 0)
                {
                    // Copied out because the buffer is reused by the next read.
                    byte[] got = buffer.Take(n).ToArray();
                    var raw = Bytes;
                    // Raw mode hands the bytes straight to Bytes and sends its reply. Nothing is
                    // split or recorded, so Count stays where it was.
                    if (raw != null)
                    {
                        Send(raw(got));
                        continue;
                    }
                    pending.AddRange(got);
                    // Each frame's answer goes out before the next frame of the same read is
                    // handled, so a request/answer exchange keeps its order.
                    foreach (FYLinkMessage frame in Split())
                    {
                        lock (sent) sent.Add(frame);
                        var answer = Answer;
                        if (answer != null)
                            Send(answer(frame).ToArray());
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
            }
        }

        /// <summary>The whole v2 frames behind the model's first start byte with a good checksum; other bytes (Panda2 frames) are passed over.</summary>
        private IEnumerable<FYLinkMessage> Split()
        {
            while (true)
            {
                // With no start byte in pending, nothing there can begin a frame, so everything is
                // dropped.
                int start = pending.IndexOf(Header);
                if (start < 0) { pending.Clear(); yield break; }
                pending.RemoveRange(0, start);
                // pending[1] is the payload length. A frame has ten bytes before the payload and
                // two checksum bytes after it, so a 28-byte payload makes a 40-byte frame. If
                // fewer bytes have arrived, the loop waits for the next read and keeps the start
                // byte at the front.
                if (pending.Count < 2 || pending.Count < pending[1] + 12) yield break;
                byte[] frame = pending.Take(pending[1] + 12).ToArray();
                // The message id is the 24-bit little-endian value in bytes 7 to 9.
                uint id = (uint)(frame[7] | frame[8] << 8 | frame[9] << 16);
                message_info info = FYlinkUtil.GetMessageInfo(FYlinkUtil.MAVLINK_MESSAGE_INFOS, id);
                // The checksum covers the bytes before the last two and is then extended with the
                // message's own CRC byte from the info table. It is compared with the last two
                // bytes read little-endian.
                ushort crc = FYlinkCRC.crc_accumulate(info.crc, FYlinkCRC.crc_calculate(frame, frame.Length - 2));
                if (crc != (frame[frame.Length - 2] | frame[frame.Length - 1] << 8))
                {
                    // On a mismatch only the start byte is dropped before scanning again, so a
                    // stray start byte inside a Panda2 frame cannot swallow a real frame that
                    // follows it.
                    pending.RemoveAt(0);
                    continue;
                }
                pending.RemoveRange(0, frame.Length);
                yield return new FYLinkMessage(frame);
            }
        }

        public void Dispose()
        {
            // Kill throws InvalidOperationException when socat has already exited, for example
            // after its 60 s idle timeout.
            try { socat.Kill(); } catch (InvalidOperationException) { }
            // Waits up to 2 s so socat removes its links before the files are deleted.
            socat.WaitForExit(2000);
            input.Dispose();
            output.Dispose();
            // Removes the /dev link if socat left it behind, so a later line may reuse the name.
            if (File.Exists(Port)) File.Delete(Port);
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    /// <summary>
    /// The link and command jobs through the main window's own handlers, connected to an AircraftLine from the window's
    /// port list: the frames the program writes are read on the aircraft's end, and the aircraft's frames come back
    /// through the program's own receive path (the serial polling loop and the receive worker).
    /// </summary>
    public class CommandJobTests : IClassFixture<MainWindowRun>, IClassFixture<AircraftLine>, IDisposable
    {
        private readonly MainWindowRun run;
        private readonly AircraftLine line;
        private readonly string logFolder, posFolder;

        /// <summary>
        /// xUnit builds a new instance for each test while both fixtures stay alive for the whole
        /// class. Each test therefore starts here from whatever the previous one left: hints
        /// cleared, dialogs answered OK, no Answer installed.
        /// </summary>
        public CommandJobTests(MainWindowRun run, AircraftLine line)
        {
            this.run = run;
            this.line = line;
            run.Hints.Clear();
            run.Answer = DialogResult.OK;
            line.Answer = null;
            line.Header = run.Get<byte>("_headerByte1");
            // Empty attitude frames keep a steady stream of bytes flowing behind every answer the
            // line sends.
            line.Telemetry = () => run.Frame(MAVLINK_MSG_ID.ATTITUDE, new mavlink_attitude_t());
            // Saves the log and POS paths and points them into the line's temp folder, so the
            // tests' files land there and are deleted with it; Dispose puts the saved paths back.
            logFolder = DataCache.KDCASFilePath.KPathLog;
            posFolder = DataCache.KDCASFilePath.kPathFylgPos;
            DataCache.KDCASFilePath.KPathLog = Path.Combine(line.Folder, "glog");
            DataCache.KDCASFilePath.kPathFylgPos = Path.Combine(line.Folder, "fylg-POS");
        }

        public void Dispose()
        {
            // Cleared so that no closure from a finished test answers frames sent during the next
            // one.
            line.Answer = null;
            DataCache.KDCASFilePath.KPathLog = logFolder;
            DataCache.KDCASFilePath.kPathFylgPos = posFolder;
        }

        /// <summary>
        /// These look up private fields of the window by name on every use, so they see the current
        /// object even after the window replaces it.
        /// </summary>
        private FrmMain Main { get { return run.Main; } }
        private FYLinkData Link { get { return run.Get<FYLinkData>("fyLinkData"); } }
        private SerialPortManage Port { get { return run.Get<SerialPortManage>("SPManage"); } }

        /// <summary>Sends the aircraft's frames and waits until the program's receive path has taken them.</summary>
        private void Receive(Func<bool> taken, params byte[][] frames)
        {
            // The predicate is polled with the message loop running, because the program's receive
            // path only updates state while the window's loop runs. The assertion after the 3 s
            // limit reports a frame that was never taken.
            line.Send(frames);
            MainWindowRun.Pump(taken, 3);
            Assert.True(taken(), "the program did not take the aircraft's frames");
        }

        /// <summary>Picks the aircraft's port from the refreshed list and connects, as a user does.</summary>
        private void Connect()
        {
            // The connection outlives each test because the fixtures are shared, so only the first
            // test of a run actually connects.
            if (Port.IsOpenSPSuccess) return;
            run.Click("btn刷新串口");
            var com = run.Get<Wcombox>("wcboCOM");
            // Single throws if the refreshed list lacks the line's port or shows it twice.
            com.K_SelectedItem = com.K_Items.Single(i => i.Text == line.Port);
            run.Click("btn连接飞控");
            // The heartbeat-timeout beep needs a sound device; the tests run without one.
            SoundHelper.IsCanPlay = false;
            // The hints go into the failure message so a refused connection shows why it failed.
            Assert.True(Port.IsOpenSPSuccess, string.Join(" / ", run.Hints));
        }

        /// <summary>Clicks a button drawn on the map (its rectangle field), the parachute's after a double click on it.</summary>
        private void ClickMap(string button, bool afterDoubleClick = false)
        {
            var map = run.Get<GMapControl>("gMapControl");
            // The button's rectangle is read from a private field of the map by name. The click
            // lands at its centre with a click count of 2.
            var r = MainWindowRun.Get<System.Drawing.Rectangle>(map, button);
            var e = new MouseEventArgs(MouseButtons.Left, 2, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            // The protected mouse handlers are invoked by reflection. For the parachute, the
            // double click comes first, so the click that follows is the one that counts.
            if (afterDoubleClick)
                typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(map, new object[] { e });
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(map, new object[] { e });
            // Pumps 0.2 s so the click's effects run before the test checks them.
            MainWindowRun.Pump(() => false, 0.2);
        }

        /// <summary>A command's hint as ShowCommondHint words it.</summary>
        private static string CommandHint(bool success, string command)
        {
            // Rebuilds the hint text: the T005 (success) or T006 (failure) template in the current
            // language has | and % turned into < and >, and is then formatted with the command's
            // own text, as in CommandHint(true, "T883").
            string text = UI.LanguageHelper.GetText(success ? "T005" : "T006", Global.CurrentLanguage.Logogram, "").Replace("|", "<").Replace("%", ">");
            return string.Format(text, UI.LanguageHelper.GetText(command, Global.CurrentLanguage.Logogram, ""));
        }

        private static bool IsCommand(FYLinkMessage m, MAV_CMD command)
        {
            return m.msgid == (uint)MAVLINK_MSG_ID.COMMAND_LONG && m.ToStructure<mavlink_command_long_t>().command == (ushort)command;
        }

        private byte[] ParamValue(string name, float value, byte type, ushort index = ushort.MaxValue, ushort count = 0)
        {
            // The default index ushort.MaxValue and count 0 serve single echoes of a set, not
            // entries of a list; param_id is a 16-byte field.
            return run.Frame(MAVLINK_MSG_ID.PARAM_VALUE, new mavlink_param_value_t { param_id = MainWindowRun.Text(name, 16), param_value = value, param_type = type, param_index = index, param_count = count });
        }

        private static string Name(byte[] id)
        {
            // param_id is padded with zero bytes to its fixed length; trimming them leaves the
            // plain name.
            return Encoding.ASCII.GetString(id).TrimEnd('\0');
        }

        private byte[] Status(string text)
        {
            // The status text is packed into its 50-byte field.
            return run.Frame(MAVLINK_MSG_ID.STATUSTEXT, new mavlink_statustext_t { text = MainWindowRun.Text(text, 50) });
        }

        private byte[] Ack(MAV_CMD command)
        {
            // Only the command is filled in; every other field of the acknowledgement keeps its
            // default.
            return run.Frame(MAVLINK_MSG_ID.COMMAND_ACK, new mavlink_command_ack_t { command = (ushort)command });
        }

        [Fact]
        public void ConnectOpensTheChosenPortAndDisconnectClosesIt()
        {
            run.Page(0);
            // The mark is taken before connecting, so the station's first heartbeat falls inside
            // it.
            int mark = line.Count;
            Connect();
            Assert.Equal(line.Port, Port.KSerialPort.PortName);
            Assert.False(run.Get<Control>("btn连接飞控").Visible);
            // The station's heartbeat reaches the aircraft, the aircraft's reaches the station and goes to the track log.
            Assert.NotEmpty(line.Wait<mavlink_heartbeat_t>(mark, MAVLINK_MSG_ID.HEARTBEAT));
            // HOLD reaching Link proves the aircraft's heartbeat came through the program's own
            // receive path.
            Receive(() => Link.HBcustom_mode == Link.HOLD_MODE, run.Frame(MAVLINK_MSG_ID.HEARTBEAT, new mavlink_heartbeat_t { custom_mode = Link.HOLD_MODE }));
            // The heartbeat also starts a track log in the redirected log folder.
            Assert.NotEmpty(Directory.GetFiles(DataCache.KDCASFilePath.KPathLog));

            // Disconnect is confirmed, the port closed and the readouts reset.
            run.Click("btn断开连接");
            // Exactly one hint: the disconnect confirmation, answered OK through run.Answer.
            Assert.Single(run.Hints);
            Assert.False(Port.IsOpenSPSuccess);
            Assert.Null(Port.KSerialPort);
            Assert.True(run.Get<Control>("btn连接飞控").Visible);
            // The readout resets asynchronously, so the test pumps until it does.
            MainWindowRun.Pump(() => run.Get<Label>("lbl飞控IDText").Text == "N/A", 3);
            Assert.Equal("N/A", run.Get<Label>("lbl飞控IDText").Text);
            // With 1.2 s of the loop running and nothing written, the station's heartbeat has
            // stopped along with the port.
            mark = line.Count;
            MainWindowRun.Pump(() => false, 1.2);
            Assert.Empty(line.Since(mark));
        }

        [Fact]
        public void AutopilotIdFromItsVersionIsCopied()
        {
            Connect();
            // The 64-bit uid must appear in decimal as the autopilot id.
            Receive(() => run.Get<Label>("lbl飞控IDText").Text == "1234567890123",
                run.Frame(MAVLINK_MSG_ID.AUTOPILOT_VERSION, new mavlink_autopilot_version_t { uid = 1234567890123, uid2 = MainWindowRun.Text("3.2.1", 18),
                    flight_custom_version = new byte[8], middleware_custom_version = new byte[8], os_custom_version = new byte[8] }));
            // Cleared first so the assertion cannot pass on text left on the clipboard earlier.
            Clipboard.Clear();
            MainWindowRun.Click(run.Get<Control>("label飞控信息"));
            Assert.Equal("1234567890123", Clipboard.GetText());
            // The T085 hint is the only one, confirming that the id was copied.
            Assert.Equal(UI.LanguageHelper.GetText("T085", Global.CurrentLanguage.Logogram, ""), Assert.Single(run.Hints));
        }

        [Fact]
        public void AutoTakeoffWaitsForHomeThenGuidesAndTakesOff()
        {
            Connect();
            run.Page(1);
            // Lets the window settle on the map page before its buttons are clicked.
            MainWindowRun.Pump(() => false, 0.5);
            int mark = line.Count;
            ClickMap("bt_AutoFly");
            // With no home known yet, the click only gives the T1404 hint and opens no guide.
            Assert.Equal(UI.LanguageHelper.GetText("T1404", Global.CurrentLanguage.Logogram, ""), Assert.Single(run.Hints));

            // The position is in 1e-7 degrees: 305000000 becomes 30.5 and 1142500000 becomes
            // 114.25.
            var home = new mavlink_home_position_t { latitude = 305000000, longitude = 1142500000, q = new float[4] };
            Receive(() => Link.HomePoint.Lat == 30.5, run.Frame(MAVLINK_MSG_ID.HOME_POSITION, home));
            ClickMap("bt_AutoFly");
            var guide = Application.OpenForms.OfType<ChildForms.FrmGuideTakeoff>().Single(f => f.Visible);
            // The guide confirmed (its checklist is WindowJobTests'): the takeoff is asked once more, then hold,
            // takeoff and arm go out.
            MainWindowRun.Click(MainWindowRun.Get<Control>(guide, "guideTakeoffBtnAffirm"));
            // Two hints: the T1404 from the first click plus the repeated takeoff question.
            Assert.Equal(2, run.Hints.Count);
            // Waits for the arm command, the last of the three to go out.
            line.Wait<mavlink_command_long_t>(mark, MAVLINK_MSG_ID.COMMAND_LONG, c => c.command == (ushort)MAV_CMD.COMPONENT_ARM_DISARM);
            // Only mode and command frames are counted, so telemetry and heartbeats do not disturb
            // the order check.
            var sent = line.Since(mark).Where(m => m.msgid == (uint)MAVLINK_MSG_ID.SET_MODE || m.msgid == (uint)MAVLINK_MSG_ID.COMMAND_LONG).ToList();
            Assert.Equal(3, sent.Count);
            Assert.Equal(Link.HOLD_MODE, sent[0].ToStructure<mavlink_set_mode_t>().custom_mode);
            Assert.True(IsCommand(sent[1], MAV_CMD.TAKEOFF));
            Assert.True(IsCommand(sent[2], MAV_CMD.COMPONENT_ARM_DISARM));
            // param1 of 1 asks to arm rather than disarm.
            Assert.Equal(1f, sent[2].ToStructure<mavlink_command_long_t>().param1);
        }

        [Fact]
        public void AutoTakeoffIsSentOnACultureThatWritesNotANumberOtherwise()
        {
            Connect();
            run.Page(1);
            MainWindowRun.Pump(() => false, 0.5);
            // Link is shared by the whole class, so the home found before this test is saved here
            // and restored in finally.
            GMap.NET.PointLatLng homeBefore = Link.HomePoint;
            try
            {
                var home = new mavlink_home_position_t { latitude = 305000000, longitude = 1142500000, q = new float[4] };
                // The HOLD heartbeat is sent together with the home, so the takeoff starts from
                // hold.
                Receive(() => Link.HomePoint.Lat == 30.5 && Link.HBcustom_mode == Link.HOLD_MODE, run.Frame(MAVLINK_MSG_ID.HOME_POSITION, home),
                    run.Frame(MAVLINK_MSG_ID.HEARTBEAT, new mavlink_heartbeat_t { custom_mode = Link.HOLD_MODE }));
                ClickMap("bt_AutoFly");
                var guide = Application.OpenForms.OfType<ChildForms.FrmGuideTakeoff>().Single(f => f.Visible);
                // The mark is taken after the guide opens, so only what the confirmation sends is
                // counted.
                int mark = line.Count;
                // The station runs on a Russian system, whose not-a-number symbol is not "NaN".
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // The culture changes only around the click, on the test thread that is also the
                // window's thread; finally restores it even if the click throws.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
                try
                {
                    MainWindowRun.Click(MainWindowRun.Get<Control>(guide, "guideTakeoffBtnAffirm"));
                }
                finally
                {
                    Thread.CurrentThread.CurrentCulture = culture;
                }
                // Hold, then the takeoff and the arm go out as on any other system.
                line.Wait<mavlink_command_long_t>(mark, MAVLINK_MSG_ID.COMMAND_LONG, c => c.command == (ushort)MAV_CMD.COMPONENT_ARM_DISARM);
                var sent = line.Since(mark).Where(m => m.msgid == (uint)MAVLINK_MSG_ID.SET_MODE || m.msgid == (uint)MAVLINK_MSG_ID.COMMAND_LONG).ToList();
                Assert.Equal(3, sent.Count);
                Assert.True(IsCommand(sent[1], MAV_CMD.TAKEOFF));
                // param4 must arrive as a real NaN, whatever the culture's own text for it.
                Assert.True(float.IsNaN(sent[1].ToStructure<mavlink_command_long_t>().param4));
                Assert.True(IsCommand(sent[2], MAV_CMD.COMPONENT_ARM_DISARM));
            }
            finally
            {
                // The home the aircraft had reported before, as the other takeoff job starts from it.
                Link.HomePoint = homeBefore;
            }
        }

        [Fact]
        public void HomePointTypedInItsBoxesIsPlacedWithTheMapOffsetAndShownAsTyped()
        {
            var lat = run.Get<GARTEMEX.UI.KControls.KTextBoxWithAddSubtract>("txtLat回家点");
            var lng = run.Get<GARTEMEX.UI.KControls.KTextBoxWithAddSubtract>("txtLng回家点");
            try
            {
                // The boxes show the home without the map source's offset (GoogleChina shifts it).
                lng.K_Value = 113.9;
                lat.K_Value = 22.6;
                // Calls the latitude box's lost-focus handler directly, which places the home from
                // the boxes.
                run.Call("TxtLat回家点_LostFocus", null, EventArgs.Empty);
                // The offset point for the current map source; asserting it differs from the typed
                // point keeps the test meaningful.
                GMap.NET.PointLatLng onMap = Main.PointLatLngAddOffset(new GMap.NET.PointLatLng(22.6, 113.9));
                Assert.NotEqual(new GMap.NET.PointLatLng(22.6, 113.9), onMap);
                Assert.Equal(onMap, run.Get<GMap.NET.PointLatLng>("homePosCurrent"));
                Assert.Equal(onMap, run.Get<GMap.NET.WindowsForms.GMapMarker>("homeMaker").Position);
                // The boxes keep the typed values to six decimal places rather than the shifted
                // ones.
                Assert.Equal(22.6, lat.K_Value, 6);
                Assert.Equal(113.9, lng.K_Value, 6);
            }
            finally
            {
                // The edit window (its worker waits up to 10 s) ends.
                run.Set("isDoWorkHome", false);
            }
        }

        [Fact]
        public void StaleHomeIsClearedOnTheWindowsThread()
        {
            Connect();
            // The check's own timer is held, so that this test alone fires it.
            var check = run.Get<System.Timers.Timer>("homeMarkerCheckTimer");
            // Stopped so that only the call below fires the check; finally restarts it.
            check.Stop();
            try
            {
                // A home shown on the map, as a read from the aircraft shows it.
                run.Set("isDoWorkHome", false);
                run.Set("homePosCurrent", new GMap.NET.PointLatLng(22.6, 113.9));
                Main.ShowHomePosCurrent();
                Assert.NotNull(run.Get<object>("homeMaker"));
                // On the ground and unarmed, the link up for more than 5 s: the timer fires on a pool thread.
                Receive(() => Link.AirPressureHeight == 0 && !Link.isArm, run.Frame(MAVLINK_MSG_ID.HEARTBEAT, new mavlink_heartbeat_t { custom_mode = Link.HOLD_MODE }),
                    run.Frame(MAVLINK_MSG_ID.GLOBAL_POSITION_INT, new mavlink_global_position_int_t { relative_alt = 0 }));
                // Backdates the time stored at index 1 by 10 s, past the 5 s threshold.
                run.Get<List<DateTime>>("getDataTime")[1] = DateTime.Now.AddSeconds(-10);
                // The latitude box shows its value in a label: whichever thread resets the box changes that label.
                var latitude = run.Get<GARTEMEX.UI.KControls.KTextBoxWithAddSubtract>("txtLat回家点");
                var shown = MainWindowRun.Get<Control>(latitude, "lbl覆盖文本框文本");
                Thread resetOn = null;
                // Records the thread that changed the label, whichever it turns out to be.
                EventHandler changed = (s, e) => resetOn = Thread.CurrentThread;
                shown.TextChanged += changed;
                Exception thrown = null;
                try
                {
                    // The handler runs on a fresh thread, as a timer callback would. Its exception
                    // is kept, unwrapped from the reflection wrapper when there is one, and Join
                    // waits up to 5 s.
                    var timer = new Thread(() =>
                    {
                        try { run.Call("homeMarkerCheckTimer_Elapsed", null, null); }
                        catch (Exception e) { thrown = e.InnerException ?? e; }
                    });
                    timer.Start();
                    timer.Join(5000);
                    // Pumping lets any work the handler posted to the window's thread run.
                    MainWindowRun.Pump(() => run.Get<object>("homeMaker") == null, 3);
                }
                finally
                {
                    shown.TextChanged -= changed;
                }
                Assert.Null(thrown);
                // Marker, boxes and point are reset, on the window's thread (the test's).
                Assert.Null(run.Get<object>("homeMaker"));
                Assert.Equal(0, latitude.K_Value);
                // The label changed on the test thread, which is the window's thread.
                Assert.Same(Thread.CurrentThread, resetOn);
                Assert.Equal(GMap.NET.PointLatLng.Empty, run.Get<GMap.NET.PointLatLng>("homePosCurrent"));
            }
            finally
            {
                check.Start();
            }
        }

        [Fact]
        public void ReturnHomeIsConfirmedAndEndsWhenTheAircraftReportsIt()
        {
            Connect();
            run.Page(1);
            MainWindowRun.Pump(() => false, 0.5);
            // The aircraft takes the mode it is set to and reports it in its heartbeat.
            line.Answer = m => m.msgid == (uint)MAVLINK_MSG_ID.SET_MODE
                ? new[] { run.Frame(MAVLINK_MSG_ID.HEARTBEAT, new mavlink_heartbeat_t { custom_mode = m.ToStructure<mavlink_set_mode_t>().custom_mode }) }
                : new byte[0][];
            int mark = line.Count;
            ClickMap("bt_EmergencyUmbrella");
            // The single hint is the confirmation, which run.Answer accepts.
            Assert.Single(run.Hints);
            Assert.Contains(line.Wait<mavlink_set_mode_t>(mark, MAVLINK_MSG_ID.SET_MODE), m => m.custom_mode == Link.RTL_MODE);
            // The success hint for T883 appears only once the heartbeat reports the new mode.
            MainWindowRun.Pump(() => Main.MyHint == CommandHint(true, "T883"), 3);
            Assert.Equal(CommandHint(true, "T883"), Main.MyHint);
            Assert.Equal(Link.RTL_MODE, Link.HBcustom_mode);
        }

        [Fact]
        public void ParachuteOpensOnTheTripleClickAndItsAcknowledgement()
        {
            Connect();
            run.Page(1);
            MainWindowRun.Pump(() => false, 0.5);
            // Only the parachute command is acknowledged.
            line.Answer = m => IsCommand(m, MAV_CMD.DO_PARACHUTE) ? new[] { Ack(MAV_CMD.DO_PARACHUTE) } : new byte[0][];
            int mark = line.Count;
            // A single click does nothing; a click within 500 ms of a double click opens the parachute.
            ClickMap("bt_CourseReversal");
            // After a single click, no parachute command has gone out.
            Assert.DoesNotContain(line.Since(mark), m => IsCommand(m, MAV_CMD.DO_PARACHUTE));
            ClickMap("bt_CourseReversal", afterDoubleClick: true);
            Assert.Contains(line.Wait<mavlink_command_long_t>(mark, MAVLINK_MSG_ID.COMMAND_LONG), c => c.command == (ushort)MAV_CMD.DO_PARACHUTE);
            // The acknowledgement ends the resending (each half second until it comes).
            MainWindowRun.Pump(() => run.Get<bool>("isEmergencyUmbrella"), 3);
            Assert.True(run.Get<bool>("isEmergencyUmbrella"));
            // The 0.7 s wait lets any resend already under way pass; the 1 s window after it would
            // show about two resends if they had not stopped.
            MainWindowRun.Pump(() => false, 0.7);
            mark = line.Count;
            MainWindowRun.Pump(() => false, 1);
            Assert.DoesNotContain(line.Since(mark), m => IsCommand(m, MAV_CMD.DO_PARACHUTE));
        }

        [Fact]
        public void RightClickOnTheMapFliesToThatPoint()
        {
            Connect();
            run.Page(1);
            MainWindowRun.Pump(() => false, 0.5);
            line.Answer = m => IsCommand(m, MAV_CMD.DO_REPOSITION) ? new[] { Ack(MAV_CMD.DO_REPOSITION) } : new byte[0][];
            var map = run.Get<GMapControl>("gMapControl");
            int mark = line.Count;
            GMap.NET.PointLatLng target = GMap.NET.PointLatLng.Empty;
            // A right click 40 px left and 30 px below the map centre opens FormDirection.
            // AnswerDialog runs the callback on it, which reads the form's _target and presses
            // fly.
            MainWindowRun.AnswerDialog<ChildFormsNew.FormDirection>(() => typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(map, new object[] { new MouseEventArgs(MouseButtons.Right, 1, map.Width / 2 - 40, map.Height / 2 + 30, 0) }), f =>
            {
                target = MainWindowRun.Get<GMap.NET.PointLatLng>(f, "_target");
                MainWindowRun.Click(MainWindowRun.Get<Control>(f, "btn飞往"));
            });
            var go = line.Wait<mavlink_command_long_t>(mark, MAVLINK_MSG_ID.COMMAND_LONG, c => c.command == (ushort)MAV_CMD.DO_REPOSITION);
            var command = go.First(c => c.command == (ushort)MAV_CMD.DO_REPOSITION);
            // param5 and param6 carry the target's latitude and longitude as floats.
            Assert.Equal((float)target.Lat, command.param5);
            Assert.Equal((float)target.Lng, command.param6);
            // The acknowledgement sets SetPointingFlight_ACK.
            MainWindowRun.Pump(() => run.Get<bool>("SetPointingFlight_ACK"), 3);
            Assert.True(run.Get<bool>("SetPointingFlight_ACK"));
        }

        [Fact]
        public void LandingStartPointTakesLatitudeAndLongitudeFromTheBoxesSoCaptioned()
        {
            run.Click("btn设置起始点");
            var set = run.Get<ChildForms.FrmSetPosition>("_frmSetPosition");
            try
            {
                var group = MainWindowRun.Get<GroupBox>(set, "groupBox1");
                // A text box is found by its caption: it is the TextBox whose top lies within 10
                // px of the caption label. Single throws if there is none or more than one, so the
                // test follows the captions rather than control names.
                Func<string, TextBox> boxBeside = caption =>
                {
                    Control label = group.Controls.Cast<Control>().Single(c => c.Text == caption);
                    return group.Controls.OfType<TextBox>().Single(t => Math.Abs(t.Top - label.Top) < 10);
                };
                boxBeside("纬度：").Text = "30.500000";
                boxBeside("经度：").Text = "114.250000";
                // Next reads the two boxes into LandStartPosCurrent.
                MainWindowRun.Click(MainWindowRun.Get<Control>(set, "btn下一步"));
                Assert.Equal(30.5, Main.LandStartPosCurrent.Lat, 6);
                Assert.Equal(114.25, Main.LandStartPosCurrent.Lng, 6);
            }
            finally
            {
                // Closed even when an assertion fails, so the next test does not find the form
                // open.
                set.Close();
            }
        }

        [Fact]
        public void LoiterRadiusSpeedAndHeightAreSent()
        {
            Connect();
            // GPS alt is in millimetres, so 150000 gives 150 m; relative_alt 100000 gives a
            // pressure height of 100 m.
            Receive(() => Link.GPSHeight == 150f, run.Frame(MAVLINK_MSG_ID.GPS_RAW_INT, new mavlink_gps_raw_int_t { alt = 150000 }),
                run.Frame(MAVLINK_MSG_ID.GLOBAL_POSITION_INT, new mavlink_global_position_int_t { relative_alt = 100000 }));
            int mark = line.Count;
            // A negative radius goes out unchanged.
            run.Get<GARTEMEX.UI.KControls.KTextBoxWithAddSubtract>("txt设置盘旋半径").K_Value = -200;
            run.Click("btn确定盘旋半径");
            run.Get<GARTEMEX.UI.KControls.KTextBoxWithAddSubtract>("txt设置目标速度").K_Value = 72;
            run.Click("btn确定目标速度");
            run.Get<GARTEMEX.UI.KControls.KTextBoxWithAddSubtract>("txt设置目标高度").K_Value = 80;
            run.Click("btn确定目标高度");
            // Waits for the speed, which is set after the radius, so both appear in the list.
            var sets = line.Wait<mavlink_param_set_t>(mark, MAVLINK_MSG_ID.PARAM_SET, p => Name(p.param_id) == "FW_AIRSPD_TRIM");
            Assert.Contains(sets, p => Name(p.param_id) == "NAV_LOITER_RAD" && p.param_value == -200f && p.param_type == 9);
            // 72 km/h ÷ 3.6 = 20 m/s.
            Assert.Contains(sets, p => Name(p.param_id) == "FW_AIRSPD_TRIM" && p.param_value == 20f);
            // The height goes as a GPS height: the entered height above the aircraft's pressure height reference.
            var height = line.Wait<mavlink_command_long_t>(mark, MAVLINK_MSG_ID.COMMAND_LONG, c => c.command == (ushort)MAV_CMD.DO_REPOSITION);
            // 80 + (150 − 100) = 130 m.
            Assert.Equal(130f, height.Single(c => c.command == (ushort)MAV_CMD.DO_REPOSITION).param7);
        }

        [Fact]
        public void TargetHeightIsSentOnACultureThatWritesNotANumberOtherwise()
        {
            Connect();
            Receive(() => Link.GPSHeight == 150f && Link.AirPressureHeight == 100, run.Frame(MAVLINK_MSG_ID.GPS_RAW_INT, new mavlink_gps_raw_int_t { alt = 150000 }),
                run.Frame(MAVLINK_MSG_ID.GLOBAL_POSITION_INT, new mavlink_global_position_int_t { relative_alt = 100000 }));
            int mark = line.Count;
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("ru-RU");
            try
            {
                run.Get<GARTEMEX.UI.KControls.KTextBoxWithAddSubtract>("txt设置目标高度").K_Value = 90;
                run.Click("btn确定目标高度");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            var height = line.Wait<mavlink_command_long_t>(mark, MAVLINK_MSG_ID.COMMAND_LONG, c => c.command == (ushort)MAV_CMD.DO_REPOSITION);
            // 90 + (150 − 100) = 140 m.
            Assert.Equal(140f, height.Single(c => c.command == (ushort)MAV_CMD.DO_REPOSITION).param7);
        }

        [Fact]
        public void FyMTargetSpeedIsSentOnceInMetresPerSecond()
        {
            Connect();
            Receive(() => Link.HBcustom_mode == Link.HOLD_MODE, run.Frame(MAVLINK_MSG_ID.HEARTBEAT, new mavlink_heartbeat_t { custom_mode = Link.HOLD_MODE }));
            string model = FrmMain.FYMode;
            // FYMode is static and shared, so it is saved and restored in finally.
            FrmMain.FYMode = "FY_M";
            try
            {
                int mark = line.Count;
                run.Get<GARTEMEX.UI.KControls.KTextBoxWithAddSubtract>("txt设置目标速度").K_Value = 72;
                run.Click("btn确定目标速度");
                line.Wait<mavlink_param_set_t>(mark, MAVLINK_MSG_ID.PARAM_SET, p => Name(p.param_id) == "WPNAV_SPEED");
                // Waits a further 0.5 s after the first WPNAV_SPEED so that a second one would be
                // caught.
                MainWindowRun.Pump(() => false, 0.5);
                var speeds = line.Wait<mavlink_param_set_t>(mark, MAVLINK_MSG_ID.PARAM_SET).Where(p => Name(p.param_id) == "WPNAV_SPEED");
                // 72 km/h is 20 m/s, and nothing else is set for it.
                Assert.Equal(new[] { 20f }, speeds.Select(p => p.param_value));
            }
            finally
            {
                FrmMain.FYMode = model;
            }
        }

        [Fact]
        public void CameraTestTriggersOneShot()
        {
            Connect();
            line.Answer = m => IsCommand(m, MAV_CMD.DO_DIGICAM_CONTROL) ? new[] { Ack(MAV_CMD.DO_DIGICAM_CONTROL) } : new byte[0][];
            int mark = line.Count;
            run.Click("btn拍摄测试");
            var shot = line.Wait<mavlink_command_long_t>(mark, MAVLINK_MSG_ID.COMMAND_LONG, c => c.command == (ushort)MAV_CMD.DO_DIGICAM_CONTROL);
            // param5 of 1 is the single shot.
            Assert.Equal(1f, shot.Single(c => c.command == (ushort)MAV_CMD.DO_DIGICAM_CONTROL).param5);
            // The T254 hint follows the acknowledgement.
            MainWindowRun.Pump(() => Main.MyHint == UI.LanguageHelper.GetText("T254", Global.CurrentLanguage.Logogram, ""), 3);
            Assert.Equal(UI.LanguageHelper.GetText("T254", Global.CurrentLanguage.Logogram, ""), Main.MyHint);
        }

        [Fact]
        public void ManualModeIsSet()
        {
            Connect();
            int mark = line.Count;
            run.Click("lbl倾转通道");
            // Counts SET_MODE frames carrying the manual mode since the mark; exactly three are
            // expected.
            Func<int> manual = () => line.Since(mark).Count(m => m.msgid == (uint)MAVLINK_MSG_ID.SET_MODE && m.ToStructure<mavlink_set_mode_t>().custom_mode == Link.MANUAL_MODE);
            MainWindowRun.Pump(() => manual() == 3, 3);
            Assert.Equal(3, manual());
        }

        [Fact]
        public void ParameterSetIsReadSavedAndUploadedFromAFile()
        {
            Connect();
            // The path is a private static field. Its backslashes become slashes for Unix, and its
            // folder is created so the file can be written.
            string file = (string)typeof(FrmMain).GetField("fyconfigFilePath", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Directory.CreateDirectory(Path.GetDirectoryName(file.Replace('\\', '/')));
            // SYS_AUTOSTART's 2100 travels as the bits of a float, which the upload check reads
            // back the same way.
            var stored = new[] { Tuple.Create("FW_AIRSPD_TRIM", 18.5f, (byte)9), Tuple.Create("SYS_AUTOSTART", BitConverter.ToSingle(BitConverter.GetBytes(2100), 0), (byte)6) };
            var set = new List<mavlink_param_set_t>();
            // The aircraft lists its parameters in turn (the first is lost on the way), answers a read by index and
            // echoes each one set.
            line.Answer = m =>
            {
                if (m.msgid == (uint)MAVLINK_MSG_ID.PARAM_REQUEST_LIST)
                    return stored.Select((p, i) => ParamValue(p.Item1, p.Item2, p.Item3, (ushort)i, (ushort)stored.Length)).Skip(1);
                // The index is read from any message's bytes; only a PARAM_REQUEST_READ with a
                // non-negative index is answered from stored.
                short index = m.ToStructure<mavlink_param_request_read_t>().param_index;
                if (m.msgid == (uint)MAVLINK_MSG_ID.PARAM_REQUEST_READ && index >= 0)
                    return new[] { ParamValue(stored[index].Item1, stored[index].Item2, stored[index].Item3, (ushort)index, (ushort)stored.Length) };
                if (m.msgid != (uint)MAVLINK_MSG_ID.PARAM_SET) return new byte[0][];
                var p2 = m.ToStructure<mavlink_param_set_t>();
                // Locked because the reader thread adds while the test thread reads at the end.
                lock (set) set.Add(p2);
                // The echo carries the stored type; Single throws for a name that is not stored.
                return new[] { ParamValue(Name(p2.param_id), p2.param_value, stored.Single(p => p.Item1 == Name(p2.param_id)).Item3) };
            };

            run.Click("btn获取参数");
            var bar = run.Get<ChildFormsNew.FormProcessBarNew>("paramFormProcessBarNew");
            // The bar's OK button becomes enabled once the read is finished.
            MainWindowRun.Pump(() => bar.kButtonOK.Enabled, 5);
            Assert.True(bar.kButtonOK.Enabled);
            MainWindowRun.Click(bar.kButtonOK);
            byte[] written = File.ReadAllBytes(file.Replace('\\', '/'));
            // Each byte of the file is XORed with 0xA5. Lines follow arrival order, so
            // SYS_AUTOSTART (from the list) comes before FW_AIRSPD_TRIM (read by index). The
            // integer appears as 2100, and each field ends with a tab.
            Assert.Equal("1\t1\tSYS_AUTOSTART\t2100\t6\t\n1\t1\tFW_AIRSPD_TRIM\t18.5\t9\t\n", Encoding.ASCII.GetString(written.Select(b => (byte)(b ^ 0xA5)).ToArray()));

            string saved = Path.Combine(line.Folder, "saved.fycnfg");
            MainWindowRun.AnswerFileDialog(() => run.Click("btn保存配置"), saved);
            // Saving copies the same bytes unchanged.
            Assert.Equal(written, File.ReadAllBytes(saved));

            MainWindowRun.AnswerFileDialog(() => run.Click("btn上传配置"), saved);
            bar = run.Get<ChildFormsNew.FormProcessBarNew>("paramFormProcessBarNew");
            MainWindowRun.Pump(() => bar.kButtonOK.Enabled, 5);
            MainWindowRun.Click(bar.kButtonOK);
            // Each is set in the file's order, the integer as its bits.
            lock (set)
            {
                // Distinct keeps the order of first appearance, so resent sets do not disturb the
                // order check.
                Assert.Equal(new[] { "SYS_AUTOSTART", "FW_AIRSPD_TRIM" }, set.Select(p => Name(p.param_id)).Distinct());
                Assert.All(set.Where(p => Name(p.param_id) == "FW_AIRSPD_TRIM"), p => Assert.Equal(18.5f, p.param_value));
                Assert.All(set.Where(p => Name(p.param_id) == "SYS_AUTOSTART"), p => Assert.Equal(2100, BitConverter.ToInt32(BitConverter.GetBytes(p.param_value), 0)));
            }
        }

        [Fact]
        public void DeveloperSettingsReadAndSetAParameterByName()
        {
            Connect();
            // The closure keeps the aircraft's value here, and each set replaces it.
            float stored = 0.75f;
            line.Answer = m =>
            {
                if (m.msgid == (uint)MAVLINK_MSG_ID.PARAM_REQUEST_READ && Name(m.ToStructure<mavlink_param_request_read_t>().param_id) == "FW_THR_MAX")
                    return new[] { ParamValue("FW_THR_MAX", stored, 9) };
                if (m.msgid == (uint)MAVLINK_MSG_ID.PARAM_SET && Name(m.ToStructure<mavlink_param_set_t>().param_id) == "FW_THR_MAX")
                    return new[] { ParamValue("FW_THR_MAX", stored = m.ToStructure<mavlink_param_set_t>().param_value, 9) };
                return new byte[0][];
            };
            string shown = null;
            // Clicking label22 opens FrmDevSet, and AnswerDialog runs the callback on it.
            MainWindowRun.AnswerDialog<ChildForms.FrmDevSet>(() => MainWindowRun.Click(run.Get<Control>("label22")), dev =>
            {
                MainWindowRun.Get<Control>(dev, "txtParamID").Text = "FW_THR_MAX";
                MainWindowRun.Click(MainWindowRun.Get<Control>(dev, "btnIDRead"));
                var value = MainWindowRun.Get<Control>(dev, "kTextBox1");
                MainWindowRun.Pump(() => value.Text == "0.75", 3);
                shown = value.Text;
                value.Text = "0.5";
                MainWindowRun.Click(MainWindowRun.Get<Control>(dev, "btnSet"));
                // isSendSetParamCommond clears once the set has been echoed.
                MainWindowRun.Pump(() => !run.Get<bool>("isSendSetParamCommond"), 3);
                MainWindowRun.Click(MainWindowRun.Get<Control>(dev, "btnClose"));
            });
            Assert.Equal("0.75", shown);
            Assert.Equal(0.5f, stored);
            // The success hint names the parameter.
            MainWindowRun.Pump(() => Main.MyHint == CommandHint(true, "FW_THR_MAX"), 2);
            Assert.Equal(CommandHint(true, "FW_THR_MAX"), Main.MyHint);
        }

        [Fact]
        public void LevelCalibrationStartsOnItsAcknowledgementAndFinishes()
        {
            Connect();
            // The acknowledgement and a 40 % progress status go out together.
            line.Answer = m => IsCommand(m, MAV_CMD.PREFLIGHT_CALIBRATION) ? new[] { Ack(MAV_CMD.PREFLIGHT_CALIBRATION), Status("[cal] progress <40>") } : new byte[0][];
            int mark = line.Count;
            run.Click("btn平飞姿态校准");
            var level = Application.OpenForms.OfType<FormLevelCalibration>().Single(f => f.Visible);
            MainWindowRun.Click(MainWindowRun.Get<Control>(level, "btnOKLevel"));
            var command = line.Wait<mavlink_command_long_t>(mark, MAVLINK_MSG_ID.COMMAND_LONG, c => c.command == (ushort)MAV_CMD.PREFLIGHT_CALIBRATION);
            // param5 of 2 selects the level calibration.
            Assert.Equal(2f, command.First(c => c.command == (ushort)MAV_CMD.PREFLIGHT_CALIBRATION).param5);
            var progress = MainWindowRun.Get<Control>(level, "lblValueLevel");
            MainWindowRun.Pump(() => progress.Text == "40%", 3);
            Assert.Equal("40%", progress.Text);
            line.Send(Status("[cal] calibration done:"));
            // The done status moves the form to step 3, where OK closes it.
            MainWindowRun.Pump(() => MainWindowRun.Get<int>(level, "_step") == 3, 3);
            MainWindowRun.Click(MainWindowRun.Get<Control>(level, "btnOKLevel"));
            Assert.True(level.IsDisposed);
            // The static flag must be cleared, or a later calibration would find one still
            // running.
            Assert.False(FormLevelCalibration.IsStartLevelCalibration);
        }

        /// <summary>An onboard log as the autopilot keeps it: file header, the camera_capture format and subscription, two captures.</summary>
        private static byte[] OnboardLog()
        {
            // "fylg", four header bytes, then eight zero bytes; Decryption must give back exactly
            // this array.
            var log = new List<byte>(Encoding.ASCII.GetBytes("fylg")) { 0x01, 0x12, 0x35, 0x01 };
            log.AddRange(new byte[8]);
            // Each message is a 2-byte little-endian body length, one type character, then the
            // body.
            Action<char, byte[]> message = (type, body) =>
            {
                log.AddRange(BitConverter.GetBytes((ushort)body.Length));
                log.Add((byte)type);
                log.AddRange(body);
            };
            // The format defines two uint64 fields, two doubles, a float and a uint32, in that
            // order.
            message('F', Encoding.ASCII.GetBytes("camera_capture:uint64_t timestamp;uint64_t timestamp_utc;double lat;double lon;float alt;uint32_t seq;"));
            // The subscription ties the name to id 7, which each data record below begins with.
            message('A', new byte[] { 0, 7, 0 }.Concat(Encoding.ASCII.GetBytes("camera_capture")).ToArray());
            // Fields follow the format's order. timestamp is 0 and timestamp_utc is the base plus
            // seq × 1000000, so seq 2 gives 1700000002000000.
            foreach (var shot in new[] { Tuple.Create(1u, 30.5, 114.25, 120f), Tuple.Create(2u, 30.5001, 114.2502, 121f) })
                message('D', new byte[] { 7, 0 }.Concat(BitConverter.GetBytes(0UL)).Concat(BitConverter.GetBytes(1700000000000000UL + shot.Item1 * 1000000))
                    .Concat(BitConverter.GetBytes(shot.Item2)).Concat(BitConverter.GetBytes(shot.Item3)).Concat(BitConverter.GetBytes(shot.Item4))
                    .Concat(BitConverter.GetBytes(shot.Item1)).ToArray());
            return log.ToArray();
        }

        [Fact]
        public void OnboardLogIsDownloadedReadIntoPosFilesAndErased()
        {
            Connect();
            byte[] log = OnboardLog();
            // The aircraft lists its one log and sends it in 90-byte pieces.
            line.Answer = m =>
            {
                // The list holds one entry whose size is the log's length.
                if (m.msgid == (uint)MAVLINK_MSG_ID.LOG_REQUEST_LIST)
                    return new[] { run.Frame(MAVLINK_MSG_ID.LOG_ENTRY, new mavlink_log_entry_t { id = 1, num_logs = 1, last_log_num = 1, size = (uint)log.Length, time_utc = 1700000000 }) };
                if (m.msgid != (uint)MAVLINK_MSG_ID.LOG_REQUEST_DATA) return new byte[0][];
                // All pieces go out at once: (length + 89) / 90 of them, each with a 90-byte data
                // field padded with zeros and count holding the real length. A 250-byte log makes
                // 3 pieces, the last with count 70.
                return Enumerable.Range(0, (log.Length + 89) / 90).Select(i => run.Frame(MAVLINK_MSG_ID.LOG_DATA, new mavlink_log_data_t
                {
                    id = 1, ofs = (uint)(i * 90), count = (byte)Math.Min(90, log.Length - i * 90), data = log.Skip(i * 90).Take(90).Concat(new byte[90]).Take(90).ToArray(),
                }));
            };
            // Listing is offered over USB, which the signal timer tells by the attitude rate.
            typeof(FrmMain).GetField("isUSBConnectedNum").SetValue(Main, 300);
            run.Click("btn刷新列表");
            var list = run.Get<ListGridControl>("listGrid日志列表");
            MainWindowRun.Pump(() => list.DataSource.Count == 1, 3);
            // The only row is selected for the download.
            list.K_SelectedRow = (LogData)Assert.Single(list.DataSource);

            run.Click("btn下载POS");
            var bar = Application.OpenForms.OfType<FormDownloadProcessBar>().Single();
            var finish = MainWindowRun.Get<Control>(bar, "kButtonPicture2");
            // The finish button is enabled once the download is done; the next question is
            // answered Cancel.
            MainWindowRun.Pump(() => finish.Enabled, 5);
            run.Answer = DialogResult.Cancel;
            MainWindowRun.Click(finish);
            string folder = DataCache.KDCASFilePath.kPathFylgPos;
            string fylg = Directory.GetFiles(folder, "*.fylg").Single();
            // The saved .fylg decrypts back to the exact bytes sent.
            Assert.Equal(log, TrackLogHelper.Decryption(File.ReadAllBytes(fylg)));
            // The POS file is named after the log with -POS.txt and has one line per capture:
            // sequence first, then latitude and longitude to six decimals, then height.
            string[] pos = File.ReadAllLines(Path.ChangeExtension(fylg, null) + "-POS.txt");
            Assert.Equal(2, pos.Length);
            Assert.StartsWith("1,", pos[0]);
            Assert.Contains(",30.500000,114.250000,120,", pos[0]);
            Assert.Contains(",30.500100,114.250200,121,", pos[1]);
            Assert.True(File.Exists(Path.ChangeExtension(fylg, ".kml")));
            // Reading the log must leave readlogmode off afterwards.
            Assert.False(FYLinkData.readlogmode);

            int mark = line.Count;
            run.Click("btn删除文件");
            // Deleting sends LOG_ERASE to the aircraft.
            Assert.NotEmpty(line.Wait<mavlink_log_target_t>(mark, MAVLINK_MSG_ID.LOG_ERASE));
        }
    }
    /// <summary>
    /// The firmware upgrade's Uploader on the line of a bootloader as the autopilot opens it after the reboot-to-bootloader
    /// command: every request answered INSYNC OK, the board's values given, the programmed bytes kept and their flash
    /// checksum reported.
    /// </summary>
    public class FirmwareUpgradeJobTests : IClassFixture<AircraftLine>
    {
        private readonly AircraftLine line;

        public FirmwareUpgradeJobTests(AircraftLine line)
        {
            this.line = line;
        }

        [Fact]
        public void UploaderProgramsTheImageAndChecksItsFlashChecksum()
        {
            // Reported as fw_maxsize, and the length the flash is padded to for the checksum.
            const int flashSize = 2048;
            var flash = new List<byte>();
            var request = new List<byte>();
            bool erased = false, rebooted = false;
            // The two-byte reply that ends every answered request.
            byte[] ok = { 0x12, 0x10 };
            // Runs on the reader thread; request accumulates across reads because a request may be
            // split between them.
            line.Bytes = got =>
            {
                request.AddRange(got);
                var answer = new List<byte>();
                // A request is at least two bytes. Its length depends on the first byte: 0x22 is
                // three, 0x27 is r[1] + 3, anything else is two. A 0x27 carrying 4 data bytes is
                // therefore 7 bytes long.
                while (request.Count > 1)
                {
                    int length = request[0] == 0x22 ? 3 : request[0] == 0x27 ? request[1] + 3 : 2;
                    // An incomplete request waits for the next read.
                    if (request.Count < length) break;
                    byte[] r = request.Take(length).ToArray();
                    request.RemoveRange(0, length);
                    switch (r[0])
                    {
                        // Answers with the entry at index r[1] of {0, 5, 9, 1, 2048} as four
                        // little-endian bytes; identify asks for indexes 1 to 4.
                        case 0x22: answer.AddRange(BitConverter.GetBytes(new[] { 0, 5, 9, 1, flashSize }[r[1]])); break;
                        // Marks the erase and empties the flash.
                        case 0x23: erased = true; flash.Clear(); break;
                        // Appends the r[1] data bytes that follow the length byte.
                        case 0x27: flash.AddRange(r.Skip(2).Take(r[1])); break;
                        // CRC-32 with the reflected polynomial 0xEDB88320, starting from 0 with no
                        // final inversion, over the flash padded with 0xFF to 2048 bytes.
                        case 0x29:
                            uint crc = 0;
                            foreach (byte b in flash.Concat(Enumerable.Repeat((byte)0xFF, flashSize - flash.Count)))
                            {
                                crc ^= b;
                                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xEDB88320u : crc >> 1;
                            }
                            answer.AddRange(BitConverter.GetBytes(crc));
                            break;
                        // continue skips the reply, so the reboot request gets no answer.
                        case 0x30: rebooted = true; continue;
                    }
                    answer.AddRange(ok);
                }
                return answer.ToArray();
            };
            string file = Path.Combine(line.Folder, "panda3.fy");
            // 601 bytes, each i × 7 taken modulo 256.
            byte[] program = Enumerable.Range(0, 601).Select(i => (byte)(i * 7)).ToArray();
            File.WriteAllBytes(file, program);

            // The Uploader opens the line's port by itself.
            var uploader = new Uploader(line.Port, 57600);
            try
            {
                uploader.identify(null, null);
                // These are the values at indexes 1 to 4 of the table above.
                Assert.Equal(new[] { 5, 9, 1, flashSize }, new[] { uploader.bl_rev, uploader.board_type, uploader.board_rev, uploader.fw_maxsize });
                uploader.upload(FYFirmware.ProcessFirmware(file), null);
            }
            finally
            {
                // Closed even when identify or upload throws, so the port is free for other tests.
                uploader.close();
            }
            // Gives the reader thread time to handle the last bytes before the flags are checked.
            Thread.Sleep(200);
            Assert.True(erased);
            // The flash holds the image followed by three 0xFF bytes: 604 bytes programmed for a
            // 601-byte image.
            Assert.Equal(program.Concat(new byte[] { 0xFF, 0xFF, 0xFF }), flash);
            Assert.True(rebooted);
        }
    }
}
