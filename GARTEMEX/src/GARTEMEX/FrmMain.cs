/*
 * Declares the state that the main ground-station form FrmMain keeps as instance fields, and runs
 * code only in its interop section. The fields are flags, counters, timestamps and caches. There
 * are FYLinkData and byte[] queues next to BackgroundWorker fields, many System.Timers.Timer
 * fields, GMap.NET overlays, markers and points, and floats named after flight parameters, plus
 * the designer's control references. GetPrivateProfileString reads one INI key through kernel32.
 * PostMessage calls user32 on Windows. On other platforms it queues the message onto the owning
 * FrmMain's UI thread with BeginInvoke and passes it to WndProc there. Every field exists once per
 * form, so workers, timer callbacks and UI handlers that touch one all share it, and the threading
 * notes on the fields say how.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using GARTEMEX.ChildForms;
using GARTEMEX.ChildFormsNew;
using GARTEMEX.Command;
using GARTEMEX.Command.DataCache;
using GARTEMEX.Common.Protocol;
using GARTEMEX.Controller.CustomMarkers;
using GARTEMEX.Download;
using GARTEMEX.UI.KControls;
using GARTEMEX.UI.KControls.KPanels;
using GARTEMEX.UI.KForms;
using GMap.Controller.Model;
using GMap.NET;
using GMap.NET.MapProviders;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.Utilities;

namespace GARTEMEX
{
    public partial class FrmMain : KFrmBase
    {
        #region 飞行相关
        /// <summary>
        /// Public and not readonly, starting at 160, so any code holding a FrmMain reference can
        /// replace it at any moment. A float keeps about seven significant digits, so a value with
        /// more digits assigned here is rounded. A float read or write is atomic, so a reader never
        /// sees half of one.
        /// </summary>
        public float VoltageFactor = 160.0f;                    //键盘电池电压
        /// <summary>
        /// Same shape as VoltageFactor: public, writable, starting at 313. With no lock or
        /// volatile, a value written on a worker thread may reach a UI-thread reader later than the
        /// write.
        /// </summary>
        public float CurrentFactor = 313.0f;                    //键盘电池电流
        /// <summary>
        /// Starts false and stays false until some assignment changes it. A plain bool read in a
        /// loop on another thread may have its read hoisted by the JIT. Use volatile or a lock to
        /// make a change visible at once.
        /// </summary>
        public bool getVoltageFactor = false;
        /// <summary>
        /// Separate from getVoltageFactor, so one flag can be true while the other is still false.
        /// Code that needs both values must test each flag.
        /// </summary>
        public bool getCurrentFactor = false;
        /// <summary>
        /// volatile only makes each read and write visible across threads. An increment such as ++
        /// is still a separate read and write, so two threads counting at once can lose a step; use
        /// Interlocked if more than one thread updates it.
        /// </summary>
        private volatile int _receiveAttitudeCount = 0;
        /// <summary>
        /// Has the same volatile caveat as _receiveAttitudeCount. Interlocked.Increment(ref
        /// _receiveRCCount) does the read, add and write as one step, so two threads counting at
        /// once both land.
        /// </summary>
        private volatile int _receiveRCCount = 0;
        /// <summary>
        /// One shared slot for a packet. If more than one worker assigns it, each can overwrite the
        /// other's value between assignment and use, so a worker should copy it into a local before
        /// working on it.
        /// </summary>
        private FYLinkData fyLinkData;

        /// <summary>
        /// A BackgroundWorker throws InvalidOperationException if RunWorkerAsync is called while it
        /// is still busy, so check IsBusy before starting any of these workers again.
        /// </summary>
        private BackgroundWorker bgw处理FYLinkData;
        /// <summary>
        /// DoWork runs on a thread-pool thread. ProgressChanged and RunWorkerCompleted are raised
        /// on the thread that called RunWorkerAsync when that thread has a synchronization context,
        /// such as the UI thread. So only those two events can touch controls directly.
        /// </summary>
        private BackgroundWorker bgw处理parms; //处理飞控下发的mavlink参数
        /// <summary>
        /// CancelAsync throws InvalidOperationException unless WorkerSupportsCancellation is true,
        /// and it defaults to false. ReportProgress has the same rule with WorkerReportsProgress.
        /// Set both before starting the worker if it must stop early or show progress.
        /// </summary>
        private BackgroundWorker bgw上传parms; //下发mavlink参数到飞控
        /// <summary>
        /// Public bool starting false. A test-then-set on it from two threads is two steps, so both
        /// can read false and go ahead. The test and the assignment need to sit under one lock to
        /// act as a guard.
        /// </summary>
        public bool isSaveingLandPos = false;    //文件是否处于读写状态

        /// <summary>
        /// Starts true, unlike most flags here, so the first check made before any send passes.
        /// Whatever clears it must set it again on every path, including errors and timeouts.
        /// Otherwise any test waiting for true keeps waiting.
        /// </summary>
        private bool isSendWPOK = true;

        /// <summary>
        /// 获取飞行点
        /// </summary>
        private int getWpNo = 0;
        /// <summary>
        /// Hashtable allows many readers and one writer at a time without a lock. Two threads
        /// writing at once need a lock.
        /// </summary>
        private Hashtable set = new Hashtable();

        /// <summary>
        /// 当前需要log的长度（4K步进）
        /// </summary>
        private uint currentLogTotalLen;
        /// <summary>
        /// UInt16, so ids run from 0 to 65535. In C#'s default unchecked context, 65535 + 1 stored
        /// back gives 0. Assigning an int needs a cast that keeps only the low 16 bits, so 65537
        /// becomes 1.
        /// </summary>
        private UInt16 logId;
        /// <summary>
        /// Default false. It is set and read from different threads with no volatile, so a reader
        /// can briefly see the old value. It orders nothing, so it cannot replace a lock.
        /// </summary>
        private bool isgettingLostPackProcess;
        /// <summary>
        /// 是否丢包
        /// </summary>
        private bool isLostLogPack;

        /// <summary>
        /// The two bools here are independent. Nothing ties them, so both can be true, both false
        /// or one of each, and code must not assume one implies the other.
        /// </summary>
        private bool _isUploadingFirwair;
        /// <summary>
        /// A plain bool can be written on a serial or timer thread while the UI thread reads it.
        /// The write itself is atomic. Without a lock, the order in which it and other fields
        /// become visible is not guaranteed.
        /// </summary>
        private bool _isUploadingFirwairProcessGetHB;

        /// <summary>
        /// Default false. A worker loop that polls it with no volatile or barrier may not see a
        /// change made on another thread promptly.
        /// </summary>
        private bool _isStopAnalysisMavlinkPackets;

        /// <summary>
        /// Public int starting at 30, while LandEndAlt starts at 40, so by default the end value is
        /// 10 higher. Nothing in the declarations keeps them in that order, so code that needs one
        /// lower than the other must check.
        /// </summary>
        public int LandStartAlt = 30;             //开始
        /// <summary>
        /// An int: assigning a double needs a conversion. A cast truncates toward zero (39.9
        /// becomes 39). Convert.ToInt32 rounds half to even, so 40.5 becomes 40 and 41.5 becomes
        /// 42.
        /// </summary>
        public int LandEndAlt = 40;               //结束
        /// <summary>
        /// Starts at 0. Comparing it to a new height with == compares the exact bits, so two
        /// heights that differ only by rounding count as different.
        /// </summary>
        private double lastHeight = 0;
        /// <summary>
        /// lastHeight reads 0 both before any height is stored and for a real height of 0. A
        /// separate bool like this one is what can tell those two cases apart.
        /// </summary>
        private bool isSetHeigth = false;
        /// <summary>
        /// 是否显示标记落地点标记
        /// </summary>
        public bool _isAddLandPoint = false;
        /// <summary>
        /// 是否重新设置标记
        /// </summary>
        public bool _isSetLandPoint = false; //去除显示落地点
        /// <summary>
        /// 保存标记的时候用的
        /// </summary>
        public PointLatLng FallPosCurrent = new PointLatLng(0, 0);
        /// <summary>
        /// Null until assigned; any member access before that throws NullReferenceException.
        /// </summary>
        private GARTEMEX.Controller.Model.FallPointModel fallPointModel;

        /// <summary>
        /// Difference and target values for height and speed all start at 0.0. A 0 in them looks
        /// the same whether it was chosen or never set, which is what the isSet flags beside them
        /// can distinguish.
        /// </summary>
        private double heightDifferenceValue = 0;
        private double targetHeigh = 0;
        /// <summary>
        /// Default false. It lets targetSpeed's 0 be told apart from a value never set, the same
        /// way isSetHeigth does for height.
        /// </summary>
        private bool isSetSpeed = false;
        private bool islevel = false;
        private double speedDifferenceValue = 0;
        private double targetSpeed = 0;
        /// <summary>
        /// List&lt;T&gt; is not thread-safe; lock around any add or read that can happen off the UI
        /// thread.
        /// </summary>
        public List<DateTime> getDataTime = new List<DateTime>();

        #endregion 飞行相关
        #region 参数
        /// <summary>
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, not the UI thread. Any
        /// handler that touches a control must go through Invoke or BeginInvoke. An Elapsed call
        /// can also overlap the next one if the handler runs longer than the interval. This holds
        /// for every System.Timers.Timer field in this class.
        /// </summary>
        private System.Timers.Timer heartbeatTimer;//心跳定时器
        /// <summary>
        /// Default false. A guard such as "if (!isConnecting) isConnecting = true;" run from two
        /// threads can let both through, because the test and the set are separate.
        /// Interlocked.CompareExchange on an int or a lock makes it one step.
        /// </summary>
        private bool isConnecting;//正在连接状态
        /// <summary>
        /// Default false, which reads as "no exception" before any heartbeat has been checked. When
        /// the heartbeat timer's Elapsed writes it, the write happens on a pool thread, not the UI
        /// thread.
        /// </summary>
        private bool isHeartbeatException;//是否正常接收
        /// <summary>
        /// GMapOverlay fields start null. Markers and routes in an overlay are drawn only once that
        /// overlay is in the map control's Overlays collection.
        /// </summary>
        private GMapOverlay overlayFallPointAndHonePoint;
        /// <summary>
        /// 日志下载
        /// </summary>
        private Thread th_logDownload;
        #region 解析线程使用

        /// <summary>
        /// Queue&lt;T&gt; is not thread-safe. Each of these four queues is shared between the code
        /// that enqueues packets and its worker, so every Enqueue, Dequeue and Count on it must be
        /// done under one common lock.
        /// </summary>
        private Queue<FYLinkData> _queueFYLinkData = new Queue<FYLinkData>();                      //解析数据包
        /// <summary>
        /// Dequeue or Peek on an empty Queue&lt;T&gt; throws InvalidOperationException. A consumer
        /// should test Count and dequeue under the same lock, so another thread cannot empty the
        /// queue in between.
        /// </summary>
        private Queue<FYLinkData> _queueFYLinkData2 = new Queue<FYLinkData>();
        /// <summary>
        /// Queue&lt;T&gt; grows without limit. If the worker draining it stops or falls behind,
        /// packets pile up in memory until the queue is cleared.
        /// </summary>
        private Queue<FYLinkData> _queueFYLinkData3 = new Queue<FYLinkData>();
        /// <summary>
        /// Each of the four live queues keeps first-in first-out order only within itself. Packets
        /// split across them have no order relative to one another once their workers run in
        /// parallel.
        /// </summary>
        private Queue<FYLinkData> _queueFYLinkDataOther = new Queue<FYLinkData>();

        /// <summary>
        /// Each worker drains the queue with the matching suffix. The time and _isOver fields below
        /// follow the same numbering.
        /// </summary>
        private BackgroundWorker bgw处理FYLinkData2;
        /// <summary>
        /// An exception thrown in DoWork is caught by the BackgroundWorker and handed to
        /// RunWorkerCompleted as e.Error. Reading e.Result when Error is set, or after a cancel,
        /// throws, so a completed handler checks Error and Cancelled first.
        /// </summary>
        private BackgroundWorker bgw处理FYLinkData3;
        /// <summary>
        /// DoWork gets RunWorkerAsync's argument in e.Argument and can set e.Result for
        /// RunWorkerCompleted. Nothing else links a worker to a queue, so the queue a worker drains
        /// is set only by its handler's code.
        /// </summary>
        private BackgroundWorker bgw处理FYLinkDataOther;
        /// <summary>
        /// default(DateTime) is DateTime.MinValue. Before the first assignment, DateTime.Now minus
        /// this field is a huge TimeSpan, so any "longer than N seconds" test against it is already
        /// true.
        /// </summary>
        private DateTime time处理Other;
        /// <summary>
        /// DateTime is a 64-bit struct. In a 32-bit process, a write on one thread and a read on
        /// another can tear and mix old and new halves. A lock, or storing Ticks with
        /// Interlocked.Exchange and Interlocked.Read, avoids that.
        /// </summary>
        private DateTime time处理Ex;                            //线程2执行时间
        /// <summary>
        /// DateTime.Now applies the local time zone and jumps when the clock or daylight time
        /// changes. To measure how long a worker ran, DateTime.UtcNow or a Stopwatch gives steady
        /// differences.
        /// </summary>
        private DateTime time处理Ex2;                           //线程3执行时间
        private DateTime time处理Ex3;                           //线程4执行时间
        /// <summary>
        /// Each worker has its own time field, so a stall in one worker shows only in that field.
        /// Comparing the fields with one another assumes each has been set at least once.
        /// </summary>
        private DateTime time处理ExOther;                     //线程他类执行时间
        /// <summary>
        /// These flags are plain bools read from other threads, with no volatile and no lock.
        /// </summary>
        private bool _isOver处理1;                                   //线程1是否处理完
        /// <summary>
        /// Default false, meaning "not finished" before any work has run. A waiter that loops until
        /// it is true needs the worker to set it on every exit path, including when DoWork throws.
        /// Otherwise the wait never ends.
        /// </summary>
        private bool _isOver处理2;                                   //线程2是否处理完
        /// <summary>
        /// With no volatile or lock, the JIT may hoist the read in a loop like "while (!_isOver处理2)
        /// { }" so the loop spins forever. Thread.Sleep or Thread.MemoryBarrier inside the loop
        /// forces a fresh read each pass.
        /// </summary>
        private bool _isOver处理3;                                   //线程3是否处理完
        private bool _isOver处理Other;                            //线程4是否处理完
        #endregion

        /// <summary>
        /// Starts at DateTime.MinValue, so an interval measured from it before the first assignment
        /// is enormous.
        /// </summary>
        private DateTime TimeNow;                                    //保存文件时计时
        /// <summary>
        /// Subtracting two DateTime values gives a TimeSpan. For a gap of 75 seconds, TotalSeconds
        /// is 75.0 but Seconds is 15, because Seconds is only the seconds part after whole minutes.
        /// Limits should use TotalSeconds.
        /// </summary>
        private TimeSpan TimeCount;                                 //计数
        /// <summary>
        /// A bool used as an in-use marker is not a lock: two threads can read false together and
        /// both start. A lock statement or Monitor.TryEnter closes that gap.
        /// </summary>
        private bool isDown = false;//字典对象是否正在使用

        #region 航点相关
        /// <summary>
        /// ushort, 0 to 65535. A total above that cannot be stored, and casting a larger int keeps
        /// only the low 16 bits, so 70000 becomes 4464.
        /// </summary>
        private ushort _getTotalWp;
        /// <summary>
        /// Arithmetic on ushort values is done as int, so _getWpNo + 1 is an int and needs a cast
        /// back to ushort before assignment. 65535 + 1 cast back gives 0.
        /// </summary>
        private ushort _getWpNo;
        /// <summary>
        /// Starts at 0. If it is not reset before a new fetch, counts from the earlier fetch add to
        /// the new one.
        /// </summary>
        private ushort _countGetWP;
        /// <summary>
        /// Elapsed runs on a pool thread. Stop does not cancel an Elapsed call already running or
        /// queued, so the handler can still run once after Stop and must cope with that.
        /// </summary>
        private System.Timers.Timer _timerGetWP;
        private bool _isGetWPCount;
        /// <summary>
        /// Starts false, which means "not finished" even when no fetch was ever begun. On its own
        /// it cannot tell "in progress" from "idle".
        /// </summary>
        private bool _isGetWPFinish;
        private bool _isAddWPCount;
        /// <summary>
        /// Public with a leading underscore like the private fields. Other forms can read and write
        /// it directly, so its value may change from outside this class.
        /// </summary>
        public bool _missionCurrent;
        /// <summary>
        /// GMap.NET's PointLatLng is a struct, and new PointLatLng() gives Lat 0 and Lng 0.
        /// Assigning it copies the value, so a later change to this field does not reach any copy
        /// made earlier.
        /// </summary>
        private PointLatLng pointStart = new PointLatLng();                    //起飞航线起点
        private PointLatLng pointEnd = new PointLatLng();                      //结束点
        /// <summary>
        /// All three points are value copies. Storing one in a list and then editing the field
        /// leaves the list entry unchanged.
        /// </summary>
        private PointLatLng pointVt = new PointLatLng();

        /// <summary>
        /// One shared instance reused as scratch; keep it off any code path where two threads can
        /// run at once.
        /// </summary>
        private GMap.Utilities.PointLatLngAlt temp = new GMap.Utilities.PointLatLngAlt();

        /// <summary>
        /// If used as a list index, valid values run from 0 to Count - 1. With an empty list even 0
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private int _startPhotoIndex = 0;                    //起始相机指针
        /// <summary>
        /// Starts equal to _startPhotoIndex. Nothing here keeps end at or above start, so a loop
        /// from start to end should check the order first.
        /// </summary>
        private int _endPhotoIndex = 0;                      //指定范围拍照结束点

        /// <summary>
        /// -1 means no waypoint count has been received yet, which keeps it distinct from a real
        /// count of 0.
        /// </summary>
        private int _downloadPointCount = -1;                //记录下载航点个数
        /// <summary>
        /// Default false. It must be cleared before each download, or a photo point found in an
        /// earlier download carries over into the next result.
        /// </summary>
        private bool _downloadIsPhoto = false;              //记录下载航点中是否带有摄影点
        /// <summary>
        /// Waypoint numbers still missing during a download. It should be emptied before each new
        /// download so old gaps are not asked for again.
        /// </summary>
        private List<ushort> _lstDownloadNotPoint = new List<ushort>();         //存储未收到的航点编号
        /// <summary>
        /// Starts at DateTime.MinValue. Used with a count to get a rate, the rate is count divided
        /// by elapsed seconds: 25 messages over 0.5 s is 50 per second. An elapsed time of 0 must
        /// be skipped, since dividing a double by 0 gives Infinity.
        /// </summary>
        private DateTime receivedMsg;
        private int receivedMsgCountM;

        #endregion 航点相关

        /// <summary>
        /// sd卡上传
        /// </summary>
        private AutopilotUploadModel autopilotUploadInfo = new AutopilotUploadModel();

        /// <summary>
        /// Kept as a string; "0" until an ID is read.
        /// </summary>
        public string autopilotID="0";

        /// <summary>
        /// Held as a string with "-1" until set. NAV_LOITER_RAD_VALUE below is the float field kept
        /// for the same parameter.
        /// </summary>
        public string NAV_LOITER_RAD = "-1";
        #endregion

        #region 位置标记和图标
        /// <summary>
        /// 显示落地点是否完成
        /// </summary>
        private bool _isDrawFallPointFinish = false;

        #endregion
        /// <summary>
        /// Null until a home marker is made. Clearing this field does not remove the marker from
        /// its overlay's Markers collection, so the old marker stays drawn until it is removed
        /// there.
        /// </summary>
        private GMapMarkerHome homeMaker = null;       //标记地面的home位置
        /// <summary>
        /// 回家点位置
        /// </summary>
        public PointLatLng homePosCurrent = new PointLatLng();//FrmSet的回家点位置 新的
        /// <summary>
        /// Both home positions are PointLatLng values, so assigning one to the other gives an
        /// independent copy. == compares Lat and Lng exactly, so a latitude computed as 0.1 + 0.2
        /// does not equal one stored as 0.3.
        /// </summary>
        public PointLatLng homePosDownload = new PointLatLng();//FrmSet的回家点位置 旧的

        /// <summary>
        /// HomePoint定位
        /// </summary>
        private BackgroundWorker bgwHome;

        /// <summary>
        /// Starts true, like isFirstDoWorkHome, so the first check lets work go ahead. A run that
        /// must happen once has to set it false before any long step, or a second trigger in the
        /// meantime also sees true.
        /// </summary>
        private bool isDoWorkHome = true;
        private bool isFirstDoWorkHome = true;
        /// <summary>
        /// Elapsed time is DateTime.Now - timeStartDoWorkHome. For a 10-second limit compare
        /// TotalSeconds &gt; 10, because Seconds would read 5 again at 65 seconds.
        /// </summary>
        private DateTime timeStartDoWorkHome;

        /// <summary>
        /// Together with _isDrawFallPointFinish, it tracks the drawing of two different markers.
        /// Each is set on its own, so one can be finished while the other is not.
        /// </summary>
        private bool _isDrawHomePointFinish = false;

        #region 命令
        /// <summary>
        /// Public and writable from any form that holds FrmMain, so a child form can flip it and
        /// the change takes effect here. No event announces the change.
        /// </summary>
        public bool IsAutoFlyChecked = false;   //自动飞行使能

        public bool isAutomaticTakeOffMode = false;  //自动起飞使能

        /// <summary>
        /// Starts null. A Thread object can be started only once; a second Start throws
        /// ThreadStateException, so a new run needs a new Thread. IsBackground defaults to false,
        /// and a foreground thread keeps the process alive after the form closes.
        /// </summary>
        private Thread TakeOffCommandThread;
        /// <summary>
        /// When this counter is incremented in lockCheck's Elapsed, overlapping calls can lose a
        /// step. A limit tested with &gt;= still triggers if a value is skipped, where == would
        /// not.
        /// </summary>
        private int lockCheckTimes = 0;
        private bool isLock = false;
        private bool isLocked = false;//是否记为锁定成功过一次
        /// <summary>
        /// AutoReset defaults to true, so Elapsed repeats every Interval until Stop or Enabled =
        /// false. Setting AutoReset false gives a single shot. Interval defaults to 100 ms and must
        /// be greater than 0, or setting it throws ArgumentException.
        /// </summary>
        private System.Timers.Timer lockCheck;  //锁定低频循环检测   

        /// <summary>
        /// Pairs with unlockCheck the way lockCheckTimes pairs with lockCheck. It should go back to
        /// 0 before each new start, or the limit is reached early.
        /// </summary>
        private int unlockCheckTimes = 0;
        /// <summary>
        /// Start sets Enabled to true and Stop sets it to false, so one instance can be stopped and
        /// started again. Calling Start on a timer that is already running changes nothing.
        /// </summary>
        private System.Timers.Timer unlockCheck;  //解锁低频循环检测   

        private int autoFlyTimes = 0;
        /// <summary>
        /// System.Timers.Timer is IDisposable. A timer still enabled after the form closes can fire
        /// and touch controls that are gone, and Invoke on a disposed control throws
        /// ObjectDisposedException, so these timers are disposed with the form.
        /// </summary>
        private System.Timers.Timer autoFlyCheck;  //自动飞行低频循环检测  

        /// <summary>
        /// If SynchronizingObject is set to a control such as this form, Elapsed runs on that
        /// control's UI thread through BeginInvoke. Left null, which is the default, Elapsed runs
        /// on a pool thread.
        /// </summary>
        private System.Timers.Timer getAllParamsTimer;//获取所有参数检测
        /// <summary>
        /// A timer-driven sender keeps its own schedule. If a serial write inside Elapsed outlasts
        /// the interval, the next Elapsed can start before the first ends, and SerialPort is not
        /// thread-safe for two writers at once.
        /// </summary>
        private System.Timers.Timer sendHeartbeatTimer;//发送心跳
        private System.Timers.Timer homeMarkerCheckTimer;//home点定位

        private int airLineFlyTimes = 0;
        private bool isSendMode = false;     //因为要先切换模式，所以引入这个布尔变量做判断条件
        private bool isCommondPoint = false;
        private bool isClickAirLineFly = false;

        private System.Timers.Timer airLineFlyCheck;//航线飞行低频轮询检测

        private int autoLandTimes = 0;
        private bool isAutoLand = false;     //因为要先切换模式，所以引入这个布尔变量做判断条件
        private System.Timers.Timer autoLandCheck;//自动降落低频轮询检测

        private int courseReversalTimes = 0;
        private System.Timers.Timer courseReversalCheck;

        private int holdModeTimes = 0;
        private System.Timers.Timer holdModeCheck;

        private int emergencyUmbrellaTimes = 0;
        private bool isEmergencyUmbrella = false;     //检测是否开伞失败
        private System.Timers.Timer emergencyUmbrellaCheck;//开伞命令检测

        /// <summary>
        /// Once set to true it stays true until cleared. A second request would see the
        /// acknowledgement left from the first unless this is reset before sending.
        /// </summary>
        private bool SetPointingFlight_ACK = false;//是否返回过ACK

        /// <summary>
        /// Like SetPointingFlight_ACK, it must be cleared before the next takeoff attempt, or the
        /// earlier cancel still reads as pressed.
        /// </summary>
        private bool VTOL_CancelTakeOff = false;//是否点了取消起飞

        private int sendHoldModeCheckTimes = 0;
        private System.Timers.Timer sendHoldModeCheck;//盘旋指向校验
        #endregion

        /// <summary>
        /// Null until a route result is assigned. It is public, so other forms can replace or clear
        /// it at any time.
        /// </summary>
        public PrireTroHttp PrireTroHttpresult = null;      //航线解析

        /// <summary>
        /// ushort: at 65535, one more failure stored back gives 0 under unchecked arithmetic, and a
        /// threshold test such as &gt;= 3 stops passing until the count climbs again. Resetting it
        /// to 0 on a successful send starts the count fresh.
        /// </summary>
        private ushort _heartbeatSendFailNum = 0;
        
        /// <summary>
        /// 航线飞行切换线程的休眠时间
        /// </summary>
        private int threadSleepTime;
        /// <summary>
        /// threadSleepTime beside it is an int that starts at 0. Thread.Sleep(0) only gives up the
        /// rest of the time slice. -1 sleeps forever, and any other negative value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private bool isAirLineFly = false;
        /// <summary>
        /// 航线飞行切换点计数
        /// </summary>
        private int airLineFlyPointIndex = 0;
        
        #region 参数变量定义--和下发参数一一对应
        /// <summary>
        /// Every parameter field here stays at its initializer until a value is read back, so the
        /// ones with no initializer read 0 before that. MIS_TAKEOFF_ALT_VALUE is the only one that
        /// starts non-zero (30).
        /// </summary>
        public  float RWTO_MAX_PITCH_VALUE;
        public  float MIS_TAKEOFF_ALT_VALUE = 30;
        /// <summary>
        /// These public floats store whole numbers exactly only up to 16,777,216 (2^24). Past that,
        /// odd integers are lost, so 16,777,217 is stored as 16,777,216.
        /// </summary>
        public  float RTL_DESCEND_ALT_VALUE;
        public  float BAT_LOW_THR_VALUE;
        public  float NAV_RCL_ACT_VALUE;
        public  float COM_RC_LOSS_T_VALUE;
        public  float COM_DL_LOSS_T_VALUE;
        /// <summary>
        /// Comparing these floats with == is exact. 0.1f widens to the double 0.100000001490116...,
        /// so 0.1f == 0.1 is false. Compare float with float, or within a tolerance.
        /// </summary>
        public  float NAV_DLL_ACT_VALUE;
        public  float GF_MAX_HOR_DIST_VALUE;
        public  float GF_MAX_VER_DIST_VALUE;
        public  float BAT_V_EMPTY_VALUE;
        public  float FW_RR_P_VALUE;
        public  float FW_RR_FF_VALUE;
        public  float FW_R_LIM_VALUE;
        public  float FW_PR_P_VALUE;
        public  float FW_PR_FF_VALUE;
        public  float FW_P_LIM_MAX_VALUE;
        public  float TRIG_POLARITY_VALUE;
        public  float FW_L1_PERIOD_VALUE;
        public  float COM_RC_IN_MODE_VALUE;
        public  float RC_MAP_FLTMODE_VALUE;
        public  float RC_MAP_GEAR_SW_VALUE;
        public  float RC_MAP_TRANS_SW_VALUE;
        public  float SENS_BOARD_ROT_VALUE;
        public  float SYS_AUTOSTART_VALUE;
        public  float NAV_LOITER_RAD_VALUE;
        public  float FW_AIRSPD_TRIM_VALUE;
        public  float RWTO_TKOFF_VALUE;
        public  float HOTSHOE_EN_VALUE;
        /// <summary>
        /// COM_FLTMODE1_VALUE to COM_FLTMODE6_VALUE are six separate fields, not an array. Code
        /// that walks the modes must name each one, and a seventh mode needs a new field plus every
        /// place that lists them.
        /// </summary>
        public  float COM_FLTMODE1_VALUE;
        public  float COM_FLTMODE2_VALUE;
        public  float COM_FLTMODE3_VALUE;
        public  float COM_FLTMODE4_VALUE;
        public  float COM_FLTMODE5_VALUE;
        public  float COM_FLTMODE6_VALUE;
        public  float MIS_DIST_1WP_VALUE;
        public  float MIS_DIST_WPS_VALUE;
        public  float VT_ARSP_TRANS_VALUE;
        public  float VT_TILT_FW_VALUE;
        public  float VT_TILT_MC_VALUE;
        public  float VT_ARSP_BLEND_VALUE;
        public  float RTL_LAND_DELAY_VALUE;
        /// <summary>
        /// PWM_MAIN_REV1 to 8 and PWM_AUX_REV1 to 6 are separate fields too: eight main and six
        /// aux. Any numbering over them runs 1 to 8 for main and 1 to 6 for aux.
        /// </summary>
        public  float PWM_MAIN_REV1_VALUE;
        public  float PWM_MAIN_REV2_VALUE;
        public  float PWM_MAIN_REV3_VALUE;
        public  float PWM_MAIN_REV4_VALUE;
        public  float PWM_MAIN_REV5_VALUE;
        public  float PWM_MAIN_REV6_VALUE;
        public  float PWM_MAIN_REV7_VALUE;
        public  float PWM_MAIN_REV8_VALUE;
        public  float PWM_AUX_REV1_VALUE;
        public  float PWM_AUX_REV2_VALUE;
        public  float PWM_AUX_REV3_VALUE;
        public  float PWM_AUX_REV4_VALUE;
        public  float PWM_AUX_REV5_VALUE;
        public  float PWM_AUX_REV6_VALUE;
        /// <summary>
        /// Held as a float. Using it as a count needs a conversion, and a cast truncates, so
        /// (int)3.9f gives 3.
        /// </summary>
        public  float BAT_N_CELLS_VALUE;
        public  float BAT_V_CHARGED_VALUE;      
        #endregion
        /// <summary>
        /// datastream
        /// </summary>
        public int _chanCount;//通道数
        /// <summary>
        /// A public int with no range kept here. Before it is used as a percentage, clamp it, for
        /// example Math.Max(0, Math.Min(100, v)).
        /// </summary>
        public int _rssi;//信号强度
        /// <summary>
        /// A uint millisecond counter wraps after 4,294,967,295, about 49.7 days. The difference
        /// (uint)(now - before) still gives the right span across one wrap, because unsigned
        /// subtraction wraps as well.
        /// </summary>
        public UInt32 _time_boot_ms;
        /// <summary>
        /// _channel_1 to _channel_18 are eighteen separate UInt16 fields, each 0 to 65535. Each is
        /// set by its own assignment, so a reader on another thread can see some channels from one
        /// update and the rest from the next.
        /// </summary>
        public UInt16 _channel_1;
        public UInt16 _channel_2;
        public UInt16 _channel_3;
        public UInt16 _channel_4;
        public UInt16 _channel_5;
        public UInt16 _channel_6;
        public UInt16 _channel_7;
        public UInt16 _channel_8;
        public UInt16 _channel_9;
        public UInt16 _channel_10;
        public UInt16 _channel_11;
        public UInt16 _channel_12;
        public UInt16 _channel_13;
        public UInt16 _channel_14;
        public UInt16 _channel_15;
        public UInt16 _channel_16;
        public UInt16 _channel_17;
        public UInt16 _channel_18;
        /// <summary>
        /// Null until a device form is opened. A disposed Form is not null, so test IsDisposed
        /// before reusing a form kept here.
        /// </summary>
        private FrmDevSet frmDev = null;
        private bool _canReset;

        #region 遥控参数变量定义--和下发参数一一对应
        /// <summary>
        /// TRIM, MIN and MAX are held for channels 1 to 6 only, three fields each. A ratio such as
        /// (v - MIN) / (MAX - MIN) divides by zero while both are still 0, giving NaN or Infinity
        /// in float arithmetic.
        /// </summary>
        public  float RC1_TRIM_VALUE;
        public  float RC1_MIN_VALUE;
        public  float RC1_MAX_VALUE;
        public  float RC2_TRIM_VALUE;
        public  float RC2_MIN_VALUE;
        public  float RC2_MAX_VALUE;
        public  float RC3_TRIM_VALUE;
        public  float RC3_MIN_VALUE;
        public  float RC3_MAX_VALUE;
        public  float RC4_TRIM_VALUE;
        public  float RC4_MIN_VALUE;
        public  float RC4_MAX_VALUE;
        public  float RC5_TRIM_VALUE;
        public  float RC5_MIN_VALUE;
        public  float RC5_MAX_VALUE;
        public  float RC6_TRIM_VALUE;
        public  float RC6_MIN_VALUE;
        public  float RC6_MAX_VALUE;
        /// <summary>
        /// RC1_REV to RC6_REV are floats too. Small whole numbers such as -1, 0 and 1 are stored
        /// exactly in float, so == tests on them are reliable.
        /// </summary>
        public  float RC1_REV_VALUE;
        public  float RC2_REV_VALUE;
        public  float RC3_REV_VALUE;
        public  float RC4_REV_VALUE;
        public  float RC5_REV_VALUE;
        public  float RC6_REV_VALUE;
        /// <summary>
        /// All RC_MAP fields read 0 until set. If one is used as a channel number, 0 is not among
        /// channels 1 to 18, so an unset map has to be checked before lookup.
        /// </summary>
        public  float RC_MAP_ROLL_VALUE;
        public  float RC_MAP_PITCH_VALUE;
        public  float RC_MAP_YAW_VALUE;
        public  float RC_MAP_THROTTLE_VALUE;
        public  float RC_CHAN_CNT_VALUE;
        #endregion
        #region 设备查询---通过简单命令设置参数
        private GMarkerGoogle ReferencePointMarker;
        private bool isSendSetParamCommond = false;
        private System.Timers.Timer SetParamCommondTimer;
        /// <summary>
        /// Starts at 0. It must be reset for each request, or retries from an earlier request count
        /// against the next one.
        /// </summary>
        private int retrySetParamCount;
        private DateTime sendSetParamCommondTime;
        /// <summary>
        /// The id, value, integer flag and hint live in fields, not in the timer, so only one
        /// pending set request fits at a time. Starting a second before the first ends overwrites
        /// them, and any later read sees the second request's values.
        /// </summary>
        private string comondparam_id;
        private bool isInt;
        /// <summary>
        /// A float, so a double assigned here is rounded to about seven digits: 0.123456789 becomes
        /// about 0.12345679.
        /// </summary>
        private float sendParamValue;
        private string hitNumber;

        private DateTime sendValueCommondTime;
        private System.Timers.Timer SetValueTimer;
        private string SetValue_paramID;
        private bool SetValue_isInt;
        private string SetValue_hitNumber;
        /// <summary>
        /// A double, while sendParamValue is a float. The same number sent by the two paths can
        /// differ in its last digits, as 0.1 does from 0.1f.
        /// </summary>
        private double SetValue_value;

        private System.Timers.Timer sendCalibrationCommand_Timer;
        private DateTime sendCalibrationCommand_TimeNow;
        private bool sendCalibrationCommand_Result;
        private bool isUsingsendCalibrationCommand = false;
        #endregion
        #region 参数
        /// <summary>
        /// param_1 to param_7 are seven floats starting at 0. Any send that reads all seven picks
        /// up leftover values from the previous command for any not reassigned.
        /// </summary>
        float param_1 = 0;
        float param_2 = 0;
        float param_3 = 0;
        float param_4 = 0;
        float param_5 = 0;
        float param_6 = 0;
        float param_7 = 0;
        /// <summary>
        /// 定义项
        /// </summary>
        public string[] _paramList = null;

        /// <summary>
        /// Arrays start null, and Length on null throws NullReferenceException. An empty array
        /// (Length 0) is a separate case from null and needs its own check.
        /// </summary>
        public string[] _paramList51AP = null;
        public string[] _paramListFY_M = null;
        public string[] _linkParamList = null;
       
        #endregion

        #region 获取飞控信息

        //获取飞控信息使用的
        private int getAutopilotInfoTimes = 0;
        private System.Timers.Timer getAutopilotInfoCheck;
        private bool isOnline = false;
        private bool hasInfoToSend = false;//true有值要发送

        private System.Timers.Timer autopilotInfoTimer;
        private System.Timers.Timer unlockRecordTimer;//解锁数据记录定时器
        /// <summary>
        /// ReaderWriterLockSlim is not recursive by default. Taking the same lock again on one
        /// thread throws LockRecursionException, and each Enter must be paired with an Exit in a
        /// finally block, or later callers wait forever.
        /// </summary>
        private System.Threading.ReaderWriterLockSlim unlockReordFileLock = new System.Threading.ReaderWriterLockSlim();
        /// <summary>
        /// Two independent bools, so nothing stops download mode and upload mode being true at
        /// once. Code that branches on them must decide which one wins.
        /// </summary>
        private bool isDownloadParametersMode = false;  //下载参数模式
        private bool upLoadParametersMode = false; //上传参数使用的
        /// <summary>
        /// A modeless form shown with Show is disposed when closed. Calling Show on the reference
        /// kept here after Close throws ObjectDisposedException, so a new instance is needed.
        /// </summary>
        private GARTEMEX.ChildFormsNew.FormProcessBarNew formProcessBar;

        #endregion
        #region 飞控固件升级

        private bool isConnect=false;//检测是否连飞控
        private bool firmwareUpgradeSucess = false;  //是否升级成功标识
        /// <summary>
        /// A cancel flag that a long loop on another thread reads. The loop should read it on every
        /// pass. A CancellationToken does the same job with visibility guaranteed.
        /// </summary>
        private bool isCancelFirmwareUpgrade = false; //中断固件升级
        /// <summary>
        /// Six strings declared in one statement, all null until set. The + operator treats null as
        /// empty, but .Length or .Trim() on null throws NullReferenceException.
        /// </summary>
        private string CH1TipMessageCode, CH2TipMessageCode, CH3TipMessageCode, CH4TipMessageCode, CH5TipMessageCode, CH6TipMessageCode;
        #endregion

        #region 电压修正系数及电池节数参数

        private System.Timers.Timer voltageTimer;
        /// <summary>
        /// Starts as the empty string, not null. string.IsNullOrEmpty covers both cases in one
        /// test.
        /// </summary>
        private string voltageCommond = "";
        private float voltageValue = 0;
        private DateTime voltageSendTime;
        private System.Timers.Timer voltageVTimer;
        private DateTime voltageVSendTime;
        /// <summary>
        /// Starts at 8. This int, the cbo电池节数 combo box and the float BAT_N_CELLS_VALUE are
        /// separate, and nothing here keeps them in step.
        /// </summary>
        private int batteryNumber = 8;  //电池节数赋初值
        private bool isCellVoltageA = false;
        private bool isSuccesSendFactor = false;
        /// <summary>
        /// 16.5f is exact in binary (16 + 1/2), so == against 16.5f holds. A value such as 16.4f is
        /// not exact and needs a tolerance.
        /// </summary>
        float factor_Value = 16.5f;

        #endregion

        /// <summary>
        /// If filled from SerialPort.GetPortNames, the order of names is not specified. Sorting
        /// before display keeps the list stable between refreshes.
        /// </summary>
        private string[] _arraySerialPortName;
        /// <summary>
        /// SerialPort is not thread-safe, and DataReceived is raised on a secondary thread. Open on
        /// a port that is already open throws InvalidOperationException. A DataReceived handler
        /// that waits on the UI thread with Invoke while the UI thread is inside Close can
        /// deadlock.
        /// </summary>
        private SerialPort _serialPort;

        /// <summary>
        /// volatile so a flag set on a worker or serial thread is seen at once by the others.
        /// </summary>
        public volatile bool IsCorrectSerialPort = false;

        /// <summary>
        /// 用来存放选择tabcontrol的tabitem的列表
        /// </summary>
        private List<GARTEMEX.UI.KControls.WTabControl.ItemCollection> items = new List<GARTEMEX.UI.KControls.WTabControl.ItemCollection>();

        private Thread thLogin;
        private string lastFlyid = "";
        public bool isLogin = false;//登录状态
        /// <summary>
        /// Held as the string "0". int.Parse reads it, but an empty or malformed value later throws
        /// FormatException, which int.TryParse avoids.
        /// </summary>
        private string firstStartTime = "0";
        private FormVideoShow formVideoShow;
        /// <summary>
        /// frmVideo and frmVideo2 start null. The same closed-form rule as formProcessBar applies
        /// before calling Show on either again.
        /// </summary>
        private FrmVideo frmVideo = null;
        private FrmVideo2 frmVideo2 = null;     
        #region 下载参数
        private GARTEMEX.ChildFormsNew.FormProcessBarNew paramFormProcessBarNew;
        /// <summary>
        /// 接收到参数的队列
        /// </summary>
        private Queue<MavlinkParamValue> _paramsQuene = new Queue<MavlinkParamValue>();
        /// <summary>
        /// 从飞机下载得到的参数字典
        /// </summary>
        private Dictionary<int, MavlinkParamValue> _dicDownloadParam = new Dictionary<int, MavlinkParamValue>();
        /// <summary>
        /// 记录参数缺失
        /// </summary>
        private List<int> _listRecordLost = new List<int>();
        /// <summary>
        /// 下载参数锁
        /// </summary>
        private readonly object _downloadParamLock = new object();
        /// <summary>
        /// 读写参数文件锁
        /// </summary>
        private System.Threading.ReaderWriterLockSlim parmsFileWriteLock = new System.Threading.ReaderWriterLockSlim();
        /// <summary>
        /// 接收到mavlink的param value
        /// </summary>
        private MavlinkParamValue paramValue;
        /// <summary>
        /// 需要上传的参数ID(set的参数)
        /// </summary>
        private string uploadParamID;
        /// <summary>
        /// 需要上传的参数值(set的参数)
        /// </summary>
        private float uploadParamValue;
        /// <summary>
        /// Default false. A reply flag set by a receiving thread and polled elsewhere must be reset
        /// before each upload, or a reply to the previous upload satisfies the next wait.
        /// </summary>
        private bool uploadParamReplyComplete = false;
        #endregion
        /// <summary>
        /// Public and empty at start. File.ReadAllText throws ArgumentException for an empty path,
        /// while File.Exists just returns false, so check with string.IsNullOrEmpty first.
        /// </summary>
        public string projectFile = "";//传递的工程文件

        #region 传感器数据记录

        /// <summary>
        /// An enum field defaults to the member whose value is 0, or to plain 0 if no member has
        /// it, until assigned.
        /// </summary>
        private needCalibrationComponent currentCalibrationComponent;

        #endregion
        #region 地图控件相关变量

        /// <summary>
        /// 地图提供者字典
        /// </summary>
        private Dictionary<string, GMapProvider> MyMapProviders = new Dictionary<string, GMapProvider>();

        /// <summary>
        /// 标志
        /// </summary>
        private GMapOverlay overlaySign;
        private GMapOverlay overlayRulerLine;
        /// <summary>
        /// 红色标志
        /// </summary>
        private GMapOverlay overlayFlagRed;
        /// <summary>
        /// 黄色标志
        /// </summary>
        private GMapOverlay overlayFlagYellow;
        /// <summary>
        /// KML图层
        /// </summary>
        private GMapOverlay overlayKML;
        /// <summary>
        /// 无飞行区的layer
        /// </summary>
        private GMapOverlay overlay;
        //航路规划
        private GMapOverlay overlay2;
        //综合航路
        private GMapOverlay overlay3;
        /// <summary>
        /// Overlays are drawn in the order they sit in the map's Overlays collection; the last one
        /// added draws on top of earlier ones.
        /// </summary>
        private GMapOverlay waypoint;
        private GMapOverlay airway;

        private GMapOverlay wayline;
        /// <summary>
        /// 当前id的block
        /// </summary>
        public List<BlockModel> _blockModelList;
 
        /// <summary>
        /// GMap.NET overlays, markers and routes are drawn on the UI thread, so changes to them
        /// made from workers should go through Invoke.
        /// </summary>
        private GMapOverlay mTrackOverlay;//飞行轨迹
        /// <summary>
        /// 回家点图层
        /// </summary>
        private GMapOverlay home;
        /// <summary>
        /// 降落点图层
        /// </summary>
        private GMapOverlay overlayLandPos;
        private GMapOverlay plane;
        /// <summary>
        /// 航迹显示
        /// </summary>
        private GMapOverlay airInfo;
        private GMapOverlay overlayWayPointBadLine;

        /// <summary>
        /// A provider name used as a key into the string-keyed MyMapProviders. The indexer throws
        /// KeyNotFoundException for a name that is not present, while TryGetValue just returns
        /// false.
        /// </summary>
        private string _curMapProvider;
        #endregion

        //鼠标按下
        private bool _isMouseDown;
        /// <summary>
        /// 画点状态
        /// </summary>
        private bool _isOnMarker;
        /// <summary>
        /// 鼠标按下的时候的坐标
        /// </summary>
        private PointLatLng _mouseStart;
        /// <summary>
        /// DrawType fields default to the member with value 0 until set, so both drawing states
        /// start out equal.
        /// </summary>
        DrawType _curDrawType;//当前的绘制状态
        DrawType _curDrawLineType;

        /// <summary>
        /// 区域规划的矩形参数
        /// </summary>
        public RectModel _rectModel = null;//区域规划参数
        /// <summary>
        /// Null, not an empty list. A foreach over it throws NullReferenceException until a list is
        /// assigned.
        /// </summary>
        public List<RectModel> _rectModelList = null;//垛规划参数

        /// <summary>
        /// These three model fields have no access modifier, which in a class means private.
        /// </summary>
        GMapPolygonRoundWayAirServiceModel RoundWayAirServiceModel = null;
        GMapRouteRulerLineModel GMapRouteRulerLineModel = null;
        GMapSignListModel GMapSignListModel = null;

        private GMap.Controller.CustomPolygons.GMapPolygonBase _polygonBase = null;
        private GMap.Controller.CustomMarkers.GMapMarkerBase _markerBase = null;
        private bool ifdraw = false;
        /// <summary>
        /// Defaults to 0, which is also a valid first index. So 0 alone cannot mean "no point
        /// chosen"; only a value outside the range, such as -1, can.
        /// </summary>
        private int CurrentPointIndex;

        public SerialPortManage SPManage = null;
        /// <summary>
        /// 串口列表
        /// </summary>
        string[] _arraySerialPort;
        /// <summary>
        /// 串口列表下标
        /// </summary>
        int _indexSerialPort = 0;
        /// <summary>
        /// 串口的最大接收字符数目
        /// </summary>
        private const int SerialPortMaxRecvLen = 4096;   
        /// <summary>
        /// One parser instance is created with the form and lives as long as it. If the parser
        /// keeps partial-packet state between calls, feeding it from two threads at once would mix
        /// packets, so it belongs to a single reader.
        /// </summary>
        private Panda2Protocol mPanda2Protocol = new Panda2Protocol();    //Panda2协议解析
        /// <summary>
        /// Indexed by mCurProtocol. With an empty list, mProtocols[0] throws
        /// ArgumentOutOfRangeException, so mCurProtocol has to stay within 0 to Count - 1.
        /// </summary>
        protected List<ProtocolBase> mProtocols = new List<ProtocolBase>(); //协议列表
        /// <summary>
        /// Stepping with (mCurProtocol + 1) % mProtocols.Count wraps back to the start. With three
        /// protocols, 2 gives (2 + 1) % 3 = 0. With an empty list, % 0 throws
        /// DivideByZeroException.
        /// </summary>
        protected int mCurProtocol = 0;                                              //当前协议下标
        private ProtocolBase mDefaultProtocol = null;

        string _lastLogName;//最新的log名称

        /// <summary>
        /// 接收到F1F2F3次数
        /// </summary>
        private volatile int _receiveF1F2F3Count = 0;
        #region----------实例化其他窗口
        /// <summary>
        /// Plain int pixel counts. Screen.PrimaryScreen describes only the primary monitor, so
        /// values taken from it may not match the screen the form is on.
        /// </summary>
        private int _screenWidth;    //屏幕宽度    
        private int _screenHeight;   //屏幕高度

        public FrmASCamera _frmASCamera;      //相机界面选择飞机型号
        /// <summary>
        /// Bitmap is IDisposable and holds GDI+ memory. Replacing this field without calling
        /// Dispose on the old bitmap leaves that memory held until the finalizer runs.
        /// </summary>
        private Bitmap bitmapHome;
        private PointLatLng _lastPoint;//上一个公共点
        private double _lastZoom;//上一个放大率
        #endregion

        #region 51AP使用的变量
        /// <summary>
        /// 250 is the most waypoints allowed for 51AP. A route with more points must be split or
        /// refused before upload.
        /// </summary>
        public int _51APMaxPointNum = 250;
        /// <summary>
        /// 51AP协议变量
        /// </summary>
        public byte _headerByte1 = 0xC8;
        /// <summary>
        /// Both header bytes are public and not readonly. Any code holding the form can change
        /// them, and every later read sees the new value.
        /// </summary>
        public byte _headerByte2 = 0x43;

        #endregion

        private int _typeZonal;
        private PointLatLng _mouseWaypoint;
        private FrmSysSet _frmAdvancedSet;
        private double _curGmapZoom;
        private double _circleOffset;
        private string _CurrentBlockName;//区域规划当前的block  
        private bool IsChange = false;

        private GARTEMEX.Controller.Model.RectModelMarker _rectMarker = null;
        #region 添加航点
        /// <summary>
        /// bitmapwp2 and bitmapRed follow the same rule as bitmap: dispose the old image before
        /// replacing it.
        /// </summary>
        private Bitmap bitmapwp2;
        private Bitmap bitmapRed;

        /// <summary>
        /// 上一刻坐标位置
        /// </summary>
        public int _lastFlyPoint;
        /// <summary>
        /// 当前坐标位置
        /// </summary>
        private int _currentFlyPoint;

        /// <summary>
        /// 当前创建区域的限飞高度
        /// </summary>
        public double _limitHeight;            //默认限飞高度   
        /// <summary>
        /// 参考点经纬高
        /// </summary>
        public PointLatLngAlt _refPointLatLngAlt = new PointLatLngAlt(0, 0, 0);
        /// <summary>
        /// 冗余高度-根据每个飞机自身的定义来修改
        /// </summary>
        public const int REDUNDANCY_HEIGHT = 50;
        /// <summary>
        /// 拍照间距
        /// </summary>        
        public const double PHOTO_INTERVAL_DISTANCE = 35d;

        GMap.Controller.CustomMarkers.GmapMakerNoFly noFlyCircle;
        #endregion

        /// <summary>
        /// 退出提示窗口状态
        /// </summary>
        private bool _isExitHint;
        /// <summary>
        /// These two flags are separate: one marks an update as needed, the other one as running.
        /// If _isUpdating is left true after a failure, any check that waits for it to clear keeps
        /// waiting.
        /// </summary>
        private bool _isUpdateFirmware = false;//是否需要升级飞机
        private bool _isUpdating = false;//飞机固件是否正在升级
        
        private bool _isDrawCircle = false;  //是否绘制原点标记
        #region------------地图查询---------------
        /// <summary>
        /// OpenStreetMap geocoding needs a network connection. Offline, search returns no result,
        /// so searchResult can stay null or empty.
        /// </summary>
        private GeocodingProvider gp = GMapProviders.OpenStreetMap;
        private List<PointLatLng> searchResult = null;
        #endregion

        private FrmPosData _FrmPosData = null; //数据记录

        /// <summary>
        /// byte, 0 to 255. Incrementing 255 and storing the result gives 0 in unchecked code, so a
        /// count past 255 starts over.
        /// </summary>
        private byte _PosFileCount = 0;

        private string _filePath = "";          //文件路径
        private bool _resultLoadMap = false;  //是否在线  true在线
        private PointLatLng _mapPositionOffline = new PointLatLng();
        private double _mapZoomOffline = 12;
        private FrmFindPosition frmFindPosition = null;
        public FrmDownloadMap frmMapDown = null;
        private GARTEMEX.KMLParse.SharpKml KmlParse = null;     //应对打开kml文件报错

        /// <summary>
        /// Three separate selection bools for the coordinate, distance and area tools. Nothing in
        /// the fields stops two being true at once; keeping only one true is up to the code that
        /// sets them.
        /// </summary>
        private bool _isSel坐标 = false;
        private bool _isSel测距 = false;
        private bool _isSel面积 = false;
        /// <summary>
        /// 语言列表
        /// </summary>
        public List<Common.Language> ListLanguage;
        /// <summary>
        /// A key maps to an inner dictionary. The indexer throws KeyNotFoundException for a missing
        /// key at either level, so nested lookups need TryGetValue at each step.
        /// </summary>
        public Dictionary<string, Dictionary<string, string>> _dicAllItems;
        private bool _isLoadCameraConfiging = false;

        public string MyHint;
        #region 航线规划
        private List<KPanelBox> _listHideKPanelBox;     //所有折叠板
        /// <summary>
        /// 垂直起降的起飞向导
        /// </summary>
        private FrmGuideTakeoff_VT _FrmGuideTakeoff_VT = null;

        private FrmGuideTakeoff _FrmGuideTakeoff = null;
        private FrmGuideTakeoff_51AP _FrmGuideTakeoff_51AP = null;

        /// <summary>
        /// 相机型号
        /// </summary>
        private Command.DataCache.DCASCamera _curSeletedCamera = null;

        /// <summary>
        /// Detecting a change by comparing the current and last distance with == is exact for
        /// doubles. A tolerance such as Math.Abs(a - b) &lt; 1e-6 ignores differences that come
        /// only from rounding.
        /// </summary>
        private double _AirLineDistance = 0;
        private double _AirLineDistanceLast = 0;
        private double _AirLineHeight = 0;

        /// <summary>
        /// 记录起飞点位置
        /// </summary>
        private GARTEMEX.Controller.Common.Grid.StartPosition startpos;

        /// <summary>
        /// 记录之前起点
        /// </summary>
        private int _sel起飞航线 = 1;
        #endregion
        private double _lastPlanPhotoInterval = 0;      //上一次拍摄间隔

        /// <summary>
        /// 用户记忆是否多规划
        /// </summary>
        private bool _isMultiRule;
        private double _photographDistance;        //拍摄间隔
        /// <summary>
        /// A count kept apart from photoPointList.Count. The two can drift apart unless every
        /// change to the list also updates this field.
        /// </summary>
        public int listWaypointNum = 0;//航路规划中所有的waypoint的数量
        //航线规划中的航点列表
        public List<PointLatLng> photoPointList = new List<PointLatLng>();

        #region 航点添加和删除
        private FrmSetPosition _frmSetPosition;
        public PointLatLng CurrentMouseClick;
        /// <summary>
        /// HomePosCurrent differs from homePosCurrent above only in letter case. C# treats them as
        /// two fields, so writing one leaves the other unchanged.
        /// </summary>
        public PointLatLng HomePosCurrent = new PointLatLng();                   //记录鼠标位置-----用于回家点计算
        public PointLatLng LandStartPosCurrent = new PointLatLng();            //记录开始降落点
        public PointLatLng LandEndPosCurrent = new PointLatLng();              //下降目标地点
        private GARTEMEX.Controller.Model.LandPosModel _landPosModel;              //落地点参数模型

        #endregion

        #region-----文件读取，写入
        /// <summary>
        /// 文件路径
        /// </summary>
        string path4PlanFile = string.Empty;
        /// <summary>
        /// Paths start as empty strings. Path.Combine skips an empty part, so Path.Combine("",
        /// "a.txt") gives "a.txt".
        /// </summary>
        string pathWptFile = string.Empty;
        string pathDataFile = string.Empty;
        /// <summary>
        /// 降落点存储
        /// </summary>
        string pathFylgPosFile = string.Empty;

        #endregion
        private List<PointLatLngAlt> _loadFileList = null;
        private PublicMothod pm = null;

        #region 轨迹-文件读取
        /// <summary>
        /// If each entry in _list轨迹拍照间距 belongs to the point at the same index in _list轨迹, every
        /// Add, Insert or RemoveAt must be applied to both lists, or the pairs shift out of line.
        /// </summary>
        private List<PointLatLngAlt> _list轨迹 = new List<PointLatLngAlt>();            //读取文件到航点中         
        private List<double> _list轨迹拍照间距 = new List<double>();            //读取文件到航点中         
        private List<PointLatLngAlt> _list上传航点 = new List<PointLatLngAlt>();    //确保上传的参数和接收到的进行比较
        /// <summary>
        /// 航点图标
        /// </summary>
        private GMapRoute _route轨迹;
        private List<GARTEMEX.Controller.CustomMarkers.GMapMarkerImage> _lstMarker轨迹;
        #endregion
        /// <summary>
        /// 创建航线是否完成
        /// </summary>
        private bool _isOverCreatePath = false;
        private int _countWaypint = 0;
        private KPanelAirLineUC _panelAirPoint;
        /// <summary>
        /// 当前选择点击的点
        /// </summary>
        private KPanelAirLineUC _curExpandKPanelAirLineUC;
        private KPanelAirLineUC _selPnlSetLocation;                                     //选择哪行位置被放大航点编号     
        private PointLine _selPnlSetLocationEx;
        /// <summary>
        /// 当前轨迹名称
        /// </summary>
        protected string mPandaTrackFileName;

        /// <summary>
        /// Static, so there is one value for the whole process. A second FrmMain would replace the
        /// first one's reference.
        /// </summary>
        private static FrmMain mInstance;
        /// <summary>
        /// Panda2轨迹播放器
        /// </summary>
        private Panda2TrackReplayController mPanda2TrackReplayController;
        /// <summary>
        /// FYLink轨迹播放器
        /// </summary>
        private FYlinkTrackReplayController mFYlinkTrackReplayController;

        private Bitmap bitmap;
        //接受数据的协议包
        /// <summary>
        /// 接收Panda轨迹回放数据包
        /// </summary>
        public const int RECEIVE_PANDA_TRACK_NET_PACKET = 33028;
        /// <summary>
        /// 接收地面站通讯包
        /// </summary>
        public const int RECEIVE_GCS_NET_PACKET = 0x80FA;
        /// <summary>
        /// 接收到轨迹的通讯包
        /// </summary>
        private const int RECEIVE_TRACK_NET_PACKET = 0x8104;
        /// <summary>
        /// 通知包队列
        /// </summary>
        private Queue<NetPacket> mGCSNetPacketList;

        /// <summary>
        /// Playback uses its own queues and workers, kept apart from the live serial queues above,
        /// so replay data and live data do not mix.
        /// </summary>
        private Queue<FYLinkData> _queueFYLinkDataPlayback1 = new Queue<FYLinkData>();                      //回放解析数据包
        /// <summary>
        /// Queue&lt;T&gt;.Clear empties the queue but keeps its allocated storage. TrimExcess after
        /// a long replay gives that memory back.
        /// </summary>
        private Queue<FYLinkData> _queueFYLinkDataPlayback2 = new Queue<FYLinkData>();                      //回放解析数据包
        private Queue<FYLinkData> _queueFYLinkDataPlayback3 = new Queue<FYLinkData>();                      //回放解析数据包
        private Queue<FYLinkData> _queueFYLinkDataPlaybackOther = new Queue<FYLinkData>();  //回放解析数据包其他类型

        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException while a worker is still busy. Each
        /// playback DoWork has to return before replay can start these four workers again.
        /// </summary>
        private BackgroundWorker bgw处理FYLinkDataPlayback1;
        private BackgroundWorker bgw处理FYLinkDataPlayback2;
        private BackgroundWorker bgw处理FYLinkDataPlayback3;
        private BackgroundWorker bgw处理FYLinkDataPlaybackOther;
        private FYLinkData fyLinkDataPlayback;//回放解析的数据
        /// <summary>
        /// Default false. A flag that chooses between live and replay data and is read by workers
        /// should be set before the replay workers start, so none of them sees the old value first.
        /// </summary>
        private bool _isPlayBack = false;

        #region 声音播放
        private BackgroundWorker bgwSoundPlay;
        private int _indexSoundPlay = 0;      //播放语音索引
        /// <summary>
        /// UnmanagedMemoryStream is IDisposable. Reading it again needs Position set back to 0,
        /// because a full read leaves the position at the end.
        /// </summary>
        private System.IO.UnmanagedMemoryStream dataSound1;
        private System.IO.UnmanagedMemoryStream dataSound2;
        #endregion

        /// <summary>
        /// Both strings start empty. == on strings compares their contents, so the same text set
        /// twice counts as unchanged.
        /// </summary>
        private string strSoundPlay = "";
        private string oldStrSoundPlay = "";

        #region   重新计算
        /// <summary>
        /// 飞机标志
        /// </summary>
        protected GMapMarkerPlaneParent mPlaneMarker;
        /// <summary>
        /// home点标志
        /// </summary>
        protected GMapMarkerHome mHomeMarker;
        /// <summary>
        /// 飞机图层
        /// </summary>
        protected static GMapOverlay mPlaneOverlay;
        /// <summary>
        /// 信息栏
        /// </summary>
        protected GMapMarkerAircraftInfo mPlanInfo;
        protected int mCurFootNo = 0;
        #endregion
        #region 仪表盘相关参数
        #region 判断机型-自动选择
        /// <summary>
        /// 判断机型是否切换的上一刻点
        /// </summary>
        private PointLatLng _lastPlanePos = new PointLatLng();
        /// <summary>
        /// All three timestamps start as new DateTime(), which equals DateTime.MinValue. Before the
        /// first assignment, an "elapsed more than 15 s" test against any of them is already true.
        /// </summary>
        private DateTime _lastTimePosEmpty = new DateTime();
        private DateTime _lastTimeSatelliteNumEmpty = new DateTime();
        private DateTime _lastTimeDistanceError = new DateTime();

        private bool isPointStart = false;//开始坐标检测点为空15s时置第一个点为开始点，此布尔变量用于标记

        //记录当前点的数值
        private PointLatLng lastPoint = new PointLatLng();
        /// <summary>
        /// Public string with the unit inside it. Code that needs the number must remove "km/h"
        /// before parsing, so "0km/h" becomes "0".
        /// </summary>
        public string Pas = "0km/h";
        #endregion
        #region  界面UI信息----线程2------只涉及到飞行信息控件相关参数

        /// <summary>
        /// Created once with the form and reused. Fields updated on one thread and read on another
        /// can show a mix of two updates unless access is locked or the whole object is swapped at
        /// once.
        /// </summary>
        AircraftInfo airinfo = new AircraftInfo();
        #endregion
        #endregion
        /// <summary>
        /// 第一次得到串口数据
        /// 如果得到的话，说明已经连接飞机，并得到了数据
        /// </summary>
        private bool _getFirstByteFromSerialPort = false;
        /// <summary>
        /// 可以发送解锁命令
        /// </summary>
        private bool canSendUnlock;
        private FrmSPConnect _frmSPConnect;
        /// <summary>
        /// 第一次显示飞机位置
        /// </summary>
        private bool _firstShowPlane = false;
        /// <summary>
        /// USB连接次数
        /// </summary>
        public int isUSBConnectedNum=0;

        /// <summary>
        /// 原数据的协议暂存队列
        /// </summary>
        private Queue<byte> _QUQUESign = new Queue<byte>();
        /// <summary>
        /// 原数据的协议暂存队列
        /// </summary>
        private Queue<byte> _QUQUERCSign = new Queue<byte>();
        /// <summary>
        /// Raw chunks read from the serial port wait here until parsed. This is Queue&lt;T&gt;, so
        /// the reading thread and the parsing thread must share a lock.
        /// </summary>
        private Queue<byte[]> _queueReceiveData = new Queue<byte[]>(); //串口读出数据的暂存队列
        private DateTime lastGetDataTime;

        /// <summary>
        /// Starts at DateTime.MinValue. As with receivedMsg, a rate from a count over this start
        /// time is count / elapsed seconds, so 120 over 2 s is 60 per second.
        /// </summary>
        private DateTime receivedMsgTime;
        private int receivedMsgCount;
        /// <summary>
        /// An int, so a running byte count past 2,147,483,647 turns negative in unchecked code. A
        /// long holds far more.
        /// </summary>
        private int receivedMsgCountByte;

        #region  界面UI信息----线程2------只有飞行信息界面使用的相关参数

        /// <summary>
        /// 解析
        /// </summary>
        private TelemetryDataBase _AnalysisSPData;
        /// <summary>
        /// 记录飞行模式
        /// </summary>
        private string _FlightMode;
        /// <summary>
        /// 解析1对应的队列
        /// </summary>
        public TelemetryData1 data1;
        #region 优先级1的数据
        /// <summary>
        /// Each priority level has its own queue and worker (bgw处理Data1..3). Queue&lt;T&gt; needs a
        /// lock when shared between threads.
        /// </summary>
        private Queue<byte[]> _queueData1 = new Queue<byte[]>();
        #endregion
        #region 优先级2的数据
        public TelemetryData2 data2;
        private Queue<byte[]> _queueData2 = new Queue<byte[]>();
        /// <summary>
        /// 电池类型
        /// </summary>
        private BattaryType _BattaryType = BattaryType.AB6S16_8s;
        /// <summary>
        /// 电池电量
        /// </summary>
        private byte _percent;
        /// <summary>
        /// 电池电量计算过程中使用的中间变量
        /// </summary>
        private double _current;
        /// <summary>
        /// 电池电压值
        /// </summary>
        private const double _voltage2S = 7.2d;
        /// <summary>
        /// The 3S to 8S values are 3.7 times the cell count: 3 × 3.7 = 11.1 and 6 × 3.7 = 22.2. The
        /// 2S value is 7.2.
        /// </summary>
        private const double _voltage3S = 11.1d;
        private const double _voltage4S = 14.8d;
        private const double _voltage5S = 18.5d;
        private const double _voltage6S = 22.2d;
        private const double _voltage7S = 25.9d;
        private const double _voltage8S = 29.6d;
        /// <summary>
        /// 34 is above the 8 × 3.7 = 29.6 used for eight cells.
        /// </summary>
        private const double _voltageAbove8S = 34d;
        /// <summary>
        /// Recent battery voltage values. Queue&lt;T&gt; has no size limit, so the code that fills
        /// it must also remove old values, or it keeps growing.
        /// </summary>
        private Queue<double> _BattaryValues = new Queue<double>();
        #endregion
        #region 优先级3的数据
        /// <summary>
        /// 解析导航设定对应的队列
        /// </summary>
        private TelemetryData3 data3;
        private Queue<byte[]> _queueData3 = new Queue<byte[]>();
        /// <summary>
        /// 是否GPS的个数大于等3  
        /// </summary>
        private bool _isSatelliteNumGreaterThan3 = false;
        #endregion
        /// <summary>
        /// A queue without a priority number. Queue&lt;T&gt; keeps first-in first-out order only
        /// within one queue, so data spread over the four byte queues has no order across them once
        /// their workers run together.
        /// </summary>
        private Queue<byte[]> _queueDataOther = new Queue<byte[]>();
        /// <summary>
        /// 读取点体飞行距离
        /// </summary>
        bool _isDownPointReadDistance = false;
        #endregion
        #region 指令相关
        private bool _isSend自动起飞 = false;//自动切换上一个模式(返航和自动)
        private bool _isSend取消指令 = false;
        bool _isSend返航 = false;          //发送返航命令-----刷新模式    
        bool _isCheckModeBy返航 = false;   //防止进入返航模式后，又返回自动模式
        private bool _isSetPositionFly = false;      // 保存是指向飞行模式方式
        private bool _isSetHoldnFly = false;        //是否设置盘旋设置命令
        /// <summary>
        /// Starts at DateTime.MinValue, so the first comparison against it sees a very long gap.
        /// </summary>
        private DateTime _timeDoubleClick = new DateTime();
        #region 下载文件相关
        //下载航点设置超时时间5s
        private System.Timers.Timer downloadWayPointTimer;
        private DateTime downloadTimeout;
        /// <summary>
        /// If an upload of N points uses indexes 0 to N - 1, it is done when the index equals the
        /// count. With both at 0, an upload of nothing already counts as done.
        /// </summary>
        private int _downloadWayPointIndex = 0;      //返回航点数据当前航点编号
        private int _uploadWayPointIndex = 0;        //上传当前航点编号
        private int _uploadWayPointCount = 0;        //上传航点个数
        private GMap.Utilities.PointLatLngAlt _homePoint;
        /// <summary>
        /// 下载队列，下载航线时用保存航点。
        /// </summary>
        private List<PointLatLngAlt> _lstDownload = new List<PointLatLngAlt>();
        /// <summary>
        /// 识别当前是否正在下载航点
        /// </summary>
        private bool _isDownloading = false;
        /// <summary>
        /// 识别当前是否正在上传航点
        /// </summary>
        private bool _isUpLoading = false;
        /// <summary>
        /// Elapsed time is DateTime.Now - _startUploadPoint, checked against the 15000 ms limits
        /// below as TotalMilliseconds. For example, 15.2 s is 15200, which exceeds 15000.
        /// </summary>
        public DateTime _startUploadPoint;
        public DateTime _startDownloadPoint;
        /// <summary>
        /// 上传超时时间
        /// </summary>
        private int _millsecondsTimeoutUpload = 15000;
        /// <summary>
        /// 下载时间
        /// </summary>
        private int _millsecondsTimeoutDownloadload = 15000;
        #endregion
        /// <summary>
        /// 正在创建航线的标志。通过这个标志判断用户不能在创建航线过程中选择航线，否则有可能丢失航点信息
        /// </summary>
        bool _isFrame = false;
        #endregion
        public int posCount = 0;
        public int landStartNum = 0;
        #region 轨迹记录读取
        /// <summary>
        /// 最后读取轨迹记录文件的时间
        /// </summary>
        static public DateTime StartPosReadTime = DateTime.Now;
        /// <summary>
        /// Static, so one log size is shared across all instances.
        /// </summary>
        static public long LOG_SIZE = 0;

        /// <summary>
        /// An open FileStream holds an OS handle until it is disposed. Dispose it before setting
        /// this field again.
        /// </summary>
        public System.IO.FileStream ms = null;
        #region 存储界面位置信息
        /// <summary>
        /// 读取pos文件信息
        /// </summary>
        public int mReadPOSFileListBegin;
        /// <summary>
        /// 读取pos文件的具体信息
        /// </summary>
        public int mReadPOSFileContentBegin;
        #endregion
        #endregion
        #region 日志下载
        /// <summary>
        /// 操作提示
        /// </summary>
        private string _operateHint = "";      

        private bool _isPosRefresh = false;
        private FormDownloadProcessBar _frmDownload = null;//下载进度显示
        private bool isRemainder = false;
        #endregion
        #region 回放数据

        private DateTime _timeDownloadFile = new DateTime();//下载轨迹时间
        #endregion

        #region 系统设置相关
        /// <summary>
        /// 起始状态
        /// </summary>
        public BlockModel _beginSpeedSed = new BlockModel();
        /// <summary>
        /// 当前选择的机型
        /// </summary>
        public BlockModel _CurrentSelected = new BlockModel();
        #endregion

        /// <summary>
        /// 起飞向导动画控制；0表示正常，1表示需要转动起来
        /// </summary>
        int timer起飞向导动态效果count = 0;               // 定时器执行次数初始化为0

        #region modal window
        FormMask frmMask;
        /// <summary>
        /// 子窗体是否已经弹出
        /// </summary>
        public bool IsActivatMask = false;
        TranslucentLayer m_OpaqueLayer;
        /// <summary>
        /// 操作子窗体
        /// </summary>
        private FormGyroCalibration _frmGyro;
        /// <summary>
        /// One field per calibration kind, so only one form of each kind is held. A second form of
        /// the same kind replaces the reference to the first.
        /// </summary>
        private FormLevelCalibration _frmLevel;
        private FormAirSpeedCalibration _frmAirSpeed;
        private FormCompassCalibration _frmCompass;
        private FormAccelCalibration _frmAccel;
        private FormCellVoltageCalibration _frmCellVoltage;
        private FormRemoteCalibration _frmRemote;
        /// <summary>
        /// 改变语言的标志
        /// </summary>
        private bool isUpdateLanguageItem = false;
        #endregion

        #region 缓存地图
        private FrmCacheProgressBar frmCache = null; //地图缓存进度条窗体        
        private int _maxValue;

        /// <summary>
        /// Three independent bools, so any combination is possible. Each check should test exactly
        /// the flags it needs.
        /// </summary>
        private bool _isDownloadingMap = false;            //判断当前软件是否正在下载
        private bool _isCacheEnd = false;                  //判断是否手动关闭进度条
        private bool _canDownload = false;
        /// <summary>
        /// 鼠标选择范围框
        /// </summary>
        internal readonly GMapOverlay objects = new GMapOverlay("objects");      //选择覆盖层
        /// <summary>
        /// 方向图层
        /// </summary>
        internal readonly GMapOverlay direction = new GMapOverlay("direction");  //显示方向图层
        /// <summary>
        /// 参考点图层
        /// </summary>
        internal readonly GMapOverlay referencePoint = new GMapOverlay("referencePoint");//参考点图层

        /// <summary>
        /// 缓存的最大级别
        /// </summary>
        private int _maxZoomDown;
        
        private bool _isCancel = false;                    //判断是否取消结束
        private bool _canOperate = false;                  //判断子窗体是否关闭
        private bool _isMouseDownDownloadMap = false;      //判断左键是否按下
        /// <summary>
        /// 划定下载区域使用的标记
        /// </summary>
        private PointLatLng selectionStart;
        /// <summary>
        /// A drag can set selectionStart and selectionEnd in either order. A rectangle built from
        /// them takes the min and max of each coordinate: latitudes 30.1 and 30.2 give a top of
        /// 30.2 and a bottom of 30.1.
        /// </summary>
        private PointLatLng selectionEnd;
        private GMapMarker markerStart;
        private GMapMarker markerEnd;
        private bool _flagEventDel = false;               //true区域选择事件    

        private PointLatLng directionPOS = new PointLatLng();
        private GMapMarker directionMarker;
       
        #endregion

        #region 飞机方向操控

        private bool isSettingPointingFlight = false;//设置指向飞行状态        
        private FormDirection _FormDirection;
        GMapMarker markerGo = null;
        Bitmap bitmapGo = null;
        private System.Timers.Timer SetPointingFlightTimer;   //指向飞行循环检测
        private DateTime SetPointingFlightTime;
        private bool isSetPointingFlightCMD = false;//是否是设置指向飞行命令
        /// <summary>
        /// Latitude and longitude held as float. Near 39 degrees, float values are about 0.0000038
        /// degrees apart, roughly 0.4 m of latitude, which is coarser than the double inside
        /// PointLatLng.
        /// </summary>
        private float SetPointingFlight_Lat = 0;
        private float SetPointingFlight_Lng = 0;
        #endregion

        #region 设计器生成的参数
        /// <summary>
        /// Components added to this container are disposed when the container is disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel底层;
        private System.Windows.Forms.Panel panelMap;
        private System.Windows.Forms.Panel pnl菜单;
        private GARTEMEX.UI.KControls.KRadioPicture rbtn参数0;
        private GARTEMEX.UI.KControls.KRadioPicture rbtn参数1;
        private GARTEMEX.UI.KControls.KRadioPicture rbtn参数2;
        private GARTEMEX.UI.KControls.KRadioPicture rbtn参数3;
        private System.Windows.Forms.MenuStrip menuStrip标题栏菜单;
        private GARTEMEX.UI.KControls.KPanel pnl参数框架;
        private System.Windows.Forms.PictureBox pic隐藏参数框架;
        private System.Windows.Forms.TabControl tabControl参数;
        private System.Windows.Forms.TabPage tabPage航线;
        private System.Windows.Forms.TabPage tabPage飞行信息;
        private System.Windows.Forms.TabPage tabPage连接面板;
        private System.Windows.Forms.TabPage tabPage设置;
        private System.Windows.Forms.TabPage tabPage规划;
        private System.Windows.Forms.TabPage tabPage回放;
        private System.Windows.Forms.PictureBox pic手指;
        private System.Windows.Forms.PictureBox pic放大;
        private System.Windows.Forms.PictureBox pic缩小;
        private System.Windows.Forms.PictureBox pic坐标;
        private System.Windows.Forms.PictureBox pic测距;
        private System.Windows.Forms.PictureBox pic面积;
        private System.Windows.Forms.PictureBox pic合适视图;
        private GARTEMEX.UI.KControls.KRadioPicture rbtn参数4;
        private GARTEMEX.UI.KControls.KPictureBox pic左方小工具;
        private GARTEMEX.UI.KControls.KPictureBox pic下方指令;
        private GARTEMEX.UI.KControls.KButtonPicture btn自动起飞;
        private GARTEMEX.UI.KControls.KButtonPicture btnCancelCmd;
        private GARTEMEX.UI.KControls.KButtonPicture btn紧急开伞;
        private GARTEMEX.UI.KControls.KButtonPicture btn自动降落;
        private GARTEMEX.UI.KControls.KButtonPicture btn航线飞行;
        private System.Windows.Forms.ToolStripMenuItem tsmiMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdSetup;
        private System.Windows.Forms.ToolStripMenuItem tsmizhcn;
        private System.Windows.Forms.ToolStripMenuItem tsmiEnglish;
        private System.Windows.Forms.ToolStripMenuItem tsmiLanguage;
        private System.Windows.Forms.ToolStripMenuItem tsmiRideoSwitch;
        private System.Windows.Forms.ToolStripMenuItem 开ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 关ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.ToolStripMenuItem tsmiMap;
        private System.Windows.Forms.ToolStripMenuItem tsmiMapType;
        private System.Windows.Forms.ToolStripMenuItem tsmiSaveMap;
        private System.Windows.Forms.ToolStripMenuItem tsmiLoadKMLFile;
        private System.Windows.Forms.ToolStripMenuItem 谷歌卫星地图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 谷歌中国混合地图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 谷歌中国卫星地图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 谷歌混合地图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 必应卫星地图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 必应混合地图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 天地图卫星地图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 天地图混合地图ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiCheckMap;
        private GARTEMEX.UI.KControls.KPanel kPanel4;
        private GARTEMEX.UI.KControls.KPanelBox kPanelBox5;
        private GARTEMEX.UI.KControls.KPanelBox kPanelBox6;
        private GARTEMEX.UI.KControls.KPanel kPanel6;
        private GARTEMEX.UI.KControls.KButtonPicture btn打开轨迹文件;
        private GARTEMEX.UI.KControls.KPanel pnl规划;
        private GARTEMEX.UI.KControls.KPanel kPanel1航线参数;
        private GARTEMEX.UI.KControls.KPanel kPanel10;
        private GARTEMEX.UI.KControls.KButtonPicture btn多边形规划;
        private GARTEMEX.UI.KControls.KButtonPicture btn清除航线;
        private GARTEMEX.UI.KControls.KButtonPicture btn带状规划;
        private GARTEMEX.UI.KControls.KButtonPicture btn矩形规划;
        /// <summary>
        /// A BackgroundWorker on the form like those above: IsBusy, e.Error and the cancellation
        /// settings work the same way.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgw加载地图;
        private System.Windows.Forms.ToolStripMenuItem tsmiCreateKML;
        private System.ComponentModel.BackgroundWorker bgw连接串口;
        private System.ComponentModel.BackgroundWorker bgw处理Data1;
        private System.ComponentModel.BackgroundWorker bgw处理Data2;
        private System.ComponentModel.BackgroundWorker bgw处理Data3;
        private GARTEMEX.UI.KControls.KPanel Hide_pnl飞行信息;
        private GARTEMEX.UI.KControls.KPanel pnl飞行信息2;
        private GARTEMEX.UI.KControls.KPanel kPanel实时界面设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn清除轨迹;
        private GARTEMEX.UI.KControls.KButtonPicture btn自动拍照;
        private GARTEMEX.UI.KControls.KButtonPicture btn单张拍照;
        private GARTEMEX.UI.KControls.KButtonPicture btn确定目标高度;
        private GARTEMEX.UI.KControls.KButtonPicture btn确定目标速度;
        private GARTEMEX.UI.KControls.KButtonPicture btn显示预计;
        private GARTEMEX.UI.KControls.KPanel pnl飞行信息1;
        private GARTEMEX.UI.KControls.KPanel pnl设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn1TakeoffGuide;
        private GARTEMEX.UI.KControls.KPanelBox kPanelBox7;
        private GARTEMEX.UI.KControls.KPanel kPanel7;
        private GARTEMEX.UI.KControls.KButtonPicture btn空速初始化;
        private GARTEMEX.UI.KControls.KPanelBox kPanelBox增益控制;
        private GARTEMEX.UI.KControls.KPanel kPanel8;
        private GARTEMEX.UI.KControls.KButtonPicture btn设置增益控制;
        private GARTEMEX.UI.KControls.KLabel label37;
        private GARTEMEX.UI.KControls.KLabel label39;
        private GARTEMEX.UI.KControls.KButtonPicture btn读取增益控制;
        private GARTEMEX.UI.KControls.KLabel label36;
        private GARTEMEX.UI.KControls.KLabel label38;
        private GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txt设置目标速度;
        private GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txt设置目标高度;
        private GARTEMEX.UI.KControls.KPanelBox kPanelBox9;
        private GARTEMEX.UI.KControls.KPanel kPanel9;
        private GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txt增益方向;
        private GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txt增益油门;
        private GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txt增益升降;
        private GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txt增益副翼;
        private GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txt巡航速度;
        private GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txt航线高度;
        private GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txt单次航程;
        private GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txt地面分辨率;
        private GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txt旁向重叠率;
        private GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txt航向重叠率;
        private GARTEMEX.UI.KControls.KButtonPicture btnA点;
        private GARTEMEX.UI.KControls.KButtonPicture btnD点;
        private GARTEMEX.UI.KControls.KButtonPicture btnC点;
        private GARTEMEX.UI.KControls.KButtonPicture btnB点;
        private GARTEMEX.UI.KControls.KButtonPicture btn设置回家点;
        private GARTEMEX.UI.KControls.KButtonPicture btn设置起始点;
        private GARTEMEX.UI.KControls.KComboBox cbo相机型号;
        private GARTEMEX.UI.KControls.KLabel lbl提示信息;
        private System.ComponentModel.BackgroundWorker bgw串口写入数据;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private GARTEMEX.UI.KControls.KPanel kPanel12;
        private GARTEMEX.UI.KControls.KButtonPicture btn生成轨迹;
        private GARTEMEX.UI.KControls.KButtonPicture btn保存规划;
        private GARTEMEX.UI.KControls.KButtonPicture btn载入规划;
        private GARTEMEX.UI.KControls.KButtonPicture btn载入KML;
        private GARTEMEX.UI.KControls.KButtonPicture btn去除KML;
        private System.ComponentModel.BackgroundWorker bgw分析接收数据缓存;
        private System.ComponentModel.BackgroundWorker bgw处理其他类型串口数据;
        /// <summary>
        /// 超时重发
        /// </summary>
        private System.Windows.Forms.Timer timer超时重发;
        private System.Windows.Forms.ToolStripMenuItem tsmiConn;
        /// <summary>
        /// System.Windows.Forms.Timer raises Tick on the UI thread through the message loop, so
        /// Tick handlers can touch controls directly. A slow handler freezes the form, and ticks
        /// missed while it is busy are not queued up.
        /// </summary>
        private System.Windows.Forms.Timer timer信号强度检测;
        private System.Windows.Forms.Timer timerRC信号强度检测;
        private GARTEMEX.UI.KControls.KPanelBox kPanelBox1;
        private GARTEMEX.UI.KControls.KPanelBox kPanelBox航线规划;
        private GARTEMEX.UI.KControls.KPanelBox kPanelBox航线参数;
        private GARTEMEX.UI.KControls.KPanel kPanel规划2;
        private GARTEMEX.UI.KControls.KPanel kPanel规划1;
        /// <summary>
        /// The GMap.NET map control. Setting its position or zoom and changing its overlays belong
        /// on the UI thread, so workers must go through Invoke.
        /// </summary>
        private GARTEMEX.Controller.MapControl.MapControl gMapControl;
        private System.ComponentModel.BackgroundWorker bgw加载离线地图;
        private GARTEMEX.UI.KControls.KButtonPicture btn返航;
        private GARTEMEX.UI.KControls.KPanelBox kPanelBox额外;
        private GARTEMEX.UI.KControls.KButtonPicture btn获取参数;
        private GARTEMEX.UI.KControls.KButtonPicture btn导入文件;
        private GARTEMEX.UI.KControls.KButtonPicture btn上传航点;
        private GARTEMEX.UI.KControls.KButtonPicture btn保存航点;
        private GARTEMEX.UI.KControls.KButtonPicture btn载入航点;
        private GARTEMEX.UI.KControls.KButtonPicture btn查看航点;
        private GARTEMEX.UI.KControls.KButtonPicture btn下载航点;
        private GARTEMEX.UI.KControls.KButtonPicture btn保存文件;
        private GARTEMEX.UI.KControls.PointLineControl pointLineControl航线;
        private GARTEMEX.UI.KControls.KPanel kPanel13;
        private GARTEMEX.UI.KControls.KPanelBox kPanelBox13;
        private GARTEMEX.UI.KControls.KButtonPicture btn清除航点;
        private System.Windows.Forms.Panel pnlBtnBack;
        private System.Windows.Forms.PictureBox pic1;
        private System.Windows.Forms.PictureBox pic2;
        private System.Windows.Forms.PictureBox pic3;
        private System.Windows.Forms.Label lbl光标坐标纬度;
        private System.Windows.Forms.Label lbl光标坐标经度;
        private System.Windows.Forms.Label lbl_srtm_alt;
        private GARTEMEX.UI.KControls.KLabel lbl软件版本;
        private System.Windows.Forms.Label lbl飞控版本;
        private GARTEMEX.UI.KControls.KPanel kPanel17;
        private GARTEMEX.UI.KControls.KLabel lbl作业航程;
        private GARTEMEX.UI.KControls.KLabel kLabel23;
        private GARTEMEX.UI.KControls.KLabel lbl拍照间距;
        private GARTEMEX.UI.KControls.KLabel kLabel25;
        private GARTEMEX.UI.KControls.KLabel lbl预计航时;
        private GARTEMEX.UI.KControls.KLabel lbl拍照面积;
        private GARTEMEX.UI.KControls.KLabel kLabel28;
        private GARTEMEX.UI.KControls.KLabel kLabel29;
        private System.Windows.Forms.Label Panda轨迹开始位置;
        private System.Windows.Forms.Label Panda轨迹结束位置;
        private GARTEMEX.UI.KControls.KComboBox cbo选择测区;
        private GARTEMEX.UI.KControls.KOthers.KPlayBack kPlayBack1;
        private GARTEMEX.UI.KControls.KComboBox cbo飞行模式;
        private GARTEMEX.UI.KControls.KComboBox cbo航线起点;
        private GARTEMEX.UI.KControls.KLabel lbl起飞航线;
        private GARTEMEX.UI.KControls.KLabel lbl航线间距;
        private GARTEMEX.UI.KControls.KLabel kLabel2;
        private System.Windows.Forms.ToolStripMenuItem tsmiLocationSereah;
        private System.Windows.Forms.ToolStripMenuItem 打开离线地图ToolStripMenuItem;
        private GARTEMEX.UI.KControls.KRadioButton kRadio谷歌中国卫星地图;
        private GARTEMEX.UI.KControls.KRadioButton kRadio谷歌中国混合地图;
        private GARTEMEX.UI.KControls.KRadioButton kRadio谷歌卫星地图;
        private GARTEMEX.UI.KControls.KRadioButton kRadio谷歌混合地图;
        private GARTEMEX.UI.KControls.KRadioButton kRadio必应卫星地图;
        private GARTEMEX.UI.KControls.KRadioButton kRadio必应混合地图;
        private GARTEMEX.UI.KControls.KRadioButton kRadio天地图卫星地图;
        private GARTEMEX.UI.KControls.KRadioButton kRadio天地图混合地图;
        private GARTEMEX.UI.KControls.KComboBox cbo起飞航线;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private GARTEMEX.UI.KControls.KPanelHint pnl操作提示;
        private GARTEMEX.UI.KControls.KLabel kLabel26;
        private GARTEMEX.UI.KControls.KLabel kLabel24;
        private GARTEMEX.UI.KControls.KLabel kLabel27;
        private GARTEMEX.UI.KControls.KLabel kLabel39;
        private GARTEMEX.UI.KControls.KLabel kLabel38;
        private GARTEMEX.UI.KControls.KLabel kLabel37;
        private GARTEMEX.UI.KControls.KLabel kLabel36;
        private GARTEMEX.UI.KControls.KLabel kLabel35;
        private GARTEMEX.UI.KControls.KLabel kLabel34;
        private GARTEMEX.UI.KControls.KLabel kLabel33;
        private GARTEMEX.UI.KControls.KLabel kLabel32;
        private GARTEMEX.UI.KControls.KLabel kLabel30;
        private GARTEMEX.UI.KControls.KLabel kLabel高度模式;
        private System.Windows.Forms.ToolStripMenuItem tsmiPosData;
        private GARTEMEX.UI.KControls.KPanel kPanel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private GARTEMEX.UI.KControls.KButtonPicture btn上一帧;
        private GARTEMEX.UI.KControls.KButtonPicture btn播放暂停;
        private GARTEMEX.UI.KControls.KButtonPicture btn下一帧;
        private GARTEMEX.UI.KControls.KComboBox cbo速度;
        private System.Windows.Forms.PictureBox pict关闭回放;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx1;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx2;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx5;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx6;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx7;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx3;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx4;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx8;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx9;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx10;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx11;
        private GARTEMEX.UI.KControls.KLabelEx lblEx电流值;
        private GARTEMEX.UI.KControls.KLabelEx lblEx数传频率;
        private GARTEMEX.UI.KControls.KLabelEx lblEx飞控温度;
        private GARTEMEX.UI.KControls.KLabelEx lblEx横滚目标值;
        private GARTEMEX.UI.KControls.KLabelEx lblEx俯仰目标值;
        private GARTEMEX.UI.KControls.KLabelEx lblEx空速计速度;
        private GARTEMEX.UI.KControls.KLabelEx lblEx当前模式;
        private GARTEMEX.UI.KControls.KLabelEx lblEx电压值;
        private GARTEMEX.UI.KControls.KLabelEx lblEx通讯质量;
        private GARTEMEX.UI.KControls.KLabelEx lblEx版本固件;
        private GARTEMEX.UI.KControls.KLabelEx lblEx横滚当前值;
        private GARTEMEX.UI.KControls.KLabelEx lblEx俯仰当前值;
        private GARTEMEX.UI.KControls.KLabelEx lblEx空速刷新率;
        private GARTEMEX.UI.KControls.KLabelEx lblEx飞机布局;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx19;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx20;
        private GARTEMEX.UI.KControls.KLabelEx lblEx版本固件标题;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx22;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx23;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx24;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx25;
        private GARTEMEX.UI.KControls.KLabelEx lblEx消耗电量;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx27;
        private System.Windows.Forms.Label label7;
        private GARTEMEX.UI.KControls.KLabelEx lblEx油门舵中立值;
        private GARTEMEX.UI.KControls.KLabelEx lblEx方向舵中立值;
        private GARTEMEX.UI.KControls.KLabelEx lblEx升降舵中立值;
        private GARTEMEX.UI.KControls.KLabelEx lblEx副翼舵中立值;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx31;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx32;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx33;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx34;
        private GARTEMEX.UI.KControls.KLabelEx lblEx油门输出舵量;
        private GARTEMEX.UI.KControls.KLabelEx lblEx方向输出舵量;
        private GARTEMEX.UI.KControls.KLabelEx lblEx升降输出舵量;
        private GARTEMEX.UI.KControls.KLabelEx lblEx副翼输出舵量;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx39;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx40;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx41;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx42;
        private System.Windows.Forms.Label label8;
        private GARTEMEX.UI.KControls.KLabelEx lblEx飞行时间;
        private GARTEMEX.UI.KControls.KLabelEx lblEx目标航向;
        private GARTEMEX.UI.KControls.KLabelEx lblEx航线偏差;
        private GARTEMEX.UI.KControls.KLabelEx lblEx目标距离;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx16;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx17;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx18;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx21;
        private GARTEMEX.UI.KControls.KLabelEx lblEx飞行距离;
        private GARTEMEX.UI.KControls.KLabelEx lblEx当前航向;
        private GARTEMEX.UI.KControls.KLabelEx lblEx回家距离;
        private GARTEMEX.UI.KControls.KLabelEx lblEx目标航点;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx35;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx36;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx37;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx38;
        private System.Windows.Forms.Label label9;
        private GARTEMEX.UI.KControls.KLabelEx lblExGPS速度;
        private GARTEMEX.UI.KControls.KLabelEx lblEx气压高度;
        private GARTEMEX.UI.KControls.KLabelEx lblExGPS刷新率;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx28;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx29;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx30;
        private GARTEMEX.UI.KControls.KLabelEx lblEx纬度;
        private GARTEMEX.UI.KControls.KLabelEx lblEx经度;
        private GARTEMEX.UI.KControls.KLabelEx lblExGPS高度;
        private GARTEMEX.UI.KControls.KLabelEx lblEx卫星颗数;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx47;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx48;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx49;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx50;
        private System.Windows.Forms.Label label10;
        private GARTEMEX.UI.KControls.KLabelEx lblExZ变化率;
        private GARTEMEX.UI.KControls.KLabelEx lblExY变化率;
        private GARTEMEX.UI.KControls.KLabelEx lblExX变化率;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx15;
        private GARTEMEX.UI.KControls.KLabelEx lblExZ角速度;
        private GARTEMEX.UI.KControls.KLabelEx lblExY角速度;
        private GARTEMEX.UI.KControls.KLabelEx lblExX角速度;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx45;
        private GARTEMEX.UI.KControls.KLabelEx lblExZ;
        private GARTEMEX.UI.KControls.KLabelEx lblExY;
        private GARTEMEX.UI.KControls.KLabelEx lblExX;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx53;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx54;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx55;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx56;
        private GARTEMEX.UI.KControls.KLabelSpecial kLabelSpecial1;
        private System.Windows.Forms.Label label11;
        private GARTEMEX.UI.KControls.KLabel kLabel3;
        private GARTEMEX.UI.KControls.KLabelEx lblEx目标速度;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx13;
        private GARTEMEX.UI.KControls.KLabelEx lblEx目标高度;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx26;
        private GARTEMEX.UI.KControls.KLabelEx lblEx风向;
        private GARTEMEX.UI.KControls.KLabelEx kLabelEx14;
        private GARTEMEX.UI.KControls.KPanel kPanel2;
        private GARTEMEX.UI.KControls.KPanel kPanel3;
        private System.Windows.Forms.ToolStripMenuItem 加载ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 清除ToolStripMenuItem;
        private GARTEMEX.UI.KControls.KButtonPicture btn保存航点2;
        private GARTEMEX.UI.KControls.KButtonPicture btn载入航点2;
        /// <summary>
        /// The upload and download timeout timers are WinForms timers, so their Tick runs on the UI
        /// thread, unlike the System.Timers.Timer fields above.
        /// </summary>
        private System.Windows.Forms.Timer timer上传航点超时检测;
        private System.Windows.Forms.Timer timer下载航点超时检测;
        private System.ComponentModel.BackgroundWorker bgw下载地图;
        private GARTEMEX.UI.KControls.KButtonPicture btn循环;
        private GARTEMEX.UI.KControls.KIPBackground kip背景;
        private GARTEMEX.UI.KControls.KIPDialPlate kipDialPlate表盘;
        private GARTEMEX.UI.KControls.KIPDivdingRule kipDivdingRule刻度尺;
        private GARTEMEX.UI.KControls.KPanelBox kPanelBox系统信息;
        private GARTEMEX.UI.KControls.KPanel kPanel电池信息;
        private GARTEMEX.UI.KControls.KLabel lbl消耗电量值;
        private GARTEMEX.UI.KControls.KLabel lbl消耗电量;
        private GARTEMEX.UI.KControls.KLabel lbl飞控电压;
        private GARTEMEX.UI.KControls.KLabel lbl动力电压;
        private GARTEMEX.UI.KControls.KLabel lbl飞控温度;
        private GARTEMEX.UI.KControls.KLabel lbl电压;
        private GARTEMEX.UI.KControls.KLabel lbl预计航程;
        private GARTEMEX.UI.KControls.KLabel lbl油门;
        private GARTEMEX.UI.KControls.KLabel _lbl电流;
        private GARTEMEX.UI.KControls.KLabel _lbl预计航时;
        private GARTEMEX.UI.KControls.KLabel kLabel22;
        private GARTEMEX.UI.KControls.KLabel kLabel21;
        private GARTEMEX.UI.KControls.KLabel kLabel20;
        private GARTEMEX.UI.KControls.KLabel kLabel19;
        private GARTEMEX.UI.KControls.KPanelBox kPanelBox位置距离;
        private GARTEMEX.UI.KControls.KPanel kPanel位置距离;
        private GARTEMEX.UI.KControls.KLabel lbl航线偏差值;
        private GARTEMEX.UI.KControls.KLabel lbl当前航点;
        private GARTEMEX.UI.KControls.KLabel lbl航线偏差;
        private GARTEMEX.UI.KControls.KLabel lbl纬度;
        private GARTEMEX.UI.KControls.KLabel lbl经度;
        private GARTEMEX.UI.KControls.KLabel lbl飞行距离;
        private GARTEMEX.UI.KControls.KLabel lbl回家距离;
        private GARTEMEX.UI.KControls.KLabel lbl目标距离;
        private GARTEMEX.UI.KControls.KLabel lbl飞行时间;
        private GARTEMEX.UI.KControls.KLabel kLabel17;
        private GARTEMEX.UI.KControls.KLabel kLabel18;
        private GARTEMEX.UI.KControls.KLabel kLabel16;
        private GARTEMEX.UI.KControls.KLabel kLabel15;
        private GARTEMEX.UI.KControls.KLabel kLabel14;
        private GARTEMEX.UI.KControls.KLabel kLabel13;
        private GARTEMEX.UI.KControls.KLabel kLabel12;
        private GARTEMEX.UI.KControls.KPanel kPanel飞行参数;
        private GARTEMEX.UI.KControls.KLabel lbl目标高度;
        private GARTEMEX.UI.KControls.KLabel lbl海拔高度;
        private GARTEMEX.UI.KControls.KLabel lbl气压高度;
        private GARTEMEX.UI.KControls.KLabel lbl空速;
        private GARTEMEX.UI.KControls.KLabel lblGPS速度;
        private GARTEMEX.UI.KControls.KLabel lbl目标速度;
        private GARTEMEX.UI.KControls.KLabel kLabel9;
        private GARTEMEX.UI.KControls.KLabel kLabel10;
        private GARTEMEX.UI.KControls.KLabel kLabel11;
        private GARTEMEX.UI.KControls.KLabel kLabel8;
        private GARTEMEX.UI.KControls.KLabel kLabel7;
        private GARTEMEX.UI.KControls.KLabel kLabel4;
        private GARTEMEX.UI.KControls.KLabel lbl卫星;
        private GARTEMEX.UI.KControls.KLabel lbl定位精度;
        private GARTEMEX.UI.KControls.KLabel lbl电量;
        private GARTEMEX.UI.KControls.KLabel lbl信号强度;
        private GARTEMEX.UI.KControls.KLabel lbl遥控信号强度;
        private GARTEMEX.UI.KControls.KLabel kLabel6;
        private GARTEMEX.UI.KControls.KLabel kLabel定位精度;
        private GARTEMEX.UI.KControls.KLabel kLabel5;
        private GARTEMEX.UI.KControls.KLabel kLabel1;
        private GARTEMEX.UI.KControls.KLabel kLabel遥控;
        private GARTEMEX.UI.KControls.KPictureBox pic卫星;
        private GARTEMEX.UI.KControls.KPictureBox kPictureBox遥控信号强度;
        private GARTEMEX.UI.KControls.KPictureBox kPictureBox电量显示;
        private GARTEMEX.UI.KControls.KPictureBox kPictureBox信号强度;
        private System.Windows.Forms.PictureBox pictureBox显示预计;
        private GARTEMEX.UI.KControls.KButtonPicture btn返航点定位;
        private GARTEMEX.UI.KControls.KButtonPicture btn返航点下载;
        private GARTEMEX.UI.KControls.KButtonPicture btn降落点定位;
        private GARTEMEX.UI.KControls.KButtonPicture btn降落点下载;
        private GARTEMEX.UI.KControls.KButtonPicture btn拍摄测试;
        private GARTEMEX.UI.KControls.KButtonPicture btn开伞测试;
        private GARTEMEX.UI.KControls.KPanel kPanel航点标题;
        private GARTEMEX.UI.KControls.KPanel pnl航线任务;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnl状态图标;
        private System.Windows.Forms.Panel pnl状态图标信息;
        private System.Windows.Forms.Panel pnl飞行参数;
        private GARTEMEX.UI.KControls.WTabControl.WPanel pnl连接;
        private System.Windows.Forms.Panel pnl帮助;
        private GARTEMEX.UI.KControls.KLabel lbl飞行模式;
        private GARTEMEX.UI.KControls.KLabel kLabel40;
        private GARTEMEX.UI.KControls.KLabel kLabel42;
        private GARTEMEX.UI.KControls.KLabel lblGPS高度;
        private GARTEMEX.UI.KControls.KLabel kLabel43;
        private System.Windows.Forms.TabPage tabPage回家降落点;
        private GARTEMEX.UI.KControls.WTabControl.ATabControl tab回家降落点;
        private System.Windows.Forms.Panel pnl回家点;
        /// <summary>
        /// Declared public, so other forms can read or set the home latitude and longitude text
        /// directly. Those accesses must come from the UI thread.
        /// </summary>
        public GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txtLat回家点;
        public GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txtLng回家点;
        private GARTEMEX.UI.KControls.KLabel kLabel44;
        private GARTEMEX.UI.KControls.KLabel kLabel45;
        private GARTEMEX.UI.KControls.KButtonPicture btn选择回家点;
        private System.Windows.Forms.Panel pnl降落点;
        private GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txtLat降落点;
        private GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txtLng降落点;
        private GARTEMEX.UI.KControls.KLabel kLabel46;
        private GARTEMEX.UI.KControls.KLabel kLabel47;
        private GARTEMEX.UI.KControls.KButtonPicture btn上传返航点;
        private GARTEMEX.UI.KControls.KButtonPicture btn上传动态返航点;
        private GARTEMEX.UI.KControls.KButtonPicture btn上传降落点;
        private GARTEMEX.UI.KControls.KButtonPicture btn载入降落点;
        private GARTEMEX.UI.KControls.KButtonPicture btn保存降落点;
        private GARTEMEX.UI.KControls.WTabControl.Line line2;
        private GARTEMEX.UI.KControls.KComboBox cbo降落方向;
        private GARTEMEX.UI.KControls.KLabel kLabel48;
        private System.Windows.Forms.TabPage tabPage航线规划;
        private GARTEMEX.UI.KControls.WTabControl.ATabControl tab航线规划;
        private GARTEMEX.UI.KControls.KLabel kLabel50;
        private GARTEMEX.UI.KControls.KLabel kLabel49;
        private System.Windows.Forms.TabPage tabPage回放Ex;
        private GARTEMEX.UI.KControls.WTabControl.ATabControl tab回放;
        private GARTEMEX.UI.KControls.KTabControl kTabControl1;
        private System.Windows.Forms.TabPage tabPage轨迹回放;
        private System.Windows.Forms.TabPage tabPage日志文件;
        private System.Windows.Forms.Panel pnl回放框架;
        private GARTEMEX.UI.KControls.KButtonPicture btn下载日志;
        private GARTEMEX.UI.KControls.KButtonPicture btn删除文件;
        private GARTEMEX.UI.KControls.KButtonPicture btn下载POS;
        private GARTEMEX.UI.KControls.KButtonPicture btn刷新列表;
        private GARTEMEX.UI.KControls.WTabControl.ListGridControl listGrid日志列表;
        private System.Windows.Forms.TabPage tabPage系统设置;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.TabControl kTabControl2;
        private System.Windows.Forms.TabPage tabPage航线设置;
        private System.Windows.Forms.TabPage tabPage遥控设置;
        private GARTEMEX.UI.KControls.WTabControl.ATabControl tab系统设置;
        private GARTEMEX.UI.KControls.KComboBox cbo起飞方式;
        private GARTEMEX.UI.KControls.KComboBox cbo安装方向;
        private GARTEMEX.UI.KControls.KComboBox cbo电池节数;
        private GARTEMEX.UI.KControls.KComboBox cbo拍照模式;
        private GARTEMEX.UI.KControls.KComboBox cbo转弯拍照;
        private System.Windows.Forms.TabPage tabPage地图;
        private System.Windows.Forms.Panel panel26;
        private GARTEMEX.UI.KControls.KButtonPicture btn清除KML;
        private GARTEMEX.UI.KControls.KButtonPicture btn加载KML;
        private System.Windows.Forms.Panel panel24;
        private GARTEMEX.UI.KControls.KButtonPicture btn下载离线地图;
        private GARTEMEX.UI.KControls.KRadioPicture rbtn参数7;
        private GARTEMEX.UI.KControls.KRadioPicture rbtn参数6;
        private GARTEMEX.UI.KControls.KRadioPicture rbtn参数5;
        private GARTEMEX.UI.KControls.WTabControl.Line line1;
        private GARTEMEX.UI.KControls.WTabControl.Line _line1;
        private System.Windows.Forms.Panel panel30;
        private GARTEMEX.UI.KControls.KComboBox kComboBox1;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress地面分辨率;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress遥控通道1;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress遥控通道2;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress遥控通道3;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress遥控通道4;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress遥控通道5;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress遥控通道6;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress平均海拔;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress航线高度;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress旁向重叠率;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress转弯缓冲距离;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress航向重叠率;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo选择测区;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo相机型号;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo高度模式;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo航线起点;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo飞行模式;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo开伞通道;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo倾转通道;
        public GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo遥控通道1;
        public GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo遥控通道2;
        public GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo遥控通道3;
        public GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo遥控通道4;
        private GARTEMEX.UI.KControls.KLabel lbl开伞通道;
        private GARTEMEX.UI.KControls.KLabel lbl倾转通道;
        private GARTEMEX.UI.KControls.KLabel lbl遥控通道1;
        private GARTEMEX.UI.KControls.KLabel lbl遥控通道2;
        private GARTEMEX.UI.KControls.KLabel lbl遥控通道3;
        private GARTEMEX.UI.KControls.KLabel lbl遥控通道4;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo遥控器设置;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo功能通道;
        private GARTEMEX.UI.KControls.KLabel lbl遥控器设置;
        private GARTEMEX.UI.KControls.KLabel lbl功能通道;
        private GARTEMEX.UI.KControls.KButtonPicture btn固件升级;
        private GARTEMEX.UI.KControls.KLabel lbl飞控固件;
        private GARTEMEX.UI.KControls.KLabel lbl飞控固件ex;
        private GARTEMEX.UI.KControls.KButtonPicture btn软件升级;
        private GARTEMEX.UI.KControls.KLabel lbl软件版本ex;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo语言;
        private GARTEMEX.UI.KControls.KLabel lbl语言;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress精度因子;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress缓冲距离;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress拍照间隔;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel转弯拍照;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel拍照模式;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel拍照电平;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel热靴开关;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel高程应用;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo拍照模式;
        private GARTEMEX.UI.KControls.KLabel lbl拍照模式;
        private GARTEMEX.UI.KControls.KLabel lbl热靴开关;
        private GARTEMEX.UI.KControls.KLabel lbl高程应用;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo转弯拍照;
        private GARTEMEX.UI.KControls.KLabel lbl转弯拍照;
        private System.Windows.Forms.TabPage tabPage飞控设置;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel航线设置;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel遥控设置;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel遥控PWM显示;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel飞行控制;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel区域规划;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel机型选择;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel安装方向;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanelPID调节;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanelPID调节标题;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanelPID调节设置;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel传感器校准;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel传感器校准标题;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel起降设置;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel起降设置标题;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel起飞方式;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel降落方式;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel输出方向;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel输出方向标题;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel输出通道1;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel输出通道2;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel输出通道3;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel输出通道4;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel输出通道5;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel输出通道6;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel输出通道7;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel输出通道8;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel安全保护;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanelVTOL;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel安全保护标题;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanelVTOL标题;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel遥控器设置;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel功能通道;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel开伞通道;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel倾转通道;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel通道1;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel通道2;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel通道3;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel通道4;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel遥控器校准;
        private GARTEMEX.UI.KControls.WTabControl.Line line8;
        private GARTEMEX.UI.KControls.WTabControl.Line line6;
        private GARTEMEX.UI.KControls.KButtonPicture btn保存配置;
        private GARTEMEX.UI.KControls.KButtonPicture btn上传配置;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress横滚角度限制;
        private GARTEMEX.UI.KControls.KButtonPicture btn上传参数;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo机型选择;
        private GARTEMEX.UI.KControls.KButtonPicture btn机型选择设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn遥控器设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn功能通道设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn开伞通道设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn倾转通道设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn遥控通道1设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn遥控通道2设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn遥控通道3设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn遥控通道4设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn遥控通道5设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn遥控通道6设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn转弯拍照设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn拍照模式设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn拍照电平设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn热靴开关设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn高程应用设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn起飞方式设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn安装方向设置;
        private GARTEMEX.UI.KControls.KButtonPicture btnPID调节设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn降落方式设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn重置参数;
        private System.Windows.Forms.Label lbl机型选择;
        private System.Windows.Forms.Label lblCOM;
        private System.Windows.Forms.Label lbl声音;
        private System.Windows.Forms.Label lbl工程目录;
        private System.Windows.Forms.Label txt工程目录;
        private System.Windows.Forms.Label txt用于占位;
        private GARTEMEX.UI.KControls.KButtonPicture btn工程目录设置;
        private System.Windows.Forms.Label lbl飞控型号;
        private System.Windows.Forms.Label lbl飞控ID;
        private System.Windows.Forms.Label lbl起降次数;
        private System.Windows.Forms.Label lbl飞行里程;
        private System.Windows.Forms.Label lbl飞行时间连接;
        private System.Windows.Forms.Label lbl飞控型号Text;
        private System.Windows.Forms.Label lbl飞控IDText;
        private System.Windows.Forms.Label lbl飞控版本Text;
        private System.Windows.Forms.Label lbl起降次数Text;
        private System.Windows.Forms.Label lbl飞行里程Text;
        private System.Windows.Forms.Label lbl飞行时间连接Text;
        private System.Windows.Forms.Label lblAutopilotModel;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.Label lbl通道1;
        private System.Windows.Forms.Label lbl丢失电台信号返航;
        private System.Windows.Forms.Label lbl丢失遥控器信号返航;
        private System.Windows.Forms.Label lbl通道2;
        private System.Windows.Forms.Label lbl通道3;
        private System.Windows.Forms.Label lbl通道4;
        private System.Windows.Forms.Label lbl通道5;
        private System.Windows.Forms.Label lbl通道6;
        private System.Windows.Forms.Label lbl通道7;
        private System.Windows.Forms.Label lbl通道8;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo通道1;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo丢失电台信号返航;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo丢失遥控器信号返航;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo通道2;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo通道3;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo通道4;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo通道5;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo通道6;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo通道7;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo通道8;
        private GARTEMEX.UI.KControls.KButtonPicture btn通道1设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn丢失电台信号返航;
        private GARTEMEX.UI.KControls.KButtonPicture btn丢失遥控器信号返航;
        private GARTEMEX.UI.KControls.KButtonPicture btn通道2设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn通道3设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn通道4设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn通道5设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn通道6设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn通道7设置;
        private GARTEMEX.UI.KControls.KButtonPicture btn通道8设置;
        private System.Windows.Forms.Label label14;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo安装方向;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress半径围栏;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress高度围栏;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress丢失电台信号返航;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress丢失RC信号返航;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress低电压警告;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress低电压设置;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress倾转空速阈值;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress固定翼倾转舵机角度;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress多旋翼倾转舵机角度;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress过渡空速阈值;
        private GARTEMEX.UI.KControls.WTabControl.Line line5;
        private GARTEMEX.UI.KControls.WTabControl.Line line软件信息;
        private GARTEMEX.UI.KControls.WTabControl.Line line飞控信息;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress起飞高度;
        private System.Windows.Forms.Label label17;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress起飞攻角;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcboPID调节;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo降落方式;
        private System.Windows.Forms.Label label19;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress横滚前馈;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo起飞方式;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcboCOM;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo声音;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcboAutopilotModel;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcboBaudRate;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress横滚比例;
        private System.Windows.Forms.Label label18;
        private GARTEMEX.UI.KControls.KButtonPicture btn平飞姿态校准;
        private GARTEMEX.UI.KControls.KButtonPicture btn陀螺仪初始化;
        private GARTEMEX.UI.KControls.KButtonPicture btn空速计校准;
        private GARTEMEX.UI.KControls.KButtonPicture btn电池电压校准;
        private GARTEMEX.UI.KControls.KButtonPicture btn指南针校准;
        private GARTEMEX.UI.KControls.KButtonPicture btn加速度计校准;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel航点面板;
        private GARTEMEX.UI.KControls.KButtonPicture btn确定盘旋半径;
        private GARTEMEX.UI.KControls.KButtonPicture btn连接页帮助文档;
        public GARTEMEX.UI.KControls.KButtonPicture btn打开视频;
        public GARTEMEX.UI.KControls.KButtonPicture btn打开视频2;
        private GARTEMEX.UI.KControls.KButtonPicture btn连接飞控;
        private GARTEMEX.UI.KControls.KButtonPicture btn断开连接;
        private GARTEMEX.UI.KControls.KButtonPicture btn飞控安装向导;
        private GARTEMEX.UI.KControls.KButtonPicture btn刷新串口;
        private GARTEMEX.UI.KControls.KButtonPicture btn起飞流程向导;
        private GARTEMEX.UI.KControls.KTextBoxWithAddSubtract txt设置盘旋半径;
        private GARTEMEX.UI.KControls.KLabel kLabel31;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel pnl航线间距;
        private System.Windows.Forms.Panel pnl拍照间距;
        private System.Windows.Forms.Panel pnl预计航程;
        private System.Windows.Forms.Panel pnl预计航时;
        private System.Windows.Forms.Panel pnl作业面积;
        private System.Windows.Forms.Panel pnl旁向重叠率;
        private System.Windows.Forms.Panel pnl缓冲距离;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel平均海拔;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel pnl飞行模式;
        private System.Windows.Forms.Panel pnl相机型号;
        private System.Windows.Forms.Panel pnl高度类型;
        private System.Windows.Forms.Panel pnl高度模式;
        private System.Windows.Forms.Panel pnl选择测区;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress降落距离;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress降落高度;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo盘旋方向;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress回家高度;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo拍照电频率;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo热靴开关;
        private GARTEMEX.UI.KControls.WTabControl.Wcombox wcbo高程应用;
        private GARTEMEX.UI.KControls.KLabel kLabel51;
        private GARTEMEX.UI.KControls.KButtonPicture btn遥控器校准;
        private GARTEMEX.UI.KControls.WTabControl.Line line3;
        private GARTEMEX.UI.KControls.WTabControl.Line line4;
        private GARTEMEX.UI.KControls.WTabControl.Line line9;
        private GARTEMEX.UI.KControls.KButtonPicture btn帮助;
        private System.Windows.Forms.Label lbl轨迹文件名称;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lbl文件时长;
        private System.Windows.Forms.Label label13;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel航点操作面板;
        private GARTEMEX.UI.KControls.WTabControl.WPanel wPanel系统设置面板;
        private GARTEMEX.UI.KControls.WTabControl.Line line7;
        private GARTEMEX.UI.KControls.KButtonPicture btn搜索;
        private GARTEMEX.UI.KControls.KTextBox txt位置;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label软件信息;
        private System.Windows.Forms.Label label飞控信息;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labeLVTOL标题;
        private System.Windows.Forms.Label labelOutputDirection;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private GARTEMEX.UI.KControls.KLabel kLabel52;
        private GARTEMEX.UI.KControls.KLabel kLabel预计航程;
        private GARTEMEX.UI.KControls.KLabel kLabel油门;
        private GARTEMEX.UI.KControls.KLabel kLabel电流;
        private GARTEMEX.UI.KControls.KLabel kLabel预计航时;
        private GARTEMEX.UI.KControls.KLabel kLabel53;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress开伞高度;
        private GARTEMEX.UI.KControls.WTabControl.WProgress wProgress倾转高度;
        public GARTEMEX.UI.KControls.WTabControl.TabItem tabItem1;
        public GARTEMEX.UI.KControls.WTabControl.TabItem tabItem2;
        public GARTEMEX.UI.KControls.WTabControl.TabItem tabItem3;
        public GARTEMEX.UI.KControls.WTabControl.TabItem tabItem4;
        public GARTEMEX.UI.KControls.WTabControl.TabItem tabItem5;
        public GARTEMEX.UI.KControls.WTabControl.TabItem tabItem6;
        public GARTEMEX.UI.KControls.WTabControl.TabItem tabItem7;
        public GARTEMEX.UI.KControls.WTabControl.TabItem tabItem8;
        public GARTEMEX.UI.KControls.WTabControl.TabItem tabItem9;
        public GARTEMEX.UI.KControls.WTabControl.TabItem tabItem10;
        private GARTEMEX.UI.KControls.KLabel lbl消耗电量1;
        private System.Windows.Forms.TextBox textBoxCacheStatus;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.TextBox textBoxMarkerCount;
        private GARTEMEX.UI.KControls.KComboBox cboMapDefinition;
        private System.Windows.Forms.Label lblMapDefinition;
        private System.ComponentModel.BackgroundWorker bgw串口检测;
        private GARTEMEX.UI.KControls.KButtonPicture kButtonPicture缩展提示;
        /// <summary>
        /// WebBrowser hosts Internet Explorer's engine and needs an STA thread. Navigate returns
        /// before loading finishes, and DocumentCompleted can fire once for each frame.
        /// </summary>
        private System.Windows.Forms.WebBrowser homePageBrowser;
        #endregion

        #region 系统接口
        /// <summary>
        /// Reads one key from an INI file. size is the buffer length in characters and should match
        /// the StringBuilder capacity; longer values are cut. The return value is the number of
        /// characters copied, and def is returned when the key is missing.
        /// </summary>
        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        private static extern int GetPrivateProfileString
        (
            string section,
            string key,
            string def,
            StringBuilder retval,
            int size,
            string filePath
        );

        /// <summary>
        /// 转发消息时使用的函数
        /// </summary>
        /// <param name="hWnd"></param>
        /// <param name="Msg"></param>
        /// <param name="wParam"></param>
        /// <param name="lParam"></param>
        /// <returns></returns>
        /// <remarks>user32 where Windows has it; elsewhere (Mono has no PostMessage) the message goes to
        /// the window's own WndProc through its message loop.</remarks>
        public static int PostMessage(IntPtr hWnd, int Msg, int wParam, int lParam)
        {
            // Platform is Win32NT on NT-based Windows, so those systems take the user32 path. Unix
            // and MacOSX fall through to the managed path below.
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                return PostMessageNative(hWnd, Msg, wParam, lParam);
            // Control.FromHandle returns null for a handle that belongs to no control in this
            // process. The "as" cast also gives null for a control of another type, so only
            // FrmMain windows are reached here.
            FrmMain form = Control.FromHandle(hWnd) as FrmMain;
            // 0 is also what the native PostMessage returns on failure, so callers see the same
            // result on both paths.
            if (form == null)
                return 0;
            // BeginInvoke queues the delegate onto the form's UI thread and returns at once, like
            // a posted message. Even when called from the UI thread, the delegate runs later, not
            // inline.
            form.BeginInvoke(new MethodInvoker(() =>
            {
                // Message.Create packs the handle, message id and both parameters. The
                // int-to-IntPtr casts sign-extend on 64-bit, so -1 stays -1.
                Message m = Message.Create(hWnd, Msg, (IntPtr)wParam, (IntPtr)lParam);
                // The message goes straight to WndProc, so IMessageFilter filters and
                // PreProcessMessage, which see messages in the message loop, are not consulted.
                form.WndProc(ref m);
            }));
            // Returns 1 once the delegate is queued, before WndProc runs. An exception inside
            // WndProc shows up on the UI thread, not to this caller.
            return 1;
        }

        /// <summary>
        /// No CharSet is set, so the default is Ansi. With ExactSpelling false, the runtime tries
        /// "PostMessage" and then "PostMessageA", which user32 exports. The parameters are 32-bit
        /// ints, so only values that fit in 32 bits can be sent.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "PostMessage")]
        private static extern int PostMessageNative(IntPtr hWnd, int Msg, int wParam, int lParam);
        #endregion
    }
}
