/*
 * A custom vertical scroll bar that drives a separate Panel assigned through K_Panel, reading and
 * writing that panel's native vertical scroll state with Win32 GetScrollInfo/SetScrollInfo and
 * WM_VSCROLL. The thumb's size and position come from the panel's SCROLLINFO (range, page, track
 * position), mapped onto the track between the two arrow boxes, and UpdateSlidebar resyncs them.
 * Dragging the thumb or holding an arrow starts a background thread that steps the thumb by
 * StepHeight pixels and posts each move to the UI thread with BeginInvoke. The matching MouseUp
 * clears the loop flag and joins the thread. Each move maps the thumb's offset back to a scroll
 * position and pushes it to the panel, so K_Panel must be set before any mouse handler runs.
 */
namespace GARTEMEX.UI.KControls
{
    #region using

    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Threading;
    using System.Timers;
    using System.Runtime.InteropServices;

    #endregion

    /// <summary>
    /// 自定义的滚动条，与控制的Panel相连
    /// </summary>
    /// <remarks>、
    /// 增加了手动滚动滑块的功能
    /// </remarks>
    [ToolboxBitmap(typeof(VScrollBar))]
    public partial class KPanelVScrollBar : UserControl
    {
        #region const

        const int WM_VSCROLL = 277; // Vertical scroll 

        #endregion

        #region 定义变量
        /// <summary>
        /// 每次滚动的行数
        /// </summary>
        private int lines = 0;
        /// <summary>
        /// Screen Y of the cursor already turned into thumb steps during a drag; it is set on
        /// MouseDown and moved by whole StepHeight amounts, so leftover motion carries over to the
        /// next step.
        /// </summary>
        private int TempCursor = 0;
        /// <summary>
        /// Keeps the drag polling thread running; only SlideBar_MouseUp clears it, and each queued
        /// move checks it again, so no move lands after release.
        /// </summary>
        private bool slideBarFlog = false;
        /// <summary>
        /// Worker threads for the drag and the two held arrows; each is created on its MouseDown
        /// and joined on the matching MouseUp.
        /// </summary>
        private Thread slideBarThread;
        private Thread upArrowDownThread;
        private Thread downArrowDownThread;

        #endregion

        #region 定义控件

        /// <summary>
        /// 要滚动的面板
        /// </summary>
        private Panel SPanel = null;

        #endregion

        #region KT

        #region 滑动条颜色定义

        /// <summary>
        /// 滑动条醒时的颜色
        /// </summary>
        private Color wakedColor = Color.FromArgb(158, 158, 158);

        /// <summary>
        /// 滑动条按下时的颜色
        /// </summary>
        private System.Drawing.Color pressedColor = Color.FromArgb(239, 235, 239);

        /// <summary>
        /// 滑动条进入时的颜色
        /// </summary>
        private System.Drawing.Color enterColor = Color.FromArgb(158, 158, 158);

        #endregion

        #region 箭头按钮图像定义

        /// <summary>
        /// 箭头睡眠时图像
        /// </summary>
        private Image upWakeImage = null;

        /// <summary>
        /// 箭头进入的图像
        /// </summary>
        private Image upEnterImage = null;

        /// <summary>
        /// 箭头按下时的图像
        /// </summary>
        private Image upPressedImage = null;

        /// <summary>
        /// 箭头唤醒时的图像
        /// </summary>
        private Image downWakeImage = null;

        /// <summary>
        /// 箭头进入时图像
        /// </summary>
        private Image downEnterImage = null;

        /// <summary>
        /// 箭头按下时图像
        /// </summary>
        private Image downPressedImage = null;

        #endregion

        #region 控制变量

        /// <summary>
        /// 滚动步长
        /// </summary>
        private double StepHeight = 6.0;

        /// <summary>
        /// 时间代理
        /// </summary>
        private System.Timers.Timer TimeDelegate = null;

        /// <summary>
        /// 标记滑条是否激活
        /// </summary>
        private bool SlideBarFlag = false;

        /// <summary>
        /// 标记滚动条是否激活
        /// </summary>
        private bool ScrollBarFlag = false;

        /// <summary>
        /// 设置滑条透明度
        /// </summary>
        private int SlideBarOpacity = 255;

