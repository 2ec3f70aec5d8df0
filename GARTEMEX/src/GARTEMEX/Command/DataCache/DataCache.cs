/*
 * Holds the program's runtime state in static fields that any code can read or overwrite: local
 * settings and flight-controller parameters. It also defines small classes that group the settings
 * for paths, battery, cameras, landing and the SW2 switch. Reference-typed fields stay null until
 * something assigns them.
 */
using System.Collections.Generic;
using GARTEMEX.Command.SerializationAbout;

namespace GARTEMEX.Command.DataCache
{
    /// <summary>
    /// 运行期间缓存的设置与飞控参数。数值类的飞控参数以 -1 表示尚未读取
    /// </summary>
    public static partial class DataCache
    {
        #region 本地设置
        public static DCASFilePath KDCASFilePath;
        public static DCASBattary KDCASBattary;
        /// <summary>
        /// Null until a list is assigned, so it must be set before cameras are added or enumerated.
        /// </summary>
        public static List<DCASCamera> KDCASListCameras;
        /// <summary>
        /// Starts at -1, the not-yet-read marker, although it sits among the local settings.
        /// </summary>
        public static short KDCASbBufferDistance = -1;
        public static int KDCASMapButton;
        public static string KDCASMapButtonText = "";
        public static int KDCASLandingWay;
        public static string MyMapType = "";
        /// <summary>
        /// 声音：0 关闭，1 开启，2 只开启警告提示
        /// </summary>
        public static int Sound = 1;
        /// <summary>
        /// 高程应用：0 海拔（ASL），2 相对起飞点（ATO）
        /// </summary>
        public static int ElevationApplication;
        /// <summary>
        /// 转弯拍照：0 不拍，1 拍
        /// </summary>
        public static int TakePhotos = 1;
        /// <summary>
        /// POS 触发方式：0 默认，1 热靴
        /// </summary>
        public static int PosTrigger;
        /// <summary>
        /// Has no -1 start value, so it reads 0 until set.
        /// </summary>
        public static short KDCAPhotoIntervalDistance;
        #endregion

        #region 飞控参数
        public static float BAT_LOW_THR_VALUE;
        public static float BAT_V_EMPTY_VALUE;
        public static int KDCAdjustment;
        public static int KDCRWTO_TKOFF;
        public static int KDCCH1;
        public static int KDCCH2;
        public static int KDCCH3;
        public static int KDCCH4;
        public static int KDCCH5;
        public static int KDCCH6;
        /// <summary>
        /// Both enums start at UN_Inited, which plays the role that -1 plays for the numeric
        /// parameters.
        /// </summary>
        public static DCAircraftTypes KAircraftType = DCAircraftTypes.UN_Inited;
        public static DCFCInstallDirections KInstallDirection = DCFCInstallDirections.UN_Inited;
        /// <summary>
        /// Each of these three starts at -1 and keeps it until a value is assigned.
        /// </summary>
        public static short KCircleRadius = -1;
        public static short KCruiseThrottle = -1;
        public static short KDCRadiusRail = -1;
        /// <summary>
        /// These two have no initializer, so they start at 0 instead of -1.
        /// </summary>
        public static short KPhotoDistance;
        public static short KPOSDelayd;
        public static ResponseRudderDirections KRudderDirections;
        /// <summary>
        /// These parameter groups are reference types, and each is null until assigned.
        /// </summary>
        public static NewPIDControlParams KPIDDataCache;
        public static AerialPhotoParams KDCPhotoParams;
        public static DCASTakeOfforLandValue KASTakeOfforLandVlaue;
        public static DCRemoteControlSW2 KRemoteControlSW2;
        #endregion
    }

    /// <summary>
    /// 文件夹
    /// </summary>
    public class DCASFilePath
    {
        public string KPathLog = "";
        public string KPathMap = "";
        public string KPathLandPoint = "";
        public string KPathAirLine = "";
        public string kPathWpt = "";
        public string kPathData = "";
        public string kPathFylgPos = "";
    }

    /// <summary>
    /// 电池
    /// </summary>
    public class DCASBattary
    {
        public double KFullVoltage;
        public double KAlarmVoltage;
        public double KBatteryCapacity;
        public double KVoltageRevise;
    }

    /// <summary>
    /// 相机：型号、焦距(mm)、纵横像素、感光元件宽高(mm)、POS 延时
    /// </summary>
    public class DCASCamera
    {
        public byte KID { get; set; }
        public string KCameraModel { get; set; } = "";
        public string KCameralens { get; set; } = "";
        /// <summary>
        /// Pixel counts, sensor sizes and the POS delay are stored as text, defaulting to "0", so
        /// they must be parsed before use in any calculation.
        /// </summary>
        public string KPixelV { get; set; } = "0";
        public string KPixelH { get; set; } = "0";
        public string KCOMSW { get; set; } = "0";
        public string KCOMSH { get; set; } = "0";
        public string KPOSDelayed { get; set; } = "0";

        /// <summary>
        /// Joins model and lens with a space and appends mm: model "Cam1" and lens "35" give "Cam1
        /// 35mm". An unset camera gives " mm".
        /// </summary>
        public override string ToString()
        {
            return KCameraModel + " " + KCameralens + "mm";
        }
    }

    /// <summary>
    /// 自动降落模式与开伞高度
    /// </summary>
    public class DCASTakeOfforLandValue
    {
        public byte kAutoLandMode;
        public short kOpenUmbrellaHeight;
    }

    /// <summary>
    /// 遥控 SW2 开关上、中、下档位的功能
    /// </summary>
    public class DCRemoteControlSW2
    {
        public byte KTop;
        public byte KCenter;
        public byte KBottom;
    }

    /// <summary>
    /// 电池节数（按电压判断）
    /// </summary>
    public enum BattaryType
    {
        /// <summary>
        /// Members are numbered from 0 in declaration order, None 0 through AB6S16_8s 9. Inserting
        /// or reordering members changes the numbers of every later member.
        /// </summary>
        None,
        T2S,
        T3S,
        T4S,
        T5S,
        T6S,
        T7S,
        T8S,
        Default,
        AB6S16_8s
    }
}
