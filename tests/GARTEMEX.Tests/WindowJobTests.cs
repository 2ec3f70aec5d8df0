/*
 * Tests jobs the main window hands to its child windows, menus and files: the takeoff guide,
 * advanced settings over the serial link, position search, line spacing, route generation, KML and
 * WPT import, the project folder, the replay slider and the ground GPS window. Each test starts as
 * FrmMain would start the job, through the shared MainWindowRun fixture with hints cleared, the
 * answer reset to OK and its own temp folder. The nested Line class captures what the program
 * writes to the serial link by putting into SPManage a SerialPort whose inner stream writes to a
 * file, which Sent reads back. Global state such as DataCache.KDCASFilePath,
 * Global.IsTakeoffGuideDone and the map's playback mode is changed and then restored in finally,
 * because the window lives on across tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GARTEMEX.Common.Protocol;
using GARTEMEX.UI.KControls.WTabControl;
using GMap.NET;
using GMap.Utilities;
using Xunit;

namespace GARTEMEX.Tests
{
    /// <summary>
    /// The jobs of the main window's other windows and files, each started as FrmMain starts it.
    /// </summary>
    public class WindowJobTests : IClassFixture<MainWindowRun>, IDisposable
    {
        private readonly MainWindowRun run;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "gartemex-jobs-" + Guid.NewGuid().ToString("N"));

        public WindowJobTests(MainWindowRun run)
        {
            this.run = run;
            run.Hints.Clear();
            run.Answer = DialogResult.OK;
            Directory.CreateDirectory(folder);
        }

        public void Dispose()
        {
            // An IOException on delete is ignored, so a file still held open does not fail the
            // test.
            try { Directory.Delete(folder, true); } catch (IOException) { }
        }

        private FrmMain Main { get { return run.Main; } }

        /// <summary>
        /// The serial line as the program writes to it: SPManage's port, open on a file of the test's own
        /// (Mono's SerialPortStream over the file's descriptor), whose bytes are what the program sent.
        /// </summary>
        private sealed class Line : IDisposable
        {
            /// <summary>
            /// The manager whose port is swapped in Dispose.
            /// </summary>
            private readonly SerialPortManage manage;
            /// <summary>
            /// Never opened; its internal fields are set by hand so it behaves as open.
            /// </summary>
            private readonly SerialPort port = new SerialPort();
            /// <summary>
            /// Receives every byte written to the port; it must stay open as long as the port uses
            /// its descriptor.
            /// </summary>
            private readonly FileStream file;
            private readonly string path;

            public Line(SerialPortManage manage, string path)
            {
                this.manage = manage;
                this.path = path;
                // FileShare.ReadWrite lets Sent open a second handle to read while this one stays
                // open for writing.
                file = new FileStream(path, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                // GetUninitializedObject makes a SerialPortStream without running its constructor,
                // so no device is opened; its fields are set below instead.
                object stream = FormatterServices.GetUninitializedObject(typeof(SerialPort).Assembly.GetType("System.IO.Ports.SerialPortStream"));
                // Its finalizer would close the descriptor, which the file closes.
                GC.SuppressFinalize(stream);
                // The stream takes the file's raw descriptor, so writes to the port go into the
                // file.
                Set(stream, "fd", (int)file.SafeFileHandle.DangerousGetHandle());
                Set(stream, "read_timeout", SerialPort.InfiniteTimeout);
                Set(stream, "write_timeout", SerialPort.InfiniteTimeout);
                // With its stream and open flag set, the port's writes go through without Open
                // being called.
                Set(port, "stream", stream);
                Set(port, "is_open", true);
                manage.KSerialPort = port;
                // Both flags are set so the program treats the link as connected and sends its
                // frames.
                manage.IsOpenSPSuccess = manage.IsCorrectConnect = true;
            }

            private static void Set(object o, string field, object value)
            {
                // The field is looked up on the runtime type; GetField returns null for a missing
                // name, and SetValue then throws.
                o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
            }

            public byte[] Sent()
            {
                // A second stream is opened so the writing stream's position is left alone; the
                // whole current length is read.
                using (var read = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    byte[] bytes = new byte[read.Length];
                    read.Read(bytes, 0, bytes.Length);
                    return bytes;
                }
            }

            public void Dispose()
            {
                // The manager is detached first, then the port's fields are reset, and the file is
                // closed last, so nothing writes to a closed descriptor.
                manage.IsOpenSPSuccess = manage.IsCorrectConnect = false;
                manage.KSerialPort = null;
                Set(port, "is_open", false);
                Set(port, "stream", null);
                file.Dispose();
            }
        }

        [Fact]
        public void TakeoffGuideChecklistEnablesConfirmWhichTakesOff()
        {
            try
            {
                MainWindowRun.Click(run.Get<Control>("btn1TakeoffGuide"));
                var guide = run.Get<ChildForms.FrmGuideTakeoff>("_FrmGuideTakeoff");
                Assert.True(guide.Visible);
                var confirm = MainWindowRun.Get<Control>(guide, "guideTakeoffBtnAffirm");
                // Before each of the ten checklist boxes is clicked, confirm is still disabled; it
                // is enabled only after all ten.
                for (int i = 1; i <= 10; i++)
                {
                    Assert.False(confirm.Enabled);
                    MainWindowRun.Get<RadioButton>(guide, "kbtn" + i).PerformClick();
                }
                Assert.True(confirm.Enabled);

                // Confirm closes the guide, done, and goes on to the takeoff's own question (the takeoff itself,
                // as the map's auto takeoff button gives it, is CommandJobTests' to test: cancelled here).
                run.Answer = DialogResult.Cancel;
                MainWindowRun.Click(confirm);
                Assert.True(guide.IsDisposed || !guide.Visible);
                Assert.True(Global.IsTakeoffGuideDone);
                // Exactly one hint is shown, and it begins with the localized text T1332.
                Assert.StartsWith(UI.LanguageHelper.GetText("T1332", Global.CurrentLanguage.Logogram, ""), Assert.Single(run.Hints));
            }
            finally
            {
                // The done flag is global, so it is reset for the tests that follow.
                Global.IsTakeoffGuideDone = false;
            }
        }

        [Fact]
        public void AdvancedSettingsReadFillsItsBoxAndWriteSendsTheFrame()
        {
            var panda2 = run.Get<Panda2Protocol>("mPanda2Protocol");
            byte[] sent = null;
            // lift starts true so the assertion that it is false shows it was really read.
            bool aileron = false, lift = true, throttle = false;
            using (var line = new Line(run.Get<SerialPortManage>("SPManage"), Path.Combine(folder, "line")))
            {
                MainWindowRun.AnswerDialog<FrmSysSet>(() => run.Get<ToolStripMenuItem>("tsmiAdSetup").PerformClick(), set =>
                {
                    // The work is done only on the first call of the callback; any later call just
                    // closes the window.
                    if (sent == null)
                    {
                        // Read: the aircraft answers aileron and throttle reversed (bits 0 and 2), as the receive path hands it on.
                        MainWindowRun.Click(MainWindowRun.Get<Control>(set, "btn读取增稳方向"));
                        // The reply is fed straight to the parser with its length of 7, the size
                        // Reply builds; data 0x05 has bits 0 and 2 set.
                        panda2.parsePacket(Reply(Panda2MsgID.ResponseRudderDirections, 0x05), 7);
                        var box = MainWindowRun.Get<UI.KControls.KButtonPicture>(set, "btn副翼增稳方向");
                        // The box may update after the parse, so messages are pumped for up to 5
                        // seconds until it is checked.
                        MainWindowRun.Pump(() => box.K_Checked, 5);
                        aileron = box.K_Checked;
                        lift = MainWindowRun.Get<UI.KControls.KButtonPicture>(set, "btn升降增稳方向").K_Checked;
                        throttle = MainWindowRun.Get<UI.KControls.KButtonPicture>(set, "btn油门增稳方向").K_Checked;

                        // Write: the rudder direction turned too, then set; the aircraft acknowledges it.
                        MainWindowRun.Click(MainWindowRun.Get<Control>(set, "btn方向增稳方向"));
                        MainWindowRun.Click(MainWindowRun.Get<Control>(set, "btn设置增稳方向"));
                        // The acknowledgement for the write, with data 0xD0.
                        panda2.parsePacket(Reply(Panda2MsgID.SettingResult, 0xD0), 7);
                        // The condition is always false, so this pumps messages for 0.3 seconds to
                        // let queued work finish before the bytes are read.
                        MainWindowRun.Pump(() => false, 0.3);
                        sent = line.Sent();
                    }
                    set.Close();
                });
            }
            // 0x05 sets bits 0 and 2: aileron and throttle true, lift false.
            Assert.Equal(new[] { true, false, true }, new[] { aileron, lift, throttle });
            byte read = (byte)Panda2MsgID.ReadRudderDirections;
            // The read request is length 4, the id, and a sum byte of 4 + id; in the second frame
            // the sum byte 0x0D is (0x0A + 0xD0 + the six bytes after it) mod 256 = 269 mod 256.
            Assert.Equal(new byte[] { 0xA5, 0x5A, 0x04, read, (byte)(4 + read), 0xAA,
                0xA5, 0x5A, 0x0A, 0xD0, 0x10, 0x01, 0x10, 0x10, 0x01, 0x01, 0x0D, 0xAA }, sent);
            // After the acknowledgement, the waiting command's priority is back at 0.
            Assert.Equal(0, run.Get<SerialPortManage>("SPManage").CurrentWaitCMD.Priority);
        }

        /// <summary>A Panda2 frame of one data byte, as the aircraft sends it (A5 5A length id data sum AA).</summary>
        private static byte[] Reply(Panda2MsgID id, byte data)
        {
            // The sum byte is (length + id + data) mod 256; for data 0x05 it is (10 + id) mod 256.
            return new byte[] { 0xA5, 0x5A, 5, (byte)id, data, (byte)((5 + (byte)id + data) % 256), 0xAA };
        }

        [Fact]
        public void FindPositionCentresTheMapOnLatLngAndAsksForAnEmptyField()
        {
            run.Get<ToolStripMenuItem>("tsmiLocationSereah").PerformClick();
            var find = run.Get<ChildForms.FrmFindPosition>("frmFindPosition");
            var map = run.Get<GMap.NET.WindowsForms.GMapControl>("gMapControl");
            try
            {
                // An empty latitude must give one hint and leave the map where it was.
                MainWindowRun.Get<Control>(find, "txt纬度").Text = "";
                MainWindowRun.Get<Control>(find, "txt经度").Text = "110.2962";
                PointLatLng before = map.Position;
                MainWindowRun.Click(MainWindowRun.Get<Control>(find, "btn搜索经纬度"));
                // Messages are pumped for up to 5 seconds until the hint arrives.
                MainWindowRun.Pump(() => run.Hints.Count > 0, 5);
                Assert.Equal(new[] { UI.LanguageHelper.GetText("T036", Global.CurrentLanguage.Logogram, "请输入纬度！") }, run.Hints);
                Assert.Equal(before, map.Position);

                MainWindowRun.Get<Control>(find, "txt纬度").Text = "25.2720";
                MainWindowRun.Click(MainWindowRun.Get<Control>(find, "btn搜索经纬度"));
                // Within the map source's datum shift of the point.
                Assert.InRange(map.Position.Lat, 25.2720 - 0.01, 25.2720 + 0.01);
                Assert.InRange(map.Position.Lng, 110.2962 - 0.01, 110.2962 + 0.01);
                // A valid search adds no hint to the one already recorded.
                Assert.Single(run.Hints);
            }
            finally
            {
                // The search window is closed in finally so it does not stay open for later tests.
                find.Close();
            }
        }

        [Fact]
        public void SideOverlapAndFlightHeightChangeTheLineSpacing()
        {
            run.Page(2);
            var sidelap = run.Get<WProgress>("wProgress旁向重叠率");
            var height = run.Get<WProgress>("wProgress航线高度");
            var resolution = run.Get<WProgress>("wProgress地面分辨率");
            // OnExitEdit is the protected handler that applies a slider's value as if the user had
            // left editing; it is invoked after each change.
            var exitEdit = typeof(WProgress).GetMethod("OnExitEdit", BindingFlags.NonPublic | BindingFlags.Instance);
            // The field is read anew at each call.
            Func<double> spacing = () => run.Get<double>("_AirLineDistance");

            sidelap.K_Progress = 40;
            exitEdit.Invoke(sidelap, null);
            double at40 = spacing();
            sidelap.K_Progress = 70;
            exitEdit.Invoke(sidelap, null);
            // The footprint less the overlap: 60 % of it, then 30 %.
            Assert.True(at40 > 0);
            // Spacing is the footprint times (1 - overlap): 40 % gives 0.6 of it and 70 % gives
            // 0.3, half as much; compared to 6 decimal places.
            Assert.Equal(at40 / 2, spacing(), 6);
            // The label shows the spacing rounded to whole metres, with " m" after it.
            Assert.Equal(spacing().ToString("F0") + " m", run.Get<Control>("lbl航线间距").Text);

            // Twice the height: twice the footprint, and twice the ground resolution.
            double at70 = spacing(), cm = resolution.K_Progress;
            // Doubling the height must double both the spacing and the ground resolution, the
            // latter compared to whole units.
            height.K_Progress *= 2;
            exitEdit.Invoke(height, null);
            Assert.Equal(2 * at70, spacing(), 6);
            Assert.Equal(2 * cm, resolution.K_Progress, 0);
        }

        [Fact]
        public void RouteGenerationThatStopsEarlyLeavesTheRouteHeightAsItWas()
        {
            run.Page(2);
            // An average altitude is set before the block H1 is made and its route generated with
            // every question answered OK.
            run.Get<WProgress>("wProgress平均海拔").K_Progress = 100;
            MainWindowRun.AnswerDialog<ChildForms.FrmBlock>(() => run.Call("wcbo选择测区_KClickAdd", null, EventArgs.Empty), f =>
            {
                MainWindowRun.Get<Control>(f, "txt测区名称").Text = "H1";
                f.DialogResult = DialogResult.OK;
            });
            run.Click("btn生成轨迹");
            double height = Main._CurrentSelected.RouteHeight;
            // Again from the planning page, keeping the waypoints (the second question answered Cancel): this area's
            // points are made already, so nothing is generated.
            run.Page(2);
            run.Hints.Clear();
            // A WinForms timer ticks on the UI thread while the modal questions run; once the
            // first hint is recorded it switches the answer to Cancel, so only the second question
            // is declined.
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) => { if (run.Hints.Count > 0) run.Answer = DialogResult.Cancel; };
            timer.Start();
            try
            {
                run.Click("btn生成轨迹");
            }
            finally
            {
                timer.Dispose();
                // The answer is put back to OK even if the click throws.
                run.Answer = DialogResult.OK;
            }
            // Exactly two questions are asked on the second run.
            Assert.Equal(2, run.Hints.Count);
            Assert.Equal(height, Main._CurrentSelected.RouteHeight);
            // The waypoints are cleared so later tests start without a route.
            run.Click("btn清除航点");
        }

        [Fact]
        public void KmlPolygonIsImportedAsANewSurveyArea()
        {
            var corners = new[] { new PointLatLng(25.2712, 110.2948), new PointLatLng(25.2700, 110.2986), new PointLatLng(25.2728, 110.2997), new PointLatLng(25.2740, 110.2959) };
            string kml = Path.Combine(folder, "area.kml");
            File.WriteAllText(kml, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document><Placemark><name>area</name>"
                + "<Polygon><outerBoundaryIs><LinearRing><coordinates>"
                + string.Join(" ", corners.Concat(new[] { corners[0] }).Select(p => p.Lng + "," + p.Lat + ",0"))
                + "</coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark></Document></kml>");
            // The list is held by reference, so it shows the block added by the import.
            var blocks = run.Get<System.Collections.IList>("_blockModelList");
            run.Page(2);

            // Earlier areas are cleared when asked (answered OK).
            MainWindowRun.AnswerFileDialog(() => run.Click("btn载入KML"), kml);
            // The imported block is the last one in the list.
            var block = (BlockModel)blocks.Cast<object>().Last();
            Assert.Equal("Polygon", block.PlanName);
            Assert.Contains(block.BlockName, run.Get<Wcombox>("wcbo选择测区").K_Items.Select(i => i.Text));
            // The outline, within the map source's datum shift of the file's points.
            List<PointLatLng> outline = block._polygonModel.ltPolygonPoints.Select(p => (PointLatLng)p).ToList();
            // The repeated closing corner collapses under Distinct, so four distinct points must
            // be left.
            Assert.Equal(corners.Length, outline.Distinct().Count());
            foreach (PointLatLng p in corners)
                Assert.Contains(outline, q => Math.Abs(q.Lat - p.Lat) < 0.01 && Math.Abs(q.Lng - p.Lng) < 0.01);
        }

        [Fact]
        public void WaypointsSavedAsWptAreLoadedBack()
        {
            DCASFilePath paths = DataCache.KDCASFilePath;
            // Saves go to kPathWpt, so it points at the temp folder; it is restored in finally.
            DataCache.KDCASFilePath = new DCASFilePath { kPathWpt = folder };
            try
            {
                // The route list is filled in place, so the window's own list holds the three
                // points.
                var route = run.Get<List<PointLatLngAlt>>("_list轨迹");
                var points = new[] { new PointLatLngAlt(25.2720198, 110.2961940, 390, ""), new PointLatLngAlt(25.2744798, 110.2944777, 400, ""), new PointLatLngAlt(25.2709931, 110.3005523, 390, "") };
                route.Clear();
                route.AddRange(points);
                // Shown as a loaded route is: drawn on the map and listed in the waypoint grid.
                run.Call("DrawAirLineAndMarker");
                run.Call("LoadWaypoint");

                run.Click("btn保存航点");
                // Exactly one .wpt file must have been written.
                string wpt = Assert.Single(Directory.GetFiles(folder, "*.wpt"));
                // The route on the map is cleared when asked (answered OK), then the file's is loaded.
                MainWindowRun.AnswerFileDialog(() => run.Click("btn载入航点"), wpt);
                // The single hint is the question about clearing the route.
                Assert.Single(run.Hints);
                // Latitude, longitude and altitude must come back exactly, point by point and in
                // order.
                Assert.Equal(points.Select(p => new[] { p.Lat, p.Lng, p.Alt }), route.Select(p => new[] { p.Lat, p.Lng, p.Alt }));
            }
            finally
            {
                DataCache.KDCASFilePath = paths;
            }
        }

        [Fact]
        public void ProjectFolderChoiceMovesTheProjectsFilesThere()
        {
            DCASFilePath paths = DataCache.KDCASFilePath;
            // A fresh path set, so the asserted paths can only come from the folder choice.
            DataCache.KDCASFilePath = new DCASFilePath();
            string project = Path.Combine(folder, "Survey7");
            Directory.CreateDirectory(project);
            try
            {
                // The folder picked in the folder dialog, then OK.
                MainWindowRun.AnswerDialog<Form>(() => run.Click("btn工程目录设置"), dialog =>
                {
                    ((FolderBrowserDialog)dialog.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).SelectedPath = project;
                    dialog.AcceptButton.PerformClick();
                }, f => f.GetType().Name == "DialogForm");
                Assert.Equal(project, Main.projectFile);
                // The box shows the folder as a relative path, "..\Survey7".
                Assert.Equal("..\\Survey7", run.Get<Control>("txt工程目录").Text);
                // The choice is written to the config INI under LastData, ProjectName.
                Assert.Equal(project, INIHelper.ReadString(Globals.ConfigPath, "LastData", "ProjectName", ""));
                // Each of the four paths is a subfolder of the project with a trailing backslash.
                Assert.Equal(new[] { project + "\\glog\\", project + "\\Plan\\", project + "\\waypoint\\", project + "\\LandPoint\\" },
                    new[] { DataCache.KDCASFilePath.KPathLog, DataCache.KDCASFilePath.KPathAirLine, DataCache.KDCASFilePath.kPathWpt, DataCache.KDCASFilePath.KPathLandPoint });
            }
            finally
            {
                DataCache.KDCASFilePath = paths;
            }
        }

        [Fact]
        public void ReplaySliderKnobFollowsThePointerWhileDragged()
        {
            var map = run.Get<Controller.MapControl.MapControl>("gMapControl");
            run.Page(1);
            // Playback mode makes the map show its play bar; it is switched off and the value
            // reset in finally.
            map.K_IsPlayBack = true;
            try
            {
                // The paint lays out the play bar; the knob stands at 0, at the start of the line.
                MainWindowRun.Pump(() => false, 0.5);
                var knob = MainWindowRun.Get<System.Drawing.RectangleF>(map, "_rectEllipse");
                float start = MainWindowRun.Get<float>(map, "_rectLineXStart"), end = MainWindowRun.Get<float>(map, "_rectLineXEnd");
                // The press starts at the knob's centre.
                int x = (int)(knob.X + knob.Width / 2), y = (int)(knob.Y + knob.Height / 2);
                MapDownloadRun.Call(map, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                // Dragged right in steps, the value is the pointer's place on the line, 0 to 100.
                for (int i = 0; i < 4; i++)
                {
                    x += 30;
                    MapDownloadRun.Call(map, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, x, y, 0));
                    // The value is (x - start) / (end - start) * 100; with start 100, end 400 and
                    // x 160 it would be 20. Compared to 3 decimal places.
                    Assert.Equal((x - start) / (end - start) * 100, map.K_Value, 3);
                }
                MapDownloadRun.Call(map, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
                // Releasing the button keeps the value at the last pointer position.
                Assert.Equal((x - start) / (end - start) * 100, map.K_Value, 3);
            }
            finally
            {
                map.K_IsPlayBack = false;
                map.K_Value = 0;
            }
        }

        [Fact]
        public void GroundGpsReadsTheSatellitesOfABufferThatStartsWithGga()
        {
            // GGA comes first; its fields after the fix quality are satellites "08", HDOP "1.01"
            // and altitude "499.6".
            const string nmea = "$GNGGA,083559.00,4705.12345,N,00833.91522,E,1,08,1.01,499.6,M,48.0,M,,*5B\r\n"
                              + "$GNRMC,083600.00,A,4705.12345,N,00833.91522,E,0.004,77.52,091202,,,A*57\r\n";
            using (var gps = new ChildForms.FrmGetGPS())
            {
                Assert.Equal("08", gps.GetGPS(nmea, "gps"));
                Assert.Equal("1.01", gps.GetGPS(nmea, "error"));
                Assert.Equal("499.6", gps.GetGPS(nmea, "alt"));
            }
        }

        [Fact]
        public void GroundGpsWorkerShowsTheFixAndEnablesUseOnTheWindowsThread()
        {
            // RMC comes first here and GGA second, the reverse of the buffer above.
            const string nmea = "$GNRMC,083559.00,A,4705.12345,N,00833.91522,E,0.004,77.52,091202,,,A*57\r\n"
                              + "$GNGGA,083559.00,4705.12345,N,00833.91522,E,1,08,1.01,499.6,M,48.0,M,,*5B\r\n";
            using (var gps = new ChildForms.FrmGetGPS(Main))
            {
                gps.Show();
                var label = MainWindowRun.Get<Control>(gps, "kLabel4");
                var use = MainWindowRun.Get<Control>(gps, "btnGetGPS");
                var threads = new List<int>();
                // Each change of the label or the button records the thread it ran on.
                label.TextChanged += (s, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
                use.EnabledChanged += (s, e) => threads.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
                byte[] bytes = System.Text.Encoding.ASCII.GetBytes(nmea);
                // The bytes go into the window's receive buffer, which the worker reads.
                MainWindowRun.Get<TelemetryDataBase>(gps, "_AnalysisSPData").Write(bytes, bytes.Length);
                var worker = MainWindowRun.Get<System.ComponentModel.BackgroundWorker>(gps, "bgw分析接收数据缓存");
                worker.RunWorkerAsync();
                // Messages are pumped for up to 5 seconds until the worker has finished and the
                // button is enabled.
                MainWindowRun.Pump(() => !worker.IsBusy && use.Enabled, 5);
                Assert.Contains("卫星颗数：08", label.Text);
                Assert.True(use.Enabled);
                // Every recorded change ran on the test's own thread, the one that owns the
                // window.
                Assert.Equal(new[] { System.Threading.Thread.CurrentThread.ManagedThreadId }, threads.Distinct());
                gps.Close();
            }
        }
    }
}
