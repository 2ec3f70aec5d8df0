/*
 * Maps each kind of flight-control message to its one-byte id: the member's value is the id
 * itself, and most members also carry a Description attribute with a short Chinese label. Members
 * are grouped by #region according to feature, not sorted by value, so declaration order says
 * nothing about the numbers. Reads usually come as a request and a reply one higher. For example,
 * GetWaypointCount 202 pairs with RecWaypointCount 203, ReadFlightParams 186 with FlightParams
 * 187, and GetRemoteControlSW2 150 with RecRemoteControlSW2 151, whose setter is 152. Setters
 * usually have their own ids, such as SetParachuteHeight 170 beside the read at 169.
 */
namespace GARTEMEX.Command
{
    /// <summary>
    /// The enum is backed by byte, so any received id casts to this type without error even when no
    /// member has that value; Enum.IsDefined is the way to tell. Three values are shared by two
    /// names each: 250 (WaypointConfirm, written as 0xFA, and SettingResult), 163
    /// (ReadCloudTerraceControlParam and CloudTerraceControlParam) and 222 (ReadAerialPhotoParams
    /// and AerialPhotoParams). Such names compare equal, cannot both be case labels in one switch,
    /// and ToString on that value may give either name. FlightPairing is 0, so default(Panda2MsgID)
    /// and an unset field read as FlightPairing, not None (255).
    /// </summary>
    public enum Panda2MsgID : byte
    {
        #region 航线上传相关
        /// <summary>
        /// 航点设置确认
        /// </summary>
        WaypointConfirm = 0xFA,
        /// <summary>
        /// 设置总航点数
        /// </summary>
        [System.ComponentModel.Description("设置航点总数")]
        SettingWaypointCount = 192,

        /// <summary>
        /// 设置单个航点
        /// </summary>
        [System.ComponentModel.Description("设置航点信息")]
        SettingWaypoint = 193,

        /// <summary>
        /// 直接飞往目标航点
        /// </summary>
        [System.ComponentModel.Description("设置指点飞行")]
        ChangeCurWaypoint = 194,


        /// <summary>
        /// 从飞控读取总航点数
        /// </summary>
        [System.ComponentModel.Description("读取航点数量")]
        GetWaypointCount = 202,

        /// <summary>
        /// 返回飞控的总航点数量
        /// </summary>
        [System.ComponentModel.Description("返回航点数量")]
        RecWaypointCount = 203,

        /// <summary>
        /// 读取单个航点
        /// </summary>
        [System.ComponentModel.Description("读取航点信息")]
        GetWaypointInfo = 204,

        /// <summary>
        /// 返回单个航点
        /// </summary>
        [System.ComponentModel.Description("返回航点信息")]
        RecWaypointInfo = 205,
        #endregion

        #region 空速校正
        /// <summary>
        /// 空速校正
        /// </summary>
        [System.ComponentModel.Description("空速校正")]
        AirspeedCorrection = 233,
        #endregion

        #region 起飞油门
        /// <summary>
        /// 起飞油门
        /// </summary>
        [System.ComponentModel.Description("设置起飞油门")]
        SettingClimbAccelerator = 232,
        #endregion

        #region 自动起飞攻角
        /// <summary>
        /// 自动起飞攻角
        /// </summary>
        [System.ComponentModel.Description("设置自动起飞攻角")]
        AttackAngle = 231,
        #endregion

        #region 巡航油门
        /// <summary>
        /// 巡航油门
        /// </summary>
        [System.ComponentModel.Description("设置巡航油门")]
        CruiseThrottle = 230,
        #endregion

        #region 设置遥控模式
        /// <summary>
        /// 设置遥控模式
        /// </summary>
        [System.ComponentModel.Description("设置遥控模式")]
        RemoteControlType = 184,
        #endregion

        #region 地面站请求删除pos文件
        /// <summary>
        /// The deletion request at 156 follows the POS list and content reads at 154 and 155, while
        /// the returned file content uses 244, next to the telemetry ids 241–243. Unlike the other
        /// members of this POS group, it has no doc comment, only the Description label.
        /// </summary>
        [System.ComponentModel.Description("删除POS文件内容")]
        DelAllPOSFiles = 156,
        #endregion

        #region POS文件
        /// <summary>
        /// 返回POS文件内容
        /// </summary>
        [System.ComponentModel.Description("返回POS文件内容")]
        POSFileContent = 244,

        /// <summary>
        /// 读取POS文件列表
        /// </summary>
        [System.ComponentModel.Description("读取POS文件列表")]
        ReadPOSFileList = 154,

        /// <summary>
        /// 读取POS文件内容
        /// </summary>
        [System.ComponentModel.Description("读取POS文件内容")]
        ReadPOSFileContent = 155,
        #endregion