        /// <summary>
        /// Lower bound in pixels for the thumb height computed by SlidebarHeight, so a panel whose
        /// content spans many pages still gets a thumb of at least 30 px by default.
        /// </summary>
        private int MinHeight = 30;

        #endregion

        /// <summary>
        /// Reciprocal of K_Sense; StepHeight is the panel's font height times this, so the default
        /// 0.2 with a 12 px font gives 2.4, which the movers cast to 2 px per step.
        /// </summary>
        private double mSense = 0.2;
        /// <summary>
        /// Loop flags for the held-arrow threads, set on MouseDown and cleared on MouseUp.
        /// </summary>
        private bool upArrowFlog = false;
        private bool downArrowFlog = false;
        /// <summary>
        /// 设置灵敏度
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks>
        /// 设置滚动的滚动灵敏度，每次滚动的范围高度占行高的倍数，范围在0.05-0.5，也就是一到二十倍的关系，如果
        /// 设置为0.05表示每次滚动行高的20倍。
        /// </remarks>
        [System.ComponentModel.Browsable(true),
          System.ComponentModel.Localizable(true),
          System.ComponentModel.Category("KT"),
          System.ComponentModel.DefaultValue(null),
          System.ComponentModel.Description("1到20之间")]
        public double K_Sense
        {
            get
            {
                // Returns the reciprocal, so the default mSense of 0.2 reads back as 5.
                return 1 / mSense;
            }
            set
            {
                // A value of 20 stores 0.05; a value of 0 gives infinity through double division
                // rather than throwing.
                mSense = 1 / value;
                // Reads SPanel.Font, so K_Panel must be assigned before this setter runs; apart
                // from here, StepHeight is refreshed only in This_Created.
                this.StepHeight = this.SPanel.Font.Height * mSense;
            }
        }
        /// <summary>
        /// 获取或设置滑动条的最小长度
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [System.ComponentModel.Browsable(true),
        System.ComponentModel.Localizable(true),
        System.ComponentModel.Category("KT"),
        System.ComponentModel.DefaultValue(null),
        System.ComponentModel.Description("滑动条最短长度")]
        public int K_MinSlideBarLenght
        {
            get
            {
                return this.MinHeight;
            }
            set
            {
                // No validation; SlidebarHeight raises any computed thumb height below this value
                // up to it.
                MinHeight = value;
            }
        }
        /// <summary>
        /// 控制面板
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [System.ComponentModel.Browsable(true),
            System.ComponentModel.Localizable(true),
            System.ComponentModel.Category("KT"),
            System.ComponentModel.DefaultValue(null),
            System.ComponentModel.Description("要滚动的Panel")]
        public Panel K_Panel
        {
            get
            {
                return this.SPanel;
            }
            set
            {
                // Only stores the reference; the thumb is not resized until UpdateSlidebar or a
                // mouse-enter runs, and StepHeight is not recomputed until K_Sense is set or the
                // handle is created.
                this.SPanel = value;
            }
        }
        /// <summary>
        /// 醒时的颜色
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [System.ComponentModel.Browsable(true),
             System.ComponentModel.Localizable(true),
             System.ComponentModel.Category("KT"),
             System.ComponentModel.DefaultValue(null)]
        public System.Drawing.Color K_WakedColor
        {
            get { return this.wakedColor; }
            set { this.wakedColor = value; }
        }
        /// <summary>
        /// 滑动快按下的颜色
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [System.ComponentModel.Browsable(true),
            System.ComponentModel.Localizable(true),
            System.ComponentModel.Category("KT"),
            System.ComponentModel.DefaultValue(null),
            System.ComponentModel.Description("滑动条被按下的颜色")]
        public System.Drawing.Color K_PressedColor
        {
            get { return this.pressedColor; }
            set { this.pressedColor = value; }
        }
        /// <summary>
        /// 滑动条进入时的颜色 
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [System.ComponentModel.Browsable(true),
            System.ComponentModel.Localizable(true),
            System.ComponentModel.Category("KT"),
            System.ComponentModel.DefaultValue(null),
            System.ComponentModel.Description("鼠标进入滑动条的颜色")]
        public System.Drawing.Color K_EnterColor
        {
            get { return this.enterColor; }
            set { this.enterColor = value; }
        }
        /// <summary>
        /// 获取或设置箭头的睡眠图像
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [System.ComponentModel.Browsable(true),
            System.ComponentModel.Localizable(true),
            System.ComponentModel.Category("KT"),
            System.ComponentModel.DefaultValue("上箭头的睡眠图标")]
        public Image K_UpWakeImage
        {
            get { return this.upWakeImage; }
            set { this.upWakeImage = value; }
        }
        /// <summary>
        /// 获取或设置箭头的醒时图像
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [System.ComponentModel.Browsable(true),
            System.ComponentModel.Localizable(true),
            System.ComponentModel.Category("KT"),
            System.ComponentModel.DefaultValue("上箭头的睡眠图标")]
        public Image K_UpEnterImage
        {
            get { return this.upEnterImage; }
            set { this.upEnterImage = value; }
        }
        /// <summary>
        /// 获取或设置箭头进入时的图像
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [System.ComponentModel.Browsable(true),
            System.ComponentModel.Localizable(true),
            System.ComponentModel.Category("KT"),
            System.ComponentModel.DefaultValue("上箭头的激活图标")]
        public Image K_UpPressedImage
        {
            get { return this.upPressedImage; }
            set { this.upPressedImage = value; }
        }
        /// <summary>
        /// 获取或设置箭头的睡眠图像
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [System.ComponentModel.Browsable(true),
            System.ComponentModel.Localizable(true),
            System.ComponentModel.Category("KT"),
            System.ComponentModel.DefaultValue("下箭头的睡眠图标")]
        public Image K_DownWakeImage
        {
            get { return this.downWakeImage; }
            set { this.downWakeImage = value; }
        }
        /// <summary>
        /// 获取或设置箭头的唤醒图像
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [System.ComponentModel.Browsable(true),
            System.ComponentModel.Localizable(true),
            System.ComponentModel.Category("KT"),
            System.ComponentModel.DefaultValue("下箭头的唤醒图标")]
        public Image K_DownEnterImage
        {
            get { return this.downEnterImage; }
            set { this.downEnterImage = value; }
        }
        /// <summary>
        /// 获取或设置箭头的激活图像
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        [System.ComponentModel.Browsable(true),
            System.ComponentModel.Localizable(true),
            System.ComponentModel.Category("KT"),
            System.ComponentModel.DefaultValue("下箭头的激活图标")]
        public Image K_DownPressedImage
        {
            get { return this.downPressedImage; }
            set { this.downPressedImage = value; }
        }
        #endregion

