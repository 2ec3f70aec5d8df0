/*
 * Computes an MD5 hex digest of text and wraps an extension-method check for Chinese characters.
 */
using System.Security.Cryptography;
using System.Text;

namespace GARTEMEX.Common
{
    /// <summary>
    /// 字符串工具
    /// </summary>
    public static class StringHelper
    {
        /// <summary>
        /// UTF-8 文本的 MD5，32 位小写十六进制
        /// </summary>
        public static string MD5string(string str)
        {
            using (MD5 md5 = MD5.Create())
            {
                // A null input is hashed as the empty string rather than throwing.
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str ?? ""));
                StringBuilder sb = new StringBuilder();
                // "x2" gives two lowercase hex digits per byte, so the 16-byte hash yields 32
                // characters.
                foreach (byte b in hash) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// 是否含有汉字
        /// </summary>
        public static bool CheckChinese(string str)
        {
            return str.CheckChinese();
        }
    }
}
