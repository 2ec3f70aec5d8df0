/*
 * Builds the main ground-station form. It first gives every field of the partial class its
 * starting value: link-data queues and workers, waypoint upload and download counters, map
 * overlays, parameter name lists, timers and locks. Only then, inside one try block, does it call
 * InitializeComponent and attach control events and background-worker handlers. It next merges
 * built-in and XML-listed languages into the language menu, applies the saved language, sizes the
 * window, registers map providers and hooks the protocol parser so each decoded packet is copied
 * and handed to visitGCSNetPacket. Any exception in the try block goes to LogError.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;

using GARTEMEX.Command;
using GARTEMEX.Common;
using GARTEMEX.Common.Helper;
using GARTEMEX.Common.Protocol;
using GARTEMEX.UI.KControls.WTabControl;

using GMap.Controller.Model;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.Utilities;

namespace GARTEMEX
{
    public partial class FrmMain : GARTEMEX.UI.KForms.KFrmBase
    {
        #region 构造和窗口加载
        /// <summary>
        /// 构造
        /// </summary>
        public FrmMain()
        {
            #region 初始化绑定事件

            // Field setup sits outside the try block, so every field below holds its starting
            // value even if InitializeComponent or any later step throws.
            fyLinkData = null;

            isSaveingLandPos = false;
            isSendWPOK = false;
            getWpNo = -1;
            // The @ only escapes the identifier; the field's name is set, and it starts as an
            // empty Hashtable.
            @set = new Hashtable();

            currentLogTotalLen = 0;
            logId = 9999;

            isgettingLostPackProcess = false;
            isLostLogPack = false;

            _isUploadingFirwair = false;

            _isUploadingFirwairProcessGetHB = false;

            _isStopAnalysisMavlinkPackets = false;

            lastHeight = 0;

            isSetHeigth = false;

            _isAddLandPoint = false;
            _isSetLandPoint = false;
            fallPointModel = null;

            heightDifferenceValue = 0;
            targetHeigh = 0;

            isSetSpeed = false;

            islevel = false;

            speedDifferenceValue = 0;
            targetSpeed = 0;

            getDataTime = new List<DateTime>();
            // Each System.Timers.Timer created in this constructor starts disabled, because a new
            // Timer does nothing until Start is called or Enabled is set. heartbeatTimer gets no
            // Elapsed handler or interval here.
            heartbeatTimer = new System.Timers.Timer();


            isConnecting = false;
            isHeartbeatException = false;

            overlayFallPointAndHonePoint = new GMapOverlay("fallPointAndHonePoint");


            // Live link data is spread over four queues, each paired with a BackgroundWorker. The
            // worker for the first queue, bgw处理FYLinkData, is only created inside the try block;
            // the other three are created here. The playback queues further down repeat the same
            // four-way layout.
            _queueFYLinkData = new Queue<FYLinkData>();
            _queueFYLinkData2 = new Queue<FYLinkData>();
            _queueFYLinkData3 = new Queue<FYLinkData>();
            _queueFYLinkDataOther = new Queue<FYLinkData>();

            bgw处理FYLinkData2 = new BackgroundWorker();
            bgw处理FYLinkData3 = new BackgroundWorker();
            bgw处理FYLinkDataOther = new BackgroundWorker();


            time处理Other = DateTime.Now;
            time处理Ex = DateTime.Now;
            time处理Ex2 = DateTime.Now;
            time处理Ex3 = DateTime.Now;
            time处理ExOther = DateTime.Now;

            _isOver处理1 = false;
            _isOver处理2 = false;
            _isOver处理3 = false;
            _isOver处理Other = false;

            // new DateTime() is default(DateTime), the same value as DateTime.MinValue, and new
            // TimeSpan() is zero.
            TimeNow = new DateTime();
            TimeCount = new TimeSpan();
            isDown = true;


            #region 航点下载相关变量定义
            _getTotalWp = 0;
            _getWpNo = 0;
            _countGetWP = 0;

            // This timer's Elapsed handler and its 2000 ms interval are attached inside the try
            // block, not here.
            _timerGetWP = new System.Timers.Timer();

            _isGetWPCount = false;
            _isGetWPFinish = false;

            _isAddWPCount = false;


            _missionCurrent = false;


            //区域划分
            _rectModel = null;
            _rectModelList = new List<RectModel>() { };
            #endregion

            // PointLatLng.Empty marks these three points as not yet chosen.
            pointStart = GMap.NET.PointLatLng.Empty;
            pointEnd = GMap.NET.PointLatLng.Empty;
            pointVt = GMap.NET.PointLatLng.Empty;
            temp = null;

            _startPhotoIndex = 0;
            _endPhotoIndex = 0;

            _downloadPointCount = 0;

            _downloadIsPhoto = false;

            _lstDownloadNotPoint = new List<ushort>();

            receivedMsg = DateTime.Now;
            receivedMsgCountM = 0;

            autopilotUploadInfo = new AutopilotUploadModel();
            autopilotID = string.Empty;

            // The field holds exactly the same name string that appears in both _paramList and
            // _paramList51AP, so it can be compared directly against entries of those lists.
            NAV_LOITER_RAD = "NAV_LOITER_RAD";


            _isDrawFallPointFinish = true;
            homeMaker = null;

            homePosCurrent = new PointLatLng();
            homePosDownload = new PointLatLng();
            bgwHome = null;

            isDoWorkHome = false;

            isFirstDoWorkHome = false;

            timeStartDoWorkHome = System.DateTime.Now;
            _isDrawHomePointFinish = true;
            IsAutoFlyChecked = true;
            isAutomaticTakeOffMode = false;
            TakeOffCommandThread = null;
            lockCheckTimes = 0;
            isLock = false;
            isLocked = true;
            lockCheck = null;
            unlockCheckTimes = 0;
            unlockCheck = null;
            autoFlyTimes = 0;
            autoFlyCheck = null;
            getAllParamsTimer = null;
            sendHeartbeatTimer = null;
            homeMarkerCheckTimer = null;
            airLineFlyTimes = 0;

            //是否在发射状态
            isSendMode = false;

            isCommondPoint = false;
            isClickAirLineFly = false;
            airLineFlyCheck = null;
            autoLandTimes = 0;
            isAutoLand = false;
            autoLandCheck = null;
            courseReversalTimes = 0;
            courseReversalCheck = null;
            holdModeTimes = 0;
            holdModeCheck = null;
            emergencyUmbrellaTimes = 0;
            isEmergencyUmbrella = false;
            emergencyUmbrellaCheck = null;

            SetPointingFlight_ACK = false;
            VTOL_CancelTakeOff = false;

            sendHoldModeCheckTimes = 0;

            sendHoldModeCheck = null;

            PrireTroHttpresult = null;

            _heartbeatSendFailNum = 0;
            threadSleepTime = 100;
            isAirLineFly = true;
            airLineFlyPointIndex = 0;
            _canReset = false;
            ReferencePointMarker = null;

            isSendSetParamCommond = false;
            SetParamCommondTimer = null;
            retrySetParamCount = 0;
            sendSetParamCommondTime = DateTime.Now;
            comondparam_id = string.Empty;
            isInt = false;
            sendParamValue = 0;
            hitNumber = string.Empty;


            sendValueCommondTime = DateTime.Now;
            SetValueTimer = null;
            SetValue_paramID = string.Empty;
            SetValue_isInt = false;
            SetValue_hitNumber = string.Empty;
            SetValue_value = 0;


            sendCalibrationCommand_Timer = null;
            sendCalibrationCommand_TimeNow = DateTime.Now;
            sendCalibrationCommand_Result = false;
            isUsingsendCalibrationCommand = false;



            param_1 = 0;
            param_2 = 0;
            param_3 = 0;
            param_4 = 0;
            param_5 = 0;
            param_6 = 0;
            param_7 = 0;


            // _paramList and _paramList51AP share their first block of names. _paramList adds
            // RC_MAP_TRANS_SW, PWM_MAIN_REV1 to PWM_MAIN_REV8, HOTSHOE_EN, the VT_ names and
            // RTL_LAND_DELAY. Changing a name here changes which value is looked up.
            _paramList = new string[]{
        "RWTO_TKOFF", "RC1_REV","RC2_REV","RC3_REV","RC4_REV","RC5_REV","RC6_REV",       
        "RC3_MIN","RC3_MAX","BAT_V_DIV","BAT_A_PER_V", "RWTO_MAX_PITCH", "MIS_TAKEOFF_ALT", 
        "BAT_LOW_THR","NAV_RCL_ACT","COM_RC_LOSS_T", "NAV_DLL_ACT", "COM_DL_LOSS_T", "GF_MAX_HOR_DIST", "GF_MAX_VER_DIST", "FW_PR_P", "FW_PR_FF", "FW_P_LIM_MAX", 
        "FW_RR_P", "FW_RR_FF", "FW_R_LIM", "TRIG_POLARITY", "FW_L1_PERIOD",
        "RC_MAP_FLTMODE", "RC_MAP_GEAR_SW", "RC_MAP_TRANS_SW", "BAT_V_EMPTY", "NAV_LOITER_RAD", "FW_AIRSPD_TRIM", "SYS_AUTOSTART", "SENS_BOARD_ROT", 
        "PWM_MAIN_REV1", "PWM_MAIN_REV2", "PWM_MAIN_REV3", "PWM_MAIN_REV4", "PWM_MAIN_REV5", "PWM_MAIN_REV6",
         "PWM_MAIN_REV7", "PWM_MAIN_REV8",

         "RTL_DESCEND_ALT",
         "MIS_DIST_1WP", "MIS_DIST_WPS", "HOTSHOE_EN", "VT_ARSP_TRANS", "VT_TILT_FW", "VT_TILT_MC", "RTL_LAND_DELAY",
         "COM_RC_IN_MODE" //遥控器输入模式
       };

            // In place of those extras, this list has PWM_AUX_REV1 to PWM_AUX_REV6 and
            // COM_FLTMODE6; both lists end with COM_RC_IN_MODE.
            _paramList51AP = new string[]{
           "RWTO_TKOFF", "RC1_REV","RC2_REV","RC3_REV","RC4_REV","RC5_REV","RC6_REV",       
           "RC3_MIN","RC3_MAX","BAT_V_DIV","BAT_A_PER_V", "RWTO_MAX_PITCH", "MIS_TAKEOFF_ALT", 
           "BAT_LOW_THR","NAV_RCL_ACT","COM_RC_LOSS_T", "NAV_DLL_ACT", "COM_DL_LOSS_T", "GF_MAX_HOR_DIST", "GF_MAX_VER_DIST", "FW_PR_P", "FW_PR_FF", "FW_P_LIM_MAX", 
           "FW_RR_P", "FW_RR_FF", "FW_R_LIM", "TRIG_POLARITY", "FW_L1_PERIOD",
           "RC_MAP_FLTMODE", "RC_MAP_GEAR_SW",  "BAT_V_EMPTY", "NAV_LOITER_RAD", "FW_AIRSPD_TRIM", "SYS_AUTOSTART", "SENS_BOARD_ROT",
            "PWM_AUX_REV1", "PWM_AUX_REV2", "PWM_AUX_REV3", "PWM_AUX_REV4", "PWM_AUX_REV5", "PWM_AUX_REV6","COM_FLTMODE6",
            "RTL_DESCEND_ALT",
            "MIS_DIST_1WP", "MIS_DIST_WPS", 
            "COM_RC_IN_MODE" //遥控器输入模式
          };



            // None of these names appear in the two lists above; this list uses its own naming
            // set, such as PILOT_TKOFF_ALT and BATT_LOW_VOLT.
            _paramListFY_M = new string[] { 
        "PILOT_TKOFF_ALT", "FS_THR_ENABLE","BATT_LOW_VOLT","BATT_N_CELLS","RTL_ALT","BATT_V_EMPTY", 
        "FS_GCS_ENABLE","FENCE_RADIUS","FENCE_ALT_MAX", "WPNAV_SPEED","BATT_AMP_PERVLT", "BATT_VOLT_MULT" ,"STAT_FLTTIME","STAT_RUNTIME","STAT_FLIGHT_TTDT","STAT_FLIGHT_TTCT"
    };

            // These three COM_FLIGHT_ names are kept apart from all three lists above and appear
            // in none of them.
            _linkParamList = new string[]{
            "COM_FLIGHT_TTTE","COM_FLIGHT_UUID","COM_FLIGHT_TTDT"
        };

            getAutopilotInfoTimes = 0; //获取飞控UUID的次数
            // getAutopilotInfoCheck, autopilotInfoTimer and unlockRecordTimer are only constructed
            // here; no handler or interval is set in this constructor.
            getAutopilotInfoCheck = new System.Timers.Timer();

            isOnline = false;

            hasInfoToSend = false;

            autopilotInfoTimer = new System.Timers.Timer();// 向服务器提交飞控UUID信息的定时器

            unlockRecordTimer = new System.Timers.Timer();

            // Each lock is created once here, so every thread that uses it shares one instance.
            // Replacing the object later would let two threads hold different locks over the same
            // resource.
            unlockReordFileLock = new System.Threading.ReaderWriterLockSlim();

            isDownloadParametersMode = false;

            upLoadParametersMode = false;


            formProcessBar = null;

            isConnect = false;

            //固件升级完成的状态位
            firmwareUpgradeSucess = false;
            isCancelFirmwareUpgrade = false;

            //需要初始状态，在状态设置完成后再重新配置！
            CH1TipMessageCode = "BT040";
            CH2TipMessageCode = "BT040";
            CH3TipMessageCode = "BT040";
            CH4TipMessageCode = "BT040";
            CH5TipMessageCode = "BT040";
            CH6TipMessageCode = "BT040";


            voltageTimer = null;
            voltageCommond = string.Empty;
            voltageSendTime = DateTime.Now;
            isCellVoltageA = false;
            isSuccesSendFactor = false;

            voltageVTimer = null;
            voltageVSendTime = DateTime.Now;

            #endregion

            #region 初始化串口设置
            _serialPort = null;
            IsCorrectSerialPort = false;
            #endregion

            #region 初始界面的配置

            items = new List<ItemCollection>();
            thLogin = null;

            #endregion

            lastFlyid = string.Empty;
            isLogin = false;

            //获取当前系统日期
            DateTime dt = DateTime.Now;
            //将当前时间转换成世界协调时间
            dt = dt.ToUniversalTime();

            // The UTC time is converted to milliseconds since 1970-01-01 and stored as text; one
            // tick is 100 ns, so dividing by 10000 gives milliseconds. Example: a time exactly 1 s
            // after that moment is 10,000,000 ticks, and 10,000,000 / 10000 = "1000". Converting
            // with ToUniversalTime first keeps the result independent of the local time zone.
            firstStartTime = (((dt.Ticks - new DateTime(1970, 1, 1, 0, 0, 0, 0).Ticks) / 10000)).ToString();

            formVideoShow = null;
            frmVideo = null;
            frmVideo2 = null;
            paramFormProcessBarNew = null;
            // The parameter download state (the queue, the int-keyed dictionary and the list) is
            // created alongside one shared _downloadParamLock object.
            _paramsQuene = new Queue<MavlinkParamValue>();
            _dicDownloadParam = new Dictionary<int, MavlinkParamValue>();
            _listRecordLost = new List<int>();
            _downloadParamLock = new object();
            parmsFileWriteLock = new System.Threading.ReaderWriterLockSlim();
            paramValue = null;
            uploadParamID = string.Empty;
            uploadParamValue = 0;
            uploadParamReplyComplete = false;
            projectFile = "Project";
            // Calibration starts with no component selected.
            currentCalibrationComponent = needCalibrationComponent.Nothing;

            // Starts empty and is filled with the map providers inside the try block.
            MyMapProviders = new Dictionary<string, GMapProvider>();

            #region 地图图层及绘制状态
            // Each overlay in this group gets its own field name as its id. The constructor
            // creates them but does not add them to gMapControl.Overlays.
            overlaySign = new GMapOverlay("overlaySign");
            overlayRulerLine = new GMapOverlay("overlayRulerLine");
            overlayFlagRed = new GMapOverlay("overlayFlagRed");
            overlayFlagYellow = new GMapOverlay("overlayFlagYellow");
            overlayKML = new GMapOverlay("overlayKML");
            overlay = new GMapOverlay("overlay");
            overlay2 = new GMapOverlay("overlay2");
            overlay3 = new GMapOverlay("overlay3");
            waypoint = new GMapOverlay("waypoint");
            airway = new GMapOverlay("airway");
            wayline = new GMapOverlay("wayline");
            _blockModelList = new List<BlockModel>();
            mTrackOverlay = new GMapOverlay("mTrackOverlay");
            home = new GMapOverlay("home");
            overlayLandPos = new GMapOverlay("overlayLandPos");
            plane = new GMapOverlay("plane");
            airInfo = new GMapOverlay("airInfo");
            overlayWayPointBadLine = new GMapOverlay("overlayWayPointBadLine");
            _isMouseDown = false;
            _isOnMarker = false;
            _mouseStart = PointLatLng.Empty;
            _curDrawType = DrawType.None;
            _curDrawLineType = DrawType.None;
            RoundWayAirServiceModel = null;
            GMapRouteRulerLineModel = null;
            GMapSignListModel = null;
            ifdraw = true;
            CurrentPointIndex = -1;
            #endregion

            // SPManage gets its back-reference to this form inside the try block, after
            // InitializeComponent has run.
            SPManage = new SerialPortManage();
            _lastLogName = "";
            _screenWidth = 0;
            _screenHeight = 0;
            _frmASCamera = null;
            // Marker images are read from the project resources once and kept in fields for reuse.
            bitmapHome = GARTEMEX.Properties.Resources.home;
            _lastPoint = PointLatLng.Empty;
            _lastZoom = 17;
            _51APMaxPointNum = 62;
            _headerByte1 = 0xA6;
            _headerByte2 = 0xA7;
            _mouseWaypoint = PointLatLng.Empty;
            _curGmapZoom = 0;
            _circleOffset = 100;
            _CurrentBlockName = "";
            IsChange = true;
            _rectMarker = null;
            bitmapwp2 = GARTEMEX.Properties.Resources.wp2;
            bitmapRed = GARTEMEX.Properties.Resources.red;
            _lastFlyPoint = -1;
            _currentFlyPoint = -1;
            _limitHeight = 20;
            _refPointLatLngAlt = null;
            noFlyCircle = null;
            _isExitHint = true;
            _isUpdateFirmware = false;
            _isUpdating = false;
            _isDrawCircle = false;
            searchResult = new List<PointLatLng>();
            _PosFileCount = 0;
            _filePath = "";
            _resultLoadMap = false;
            _mapPositionOffline = PointLatLng.Empty;
            _mapZoomOffline = -1;
            frmFindPosition = null;
            frmMapDown = null;
            _isSel坐标 = false;
            _isSel测距 = false;
            _isSel面积 = false;
            // Starts empty; the built-in languages and those listed in the XML config are added
            // inside the try block.
            ListLanguage = new List<Language>();
            _dicAllItems = new Dictionary<string, Dictionary<string, string>>();
            MyHint = "";
            _listHideKPanelBox = null;
            _currrentMenuPage = 0;
            _AirLineDistance = 0;
            _AirLineDistanceLast = 0;
            _AirLineHeight = 200;
            _sel起飞航线 = -1;
            _isMultiRule = false;
            _photographDistance = 0;
            listWaypointNum = 0;
            photoPointList = new List<PointLatLng>();
            _frmSetPosition = null;
            CurrentMouseClick = new PointLatLng();
            HomePosCurrent = PointLatLng.Empty;
            LandStartPosCurrent = PointLatLng.Empty;
            LandEndPosCurrent = PointLatLng.Empty;
            _landPosModel = null;
            path4PlanFile = string.Empty;
            pathWptFile = string.Empty;
            pathDataFile = string.Empty;
            pathFylgPosFile = string.Empty;
            _loadFileList = new List<PointLatLngAlt>();
            pm = new PublicMothod();
            _list轨迹 = new List<PointLatLngAlt>();
            _list轨迹拍照间距 = new List<double>();
            _list上传航点 = new List<PointLatLngAlt>();
            _route轨迹 = null;
            _lstMarker轨迹 = new List<GARTEMEX.Controller.CustomMarkers.GMapMarkerImage>();
            _isOverCreatePath = false;
            _countWaypint = 0;
            _curExpandKPanelAirLineUC = null;
            _selPnlSetLocation = null;
            _selPnlSetLocationEx = null;
            bitmap = GARTEMEX.Properties.Resources.aircraft;

            #region 回放数据处理
            // The playback queues and workers mirror the live ones, and their DoWork handlers are
            // also attached inside the try block.
            _queueFYLinkDataPlayback1 = new Queue<FYLinkData>();
            _queueFYLinkDataPlayback2 = new Queue<FYLinkData>();
            _queueFYLinkDataPlayback3 = new Queue<FYLinkData>();
            _queueFYLinkDataPlaybackOther = new Queue<FYLinkData>();
            bgw处理FYLinkDataPlayback1 = new BackgroundWorker();
            bgw处理FYLinkDataPlayback2 = new BackgroundWorker();
            bgw处理FYLinkDataPlayback3 = new BackgroundWorker();
            bgw处理FYLinkDataPlaybackOther = new BackgroundWorker();
            fyLinkDataPlayback = null;
            _isPlayBack = false;
            #endregion

            // bgwSoundPlay only gets its DoWork handler in the try block; nothing starts it here.
            bgwSoundPlay = new BackgroundWorker();
            _indexSoundPlay = 1;
            dataSound1 = null;
            dataSound2 = null;
            strSoundPlay = "";
            oldStrSoundPlay = "";
            _lastPlanePos = PointLatLng.Empty;
            isPointStart = false;
            Pas = "";
            airinfo = new AircraftInfo();
            _getFirstByteFromSerialPort = false;
            canSendUnlock = true;
            _firstShowPlane = true;
            isUSBConnectedNum = 0;
            _QUQUESign = new Queue<byte>();
            _QUQUERCSign = new Queue<byte>();
            _queueReceiveData = new Queue<byte[]>();
            lastGetDataTime = DateTime.Now;
            receivedMsgTime = DateTime.Now;
            receivedMsgCount = 0;
            receivedMsgCountByte = 0;
            // Telemetry parsers data1, data2 and data3 each come with their own byte[] queue, and
            // _queueDataOther collects the rest.
            _AnalysisSPData = new TelemetryDataBase();
            _FlightMode = "";
            data1 = new TelemetryData1();
            _queueData1 = new Queue<byte[]>();
            data2 = new TelemetryData2();
            _queueData2 = new Queue<byte[]>();
            _percent = 0;
            _current = 0;
            _BattaryValues = new Queue<double>();
            data3 = new TelemetryData3();
            _queueData3 = new Queue<byte[]>();
            _queueDataOther = new Queue<byte[]>();
            _isDownPointReadDistance = false;
            _isSend自动起飞 = false;
            _isSend取消指令 = false;
            _isSend返航 = false;
            _isCheckModeBy返航 = false;
            _isSetPositionFly = false;
            _isSetHoldnFly = false;
            _timeDoubleClick = DateTime.MinValue;
            // Like the other timers, the waypoint download timer is created disabled and without a
            // handler here.
            downloadWayPointTimer = new System.Timers.Timer();
            downloadTimeout = DateTime.Now;
            _downloadWayPointIndex = 0;
            _uploadWayPointIndex = 0;
            _uploadWayPointCount = 0;
            _lstDownload = new List<PointLatLngAlt>();
            _startUploadPoint = DateTime.MinValue;
            _startDownloadPoint = DateTime.MinValue;
            _millsecondsTimeoutUpload = 5000;
            _millsecondsTimeoutDownloadload = 5000;
            _isFrame = false;
            posCount = 0;
            landStartNum = -1;
            _isPosRefresh = false;
            isRemainder = false;
            _timeDownloadFile = DateTime.Now;
            timer起飞向导动态效果count = 0;
            frmMask = null;
            IsActivatMask = true;
            m_OpaqueLayer = null;
            isUpdateLanguageItem = true;
            objects = new GMapOverlay("objects");
            direction = new GMapOverlay("direction");
            referencePoint = new GMapOverlay("referencePoint");

            #region 离线地图下载
            _maxValue = 0;
            _isDownloadingMap = false;
            _isCacheEnd = false;
            _canDownload = false;
            _maxZoomDown = 15;
            _isCancel = false;
            _canOperate = false;
            _isMouseDownDownloadMap = false;
            selectionStart = PointLatLng.Empty;
            selectionEnd = PointLatLng.Empty;
            markerStart = null;
            markerEnd = null;
            _flagEventDel = false;
            #endregion

            directionPOS = PointLatLng.Empty;
            directionMarker = null;
            isSettingPointingFlight = false;
            bitmapGo = GARTEMEX.Properties.Resources.go;
            markerGo = null;
            SetPointingFlightTimer = null;
            SetPointingFlightTime = DateTime.Now;
            isSetPointingFlightCMD = false;
            components = null;
            // The WebBrowser is created before InitializeComponent rather than in designer code.
            homePageBrowser = new System.Windows.Forms.WebBrowser();

            try
            {
                // Every control used below (buttons, listGrid日志列表, gMapControl, tsmiLanguage and
                // the others) is created here, so none of the later lines can be moved above this
                // call.
                InitializeComponent();

                ((Control)btn上传航点).Enabled = false;
                lbl轨迹文件名称.Text = "";
                ((Control)btn下载离线地图).Enabled = false;
                ((Control)cboMapDefinition).Enabled = false;

                // The grid is bound to an empty list before its PaintEnd handler is attached, so
                // its first paint shows no rows.
                listGrid日志列表.DataSource = new List<object>();
                listGrid日志列表.PaintEnd += listGrid日志列表_PaintEnd;

                // Once started, the waypoint timer raises Elapsed every 2000 ms on a thread-pool
                // thread, because no SynchronizingObject is set.
                _timerGetWP.Elapsed += timerGetWP_Elapsed;
                _timerGetWP.Interval = 2000;

                InitwProgress();

                bgwSoundPlay.DoWork += bgwSoundPlay_DoWork;

                ((Control)gMapControl).MouseDoubleClick += gMapControl_DoubleMouseClick;
                ((Control)gMapControl).MouseClick += gMapControl_MouseClick;

                #region 数据处理后台线程
                // Only this live worker is created here and allowed to report progress.
                // ProgressChanged is raised through the synchronization context of the thread that
                // calls RunWorkerAsync. The other workers have WorkerReportsProgress false, so
                // ReportProgress on them would throw InvalidOperationException.
                bgw处理FYLinkData = new BackgroundWorker();
                bgw处理FYLinkData.WorkerReportsProgress = true;
                bgw处理FYLinkData.DoWork += bgw处理FYLinkData_DoWork;
                bgw处理FYLinkData.ProgressChanged += bgw处理FYLinkData_ProgressChanged;
                bgw处理FYLinkData2.DoWork += bgw处理FYLinkData2_DoWork;
                bgw处理FYLinkData3.DoWork += bgw处理FYLinkData3_DoWork;
                bgw处理FYLinkDataOther.DoWork += bgw处理FYLinkDataOther_DoWork;
                bgw处理FYLinkDataPlayback1.DoWork += bgw处理FYLinkDataPlayback1_DoWork;
                bgw处理FYLinkDataPlayback2.DoWork += bgw处理FYLinkDataPlayback2_DoWork;
                bgw处理FYLinkDataPlayback3.DoWork += bgw处理FYLinkDataPlayback3_DoWork;
                bgw处理FYLinkDataPlaybackOther.DoWork += bgw处理FYLinkDataPlaybackOther_DoWork;

                // The two parameter workers may report progress, but no ProgressChanged handler is
                // attached to them in this constructor.
                bgw处理parms = new BackgroundWorker();
                bgw处理parms.WorkerReportsProgress = true;
                bgw处理parms.DoWork += Bgw处理parms_DoWork;

                bgw上传parms = new BackgroundWorker();
                bgw上传parms.WorkerReportsProgress = true;
                bgw上传parms.DoWork += Bgw上传parms_DoWork;
                #endregion

                #region 语言设置
                // The two built-in languages use IDs 0 and 1 and are added before anything is read
                // from the XML file.
                ListLanguage.Add(new Language() { ID = 0, Logogram = "cn", Desc = "简体中文" });
                ListLanguage.Add(new Language() { ID = 1, Logogram = "en", Desc = "英文" });

                //从语言列表配置中读取其他语言
                XMLHelper.CheckPathAndFile(GARTEMEX.UI.LanguageHelper.ConfigList, "");
                // CheckPathAndFile is called on the same path before each XElement.Load in this
                // constructor. XElement.Load itself throws on a missing or malformed file.
                XElement languageList = XElement.Load(GARTEMEX.UI.LanguageHelper.ConfigList);
                if (languageList != null)
                {
                    foreach (XElement languageElement in languageList.Elements("Language"))
                    {
                        Language language = new Language();
                        // If the ID attribute is missing, Attribute returns null and .Value
                        // throws. byte.Parse throws on non-numeric text or values above 255. In
                        // either case the outer catch takes over and the rest of the setup is
                        // skipped.
                        language.ID = byte.Parse(languageElement.Attribute("ID").Value);
                        language.Logogram = languageElement.Attribute("Logogram").Value;
                        language.Desc = languageElement.Value;
                        // An XML entry is added only when GetLanguageFromList returns null for its
                        // ID. For example, an entry with ID 1 is added only if that call returns
                        // null for 1.
                        if (ReferenceEquals(GetLanguageFromList(language.ID), null))
                        {
                            ListLanguage.Add(language);
                        }
                    }
                }

                //菜单中没有的语言补充进去
                foreach (Language language in ListLanguage)
                {
                    // A language counts as present when some menu item's Tag, converted with
                    // Convert.ToByte, equals its ID. Items with no Tag never match.
                    bool isExist = false;
                    foreach (ToolStripMenuItem menuItem in tsmiLanguage.DropDownItems)
                    {
                        if (menuItem.Tag != null && Convert.ToByte(menuItem.Tag) == language.ID)
                        {
                            isExist = true;
                            break;
                        }
                    }
                    if (!isExist)
                    {
                        // Created items get their Click handler through this constructor argument.
                        // The Tag holds the byte ID, so the match above and the check loop below
                        // both recognise the item.
                        ToolStripMenuItem newMenuItem = new ToolStripMenuItem(language.Desc, null, LanguageToolStripMenuItem_Click);
                        newMenuItem.Tag = language.ID;
                        tsmiLanguage.DropDownItems.Add(newMenuItem);
                    }
                }
                // The two designer-made items receive the same Click handler here.
                tsmizhcn.Click += LanguageToolStripMenuItem_Click;
                tsmiEnglish.Click += LanguageToolStripMenuItem_Click;

                //读取上次使用的语言
                string savedLanguageID = XMLHelper.QueryElementValue(ConfigHelper.ConfigPathOther, "GCS", ConfigHelper.StrLanguage);
                // There are three cases. A valid saved ID that resolves to a language is used as
                // is. An ID that does not resolve, or text that is not a byte, falls back to new
                // Language() and writes that ID back to the config, so the next start reads a
                // value that can be parsed. An empty value falls back without writing anything.
                if (!string.IsNullOrEmpty(savedLanguageID))
                {
                    byte languageID = 0;
                    if (byte.TryParse(savedLanguageID, out languageID))
                    {
                        Language savedLanguage = GetLanguageFromList(languageID);
                        if (!ReferenceEquals(savedLanguage, null))
                        {
                            Global.CurrentLanguage = savedLanguage;
                        }
                        else
                        {
                            Global.CurrentLanguage = new Language();
                            XMLHelper.CheckPathAndFile(ConfigHelper.ConfigPathOther, "");
                            XElement configOther = XElement.Load(ConfigHelper.ConfigPathOther);
                            configOther.SetElementValue(ConfigHelper.StrLanguage, Global.CurrentLanguage.ID);
                            configOther.Save(ConfigHelper.ConfigPathOther);
                        }
                    }
                    else
                    {
                        Global.CurrentLanguage = new Language();
                        XMLHelper.CheckPathAndFile(ConfigHelper.ConfigPathOther, "");
                        XElement configOther = XElement.Load(ConfigHelper.ConfigPathOther);
                        configOther.SetElementValue(ConfigHelper.StrLanguage, Global.CurrentLanguage.ID);
                        configOther.Save(ConfigHelper.ConfigPathOther);
                    }
                }
                else
                {
                    Global.CurrentLanguage = new Language();
                }

                // Exactly the menu items whose Tag matches the current ID are checked; if none
                // matches, no item is checked.
                foreach (ToolStripMenuItem menuItem in tsmiLanguage.DropDownItems)
                {
                    if (menuItem.Tag != null && Convert.ToByte(menuItem.Tag) == Global.CurrentLanguage.ID)
                    {
                        menuItem.Checked = true;
                    }
                    else
                    {
                        menuItem.Checked = false;
                    }
                }

                //切换界面语言
                XMLHelper.CheckPathAndFile(GARTEMEX.UI.LanguageHelper.ConfigEnglish1, "LanguagePacket");
                // This runs after Global.CurrentLanguage is settled, so the controls are
                // translated into the chosen language. The calls that follow pass the same ID to
                // the custom controls.
                XElement languagePacket = XElement.Load(GARTEMEX.UI.LanguageHelper.ConfigEnglish1);
                GARTEMEX.UI.LanguageHelper.RecuriseUpdateControls(this, languagePacket, 0, Global.CurrentLanguage.ID, "cn", Global.CurrentLanguage.Logogram);
                advancedSetupTextLocationChange();
                kipDivdingRule刻度尺.SetLanguage(Global.CurrentLanguage.ID);
                kip背景.SetLanguage(Global.CurrentLanguage.ID);
                // mPlanInfo may still be null at this point, so it is only updated when it exists.
                if (!ReferenceEquals(mPlanInfo, null))
                {
                    mPlanInfo.SetLanguage(Global.CurrentLanguage.ID);
                }
                ((Control)kPanel航点标题).Invalidate();

                //提取界面文本到语言包
                if (GARTEMEX.UI.LanguageHelper.CurrentRunIsExtractText)
                {
                    XMLHelper.CheckPathAndFile(GARTEMEX.UI.LanguageHelper.ConfigEnglish1, "LanguagePacket");
                    XElement extractPacket = XElement.Load(GARTEMEX.UI.LanguageHelper.ConfigEnglish1);
                    GARTEMEX.UI.LanguageHelper.RecuriseCheckControls(this, extractPacket);
                    extractPacket.Save(GARTEMEX.UI.LanguageHelper.ConfigEnglish1);
                }
                #endregion

                //窗口大小为屏幕的三分之二
                _screenWidth = Screen.PrimaryScreen.Bounds.Width;
                _screenHeight = Screen.PrimaryScreen.Bounds.Height;
                // The division happens before the multiplication and uses integers. For example,
                // 1920 / 3 * 2 = 640 * 2 = 1280, and 1366 / 3 * 2 = 455 * 2 = 910 (the fraction is
                // dropped first).
                this.Width = _screenWidth / 3 * 2;
                this.Height = _screenHeight / 3 * 2;

                #region 界面无法动态更新数据到错误  
                // This static setting applies to the whole process, not just this form. With it
                // off, controls can be changed from worker threads without WinForms raising
                // InvalidOperationException.
                Control.CheckForIllegalCrossThreadCalls = false;//是否做跨线程访问UI控件的检查
                #endregion

                #region 初始化地图设置：初始化GMapControl
                // Dictionary.Add throws ArgumentException on a duplicate key, so every provider
                // name in this block must stay distinct; there are seventeen.
                MyMapProviders.Add("BingMap", BingMapProvider.Instance);
                MyMapProviders.Add("BingSatelliteMap", BingSatelliteMapProvider.Instance);
                MyMapProviders.Add("BingHybridMap", BingHybridMapProvider.Instance);
                MyMapProviders.Add("GoogleMap", GoogleMapProvider.Instance);
                MyMapProviders.Add("GoogleSatelliteMap", GoogleSatelliteMapProvider.Instance);
                MyMapProviders.Add("GoogleHybridMap", GoogleHybridMapProvider.Instance);
                MyMapProviders.Add("GoogleTerrainMap", GoogleTerrainMapProvider.Instance);
                MyMapProviders.Add("GoogleChinaMap", GoogleChinaMapProvider.Instance);
                MyMapProviders.Add("GoogleChinaSatelliteMap", GoogleChinaSatelliteMapProvider.Instance);
                MyMapProviders.Add("GoogleChinaHybridMap", GoogleChinaHybridMapProvider.Instance);
                MyMapProviders.Add("GoogleChinaTerrainMap", GoogleChinaTerrainMapProvider.Instance);
                MyMapProviders.Add("GoogleKoreaMap", GoogleKoreaMapProvider.Instance);
                MyMapProviders.Add("GoogleKoreaSatelliteMap", GoogleKoreaSatelliteMapProvider.Instance);
                MyMapProviders.Add("GoogleKoreaHybridMap", GoogleKoreaHybridMapProvider.Instance);
                MyMapProviders.Add("BaiduMap", BaiduMapProvider.Instance);
                MyMapProviders.Add("TdtMap", TdtVectorMapProvider.Instance);
                MyMapProviders.Add("TdtSatelliteMap", TdtImageMapProvider.Instance);
                #endregion

                // The serial port manager now holds a reference back to this form.
                SPManage._FrmMain = this;

                mPandaTrackFileName = "";
                mGCSNetPacketList = new Queue<NetPacket>();

                //将通讯层协议剥离
                mPanda2Protocol = new Panda2Protocol();
                //添加事件监听
                mPanda2Protocol.addPacketEventListener((main, data, count) =>
                {
                    // A fresh NetPacket is built for each call from the parser.
                    NetPacket packet = new NetPacket();
                    packet.main = main;
                    // The bytes are copied into a new array, so the packet owns its data apart
                    // from the buffer passed in. When count is 0 or less, no array is allocated
                    // here.
                    if (count > 0)
                    {
                        packet.data = new byte[count];
                        Array.Copy(data, packet.data, count);
                    }

                    // len takes count as given, including when it is 0.
                    packet.len = count;
                    // On the parser's calling thread, visitGCSNetPacket is called directly with 0
                    // and the packet; then a call with 1 and null is queued with BeginInvoke.
                    // BeginInvoke does not wait, so the listener returns true at once, and it
                    // needs the form's window handle to exist.
                    this.visitGCSNetPacket(0, packet);
                    // The UI thread takes it off the queue (nothing posts message RECEIVE_GCS_NET_PACKET, which WndProc drains it on).
                    this.BeginInvoke(new Action(() => visitGCSNetPacket(1, null)));
                    return true;
                });
            }
            catch (Exception ex)
            {
                // The exception is not rethrown, so the form is still constructed, with whatever
                // setup finished before the failure.
                LogError(ex);
            }
        }

        #endregion
    }
}