        #region 滚动条控件

        /// <summary>
        /// 滚动条滑条
        /// </summary>
        private PictureBox SlideBar;
        /// <summary>
        /// 向下滚动的箭头
        /// </summary>
        private PictureBox downArrow;
        /// <summary>
        /// 向上滚动的箭头
        /// </summary>
        private PictureBox upArrow;

        #endregion

        /// <summary>
        /// 当控件被创建时调用事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>
        /// 设置控件大小，滑动条长度与行高相关联，
        /// </remarks>
        private void This_Created(object sender, EventArgs e)
        {
            //设置滑动块的大小
            this.SlideBar.Size = new Size(this.Width, 40);
            // Starts the thumb in the control's own back colour; the mouse-enter handlers later
            // repaint it with the enter colour or dark grey.
            this.SlideBar.BackColor = this.BackColor;
            //初始化每行的滚动步长
            if (this.SPanel != null)
            {
            // Guarded because This_Created runs on handle creation, which can come before K_Panel
            // is assigned; in that case StepHeight keeps its default of 6.0 pixels.
            this.StepHeight = this.SPanel.Font.Height * mSense;
            // Integer division: a 200 px panel with a 12 px font gives 16.
            this.lines = this.SPanel.Height / this.SPanel.Font.Height;//初始化行数
            }
            //初始化箭头的初始化形象
            this.upArrow.Image = this.upWakeImage;
            // The wake images are null unless set through the properties, in which case the arrows
            // show only their ControlDark back colour.
            this.downArrow.Image = this.downWakeImage;
        }

