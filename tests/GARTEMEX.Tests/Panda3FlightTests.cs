using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FYLink;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Controller.Model;
using GARTEMEX.UI.KControls;
using GMap.NET;
using GMap.Utilities;
using Xunit;

namespace GARTEMEX.Tests
{
    /// <summary>
    /// PANDA3 flight jobs through the main window: its buttons and commands, and the aircraft's answers handed to its
    /// receive worker as LinkTests hands them.
    /// </summary>
    public class Panda3FlightTests : IClassFixture<MainWindowRun>
    {
        private readonly MainWindowRun run;

        public Panda3FlightTests(MainWindowRun run)
        {
            this.run = run;
            run.Hints.Clear();
            run.Answer = DialogResult.OK;
            run.Get<SerialPortManage>("SPManage").IsOpenSPSuccess = true;
        }

        private FYLinkData Link { get { return run.Get<FYLinkData>("fyLinkData"); } }

        /// <summary>The aircraft at item seq in mission mode.</summary>
        private void InMission(ushort seq)
        {
            run.Receive(run.Frame(MAVLINK_MSG_ID.MISSION_CURRENT, new mavlink_mission_current_t { seq = seq }),
                run.Frame(MAVLINK_MSG_ID.HEARTBEAT, new mavlink_heartbeat_t { custom_mode = Link.MISSION_MODE }));
        }

        [Fact]
        public void RouteDownloadEnablesItsButtonAgain()
        {
            // As btn下载航点_Click leaves it once MISSION_REQUEST_LIST is out.
            run.Get<System.Collections.Generic.List<PointLatLngAlt>>("_list轨迹").Clear();
            var button = run.Get<Control>("btn下载航点");
            button.Enabled = false;
            run.Receive(run.Frame(MAVLINK_MSG_ID.MISSION_COUNT, new mavlink_mission_count_t { count = 2 }),
                run.Frame(MAVLINK_MSG_ID.MISSION_ITEM_INT, new mavlink_mission_item_int_t { seq = 0, command = 16, frame = 3, x = 226000000, y = 1139000000, z = 100 }),
                run.Frame(MAVLINK_MSG_ID.MISSION_ITEM_INT, new mavlink_mission_item_int_t { seq = 1, command = 16, frame = 3, x = 226040000, y = 1139000000, z = 110 }));
            MainWindowRun.Pump(() => button.Enabled, 4);
            Assert.True(button.Enabled);
        }

        [Fact]
        public void AutoLandAfterALandingUploadStartsAtItsLandingStart()
        {
            // Connected: the port counts as open (Mono's SerialPort keeps that in is_open); what is written to it goes nowhere.
            var manage = run.Get<SerialPortManage>("SPManage");
            FieldInfo isOpen = typeof(SerialPort).GetField("is_open", BindingFlags.NonPublic | BindingFlags.Instance);
            manage.KSerialPort = new SerialPort("PANDA3");
            isOpen.SetValue(manage.KSerialPort, true);
            try
            {
                // A landing pattern placed on the map, the aircraft holding.
                run.Main.FallPosCurrent = new PointLatLng(22.599, 113.896);
                run.Main.ShowFallPosCurrent();
                run.Receive(run.Frame(MAVLINK_MSG_ID.HEARTBEAT, new mavlink_heartbeat_t { custom_mode = Link.HOLD_MODE }));
                run.Main.landStartNum = -1;
                run.Click("btn上传降落点");
                Assert.Equal(0, run.Main.landStartNum);

                run.Call("AutoLand", null, EventArgs.Empty);
                InMission(0);
                MainWindowRun.Pump(() => !Link.isAutoLand, 10);
                // Confirmed by the aircraft before the five retries ran out.
                Assert.False(Link.isAutoLand);
                Assert.InRange(run.Get<int>("autoLandTimes"), 0, 4);
            }
            finally
            {
                isOpen.SetValue(manage.KSerialPort, false);
                manage.KSerialPort = null;
            }
        }

        [Fact]
        public void AutoLandRefusedWhileARouteFlightIsPendingSendsNoLanding()
        {
            var manage = run.Get<SerialPortManage>("SPManage");
            FieldInfo isOpen = typeof(SerialPort).GetField("is_open", BindingFlags.NonPublic | BindingFlags.Instance);
            manage.KSerialPort = new SerialPort("PANDA3");
            isOpen.SetValue(manage.KSerialPort, true);
            try
            {
                run.Receive(run.Frame(MAVLINK_MSG_ID.HEARTBEAT, new mavlink_heartbeat_t { custom_mode = Link.HOLD_MODE }));
                run.Main.landStartNum = 0;
                Link.isAutoLand = false;
                // A route flight sent and not yet confirmed.
                run.Set("isClickAirLineFly", true);
                run.Call("AutoLand", null, EventArgs.Empty);
                // Told it cannot be done now, the aircraft gets no landing and nothing waits for one.
                Assert.False(Link.isAutoLand);
            }
            finally
            {
                run.Set("isClickAirLineFly", false);
                isOpen.SetValue(manage.KSerialPort, false);
                manage.KSerialPort = null;
            }
        }

        [Fact]
        public void RouteFlightRefusedWhileAnAutoLandIsPendingSendsNoRoute()
        {
            run.Receive(run.Frame(MAVLINK_MSG_ID.HEARTBEAT, new mavlink_heartbeat_t { custom_mode = Link.HOLD_MODE }));
            // A landing sent and not yet confirmed.
            Link.isAutoLand = true;
            run.Set("isAutoLand", true);
            try
            {
                run.Call("sendAirLineFly", true, 0);
                // Told it cannot be done now, the aircraft gets no route, the landing stays and nothing waits for a route.
                Assert.True(Link.isAutoLand);
                Assert.False(run.Get<bool>("isClickAirLineFly"));
            }
            finally
            {
                run.Set("isAutoLand", false);
                Link.isAutoLand = false;
            }
        }

