using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GMap.NET.WindowsForms;
using Xunit;

namespace GARTEMEX.Tests
{
    /// <summary>The title-bar menu as the main window shows it, and the map's zoom and source through FrmMain.</summary>
    public class MenuAndMapTests : IClassFixture<MainWindowRun>
    {
        private readonly MainWindowRun run;

        public MenuAndMapTests(MainWindowRun run)
        {
            this.run = run;
        }

        [Fact]
        public void TitleBarMenuOpensTheFindPlaceWindow()
        {
            Assert.True(run.Get<MenuStrip>("menuStrip标题栏菜单").Visible);
            Assert.All(new[] { "tsmiMenu", "tsmiMap", "tsmiCheckMap" }, m => Assert.True(run.Get<ToolStripMenuItem>(m).Visible, m));
            var map = run.Get<ToolStripMenuItem>("tsmiMap");
            var find = run.Get<ToolStripMenuItem>("tsmiLocationSereah");
            map.ShowDropDown();
            try
            {
                Assert.True(find.Visible && find.Enabled);
                find.PerformClick();
                MainWindowRun.Pump(() => Application.OpenForms.OfType<ChildForms.FrmFindPosition>().Any(f => f.Visible), 5);
                Form window = Assert.Single(Application.OpenForms.OfType<ChildForms.FrmFindPosition>());
                Assert.True(window.Visible);
                window.Close();
            }
            finally
            {
                map.HideDropDown();
            }
        }

        [Fact]
        public void ZoomSetOnTheMapIsKeptAndTheButtonsStepFromIt()
        {
            var map = run.Get<GMapControl>("gMapControl");
            run.Page(1);
            MainWindowRun.Pump(() => false, 0.5);
            // As a KML load, the fit and an opened offline map set it: not through the zoom buttons.
            double zoom = map.Zoom == 13 ? 12 : 13;
            map.Zoom = zoom;
            Assert.Equal(zoom, map.Zoom);
            var r = MainWindowRun.Get<System.Drawing.Rectangle>(map, "bt_Max");
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(map, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0) });
            Assert.Equal(zoom + 1, map.Zoom);
        }

        [Fact]
        public void ClosingSavesTheMapSourceThatLoadRead()
        {
            // What closing saves (FormClosing, then Environment.Exit): with no source chosen since
            // Load, the one Load read from Config.ini.
            typeof(FrmMain).GetMethod("SetConfigIni", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(run.Main, null);
            Assert.Equal(run.StartMapSource, INIHelper.ReadString(Globals.ConfigPath, "LastData", "MyMapType", ""));
        }
    }
}