        public KPanelVScrollBar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取当前控制面板的移动坐标信息
        /// </summary>
        /// <value></value>
        /// <returns></returns>
        /// <remarks></remarks>
        private Win32ApiPanel.SCROLLINFO ScrollInfo
        {
            get
            {
                // Builds a fresh SCROLLINFO on each read; cbSize must hold the struct size for the
                // Win32 call to accept it, and SIF_ALL asks for range, page, position and track
                // position together.
                Win32ApiPanel.SCROLLINFO scrollInfo = new Win32ApiPanel.SCROLLINFO();
                scrollInfo.cbSize = (uint)Marshal.SizeOf(scrollInfo);
                scrollInfo.fMask = (int)(Win32ApiPanel.ScrollInfoMask.SIF_ALL);
                // Queries the panel's own vertical bar, so SPanel must be non-null; reading Handle
                // creates the panel's handle if it does not exist yet.
                Win32ApiPanel.GetScrollInfo(this.SPanel.Handle, (int)Win32ApiPanel.ScrollBarDirection.SB_VERT, ref scrollInfo);
                return scrollInfo;
            }
        }

        /// <summary>
        /// 重画滑动条的原始大小
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        private int SlidebarHeight()
        {
            // The thumb height is the page's share of the track between the arrows: with nMin 0,
            // nMax 999 and nPage 261 on a 289 px control with two 14 px arrows, the track is 261
            // px and the thumb is 261*261/1000 = 68 px.
            Win32ApiPanel.SCROLLINFO scrollInfo = this.ScrollInfo;
            int nMaxY = scrollInfo.nMax;
            int nMinY = scrollInfo.nMin;
            int PageY = (int)scrollInfo.nPage;
            //计算新的滑动块大小
            int value = (int)(PageY * (this.Height - this.upArrow.Height - this.downArrow.Height)) / (nMaxY - nMinY + 1);
            // Short results, for example 12 px for a very long content range, are raised to
            // MinHeight (30 by default).
            if (value < MinHeight)
            {
                value = MinHeight;
            }
            return value;
        }

        /// <summary>
        /// 滑动条的当前位置 
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        private int SlidebarPosY()
        {
            Win32ApiPanel.SCROLLINFO scrollInfo = this.ScrollInfo;
            // Reads nTrackPos rather than nPos as the current position.
            int nCurPosY = scrollInfo.nTrackPos;//当前位置
            int nMaxY = scrollInfo.nMax;
            int nMinY = scrollInfo.nMin;
            int pageY = (int)scrollInfo.nPage;
            // Free travel is the track length minus the thumb: 261 - 68 = 193 px in the
            // SlidebarHeight example.
            int HotY = this.Height - this.upArrow.Height - this.downArrow.Height - SlidebarHeight();
            int LocY = 0;
            // The guard avoids dividing by a zero or negative scroll range when the content fits
            // in one page. Multiplication comes before division, so with range 1000 - 261 = 739
            // and track position 369 the thumb top is 193*369/739 + 14 = 96 + 14 = 110.
            if ((nMaxY - nMinY + 1) - pageY > 0)
                LocY = (int)(HotY) * nCurPosY / ((nMaxY - nMinY + 1) - pageY) + this.upArrow.Height;
            else
                LocY = HotY * nCurPosY + this.upArrow.Height;
            return LocY;
        }

        /// <summary>
        /// 自定义的更新方法
        /// </summary>
        /// <remarks>直接调用这个方法，必须是控制面板的相关信息改变了才能更新面板，界面的样式必须保持一致才行</remarks>
        public void UpdateSlidebar()
        {
            // Public resync to call after the panel's content or size changes; height and position
            // each come from a fresh ScrollInfo, and SlidebarPosY recomputes the height itself, so
            // the order of these two lines does not matter.
            this.SlideBar.Size = new Size(this.SlideBar.Width, SlidebarHeight());
            this.SlideBar.Location = new Point(this.SlideBar.Location.X, SlidebarPosY());
        }

        /// <summary>
        /// 进入控件时更新滚动条
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ScrollBar_MouseEnter(object sender, EventArgs e)
        {
            this.SlideBarFlag = true;
            // Resyncs the thumb each time the pointer enters the bar, so the thumb shows the
            // panel's current scroll state before the next interaction.
            this.UpdateSlidebar();
            this.SlideBar.BackColor = Color.FromArgb(104, 104, 104);
        }

