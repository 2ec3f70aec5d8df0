/*
 * Wraps a progress track bar, two time labels and five image panels into one playback bar. The
 * public properties write straight through to the child controls and hold no copies of their own.
 * Panel clicks are raised again as public events, and hover handlers swap each panel's background
 * image. The play panel's image depends on both IsPlay and _isMouseEnterPlay, so the setter and
 * the enter and leave handlers all read both flags. The track bar's events are forwarded through
 * the control's own delegates.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GARTEMEX.UI.Properties;
using System.Drawing.Drawing2D;

namespace GARTEMEX.UI.KControls.KOthers
{
    /// <summary>
    /// 播放控件
    /// </summary>
    public partial class KPlayBack : UserControl
    {
        #region 字段


        /// <summary>
        /// 播放中
        /// </summary>
        private bool _isPlay = false;

        #endregion 字段


        #region 构造

        /// <summary>
        /// 播放控件
        /// </summary>
        public KPlayBack()
        {
            // Must run before the property assignments below, because their setters dereference
            // the track bar and labels created here; moving them earlier would throw
            // NullReferenceException.
            InitializeComponent();

            // Turns off automatic scaling so the fixed pixel positions and sizes set in
            // InitializeComponent stay as laid out.
            this.AutoScaleMode = AutoScaleMode.None;
            
            // These three styles together with UpdateStyles make the control paint in a
            // double-buffered WM_PAINT pass, which reduces flicker.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            //默认初始化
            K_Progress = 0;
            // The range and the time labels are independent; nothing here derives "04:00" from
            // 240, so callers must keep the two consistent themselves.
            K_MaxProgress = 240;
            K_MinProgress = 0;

            // Time labels take arbitrary strings; no parsing or formatting happens in this
            // control.
            K_CurrentPlayTime = "00:00";
            K_TotalPlayTime = "04:00";
        }

        #endregion 构造


        #region 重载

        /// <summary>
        /// 重载鼠标移动事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }

        #endregion 重载

        #region 属性

        [Category("KT"), Description("当前播放进度")]
        public int K_Progress
        {
            // Convert.ToInt32 rounds to the nearest even value, so a track value of 2.5 reads as 2
            // and 3.5 reads as 4. The min and max getters cast instead.
            get { return Convert.ToInt32(this.kTrackBar播放进度.K_Value); }
            set { kTrackBar播放进度.K_Value = Convert.ToSingle(value); }
        }

        [Category("KT"), Description("最大进度")]
        public int K_MaxProgress
        {
            // The cast truncates toward zero, so a stored 240.9 reads back as 240.
            get { return (int)kTrackBar播放进度.K_Maxvalue; }
            set { kTrackBar播放进度.K_Maxvalue = value; }
        }

        [Category("KT"), Description("最小进度")]
        public int K_MinProgress
        {
            get { return (int)kTrackBar播放进度.K_Minvalue; }
            set { kTrackBar播放进度.K_Minvalue = value; }
        }

        [Category("KT"), Description("当前播放时间")]
        public string K_CurrentPlayTime
        {
            get { return this.lbl当前播放时间.Text; }
            set { this.lbl当前播放时间.Text = value; }
        }

        [Category("KT"), Description("播放总时间")]
        public string K_TotalPlayTime
        {
            get { return this.lbl总时间.Text; }
            set { this.lbl总时间.Text = value; }
        }       

        #region 播放

        [Category("KT"), Description("是否正在播放")]
        public bool IsPlay 
        {
            get { return _isPlay; }
            // Picks one of four play images from the play state and the hover flag, so a state
            // change while the pointer is over the button keeps the hover look.
            set
            {
                _isPlay = value;
                if (_isPlay)
                {
                    if (_isMouseEnterPlay)
                    {
                        this.pnl播放.BackgroundImage = Resources.鼠标接触或按下_138_23;
                    }
                    else
                    {
                        this.pnl播放.BackgroundImage = Resources.正常78_23;
                    }
                }
                else
                {
                    if (_isMouseEnterPlay)
                    {
                        this.pnl播放.BackgroundImage = Resources.鼠标接触或按下108_23;
                    }
                    else
                    {
                        this.pnl播放.BackgroundImage = Resources.正常48_23;
                    }
                }
            }    
        }

        #endregion 播放
        #endregion 属性

        #region 事件





        /// <summary>
        /// 播放进度
        /// </summary>
        public event MouseEventHandler K_ProgressBack;

        /// <summary>
        /// 上一个
        /// </summary>
        public event MouseEventHandler K_PlayLast;

        /// <summary>
        /// 播放
        /// </summary>
        public event MouseEventHandler K_PlayStartOrStop;

      

        /// <summary>
        /// 下一个
        /// </summary>
        public event MouseEventHandler K_PlayNext;

        /// <summary>
        /// 播放进度
        /// </summary>
        public event MouseEventHandler K_ProgressFront;


       

        /// <summary>
        /// Passes sender, which is the rewind panel, whereas the previous, play and next clicks
        /// pass this control.
        /// </summary>
        private void pnl快退_MouseClick(object sender, MouseEventArgs e)
        {
            if (K_ProgressBack != null)
            {
                this.K_ProgressBack(sender, e);
            }
        }

        /// <summary>
        /// Empty, but subscribed in InitializeComponent; removing it requires removing that
        /// subscription as well.
        /// </summary>
        private void pnl快退_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void pnl快退_MouseEnter(object sender, EventArgs e)
        {
            // MouseLeave restores the same image that InitializeComponent assigns, so hover is the
            // only state that changes the look.
            this.pnl快退.BackgroundImage = Resources.鼠标接触或按下88_23;
        }

        private void pnl快退_MouseLeave(object sender, EventArgs e)
        {
            this.pnl快退.BackgroundImage = Resources.正常28_23;
        }

        private void pnl快退_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void pnl上一个_MouseClick(object sender, MouseEventArgs e)
        {
            if (K_PlayLast != null)
            {
                K_PlayLast(this, e);
            }
        }

        private void pnl上一个_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void pnl上一个_MouseEnter(object sender, EventArgs e)
        {
            this.pnl上一个.BackgroundImage = Resources.鼠标接触或按下98_23;
        }

        private void pnl上一个_MouseLeave(object sender, EventArgs e)
        {
            this.pnl上一个.BackgroundImage = Resources.正常38_23;
        }

        private void pnl上一个_MouseUp(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Only raises the event and never toggles IsPlay; a subscriber must set IsPlay for the
        /// icon to change.
        /// </summary>
        private void pnl播放_MouseClick(object sender, MouseEventArgs e)
        {
            if (K_PlayStartOrStop != null)
            {
                K_PlayStartOrStop(this, e);
            }


        }

        private void pnl播放_MouseDown(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// Written only by the play panel's enter and leave handlers, and read by the IsPlay setter
        /// to choose between the hover and normal images.
        /// </summary>
        private bool _isMouseEnterPlay;//鼠标进入播放按钮

        private void pnl播放_MouseEnter(object sender, EventArgs e)
        {
            _isMouseEnterPlay = true;
            // Chooses the hover image that matches the current play state, mirroring the hover
            // branch of the IsPlay setter.
            if (this.IsPlay)
                this.pnl播放.BackgroundImage = Resources.鼠标接触或按下_138_23;
            else
                this.pnl播放.BackgroundImage = Resources.鼠标接触或按下108_23;
        }

        private void pnl播放_MouseLeave(object sender, EventArgs e)
        {
            _isMouseEnterPlay = false;
            // Restores the normal image for the current state; this must match the non-hover
            // branch of IsPlay or the icon would disagree after leaving.
            if (this.IsPlay)
                this.pnl播放.BackgroundImage = Resources.正常78_23;
            else
                this.pnl播放.BackgroundImage = Resources.正常48_23;
        }

        private void pnl播放_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void pnl下一个_MouseClick(object sender, MouseEventArgs e)
        {
            if (K_PlayNext != null)
            {
                K_PlayNext(this, e);
            }
        }

        private void pnl下一个_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void pnl下一个_MouseEnter(object sender, EventArgs e)
        {
            this.pnl下一个.BackgroundImage = Resources.鼠标接触或按下_118_23;
        }

        private void pnl下一个_MouseLeave(object sender, EventArgs e)
        {
            this.pnl下一个.BackgroundImage = Resources.正常58_23;
        }

        private void pnl下一个_MouseUp(object sender, MouseEventArgs e)
        {

        }

        private void pnl快进_MouseClick(object sender, MouseEventArgs e)
        {
            if (K_ProgressFront != null)
            {
                // Like the rewind handler, this passes the panel as sender rather than this
                // control.
                this.K_ProgressFront(sender, e);
            }
        }

        private void pnl快进_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void pnl快进_MouseEnter(object sender, EventArgs e)
        {
            this.pnl快进.BackgroundImage = Resources.鼠标接触或按下_128_23;
        }

        private void pnl快进_MouseLeave(object sender, EventArgs e)
        {
            this.pnl快进.BackgroundImage = Resources.正常68_23;
        }

        private void pnl快进_MouseUp(object sender, MouseEventArgs e)
        {

        }

       

        #endregion 事件

        #region 进度条
        /// <summary>
        /// These delegates are nested in KPlayBack, so they are separate types from the KTrackBar
        /// handlers wired in InitializeComponent, even though the signatures look the same.
        /// </summary>
        public delegate void MouseDownHandle(MouseEventArgs e);//鼠标按下事件
        public delegate void MouseUpHandle(MouseEventArgs e);//鼠标弹起事件
        public delegate void ValueChangeHandle(object sender, EventArgs e);//数值改变事件

        public event ValueChangeHandle ValueChange;//进度条数值改变产生的事件
        private void kTrackBar播放进度_ValueChange(object sender, EventArgs e)
        {
            // Passes the track bar through as sender but replaces its arguments with a fresh
            // EventArgs.
            ValueChange?.Invoke(sender, new EventArgs());
        }


        /// <summary>
        /// Subscribers receive only the mouse arguments from the track bar, with no sender.
        /// </summary>
        public event MouseDownHandle K_MouseDown;
        public event MouseUpHandle K_MouseUp;


        private void kTrackBar播放进度_MouseDownEx(MouseEventArgs e)
        {
            // Forwards the track bar's MouseDownEx unchanged; if there are no subscribers, the
            // null-conditional call does nothing.
            K_MouseDown?.Invoke(e);
        }

        private void kTrackBar播放进度_MouseUpEx(MouseEventArgs e)
        {
            K_MouseUp?.Invoke(e);
        }

        #endregion 进度条

    }
}
