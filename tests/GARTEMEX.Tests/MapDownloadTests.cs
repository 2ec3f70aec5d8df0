using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "gartemex-mapdownload-" + Guid.NewGuid().ToString("N"));
        public RectLatLng Area;
        public int Stored;
        public string[] Gmdb, Txt;
        private readonly string cacheBefore = GMaps.Instance.PrimaryCache.CacheLocation;

        public MapDownloadRun()
        {
            GMaps.Instance.PrimaryCache.CacheLocation = Path.Combine(Folder, "cache");
            using (var timer = new Timer { Interval = 200 })
            using (var frm = new FrmDownloadMap())
            {
                // The run ends with a "Complete!" message box: the timer answers it.
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.GetType().Name == "MessageBoxForm")
                            f.Close();
                };
                timer.Start();
                frm.PathMap = Path.Combine(Folder, "maps");
                frm.Show();
                var map = Get<GMapControl>(frm, "MainMap");
                var download = Get<Control>(frm, "btnMapDownload");
                PumpUntil(() => download.Enabled);

                Call(map, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 300, 250, 0));
                Call(map, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 300, 250, 0));
                Call(map, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 310, 258, 0));
                Call(map, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 310, 258, 0));
                Area = map.SelectedArea;

                Call(download, "OnClick", EventArgs.Empty);
                PumpUntil(() => download.Enabled && Directory.Exists(frm.PathMap) && Directory.GetFiles(frm.PathMap, "*.gmdb").Length > 0);
                Gmdb = Directory.GetFiles(frm.PathMap, "Data-*.gmdb");
                Txt = Directory.GetFiles(frm.PathMap, "Data-*.txt");
            }
            // Emptying the cache tells how many tiles it held.
            Stored = GMaps.Instance.PrimaryCache.DeleteOlderThan(DateTime.Now.AddDays(1), null);
        }

        private static T Get<T>(object o, string field)
        {
            return (T)o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static void Call(object o, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { e });
        }

        private static void PumpUntil(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(120);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done(), "timed out");
        }

        public void Dispose()
        {
            GMaps.Instance.PrimaryCache.CacheLocation = cacheBefore;
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }

    public class MapDownloadTests : IClassFixture<MapDownloadRun>
    {
        private readonly MapDownloadRun run;

        public MapDownloadTests(MapDownloadRun run)
        {
            this.run = run;
        }

        private int TilesOfArea()
        {
            var projection = GoogleChinaMapProvider.Instance.Projection;
            return Enumerable.Range(0, 16).Sum(z => projection.GetAreaTileList(run.Area, z, 0).Count);
        }

        [Fact]
        public void DownloadStoresEveryTileOfTheAreaFromZoom0To15()
        {
            Assert.False(run.Area.IsEmpty);
            Assert.Equal(TilesOfArea(), run.Stored);
            Assert.Single(run.Txt);
            Assert.Equal("GoogleChinaMap", File.ReadAllLines(run.Txt[0])[0]);
        }

        [Fact]
        public void ExportFileLoadsBackIntoTheCache()
        {
            Assert.Single(run.Gmdb);
            Assert.True(GMaps.Instance.ImportFromGMDB(run.Gmdb[0]));
            Assert.Equal(TilesOfArea(), GMaps.Instance.PrimaryCache.DeleteOlderThan(DateTime.Now.AddDays(1), null));
        }
    }
}
