// Stands in for AutoUpdate.exe, the updater that GARTEMEX starts and then exits (FrmMain.UpdateGCS).
// It reads the list that GARTEMEX wrote (first line: the program's own file name; then the files of the
// new version, as the version server's FileList gives them: addresses of the files), downloads each into
// the program's folder, and starts the program again.
// usage: mono AutoUpdate.exe [list file, default data/updateFileList.upload (Globals.UpdateGCSFileListPath),
// relative to this folder]
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace AutoUpdate
{
    static class Program
    {
        static int Main(string[] args)
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            string listPath = Path.Combine(folder, args.Length > 0 ? args[0] : Path.Combine("data", "updateFileList.upload"));
            if (!File.Exists(listPath))
            {
                Console.WriteLine("AutoUpdate: no update list at " + listPath);
                return 1;
            }
            string[] lines = File.ReadAllLines(listPath).Select(l => l.Trim()).Where(l => l.Length > 0).ToArray();
            if (lines.Length == 0) return 1;
            // GARTEMEX exits right after starting the updater; give it a moment to close its files.
            Thread.Sleep(1000);
            int failed = 0;
            using (WebClient client = new WebClient())
            {
                foreach (string item in lines.Skip(1))
                {
                    try
                    {
                        Uri uri = new Uri(item);
                        string target = Path.Combine(folder, Uri.UnescapeDataString(Path.GetFileName(uri.AbsolutePath)));
                        client.DownloadFile(uri, target + ".part");
                        if (File.Exists(target)) File.Delete(target);
                        File.Move(target + ".part", target);
                        Console.WriteLine("AutoUpdate: " + target);
                    }
                    catch (Exception ex)
                    {
                        failed++;
                        Console.WriteLine("AutoUpdate: " + item + ": " + ex.Message);
                    }
                }
            }
            File.Delete(listPath);
            string program = Path.Combine(folder, lines[0]);
            if (File.Exists(program))
                Process.Start(new ProcessStartInfo(program) { UseShellExecute = false, WorkingDirectory = folder });
            return failed == 0 ? 0 : 2;
        }
    }
}
