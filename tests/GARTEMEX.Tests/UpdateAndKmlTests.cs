/*
 * Tests the software update check against a local HTTP server, and the file written by the
 * create-KML window. The update test copies the shipped data files beside the update file list and
 * starts an HttpListener on a free loopback port that answers every request with one JSON reply
 * offering a release. It points PostFYGCSBGHelper's private static postURL at that server for the
 * call, then restores it. The KML tests type coordinates into FrmKML, save through its file dialog
 * and read the file back with LINQ to XML, once under the de-DE culture.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using GARTEMEX.Common;
using Xunit;

namespace GARTEMEX.Tests
{
    public class UpdateAndKmlTests : IClassFixture<MainWindowRun>
    {
        private readonly MainWindowRun run;

        public UpdateAndKmlTests(MainWindowRun run)
        {
            this.run = run;
            run.Hints.Clear();
            run.Answer = DialogResult.OK;
        }

        [Fact]
        public void SoftwareUpdateWritesTheFileListOfTheOfferedRelease()
        {
            // The shipped data folder, beside the fixture's copies of Config and Language.
            string data = Path.GetDirectoryName(Globals.UpdateGCSFileListPath);
            Directory.CreateDirectory(data);
            foreach (string f in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data")))
                File.Copy(f, Path.Combine(data, Path.GetFileName(f)), true);

            // Port 0 lets the system choose a free port, read from LocalEndpoint. The probe is
            // stopped at once so HttpListener can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string prefix = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
            probe.Stop();
            string[] offered = { prefix + "files/GARTEMEXSoftware/2_V2/GARTEMEX.exe", prefix + "files/GARTEMEXSoftware/2_V2/ReleaseNotes.txt" };
            var server = new HttpListener();
            server.Prefixes.Add(prefix);
            server.Start();
            // A background thread cannot keep the process alive. It serves requests until
            // server.Stop makes GetContext throw, and the empty catch ends the thread.
            new Thread(() =>
            {
                try
                {
                    while (true)
                    {
                        var c = server.GetContext();
                        // Every reply is the same: Code 0, HasNewVersion true, version V2, Url set
                        // to the first offered file, and FileList holding both.
                        byte[] body = System.Text.Encoding.UTF8.GetBytes("{\"Code\":0,\"Message\":\"\",\"Data\":{\"HasNewVersion\":true,\"Url\":\"" + offered[0]
                            + "\",\"Version\":\"V2\",\"FileList\":[\"" + string.Join("\",\"", offered) + "\"]}}");
                        c.Response.OutputStream.Write(body, 0, body.Length);
                        c.Response.Close();
                    }
                }
                catch (Exception) { }
            }) { IsBackground = true }.Start();
            // The private static request URL. It is saved and restored in finally so later tests
            // see the original.
            FieldInfo postUrl = typeof(PostFYGCSBGHelper).GetField("postURL", BindingFlags.NonPublic | BindingFlags.Static);
            object saved = postUrl.GetValue(null);
            postUrl.SetValue(null, prefix + "OpenApi/GARTEMEX/GetRequestData");
            try
            {
                // Answered 是; AutoUpdate.exe is not beside the test runner, so starting it fails and the program stays.
                run.Call("UpdateGCS", true);
            }
            finally
            {
                postUrl.SetValue(null, saved);
                server.Stop();
            }
            // The update question is the only hint, with exactly this text.
            Assert.Equal(new[] { "有新版，是否更新" }, run.Hints);
            // The written list holds the running executable's file name, then the offered URLs in
            // order.
            Assert.Equal(new[] { Path.GetFileName(Application.ExecutablePath) }.Concat(offered), File.ReadAllLines(Globals.UpdateGCSFileListPath));
        }

        [Fact]
        public void CreateKmlMenuWritesTheTypedPointsToTheChosenFile()
        {
            string file = Path.Combine(run.Folder, "kml", "points.kml");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // FrmKML gets the points and is saved; the file dialog it opens gets the file name.
            MainWindowRun.AnswerDialog<ChildForms.FrmKML>(() => run.Get<ToolStripMenuItem>("tsmiCreateKML").PerformClick(), f =>
            {
                // Two points: one comma-separated with altitude 100, and one with a space between
                // latitude and longitude and no altitude.
                MainWindowRun.Get<Control>(f, "txt坐标").Text = "25.27,110.29,100\r\n25.28 110.3";
                MainWindowRun.AnswerFileDialog(() => MainWindowRun.Click(MainWindowRun.Get<Control>(f, "btn保存")), file);
            });
            // Each point becomes its own coordinates element written lng,lat,alt, with the missing
            // altitude written as 0.
            Assert.Equal(new[] { "110.29,25.27,100", "110.3,25.28,0" },
                XDocument.Load(file).Descendants().Where(x => x.Name.LocalName == "coordinates").Select(x => x.Value));
        }

        [Fact]
        public void CreateKmlMenuWritesKmlElementsAndDecimalPointsOnACommaLocale()
        {
            string file = Path.Combine(run.Folder, "kml", "comma.kml");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // The culture is saved and restored in finally, so de-DE applies only to this save.
            var culture = Thread.CurrentThread.CurrentCulture;
            // de-DE uses the comma as decimal separator, the same character that separates the
            // values in a coordinate tuple.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                MainWindowRun.AnswerDialog<ChildForms.FrmKML>(() => run.Get<ToolStripMenuItem>("tsmiCreateKML").PerformClick(), f =>
                {
                    MainWindowRun.Get<Control>(f, "txt坐标").Text = "25.27,110.29,100.5";
                    MainWindowRun.AnswerFileDialog(() => MainWindowRun.Click(MainWindowRun.Get<Control>(f, "btn保存")), file);
                });
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            XDocument doc = XDocument.Load(file);
            // Every element in the root's KML namespace, and the tuple lng,lat,alt with decimal points.
            Assert.All(doc.Descendants(), x => Assert.Equal(doc.Root.Name.Namespace, x.Name.Namespace));
            // 100.5 keeps its decimal point.
            Assert.Equal(new[] { "110.29,25.27,100.5" }, doc.Descendants(doc.Root.Name.Namespace + "coordinates").Select(x => x.Value));
        }
    }
}
