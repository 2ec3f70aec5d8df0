/*
 * Drives dialog logic by calling private handlers and helpers by name through reflection, and
 * reads or sets controls and fields the same way through MainWindowRun.Get. The constructor makes
 * sure a Language exists before any dialog is built. Dialogs that read the main window get one
 * from MainWithoutWindow, so any field they read beyond those the test sets is null or zero.
 * Values returned through out parameters come back in the argument array that was passed to
 * Invoke.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using System.Xml.Linq;
using GARTEMEX.ChildForms;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common;
using Xunit;

namespace GARTEMEX.Tests
{
    /// <summary>
    /// The dialogs' own rules, driven through their handlers as their buttons do. The dialogs that
    /// read the main window get one that is only allocated (no window, no link), with the fields
    /// they read set.
    /// </summary>
    public class DialogTests
    {
        /// <summary>
        /// xUnit creates this class for every test, so this runs before each one. An existing
        /// language is kept rather than replaced.
        /// </summary>
        public DialogTests()
        {
            if (Global.CurrentLanguage == null)
                Global.CurrentLanguage = new Language();
        }

        private static object Call(object target, string method, params object[] args)
        {
            // Instance methods of any visibility are found by name. A missing name gives a null
            // method and then a NullReferenceException, and an exception thrown by the handler
            // arrives wrapped in a TargetInvocationException.
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(target, args);
        }

        private static FrmMain MainWithoutWindow()
        {
            // No constructor runs, so there are no controls and no handle, and every field has its
            // default value. Only fyLinkData is set, since the calibration tests place their
            // readings on it.
            var main = (FrmMain)FormatterServices.GetUninitializedObject(typeof(FrmMain));
            typeof(FrmMain).GetField("fyLinkData", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(main, new FYLinkData(0xA6));
            return main;
        }

        [Fact]
        public void CameraLibraryAddsEditsMovesAndSavesToXml()
        {
            string path = Path.Combine(Path.GetTempPath(), "dlg-cameras-" + Guid.NewGuid() + ".xml");
            string saved = ConfigHelper.ConfigPathCamera;
            var cameras = new List<DCASCamera>
            {
                new DCASCamera { KID = 5, KCameraModel = "A", KCameralens = "35" },
                new DCASCamera { KID = 6, KCameraModel = "B", KCameralens = "50" },
            };
            // Writes two cameras, with KID 5 and 6, in the element layout the dialog reads. All
            // numeric fields are zero.
            new XElement("Cameras", cameras.Select(c => new XElement("Camera",
                new XElement("KID", c.KID), new XElement("KCameraModel", c.KCameraModel), new XElement("KCameralens", c.KCameralens),
                new XElement("KCOMSH", 0), new XElement("KCOMSW", 0), new XElement("KPixelH", 0), new XElement("KPixelV", 0),
                new XElement("KPOSDelayed", 0)))).Save(path);
            // The dialog reads and saves through the static path and the static list, so both are
            // pointed at this test's data. The path is restored in finally.
            ConfigHelper.ConfigPathCamera = path;
            DataCache.KDCASListCameras = cameras;
            var frm = new FrmASCamera(null);
            try
            {
                // The form is shown so that its controls exist before the list selection is set.
                frm.Show();
                var list = MainWindowRun.Get<ListBox>(frm, "listBox列表");
                Call(frm, "Load相机列表");

                Call(frm, "btn添加_Click", null, EventArgs.Empty);
                MainWindowRun.Get<TextBox>(frm, "txt相机型号").Text = "C";
                MainWindowRun.Get<TextBox>(frm, "txt相机镜头").Text = "24";
                // Saving after btn添加_Click adds the new camera, which is saved with KID 7.
                Call(frm, "btn保存_Click", null, EventArgs.Empty);

                list.SelectedIndex = 0;
                Call(frm, "btn修改_Click", null, EventArgs.Empty);
                MainWindowRun.Get<TextBox>(frm, "txt相机型号").Text = "A2";
                // Saving after btn修改_Click, with row 0 selected, replaces that camera's model,
                // while its lens, 35, stays.
                Call(frm, "btn保存_Click", null, EventArgs.Empty);

                list.SelectedIndex = 1;
                // Moving row 1 up swaps the rows' contents while each position keeps its KID. KID
                // 5 now holds B/50 and KID 6 holds A2/35, so the IDs follow list position rather
                // than the camera.
                Call(frm, "btn上移_Click", null, EventArgs.Empty);

                var rows = XElement.Load(path).Elements("Camera")
                    .ToDictionary(x => (int)x.Element("KID"), x => (string)x.Element("KCameraModel") + "/" + (string)x.Element("KCameralens"));
                Assert.Equal(new Dictionary<int, string> { { 5, "B/50" }, { 6, "A2/35" }, { 7, "C/24" } }, rows);
                // The selection follows the moved camera to row 0.
                Assert.Equal(0, list.SelectedIndex);
            }
            finally
            {
                frm.Close();
                ConfigHelper.ConfigPathCamera = saved;
                File.Delete(path);
            }
        }

        [Fact]
        public void GroundGpsReadsPositionSatellitesAndErrorFromNmea()
        {
            // The RMC sentence comes first, with a different latitude and hemisphere. The expected
            // values come from the GGA sentence, so GGA is the one that is read.
            const string nmea = "$GNRMC,083559.00,A,4717.11437,N,00833.91522,E,0.004,77.52,091202,,,A*57\r\n"
                              + "$GNGGA,083559.00,4705.12345,S,00833.91522,W,1,08,1.01,499.6,M,48.0,M,,*5B\r\n";
            using (var gps = new FrmGetGPS())
            {
                // ddmm.mmmmm becomes degrees plus minutes over 60: 4705.12345 gives 47 + 5.12345 /
                // 60 ≈ 47.0853908. The value is unsigned, and the hemisphere is returned
                // separately.
                Assert.Equal(47 + 5.12345 / 60, double.Parse(gps.GetGPS(nmea, "lat")), 7);
                // 00833.91522 gives 8 + 33.91522 / 60 ≈ 8.5652537.
                Assert.Equal(8 + 33.91522 / 60, double.Parse(gps.GetGPS(nmea, "lng")), 7);
                Assert.Equal("S", gps.GetGPS(nmea, "lat_d"));
                Assert.Equal("W", gps.GetGPS(nmea, "lng_d"));
                // Satellites, HDOP (requested as "error") and altitude come back as the field
                // text, so the leading zero in 08 is kept.
                Assert.Equal("08", gps.GetGPS(nmea, "gps"));
                Assert.Equal("1.01", gps.GetGPS(nmea, "error"));
                Assert.Equal("499.6", gps.GetGPS(nmea, "alt"));
                // A GGA sentence cut off before its later fields gives an empty string rather than
                // throwing.
                Assert.Equal("", gps.GetGPS("$GNGGA,083559.00,4705.12345,N", "lat"));
            }
        }

        [Fact]
        public void BatteryCalibrationScalesTheFactorByMeasuredOverRead()
        {
            FrmMain main = MainWithoutWindow();
            main.VoltageFactor = 160f;
            // The link reads 23.5, while 24 is entered as the measured value.
            MainWindowRun.Get<FYLinkData>(main, "fyLinkData").CurVoltagePower = 23.5f;
            using (var frm = new FormCellVoltageCalibration { ParentFormEx = main })
            {
                var entry = MainWindowRun.Get<TextBox>(frm, "txtCaliValue");
                entry.Text = "24";
                var args = new object[] { 0f };
                // The out parameter is written back into args: 24 × 160 / 23.5 ≈ 163.404, which is
                // the old factor scaled by measured over read.
                Assert.True((bool)Call(frm, "GetNewCalculateVoltageFactor", args));
                Assert.Equal(24f * 160f / 23.5f, (float)args[0], 3);

                entry.Text = "0";
                // An entry of 0 is refused with false.
                Assert.False((bool)Call(frm, "GetNewCalculateVoltageFactor", args));
            }
        }

        [Fact]
        public void BatteryCalibrationSendsNoCurrentFactorWhileNoCurrentIsRead()
        {
            FrmMain main = MainWithoutWindow();
            main.CurrentFactor = 313f;
            MainWindowRun.Get<FYLinkData>(main, "fyLinkData").VoltageElectricity = 0f;
            using (var frm = new FormCellVoltageCalibration { ParentFormEx = main })
            {
                MainWindowRun.Get<TextBox>(frm, "txtCaliValue").Text = "5";
                var args = new object[] { 0f };
                // With a read current of 0 there is no ratio to form, so the method returns false
                // whatever value is entered.
                Assert.False((bool)Call(frm, "GetNewCalculateCurrentFactor", args));
            }
        }

        [Fact]
        public void RemoteCalibrationTakesCentredTrimsAndMinimaInsideTheirBand()
        {
            FrmMain main = MainWithoutWindow();
            main._channel_1 = 1510; main._channel_2 = 1490; main._channel_3 = 1000; main._channel_4 = 1505;
            using (var frm = new FormRemoteCalibration { ParentFormEx = main })
            {
                // These readings make the method return false. Even so, the first four trims are
                // taken from the channels as read, and the fifth is 1500.
                Assert.False((bool)Call(frm, "RC_GetRcMidValue"));
                Assert.Equal(new ushort[] { 1510, 1490, 1000, 1505, 1500 }, MainWindowRun.Get<ushort[]>(frm, "rctrim").Take(5));

                // RC_Channel is a private nested enum, so its value is parsed by name through
                // reflection.
                object channel1 = Enum.Parse(typeof(FormRemoteCalibration).GetNestedType("RC_Channel", BindingFlags.NonPublic), "Channel_1");
                MainWindowRun.Get<ushort[]>(frm, "rcmin")[0] = 1510;
                main._channel_1 = 1050;
                // With true, the reading is taken as a minimum. 1050 is below the stored 1510 and
                // inside the band, so it replaces it.
                Assert.True((bool)Call(frm, "RC_CompleteDataCollection", channel1, true));
                Assert.Equal(1050, MainWindowRun.Get<ushort[]>(frm, "rcmin")[0]);

                MainWindowRun.Get<ushort[]>(frm, "rcmax")[0] = 1510;
                main._channel_1 = 2350;
                // With false, the reading is taken as a maximum, and 2350 is refused as lying
                // outside the band.
                Assert.False((bool)Call(frm, "RC_CompleteDataCollection", channel1, false));
            }
        }
    }
}
