using System;
using System.Text.RegularExpressions;

namespace GARTEMEX.Common
{
    /// <summary>
    /// 类型转换扩展：转换失败或为 null 时得到 0、false 或 ""
    /// </summary>
    public static class Extensions
    {
        public static string ToStr(this object obj)
        {
            return obj == null ? "" : obj.ToString();
        }

        public static int ToInt(this object obj)
        {
            if (obj == null)
                return 0;
            int i;
            if (int.TryParse(obj.ToString(), out i))
                return i;
            try
            {
                return Convert.ToInt32(obj is string ? ToDouble(obj) : obj);
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static double ToDouble(this object obj)
        {
            if (obj == null)
                return 0;
            double d;
            if (double.TryParse(obj.ToString(), out d))
                return d;
            try
            {
                if (!(obj is string))
                    return Convert.ToDouble(obj);
                // Keeps only a leading number after optional spaces and a sign, so "  -1.5kg"
                // gives -1.5 and "abc" does not match and gives 0.
                Match m = Regex.Match((string)obj, @"^\s*[-+]?(\d+\.?\d*|\.\d+)");
                return m.Success ? double.Parse(m.Value) : 0;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        public static bool ToBool(this object obj)
        {
            if (obj == null)
                return false;
            bool b;
            if (bool.TryParse(obj.ToString().Trim(), out b))
                return b;
            // bool.TryParse accepts true or false in any case. Otherwise only "1" counts as true,
            // so "yes" or "2" give false.
            return obj.ToString().Trim() == "1";
        }

        public static bool IsNullOrEmpty(this string str)
        {
            return string.IsNullOrEmpty(str);
        }

        /// <summary>
        /// 是否含有汉字
        /// </summary>
        public static bool CheckChinese(this string str)
        {
            return !string.IsNullOrEmpty(str) && Regex.IsMatch(str, "[\u4e00-\u9fa5]");
        }
    }
}