        #region 飞控配对与密码
        /// <summary>
        /// 飞控配对
        /// </summary>
        [System.ComponentModel.Description("飞控配对")]
        FlightPairing = 0,

        /// <summary>
        /// 设置密码
        /// </summary>
        [System.ComponentModel.Description("设置密码")]
        SetPassword = 3,
        #endregion

        #region 设置半径围栏
        /// <summary>
        /// 设置半径围栏
        /// </summary>
        [System.ComponentModel.Description("设置半径围栏")]
        SetRadiusRail = 113,
        #endregion

        #region 读取半径围栏
        /// <summary>
        /// 读取半径围栏
        /// </summary>
        [System.ComponentModel.Description("读取半径围栏")]
        GetRadiusRail = 112,
        #endregion

        #region 立即开伞
        /// <summary>
        /// 立即开伞
        /// </summary>
        [System.ComponentModel.Description("立即开伞")]
        OpenTheUmbrella = 114,
        #endregion

        #region 设置飞控安装方向
        /// <summary>
        /// 设置飞控安装方向
        /// </summary>
        [System.ComponentModel.Description("设置飞控安装方向")]
        FlightControlInstallDirection = 131,
        #endregion

        #region 读取飞控安装方向
        /// <summary>
        /// 读取飞控安装方向
        /// </summary>
        [System.ComponentModel.Description("读取飞控安装方向")]
        FCInstallDir = 115,
        #endregion

        #region 电压校正
        /// <summary>
        /// 电压校正
        /// </summary>
        [System.ComponentModel.Description("电压校正")]
        VoltageError = 117,
        #endregion

        #region 设置自动降落模式
        /// <summary>
        /// 设置自动降落模式
        /// </summary>
        [System.ComponentModel.Description("设置自动降落模式")]
        SetAutoLandMode = 168,
        #endregion

        #region 开伞高度
        /// <summary>
        /// 读取开伞高度
        /// </summary>
        [System.ComponentModel.Description("读取开伞高度")]
        ParachuteHeight = 169,

        /// <summary>
        /// 设置开伞高度
        /// </summary>
        [System.ComponentModel.Description("设置开伞高度")]
        SetParachuteHeight = 170,
        #endregion

        #region 设置目标航点
        /// <summary>
        /// 设置目标航点
        /// </summary>
        [System.ComponentModel.Description("设置目标航点")]
        SetTargetWaypoint = 172,
        #endregion

        #region 飞控模式
        /// <summary>
        /// Flight-control mode at 210 opens a run of consecutive mode settings: navigation mode
        /// 211, special mode 212, route loop 213 and automatic-landing control 214. It has no doc
        /// comment or Description attribute, so a lookup of that attribute finds none for this
        /// member, while NavigationMode beside it has one.
        /// </summary>
        FlightControlMode = 210,
        /// <summary>
        /// 设置导航模式
        /// </summary>
        [System.ComponentModel.Description("设置导航模式")]
        NavigationMode = 211,
        #endregion

        #region 设置特殊模式
        /// <summary>
        /// 设置特殊模式
        /// </summary>
        [System.ComponentModel.Description("设置特殊模式")]
        SpecialControlMode = 212,
        #endregion

        #region 航线循环控制
        /// <summary>
        /// 设置航线循环
        /// </summary>
        [System.ComponentModel.Description("设置航线循环")]
        RuoteLoopControl = 213,
        #endregion

        #region 控制自动降落
        /// <summary>
        /// 控制是否自动降落
        /// </summary>
        [System.ComponentModel.Description("控制是否自动降落")]
        ControlAutomaticLanding = 214,
        #endregion

        #region 设置通讯中断是否返航
        /// <summary>
        /// 设置通讯中断是否返航
        /// </summary>
        [System.ComponentModel.Description("设置通讯中断是否返航")]
        SettingAutoReturn = 146,
        #endregion

        #region 设置目标飞行速度
        /// <summary>
        /// 设置目标飞行速度
        /// </summary>
        [System.ComponentModel.Description("设置目标飞行速度")]
        NavigationSpeed = 176,
        #endregion

        #region 设置目标飞行高度
        /// <summary>
        /// 设置目标飞行高度
        /// </summary>
        [System.ComponentModel.Description("设置目标飞行高度")]
        SettingHeight = 177,
        #endregion 

        #region 设置转弯半径
        /// <summary>
        /// 设置转弯半径
        /// </summary>
        [System.ComponentModel.Description("设置转弯半径")]
        CircleRadius = 178,
        #endregion

        #region 设置拍照的距离间隔
        /// <summary>
        /// 设置拍照的间隔
        /// </summary>
        [System.ComponentModel.Description("设置拍照间隔距离")]
        PhotoSpacing = 179,
        #endregion


