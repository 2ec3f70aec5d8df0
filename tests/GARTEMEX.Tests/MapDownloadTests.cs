/*
 * Runs FrmDownloadMap's offline download once in a class fixture and keeps what it left behind:
 * the selected area, the exported Data-*.gmdb and Data-*.txt files, and how many Google China
 * tiles the cache held. Before the form is created, the GMaps primary cache is pointed at a
 * temporary folder, so that count covers only this run. MapDownloadTests takes that fixture and
 * the main window fixture. It points the main map's cache at the same folder and checks the counts
 * against the tiles the projection lists for the area at zooms 0 to 15. Other tests open the
 * export from the main menu, remove the tile source so the ping fails, or cancel a download made
 * from the main window's map page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Download;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using Xunit;

namespace GARTEMEX.Tests
{
    /// <summary>
    /// Runs the offline map download of FrmDownloadMap once, as a user does: two clicks select the
    /// area, Download fetches every zoom from 0 to 15 and writes Data-*.gmdb and Data-*.txt.
    /// </summary>
    public class MapDownloadRun : IDisposable
    {
        /// <summary>
        /// A GUID makes the folder unique to this run; Dispose deletes it.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "gartemex-mapdownload-" + Guid.NewGuid().ToString("N"));
        public RectLatLng Area;
        public int Stored;
        public string[] Gmdb, Txt;
        /// <summary>
        /// This is read before the constructor changes the location, so Dispose can put it back.
        /// </summary>
        private readonly string cacheBefore = GMaps.Instance.PrimaryCache.CacheLocation;

        public MapDownloadRun()
        {
            // This is set before the form exists, so every tile the download fetches lands in this
            // run's cache.
            GMaps.Instance.PrimaryCache.CacheLocation = Path.Combine(Folder, "cache");
            using (var frm = new FrmDownloadMap())
            {
                frm.PathMap = Path.Combine(Folder, "maps");
                frm.Show();
                var map = MainWindowRun.Get<GMapControl>(frm, "MainMap");
                var download = MainWindowRun.Get<Control>(frm, "btnMapDownload");
                // The form enables Download once it is ready; the clicks before that point would
                // find it not ready.
                PumpUntil(() => download.Enabled);

                // Two press-and-release pairs, 10 px across and 8 px down from each other, select
                // the area that SelectedArea then reports.
                Call(map, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 300, 250, 0));
                Call(map, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 300, 250, 0));
                Call(map, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 310, 258, 0));
                Call(map, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 310, 258, 0));
                Area = map.SelectedArea;

                // The run ends with a "Complete!" message box.
                MainWindowRun.AnswerDialog<Form>(() =>
                {
                    // OnClick is protected, so it is invoked by reflection; the pump then waits
                    // for Download to be enabled again and for a .gmdb file to exist.
                    Call(download, "OnClick", EventArgs.Empty);
                    PumpUntil(() => download.Enabled && Directory.Exists(frm.PathMap) && Directory.GetFiles(frm.PathMap, "*.gmdb").Length > 0);
                }, f => f.Close(), f => f.GetType().Name == "MessageBoxForm");
                // The files are collected while the form is still open, after the message box has
                // been closed.
                Gmdb = Directory.GetFiles(frm.PathMap, "Data-*.gmdb");
                Txt = Directory.GetFiles(frm.PathMap, "Data-*.txt");
            }
            // Deleting the download's tiles tells how many the cache held. The main window's map, drawn
            // meanwhile, caches the tiles of its own map source in the same cache.
            Stored = GMaps.Instance.PrimaryCache.DeleteOlderThan(DateTime.Now.AddDays(1), GoogleChinaMapProvider.Instance.DbId);
        }

        /// <summary>
        /// Invokes a protected Control handler with one EventArgs on any control, as real input
        /// would raise it.
        /// </summary>
        internal static void Call(object o, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { e });
        }

        /// <summary>
        /// Calls DoEvents every 20 ms for at most 120 s. The final assert checks done once more, so
        /// a condition met at the deadline still passes.
        /// </summary>
        internal static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(120);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done(), "timed out");
        }

        /// <summary>
        /// A folder that cannot be deleted is left behind rather than failing teardown.
        /// </summary>
        public void Dispose()
        {
            GMaps.Instance.PrimaryCache.CacheLocation = cacheBefore;
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    public class MapDownloadTests : IClassFixture<MapDownloadRun>, IClassFixture<MainWindowRun>
    {
        private readonly MapDownloadRun run;
        private readonly MainWindowRun main;
        private readonly GMapControl map;

        /// <summary>
        /// xUnit builds each fixture once for the class and hands both to every test.
        /// </summary>
        public MapDownloadTests(MapDownloadRun run, MainWindowRun main)
        {
            this.run = run;
            this.main = main;
            main.Hints.Clear();
            map = main.Get<GMapControl>("gMapControl");
            // The main map now reads and writes the cache folder the download filled.
            map.CacheLocation = Path.Combine(run.Folder, "cache");
        }

        /// <summary>
        /// Worked example: at zoom 0 the area lies in the single world tile, so that zoom adds 1;
        /// higher zooms add as many tiles as the area covers.
        /// </summary>
        private int TilesOfArea()
        {
            var projection = GoogleChinaMapProvider.Instance.Projection;
            return Enumerable.Range(0, 16).Sum(z => projection.GetAreaTileList(run.Area, z, 0).Count);
        }

        [Fact]
        public void DownloadStoresEveryTileOfTheAreaFromZoom0To15()
        {
            Assert.False(run.Area.IsEmpty);
            // Each tile of the area at each zoom was stored exactly once under the Google China
            // DbId.
            Assert.Equal(TilesOfArea(), run.Stored);
            Assert.Single(run.Gmdb);
            Assert.Equal("GoogleChinaMap", File.ReadAllLines(run.Txt.Single())[0]);
        }

        [Fact]
        public void OpenOfflineMapLoadsTheExportAndShowsItsProviderCentreAndZoom()
        {
            string[] txt = File.ReadAllLines(run.Txt[0]);
            // The open file dialog is answered with the exported database.
            MainWindowRun.AnswerFileDialog(() => main.Get<ToolStripMenuItem>("打开离线地图ToolStripMenuItem").PerformClick(), run.Gmdb[0]);
            MapDownloadRun.PumpUntil(() => main.Hints.Count > 0);
            Assert.Equal(new[] { "Complete!" }, main.Hints);
            Assert.Equal(AccessMode.CacheOnly, map.Manager.Mode);
            Assert.Equal(txt, new[] { map.MapProvider.Name, map.Position.Lat + "," + map.Position.Lng, map.Zoom.ToString() });
            // Opening the export put the area's tiles back into the cache, so deleting them again
            // gives the same count.
            Assert.Equal(TilesOfArea(), GMaps.Instance.PrimaryCache.DeleteOlderThan(DateTime.Now.AddDays(1), GoogleChinaMapProvider.Instance.DbId));
        }

        /// <summary>Runs body while the ping fails: the tile source (the stand-in's TileFolder) is missing.</summary>
        private void WithoutNetwork(Action body)
        {
            // If no local tile source existed, moving its folder could not make the ping fail.
            Assert.True(GMap.NET.Internals.LocalTileSource.IsAvailable);
            var values = (Dictionary<string, string>)typeof(GMapControl).Assembly.GetType("GMap.NET.Internals.Settings")
                .GetField("values", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            string tiles;
            // A missing key leaves tiles null; the finally writes "" in that case.
            values.TryGetValue("TileFolder", out tiles);
            AccessMode mode = map.Manager.Mode;
            // This folder is never created, so the tile source is gone for the body.
            values["TileFolder"] = Path.Combine(run.Folder, "no-tiles");
            try
            {
                body();
            }
            finally
            {
                // The access mode and the window state are restored as well, because the body may
                // change both.
                values["TileFolder"] = tiles ?? "";
                map.Manager.Mode = mode;
                main.Main.WindowState = FormWindowState.Normal;
            }
        }

        [Fact]
        public void WithoutNetworkTheMenuOpensTheDownloadWindowInCacheOnlyMode()
        {
            WithoutNetwork(() =>
            {
                // The window announces the cache-only mode in a message box, then opens.
                MainWindowRun.AnswerDialog<Form>(() => main.Get<ToolStripMenuItem>("tsmiSaveMap").PerformClick(),
                    f => f.Close(), f => f.GetType().Name == "MessageBoxForm");
                var download = main.Get<FrmDownloadMap>("frmMapDown");
                Assert.False(download.IsDisposed);
                Assert.True(download.Visible);
                Assert.Equal(AccessMode.CacheOnly, map.Manager.Mode);
                download.Close();
            });
        }

        [Fact]
        public void WithoutNetworkTheDefaultDownloadWindowShowsInCacheOnlyMode()
        {
            WithoutNetwork(() =>
            {
                FrmDownloadMap download = null;
                // The constructor itself raises the message box, so the form is built inside open.
                MainWindowRun.AnswerDialog<Form>(() => download = new FrmDownloadMap(),
                    f => f.Close(), f => f.GetType().Name == "MessageBoxForm");
                using (download)
                {
                    download.Show();
                    Assert.True(download.Visible);
                    Assert.Equal(AccessMode.CacheOnly, map.Manager.Mode);
                }
            });
        }

        [Fact]
        public void CancelStopsTheMapPageDownloadAfterTheLevelUnderWay()
        {
            DataCache.KDCASFilePath.KPathMap = Path.Combine(run.Folder, "page");
            var page = main.Get<Control>("rbtn参数7");
            page.GetType().GetProperty("Checked").SetValue(page, true);
            // The two clicks land at (300,250) and (310,260).
            foreach (int i in new[] { 0, 10 })
            {
                MapDownloadRun.Call(map, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 300 + i, 250 + i, 0));
                MapDownloadRun.Call(map, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 300 + i, 250 + i, 0));
            }
            MapDownloadRun.Call(main.Get<Control>("btn下载离线地图"), "OnClick", EventArgs.Empty);
            // Cancel is pressed on frmCache right after the download starts.
            MapDownloadRun.Call(MainWindowRun.Get<Control>(main.Get<Form>("frmCache"), "btnCancel"), "OnClick", EventArgs.Empty);
            // The map is enabled again once the download has stopped.
            MapDownloadRun.PumpUntil(() => map.Enabled);
            // Only zoom 0 was fetched, and nothing was exported.
            Assert.Empty(main.Hints);
            // A null DbId deletes tiles of every provider; 1 is the one tile of zoom 0.
            Assert.Equal(1, GMaps.Instance.PrimaryCache.DeleteOlderThan(DateTime.Now.AddDays(1), null));
            Assert.False(Directory.Exists(DataCache.KDCASFilePath.KPathMap));
        }
    }
}
