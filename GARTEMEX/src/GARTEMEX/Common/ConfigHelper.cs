/*
 * Gathers the locations of the application's XML configuration files, all in a Config folder
 * beside the executable, together with the element names used inside them. The path fields are
 * static but not readonly, so any code can point them elsewhere before they are used. The
 * constants are grouped by the file that holds them. Nothing here reads or writes the files.
 */
using System.IO;
using System.Windows.Forms;

namespace GARTEMEX.Common
{
    /// <summary>
    /// 配置文件的位置及节点名。各 XML 的根节点下每个设置是一个 &lt;节点名&gt;值&lt;/节点名&gt; 元素
    /// </summary>
    public static class ConfigHelper
    {
        /// <summary>
        /// 文件夹配置（根节点 GCS）：日志、地图、降落点、方案、航点文件夹
        /// </summary>
        public static string ConfigPathFile = Path.Combine(Application.StartupPath, "Config", "ConfigFile.xml");

        /// <summary>
        /// 其他配置（根节点 GCS）：语言、缓冲区距离、地图工具按钮、起飞引导
        /// </summary>
        public static string ConfigPathOther = Path.Combine(Application.StartupPath, "Config", "ConfigOther.xml");

        /// <summary>
        /// 电池配置（根节点 StrBattery）：满电电压、报警电压、电池容量
        /// </summary>
        public static string ConfigPathBattery = Path.Combine(Application.StartupPath, "Config", "Battery.xml");

        /// <summary>
        /// 相机列表（根节点 Cameras，每个相机一个 Camera 元素）
        /// </summary>
        public static string ConfigPathCamera = Path.Combine(Application.StartupPath, "Config", "Camera.xml");

        /// <summary>
        /// Element names under the root of ConfigPathFile.
        /// </summary>
        public const string StrPathLog = "PathLog";
        public const string StrPathMap = "PathMap";
        public const string StrPathLandPoint = "PathLandPoint";
        public const string StrPathAirLine = "PathAirLine";
        public const string StrPathWayPoint = "PathWayPoint";

        /// <summary>
        /// Element names under the root of ConfigPathOther.
        /// </summary>
        public const string StrLanguage = "Language";
        public const string StrBufferDistance = "BufferDistance";
        public const string StrMapButton = "MapButton";
        public const string StrMapButtonText = "MapButtonText";
        public const string StrIsOpenTOGuide = "IsOpenTOGuide";

        /// <summary>
        /// Names used for ConfigPathBattery.
        /// </summary>
        public const string StrBattery = "Battery";
        public const string StrFullVoltage = "FullVoltage";
        public const string StrAlarmVoltage = "AlarmVoltage";
        public const string StrBatteryCapacity = "BatteryCapacity";
    }
}
