/*
 * Draws a ground-control overlay on top of a GMap.NET map and turns mouse input on it into public
 * K_ events. Each paint lays out three areas and stores their hit rectangles in fields: a bottom
 * bar with flight command buttons (or, in playback mode, a player with a progress slider and a
 * speed menu), a tab on the left edge, and a right column of six round tool buttons. The mouse
 * handlers hit-test against those stored rectangles, so they only match what the last paint drew.
 * OnMouseMove sets hover state, tooltips and slider drags; OnMouseDown and OnMouseUp switch
 * between pressed and released looks; OnMouseClick and OnMouseDoubleClick raise the events. The
 * map position under the pointer is printed at the bottom left after the tools are drawn.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using GARTEMEX.UI.KCommon;
using GARTEMEX.UI.KControls.WTabControl;
using System.Runtime.InteropServices;
using GARTEMEX.Common;
using System.ComponentModel;
using GARTEMEX.Properties;
using GARTEMEX.UI;

namespace GARTEMEX.Controller.MapControl
{
    public class MapControl : GMap.NET.WindowsForms.Map
    {
        #region 提示信息用的字段
        /// <summary>
        /// Delay in milliseconds before a hovered right-column button shows its tip. It is also the
        /// tooltip timer's tick interval, so the tip first appears about 500 ms after the pointer
        /// settles on a button.
        /// </summary>
        int mouseEnterDelay = 500;
        /// <summary>
        /// Created for the hovered button by tipTimerCreate and disposed by either tipTimerStop
        /// overload; until then it keeps ticking.
        /// </summary>
        System.Windows.Forms.Timer tipTimer = null;
        /// <summary>
        /// Text of the pending tip. Null means there is no tip, and DrawTools draws a tip only when
        /// this is non-null and isTimeUp is set.
        /// </summary>
        string tipText = null;
        bool isTipDraw = false; // 显示提示信息
        /// <summary>
        /// Set by the timer's first tick and reset to false by both stop overloads; it gates the
        /// drawing of the tip box.
        /// </summary>
        bool isTimeUp = false; // 副界面显示时间到
        /// <summary>
        /// Rectangle of the button that owns the current tip. An empty rectangle means no tip is
        /// active, and tipTimerCreate will not start a second tip while this is non-empty.
        /// </summary>
        Rectangle mouseEnterRectangle = new Rectangle();
        #endregion

        #region 输出文字
        /// <summary>
        /// Labels for the bottom command buttons. Which labels appear depends on the layout that
        /// DrawTools picks from _isPanda3 and _isFY_M. Each public setter repaints, so a changed
        /// text shows at once.
        /// </summary>
        private string _textAutoFly = "自动起飞";
        private string _textAirLineFly = "航线飞行";
        private string _textAutoLand = "自动降落";
        private string _textHold = "盘旋飞行";

        public string TextAutoFly { get => _textAutoFly; set { _textAutoFly = value; Invalidate(); } }
        public string TextAirLineFly { get => _textAirLineFly; set { _textAirLineFly = value; Invalidate(); } }
        public string TextAutoLand { get => _textAutoLand; set { _textAutoLand = value; Invalidate(); } }
        public string TextHold { get => _textHold; set { _textHold = value; Invalidate(); } }

        /// <summary>
        /// _textCourseReversal labels the rectangle bt_EmergencyUmbrella, and
        /// _textEmergencyUmbrella labels the red rectangle bt_CourseReversal. OnMouseClick ties
        /// events to rectangles, not to labels, so check both when moving a button.
        /// </summary>
        private string _textCourseReversal = "返航";
        private string _textEmergencyUmbrella = "紧急开伞X3";

        public string TextCourseReversal { get => _textCourseReversal; set { _textCourseReversal = value; Invalidate(); } }
        public string TextEmergencyUmbrella { get => _textEmergencyUmbrella; set { _textEmergencyUmbrella = value; Invalidate(); } }

        /// <summary>
        /// Drawn in the third slot only in the _isFY_M layout, in place of _textAutoLand; that slot
        /// still hit-tests as bt_AutoLand.
        /// </summary>
        private string _textHover = "悬停";

        public string TextHover { get => _textHover; set { _textHover = value; Invalidate(); } }
        #endregion

        /// <summary>
        /// Images for the right column and the playback bar. ImgPaly, ImgLast, ImgNext and ImgQuit
        /// are replaced at run time with hover, pressed or playing variants by the mouse handlers
        /// and by IsPlay.
        /// </summary>
        Image ImgBack = Resources.back下方;
        Image ImgBackLeft = Resources.左边小工具背景;
        Image ImgMax = Resources.MAPMax;
        Image ImgMin = Resources.MAPMin;
        Image ImgLocation = Resources.MAPLocation;
        Image ImgRule = Resources.MAPRule;
        Image ImgCamera = Resources.MAPCamera;
        Image ImgClear = Resources.轨迹清除;

        Image ImgLast = Resources.正常28_23;
        Image ImgPaly = Resources.正常48_23;
        Image ImgNext = Resources.正常68_23;
        Image ImgQuit = Resources.关闭回放_常态;

        /// <summary>
        /// Right-column circle fills: default, hover and pressed in blue, plus red and a darker red
        /// for hover, used while the coordinate or ranging tool is on.
        /// </summary>
        Brush _brushRightDefault = new SolidBrush(Color.FromArgb(0, 109, 177));
        Brush _brushRightTouch = new SolidBrush(Color.FromArgb(0, 92, 145));
        Brush _brushRightPress = new SolidBrush(Color.FromArgb(5, 75, 120));
        Brush _brushRightRed = new SolidBrush(Color.FromArgb(255, 0, 0));
        Brush _brushRightRedTouch = new SolidBrush(Color.FromArgb(200, 0, 0));

        /// <summary>
        /// Current fill for each right-column circle. Each field points at one of the shared
        /// brushes above and is reassigned by the mouse handlers; DrawTools fills the circle with
        /// whatever the field holds at paint time.
        /// </summary>
        Brush _brushRightMax = null;
        Brush _brushRightMin = null;
        Brush _brushRightLocation = null;
        Brush _brushRightRule = null;
        Brush _brushRightCamera = null;
        Brush _brushRightClear = null;
        Point _mouseLocation = new Point(-1, -1);

        /// <summary>
        /// Popup that hosts the speed list. It is created once in the constructor, and ShowDropdown
        /// refills it with a fresh host each time it opens.
        /// </summary>
        ToolStripDropDown m_dropDown;
        ToolStripControlHost m_dropDownHost;
        DropdownItemControl _dropDownItem;
        Font font;//下拉菜单字体

        /// <summary>
        /// Speed text drawn in the playback bar. After a pick it holds the Text of the chosen
        /// dropdown item; it starts at the normal-speed entry.
        /// </summary>
        string _speed = "X 1";//默认播放速度1倍
        public string K_Speed { get => _speed; set { _speed = value; Invalidate(); } }

        /// <summary>
        /// True while the coordinate tool is on; OnMouseClick keeps this flag and the ranging flag
        /// from both being true. Setting the property does not repaint, and the circle colour
        /// catches up on the next mouse move, which rebuilds the brush from this flag.
        /// </summary>
        bool _isSel坐标 = false;
        [Category("KT"), Description("是否选择坐标")]
        public bool K_IsSel坐标 { get => _isSel坐标; set { _isSel坐标 = value; } }

        /// <summary>
        /// Ranging tool flag. It follows the same rules as the coordinate flag above, and
        /// OnMouseClick clears one of the two when the other is turned on.
        /// </summary>
        bool _isSel测距 = false;
        [Category("KT"), Description("是否选择测距")]
        public bool K_IsSel测距 { get => _isSel测距; set { _isSel测距 = value; } }

        // The position under the mouse, shown at the bottom left of the map.
        GMap.NET.PointLatLng _mousePosition = GMap.NET.PointLatLng.Empty;
        /// <summary>
        /// Colour and font for the coordinate text drawn by DrawCoordinateValue; both public
        /// setters repaint.
        /// </summary>
        Color _colorCoordinateValue = Color.White;
        Font _fontCoordinateValue = new Font("微软雅黑", 11F);
        [Category("KT"), Description("坐标值颜色")]
        public Color K_ColorCoordinateValue { get => _colorCoordinateValue; set { _colorCoordinateValue = value; Invalidate(); } }
        [Category("KT"), Description("坐标值字体")]
        public Font K_FontCoordinateValue { get => _fontCoordinateValue; set { _fontCoordinateValue = value; Invalidate(); } }
        /// <summary>
        /// Turns a map position into the one shown, such as taking off the map's datum offset;
        /// null shows the map position.
        /// </summary>
        [Browsable(false)]
        public Func<GMap.NET.PointLatLng, GMap.NET.PointLatLng> CheckPointLatLng { get; set; }

        /// <summary>
        /// 判断鼠标是否滑过控件区域（控制地图拖动）
        /// </summary>
        bool _isControlsArea = false;
        /// <summary>
        /// Set by OnMouseMove while the pointer is over the bottom bar rectangle or the
        /// right-column rectangle, and cleared when it is elsewhere.
        /// </summary>
        [Category("KT"), Description("是否是控件区域")]
        public bool K_IsControlsArea { get => _isControlsArea; set { _isControlsArea = value; } }
        
        /// <summary>
        /// 是否是回放模式
        /// </summary>
        private bool _mIsPlayBack = false;
        /// <summary>
        /// Switches DrawTools between the command-button bar and the playback bar. It also gates
        /// the command and playback branches in OnMouseMove and OnMouseClick.
        /// </summary>
        [Category("KT"), Description("是否是回放模式")]
        public bool K_IsPlayBack { get => _mIsPlayBack; set { _mIsPlayBack = value; Invalidate(); } }
        
        /// <summary>
        /// 小工具左右状态
        /// </summary>
        private int _aspect = 1;//1：右；0：左
        /// <summary>
        /// Direction of the chevron on the left-edge tab: 0 draws it pointing right, and any other
        /// value draws it pointing left.
        /// </summary>
        [Category("KT"), Description("图标方向")]
        public int K_Aspect { get => _aspect; set { _aspect = value; Invalidate(); } }

        //自动起飞等按钮大小变化时的参数
        float _changeSize1 = 3f;
        /// <summary>
        /// Inset in pixels for each bottom button, numbered 1 to 6 for AutoFly, AirLineFly,
        /// AutoLand, CourseReversal, EmergencyUmbrella and Hover. 3 is the normal and pressed look,
        /// 0 the hovered look. With buttonW 140 and buttonH 38, an inset of 3 gives a 133 x 31
        /// rounded shape and an inset of 0 gives 139 x 37.
        /// </summary>
        float _changeSize2 = 3f;
        float _changeSize3 = 3f;
        float _changeSize4 = 3f;
        float _changeSize5 = 3f;
        float _changeSize6 = 3f;

        #region 小工具栏尺寸信息
        /// <summary>
        /// heightLeft is the left tab's height, and backImgWight by backImgHeight is the bottom
        /// bar's size. Command buttons start 10 px into the bar and step buttonW + space = 160 px,
        /// so five buttons end at 10 + 4 x 160 + 140 = 790, inside the 800 px bar. buttonR is the
        /// corner radius, and paddingTop is the gap between the bar's top and the buttons.
        /// </summary>
        int heightLeft = 80;
        int backRightImgWight = 60;
        int backRightImgHeight = 406;
        public int backImgWight = 800;
        int backImgHeight = 48;
        int space = 20;
        int buttonW = 140;
        int buttonH = 38;
        int buttonR = 4;
        int paddingTop = 6;
        #endregion

        /// <summary>
        /// 是否是148机型
        /// </summary>
        public bool _isPanda3 = true;
        /// <summary>
        /// _isPanda3 is checked first. _isFY_M matters only when _isPanda3 is false. With both
        /// false, DrawTools draws a three-button layout, and the auto-fly and red-button guards in
        /// the mouse handlers return early.
        /// </summary>
        public bool _isFY_M = false;

        /// <summary>
        /// Translucent blue fill for the ordinary command buttons and the speed box; backColor2 is
        /// the translucent red used only for the bt_CourseReversal rectangle.
        /// </summary>
        Color backColor = Color.FromArgb(200, 0, 77, 122);
        Color backColor2 = Color.FromArgb(200, 151, 21, 0);

        /// <summary>
        /// Hit rectangles written by DrawTools on every paint. They start empty, so no hit test
        /// matches before the first paint. They keep their last values when a layout or mode stops
        /// drawing them, which is why OnMouseClick checks the mode as well as the rectangle.
        /// </summary>
        Rectangle bt_AutoFly;
        Rectangle bt_AirLineFly;
        Rectangle bt_AutoLand;
        Rectangle bt_CourseReversal;
        Rectangle bt_EmergencyUmbrella;
        Rectangle bt_Hover;

        /// <summary>
        /// Right-column circle rectangles. They are rebuilt on every paint in both modes, so their
        /// clicks work while the command bar is shown and during playback.
        /// </summary>
        Rectangle bt_Max;
        Rectangle bt_Min;
        Rectangle bt_Location;
        Rectangle bt_Rule;
        Rectangle bt_Camera;
        Rectangle bt_Clear;

        Rectangle back;
        Rectangle backRight;

        //播放地图信息栏
        Rectangle bt_Last;
        /// <summary>
        /// Playback-bar rectangles, written only while K_IsPlayBack is on. OnMouseClick checks the
        /// mode before raising the playback events for them.
        /// </summary>
        Rectangle bt_Play;
        Rectangle bt_Next;
        Rectangle str_StratTime;
        Rectangle str_EndTime;
        Rectangle Progress;
        Rectangle PlaySpeed;
        Rectangle PlayQuit;

        //隐藏四个小工具栏
        Rectangle bt_Left;

        #region 播放状态内容
        /// <summary>
        /// Whether the pointer is over the play button; IsPlay and OnMouseMove both use it to pick
        /// the hover or normal play image.
        /// </summary>
        bool _isMouseEnterPlay = false;
        /// <summary>
        /// Slider styling and range used by KTrackBar. The mouse handlers keep _kValue between
        /// _kMinvalue and _kMaxvalue, and the time strings are drawn on either side of the slider.
        /// </summary>
        float _kLineHeight;
        float _kLineRadiuse;
        Color _kLineColor;
        float _kRadiuse;
        Color _kColor;
        float _kMaxvalue;
        float _kMinvalue;
        float _kValue;
        float _kStepValue;
        string _currentPlayTime;
        string _totalPlayTime;
        /// <summary>
        /// KTrackBar recomputes these on every paint. OnMouseMove and OnMouseDown read them to turn
        /// clicks and drags into slider values, so they describe the slider as it was last drawn.
        /// </summary>
        Rectangle _rectLine;
        float _rectLineXStart;
        float _rectLineXEnd;
        RectangleF _rectEllipse;

        [Category("KT"), Description("中间横条的高度")]
        public float K_LineHeight { get => _kLineHeight; set { _kLineHeight = value; Invalidate(); } }

        [Category("KT"), Description("中间横条边角的半径")]
        public float K_LineRadiuse { get => _kLineRadiuse; set { _kLineRadiuse = value; Invalidate(); } }

        [Category("KT"), Description("中间横条的颜色")]
        public Color K_LineColor { get => _kLineColor; set { _kLineColor = value; Invalidate(); } }

        [Category("KT"), Description("圆的半径")]
        public float K_Radiuse { get => _kRadiuse; set { _kRadiuse = value; Invalidate(); } }

        [Category("KT"), Description("圆的颜色")]
        public Color K_Color { get => _kColor; set { _kColor = value; Invalidate(); } }

        [Category("KT"), Description("最大值")]
        public float K_Maxvalue { get => _kMaxvalue; set { _kMaxvalue = value; Invalidate(); } }

        [Category("KT"), Description("最小值")]
        public float K_Minvalue { get => _kMinvalue; set { _kMinvalue = value; Invalidate(); } }

        /// <summary>
        /// Writes are dropped while the slider ball is being dragged, so values pushed in from
        /// outside do not pull the ball away from the pointer; headerMouseDown is cleared again in
        /// OnMouseUp.
        /// </summary>
        [Category("KT"), Description("当前值")]
        public float K_Value { get => _kValue; set { if (!headerMouseDown) { _kValue = value; Invalidate(); } } }

        [Category("KT"), Description("跳一格的值")]
        public float K_StepValue { get => _kStepValue; set { _kStepValue = value; Invalidate(); } }

        /// <summary>
        /// The time strings do not repaint on their own. They show on the next paint, which mouse
        /// moves and the slider properties trigger.
        /// </summary>
        [Category("KT"), Description("当前播放时间")]
        public string K_CurrentPlayTime { get => _currentPlayTime; set { _currentPlayTime = value; } }

        [Category("KT"), Description("播放总时间")]
        public string K_TotalPlayTime { get => _totalPlayTime; set { _totalPlayTime = value; } }
        
        private bool _isPlay = false;
        [Category("KT"), Description("是否正在播放")]
        public bool IsPlay
        {
            get => _isPlay;
            // Picks one of four play-button images from two things, the playing state and whether
            // the pointer is over the button, then repaints. This is the same choice OnMouseMove
            // makes on hover.
            set
            {
                _isPlay = value;
                //更改播放按钮图片
                if (_isPlay)
                {
                    if (_isMouseEnterPlay) ImgPaly = Resources.鼠标接触或按下_138_23;
                    else ImgPaly = Resources.正常78_23;
                }
                else
                {
                    if (_isMouseEnterPlay) ImgPaly = Resources.鼠标接触或按下108_23;
                    else ImgPaly = Resources.正常48_23;
                }
                Invalidate();
            }
        }
        #endregion

        #region 右边小工具栏鼠标误触处理用的变量
        /// <summary>
        /// Time of the last double click on the bt_CourseReversal rectangle; MinValue means there
        /// is none. OnMouseClick needs a stamp younger than 500 ms before it raises
        /// K_EmergencyUmbrella.
        /// </summary>
        DateTime _timeDoubleClick = DateTime.MinValue;
        /// <summary>
        /// Set when a speed is picked from the dropdown. The next OnMouseMove sends button-up input
        /// instead of handling the move, and OnMouseUp returns at once while the flag is still set.
        /// </summary>
        bool _isSelectDownItem = false;
        #endregion

        private System.ComponentModel.IContainer components = null;

        // 模拟鼠标事件
        #region Win32 API Calls

        [Flags]
        private enum MouseEventFlag : uint
        {
            /// <summary>
            /// Bit values passed to mouse_event; only LeftUp and RightUp are used, combined in one
            /// call.
            /// </summary>
            Move = 0x0001,
            LeftDown = 0x0002,
            LeftUp = 0x0004,
            RightDown = 0x0008,
            RightUp = 0x0010,
            MiddleDown = 0x0020,
            MiddleUp = 0x0040,
            XDown = 0x0080,
            XUp = 0x0100,
            Wheel = 0x0800,
            VirtualDesk = 0x4000,
            Absolute = 0x8000
        }

        /// <summary>
        /// Win32 mouse_event from user32. It is used only to inject left and right button releases
        /// after a dropdown selection.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern void mouse_event(
            MouseEventFlag flags,
            int dx,
            int dy,
            uint data,
            UIntPtr extraInfo);
        #endregion

        #region 方法
        /// <summary>
        /// Sets up double buffering and the speed dropdown with its five entries. It also points
        /// every right-column circle at the default brush, so the first paint has a fill for each
        /// one.
        /// </summary>
        public MapControl()
        {
            InitializeComponent();
            //双缓冲，消除单缓冲重绘时的闪烁
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            UpdateStyles();

            m_dropDown = new ToolStripDropDown();
            m_dropDown.DropShadowEnabled = true;

            font = new Font(new FontFamily("微软雅黑"), 10);

            _dropDownItem = new DropdownItemControl();
            _dropDownItem.ItemSelectChanged += new EventHandler(_dropDownItem_ItemSelectChanged);
            List<ItemCollection> list = new List<ItemCollection>();
            // Entries run from fastest to slowest, and Value is the entry's position. Only Text is
            // copied into K_Speed when an item is picked.
            list.Add(new ItemCollection() { Text = "X 8", Value = 0 });
            list.Add(new ItemCollection() { Text = "X 4", Value = 1 });
            list.Add(new ItemCollection() { Text = "X 2", Value = 2 });
            list.Add(new ItemCollection() { Text = "X 1", Value = 3 });
            list.Add(new ItemCollection() { Text = "1 / 2", Value = 4 });
            _dropDownItem.Items = list;

            _brushRightMax = _brushRightDefault;
            _brushRightMin = _brushRightDefault;
            _brushRightLocation = _brushRightDefault;
            _brushRightRule = _brushRightDefault;
            _brushRightCamera = _brushRightDefault;
            _brushRightClear = _brushRightDefault;
        }

        public event EventHandler K_AutoFly;
        public event EventHandler K_AirLineFly;
        public event EventHandler K_AutoLand;
        public event EventHandler K_CourseReversal;
        public event EventHandler K_EmergencyUmbrella;

        public event EventHandler K_MaxMap;
        public event EventHandler K_MinMap;
        public event EventHandler K_RuleComplete;
        public event EventHandler K_CleanLocation;
        public event EventHandler K_CleanRanging;
        public event EventHandler K_SetGmapRect;
        public event EventHandler K_SetPlaySpeed;
        public event EventHandler K_ExtendOrRetract;
        public event EventHandler K_CleanRoute;

        public event EventHandler K_ProgressBack;
        public event EventHandler K_PlayLast;
        public event EventHandler K_PlayStartOrStop;
        public event EventHandler K_PlayNext;
        public event EventHandler K_ProgressFront;
        public event EventHandler K_PlayQuit;

        /// <summary>
        /// The base map is painted first, then the tool overlay, then the coordinate text, so the
        /// overlay and text always sit above the map content.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawTools(e);
            DrawCoordinateValue(e.Graphics);
        }

        /// <summary>
        /// Nothing is drawn until the pointer has moved over the map. The stored position is passed
        /// through CheckPointLatLng when that is set. It is printed as latitude and longitude with
        /// seven decimals each, 10 px from the left and bottom edges, e.g. "30.1234567,
        /// 120.7654321".
        /// </summary>
        private void DrawCoordinateValue(Graphics g)
        {
            if (_mousePosition.IsEmpty)
                return;
            GMap.NET.PointLatLng shown = CheckPointLatLng != null ? CheckPointLatLng(_mousePosition) : _mousePosition;
            string text = shown.Lat.ToString("F7") + ", " + shown.Lng.ToString("F7");
            SizeF size = g.MeasureString(text, _fontCoordinateValue);
            using (Brush brush = new SolidBrush(_colorCoordinateValue))
                g.DrawString(text, _fontCoordinateValue, brush, 10, Height - size.Height - 10);
        }

        /// <summary>
        /// Draws the whole overlay and stores each hit rectangle in its field as it goes. Every
        /// mouse handler depends on these stored rectangles. In the playback layout, the end-time
        /// label and later pieces rely on KTrackBar having set Progress earlier in the same call.
        /// </summary>
        private void DrawTools(PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            // The bottom bar is centred horizontally, with its top 70 px above the bottom edge. On
            // a 1000 x 600 control it spans x 100 to 900 and y 530 to 578.
            back = new Rectangle(Width / 2 - backImgWight / 2, Height - 70, backImgWight, backImgHeight);

            using (GraphicsPath gp1 = DrawHelper.CreateRoundRect(back.X, back.Y, back.Width, back.Height, 4))
            {
                using (Brush backP = new SolidBrush(Color.FromArgb(15 * 4, 47, 129, 159)))
                {
                    e.Graphics.FillPath(backP, gp1);
                }
            }

            // Left-edge tab: 8 px wide and heightLeft tall, centred vertically and starting one
            // pixel left of the client area; OnMouseClick raises K_ExtendOrRetract for it.
            bt_Left = new Rectangle(ClientRectangle.X - 1, Height / 2 - heightLeft / 2, 8, heightLeft);
            using (GraphicsPath gp2 = DrawHelper.CreateRoundRectEx(bt_Left.X, bt_Left.Y, bt_Left.Width, bt_Left.Height, 2))
            {
                using (Brush backP = new SolidBrush(Color.FromArgb(200, 47, 129, 159)))
                {
                    e.Graphics.FillPath(backP, gp2);
                }
            }
            // Two 2 px white lines form a chevron 20 px tall, centred on the tab's vertical
            // middle; its tip sits on the side chosen by K_Aspect.
            PointF[] pfs = new PointF[3];
            if (K_Aspect == 0)
            {
                pfs[0] = new PointF(bt_Left.X + 2, Height / 2 + 10);
                pfs[1] = new PointF(bt_Left.X - 2 + bt_Left.Width, Height / 2);
                pfs[2] = new PointF(bt_Left.X + 2, Height / 2 - 10);
            }
            else
            {
                pfs[0] = new PointF(bt_Left.X - 2 + bt_Left.Width, Height / 2 + 10);
                pfs[1] = new PointF(bt_Left.X + 2, Height / 2);
                pfs[2] = new PointF(bt_Left.X - 2 + bt_Left.Width, Height / 2 - 10);
            }
            e.Graphics.DrawLine(new Pen(Color.White, 2), pfs[0], pfs[1]);
            e.Graphics.DrawLine(new Pen(Color.White, 2), pfs[1], pfs[2]);

            //自动起飞，一键返航按钮
            if (!_mIsPlayBack)
            {
                // The _isPanda3 and _isFY_M layouts both draw five buttons stepping 160 px right
                // from back.X + 10, the fifth filled red. The remaining layout draws three buttons
                // and does not update bt_AutoFly or bt_CourseReversal.
                if (_isPanda3)
                {
                    bt_AutoFly = new Rectangle(back.X + 10, back.Y + paddingTop, buttonW, buttonH);
                    // The rounded shape is inset by _changeSize1 on every side, so a hovered
                    // button (inset 0) draws larger. The label rectangle uses the full button
                    // size, so the text stays put while the shape grows and shrinks.
                    using (GraphicsPath gp12 = DrawHelper.CreateRoundRect(bt_AutoFly.X + _changeSize1, bt_AutoFly.Y + _changeSize1, bt_AutoFly.Width - 1 - (_changeSize1 * 2), bt_AutoFly.Height - 1 - (_changeSize1 * 2), buttonR))
                    {
                        using (Brush backP = new SolidBrush(this.backColor))
                        {
                            e.Graphics.FillPath(backP, gp12);
                        }
                    }
                    Rectangle rectBtAutoFly = new Rectangle(bt_AutoFly.X, bt_AutoFly.Y + 1, bt_AutoFly.Width, bt_AutoFly.Height - 1);
                    e.Graphics.DrawString(_textAutoFly, new Font(new FontFamily("微软雅黑"), 12), new SolidBrush(Color.White), rectBtAutoFly, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });

                    // Each following button starts buttonW + space to the right of the one before,
                    // on the same top line back.Y + paddingTop.
                    bt_AirLineFly = new Rectangle(bt_AutoFly.X + buttonW + space, back.Y + paddingTop, buttonW, buttonH);
                    using (GraphicsPath gp13 = DrawHelper.CreateRoundRect(bt_AirLineFly.X + _changeSize2, bt_AirLineFly.Y + _changeSize2, bt_AirLineFly.Width - 1 - (_changeSize2 * 2), bt_AirLineFly.Height - 1 - (_changeSize2 * 2), buttonR))
                    {
                        using (Brush backP = new SolidBrush(this.backColor))
                        {
                            e.Graphics.FillPath(backP, gp13);
                        }
                    }
                    Rectangle rectBtAirLineFly = new Rectangle(bt_AirLineFly.X, bt_AirLineFly.Y + 1, bt_AirLineFly.Width, bt_AirLineFly.Height - 1);
                    e.Graphics.DrawString(_textAirLineFly, new Font(new FontFamily("微软雅黑"), 12), new SolidBrush(Color.White), rectBtAirLineFly, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                    
                    bt_AutoLand = new Rectangle(bt_AirLineFly.X + buttonW + space, back.Y + paddingTop, buttonW, buttonH);
                    using (GraphicsPath gp14 = DrawHelper.CreateRoundRect(bt_AutoLand.X + _changeSize3, bt_AutoLand.Y + _changeSize3, bt_AutoLand.Width - 1 - (_changeSize3 * 2), bt_AutoLand.Height - 1 - (_changeSize3 * 2), buttonR))
                    {
                        using (Brush backP = new SolidBrush(this.backColor))
                        {
                            e.Graphics.FillPath(backP, gp14);
                        }
                    }
                    Rectangle rectBtAutoLand = new Rectangle(bt_AutoLand.X, bt_AutoLand.Y + 1, bt_AutoLand.Width, bt_AutoLand.Height - 1);
                    e.Graphics.DrawString(_textAutoLand, new Font(new FontFamily("微软雅黑"), 12), new SolidBrush(Color.White), rectBtAutoLand, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });

                    // This rectangle is labelled with _textCourseReversal, and OnMouseClick raises
                    // K_CourseReversal for it.
                    bt_EmergencyUmbrella = new Rectangle(bt_AutoLand.X + buttonW + space, back.Y + paddingTop, buttonW, buttonH);
                    using (GraphicsPath gp15 = DrawHelper.CreateRoundRect(bt_EmergencyUmbrella.X + _changeSize5, bt_EmergencyUmbrella.Y + _changeSize5, bt_EmergencyUmbrella.Width - 1 - (_changeSize5 * 2), bt_EmergencyUmbrella.Height - 1 - (_changeSize5 * 2), buttonR))
                    {
                        using (Brush backP = new SolidBrush(this.backColor))
                        {
                            e.Graphics.FillPath(backP, gp15);
                        }
                    }
                    Rectangle rectBtEmergencyUmbrella = new Rectangle(bt_EmergencyUmbrella.X, bt_EmergencyUmbrella.Y + 1, bt_EmergencyUmbrella.Width, bt_EmergencyUmbrella.Height - 1);
                    e.Graphics.DrawString(_textCourseReversal, new Font(new FontFamily("微软雅黑"), 12), new SolidBrush(Color.White), rectBtEmergencyUmbrella, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });

                    // The last, red button is labelled with _textEmergencyUmbrella. OnMouseClick
                    // raises K_EmergencyUmbrella for it only after a double click and a click
                    // within 500 ms.
                    bt_CourseReversal = new Rectangle(bt_EmergencyUmbrella.X + buttonW + space, back.Y + paddingTop, buttonW, buttonH);
                    using (GraphicsPath gp16 = DrawHelper.CreateRoundRect(bt_CourseReversal.X + _changeSize4, bt_CourseReversal.Y + _changeSize4, bt_CourseReversal.Width - 1 - (_changeSize4 * 2), bt_CourseReversal.Height - 1 - (_changeSize4 * 2), buttonR))
                    {
                        using (Brush backP = new SolidBrush(this.backColor2))
                        {
                            e.Graphics.FillPath(backP, gp16);
                        }
                    }
                    Rectangle rectBtCourseReversal = new Rectangle(bt_CourseReversal.X, bt_CourseReversal.Y + 1, bt_CourseReversal.Width, bt_CourseReversal.Height - 1);
                    e.Graphics.DrawString(_textEmergencyUmbrella, new Font(new FontFamily("微软雅黑"), 12), new SolidBrush(Color.White), rectBtCourseReversal, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                }
                else if (_isFY_M)
                {
                    // Same geometry and events as the _isPanda3 branch. The only difference is
                    // that the third slot shows _textHover, while its hit rectangle is still
                    // bt_AutoLand and a click still raises K_AutoLand.
                    bt_AutoFly = new Rectangle(back.X + 10, back.Y + paddingTop, buttonW, buttonH);
                    using (GraphicsPath gp12 = DrawHelper.CreateRoundRect(bt_AutoFly.X + _changeSize1, bt_AutoFly.Y + _changeSize1, bt_AutoFly.Width - 1 - (_changeSize1 * 2), bt_AutoFly.Height - 1 - (_changeSize1 * 2), buttonR))
                    {
                        using (Brush backP = new SolidBrush(this.backColor))
                        {
                            e.Graphics.FillPath(backP, gp12);
                        }
                    }
                    Rectangle rectBtAutoFly = new Rectangle(bt_AutoFly.X, bt_AutoFly.Y + 1, bt_AutoFly.Width, bt_AutoFly.Height - 1);
                    e.Graphics.DrawString(_textAutoFly, new Font(new FontFamily("微软雅黑"), 12), new SolidBrush(Color.White), rectBtAutoFly, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });

                    bt_AirLineFly = new Rectangle(bt_AutoFly.X + buttonW + space, back.Y + paddingTop, buttonW, buttonH);
                    using (GraphicsPath gp13 = DrawHelper.CreateRoundRect(bt_AirLineFly.X + _changeSize2, bt_AirLineFly.Y + _changeSize2, bt_AirLineFly.Width - 1 - (_changeSize2 * 2), bt_AirLineFly.Height - 1 - (_changeSize2 * 2), buttonR))
                    {
                        using (Brush backP = new SolidBrush(this.backColor))
                        {
                            e.Graphics.FillPath(backP, gp13);
                        }
                    }
                    Rectangle rectBtAirLineFly = new Rectangle(bt_AirLineFly.X, bt_AirLineFly.Y + 1, bt_AirLineFly.Width, bt_AirLineFly.Height - 1);
                    e.Graphics.DrawString(_textAirLineFly, new Font(new FontFamily("微软雅黑"), 12), new SolidBrush(Color.White), rectBtAirLineFly, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                    
                    bt_AutoLand = new Rectangle(bt_AirLineFly.X + buttonW + space, back.Y + paddingTop, buttonW, buttonH);
                    using (GraphicsPath gp14 = DrawHelper.CreateRoundRect(bt_AutoLand.X + _changeSize3, bt_AutoLand.Y + _changeSize3, bt_AutoLand.Width - 1 - (_changeSize3 * 2), bt_AutoLand.Height - 1 - (_changeSize3 * 2), buttonR))
                    {
                        using (Brush backP = new SolidBrush(this.backColor))
                        {
                            e.Graphics.FillPath(backP, gp14);
                        }
                    }
                    Rectangle rectBtAutoLand = new Rectangle(bt_AutoLand.X, bt_AutoLand.Y + 1, bt_AutoLand.Width, bt_AutoLand.Height - 1);
                    e.Graphics.DrawString(_textHover, new Font(new FontFamily("微软雅黑"), 12), new SolidBrush(Color.White), rectBtAutoLand, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });


                    bt_EmergencyUmbrella = new Rectangle(bt_AutoLand.X + buttonW + space, back.Y + paddingTop, buttonW, buttonH);
                    using (GraphicsPath gp15 = DrawHelper.CreateRoundRect(bt_EmergencyUmbrella.X + _changeSize5, bt_EmergencyUmbrella.Y + _changeSize5, bt_EmergencyUmbrella.Width - 1 - (_changeSize5 * 2), bt_EmergencyUmbrella.Height - 1 - (_changeSize5 * 2), buttonR))
                    {
                        using (Brush backP = new SolidBrush(this.backColor))
                        {
                            e.Graphics.FillPath(backP, gp15);
                        }
                    }
                    Rectangle rectBtEmergencyUmbrella = new Rectangle(bt_EmergencyUmbrella.X, bt_EmergencyUmbrella.Y + 1, bt_EmergencyUmbrella.Width, bt_EmergencyUmbrella.Height - 1);
                    e.Graphics.DrawString(_textCourseReversal, new Font(new FontFamily("微软雅黑"), 12), new SolidBrush(Color.White), rectBtEmergencyUmbrella, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });

                    bt_CourseReversal = new Rectangle(bt_EmergencyUmbrella.X + buttonW + space, back.Y + paddingTop, buttonW, buttonH);
                    using (GraphicsPath gp16 = DrawHelper.CreateRoundRect(bt_CourseReversal.X + _changeSize4, bt_CourseReversal.Y + _changeSize4, bt_CourseReversal.Width - 1 - (_changeSize4 * 2), bt_CourseReversal.Height - 1 - (_changeSize4 * 2), buttonR))
                    {
                        using (Brush backP = new SolidBrush(this.backColor2))
                        {
                            e.Graphics.FillPath(backP, gp16);
                        }
                    }
                    Rectangle rectBtCourseReversal = new Rectangle(bt_CourseReversal.X, bt_CourseReversal.Y + 1, bt_CourseReversal.Width, bt_CourseReversal.Height - 1);
                    e.Graphics.DrawString(_textEmergencyUmbrella, new Font(new FontFamily("微软雅黑"), 12), new SolidBrush(Color.White), rectBtCourseReversal, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                }
                else
                {
                    // Three-button layout: route flight moves into the first slot, the bt_AutoLand
                    // slot shows _textHold, and the bt_EmergencyUmbrella slot shows
                    // _textCourseReversal. Its events are still K_AirLineFly, K_AutoLand and
                    // K_CourseReversal.
                    bt_AirLineFly = new Rectangle(back.X + 10, back.Y + paddingTop, buttonW, buttonH);
                    using (GraphicsPath gp13 = DrawHelper.CreateRoundRect(bt_AirLineFly.X + _changeSize2, bt_AirLineFly.Y + _changeSize2, bt_AirLineFly.Width - 1 - (_changeSize2 * 2), bt_AirLineFly.Height - 1 - (_changeSize2 * 2), buttonR))
                    {
                        using (Brush backP = new SolidBrush(this.backColor))
                        {
                            e.Graphics.FillPath(backP, gp13);
                        }
                    }
                    Rectangle rectBtAirLineFly = new Rectangle(bt_AirLineFly.X, bt_AirLineFly.Y + 1, bt_AirLineFly.Width, bt_AirLineFly.Height - 1);
                    e.Graphics.DrawString(_textAirLineFly, new Font(new FontFamily("微软雅黑"), 12), new SolidBrush(Color.White), rectBtAirLineFly, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });

                    bt_AutoLand = new Rectangle(bt_AirLineFly.X + buttonW + space, back.Y + paddingTop, buttonW, buttonH);
                    using (GraphicsPath gp14 = DrawHelper.CreateRoundRect(bt_AutoLand.X + _changeSize3, bt_AutoLand.Y + _changeSize3, bt_AutoLand.Width - 1 - (_changeSize3 * 2), bt_AutoLand.Height - 1 - (_changeSize3 * 2), buttonR))
                    {
                        using (Brush backP = new SolidBrush(this.backColor))
                        {
                            e.Graphics.FillPath(backP, gp14);
                        }
                    }
                    Rectangle rectBtAutoLand = new Rectangle(bt_AutoLand.X, bt_AutoLand.Y + 1, bt_AutoLand.Width, bt_AutoLand.Height - 1);
                    e.Graphics.DrawString(_textHold, new Font(new FontFamily("微软雅黑"), 12), new SolidBrush(Color.White), rectBtAutoLand, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });

                    bt_EmergencyUmbrella = new Rectangle(bt_AutoLand.X + buttonW + space, back.Y + paddingTop, buttonW, buttonH);
                    using (GraphicsPath gp15 = DrawHelper.CreateRoundRect(bt_EmergencyUmbrella.X + _changeSize5, bt_EmergencyUmbrella.Y + _changeSize5, bt_EmergencyUmbrella.Width - 1 - (_changeSize5 * 2), bt_EmergencyUmbrella.Height - 1 - (_changeSize5 * 2), buttonR))
                    {
                        using (Brush backP = new SolidBrush(this.backColor))
                        {
                            e.Graphics.FillPath(backP, gp15);
                        }
                    }
                    Rectangle rectBtEmergencyUmbrella = new Rectangle(bt_EmergencyUmbrella.X, bt_EmergencyUmbrella.Y + 1, bt_EmergencyUmbrella.Width, bt_EmergencyUmbrella.Height - 1);
                    e.Graphics.DrawString(_textCourseReversal, new Font(new FontFamily("微软雅黑"), 12), new SolidBrush(Color.White), rectBtEmergencyUmbrella, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                }
            }
            else
            {
                //播放进度条
                bt_Last = new Rectangle(back.X + 10, back.Y + (back.Height - 18) / 2, 28, 18);
                // The playback controls run left to right: previous at back.X + 10, play 50 px
                // later and next 50 px after that. Each is centred vertically on the control
                // before it, so the 30 px play button sits 6 px above the 18 px arrows.
                e.Graphics.DrawImage(ImgLast, bt_Last);

                bt_Play = new Rectangle(bt_Last.X + 50, bt_Last.Y + (bt_Last.Height - 30) / 2, 30, 30);
                e.Graphics.DrawImage(ImgPaly, bt_Play);

                bt_Next = new Rectangle(bt_Play.X + 50, bt_Play.Y + (bt_Play.Height - 18) / 2, 28, 18);
                e.Graphics.DrawImage(ImgNext, bt_Next);

                // The start-time label is a 50 x 50 box centred on the next button's row. Its
                // right edge, at back.X + 210, is what KTrackBar offsets from to place the slider
                // 10 px further right.
                str_StratTime = new Rectangle(bt_Next.X + 50, bt_Next.Y + (bt_Next.Height - 50) / 2, 50, 50);
                e.Graphics.DrawString(K_CurrentPlayTime, new Font(new FontFamily("微软雅黑"), 10), new SolidBrush(Color.White), str_StratTime, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });

                // This call must come before the end-time label, because it sets Progress, which
                // the label reads. Measured from back.X, the pieces end at: slider 584, end label
                // 634, speed box 749, quit button 789, all inside the 800 px bar.
                KTrackBar(e, str_StratTime);

                str_EndTime = new Rectangle(Progress.X + Progress.Width, Progress.Y + (Progress.Height - 50) / 2, 50, 50);
                e.Graphics.DrawString(K_TotalPlayTime, new Font(new FontFamily("微软雅黑"), 10), new SolidBrush(Color.White), str_EndTime, new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });

                PlaySpeed = new Rectangle(str_EndTime.X + str_EndTime.Width + 10, str_EndTime.Y + 10, 105, 30);
                using (GraphicsPath gp = DrawHelper.CreateRoundRect(PlaySpeed.X, PlaySpeed.Y, PlaySpeed.Width, PlaySpeed.Height, 3))
                {
                    using (Brush backP = new SolidBrush(backColor))
                    {
                        e.Graphics.FillPath(backP, gp);
                    }
                }
                // The arrow image sits 30 px in from the speed box's right edge, and the speed
                // text is centred in a box shifted 10 px left so it stays clear of the arrow.
                e.Graphics.DrawImage(Resources.triangleEx, new Rectangle(PlaySpeed.X + PlaySpeed.Width - 30, PlaySpeed.Y + (PlaySpeed.Height - 20) / 2, 20, 20));
                using (StringFormat sf = LayoutService.GetStringAlignment(ContentAlignment.MiddleCenter))
                    e.Graphics.DrawString(K_Speed, font, new SolidBrush(Color.White), new Rectangle(PlaySpeed.X - 10, PlaySpeed.Y, PlaySpeed.Width, PlaySpeed.Height), sf);

                PlayQuit = new Rectangle(PlaySpeed.X + PlaySpeed.Width + 10, PlaySpeed.Y + (PlaySpeed.Height - 30) / 2, 30, 30);
                e.Graphics.DrawImage(ImgQuit, PlayQuit);
            }

            // Right column: a 60 x 406 area ending 8 px from the right edge and centred
            // vertically. The six 40 px circles below start 3 px above and left of its corner and
            // are spaced 66 px apart. On a control 806 px high the area starts at y 200, and the
            // circles at 197, 263, 329, 395, 461 and 527.
            backRight = new Rectangle(Width - 60 - 8, Height / 2 - backRightImgHeight / 2, backRightImgWight, backRightImgHeight);

            //新版的圆形按钮右边小工具栏
            bt_Max = new Rectangle(backRight.X - 3, backRight.Y - 3, 40, 40);
            // Each circle is filled with its current brush, then its icon is drawn over the same
            // 40 px square.
            e.Graphics.FillEllipse(_brushRightMax, bt_Max);
            e.Graphics.DrawImage(ImgMax, bt_Max);

            bt_Min = new Rectangle(backRight.X - 3, backRight.Y - 3 + 66, 40, 40);
            e.Graphics.FillEllipse(_brushRightMin, bt_Min);
            e.Graphics.DrawImage(ImgMin, bt_Min);

            bt_Location = new Rectangle(backRight.X - 3, backRight.Y - 3 + 132, 40, 40);
            e.Graphics.FillEllipse(_brushRightLocation, bt_Location);
            e.Graphics.DrawImage(ImgLocation, bt_Location);

            bt_Rule = new Rectangle(backRight.X - 3, backRight.Y - 3 + 198, 40, 40);
            e.Graphics.FillEllipse(_brushRightRule, bt_Rule);
            e.Graphics.DrawImage(ImgRule, bt_Rule);

            bt_Camera = new Rectangle(backRight.X - 3, backRight.Y - 3 + 264, 40, 40);
            e.Graphics.FillEllipse(_brushRightCamera, bt_Camera);
            e.Graphics.DrawImage(ImgCamera, bt_Camera);

            bt_Clear = new Rectangle(backRight.X - 3, backRight.Y - 3 + 330, 40, 40);
            e.Graphics.FillEllipse(_brushRightClear, bt_Clear);
            e.Graphics.DrawImage(ImgClear, bt_Clear);

            // The tip is drawn only after the timer has ticked for the hovered button. The box
            // sits to the left of that button, about 15 px clear, and is centred on its vertical
            // middle; the text is inset 5 px.
            if (tipText != null && isTimeUp)
            {
                Font fnt = new Font("宋体", 10);
                Pen pn = new Pen(Color.Black);
                SolidBrush brush = new SolidBrush(Color.White);
                SolidBrush brush1 = new SolidBrush(Color.Black);
                SizeF sz = e.Graphics.MeasureString(tipText, fnt);
                RectangleF rect = new RectangleF(mouseEnterRectangle.X - sz.Width - 15, mouseEnterRectangle.Y + mouseEnterRectangle.Height / 2 - (sz.Height + 10) / 2, sz.Width + 10, sz.Height + 5);
                RectangleF[] temp = { rect };
                e.Graphics.DrawRectangles(pn, temp);
                e.Graphics.FillRectangles(brush, temp);
                e.Graphics.DrawString(tipText, fnt, brush1, new PointF(rect.X + 5, rect.Y + 5));
            }
        }

        #region 鼠标事件
        protected override void OnMouseMove(MouseEventArgs e)
        {
            // The first move after picking a speed is not handled as a move. It clears the flag
            // and injects a left and right button release; with no move flag set, only button
            // state is reported.
            if (_isSelectDownItem)
            {
                _isSelectDownItem = false;
                mouse_event(MouseEventFlag.LeftUp | MouseEventFlag.RightUp, Screen.PrimaryScreen.Bounds.Width / 2, Screen.PrimaryScreen.Bounds.Height / 2, 0, new UIntPtr(Convert.ToUInt32(0)));
            }
            else
            {
                base.OnMouseMove(e);
                // Stores the map position under the pointer for DrawCoordinateValue, and the
                // repaint shows the new value right away.
                _mousePosition = FromLocalToLatLng(e.X, e.Y);
                Invalidate();
                Point mouse = e.Location;
                // Leaving both tool areas also clears any active tip through the parameterless
                // stop overload.
                if (back.Contains(mouse) || backRight.Contains(mouse))
                {
                    K_IsControlsArea = true;
                }
                else
                {
                    K_IsControlsArea = false;
                    tipTimerStop();
                }

                // A hovered command button loses its inset and draws full size; every other
                // command button returns to the 3 px inset.
                if (bt_AutoFly.Contains(mouse))
                {
                    _changeSize1 = 0;
                }
                else
                {
                    _changeSize1 = 3;
                }
                if (bt_AirLineFly.Contains(mouse))
                {
                    _changeSize2 = 0;
                }
                else
                {
                    _changeSize2 = 3;
                }
                if (bt_AutoLand.Contains(mouse))
                {
                    _changeSize3 = 0;
                }
                else
                {
                    _changeSize3 = 3;
                }
                if (bt_CourseReversal.Contains(mouse))
                {
                    _changeSize4 = 0;
                }
                else
                {
                    _changeSize4 = 3;
                }
                if (bt_EmergencyUmbrella.Contains(mouse))
                {
                    _changeSize5 = 0;
                }
                else
                {
                    _changeSize5 = 3;
                }
                if (bt_Hover.Contains(mouse))
                {
                    _changeSize6 = 0;
                }
                else
                {
                    _changeSize6 = 3;
                }

                // While hovered, each right circle takes the hover brush and starts its tip;
                // otherwise it goes back to its default brush and stops its own tip. Tip texts are
                // looked up by key in the current language.
                if (bt_Max.Contains(mouse))
                {
                    tipTimerCreate(bt_Max, LanguageHelper.GetTipText("BT001", Global.CurrentLanguage.Logogram));
                    _brushRightMax = _brushRightTouch;
                }
                else
                {
                    tipTimerStop(bt_Max);
                    _brushRightMax = _brushRightDefault;
                }

                if (bt_Min.Contains(mouse))
                {
                    tipTimerCreate(bt_Min, LanguageHelper.GetTipText("BT002", Global.CurrentLanguage.Logogram));
                    _brushRightMin = _brushRightTouch;
                }
                else
                {
                    tipTimerStop(bt_Min);
                    _brushRightMin = _brushRightDefault;
                }

                // The coordinate and ranging circles stay red while their tool is on, with the
                // darker red on hover, so hover never hides the on state.
                if (bt_Location.Contains(mouse))
                {
                    if (!_isSel坐标) _brushRightLocation = _brushRightTouch;
                    else _brushRightLocation = _brushRightRedTouch;
                    tipTimerCreate(bt_Location, LanguageHelper.GetTipText("BT003", Global.CurrentLanguage.Logogram));
                }
                else
                {
                    if (!_isSel坐标) _brushRightLocation = _brushRightDefault;
                    else _brushRightLocation = _brushRightRed;
                    tipTimerStop(bt_Location);
                }

                if (bt_Rule.Contains(mouse))
                {
                    if (!_isSel测距) _brushRightRule = _brushRightTouch;
                    else _brushRightRule = _brushRightRedTouch;
                    tipTimerCreate(bt_Rule, LanguageHelper.GetTipText("BT004", Global.CurrentLanguage.Logogram));
                }
                else
                {
                    if (!_isSel测距) _brushRightRule = _brushRightDefault;
                    else _brushRightRule = _brushRightRed;
                    tipTimerStop(bt_Rule);
                }

                if (bt_Camera.Contains(mouse))
                {
                    _brushRightCamera = _brushRightTouch;
                    tipTimerCreate(bt_Camera, LanguageHelper.GetTipText("BT005", Global.CurrentLanguage.Logogram));
                }
                else
                {
                    _brushRightCamera = _brushRightDefault;
                    tipTimerStop(bt_Camera);
                }

                if (bt_Clear.Contains(mouse))
                {
                    _brushRightClear = _brushRightTouch;
                    tipTimerCreate(bt_Clear, LanguageHelper.GetTipText("BT029", Global.CurrentLanguage.Logogram));
                }
                else
                {
                    _brushRightClear = _brushRightDefault;
                    tipTimerStop(bt_Clear);
                }

                // Hover images and the hand cursor over the ball are updated only in playback
                // mode.
                if (_mIsPlayBack)
                {
                    if (bt_Play.Contains(mouse))
                    {
                        _isMouseEnterPlay = true;
                        if (IsPlay) ImgPaly = Resources.鼠标接触或按下_138_23;
                        else ImgPaly = Resources.鼠标接触或按下108_23;
                    }
                    else
                    {
                        _isMouseEnterPlay = false;
                        if (IsPlay) ImgPaly = Resources.正常78_23;
                        else ImgPaly = Resources.正常48_23;
                    }

                    if (bt_Last.Contains(mouse))
                    {
                        ImgLast = Resources.鼠标接触或按下88_23;
                    }
                    else
                    {
                        ImgLast = Resources.正常28_23;
                    }

                    if (bt_Next.Contains(mouse))
                    {
                        ImgNext = Resources.鼠标接触或按下_128_23;
                    }
                    else
                    {
                        ImgNext = Resources.正常68_23;
                    }

                    if (PlayQuit.Contains(mouse))
                    {
                        ImgQuit = Resources.关闭回放_放大;
                    }
                    else
                    {
                        ImgQuit = Resources.关闭回放_常态;
                    }

                    if (_rectEllipse.Contains(mouse))
                    {
                        Cursor = Cursors.Hand;
                    }
                    else
                    {
                        Cursor = Cursors.Default;
                    }
                    // While the ball is held, the pointer's position along the track is scaled
                    // onto 0..K_Maxvalue and clamped to the range. For a track from x 100 to 440
                    // with a maximum of 200, a pointer at x 270 gives 0.5 x 200 = 100. A result
                    // exactly equal to a bound matches none of the branches and leaves the value
                    // as it was.
                    if (headerMouseDown)
                    {
                        Point movePoint = mouse;
                        float xBili = (movePoint.X - _rectLineXStart) / (_rectLineXEnd - _rectLineXStart) * K_Maxvalue;

                        if (xBili < K_Minvalue)
                        {
                            _kValue = K_Minvalue;
                        }
                        else if (xBili > K_Maxvalue)
                        {
                            _kValue = K_Maxvalue;
                        }
                        else if (xBili > K_Minvalue && xBili < K_Maxvalue)
                        {
                            _kValue = xBili;
                        }
                    }
                }
                Invalidate();
            }
        }

        /// <summary>
        /// Point of the last press inside the slider area. It is compared with the ball's left edge
        /// to choose which way a track click steps.
        /// </summary>
        Point mickeyMouse;
        /// <summary>
        /// Handles presses in the right column, or in the bottom bar while enabled; base handling
        /// runs afterwards unless a guard below returns first.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            Point mouse = mevent.Location;
            if ((Enabled && back.Contains(mouse)) || backRight.Contains(mouse))
            {
                #region 小工具右边已经处理
                if (bt_AutoFly.Contains(mouse))
                {
                    // With neither layout flag set, a press here returns at once, skipping the
                    // rest of this method and the base class handling.
                    if (!_isPanda3 && !_isFY_M) return;
                    // A press puts the 3 px inset back so the button looks pressed; OnMouseUp sets
                    // it to 0 again while the pointer is still over the button.
                    _changeSize1 = 3;
                }
                if (bt_AirLineFly.Contains(mouse))
                {
                    _changeSize2 = 3;
                }
                if (bt_AutoLand.Contains(mouse))
                {
                    _changeSize3 = 3;
                }
                if (bt_CourseReversal.Contains(mouse))
                {
                    _changeSize4 = 3;
                }
                if (bt_Hover.Contains(mouse))
                {
                    _changeSize6 = 3;
                }
                if (bt_EmergencyUmbrella.Contains(mouse))
                {
                    if (!_isPanda3 && !_isFY_M) return;
                    _changeSize5 = 3;
                }

                // Pressed brushes for the right column. The minimise circle takes the hover brush
                // instead, and the coordinate and ranging circles keep their red while their tool
                // is on.
                if (bt_Max.Contains(mouse))
                {
                    _brushRightMax = _brushRightPress;
                }
                if (bt_Min.Contains(mouse))
                {
                    _brushRightMin = _brushRightTouch;
                }
                if (bt_Location.Contains(mouse))
                {
                    if (!_isSel坐标) _brushRightLocation = _brushRightPress;
                }
                if (bt_Rule.Contains(mouse))
                {
                    if (!_isSel测距) _brushRightRule = _brushRightPress;
                }
                if (bt_Camera.Contains(mouse))
                {
                    _brushRightCamera = _brushRightPress;
                }
                if (bt_Clear.Contains(mouse))
                {
                    _brushRightClear = _brushRightPress;
                }
                #endregion

                if (_mIsPlayBack)
                {
                    if (PlayQuit.Contains(mouse))
                    {
                        ImgQuit = Resources.关闭回放_点击;
                    }
                }
                // A press in the slider area turns off map dragging. A left press on the ball
                // starts a drag and raises MouseDownEx. A press elsewhere on the track steps the
                // value by K_StepValue toward the pointer, clamped to the range: with value 95,
                // step 10 and maximum 100, a press right of the ball gives 100.
                if (Progress.Contains(mouse))
                {
                    mickeyMouse = mouse;
                    DragButton = MouseButtons.None;
                    if (_rectEllipse.Contains(mevent.Location) && mevent.Button == MouseButtons.Left)
                    {
                        headerMouseDown = true;
                        MouseDownEx?.Invoke(this, mevent);
                    }
                    else if (_rectLine.Contains(mevent.Location))
                    {
                        if (_rectEllipse.X < mickeyMouse.X)
                        {
                            if (_kValue < K_Maxvalue)
                            {
                                _kValue += K_StepValue;
                                if (_kValue > K_Maxvalue)
                                    _kValue = K_Maxvalue;
                            }
                        }
                        else
                        {
                            if (_kValue > K_Minvalue)
                            {
                                _kValue -= K_StepValue;
                                if (_kValue < K_Minvalue)
                                    _kValue = K_Minvalue;
                            }
                        }
                    }
                }
                Invalidate();
            }
            base.OnMouseDown(mevent);
        }

        /// <summary>
        /// A release restores the hover looks, ends a slider drag and opens the speed menu. A
        /// release over the speed box returns before base.OnMouseUp and the repaint.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            if (_isSelectDownItem) return;//专门处理OnMouseMove中使用用户意外DragButton事件
            if (Enabled)
            {
                Point mouse = mevent.Location;

                if (bt_AutoFly.Contains(mouse))
                {
                    _changeSize1 = 0;
                }
                if (bt_AirLineFly.Contains(mouse))
                {
                    _changeSize2 = 0;
                }
                if (bt_AutoLand.Contains(mouse))
                {
                    _changeSize3 = 0;
                }
                if (bt_CourseReversal.Contains(mouse))
                {
                    _changeSize4 = 0;
                }
                if (bt_EmergencyUmbrella.Contains(mouse))
                {
                    _changeSize5 = 0;
                }
                if (bt_Hover.Contains(mouse))
                {
                    _changeSize6 = 0;
                }

                if (bt_Max.Contains(mouse))
                {
                    _brushRightMax = _brushRightTouch;
                }
                if (bt_Min.Contains(mouse))
                {
                    _brushRightMin = _brushRightTouch;
                }
                if (bt_Location.Contains(mouse))
                {
                    if (!_isSel坐标) _brushRightLocation = _brushRightTouch;
                }
                if (bt_Rule.Contains(mouse))
                {
                    if (!_isSel测距) _brushRightRule = _brushRightTouch;
                }
                if (bt_Camera.Contains(mouse))
                {
                    _brushRightCamera = _brushRightTouch;
                }
                if (bt_Clear.Contains(mouse))
                {
                    _brushRightClear = _brushRightTouch;
                }
                // Ending a ball drag sets map dragging back to the left button, then raises
                // ValueChange with the final value and MouseUpEx. From here on, K_Value accepts
                // writes again.
                if (headerMouseDown)
                {
                    DragButton = MouseButtons.Left;
                    headerMouseDown = false;
                    ktb_ValueChange(_kValue, null);
                    MouseUpEx?.Invoke(this, mevent);
                }

                // The speed menu opens on release rather than on press, and only in playback mode,
                // just above the speed box.
                if ((_mIsPlayBack && PlaySpeed.Contains(mouse)))
                {
                    ShowDropdown(PlaySpeed);
                    return;
                }

                if (_mIsPlayBack)
                {
                    if (PlayQuit.Contains(mouse))
                    {
                        ImgQuit = Resources.关闭回放_常态;
                    }
                }
            }
            base.OnMouseUp(mevent);
            Invalidate();
        }

        /// <summary>
        /// Takes keyboard focus when clicked while enabled.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            if (this.Enabled)
            {
                Focus();
            }
            base.OnClick(e);
        }

        /// <summary>
        /// Raises the event for each stored rectangle that holds the click point. Command buttons
        /// and playback controls are checked against the mode first, because both sets of
        /// rectangles can hold values at the same time. Right-column and left-tab clicks work in
        /// either mode.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            Point mouse = e.Location;
            if (!_mIsPlayBack && bt_AutoFly.Contains(mouse))
            {
                // With neither layout flag set, a click here returns before any other check and
                // before base.OnMouseClick.
                if (!_isPanda3 && !_isFY_M)
                {
                    return;
                }
                K_AutoFly?.Invoke(this, e);
            }
            if (!_mIsPlayBack && bt_AirLineFly.Contains(mouse))
            {
                K_AirLineFly?.Invoke(this, e);
            }
            if (!_mIsPlayBack && bt_AutoLand.Contains(mouse))
            {
                K_AutoLand?.Invoke(this, e);
            }
            if (!_mIsPlayBack && bt_EmergencyUmbrella.Contains(mouse))
            {
                K_CourseReversal?.Invoke(this, e);
            }
            // The red button needs a double click and then a click within 500 ms of it. With no
            // stamp nothing happens, and a stamp older than 500 ms is cleared and ignored. The
            // stamp is not cleared after the event fires, so more clicks inside the same window
            // raise it again.
            if (!_mIsPlayBack && bt_CourseReversal.Contains(mouse))
            {
                if (!_isPanda3 && !_isFY_M) return;
                if (_timeDoubleClick == DateTime.MinValue) return;
                // For example, a double click stamped at time t followed by a click at t + 300 ms
                // fires the event; a click at t + 600 ms clears the stamp and does nothing.
                if (DateTime.Now.AddMilliseconds(-500) > _timeDoubleClick)
                {
                    _timeDoubleClick = DateTime.MinValue;
                    System.Diagnostics.Debug.WriteLine("\r\n单击第三次与前两次间隔唱过500毫秒，紧急开伞无效！\r\n");
                    return;
                }

                // Both branches write the same debug line and raise the same event.
                if (_isPanda3)
                {
                    System.Diagnostics.Debug.WriteLine("\r\n触发紧急开伞！\r\n");
                    K_EmergencyUmbrella?.Invoke(this, e);
                }
                else
                {
                    System.Diagnostics.Debug.WriteLine("\r\n触发紧急开伞！\r\n");
                    K_EmergencyUmbrella?.Invoke(this, e);
                }
            }

            if (bt_Max.Contains(mouse))
            {
                K_MaxMap?.Invoke(this, e);
            }
            if (bt_Min.Contains(mouse))
            {
                K_MinMap?.Invoke(this, e);
            }
            // Each click toggles the coordinate tool. Turning it on also turns ranging off and
            // raises K_RuleComplete for that.
            if (bt_Location.Contains(mouse))
            {
                _isSel坐标 = !_isSel坐标;
                if (_isSel坐标)
                {
                    _brushRightLocation = _brushRightRed;
                    if (_isSel测距)
                    {
                        _isSel测距 = false;
                        _brushRightRule = _brushRightDefault;
                        K_RuleComplete?.Invoke(this, e);//关闭测距
                    }
                }
                else
                {
                    _brushRightLocation = _brushRightDefault;
                }
            }
            // Each click toggles ranging. Turning it on turns the coordinate tool off without
            // raising an event; turning it off raises K_RuleComplete.
            if (bt_Rule.Contains(mouse))
            {
                _isSel测距 = !_isSel测距;
                if (_isSel测距)
                {
                    _brushRightRule = _brushRightRed;
                    if (_isSel坐标)
                    {
                        _isSel坐标 = false;
                        _brushRightLocation = _brushRightDefault;
                    }
                }
                else
                {
                    _brushRightRule = _brushRightDefault;
                    K_RuleComplete?.Invoke(this, e);
                }
            }
            if (bt_Camera.Contains(mouse))
            {
                K_SetGmapRect?.Invoke(this, e);
            }

            if (_mIsPlayBack && bt_Last.Contains(mouse))
            {
                K_PlayLast?.Invoke(this, e);
            }
            if (_mIsPlayBack && bt_Play.Contains(mouse))
            {
                K_PlayStartOrStop?.Invoke(this, e);
            }
            if (_mIsPlayBack && bt_Next.Contains(mouse))
            {
                K_PlayNext?.Invoke(this, e);
            }
            if (_mIsPlayBack && PlayQuit.Contains(mouse))
            {
                K_PlayQuit?.Invoke(this, e);
            }

            if (bt_Left.Contains(mouse))
            {
                K_ExtendOrRetract?.Invoke(this, e);
            }
            if (bt_Clear.Contains(mouse))
            {
                K_CleanRoute?.Invoke(this, e);
            }

            base.OnMouseClick(e);
        }

        /// <summary>
        /// A double click on the red button stamps the time that OnMouseClick checks. On the
        /// coordinate or ranging circle, it turns that tool off and raises its clear event.
        /// </summary>
        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            if (bt_CourseReversal.Contains(e.Location))
            {
                _timeDoubleClick = DateTime.Now;
            }

            if (bt_Location.Contains(e.Location))
            {
                _isSel坐标 = false;
                _brushRightLocation = _brushRightDefault;
                K_CleanLocation?.Invoke(this, e);//清除坐标
            }
            if (bt_Rule.Contains(e.Location))
            {
                _isSel测距 = false;
                _brushRightRule = _brushRightDefault;
                K_CleanRanging?.Invoke(this, e);//清除测距
            }
            base.OnMouseDoubleClick(e);
        }
        #endregion


        /// <summary>
        /// True from a left press on the slider ball until the next mouse up while enabled.
        /// Meanwhile K_Value ignores writes and OnMouseMove drives the value from the pointer.
        /// </summary>
        bool headerMouseDown;

        /// <summary>
        /// 展开下拉菜单
        /// </summary>
        /// <param name="rect"></param>
        private void ShowDropdown(Rectangle rect)
        {
            Debug.WriteLine("&&&&&&&&&&&&&&&&&&&&&&&&&&&&&【ShowDropdown】");
            _dropDownItem.Font = font;
            _dropDownItem.ForeColor = ForeColor;
            // A new host wraps the same item control on every call and replaces the previous host
            // in the popup. Its height is 25 px per item, so the five speeds give 125 px.
            m_dropDownHost = new ToolStripControlHost(_dropDownItem);
            m_dropDownHost.AutoSize = false;
            m_dropDownHost.Size = new Size(rect.Width, _dropDownItem.Items.Count * 25);
            m_dropDown.BackColor = Color.FromArgb(0, 103, 160);
            m_dropDown.Items.Clear();
            m_dropDown.Items.Add(m_dropDownHost);
            m_dropDown.Padding = Padding.Empty;
            m_dropDown.Margin = Padding.Empty;
            m_dropDownHost.Padding = Padding.Empty;
            m_dropDownHost.Margin = Padding.Empty;
            // The popup opens above the speed box, 2 px clear of it, using m_dropDown.Height as it
            // stands at this point; the point is then converted to screen coordinates.
            Point t2 = new Point(rect.X, rect.Y - m_dropDown.Height - 2);
            m_dropDown.Show(this.PointToScreen(t2));
        }

        /// <summary>
        /// Marks the selection for the mouse-move workaround, closes the menu, copies the item's
        /// Text into K_Speed and raises K_SetPlaySpeed. The sender must be an ItemCollection.
        /// </summary>
        private void _dropDownItem_ItemSelectChanged(object sender, EventArgs e)
        {
            _isSelectDownItem = true;
            m_dropDown.Close();
            K_Speed = ((ItemCollection)sender).Text.ToStr();
            K_SetPlaySpeed.Invoke(this, e);
            Invalidate();
        }

        /// <summary>
        /// Only one tip runs at a time. While a button owns the tip this returns, so hovering the
        /// same button on every mouse move does not create new timers. The timer starts enabled,
        /// and its first tick, after mouseEnterDelay, makes the tip visible.
        /// </summary>
        private void tipTimerCreate(Rectangle rec, string tipTextIdentification)
        {
            if (!mouseEnterRectangle.IsEmpty)
                return;
            tipTimer = new System.Windows.Forms.Timer();
            tipTimer.Interval = mouseEnterDelay;
            tipTimer.Enabled = true;
            tipTimer.Tick += TipTimer_Tick;
            mouseEnterRectangle = rec;
            tipText = tipTextIdentification;
        }

        /// <summary>
        /// Clears the tip only when rec lies inside the owning rectangle, so a button that is not
        /// hovered cannot cancel another button's tip. The timer is disposed only once the window
        /// handle exists.
        /// </summary>
        private void tipTimerStop(Rectangle rec)
        {

            if (!mouseEnterRectangle.Contains(rec))
            {
                return;
            }

            if (this.IsHandleCreated && tipTimer != null)
                tipTimer.Dispose();

            tipTimer = null;
            isTipDraw = false;
            isTimeUp = false;
            tipText = null;
            mouseEnterRectangle = new Rectangle();

        }

        /// <summary>
        /// Clears whatever tip is active, and returns at once when none is.
        /// </summary>
        private void tipTimerStop()
        {
            if (mouseEnterRectangle.IsEmpty)
                return;
            tipTimer.Dispose();
            tipTimer = null;
            isTipDraw = false;
            isTimeUp = false;
            tipText = null;
            mouseEnterRectangle = new Rectangle();
            
        }

        /// <summary>
        /// Marks the delay as over and repaints synchronously with Refresh. Later ticks repeat the
        /// repaint every interval until a stop overload disposes the timer.
        /// </summary>
        private void TipTimer_Tick(object sender, EventArgs e)
        {
            isTimeUp = true;
            Refresh();
            isTipDraw = true;
        }
        #endregion

        #region 自定义拖动条
        /// <summary>
        /// MouseDownEx is raised when a ball drag starts, and MouseUpEx when it ends.
        /// </summary>
        public event EventHandler MouseDownEx;
        public event EventHandler MouseUpEx;

        public delegate void ValueChangeHandle(object sender, EventArgs e);
        /// <summary>
        /// Raised only when a ball drag ends, with the new value passed as the sender.
        /// </summary>
        public event ValueChangeHandle ValueChange;

        /// <summary>
        /// 对外公开方法，可直接调用
        /// </summary>
        /// <param name="e"></param>
        public void KTrackBar(PaintEventArgs e, Rectangle temp)
        {
            // The slider sits 10 px right of temp, is 364 x 20, and is centred on temp's vertical
            // middle.
            Progress = new Rectangle(temp.X + temp.Width + 10, temp.Y + (temp.Height - 20) / 2, 364, 20);
            //绘制中间线条
            float lineY = Progress.Y + (Progress.Height - K_LineHeight) / 2;
            // Ball travel is the slider width minus one diameter and 2 px. The ball's left edge is
            // placed at Progress.X plus that travel times the value's fraction of the range,
            // rounded up, then clamped. With radius 6 the travel is 350, so a value of 50 in
            // 0..100 puts the ball 175 px in.
            float lenth = Progress.Width - K_Radiuse * 2 - 2;
            float ktbValue = Progress.X + (float)Math.Ceiling(lenth * ((_kValue - K_Minvalue) / (K_Maxvalue - K_Minvalue)));
            float SurveyscopeY = Progress.Y + (Progress.Height - K_Radiuse * 2) / 2;
            if (ktbValue < Progress.X)
                ktbValue = Progress.X;
            else if (ktbValue > Progress.X + lenth)
                ktbValue = Progress.X + lenth;
            //有鼠标事件的区域，用控件高度与小球的直径相等，且遮盖下面的控件
            _rectLine = new Rectangle(Progress.X, (int)Math.Ceiling(lineY - K_Radiuse * 3), Progress.Width, (int)Math.Ceiling(K_Radiuse * 6));
            //关键的坐标参数，拖动球只能限定在横（竖）线之间
            _rectLineXStart = Progress.X + K_Radiuse;
            // The drag track starts one radius inside the left end and runs the same travel
            // length, so the fraction in OnMouseMove matches the drawn line. _rectLine, six radii
            // tall, is the click area for stepping.
            _rectLineXEnd = _rectLineXStart + (Progress.Width - K_Radiuse * 2 - 2);
            using (GraphicsPath path = DrawHelper.CreateRoundRect(_rectLineXStart, lineY, Progress.Width - K_Radiuse * 2 - 2, K_LineHeight, K_LineRadiuse))
            { 
                e.Graphics.FillPath(new SolidBrush(K_LineColor), path);
            }
            //绘制拖动球
            _rectEllipse = new RectangleF(ktbValue, SurveyscopeY, K_Radiuse * 2, K_Radiuse * 2);
            // _rectEllipse is also the ball's hit area for starting a drag and for the hand
            // cursor.
            e.Graphics.FillEllipse(new SolidBrush(K_Color), _rectEllipse);
        }

        /// <summary>
        /// Forwards to ValueChange with a fresh EventArgs, passing the given sender through
        /// unchanged.
        /// </summary>
        void ktb_ValueChange(object sender, EventArgs e)
        {
            ValueChange?.Invoke(sender, new EventArgs());
        }
        #endregion

        /// <summary>
        /// Disposes the designer container when it has been set, then the base map control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-style setup that scales the control by font against a 6 x 12 base size.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "MapControl";
            this.ResumeLayout(false);
        }
    }
}