        [Fact]
        public void MissionStartFromAWaypointIsConfirmed()
        {
            // What ▶ on the third waypoint row sends.
            run.Call("sendAirLineFly", false, 2);
            InMission(2);
            MainWindowRun.Pump(() => !run.Get<bool>("isClickAirLineFly"), 10);
            Assert.False(run.Get<bool>("isClickAirLineFly"));
            Assert.InRange(run.Get<int>("airLineFlyTimes"), 0, 4);
        }

        [Fact]
        public void HeightAlarmShowsOnlyOffTheTargetHeight()
        {
            // Armed in mission over a home 50 m above sea level, its target 110 m above home: held at it, then 50 m below it.
            var panel = run.Get<KPanelHint>("pnl操作提示");
            Func<bool> alarmed = () => panel._QueueHint.Concat(MainWindowRun.Get<List<KOperateHint>>(panel, "dicHint")).Any(h => h.KHintText.EndsWith("高度偏离目标高度"));
            foreach (int height in new[] { 110, 60 })
            {
                run.Receive(run.Frame(MAVLINK_MSG_ID.HEARTBEAT, new mavlink_heartbeat_t { custom_mode = Link.MISSION_MODE, base_mode = (byte)MAV_MODE_FLAG.DECODE_POSITION_SAFETY }),
                    run.Frame(MAVLINK_MSG_ID.GLOBAL_POSITION_INT, new mavlink_global_position_int_t { alt = (50 + height) * 1000, relative_alt = height * 1000 }),
                    run.Frame(MAVLINK_MSG_ID.NAV_CONTROLLER_OUTPUT, new mavlink_nav_controller_output_t { alt_error = 110 - height }));
                run.Receive(run.Frame(MAVLINK_MSG_ID.GPS_RAW_INT, new mavlink_gps_raw_int_t { alt = (50 + height) * 1000 }));
                MainWindowRun.Pump(() => run.Get<Control>("lblGPS高度").Text == (50 + height) + " m", 5);
                MainWindowRun.Pump(alarmed, 0.5);
                Assert.Equal(height != 110, alarmed());
            }
        }

        [Fact]
        public void SpeedAlarmShowsOnlyOffTheTargetSpeed()
        {
            // Armed in mission 100 m up at 20 m/s (72 km/h): at its target, then with a target 11 m/s (~40 km/h) above it.
            var panel = run.Get<KPanelHint>("pnl操作提示");
            Func<bool> alarmed = () => panel._QueueHint.Concat(MainWindowRun.Get<List<KOperateHint>>(panel, "dicHint")).Any(h => h.KHintText.EndsWith("速度偏离目标速度"));
            foreach (int error in new[] { 0, 11 })
            {
                for (int i = 0; i < 2; i++)   // twice: the alarm reads the target that the frames before showed
                {
                    MainWindowRun.Pump(() => false, 0.15);   // the display takes a frame at most every 100 ms
                    run.Receive(run.Frame(MAVLINK_MSG_ID.HEARTBEAT, new mavlink_heartbeat_t { custom_mode = Link.MISSION_MODE, base_mode = (byte)MAV_MODE_FLAG.DECODE_POSITION_SAFETY }),
                        run.Frame(MAVLINK_MSG_ID.GLOBAL_POSITION_INT, new mavlink_global_position_int_t { alt = 150000, relative_alt = 100000 }),
                        run.Frame(MAVLINK_MSG_ID.VFR_HUD, new mavlink_vfr_hud_t { airspeed = 20 }),
                        run.Frame(MAVLINK_MSG_ID.NAV_CONTROLLER_OUTPUT, new mavlink_nav_controller_output_t { aspd_error = error }));
                    MainWindowRun.Pump(() => run.Get<Control>("lbl目标速度").Text == ((20 + error) * 3.6).ToString("F1") + " km/h", 5);
                }
                MainWindowRun.Pump(alarmed, error != 0 ? 5 : 0.5);   // a busy machine may take a while to show it
                Assert.Equal(error != 0, alarmed());
            }
        }

        [Fact]
        public void SavedLandingPatternLoadsBack()
        {
            string folder = Path.Combine(Path.GetTempPath(), "lpt-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            DCASFilePath paths = DataCache.KDCASFilePath;
            DataCache.KDCASFilePath = new DCASFilePath { KPathLandPoint = folder + Path.DirectorySeparatorChar };
            try
            {
                run.Main.FallPosCurrent = new PointLatLng(22.599, 113.896);
                run.Main.ShowFallPosCurrent();
                var model = run.Get<FallPointModel>("fallPointModel");
                PointLatLng fall = model.FallPoint, hover = model.HoverPoint;
                run.Click("btn保存降落点");
                string file = Assert.Single(Directory.GetFiles(folder, "*.lpt"));

                run.Main.FallPosCurrent = new PointLatLng(22.61, 113.91);
                run.Main.ShowFallPosCurrent();
                MainWindowRun.AnswerFileDialog(() => run.Click("btn载入降落点"), file);
                model = run.Get<FallPointModel>("fallPointModel");
                // Back where it was saved, to within the pattern's own rebuild (under a metre).
                Assert.InRange(new PointLatLngAlt(fall).GetDistance(new PointLatLngAlt(model.FallPoint)), 0, 1);
                Assert.InRange(new PointLatLngAlt(hover).GetDistance(new PointLatLngAlt(model.HoverPoint)), 0, 1);
            }
            finally
            {
                DataCache.KDCASFilePath = paths;
                Directory.Delete(folder, true);
            }
        }
    }
}
