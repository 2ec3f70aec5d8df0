using System.IO;
using System.Windows.Forms;

namespace GARTEMEX.Common
{
    /// <summary>
    /// 全局配置：配置文件位置与版本信息
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// 程序配置 INI（[LastData] 上次使用的地图、工程、飞控型号、地图位置等）
        /// </summary>
        public static string ConfigPath = Path.Combine(Application.StartupPath, "Config", "Config.ini");

        /// <summary>
        /// 软件升级时交给 AutoUpdate.exe 的文件列表
        /// </summary>
        public static string UpdateGCSFileListPath = Path.Combine(Application.StartupPath, "data", "updateFileList.upload");

        /// <summary>
        /// 版本服务器上的软件类别前缀
        /// </summary>
        public static string GCSVersionCategory = "GARTEMEX";

        /// <summary>
        /// 当前软件版本号
        /// </summary>
        public static int VersionCode = 1;
    }
}