        /// <summary>
        /// 鼠标进入滑动条时换一种颜色
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void SlideBar_MouseEnter(object sender, EventArgs e)
        {
            this.ScrollBarFlag = true;
            this.UpdateSlidebar();
            // K_EnterColor highlights the thumb under the pointer; MouseLeave resets it to the
            // same dark grey that the bar's enter handler uses.
            this.SlideBar.BackColor = this.K_EnterColor;
        }

        private void SlideBar_MouseLeave(object sender, EventArgs e)
        {
            this.SlideBar.BackColor = Color.FromArgb(104, 104, 104); ;
        }

        /// <summary>
        /// 向容器发送鼠标按下信号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void SlideBar_MouseDown(object sender, MouseEventArgs e)
        {
            this.SlideBar.BackColor = this.K_PressedColor;
            // Cursor.Position is in screen coordinates, so the polling keeps tracking the pointer
            // after it leaves the control.
            this.TempCursor = Cursor.Position.Y;
            this.slideBarFlog = true;
            Control.CheckForIllegalCrossThreadCalls = false;
            // The worker polls the cursor continuously and never sets control properties itself;
            // each step is posted to the UI thread.
            this.slideBarThread = new Thread
                (
                    () =>
                    {
                        while (this.slideBarFlog)
                        {
                            if (Cursor.Position.Y > this.TempCursor)
                            {
                                // A step fires only once the cursor is at least StepHeight below
                                // TempCursor, and TempCursor then advances by the truncated step.
                                // With StepHeight 2.4 and a 7 px move, the loop posts three moves
                                // and keeps 1 px for later.
                                if (Cursor.Position.Y >= this.TempCursor + this.StepHeight)
                                {
                                    this.TempCursor += (int)this.StepHeight;

                                    this.BeginInvoke((MethodInvoker)delegate
                                    {
                                    // Checked again on the UI thread: the flag drops moves still
                                    // queued after MouseUp, and the bound keeps the thumb's bottom
                                    // at or above the down arrow's top.
                                    if (this.slideBarFlog && this.SlideBar.Location.Y + (int)this.StepHeight <= this.Height - this.downArrow.Height - this.SlideBar.Height)
                                    {
                                        this.SlideBar.Location = new Point(this.SlideBar.Location.X, this.SlideBar.Location.Y + (int)this.StepHeight);
                                        //容器要滚动的距离
                                        double HZ = (double)GetControlScrollLocationMax() / (double)(this.Height - this.downArrow.Height - this.upArrow.Height - this.SlideBar.Height);
                                        // HZ turns thumb travel into scroll units: 739 / 193 ≈
                                        // 3.83, so a thumb top at 110 maps to (110 - 14) * 3.83 =
                                        // 367, plus 1 gives 368 on this downward path; the upward
                                        // path leaves out the +1.
                                        SetControlScrollLocation(this.ScrollInfo, (int)((this.SlideBar.Location.Y - this.upArrow.Height) * HZ) + 1);
                                    }
                                    });
                                }
                            }
                            else
                            {
                                // Mirror of the downward case: the thumb moves up one step once
                                // the cursor has risen StepHeight above TempCursor, stopping where
                                // the thumb top would pass the up arrow's bottom.
                                if (Cursor.Position.Y <= this.TempCursor - this.StepHeight)
                                {
                                    this.TempCursor -= (int)this.StepHeight;
                                    this.BeginInvoke((MethodInvoker)delegate
                                    {
                                    if (this.slideBarFlog && this.SlideBar.Location.Y - (int)this.StepHeight >= this.upArrow.Height)
                                    {
                                        this.SlideBar.Location = new Point(this.SlideBar.Location.X, this.SlideBar.Location.Y - (int)this.StepHeight);
                                        double HZ = (double)GetControlScrollLocationMax() / (double)(this.Height - this.downArrow.Height - this.upArrow.Height - this.SlideBar.Height);
                                        SetControlScrollLocation(this.ScrollInfo, (int)((this.SlideBar.Location.Y - this.upArrow.Height) * HZ));
                                    }
                                    });
                                }
                            }
                        }
                    }
                );
            // Background thread, so an unfinished loop does not keep the process alive at exit.
            this.slideBarThread.IsBackground = true;
            this.slideBarThread.Start();

        }

