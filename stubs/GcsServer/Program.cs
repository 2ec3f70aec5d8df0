// Stands in for the servers that GARTEMEX calls (none can be reached here): the version/firmware server
// behind PostFYGCSBGHelper (GetNewestVersion, UpdateAutopilotInfoEncrypt, AddUnlockRecordList), the files
// it hands out for the software and firmware updates, and the FY_M login service that FrmMain.CheckLogin polls.
// usage: mono GcsServer.exe [prefix, default http://127.0.0.1:8001/] [data folder, default ./gcsserver beside the exe]
// Releases are folders <data>/<category>/<code>_<version>/ (e.g. PANDA3Firmware/3_PANDA3_V1.3/x.fy);
// a login is recorded by GET /public/ForwardController/login?uavcode=..&username=..
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace GcsServer
{
    static class Program
    {
        static string _root;
        static string _prefix;
        static readonly Dictionary<string, Dictionary<string, object>> _logins = new Dictionary<string, Dictionary<string, object>>();
        static readonly JavaScriptSerializer _json = new JavaScriptSerializer();

        static void Main(string[] args)
        {
            _prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8001/";
            _root = Path.GetFullPath(args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "gcsserver"));
            Directory.CreateDirectory(_root);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(_prefix);
            listener.Start();
            Console.WriteLine("GcsServer on " + _prefix + ", data in " + _root);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        static void Answer(HttpListenerContext context)
        {
            string path = context.Request.Url.AbsolutePath;
            var query = context.Request.QueryString;
            Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery);
            if (path.EndsWith("/GetRequestData"))
            {
                string method = query["method"];
                if (method == "GetNewestVersion")
                    Write(context, Result(0, "", NewestVersion(query["category"] ?? "", query["code"])));
                else if (method == "UpdateAutopilotInfoEncrypt" || method == "AddUnlockRecordList")
                {
                    File.AppendAllText(Path.Combine(_root, method + ".txt"), DateTime.Now.ToString("s") + "\t" + query["encryptstring"] + "\n");
                    Write(context, Result(0, "", true));
                }
                else
                    Write(context, Result(404, "unknown method " + method, null));
            }
            else if (path.StartsWith("/files/"))
            {
                string file = Path.GetFullPath(Path.Combine(_root, Uri.UnescapeDataString(path.Substring(7))));
                if (!file.StartsWith(_root) || !File.Exists(file)) { context.Response.StatusCode = 404; return; }
                byte[] data = File.ReadAllBytes(file);
                context.Response.ContentLength64 = data.Length;
                context.Response.OutputStream.Write(data, 0, data.Length);
            }
            else if (path.EndsWith("/ForwardController/login"))
            {
                var login = new Dictionary<string, object>
                {
                    { "Id", _logins.Count + 1 }, { "Userid", query["username"] ?? "" }, { "Uavcode", query["uavcode"] ?? "" },
                    { "Flyid", ((DateTime.UtcNow.Ticks - new DateTime(1970, 1, 1).Ticks) / 10000).ToString() },
                    { "Username", query["username"] ?? "" }, { "Code", "" }, { "Flag", "1" }, { "Sweeptime", DateTime.UtcNow.Ticks }
                };
                _logins[query["uavcode"] ?? ""] = login;
                Write(context, new Dictionary<string, object> { { "Success", "true" }, { "Msg", "" }, { "T", login } });
            }
            else if (path.EndsWith("/ForwardController/get"))
            {
                Dictionary<string, object> login;
                _logins.TryGetValue(query["uavcode"] ?? "", out login);
                Write(context, new Dictionary<string, object> { { "Success", login != null ? "true" : "false" }, { "Msg", "" }, { "T", login } });
            }
            else
                context.Response.StatusCode = 404;
        }

        /// <summary>
        /// The newest release of a category: the folder with the highest code; newer than the
        /// caller's when its code is higher than the code asked with (or no code was given).
        /// </summary>
        static Dictionary<string, object> NewestVersion(string category, string code)
        {
            string dir = Path.Combine(_root, category);
            var newest = (Directory.Exists(dir) ? Directory.GetDirectories(dir) : new string[0])
                .Select(d => Path.GetFileName(d)).Where(n => n.Contains('_'))
                .Select(n => new { Name = n, Code = long.TryParse(n.Substring(0, n.IndexOf('_')), out long c) ? c : -1 })
                .Where(r => r.Code >= 0).OrderByDescending(r => r.Code).FirstOrDefault();
            if (newest == null)
                return new Dictionary<string, object> { { "HasNewVersion", false }, { "Url", "" }, { "Version", "" }, { "FileList", new List<string>() } };
            long asked;
            bool hasNew = !long.TryParse(code, out asked) || newest.Code > asked;
            string baseUrl = _prefix.TrimEnd('/') + "/files/" + Uri.EscapeDataString(category) + "/" + Uri.EscapeDataString(newest.Name) + "/";
            List<string> files = Directory.GetFiles(Path.Combine(dir, newest.Name)).Select(f => baseUrl + Uri.EscapeDataString(Path.GetFileName(f))).OrderBy(f => f).ToList();
            return new Dictionary<string, object>
            {
                { "HasNewVersion", hasNew }, { "Url", files.FirstOrDefault() ?? "" },
                { "Version", newest.Name.Substring(newest.Name.IndexOf('_') + 1) }, { "FileList", files }
            };
        }

        static Dictionary<string, object> Result(int code, string message, object data)
        {
            return new Dictionary<string, object> { { "Code", code }, { "Message", message }, { "Data", data } };
        }

        static void Write(HttpListenerContext context, object body)
        {
            byte[] data = Encoding.UTF8.GetBytes(_json.Serialize(body));
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = data.Length;
            context.Response.OutputStream.Write(data, 0, data.Length);
        }
    }
}
