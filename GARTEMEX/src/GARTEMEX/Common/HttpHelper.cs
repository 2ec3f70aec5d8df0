using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace GARTEMEX.Common
{
    /// <summary>
    /// 一次 HTTP 请求（PostFYGCSBGHelper 与 FY_M 登录查询使用）
    /// </summary>
    public class HttpItem
    {
        public string URL { get; set; }
        public string Method { get; set; } = "GET";
        public string Postdata { get; set; }
        public Encoding PostEncoding { get; set; } = Encoding.UTF8;
        public Encoding Encoding { get; set; } = Encoding.UTF8;
        public int Timeout { get; set; } = 10000;
    }

    public class HttpResult
    {
        public HttpStatusCode StatusCode { get; set; }
        public string Html { get; set; }
    }

    /// <summary>
    /// The HTTP client of the main window's servers: the version and firmware server and the FY_M
    /// login service (their addresses come from FrmMain.ServerUrl).
    /// </summary>
    public class HttpHelper
    {
        public static readonly HttpHelper Instance = new HttpHelper();

        public HttpResult GetHtml(HttpItem item)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(item.URL);
            request.Method = string.IsNullOrEmpty(item.Method) ? "GET" : item.Method.ToUpperInvariant();
            request.Timeout = item.Timeout;
            if (request.Method == "POST" && item.Postdata != null)
            {
                byte[] body = item.PostEncoding.GetBytes(item.Postdata);
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = body.Length;
                using (System.IO.Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), item.Encoding))
            {
                return new HttpResult { StatusCode = response.StatusCode, Html = reader.ReadToEnd() };
            }
        }

        /// <summary>
        /// 请求 url，返回应答的 JSON 文本
        /// </summary>
        public string GetJsons(string url, string method)
        {
            return GetHtml(new HttpItem { URL = url, Method = method }).Html;
        }
    }

    /// <summary>
    /// DES (CBC, Base64) of the texts sent to the server's *Encrypt methods; the key is a placeholder,
    /// as PostFYGCSBGHelper's sign key is.
    /// </summary>
    public static class EncryptionDes
    {
        public static string Encrypt(string text)
        {
            byte[] key = Encoding.UTF8.GetBytes("YOUR_KEY");
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider { Key = key, IV = key })
            using (ICryptoTransform encryptor = des.CreateEncryptor())
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