        /// <summary>
        /// 向滚动条委派滚动信号
        /// </summary>
        /// <remarks></remarks>
        private void SetControlScrollLocation(Win32ApiPanel.SCROLLINFO scrollInfo, int pos)
        {
            #region 控制面板滚动
            // Only nPos changes; range and page written back are the values the caller just read
            // through ScrollInfo.
            Win32ApiPanel.SCROLLINFO oldInfo = scrollInfo;
            oldInfo.nPos = pos;
            // Redraw true makes the panel's native vertical bar show the new position.
            Win32ApiPanel.SetScrollInfo(this.SPanel.Handle, (int)Win32ApiPanel.ScrollBarDirection.SB_VERT, ref oldInfo, true);//设置滑动条的位置
            //ptr是个指针，用于标记按下的位置。
            IntPtr ptr = new IntPtr(Win32ApiPanel.MakeLong((short)5, (short)oldInfo.nPos));
            // WM_VSCROLL then makes the panel itself scroll; MakeLong packs the code 5 and the new
            // position into wParam, and the (short) cast keeps only the low 16 bits of the
            // position.
            Win32ApiPanel.SendMessage(this.SPanel.Handle, (uint)WM_VSCROLL, ptr, 0);
            #endregion
        }

        /// <summary>
        /// 获取控制面板可以滚动的最大行数
        /// </summary>
        /// <returns></returns>
        /// <remarks></remarks>
        private int GetControlScrollLocationMax()
        {
            Win32ApiPanel.SCROLLINFO oldInfo = this.ScrollInfo;
            int nMaxY = oldInfo.nMax;
            int nMinY = oldInfo.nMin;
            int PagenY = (int)oldInfo.nPage;
            // The highest reachable scroll position is the range size minus one page, for example
            // 1000 - 261 = 739; it is zero or negative when the content fits in the page.
            int MaxLocation = (nMaxY - nMinY + 1) - PagenY;
            return MaxLocation;
        }

        /// <summary>
        /// 鼠标松开结束滑动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void SlideBar_MouseUp(object sender, MouseEventArgs e)
        {
            this.SlideBar.BackColor = this.K_EnterColor;
            // Clearing the flag first lets the worker leave its loop; Join then blocks the UI
            // thread until it does, and the worker only posts with BeginInvoke, which does not
            // wait for the UI thread.
            this.slideBarFlog = false;
            this.slideBarThread.Join();
        }

        /// <summary>
        /// 单击后滚动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void upArrow_MouseClick(object sender, MouseEventArgs e)
        {
            // One step per click, refused when the thumb top would rise above the up arrow's
            // bottom; the scroll position is then recomputed from the thumb as in the drag code,
            // without the +1.
            if (this.SlideBar.Location.Y - (int)this.StepHeight >= this.upArrow.Height)
            {
                this.SlideBar.Location = new Point(this.SlideBar.Location.X, this.SlideBar.Location.Y - (int)this.StepHeight);
                double HZ = (double)GetControlScrollLocationMax() / (double)(this.Height - this.downArrow.Height - this.upArrow.Height - this.SlideBar.Height);
                SetControlScrollLocation(this.ScrollInfo, (int)((this.SlideBar.Location.Y - this.upArrow.Height) * HZ));
            }
        }

        /// <summary>
        /// Same as the up click but downward, limited so the thumb's bottom stays at or above the
        /// down arrow's top; this path also leaves out the +1 that the drag adds.
        /// </summary>
        private void downArrow_MouseClick(object sender, MouseEventArgs e)
        {
            if (this.SlideBar.Location.Y + (int)this.StepHeight <= this.Height - this.downArrow.Height - this.SlideBar.Height)
            {
                this.SlideBar.Location = new Point(this.SlideBar.Location.X, this.SlideBar.Location.Y + (int)this.StepHeight);
                double HZ = (double)GetControlScrollLocationMax() / (double)(this.Height - this.downArrow.Height - this.upArrow.Height - this.SlideBar.Height);
                SetControlScrollLocation(this.ScrollInfo, (int)((this.SlideBar.Location.Y - this.upArrow.Height) * HZ));
            }
        }

