namespace GARTEMEX.Command.DataCache
{
    /// <summary>
    /// 飞控安装方向
    /// </summary>
    public enum DCFCInstallDirections:int
    {
        UN_Inited = -1,//未读取
        /// <summary>
        /// Zero means no direction is set; 1 to 4 are the mounting directions, so a value read back
        /// outside 0 to 4 maps to no named member.
        /// </summary>
        None = 0,
        Front = 1,//朝机头
        Back = 2,//朝机尾
        Left = 3,//朝左翼
        Right = 4//朝右翼
    }

    /// <summary>
    /// 机型
    /// </summary>
    public enum DCAircraftTypes : byte
    {
        UN_Inited = 0xFF,//未读取
        /// <summary>
        /// Stored as a byte, so a wire value from 7 to 254 casts without error but matches no named
        /// layout.
        /// </summary>
        None = 0,
        副翼导航正常布局 = 1,
        副翼导航飞翼布局 = 2,
        副翼导航V尾布局 = 3,
        方向舵导航正常布局 = 4,
        方向舵导航飞翼布局 = 5,
        方向舵导航V尾布局 = 6
    }
}
