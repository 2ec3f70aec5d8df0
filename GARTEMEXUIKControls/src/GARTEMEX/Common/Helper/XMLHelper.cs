/*
 * Keeps settings as simple child elements under one root element of an XML file. Every call loads
 * the whole file from disk, and writes save it back. Both accessors first make sure the folder and
 * a root-only file exist.
 */
using System;
using System.IO;
using System.Xml.Linq;

namespace GARTEMEX.Common.Helper
{
    /// <summary>
    /// 配置 XML：根节点下的 &lt;键&gt;值&lt;/键&gt; 元素
    /// </summary>
    public static class XMLHelper
    {
        /// <summary>
        /// 文件或目录不存在时创建，文件只含根节点 rootName（空名称时为 GCS）
        /// </summary>
        public static void CheckPathAndFile(string path, string rootName)
        {
            string dir = Path.GetDirectoryName(Path.GetFullPath(path));
            if (!Directory.Exists(dir))
                Directory.CreateDirectory(dir);
            // A file that already has content is left as it is, even if its root has another name.
            if (!File.Exists(path) || new FileInfo(path).Length == 0)
                new XElement(string.IsNullOrEmpty(rootName) ? "GCS" : rootName).Save(path);
        }

        /// <summary>
        /// 读取根节点下 key 元素的值，没有时为 ""
        /// </summary>
        public static string QueryElementValue(string path, string rootName, string key)
        {
            CheckPathAndFile(path, rootName);
            // Only direct children of the root are searched, and the first element named key is
            // used. An invalid element name throws out of this method.
            XElement element = XElement.Load(path).Element(key);
            return element == null ? "" : element.Value;
        }

        /// <summary>
        /// 写入根节点下 key 元素的值（没有时添加）并保存
        /// </summary>
        public static bool UpdateElementValue(string path, string rootName, string key, string value)
        {
            try
            {
                CheckPathAndFile(path, rootName);
                XElement root = XElement.Load(path);
                // Adds the element if it is missing and replaces its value otherwise. A null value
                // removes the element.
                root.SetElementValue(key, value);
                root.Save(path);
                return true;
            }
            catch (Exception ex)
            {
                LogHelper.Error(typeof(XMLHelper), ex);
                return false;
            }
        }

        /// <summary>
        /// 向节点添加子元素
        /// </summary>
        public static void AddElement(XElement root, XElement element)
        {
            root.Add(element);
        }
    }
}
