/*
 * Tests the survey-planning page of the main window through the shared MainWindowRun fixture,
 * which keeps one FrmMain alive across tests. The constructor clears recorded hints, resets the
 * dialog answer to OK, makes a fresh temp folder and switches to page 2, so each test starts from
 * the same page and answer; Dispose deletes the folder. Private controls, fields and handlers are
 * reached by name through run.Get, Call and Click, and modal dialogs are driven through
 * AnswerDialog and AnswerFileDialog, so a renamed member fails only at run time. Tests that swap
 * the global DataCache.KDCASFilePath restore it in finally, since later tests share it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARTEMEX.Command.DataCache;
using GARTEMEX.UI.KControls.WTabControl;
using GMap.NET;
using Xunit;

namespace GARTEMEX.Tests
{
    public class SurveyPlanTests : IClassFixture<MainWindowRun>, IDisposable
    {
        private readonly MainWindowRun run;
        /// <summary>
        /// A Guid in "N" format (32 hex digits, no dashes) gives each test instance its own folder,
        /// so repeated runs never write into each other's files.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "gartemex-plan-" + Guid.NewGuid().ToString("N"));

        public SurveyPlanTests(MainWindowRun run)
        {
            this.run = run;
            // Hints pile up in the shared fixture; clearing them lets assertions count only this
            // test's messages.
            run.Hints.Clear();
            // An earlier test may have left the answer at Cancel; OK is the answer these tests
            // expect from message boxes.
            run.Answer = DialogResult.OK;
            Directory.CreateDirectory(folder);
            run.Page(2);
        }

        public void Dispose()
        {
            // Recursive delete removes the plan and KML files written by the tests; unlike
            // WindowJobTests, an IOException here fails the test.
            Directory.Delete(folder, true);
        }

        [Fact]
        public void CameraLibraryClosesWithItsTitleBarX()
        {
            // These are filled inside the dialog callback and checked only after the modal call
            // returns.
            Control top = null, x = null;
            bool atRight = false;
            // While the camera library (modal) is open, its X is looked at and clicked.
            MainWindowRun.AnswerDialog<ChildForms.FrmASCamera>(() => run.Call("wcbo相机型号_KClickAdd", null, EventArgs.Empty), f =>
            {
                x = MainWindowRun.Get<Control>(f, "pic关闭");
                // Hit-testing the centre of the close icon returns the topmost child there, so the
                // Same assertion below shows that nothing covers the icon.
                top = f.GetChildAtPoint(new Point(x.Left + x.Width / 2, x.Top + x.Height / 2));
                // The icon must end within 10 pixels of the client area's right edge.
                atRight = x.Right > f.ClientSize.Width - 10;
                // OnMouseClick is protected, so it is invoked by reflection to click the icon
                // without real input; 5,5 is a point inside the icon.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(x, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            });
            Assert.NotNull(x);
            Assert.Same(x, top);
            Assert.True(atRight);
            // Once the callback is done, no FrmASCamera may still be open, which shows the click
            // closed the library.
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is ChildForms.FrmASCamera);
        }

        [Fact]
        public void LoadedPlanShowsItsBlocksAsSaved()
        {
            var polygon = new List<PointLatLng> { new PointLatLng(25.2712, 110.2948), new PointLatLng(25.2700, 110.2986), new PointLatLng(25.2728, 110.2997), new PointLatLng(25.2740, 110.2959) };
            var strip = new List<PointLatLng> { new PointLatLng(25.2800, 110.2900), new PointLatLng(25.2850, 110.2950), new PointLatLng(25.2900, 110.2990) };
            var plan = new List<FrmMain.PlanParaModel>();
            // One plan entry per draw type: the polygon gets fly mode 0 and the four corners, the
            // strip gets fly mode 1 and the three centre-line points.
            foreach (var type in new[] { FrmMain.DrawType.DrawPolygon, FrmMain.DrawType.DrawZonal })
                plan.Add(new FrmMain.PlanParaModel
                {
                    BlockName = type.ToString(), Startdirect = 1, Points = type == FrmMain.DrawType.DrawPolygon ? polygon : strip, _curDrawType = type,
                    i飞行模式 = type == FrmMain.DrawType.DrawZonal ? 1 : 0, str相机型号 = "ILCE-5100 20mm", d地面分辨率 = 4.7, d航线高度 = 240, d旁向重叠率 = 40, d航向重叠率 = 80,
                });
            // Plan files go under KPathAirLine, so it points at the temp folder for the save and
            // is put back in finally.
            DCASFilePath paths = DataCache.KDCASFilePath;
            DataCache.KDCASFilePath = new DCASFilePath { KPathAirLine = folder };
            try
            {
                // SavePlanFileEx reports success as a bool; the file lands as p.pla in the temp
                // folder, which the file dialog is then answered with.
                Assert.True((bool)run.Call("SavePlanFileEx", plan, "p.pla"));
                MainWindowRun.AnswerFileDialog(() => run.Click("btn载入规划"), Path.Combine(folder, "p.pla"));
            }
            finally
            {
                DataCache.KDCASFilePath = paths;
            }
            var blocks = run.Get<List<BlockModel>>("_blockModelList");
            // Blocks must come back in the order they were saved.
            Assert.Equal(new[] { "DrawPolygon", "DrawZonal" }, blocks.Select(b => b.BlockName));
            // The polygon block is shown with the figures of its survey lines.
            Assert.Same(blocks[0], run.Get<BlockModel>("_CurrentSelected"));
            // The label reads like "N km"; the unit is stripped, and the loose 0.1 to 100 range
            // checks only that a real route length was computed.
            Assert.InRange(double.Parse(run.Get<Control>("lbl作业航程").Text.Replace(" km", "")), 0.1, 100);
            // The strip block is flown back and forth (往复), as saved.
            Assert.Equal(1, blocks[1].FlyModeEx);
            Assert.Equal(1, blocks[1].Zonalmodel.TypeDraw);
            // List equality compares element by element, so the strip's points must survive the
            // save and load unchanged.
            Assert.Equal(strip, blocks[1].Zonalmodel.PointListCenter);
        }

        [Fact]
        public void BlockDeleteIconRemovesTheRowClicked()
        {
            var blocks = run.Get<Wcombox>("wcbo选择测区");
            // Each pass answers the block dialog by naming the block and setting DialogResult to
            // OK, which closes it.
            foreach (string name in new[] { "B1", "B2" })
                MainWindowRun.AnswerDialog<ChildForms.FrmBlock>(() => run.Call("wcbo选择测区_KClickAdd", null, EventArgs.Empty), f =>
                {
                    MainWindowRun.Get<Control>(f, "txt测区名称").Text = name;
                    f.DialogResult = DialogResult.OK;
                });
            // B2, the block made last, is selected; the delete icon is clicked on B1's row.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(blocks, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
            var list = MainWindowRun.Get<DropdownItemControl>(blocks, "dropdownList");
            var row = blocks.K_Items.First(i => i.Text == "B1");
            // The delete icon's bounds are laid out only when the list paints, so messages are
            // pumped for up to 5 seconds until they are set.
            MainWindowRun.Pump(() => !row.BoundsDel.IsEmpty, 5);
            // The mouse-up goes to the dropdown list at 7,7 inside B1's delete icon, in the list's
            // own coordinates.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, row.BoundsDel.X + 7, row.BoundsDel.Y + 7, 0) });
            Assert.DoesNotContain("B1", blocks.K_Items.Select(i => i.Text));
            Assert.Contains("B2", blocks.K_Items.Select(i => i.Text));
            // The deletion must reach the block model list too, not only the combo's items.
            Assert.DoesNotContain("B1", run.Get<List<BlockModel>>("_blockModelList").Select(b => b.BlockName));
        }

        [Fact]
        public void HomeChosenAsVtLandingPointIsShownInTheLandingBoxes()
        {
            // Mode, home point, landing point and landing model are saved first so finally can
            // restore every one of them for later tests.
            string model = FrmMain.FYMode;
            var link = run.Get<GARTEMEX.Command.FYLinkData>("fyLinkData");
            PointLatLng home = link.HomePoint, fallPos = run.Main.FallPosCurrent;
            var fall = run.Get<GARTEMEX.Controller.Model.FallPointModel>("fallPointModel");
            // The VT mode is set so the home-point button takes the path under test.
            FrmMain.FYMode = "PANDA3-VT";
            try
            {
                link.HomePoint = new PointLatLng(22.6, 113.9);
                run.Click("btn选择回家点");
                // The landing point is put on the home point, and its boxes show it there.
                Assert.Equal(22.6, run.Get<GARTEMEX.UI.KControls.KTextBoxWithAddSubtract>("txtLat降落点").K_Value, 5);
                Assert.Equal(113.9, run.Get<GARTEMEX.UI.KControls.KTextBoxWithAddSubtract>("txtLng降落点").K_Value, 5);
                Assert.Equal(run.Main.FallPosCurrent, run.Get<GARTEMEX.Controller.Model.FallPointModel>("fallPointModel").FallPoint);
            }
            finally
            {
                // The landing model made during the test is cleared before the saved one is put
                // back.
                run.Get<GARTEMEX.Controller.Model.FallPointModel>("fallPointModel")?.Clear();
                run.Set("fallPointModel", fall);
                run.Main.FallPosCurrent = fallPos;
                link.HomePoint = home;
                FrmMain.FYMode = model;
            }
        }

        [Fact]
        public void KmlSurveyAreaTakesItsCamera()
        {
            var camera = run.Get<Wcombox>("wcbo相机型号");
            // Another camera is picked first, so the assertions below show that loading the KML
            // changed the selection.
            camera.K_SelectedItem = camera.K_Items.First(i => ((DCASCamera)i.Value).KCameraModel == "ILCE-A7R");
            string kml = Path.Combine(folder, "area.kml");
            // KML coordinates are longitude,latitude,altitude, and the ring is closed by repeating
            // its first corner.
            File.WriteAllText(kml, "<?xml version=\"1.0\" encoding=\"UTF-8\"?><kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document><Placemark><Polygon><outerBoundaryIs><LinearRing><coordinates>"
                + "110.2948,25.2712,0 110.2986,25.2700,0 110.2997,25.2728,0 110.2959,25.2740,0 110.2948,25.2712,0</coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark></Document></kml>");
            MainWindowRun.AnswerFileDialog(() => run.Click("btn载入KML"), kml);
            Assert.Equal("ILCE-5100 20mm", camera.K_SelectedItem?.Text);
            // Both the combo's shown item and the private current-camera field must agree on the
            // camera.
            Assert.Equal("ILCE-5100", run.Get<DCASCamera>("_curSeletedCamera").KCameraModel);
        }
    }
}
