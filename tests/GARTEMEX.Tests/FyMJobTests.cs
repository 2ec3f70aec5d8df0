/*
 * Runs the FY_M paths of route upload and takeoff confirmation against the shared main window of
 * the MainWindowRun fixture, whose state carries over between the tests of this class. Each test
 * switches the static FrmMain.FYMode to FY_M and restores the previous model in finally, so later
 * tests see the model they started with.
 */
using System.Collections.Generic;
using FYLink;
using GARTEMEX.Command;
using GMap.Utilities;
using Xunit;

namespace GARTEMEX.Tests
{
    /// <summary>The FY_M model's route upload and takeoff confirmation, through the main window's own code.</summary>
    public class FyMJobTests : IClassFixture<MainWindowRun>
    {
        private readonly MainWindowRun run;

        public FyMJobTests(MainWindowRun run)
        {
            this.run = run;
            // Marks the port as open so that the receive path handles frames as it does when
            // connected.
            run.Get<SerialPortManage>("SPManage").IsOpenSPSuccess = true;
        }

        private FrmMain Main { get { return run.Main; } }

        /// <summary>Hands a MISSION_REQUEST to the receive worker, as SerialPortReceivedMsg does, and runs it once.</summary>
        private void Request(ushort seq)
        {
            run.Receive(run.Frame(MAVLINK_MSG_ID.MISSION_REQUEST, new mavlink_mission_request_t { seq = seq }));
        }

        [Fact]
        public void RouteUploadAnswersHomeAndEveryWaypointBeforeItEnds()
        {
            string model = FrmMain.FYMode;
            FrmMain.FYMode = "FY_M";
            try
            {
                // The state btn上传航点_Click leaves for FY_M: two waypoints announced as three items, home first.
                var items = new List<PointLatLngAlt> { new PointLatLngAlt(30.1, 114.1, 100, ""), new PointLatLngAlt(30.2, 114.2, 110, "") };
                run.Set("_list上传航点", items);
                run.Set("_uploadWayPointCount", 3);
                run.Set("_isUpLoading", true);

                // Seq 0 is the home item, and seq 1 and 2 are the two waypoints.
                Request(0);
                Request(1);
                Assert.True(run.Get<bool>("_isUpLoading"));
                Assert.Equal(2, items.Count);
                // After seq 1 of the three items, the upload is still open, the list is not yet
                // consumed and the hint ends in 50%.
                Assert.EndsWith("50%", Main.MyHint);
                Request(2);
                // The last seq closes the upload: the flag and the count reset, and the list is
                // emptied.
                Assert.False(run.Get<bool>("_isUpLoading"));
                Assert.Equal(0, run.Get<int>("_uploadWayPointCount"));
                Assert.Empty(items);
                Assert.Equal(UI.LanguageHelper.GetText("T057", Global.CurrentLanguage.Logogram, "航点上传完成，可以开始航线飞行"), Main.MyHint);
            }
            finally
            {
                FrmMain.FYMode = model;
            }
        }

        [Fact]
        public void TakeoffConfirmationShowsTheHeightSent()
        {
            string model = FrmMain.FYMode;
            FrmMain.FYMode = "FY_M";
            try
            {
                Main.MIS_TAKEOFF_ALT_VALUE = 45;
                run.Hints.Clear();
                // Cancel makes the confirmation decline, so autoFly stops after showing it. The
                // single hint recorded must name the height, 45m.
                run.Answer = System.Windows.Forms.DialogResult.Cancel;
                Main.autoFly();
                Assert.Contains("45m", Assert.Single(run.Hints));
            }
            finally
            {
                // The fixture's answer is set back to OK for later tests.
                run.Answer = System.Windows.Forms.DialogResult.OK;
                FrmMain.FYMode = model;
            }
        }
    }
}
