using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using FYLink;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GARTEMEX.UI.KControls.WTabControl;
using GMap.NET.WindowsForms;
using Xunit;

namespace GARTEMEX.Tests
{
    /// <summary>
    /// Starts the main window as Program.Main does (new FrmMain, shown, its message loop pumped),
    /// once for the class, on copies of the settings files that ship beside the exe. The message
    /// boxes it raises (FrmHint) are answered with Answer and their texts kept in Hints; one that
    /// stays open for seconds after its answer is hidden, and kept as "stayed open: text".
    /// </summary>
    public class MainWindowRun : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "gartemex-main-" + Guid.NewGuid().ToString("N"));
        public readonly FrmMain Main;
        public readonly List<string> Hints = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        public readonly string StartMapSource, StartModel;
        public readonly string[] StartPorts;
        private readonly Timer closer = new Timer { Interval = 100 };
        private readonly Dictionary<FieldInfo, string> paths = new Dictionary<FieldInfo, string>();

        public MainWindowRun()
        {
            // The runner is the entry assembly, so the paths the program takes from its start
            // folder are pointed at copies of the shipped Config and Language folders.
            foreach (string dir in new[] { "Config", "Language" })
            {
                Directory.CreateDirectory(Path.Combine(Folder, dir));
                foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dir)))
                    File.Copy(f, Path.Combine(Folder, dir, Path.GetFileName(f)));
            }
            foreach (Type t in new[] { typeof(Globals), typeof(ConfigHelper), typeof(GARTEMEX.UI.LanguageHelper), typeof(FrmMain) })
                foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    if (f.FieldType == typeof(string) && !f.IsInitOnly && !f.IsLiteral && f.GetValue(null) is string v && v.StartsWith(Application.StartupPath))
                    {
                        paths[f] = v;
                        f.SetValue(null, Folder + v.Substring(Application.StartupPath.Length));
                    }
            var answered = new Dictionary<Form, DateTime>();
            closer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f is ChildForms.FrmHint && f.Visible).ToArray())
                {
                    if (!answered.ContainsKey(f))
                    {
                        answered[f] = DateTime.Now;
                        Hints.Add(Get<Control>(f, "lbl提示信息").Text);
                    }
                    if (DateTime.Now < answered[f].AddSeconds(10))
                        f.DialogResult = Answer;
                    else
                    {
                        Hints.Add("stayed open: " + Get<Control>(f, "lbl提示信息").Text);
                        f.Hide();
                    }
                }
            };
            closer.Start();
            Main = new FrmMain();
            Main.Show();
            Pump(() => Get<GMapControl>(Main, "gMapControl").MapProvider != null, 10);
            StartMapSource = Get<GMapControl>(Main, "gMapControl").MapProvider.Name;
            StartModel = FrmMain.FYMode;
            StartPorts = Get<Wcombox>(Main, "wcboCOM").K_Items.Select(i => i.Text).ToArray();
        }

        public static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(o);
        }

        public T Get<T>(string field)
        {
            return Get<T>(Main, field);
        }

        public void Set(string field, object value)
        {
            typeof(FrmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(Main, value);
        }

        /// <summary>Calls a method of the main window, the overload of as many parameters as given.</summary>
        public object Call(string method, params object[] args)
        {
            return typeof(FrmMain).GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Single(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(Main, args);
        }

        /// <summary>A payload struct in wire order, as the aircraft sends it.</summary>
        public static byte[] Payload<T>(T message) where T : struct
        {
            byte[] data = new byte[Marshal.SizeOf(typeof(T))];
            GCHandle handle = GCHandle.Alloc(data, GCHandleType.Pinned);
            Marshal.StructureToPtr(message, handle.AddrOfPinnedObject(), false);
            handle.Free();
            return data;
        }

        /// <summary>A frame as the aircraft sends it: the payload behind the model's first start byte.</summary>
        public byte[] Frame<T>(MAVLINK_MSG_ID id, T message) where T : struct
        {
            return Get<FYLinkData>("fyLinkData").generatePacket(id, Payload(message));
        }

        /// <summary>A text in a fixed-size field of a message, as the aircraft sends it.</summary>
        public static byte[] Text(string text, int length)
        {
            byte[] bytes = new byte[length];
            Encoding.ASCII.GetBytes(text, 0, text.Length, bytes, 0);
            return bytes;
        }

        /// <summary>
        /// Hands the bytes to the receive worker (bgw分析接收数据缓存_DoWork) as SerialPortReceivedMsg hands them on,
        /// and runs it once; the worker takes a frame once 14 bytes more than its payload have come.
        /// </summary>
        public void Receive(params byte[][] frames)
        {
            TelemetryDataBase buffer = Get<TelemetryDataBase>("_AnalysisSPData");
            foreach (byte[] frame in frames)
                buffer.Write(frame, frame.Length);
            buffer.Write(new byte[16], 16);
            Call("bgw分析接收数据缓存_DoWork", null, null);
            Pump(() => false, 0.2);
        }

        /// <summary>Checks the side-menu button of a page, as a user's click does.</summary>
        public void Page(int page)
        {
            var button = Get<Control>("rbtn参数" + page);
            button.GetType().GetProperty("Checked").SetValue(button, true);
        }

        /// <summary>Raises a control's Click as a user's click does, and lets the windows take what follows.</summary>
        public static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Pump(() => false, 0.3);
        }

        public void Click(string control)
        {
            Click(Get<Control>(control));
        }

        /// <summary>
        /// Runs open, during which the program's own code shows a modal window (a T that which picks),
        /// and answers that window with answer as it shows and again on each tick until it is gone, so
        /// an answer that came before the window could take it is given again. The answer is posted to
        /// the window, so the timer goes on while the answer waits in a window of its own. Fails if no
        /// such window showed while open ran, or if a modal window shown meanwhile stayed open for seconds:
        /// that one is hidden, which ends its modal loop, so the run goes on.
        /// </summary>
        public static void AnswerDialog<T>(Action open, Action<T> answer, Func<T, bool> which = null, double seconds = 10) where T : Form
        {
            var before = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var shown = new Dictionary<Form, DateTime>();
            var answering = new HashSet<Form>();
            var stuck = new List<string>();
            bool asked = false;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && !before.Contains(f)).ToArray())
                    {
                        if (!shown.ContainsKey(f))
                            shown[f] = DateTime.Now;
                        T t = f as T;
                        if (DateTime.Now > shown[f].AddSeconds(seconds))
                        {
                            stuck.Add(f.Text);
                            f.Hide();
                        }
                        else if (t != null && (which == null || which(t)) && answering.Add(f))
                        {
                            asked = true;
                            f.BeginInvoke((Action)(() =>
                            {
                                try { answer(t); }
                                finally { answering.Remove(f); }
                            }));
                        }
                    }
                };
                timer.Start();
                open();
            }
            Assert.True(asked, typeof(T).Name + " was not shown");
            Assert.True(stuck.Count == 0, "stayed open: " + string.Join(", ", stuck));
        }

        /// <summary>
        /// Answers the (Mono) file dialog that open shows with a file, as a user would: goes to the file's
        /// folder first (Mono's dialog refuses a name while it stands in a folder that is gone, such as the
        /// last one an earlier test used), then gives the name and presses Open or Save.
        /// </summary>
        public static void AnswerFileDialog(Action open, string file)
        {
            AnswerDialog<Form>(open, dialog =>
            {
                var name = dialog.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                foreach (string text in new[] { Path.GetDirectoryName(file), file })
                {
                    name.Text = text;
                    dialog.AcceptButton.PerformClick();
                }
            }, f => f.GetType().Name == "DialogForm");
        }

        public static void Pump(Func<bool> done, double seconds)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            closer.Stop();
            // Closing asks before it exits the process; the fixture closes without the question.
            Set("_isExitHint", false);
            Main.Close();
            foreach (var p in paths) p.Key.SetValue(null, p.Value);
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    public class MainWindowTests : IClassFixture<MainWindowRun>
    {
        private readonly MainWindowRun run;

        public MainWindowTests(MainWindowRun run)
        {
            this.run = run;
            run.Hints.Clear();
            run.Answer = DialogResult.OK;
        }

        [Fact]
        public void ProgramStartOpensTheMainWindowOnItsSettings()
        {
            Assert.True(run.Main.Visible);
            Assert.Same(run.Main, FrmMain.getInstance());
            // Load read the map source and the autopilot model from Config.ini and listed the ports.
            Assert.Equal("GoogleChinaSatelliteMap", run.StartMapSource);
            Assert.Equal("PANDA3", run.StartModel);
            Assert.Equal(SerialPort.GetPortNames(), run.StartPorts);
            Assert.Empty(run.Hints);
        }

        [Fact]
        public void RefreshListsTheSerialPorts()
        {
            var com = run.Get<Wcombox>("wcboCOM");
            com.K_Items.Clear();
            run.Click("btn刷新串口");
            Assert.Equal(SerialPort.GetPortNames(), com.K_Items.Select(i => i.Text));
        }

        [Fact]
        public void AutopilotModelChoiceSwitchesTheLinkModel()
        {
            var model = run.Get<Wcombox>("wcboAutopilotModel");
            model.K_SelectedItem = model.K_Items.First(i => i.Value.ToInt() == 3);
            Assert.Equal("FY_M", FrmMain.FYMode);
            model.K_SelectedItem = model.K_Items.First(i => i.Value.ToInt() == 0);
            Assert.Equal("PANDA3", FrmMain.FYMode);
        }

        [Fact]
        public void SoundMenuTurnsTheSoundOffAndOn()
        {
            run.Get<ToolStripMenuItem>("关ToolStripMenuItem").PerformClick();
            Assert.False(SoundHelper.IsCanPlay);
            run.Get<ToolStripMenuItem>("开ToolStripMenuItem").PerformClick();
            Assert.True(SoundHelper.IsCanPlay);
        }

        [Fact]
        public void LanguageMenuAndComboSwitchTheLanguageAndSaveIt()
        {
            var connect = run.Get<GARTEMEX.UI.KControls.KButtonPicture>("btn连接飞控");
            run.Get<ToolStripMenuItem>("tsmiEnglish").PerformClick();
            Assert.Equal(1, Global.CurrentLanguage.ID);
            Assert.Equal("1", XMLHelper.QueryElementValue(ConfigHelper.ConfigPathOther, "GCS", ConfigHelper.StrLanguage));
            Assert.Equal("Connect", connect.K_Text);
            var combo = run.Get<Wcombox>("wcbo语言");
            combo.K_SelectedItem = combo.K_Items.First(i => i.Value.ToInt() == 0);
            Assert.Equal(0, Global.CurrentLanguage.ID);
            Assert.Equal("连接飞控", connect.K_Text);
            Assert.Empty(run.Hints);
        }

        [Fact]
        public void SidePagesSwapTheMapAndTheHomePage()
        {
            var map = run.Get<GMapControl>("gMapControl");
            run.Page(1);
            Assert.Same(run.Get<TabPage>("tabPage飞行信息"), run.Get<TabControl>("tabControl参数").SelectedTab);
            Assert.Same(run.Get<Panel>("panelMap"), map.Parent);
            run.Page(0);
            Assert.Same(run.Get<TabPage>("tabPage连接面板"), run.Get<TabControl>("tabControl参数").SelectedTab);
            Assert.Null(map.Parent);
        }

        [Fact]
        public void MapSourceMenuChangesTheProvider()
        {
            run.Get<ToolStripMenuItem>("必应卫星地图ToolStripMenuItem").PerformClick();
            Assert.Equal("BingSatelliteMap", run.Get<GMapControl>("gMapControl").MapProvider.Name);
            Assert.Equal("BingSatelliteMap", DataCache.MyMapType);
        }

        [Fact]
        public void MapZoomButtonsStepTheZoom()
        {
            var map = run.Get<GMapControl>("gMapControl");
            run.Page(1);
            MainWindowRun.Pump(() => false, 0.5);
            double zoom = map.Zoom;
            ClickMap(map, "bt_Min");
            Assert.Equal(zoom - 1, map.Zoom);
            ClickMap(map, "bt_Max");
            Assert.Equal(zoom, map.Zoom);
        }

        private static void ClickMap(GMapControl map, string button)
        {
            var r = MainWindowRun.Get<System.Drawing.Rectangle>(map, button);
            var e = new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(map, new object[] { e });
        }

        [Fact]
        public void SaveMapMenuOpensTheDownloadWindow()
        {
            run.Get<ToolStripMenuItem>("tsmiSaveMap").PerformClick();
            Form download = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is GARTEMEX.Download.FrmDownloadMap);
            Assert.NotNull(download);
            download.Close();
        }

        [Fact]
        public void SoftwareUpdateAsksTheVersionServer()
        {
            var asked = new List<string>();
            var free = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            free.Start();
            string root = "http://127.0.0.1:" + ((System.Net.IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            var server = new System.Net.HttpListener();
            server.Prefixes.Add(root);
            server.Start();
            // The version server's address (setting GcsServerUrl, which PostFYGCSBGHelper reads once) points at
            // this server for the test: the setting in the configuration that Mono loaded for the run.
            object system = typeof(System.Configuration.ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var setting = ((System.Configuration.Configuration)system.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(system)).AppSettings.Settings["GcsServerUrl"];
            var postUrl = typeof(PostFYGCSBGHelper).GetField("postURL", BindingFlags.NonPublic | BindingFlags.Static);
            string before = setting.Value, posted = (string)postUrl.GetValue(null);
            setting.Value = root + "OpenApi/GARTEMEX/GetRequestData";
            postUrl.SetValue(null, setting.Value);
            var answering = new System.Threading.Thread(() =>
            {
                try
                {
                    var c = server.GetContext();
                    asked.Add(c.Request.Url.Query);
                    byte[] body = System.Text.Encoding.UTF8.GetBytes("{\"Code\":0,\"Message\":\"\",\"Data\":{\"HasNewVersion\":false,\"Url\":\"\",\"Version\":\"V1\",\"FileList\":[]}}");
                    c.Response.OutputStream.Write(body, 0, body.Length);
                    c.Response.Close();
                }
                catch (Exception)
                {
                    // Closed before the program asked: the asserts below tell.
                }
            });
            answering.Start();
            try
            {
                run.Click("btn软件升级");
                answering.Join(5000);
            }
            finally
            {
                server.Close();
                setting.Value = before;
                postUrl.SetValue(null, posted);
            }
            Assert.Contains("method=GetNewestVersion", asked.Single());
            Assert.Contains("category=GARTEMEXSoftware", asked.Single());
            Assert.Single(run.Hints);
        }

        [Fact]
        public void TerrainCheckTakesItsReferencePointFromTheMap()
        {
            var map = run.Get<GMapControl>("gMapControl");
            run.Page(2);
            var mode = run.Get<Wcombox>("wcbo高程应用");
            mode.K_SelectedItem = mode.K_Items.First(i => i.Value.ToInt() == 1);
            // The elevation dialog is confirmed as it opens.
            MainWindowRun.AnswerDialog<ElevationApplication>(() => run.Click("btn高程应用设置"), f => MainWindowRun.Click(MainWindowRun.Get<Control>(f, "btn确定")));
            Assert.Equal(FrmMain.DrawType.DrawRefPoint, run.Get<FrmMain.DrawType>("_curDrawType"));
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(map, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 200, 200, 0) });
            Assert.NotNull(run.Get<object>("_refPointLatLngAlt"));
            Assert.Equal(FrmMain.DrawType.None, run.Get<FrmMain.DrawType>("_curDrawType"));
            mode.K_SelectedItem = mode.K_Items.First(i => i.Value.ToInt() == 0);
            run.Click("btn高程应用设置");
        }

        [Fact]
        public void MapRulerAndMarkersTakeTheClickedPoints()
        {
            var map = run.Get<GMapControl>("gMapControl");
            run.Page(1);
            var press = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
            map.GetType().GetProperty("K_IsSel测距").SetValue(map, true);
            press.Invoke(map, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 200, 200, 0) });
            press.Invoke(map, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 400, 300, 0) });
            map.GetType().GetProperty("K_IsSel测距").SetValue(map, false);
            var ruler = run.Get<GMap.Controller.Model.GMapRouteRulerLineModel>("GMapRouteRulerLineModel");
            Assert.Equal(2, ruler.PointList.Count);
            Assert.NotEqual(ruler.PointList[0], ruler.PointList[1]);
            map.GetType().GetProperty("K_IsSel坐标").SetValue(map, true);
            press.Invoke(map, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 300, 250, 0) });
            map.GetType().GetProperty("K_IsSel坐标").SetValue(map, false);
            Assert.Single(run.Get<GMap.Controller.Model.GMapSignListModel>("GMapSignListModel").SignPointList);
        }

        [Fact]
        public void ClearTrackEmptiesTheFlownTrack()
        {
            var track = run.Get<GMapOverlay>("mTrackOverlay");
            track.Markers.Add(new GMap.NET.WindowsForms.Markers.GMarkerGoogle(new GMap.NET.PointLatLng(25.27, 110.29), GMap.NET.WindowsForms.Markers.GMarkerGoogleType.red_small));
            run.Click("btn清除轨迹");
            Assert.Empty(track.Markers);
        }

        [Fact]
        public void SurveyAreaIsNamedPlacedAndGivesWaypointsThatClearEmpties()
        {
            run.Page(2);
            run.Get<WProgress>("wProgress平均海拔").K_Progress = 100;
            // The survey block is named in FrmBlock once it is shown, after its Load has put the default name in.
            MainWindowRun.AnswerDialog<ChildForms.FrmBlock>(
                () => run.Call("wcbo选择测区_KClickAdd", null, EventArgs.Empty),
                f =>
                {
                    MainWindowRun.Get<Control>(f, "txt测区名称").Text = "A1";
                    f.DialogResult = DialogResult.OK;
                });
            Assert.Contains("A1", run.Get<Wcombox>("wcbo选择测区").K_Items.Select(i => i.Text));
            run.Click("btn生成轨迹");
            Assert.NotEmpty(run.Get<System.Collections.IList>("_list轨迹").Cast<object>());
            run.Click("btn清除航点");
            Assert.Empty(run.Get<System.Collections.IList>("_list轨迹").Cast<object>());
        }

        [Fact]
        public void ClosingAsksAndCancelKeepsTheWindow()
        {
            run.Answer = DialogResult.Cancel;
            run.Main.Close();
            Assert.True(run.Main.Visible);
            Assert.Single(run.Hints);
        }
    }
}
