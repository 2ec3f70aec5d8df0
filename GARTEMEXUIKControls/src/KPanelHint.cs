/*
 * Shows timestamped status messages, one at a time, in a rounded panel that resizes itself.
 * KShowHint queues a message and starts a 10 ms timer. Each tick moves the next message into
 * _CurrentShowHint once the current one's show time has elapsed, and pushes it onto a newest-first
 * history of up to six entries. OnPaint reads that shared state in one of three modes: 0 lists the
 * history, 1 shows the current line, and 2 shrinks to an 80×8 tab. A left click cycles the mode.
 * When the queue is empty, the panel collapses to the tab 5 s after the last change unless the
 * mouse is over it.
 */
using GARTEMEX.UI.KCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    public class KPanelHint : Panel
    {
        #region 绘制
        private float _kRadiuse;
        [Category("KT")]
        [Description("控件边角的半径")]
        public float K_Radiuse
        {
            get { return _kRadiuse; }
            set
            {
                this._kRadiuse = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Filled over the client area along the rounded path, on top of the BackColor background
        /// that is painted first.
        /// </summary>
        private Color _colorBack = Color.Transparent;
        [Category("KT")]
        [Description("圆角层下面的背景颜色")]
        public Color K_ColorBack
        {
            get { return _colorBack; }
            set
            {
                this._colorBack = value;
                this.Invalidate();
            }
        }

        private bool _IsShowBorder = true;
        [Category("KT")]
        [Description("是否显示边框")]
        public bool K_IsShowBorder
        {
            get { return _IsShowBorder; }
            set
            {
                this._IsShowBorder = value;
                this.Invalidate();
            }
        }
        private bool _IsCanShrink = true;
        [Browsable(false), Category("KT")]
        [Description("单击标题是否可以收缩")]
        public bool K_IsCanShrink
        {
            get { return _IsCanShrink; }
            set
            {
                this._IsCanShrink = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// 0 = history list, 1 = single current line, 2 = collapsed tab; the setter repaints, and
        /// OnPaint resizes the panel to suit the mode.
        /// </summary>
        int _showMode = 1;
        public int showMode
        {
            get { return _showMode; }
            set
            {
                _showMode = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// Set on mouse enter and cleared on leave; while true, the timer does not auto-collapse
        /// the panel.
        /// </summary>
        bool isHover = false;
        float maxStringSize = 0.0f;
        /// <summary>
        /// Size of the collapsed tab and also of the chevron button strip centered at the bottom
        /// edge.
        /// </summary>
        Size rtBtnSize = new Size(80, 8);
        private Rectangle btnScale;
        public Point btnScaleLocation = new Point(0, 0);
        #endregion

        KOperateHint _CurrentShowHint = null;
        System.Windows.Forms.Timer _TimerShowHint = new System.Windows.Forms.Timer();
        public Queue<KOperateHint> _QueueHint = new Queue<KOperateHint>();
        /// <summary>
        /// History for mode 0, newest at index 0, capped at six by AddHintToList.
        /// </summary>
        List<KOperateHint> dicHint = new List<KOperateHint>(6);
        byte _curLanguageID;
        private IContainer components = null;

        public KPanelHint()
        {
            InitializeComponent();
            SetStyles();
            this.K_Radiuse = 3f;
            this.BackColor = Color.FromArgb(20, 138, 208);

            // A 10 ms tick drives both the message rotation and the idle collapse; the timer only
            // starts on the first KShowHint call.
            _TimerShowHint.Tick += TimerShowHint_Tick;
            _TimerShowHint.Interval = 10;

            this.MouseClick += Hint_MouseClick;
            this.MouseEnter += Hint_MouseEnter;
            this.MouseLeave += Hint_MouseLeave;
            this.Scroll += Hint_Scroll;
        }

        void Hint_Scroll(object sender, ScrollEventArgs e)
        {
            this.Invalidate();
        }

        void Hint_MouseEnter(object sender, EventArgs e)
        {
            isHover = true;
        }

        void Hint_MouseLeave(object sender, EventArgs e)
        {
            isHover = false;
        }

        void Hint_MouseClick(object sender, MouseEventArgs e)
        {
            // The bounds test is strict on every side, so clicks on the very first row or column
            // of pixels are ignored. A click anywhere inside counts, not only on the chevron.
            if ((e.Location.X > this.ClientRectangle.X) && (e.Location.Y > this.ClientRectangle.Y) && (e.Location.X < this.ClientRectangle.X + this.Width) && (e.Location.Y < this.ClientRectangle.Y + this.Height))
            {
                if (e.Button ==  MouseButtons.Left)
                {
                    System.Diagnostics.Debug.WriteLine("鼠标点击");
                    // 0 goes to 1, 1 goes to 0 only when a hint is shown, and 2 goes to 1. Each
                    // switch re-stamps KStartTime, which restarts the 5 s idle countdown before
                    // auto-collapse.
                    if (showMode == 0)
                    {
                        _CurrentShowHint.KStartTime = DateTime.Now;
                        showMode = 1;
                    }
                    else if (showMode == 1 && _CurrentShowHint != null)
                    {
                        _CurrentShowHint.KStartTime = DateTime.Now;
                        showMode = 0;
                    }
                    else if (showMode == 2)
                    {
                        _CurrentShowHint.KStartTime = DateTime.Now;
                        showMode = 1;
                    }
                }
            }
        }

        private void SetStyles()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            UpdateStyles();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            try
            {

                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                e.Graphics.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                // DrawHelper builds the rounded outline for the whole client area with corner
                // radius K_Radiuse.
                using (GraphicsPath path = DrawHelper.CreateRoundRect(this.ClientRectangle.X, this.ClientRectangle.Y, this.ClientRectangle.Width, this.ClientRectangle.Height, K_Radiuse))
                {
                    e.Graphics.FillPath(new SolidBrush(K_ColorBack), path);
                }

                // With no message shown, only the background is drawn and the size is left alone.
                if (_CurrentShowHint != null)
                {
                    float stringWidth = 0;
                    maxStringSize = 0.0f;
                    int StringHegiht = 8;
                    int startPaintX = 10;
                    // The newest history entry sets the line height for all modes, and its width
                    // becomes the text width outside mode 0.
                    SizeF stringSize = e.Graphics.MeasureString(dicHint[0].KHintText, this.Font);
                    if (showMode == 0)
                    {
                        // Mode 0 sizes to the widest of the up to six history lines.
                        for (int i = 0; i < dicHint.Count; i++)
                        {
                            stringSize = e.Graphics.MeasureString(dicHint[i].KHintText, this.Font);
                            if (maxStringSize <= stringSize.Width)
                            {
                                maxStringSize = stringSize.Width;
                            }
                        }
                        stringWidth = maxStringSize;
                    }
                    else
                        stringWidth = stringSize.Width;

                    // Width is at least 380 px. Longer text widens the panel to the text plus the
                    // 10 px left margin.
                    // The collapsed tab keeps its own width: widening it first would resize the
                    // panel twice on every paint and make it paint again without end.
                    if (showMode == 2)
                        this.Width = rtBtnSize.Width;
                    else if (stringWidth > 380)
                        this.Width = (int)stringWidth + startPaintX;
                    else
                        this.Width = 380;

                    // The height always reserves six lines plus 8 px above and below, whatever the
                    // history count; with 20 px lines, mode 0 is 20 × 6 + 16 = 136 px and mode 1
                    // is 36 px.
                    if (showMode == 0)
                        this.Height = (int)stringSize.Height * 6 + StringHegiht * 2;
                    else if (showMode == 1)
                        this.Height = (int)stringSize.Height + StringHegiht * 2;
                    else if (showMode == 2)
                    {
                        this.Width = rtBtnSize.Width;
                        this.Height = rtBtnSize.Height;
                    }

                    // Centers the 80 px button along the bottom edge, 1 px above it. With Width
                    // 380 and Height 36, the button sits at (150, 27).
                    btnScaleLocation.X = this.ClientRectangle.X + this.Width / 2 - rtBtnSize.Width / 2;
                    btnScaleLocation.Y = this.ClientRectangle.Y + this.Height - rtBtnSize.Height - 1;
                    btnScale = new Rectangle(btnScaleLocation.X, btnScaleLocation.Y, rtBtnSize.Width, rtBtnSize.Height);

                    using (GraphicsPath bgPath = DrawHelper.CreateRoundRectEx(btnScale.X, btnScale.Y, btnScale.Width, btnScale.Height, 2f))
                    {
                        // Only the collapsed tab gets a filled button background; in the other
                        // modes just the chevron is drawn.
                        if (showMode == 2)
                        {
                            using (Brush btnBackColor = new SolidBrush(Color.FromArgb(200, 47, 129, 159)))
                            {
                                e.Graphics.FillPath(btnBackColor, bgPath);
                            }
                        }
                    }
                    PointF[] btnPoints = new PointF[3];

                    if (showMode == 0)
                    {
                        // In mode 0 the chevron points up, with its apex at the top and its ends
                        // 15 px either side at the bottom. With btnScale.X 150, the points fall at
                        // x 175, 190 and 205.
                        btnPoints[0] = new PointF(btnScale.X + (float)(btnScale.Width / 2) - 15, btnScale.Y + (float)btnScale.Height - 2);
                        btnPoints[1] = new PointF(btnScale.X + (float)(btnScale.Width / 2), btnScale.Y + 2);
                        btnPoints[2] = new PointF(btnScale.X + (float)(btnScale.Width / 2) + 15, btnScale.Y + (float)btnScale.Height - 2);
                        // Line i starts at y = lineHeight × i + 8, and each line spans the full
                        // panel width starting 10 px in.
                        for (int i = 0; i < dicHint.Count; i++)
                        {
                            KOperateHint kOperateHint = dicHint[i];
                            Rectangle hintRect = new Rectangle();
                            hintRect.X = startPaintX;
                            if (i == 0)
                                hintRect.Y = StringHegiht;
                            hintRect.Y = (int)stringSize.Height * i + StringHegiht;
                            hintRect.Width = this.Width;
                            hintRect.Height = (int)stringSize.Height;
                            e.Graphics.DrawString(kOperateHint.KHintText, this.Font,
                                new SolidBrush(kOperateHint.KHintTextColor),
                                hintRect,
                                new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center });
                        }
                    }
                    else if (showMode == 1)
                    {
                        // Modes 1 and 2 flip the chevron to point down, with its apex at the
                        // bottom of the button.
                        btnPoints[0] = new PointF(btnScale.X + (float)(btnScale.Width / 2) - 15, btnScale.Y + 2);
                        btnPoints[1] = new PointF(btnScale.X + (float)(btnScale.Width / 2), btnScale.Y + (float)btnScale.Height - 2);
                        btnPoints[2] = new PointF(btnScale.X + (float)(btnScale.Width / 2) + 15, btnScale.Y + 2);

                        // After AddHintToList this is the same object as dicHint[0], so the
                        // measured line height matches it.
                        KOperateHint kOperateHint = _CurrentShowHint;
                        Rectangle hintRect = new Rectangle();
                        hintRect.X = startPaintX;
                        hintRect.Y = StringHegiht;
                        hintRect.Width = this.Width;
                        hintRect.Height = (int)stringSize.Height;
                        e.Graphics.DrawString(kOperateHint.KHintText, this.Font,
                                new SolidBrush(kOperateHint.KHintTextColor),
                                hintRect,
                                new StringFormat() { Alignment = StringAlignment.Near, LineAlignment = StringAlignment.Center });
                    }
                    else if (showMode == 2)
                    {
                        btnPoints[0] = new PointF(btnScale.X + (float)(btnScale.Width / 2) - 15, btnScale.Y + 2);
                        btnPoints[1] = new PointF(btnScale.X + (float)(btnScale.Width / 2), btnScale.Y + (float)btnScale.Height - 2);
                        btnPoints[2] = new PointF(btnScale.X + (float)(btnScale.Width / 2) + 15, btnScale.Y + 2);
                    }
                    e.Graphics.DrawLine(new Pen(Color.White, 1.8f), btnPoints[0], btnPoints[1]);
                    e.Graphics.DrawLine(new Pen(Color.White, 1.8f), btnPoints[1], btnPoints[2]);
                }

                // The base Paint event runs after the custom drawing, so subscribers draw on top
                // of it.
                base.OnPaint(e);
            }
            catch (Exception ex)
            {
                // Errors during painting, such as an empty history, are logged instead of
                // propagating out of the paint message.
                Common.Helper.LogHelper.Error(typeof(KPanelHint), ex);
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            this.Cursor = Cursors.Default;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            this.Focus();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }

        #region 添加提示公共
        /// <summary>
        /// isClear drops only pending messages; the history and the message on screen stay.
        /// showTime is later added as milliseconds, so the default 0 lets the next queued message
        /// replace this one on the next tick.
        /// </summary>
        public void KShowHint(string hint, Color hintColor, byte showTime = 0, bool isClear = false, byte curLanguageID = 0)
        {
            _curLanguageID = curLanguageID;
            if (isClear)
            {
                _QueueHint.Clear();
            }
            // Each message is prefixed with the enqueue time as "[HH:mm:ss.ff] ", so the timestamp
            // shows when it was queued, not when it appeared.
            _QueueHint.Enqueue(new KOperateHint() { KHintText = "[" + DateTime.Now.ToString("HH:mm:ss.ff") + "] " + hint, KHintTextColor = hintColor, KShowTime = showTime });
            if (!_TimerShowHint.Enabled)
            {
                _TimerShowHint.Enabled = true;
            }
            // A new message reopens a collapsed panel into single-line mode.
            if (showMode == 2)
                showMode = 1;
        }
        #endregion
        private void AddHintToList()
        {
            try
            {
                // Once six entries exist, the oldest at index 5 is dropped before the new one goes
                // in at the front, so the count never exceeds six.
                if (dicHint.Count == 6)// 清除最后一条。加入新的一条
                {
                    dicHint.RemoveAt(5);
                    dicHint.Insert(0, _CurrentShowHint);
                }
                else
                    dicHint.Insert(0, _CurrentShowHint);

            }
            catch (Exception ex)
            {
                Common.Helper.LogHelper.Error(typeof(KPanelHint), ex);
            }
        }

        private void TimerShowHint_Tick(object sender, EventArgs e)
        {
            try
            {
                // The first message goes on screen as soon as one is queued. Its KStartTime is
                // stamped only now, so its show time counts from display, not from enqueue.
                if (_CurrentShowHint == null && _QueueHint.Count > 0)
                {
                    _CurrentShowHint = _QueueHint.Dequeue();
                    AddHintToList();
                    if (_CurrentShowHint != null)
                    {
                        this.Invalidate();
                        if (this.Visible == false)
                            this.Visible = true;
                        _CurrentShowHint.KStartTime = DateTime.Now;
                    }
                }
                else
                {
                    // When the current message's show time has run out, the next queued one
                    // replaces it. If the queue is empty, the message stays on screen and only the
                    // idle collapse check runs.
                    if (_CurrentShowHint.KStartTime.AddMilliseconds(_CurrentShowHint.KShowTime) <= DateTime.Now)
                    {
                        if (_QueueHint.Count > 0)
                        {
                            _CurrentShowHint = _QueueHint.Dequeue();
                            AddHintToList();
                            if (_CurrentShowHint != null)
                            {
                                this.Invalidate();
                                if (this.Visible == false)
                                    this.Visible = true;
                                _CurrentShowHint.KStartTime = DateTime.Now;
                            }
                        }
                        else
                        {
                            // Collapses after 5 s idle and re-stamps, so the check repeats every 5
                            // s while the panel remains idle and unhovered.
                            if (_CurrentShowHint.KStartTime.AddSeconds(5) <= DateTime.Now && !isHover)
                            {
                                showMode = 2;
                                _CurrentShowHint.KStartTime = DateTime.Now;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Common.Helper.LogHelper.Error(typeof(KPanelHint), ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }

    /// <summary>
    /// One queued message: its text, its color, the moment it went on screen and how long in
    /// milliseconds before the next one may replace it.
    /// </summary>
    public class KOperateHint
    {
        public string KHintText;
        public Color KHintTextColor = Color.White;
        public DateTime KStartTime;
        /// <summary>
        /// KShowHint always sets this from its showTime argument, so the default of 3 only applies
        /// to hints created elsewhere.
        /// </summary>
        public byte KShowTime = 3;
    }
}
