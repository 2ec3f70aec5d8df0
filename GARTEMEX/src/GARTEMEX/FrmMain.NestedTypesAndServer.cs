/*
 * Holds the main form's shared data shapes, static flags and file paths, plus a small HTTP client
 * for the ground-station server. The nested types are plain containers: aircraft display values,
 * drawing modes, route-planning settings, camera geometry, buffered packets and parameter records
 * read from JSON. AnalysisMain is the single entry that wraps a received frame in a NetPacket
 * before handing it on. PostFYGCSBGHelper builds every request through sendPost, which sorts the
 * fields, signs them with an MD5 of the query plus a key, and sends a GET. Version checks unwrap a
 * BackgroundOpenApiResult envelope and compare versions before returning a download URL.
 */
#region Using directives

using GARTEMEX.Controller.CustomMarkers;
using GARTEMEX.UI.KForms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GMap.Utilities;
using KmlParse;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Media;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
#endregion

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        #region 变量
        /// <summary>
        /// Static lock shared by all form instances; getLostLogPack holds it while it reads set, ms
        /// and currentLogTotalLen to find missing log chunks.
        /// </summary>
        public static object HashtableSetLock = new object();
        public static object AnalysisSPDataBufferCachelocker = new object();

        /// <summary>
        /// 判断是否已经成功获取了4个校准指令的ACK
        /// </summary> 
        public static bool isSuccedGetCalibrationACK = false;
        /// <summary>
        /// 是否是VTOL
        /// </summary>
        public static bool isVTOL = false;
        /// <summary>
        /// Both paths are fixed under the data folder next to the executable, so they depend on
        /// Application.StartupPath and not on the current directory.
        /// </summary>
        private static readonly string autopilotInfoFilePath = Application.StartupPath + @"\data\AutopilotInfo.txt";
        private static readonly string unlockFilePath = Application.StartupPath + @"\data\Unlock.txt";

        #region 统计飞行数据
        /// <summary>
        /// Per-cell voltage limits for the battery percentage; the span between full and empty is
        /// 0.8 V per cell, and both values are read-only.
        /// </summary>
        private static readonly float BAT_V_CHARGED_SET_VALUE = 4.2f;//充满电时每个电芯的电压，row:6 用于计算百分比单位V
        private static readonly float BAT_V_EMPTY_SET_VALUE = 3.4f;//放空电时每个电芯的电压，row:6 用于计算百分比单位V
        #endregion

        #region 飞行器信息（左上角显示）
        /// <summary>
        /// 飞行器信息（左上角显示）
        /// </summary>
        public class AircraftInfo
        {
            /// <summary>
            /// 飞行器的经纬度
            /// </summary>
            public GMap.NET.PointLatLng point { get; set; }

            /// <summary>
            /// 飞行器的飞行模式
            /// </summary>
            public string mode { get; set; }

            /// <summary>
            /// 飞行器的飞行速度
            /// </summary>
            public string speed { get; set; }
            /// <summary>
            /// 飞行器的飞行高度
            /// </summary>
            public string height { get; set; }
            /// <summary>
            /// 高度
            /// </summary>
            public string AMSL { get; set; }
            /// <summary>
            /// 信号强度
            /// </summary>
            public string signal { get; set; }

            /// <summary>
            /// 飞行器的剩余电量
            /// </summary>
            public string electricQuantity { get; set; }


            /// <summary>
            /// 电池电压
            /// </summary>
            public string VoltagePower { get; set; }
            /// <summary>
            /// 电池电流
            /// </summary>
            public string VoltageElectricity { get; set; }
            /// <summary>
            /// 纬度
            /// </summary>
            public string curLat { get; set; }
            /// <summary>
            /// 经度
            /// </summary>
            public string curLng { get; set; }
        }
        #endregion

        #region 航线中所有的航点

        /// <summary>
        /// 地图画图类型
        /// </summary>
        public enum DrawType
        {
            /// <summary>
            /// 取消画图状态
            /// </summary>
            None,
            /// <summary>
            /// 画矩形
            /// </summary>
            DrawRect,
            /// <summary>
            /// 画多边形
            /// </summary>
            DrawPolygon,
            /// <summary>
            /// 画圆
            /// </summary>
            DrawCircle,
            /// <summary>
            /// 画带状
            /// </summary>
            DrawZonal,
            /// <summary>
            /// 上传Kml文件
            /// </summary>
            Kml,
            /// <summary>
            /// 上传签到坐标文件为多边形
            /// </summary>
            SignList,

            RulerLine,
            /// <summary>
            /// 在画航线的时候下载备用点文件
            /// </summary>
            Download,

            /// <summary>
            /// 根据坐标文件画点
            /// </summary>
            LoadPointFile,

            /// <summary>
            /// 根据坐标文件画航线
            /// </summary>
            LoadRouts,
            /// <summary>
            /// 画竖直等距四边形
            /// </summary>
            DrawRectNew,

            /// <summary>
            /// 画落点区
            /// </summary>
            DrawFallPoint,
            /// <summary>
            /// 画航点
            /// </summary>
            DrawWaypoint,

            /// <summary>
            /// 画航点
            /// </summary>
            DrawHomePoint,

            /// <summary>
            /// 画参考点
            /// </summary>
            DrawRefPoint,
        }
        /// <summary>
        /// GMap覆盖层操作类型
        /// </summary>
        public enum GMapOverlaysOperateTypes
        {
            Add,
            Remove,
            Clear
        }

        #region  委托
        /// <summary>
        /// 由OutAndSortRoute调用GMapControl显示坐标
        /// </summary>
        /// <param name="routegrid"></param>
        public delegate void OutDelegate(PointLatLngAlt[] routegrid);
        #endregion
        /// <summary>
        /// Value type, so assigning or passing a PlanParaModel copies its fields. Points and
        /// HomeMarker are references, though, so a copy still shares the same list and marker
        /// object as the original.
        /// </summary>
        public struct PlanParaModel
        {
            /// <summary>
            /// 架次名
            /// </summary>
            public string BlockName;
            /// <summary>
            /// 架次计划名
            /// </summary>
            public string PlanName;

            /// <summary>
            /// 航线起飞方向
            /// </summary>
            public int Startdirect;

            public double RotateAngle;
            /// <summary>
            /// 航点
            /// </summary>
            public List<PointLatLng> Points;
            /// <summary>
            /// 家位置
            /// </summary>
            public GMapMarkerHome HomeMarker;
            /// <summary>
            /// 家坐标
            /// </summary>
            public PointLatLng HomePos;
            /// <summary>
            /// 起飞航向
            /// </summary>
            public int i起飞航线;
            /// <summary>
            /// 相机型号
            /// </summary>
            public string str相机型号;
            /// <summary>
            /// 设定飞行模式
            /// </summary>
            public int i飞行模式;
            /// <summary>
            /// 设定分辨率控件
            /// </summary>
            public double d地面分辨率;
            /// <summary>
            /// 设定重叠率控件
            /// </summary>
            public double d旁向重叠率;
            /// <summary>
            /// 设定重叠率控件
            /// </summary>
            public double d航向重叠率;
            /// <summary>
            /// 设定拍摄高程控件
            /// </summary>
            public double d拍摄高程;
            /// <summary>
            /// 设定航线高度控件
            /// </summary>
            public double d航线高度;
            /// <summary>
            /// 设定转弯缓冲距离控件
            /// </summary>
            public double d转弯缓冲距离;
            /// <summary>
            /// 设定巡航速度控件
            /// </summary>
            public double d巡航速度;//默认上次巡航速度
            /// <summary>
            /// 当前绘图模式
            /// </summary>
            public DrawType _curDrawType;
        }

        #endregion

        /// <summary>
        /// 需要校准的部件
        /// </summary>
        public enum needCalibrationComponent
        {
            Nothing,
            Power,
            Gyro,
            Airspeed,
            Magnetometer,
            Accel,
            Level
        }
        #endregion

        /// <summary>
        /// Every field starts at 0, so a new instance holds no usable camera geometry until the
        /// caller fills in focal length, sensor size, image size and height.
        /// </summary>
        public class CameraParam
        {
            #region 成图参数

            /// <summary>
            /// 焦距(单位mm)
            /// </summary>
            public double Foci = 0;

            /// <summary>
            /// CMOS的实际长宽（单位mm）FY05e 为9.322749999999999
            /// </summary>
            public double CMOSW = 0;

            /// <summary>
            /// CMOS的实际长宽（单位mm）FY05e 为5.36175
            /// </summary>
            public double CMOSH = 0;

            /// <summary>
            /// 航片的长（单位：像素）FY05e 为4608
            /// </summary>
            public double NegativeW = 0;

            /// <summary>
            /// 航片的长（单位：像素） FY05e 为4608
            /// </summary>
            public double NegativeH = 0;

            /// <summary>
            /// 航线高度(单位m)
            /// </summary>
            public double AirLineHeight = 0;

            #endregion
        }

        #region 功能函数
        /// <summary>
        /// 存储缓冲数据的类
        /// </summary>
        public class NetPacket
        {
            /// <summary>
            /// Value that AnalysisMain copies from its main argument. data stays null when the
            /// packet has no payload, and len always equals the count passed in, even when it is
            /// zero or negative.
            /// </summary>
            public int main;
            public byte[] data;
            public int len;
        }
        /// <summary>
        /// 分析主函数
        /// </summary>
        /// <param name="main"></param>
        /// <param name="data"></param>
        /// <param name="count"></param>
        /// <returns></returns>
        private bool AnalysisMain(int main, byte[] data, int count)
        {
            // Copies only the first count bytes into a fresh array, so the packet does not share
            // the caller's receive buffer, which may be reused. A count larger than data.Length
            // makes Array.Copy throw. A count of zero or less skips the copy and leaves data null.
            NetPacket pack = new NetPacket();
            pack.main = main;
            if (count > 0)
            {
                pack.data = new byte[count];
                Array.Copy(data, pack.data, count);
            }
            pack.len = count;
            // Always hands the packet to visitGCSNetPacket with a first argument of 0, and always
            // reports success, whatever that call does.
            visitGCSNetPacket(0, pack);
            return true;
        }
        #endregion

        /// <summary>
        /// Parameter file that Bgw处理parms_DoWork writes and uploadParamsToAutoplot reads back. Both
        /// sides XOR each byte with 0xa5 and take parmsFileWriteLock. It is not readonly, unlike
        /// the paths around it.
        /// </summary>
        private static string fyconfigFilePath = Application.StartupPath + @"\data\Parms.fycnfg";
        private static readonly string uploadFileListPath = Application.StartupPath + @"\data\uploadFileList.upload";

        /// <summary>
        /// 控制飞机GPS经纬度的改变事件是否执行，如果是真，说明正在框选落区。
        /// </summary>
        public static bool canMoveFallPoint = true;
        public static bool _isPanda3 = true;
        /// <summary>
        /// uploadParamsToAutoplot compares this against "FY_M" to pick how PARAM_SET packets are
        /// built. It starts as "PANDA3", which takes the other branch.
        /// </summary>
        public static string FYMode = "PANDA3";

        public static bool isToolBoxGCS = false;
        public static bool IsClose = false;

        public static bool readLogFinish = false;

        public static string savePath = "";
        public static string fileName = "";

        private static readonly string firmwareUpdatePath = Application.StartupPath + @"\data\Firmware.fy";

        public static double PointToHomeDistance = 0;
        #region 飞行器参数Json格式和解析
        /// <summary>
        /// Property names are in lowercase with underscores so JSON keys of the same spelling map
        /// straight onto them when the record is deserialized.
        /// </summary>
        public class MavlinkParamValue
        {
            public int sysid { get; set; }
            public int compid { get; set; }
            public string param_id { get; set; }
            public float param_value { get; set; }
            public int param_type { get; set; }
            public int param_count { get; set; }
            public int param_index { get; set; }
        }
        #endregion
    }

    #region log上传参数结构体
    /// <summary>
    /// Response shape with string Success and Msg fields and a typed payload in T.
    /// </summary>
    public class PrireTroHttp
    {
        public string Success { get; set; }
        public string Msg { get; set; }

        public PrireTroHttpt T { get; set; }
    }
    public class PrireTroHttpt
    {

        public int Id { get; set; }
        public string Userid { get; set; }
        public string Uavcode { get; set; }
        public string Flyid { get; set; }
        public string Username { get; set; }
        public string Code { get; set; }
        public string Flag { get; set; }
        public Int64 Sweeptime { get; set; }


    }
    #endregion
    #region 获取固件版本
    /// <summary>
    /// Payload of a version query. Url is what GetFirmwareVersion returns when the server version
    /// is newer, and FileList is written out line by line before the updater starts.
    /// </summary>
    public class VersionInfoResult
    {
        public bool HasNewVersion { get; set; }
        public string Url { get; set; }
        public string Version { get; set; }
        public List<string> FileList { get; set; }
    }
    #endregion

    /// <summary>
    /// The numeric fields start at -1 and the strings start empty, so values that were never read
    /// from the aircraft are still sent as -1. SendAutopilotInfo sends nothing while
    /// AUTOPILOT_CAPABILITIES is empty.
    /// </summary>
    public class AutopilotUploadModel
    {
        private int flight_ttte = -1;
        private decimal flight_ttdt = -1;
        private int flight_uuid = -1;
        private string autopilot_capabilities = string.Empty;
        private string autopilot_version = string.Empty;

        public string AUTOPILOT_VERSION
        {
            get { return autopilot_version; }
            set { autopilot_version = value; }
        }


        public int FLIGHT_TTTE
        {
            get { return flight_ttte; }
            set { flight_ttte = value; }
        }

        public decimal FLIGHT_TTDT
        {
            get { return flight_ttdt; }
            set { flight_ttdt = value; }
        }

        public int FLIGHT_UUID
        {
            get { return flight_uuid; }
            set { flight_uuid = value; }
        }

        public string AUTOPILOT_CAPABILITIES
        {
            get { return autopilot_capabilities; }
            set { autopilot_capabilities = value; }
        }

    }

    /// <summary>
    /// UnlockTime is set when the object is constructed, not when it is uploaded.
    /// </summary>
    public class UnlockRecordUploadModel
    {
        /// <summary> 
        /// 纬度
        /// </summary>
        public double Lat { get; set; }

        /// <summary>
        /// 经度
        /// </summary>
        public double Lng { get; set; }

        /// <summary>
        /// 解锁时间
        /// </summary>
        public DateTime UnlockTime = DateTime.Now;
    }

    /// <summary>
    /// Every request goes through sendPost. The public methods only fill a field dictionary and
    /// choose the server method name.
    /// </summary>
    public class PostFYGCSBGHelper
    {
        /// <summary>
        /// Appended to the query string before hashing, so the server can check the sign parameter.
        /// </summary>
        private static string key = "YOUR_API_SIGN_KEY";
        /// <summary>
        /// Read once, when the type is first used, through FrmMain.ServerUrl. Later changes to that
        /// setting are not picked up.
        /// </summary>
        private static string postURL = FrmMain.ServerUrl("GcsServerUrl");
        private static string sendPost(Dictionary<string, string> data, string method)
        {
            // Adds a "method" entry to the caller's dictionary. A dictionary that already has that
            // key makes Add throw.
            data.Add("method", method);
            // Sorts fields by value, not by key, in descending order with the default string
            // comparer. For example, {a=1, b=9, method=M} gives "method=M&b=9&a=1". The same
            // string is used for both the URL and the signature, so the order must match what the
            // server hashes.
            var dicData = data.OrderByDescending(objDic => objDic.Value);
            var str = string.Join("&", dicData.Select(keyValue => string.Format("{0}={1}", keyValue.Key, keyValue.Value)).ToArray());
            // sign is the MD5 of the sorted query string followed by key. The request is a GET
            // even though the method is named sendPost.
            var url = postURL + "?" + str + "&sign=" + Common.StringHelper.MD5string(str + key);
            var request = new Common.HttpItem()
            {
                URL = url,
                Method = "GET",
                PostEncoding = Encoding.UTF8,
                Encoding = Encoding.UTF8,
            };
            var content = Common.HttpHelper.Instance.GetHtml(request).Html;
            return content;
        }

        public static string SendAutopilotInfo(AutopilotUploadModel model)
        {
            // Without a capabilities value, no request is made and the result is an empty string.
            if (Common.Extensions.IsNullOrEmpty(model.AUTOPILOT_CAPABILITIES))
            {
                return string.Empty;
                //获取不到自驾仪版本，不往服务器传输
            }
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // All fields are packed into one comma-separated key=value string: number is the
            // capabilities, takeOffAndLandingCount is FLIGHT_UUID, flightMileage is FLIGHT_TTDT
            // and flightTime is FLIGHT_TTTE. The string is then passed through
            // Common.EncryptionDes.Encrypt before sending.
            string str = string.Format("number={0},takeOffAndLandingCount={1},flightMileage={2},flightTime={3},autopilotVersion={4}",
                 model.AUTOPILOT_CAPABILITIES,
                 model.FLIGHT_UUID,
                 model.FLIGHT_TTDT,
                 model.FLIGHT_TTTE,
                 model.AUTOPILOT_VERSION);
            dic.Add("encryptstring", Common.EncryptionDes.Encrypt(str));
            return sendPost(dic, "UpdateAutopilotInfoEncrypt");
        }

        public static string SendUnlockInfo(string encryptstring)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            // The string is forwarded as it is; unlike SendAutopilotInfo, no encryption step
            // happens here.
            dic.Add("encryptstring", encryptstring);
            return sendPost(dic, "AddUnlockRecordList");
        }

        public static VersionInfoResult GetGCSVersion()
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dic.Add("category", Common.Globals.GCSVersionCategory + "Software");
                dic.Add("code", Common.Globals.VersionCode.ToString());

                string postcontent = sendPost(dic, "GetNewestVersion");
                // Data comes back as an untyped object, so it is serialized to JSON again and
                // deserialized as VersionInfoResult. Any failure, including a missing Data,
                // returns null.
                BackgroundOpenApiResult backResult = Common.JsonHelper.ConvertToObject<BackgroundOpenApiResult>(postcontent);
                return Common.JsonHelper.ConvertToObject<VersionInfoResult>(Common.JsonHelper.ToJson(backResult.Data));
            }
            catch (Exception)
            {
                return null;
            }
        }

        public static string GetFirmwareVersion(string currentVersion)
        {
            if (Common.Extensions.IsNullOrEmpty(currentVersion))
            {
                return string.Empty;
            }
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                // Category is the part before the first '_' plus "Firmware". For example,
                // "ABC_V1.2.3" queries "ABCFirmware".
                dic.Add("category", currentVersion.Split('_')[0] + "Firmware");

                string postContent = sendPost(dic, "GetNewestVersion");
                BackgroundOpenApiResult backResult = Common.JsonHelper.ConvertToObject<BackgroundOpenApiResult>(postContent);
                VersionInfoResult versionInfo = Common.JsonHelper.ConvertToObject<VersionInfoResult>(Common.JsonHelper.ToJson(backResult.Data));
                Version needCompareVersion = new Version("0.0");
                Version currentFirmwareVersion = new Version("0.0");
                System.Diagnostics.Debug.WriteLine("版本" + versionInfo.Version.ToString());
                // Upper-cases the version and splits it on 'V', then parses the last piece. For
                // example, a server "V1.3" gives 1.3 and a current "ABC_V1.2.3" gives 1.2.3. A
                // piece that Version cannot parse throws and returns null.
                var fwVersion = versionInfo.Version.ToUpper().Split('V');
                if (fwVersion.Length != 0)
                    needCompareVersion = new Version(fwVersion[fwVersion.Length - 1]);
                fwVersion = currentVersion.ToUpper().Split('V');
                if (fwVersion.Length != 0)
                    currentFirmwareVersion = new Version(fwVersion[fwVersion.Length - 1]);

                // Returns the download URL only when the server version is strictly greater; equal
                // or older versions give an empty string.
                return needCompareVersion > currentFirmwareVersion ? versionInfo.Url : string.Empty;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Common envelope for server replies. Data is an object so that each caller can convert it to
    /// its own result type.
    /// </summary>
    public class BackgroundOpenApiResult
    {
        /// <summary>
        /// 状态码
        /// </summary>
        public int Code { get; set; }

        /// <summary>
        /// 提示信息
        /// </summary>
        public string Message { get; set; }

        /// <summary>
        /// 返回结果
        /// </summary>
        public object Data { get; set; }
    }
}
