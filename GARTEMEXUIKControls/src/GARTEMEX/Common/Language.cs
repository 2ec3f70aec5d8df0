/*
 * Plain data for one language: a numeric ID, a short code and a display name, with simplified
 * Chinese as the default.
 */
namespace GARTEMEX.Common
{
    /// <summary>
    /// 语言：编号、简称（语言包的属性名，如 cn、en）与名称；默认为简体中文
    /// </summary>
    public class Language
    {
        public byte ID { get; set; } = 0;

        public string Logogram { get; set; } = "cn";

        public string Desc { get; set; } = "简体中文";
    }
}
