using FYLink;

namespace GARTEMEX.Command.DataCache
{
    public static partial class DataCache
    {
        /// <summary>
        /// 拍照方式（按时间或按距离拍照的指令）
        /// </summary>
        public static MAV_CMD KDCPhotoModel = MAV_CMD.DO_SET_CAM_TRIGG_DIST;
    }
}
