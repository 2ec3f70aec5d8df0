/*
 * Reads and writes single key values in INI-style text files, always as UTF-8. Every public call
 * reads the whole file and finds the key with FindKey, and writes also use FindSection to find the
 * section. A write then rewrites the whole file. One static lock serializes the calls, but only
 * inside this process.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GARTEMEX.Common.Helper
{
    /// <summary>
    /// INI 文件读写（[节] 与 键=值，节名和键名不区分大小写）
    /// </summary>
    public static class INIHelper
    {
        private static readonly object _locker = new object();

        /// <summary>
        /// 读取键值，文件、节或键不存在时返回 defaultValue
        /// </summary>
        public static string ReadString(string path, string section, string key, string defaultValue)
        {
            lock (_locker)
            {
                // A missing file is not an error. IO failures while reading are not caught and
                // reach the caller.
                if (!File.Exists(path)) return defaultValue;
                string[] lines = File.ReadAllLines(path, Encoding.UTF8);
                int index = FindKey(lines, section, key);
                if (index < 0) return defaultValue;
                string line = lines[index];
                // Everything after the first '=' is the value, trimmed, so 'Port = 8080' yields
                // '8080' and 'a=b=c' yields 'b=c'.
                return line.Substring(line.IndexOf('=') + 1).Trim();
            }
        }

        /// <summary>
        /// 读取数值，没有或不是数值时返回 defaultValue
        /// </summary>
        public static double ReadDouble(string path, string section, string key, double defaultValue)
        {
            double value;
            string text = ReadString(path, section, key, null);
            // TryParse uses the current culture, so which decimal separator is accepted depends on
            // the machine's settings.
            if (text != null && double.TryParse(text, out value))
            {
                return value;
            }
            return defaultValue;
        }

        /// <summary>
        /// 写入键值，文件、节或键不存在时添加
        /// </summary>
        public static bool WriteString(string path, string section, string key, string value)
        {
            lock (_locker)
            {
                try
                {
                    List<string> lines = File.Exists(path)
                        ? new List<string>(File.ReadAllLines(path, Encoding.UTF8))
                        : new List<string>();
                    // A null value is written as an empty one, as 'key='.
                    string newLine = key + "=" + (value ?? "");
                    int index = FindKey(lines.ToArray(), section, key);
                    if (index >= 0)
                    {
                        // 保留原有键名的写法
                        lines[index] = lines[index].Substring(0, lines[index].IndexOf('=')).Trim() + "=" + (value ?? "");
                    }
                    else
                    {
                        // The key is absent, so a missing section is appended at the end of the
                        // file with the key beneath it.
                        int sectionIndex = FindSection(lines, section);
                        if (sectionIndex < 0)
                        {
                            lines.Add("[" + section + "]");
                            lines.Add(newLine);
                        }
                        else
                        {
                            // 加在该节最后一个非空行之后
                            int insert = sectionIndex + 1;
                            // Scans up to the next section header, so trailing blank lines stay
                            // after the new key. Example: [A] at 0, x=1 at 1, a blank at 2 and [B]
                            // at 3 give insert 2.
                            for (int i = sectionIndex + 1; i < lines.Count && !IsSection(lines[i]); i++)
                            {
                                if (lines[i].Trim() != "") insert = i + 1;
                            }
                            lines.Insert(insert, newLine);
                        }
                    }
                    // The folder is created so that a first write to a new path succeeds. Any
                    // failure is logged and reported as false.
                    string dir = Path.GetDirectoryName(Path.GetFullPath(path));
                    if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);
                    File.WriteAllLines(path, lines.ToArray(), Encoding.UTF8);
                    return true;
                }
                catch (Exception ex)
                {
                    LogHelper.Error(typeof(INIHelper), ex);
                    return false;
                }
            }
        }

        private static bool IsSection(string line)
        {
            string t = line.Trim();
            return t.StartsWith("[") && t.EndsWith("]");
        }

        private static int FindSection(List<string> lines, string section)
        {
            for (int i = 0; i < lines.Count; i++)
            {
                // Trim('[', ']') removes every bracket at both ends, so '[[A]]' also matches
                // section A. The first match wins.
                if (IsSection(lines[i]) && string.Equals(lines[i].Trim().Trim('[', ']').Trim(), section, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }

        private static int FindKey(string[] lines, string section, string key)
        {
            // Keys before the first section header never match, because inSection starts false.
            bool inSection = false;
            for (int i = 0; i < lines.Length; i++)
            {
                string t = lines[i].Trim();
                // Each header switches inSection, so a section name that is repeated later is
                // searched again.
                if (IsSection(t))
                {
                    inSection = string.Equals(t.Trim('[', ']').Trim(), section, StringComparison.OrdinalIgnoreCase);
                    continue;
                }
                // Lines starting with ';' are comments and are skipped.
                if (!inSection || t.StartsWith(";")) continue;
                int eq = t.IndexOf('=');
                // eq > 0 skips lines that begin with '='. The first matching key in the section
                // wins.
                if (eq > 0 && string.Equals(t.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