        #region 单张拍照指令
        /// <summary>
        /// Single-shot capture at 180 sits between the photo distance spacing at 179 and automatic
        /// capture at 181. It falls inside the 176–184 run that also holds target speed, height,
        /// turn radius, directional flight and remote-control mode.
        /// </summary>
        [System.ComponentModel.Description("设置单张拍照")]
        TakingPictures = 180,
        #endregion

        #region 自动拍照
        /// <summary>
        /// Automatic capture at 181 is one of several camera ids spread across the table, alongside
        /// SetupCameraMode 132, POSDelay 162, PhotoSpacing 179, TakingPictures 180 and the
        /// photo-parameter ids 222–223.
        /// </summary>
        [System.ComponentModel.Description("设置自动拍照")]
        SettingAutomaticCamera = 181,
        #endregion

        #region 定向飞行
        /// <summary>
        /// Directional flight at 183 has neither a doc comment nor a Description attribute; no
        /// member uses 182, so the run that starts at 176 goes from 181 straight to 183.
        /// </summary>
        DirectionalFlight = 183,
        #endregion

        #region 读取遥控通道控制
        /// <summary>
        /// 读取遥控通道控制
        /// </summary>
        [System.ComponentModel.Description("读取遥控通道控制")]
        GetRemoteControlSW2 = 150,
        #endregion

        #region 返回遥控通道控制
        /// <summary>
        /// 返回遥控通道控制
        /// </summary>
        [System.ComponentModel.Description("返回遥控通道控制")]
        RecRemoteControlSW2 = 151,

        /// <summary>
        /// 设置遥控通道控制
        /// </summary>
        [System.ComponentModel.Description("设置遥控通道控制")]
        SetRemoteControlSW2 = 152,
        #endregion

        #region 读取飞行参数
        /// <summary>
        /// 读取飞行参数
        /// </summary>
        [System.ComponentModel.Description("读取飞行参数")]
        ReadFlightParams = 186,
        #endregion

        #region 返回飞行参数
        /// <summary>
        /// 返回飞行参数
        /// </summary>
        [System.ComponentModel.Description("返回飞行参数")]
        FlightParams = 187,
        #endregion

        #region 设置拍照延迟
        /// <summary>
        /// The photo-delay setting at 162 lies just below the CloudTerrace ids 163–165 and is
        /// declared apart from the POS file region despite its POS prefix.
        /// </summary>
        [System.ComponentModel.Description("设置拍照延迟")]
        POSDelay = 162,
        #endregion


        #region 读取自动降落模式
        /// <summary>
        /// GetIdleThrottle at 167 shares its Description text with the region title around it and
        /// sits between SettingIdleThrottle (166) and SetAutoLandMode (168). Code that shows labels
        /// from the Description attribute will print that text, not the member name.
        /// </summary>
        [System.ComponentModel.Description("读取自动降落模式")]
        GetIdleThrottle = 167,
        #endregion


        /// <summary>
        /// The idle-throttle setting at 166 sits outside any region and has no doc comment or
        /// Description attribute; its value is one below GetIdleThrottle at 167.
        /// </summary>
        SettingIdleThrottle = 166,


        /// <summary>
        /// 飞控自检请求
        /// </summary>
        FlightControlSelfCheck = 128,
        /// <summary>
        /// 自检结果
        /// </summary>
        SelfCheckResult = 129,
        /// <summary>
        /// 陀螺仪初始化
        /// </summary>
        [System.ComponentModel.Description("陀螺仪初始化")]
        InitAttitude = 130,
        /// <summary>
        /// 配置拍照模式
        /// </summary>
        [System.ComponentModel.Description("配置拍照模式")]
        SetupCameraMode = 132,
        /// <summary>
        /// 恢复出厂设置
        /// </summary>
        RecoveryFactoryParameters = 138,
        /// <summary>
        /// 获取序列号
        /// </summary>
        GetSerialNum = 139,
        /// <summary>
        /// 飞控参数写入FLASH
        /// </summary>
        [System.ComponentModel.Description("写入Flash")]
        Write2Flash = 134,
        /// <summary>
        /// 航点参数写入FLASH
        /// </summary>
        [System.ComponentModel.Description("航点写入Flash")]
        WriteWaypoinbtInFlash = 135,
        /// <summary>
        /// 记录中立点
        /// </summary>
        [System.ComponentModel.Description("记录中立值")]
        RecordNeutralPoint = 136,
        /// <summary>
        /// 读取增益系数
        /// </summary>
        [System.ComponentModel.Description("读取增益控制")]
        ReadGainFactors = 148,