        /// <summary>
        /// Shows the pressed image and starts a worker that posts one upward step and then sleeps
        /// 50 ms for as long as the button is held: about 20 steps per second, 40 px per second at
        /// the default 2 px step. MouseClick follows MouseUp, so a press and release also adds one
        /// click step.
        /// </summary>
        private void upArrow_MouseDown(object sender, MouseEventArgs e)
        {
            this.upArrow.Image = this.upPressedImage;
            this.upArrowFlog = true;
            Control.CheckForIllegalCrossThreadCalls = false;
            this.upArrowDownThread = new Thread
                (
                    () =>
                    {
                        while (this.upArrowFlog)
                        {
                            this.BeginInvoke((MethodInvoker)delegate
                            {
                            // Flag and bound are checked again on the UI thread, so steps queued
                            // before MouseUp are dropped and the thumb stops at the up arrow.
                            if (this.upArrowFlog && this.SlideBar.Location.Y - (int)this.StepHeight >= this.upArrow.Height)
                            {
                                this.SlideBar.Location = new Point(this.SlideBar.Location.X, this.SlideBar.Location.Y - (int)this.StepHeight);
                                double HZ = (double)GetControlScrollLocationMax() / (double)(this.Height - this.downArrow.Height - this.upArrow.Height - this.SlideBar.Height);
                                SetControlScrollLocation(this.ScrollInfo, (int)((this.SlideBar.Location.Y - this.upArrow.Height) * HZ));
                            }
                            });
                            Thread.Sleep(50);
                        }
                    }
                );
            this.upArrowDownThread.IsBackground = true;
            this.upArrowDownThread.Start();
        }

        /// <summary>
        /// Shows the enter image because the pointer is normally still over the arrow on release,
        /// then stops and joins the repeat thread.
        /// </summary>
        private void upArrow_MouseUp(object sender, MouseEventArgs e)
        {
            this.upArrow.Image = this.upEnterImage;
            this.upArrowFlog = false;
            this.upArrowDownThread.Join();
        }

        /// <summary>
        /// Downward twin of upArrow_MouseDown, with the same 50 ms repeat and the down-arrow bound.
        /// </summary>
        private void downArrow_MouseDown(object sender, MouseEventArgs e)
        {
            this.downArrow.Image = this.downPressedImage;
            this.downArrowFlog = true;
            Control.CheckForIllegalCrossThreadCalls = false;
            this.downArrowDownThread = new Thread
                (
                    () =>
                    {
                        while (this.downArrowFlog)
                        {
                            this.BeginInvoke((MethodInvoker)delegate
                            {
                            if (this.downArrowFlog && this.SlideBar.Location.Y + (int)this.StepHeight <= this.Height - this.downArrow.Height - this.SlideBar.Height)
                            {
                                this.SlideBar.Location = new Point(this.SlideBar.Location.X, this.SlideBar.Location.Y + (int)this.StepHeight);
                                double HZ = (double)GetControlScrollLocationMax() / (double)(this.Height - this.downArrow.Height - this.upArrow.Height - this.SlideBar.Height);
                                SetControlScrollLocation(this.ScrollInfo, (int)((this.SlideBar.Location.Y - this.upArrow.Height) * HZ));
                            }
                            });
                            Thread.Sleep(50);
                        }
                    }
                );
            this.downArrowDownThread.IsBackground = true;
            this.downArrowDownThread.Start();
        }

        /// <summary>
        /// Same release sequence as upArrow_MouseUp, for the down arrow.
        /// </summary>
        private void downArrow_MouseUp(object sender, MouseEventArgs e)
        {
            this.downArrow.Image = this.downEnterImage;
            this.downArrowFlog = false;
            this.downArrowDownThread.Join();
        }

        /// <summary>
        /// Enter and leave swap between the enter and wake images; a press in between shows the
        /// pressed image until MouseUp.
        /// </summary>
        private void upArrow_MouseEnter(object sender, EventArgs e)
        {
            this.upArrow.Image = this.upEnterImage;
        }

        private void upArrow_MouseLeave(object sender, EventArgs e)
        {
            this.upArrow.Image = this.upWakeImage;
        }

        private void downArrow_MouseEnter(object sender, EventArgs e)
        {
            this.downArrow.Image = this.downEnterImage;
        }

        private void downArrow_MouseLeave(object sender, EventArgs e)
        {
            this.downArrow.Image = this.downWakeImage;

        }

    }
}