        /// <summary>
        /// 设置增益系数
        /// </summary>
        [System.ComponentModel.Description("设置增益控制")]
        SetGainFactors = 149,
        /// <summary>
        /// 初始化空速传感器
        /// </summary>
        [System.ComponentModel.Description("初始化空速传感器")]
        InitAirspeedSensor = 157,
        /// <summary>
        /// 读取云台控制参数
        /// </summary>
        ReadCloudTerraceControlParam = 163,
        /// <summary>
        /// 返回云台控制参数
        /// </summary>
        CloudTerraceControlParam = 163,
        /// <summary>
        /// 配置云台参数
        /// </summary>
        SetupCloudTerraceConfiguration = 164,
        /// <summary>
        /// 配置云台中立点
        /// </summary>
        SetupCloudTerraceNeutralValueSource = 165,
        /// <summary>
        /// 记录油门值
        /// </summary>
        [System.ComponentModel.Description("记录油门值")]
        RememberThrottleValue = 171,

        #region 设置飞机类型
        /// <summary>
        /// 设置飞机类型
        /// </summary>
        [System.ComponentModel.Description("设置飞机类型")]
        SetMixedControlMode = 209,
        #endregion

        #region 读取飞机类型
        /// <summary>
        /// 读取飞机类型
        /// </summary>
        [System.ComponentModel.Description("读取飞机类型")]
        ReadMixedModeParameter = 220,
        #endregion

        #region 返回飞机类型
        /// <summary>
        /// 返回飞机类型
        /// </summary>
        [System.ComponentModel.Description("返回飞机类型")]
        ResponseMixedModeParameter = 221,
        #endregion

        #region 增稳方向
        /// <summary>
        /// 设置增稳方向
        /// </summary>
        [System.ComponentModel.Description("设置增稳方向")]
        RudderDirections = 208,

        /// <summary>
        /// 读取增稳方向
        /// </summary>
        [System.ComponentModel.Description("读取增稳方向")]
        ReadRudderDirections = 218,

        /// <summary>
        /// 返回增稳方向
        /// </summary>
        [System.ComponentModel.Description("返回增稳方向")]
        ResponseRudderDirections = 219,
        #endregion

        #region 拍照参数
        /// <summary>
        /// 读取拍照参数
        /// </summary>
        [System.ComponentModel.Description(" 读取拍照参数")]
        ReadAerialPhotoParams = 222,

        /// <summary>
        /// 返回拍照参数
        /// </summary>
        [System.ComponentModel.Description(" 返回拍照参数")]
        AerialPhotoParams = 222,

        /// <summary>
        /// 设置拍照参数
        /// </summary>
        [System.ComponentModel.Description(" 设置拍照参数")]
        WriteAerialPhotoParams = 223,

        #endregion

        #region PID参数
        /// <summary>
        /// 转弯PID
        /// </summary>
        [System.ComponentModel.Description("PID转弯控制")]
        SetDirectionPIDForHeading = 224,

        /// <summary>
        /// 高度PID
        /// </summary>
        [System.ComponentModel.Description("PID高度控制")]
        SetLiftPIDForHeight = 225,

        /// <summary>
        /// 油门控制PID
        /// </summary>
        [System.ComponentModel.Description("PID油门控制")]
        SetThrottlePIDForSpeed = 226,

        /// <summary>
        /// 方向控制PID
        /// </summary>
        [System.ComponentModel.Description("PID方向控制")]
        SetDirectionPIDForStable = 227,

        /// <summary>
        /// 俯仰控制PID
        /// </summary>
        [System.ComponentModel.Description("PID俯仰控制")]
        SetLiftPIDForStable = 228,

        /// <summary>
        /// 横滚控制PID
        /// </summary>
        [System.ComponentModel.Description("PID横滚控制")]
        SetAileronPIDForHeading = 229,

        /// <summary>
        /// Reading the PID values uses one request (234) and one reply (235), whereas writing them
        /// uses six separate ids, 224–229, one for each control loop named in their labels. The ids
        /// 230–233 between these two ranges belong to the cruise throttle, take-off angle, take-off
        /// throttle and airspeed settings.
        /// </summary>
        [System.ComponentModel.Description("读取PID参数值")]
        ReadPIDControlParams = 234,

        /// <summary>
        /// 返回PID参数值
        /// </summary>
        [System.ComponentModel.Description("返回PID参数值")]
        ResponsePIDControlParams = 235,
        #endregion

        /// <summary>
        /// The telemetry ids 241–243 are declared without doc comments or Description attributes,
        /// directly before POSFileContent at 244.
        /// </summary>
        TelemetryData1 = 241,

        /// <summary>
        /// The three telemetry ids are consecutive, so TelemetryData1 + 1 equals TelemetryData2
        /// (242).
        /// </summary>
        TelemetryData2 = 242,

        /// <summary>
        /// The value after this one, 244, is already taken by POSFileContent, so a fourth telemetry
        /// id cannot follow at 244.
        /// </summary>
        TelemetryData3 = 243,

        /// <summary>
        /// 设置结果返回
        /// </summary>
        SettingResult = 250,

        /// <summary>
        /// 无此功能
        /// </summary>
        None = 255
    }
}
