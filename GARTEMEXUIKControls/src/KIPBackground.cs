/*
 * An attitude background: readings passed to SetValue go onto a value queue, and a background
 * worker hands each one to DisposeValue. DisposeValue turns a changed reading into a run of
 * interpolated frames on a paint queue and starts a second worker. That worker dequeues one frame
 * per _intervalPaint milliseconds, stores it in the paint fields and asks the UI thread to
 * invalidate. OnPaint rotates the background image by the frame's roll, shifts it by its pitch,
 * and overlays the lock image, the roll and pitch readouts and the mode text. Each queue is locked
 * on itself, and each worker's completion handler restarts it when items are still queued.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    /// <summary>
    /// 背景
    /// </summary>
    public class KIPBackground : System.Windows.Forms.Panel
    {
    #region 结构

        /// <summary>
        /// One animation frame: the roll and pitch the background is drawn at, and the mode text
        /// shown with it.
        /// </summary>
        public struct PaintValues
        {
            public float KHorizontal;

            public float KVertical;

            public string KFlyMode;
        }
    #endregion

    #region 枚举
        /// <summary>
        /// Which way interpolation steps the roll: Right adds to the previous roll and Left
        /// subtracts from it.
        /// </summary>
        public enum TurnDirection
        {
            Right = 0,
            Left = 1
        }


        /// <summary>
        /// A reading exactly as passed to SetValue, waiting on the value queue; its roll has not
        /// yet been negated.
        /// </summary>
        public struct ValuesStruct
        {
            public float horizontal;

            public float vertical;

            public string flyMode;

            public byte language;
        }
    #endregion

    #region 属性

        /// <summary>
        /// 横滚值俯仰值离下边框的距离
        /// </summary>
        [Category("KT"), Description("横滚值俯仰值离下边框的距离")]
        public uint K_Bottom
        {
            get { return _bottom; }
            set
            {
                // Setting the gap repaints at once, so the readouts move without waiting for the
                // next frame.
                _bottom = value;
                Invalidate();
            }
        }

        /// <summary>
        /// 飞行模式位置
        /// </summary>
        [Category("KT"), Description("飞行模式位置")]
        public Point K_PointMode
        {
            // (0,0) means the mode text is centred on the control; setting this does not repaint.
            get { return _pointMode; }
            set { _pointMode = value; }
        }

        /// <summary>
        /// 是否顯示，不显示的时候赋值也不重绘
        /// </summary>
        [Category("KT"), Description("是否顯示，不显示的时候赋值也不重绘")]
        public bool K_IsVisible
        {
            get { return _IsVisible; }
            // Setting this does not repaint; while it is false OnPaint draws nothing and
            // DisposeValue drops every reading.
            set { _IsVisible = value; }
        }
    #endregion

    #region 变量
        /// <summary>
        /// 后台线程
        /// </summary>
        BackgroundWorker bgw背景 = new BackgroundWorker();

        /// <summary>
        /// Pixel gap between the bottom edge and the bottom of the roll and pitch readouts.
        /// </summary>
        private uint _bottom = 8;

        /// <summary>
        /// 是否顯示，不显示的时候赋值也不重绘
        /// </summary>
        private bool _IsVisible = true;

        /// <summary>
        /// Mode text drawn by OnPaint; it is written by the paint worker from each frame and by
        /// SetLanguage.
        /// </summary>
        private string _flyModeReal = "N/A";

        /// <summary>
        /// Mode of the previous accepted reading, used only to spot duplicate readings.
        /// </summary>
        private string _flyModeLast = "N/A";

        /// <summary>
        /// 背景图片
        /// </summary>
        private Image imageBackground = null;

        /// <summary>
        /// When false, OnPaint draws the lock image over the centre.
        /// </summary>
        private bool isArm = false;

        /// <summary>
        /// Frames waiting to be painted: DisposeValue fills it on the value worker and the paint
        /// worker drains it; every access that changes it locks on the queue itself.
        /// </summary>
        private Queue<PaintValues> _quques = new Queue<PaintValues>();

        /// <summary>
        /// 0 selects the Chinese readout labels; any other value selects the English ones.
        /// </summary>
        private byte _language = 0;

        /// <summary>
        /// Number of frames generated for one change, and also the backlog size at which
        /// DisposeValue thins the queue.
        /// </summary>
        private int _countPaintOneSecend = 20;

        /// <summary>
        /// Sleep in milliseconds between painted frames; 20 frames at 35 ms make one full
        /// transition last about 700 ms.
        /// </summary>
        private int _intervalPaint = 35;

        System.Windows.Forms.Timer timerPaint = new System.Windows.Forms.Timer();

        /// <summary>
        /// Raw readings from SetValue, drained by the value worker; locked on itself.
        /// </summary>
        private readonly Queue<ValuesStruct> _ququesValue = new Queue<ValuesStruct>();

        /// <summary>
        /// 飞行模式位置
        /// </summary>
        private Point _pointMode;

        BackgroundWorker bgwValue = new BackgroundWorker();

        /// <summary>
        /// Roll and pitch of the frame being drawn now, read by OnPaint.
        /// </summary>
        private float _horizontalPaint;

        /// <summary>
        /// Latest accepted roll (already negated), used only for the text readout.
        /// </summary>
        private float _horizontalReal;

        /// <summary>
        /// Roll of the previous accepted reading; interpolation starts from it and duplicate checks
        /// compare with it.
        /// </summary>
        private float _horizontalLast;

        private float _verticalPaint;

        /// <summary>
        /// Latest accepted pitch, used only for the text readout.
        /// </summary>
        private float _verticalReal;

        /// <summary>
        /// Pitch of the previous accepted reading, the start point for pitch interpolation.
        /// </summary>
        private float _verticaltLast;

        /// <summary>
        /// Image drawn near the centre while not armed; may be null, in which case nothing is
        /// drawn.
        /// </summary>
        private System.Drawing.Image lockImage;

        System.Threading.Thread _th;
    #endregion

    #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public KIPBackground(System.Drawing.Image lockImage = null)
        {
            this.lockImage = lockImage;

            imageBackground = UI.Properties.Resources.背景;

            // Drawing happens off-screen and only in OnPaint, so invalidating every 35 ms does not
            // show partly drawn frames.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            Font = new Font("微软雅黑", 14, FontStyle.Regular);
            ForeColor = Color.White;

            // Neither worker starts here: SetValue starts the value worker, and DisposeValue
            // starts the paint worker.
            bgw背景.DoWork += new DoWorkEventHandler(bgw背景_DoWork);
            bgwValue.DoWork += new DoWorkEventHandler(bgwValue_DoWork);
            bgw背景.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgw背景_RunWorkerCompleted);
            bgwValue.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwValue_RunWorkerCompleted);
        }

        // A reading queued after a worker's loop found its queue empty, but before IsBusy turned
        // false, starts the worker again here.
        void bgwValue_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lock (_ququesValue)
                if (_ququesValue.Count > 0 && !bgwValue.IsBusy)
                    bgwValue.RunWorkerAsync();
        }

        /// <summary>
        /// Same restart rule for the paint worker; it also picks up frames left behind when the
        /// paint loop ends early on a duplicate frame.
        /// </summary>
        void bgw背景_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lock (_quques)
                if (_quques.Count > 0 && !bgw背景.IsBusy)
                    bgw背景.RunWorkerAsync();
        }
    #endregion

    #region 重绘


        protected override void OnPaint(PaintEventArgs pe)
        {
            // Returns before clearing, so the surface keeps whatever was last drawn.
            if (!K_IsVisible)
            {
                return;
            }
            base.OnPaint(pe);
            Graphics formGraphics = pe.Graphics;
            formGraphics.Clear(BackColor);
            formGraphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            // The rotated background is drawn on a control-sized bitmap first; its edges clip the
            // image before it is copied to the screen.
            Bitmap bitmap = new Bitmap(Width, Height);

            Graphics g = Graphics.FromImage(bitmap);
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;

            System.Drawing.Drawing2D.Matrix matrix = new System.Drawing.Drawing2D.Matrix();
            PointF point = new PointF(Width / 2F, Height / 2F);
            // Rotates about the control centre by the roll modulo 360; 370 gives 10 and -370 gives
            // -10, both the same turn.
            matrix.RotateAt(_horizontalPaint % 360, point);
            // Centres the background image on the control before the pitch shift.
            matrix.Translate(Width / 2 - imageBackground.Width / 2, Height / 2 - imageBackground.Height / 2);
            // Pitch shift clamped to plus or minus Height, and the clamped value is written back
            // into _verticalPaint; with Height 300 a pitch of 450 becomes a shift of 300.
            matrix.Translate(0, Math.Abs(_verticalPaint) > Height ? (_verticalPaint > 0 ? (_verticalPaint = Height) : (_verticalPaint = -Height)) : _verticalPaint);

            g.Transform = matrix;
            g.DrawImage(imageBackground, 0, 0);

            formGraphics.DrawImage(bitmap, 0, 0);

            // The lock image is placed 18 px left of and 22 px above the centre.
            if (!this.isArm)
            {
                if (this.lockImage != null)
                {
                    formGraphics.DrawImage(lockImage, this.Width / 2 - 18, this.Height / 2 - 22);
                }
            }

            string horizontal = "";
            string vertical = "";
            if (_language == 0)
            {
                horizontal = "横滚值：";
                vertical = "俯仰值：";
            }
            else
            {
                horizontal = "ROLL：";
                vertical = "PITCH：";
            }
            using (System.Drawing.Brush drawBrush = new System.Drawing.SolidBrush(this.ForeColor))
            {
                SizeF size = formGraphics.MeasureString(horizontal + _horizontalReal.ToString("F1"), this.Font);
                // The readout shows the negation of _horizontalReal; DisposeValue already negated
                // the input, so SetValue(…, 12.34, …) stores -12.34 and shows "12.3".
                formGraphics.DrawString(horizontal + (-_horizontalReal).ToString("F1").ToString(), this.Font, drawBrush, 20, this.Height - size.Height - K_Bottom);
                // Width is measured on the label plus "10000" rather than the live value, so the
                // right-aligned pitch text does not shift as its digits change.
                size = formGraphics.MeasureString(vertical + 10000, this.Font);
                formGraphics.DrawString(vertical + _verticalReal.ToString("F1"), this.Font, drawBrush, this.Width - size.Width - 20, this.Height - size.Height - K_Bottom);

                using (Font drawBoldFont = new System.Drawing.Font("微软雅黑", 11))
                {
                    size = formGraphics.MeasureString(_flyModeReal, drawBoldFont);
                    PointF pointF = K_PointMode;
                    // (0,0) is the marker for centring the mode text in both directions.
                    if (K_PointMode.X == 0 && K_PointMode.Y == 0)
                    {
                        pointF = new PointF((this.Width - size.Width) / 2, (this.Height - size.Height) / 2);
                    }
                    formGraphics.DrawString(_flyModeReal, drawBoldFont, Brushes.White, pointF);
                }
            }


            g.Dispose();
            matrix.Dispose();
            bitmap.Dispose();
        }
    #endregion

    #region 横滚俯仰
        /// <summary>
        /// Count is checked outside the lock and only the dequeue is locked; the loop ends as soon
        /// as the queue is empty.
        /// </summary>
        void bgwValue_DoWork(object sender, DoWorkEventArgs e)
        {
            while (_ququesValue.Count > 0)
            {
                ValuesStruct valuesStruct;
                lock (_ququesValue)
                {
                    valuesStruct = _ququesValue.Dequeue();
                }
                DisposeValue(valuesStruct.horizontal, valuesStruct.vertical, valuesStruct.flyMode, valuesStruct.language);
            }
        }

        private void DisposeValue(float horizontal, float vertical, string flyMode, byte language)
        {
            // Roll is negated first, so stored, compared and interpolated rolls all use the
            // negated sign.
            horizontal = -horizontal;
            // Hidden readings are dropped before the previous values are updated, so the first
            // reading after showing again is compared with the last reading seen while visible.
            if (!K_IsVisible)
            {
                return;
            }

            // A reading equal to the previous one is ignored completely, including its language.
            if (_horizontalLast == horizontal && _verticaltLast == vertical && _flyModeLast == flyMode)
            {
                return;
            }
            _language = language;
            _horizontalReal = horizontal;
            _verticalReal = vertical;
            lock (_quques)
            {
            // Level roll and pitch (both exactly 0) go in as one frame, so the display jumps there
            // without animation.
            if (horizontal == 0F && vertical == 0F)
            {
                PaintValues paintValues = new PaintValues();
                paintValues.KHorizontal = horizontal;
                paintValues.KVertical = vertical;
                paintValues.KFlyMode = flyMode;
                _quques.Enqueue(paintValues);
            }
            else if (_horizontalLast != horizontal || _verticaltLast != vertical)
            {
                float all = _countPaintOneSecend;

                // With a backlog of 20 or more, frames at even indexes are kept and the odd ones
                // dropped, and the new transition gets as many steps as were dropped; 25 queued
                // keeps 13 and the new change uses 12 steps.
                if (_quques.Count >= _countPaintOneSecend)
                {
                    PaintValues[] paintValuesOld = new PaintValues[_quques.Count];
                    _quques.CopyTo(paintValuesOld, 0);
                    _quques.Clear();

                    int count = 0;
                    for (int i = 0; i < paintValuesOld.Length; i++)
                    {
                        if (i % 2 == 0)
                        {
                            _quques.Enqueue(paintValuesOld[i]);
                        }
                        else
                        {
                            count = count + 1;
                        }
                    }

                    all = count;
                }



                float horizontalValue = 0;
                TurnDirection turnDirection = TurnDirection.Left;
                // horizontalValue is the shorter way round the circle; a raw difference of 350
                // gives 10.
                float horizontalDATemp = Math.Abs(horizontal - _horizontalLast);
                horizontalValue = horizontalDATemp < 180 ? horizontalDATemp : 360 - horizontalDATemp;
                // Same sign: moving to a larger value turns Right. If either roll is exactly 0, no
                // branch matches and the default Left stays.
                if (horizontal > 0 && _horizontalLast > 0)
                {
                    if (horizontal > _horizontalLast)
                    {
                        turnDirection = TurnDirection.Right;
                    }
                    else
                    {
                        turnDirection = TurnDirection.Left;
                    }
                }
                else if (horizontal < 0 && _horizontalLast < 0)
                {
                    if (horizontal > _horizontalLast)
                    {
                        turnDirection = TurnDirection.Right;
                    }
                    else
                    {
                        turnDirection = TurnDirection.Left;
                    }
                }
                else if (horizontal > 0 && _horizontalLast < 0)
                {
                    if (horizontal - _horizontalLast < 180)
                    {
                        turnDirection = TurnDirection.Right;
                    }
                    else
                    {
                        turnDirection = TurnDirection.Left;
                    }
                }
                else if (horizontal < 0 && _horizontalLast > 0)
                {
                    if (_horizontalLast - horizontal < 180)
                    {
                        turnDirection = TurnDirection.Left;
                    }
                    else
                    {
                        turnDirection = TurnDirection.Right;
                    }
                }


                PaintValues paintValues = new PaintValues();
                float verticaltValue = 0;
                verticaltValue = Math.Abs(vertical - _verticaltLast);
                // Both changes of at most 2 degrees give a single frame with no animation. The raw
                // roll difference is used here, so -179 to 179 (raw 358) still animates.
                if (horizontalDATemp <= 2f && verticaltValue <= 2f)
                {
                    paintValues.KHorizontal = horizontal;
                    paintValues.KVertical = vertical;
                    paintValues.KFlyMode = flyMode;
                    _quques.Enqueue(paintValues);
                }
                else
                {
                    // Frame i of all lies i/all of the way along. From roll 10 to 30 with 20
                    // steps, each frame adds 1, giving 11 through 30, and the last frame equals
                    // the target.
                    for (int i = 1; i <= all; i++)
                    {
                        if (horizontalDATemp <= 2f)
                        {
                            paintValues.KHorizontal = horizontal;
                        }
                        else
                        {
                            switch (turnDirection)
                            {
                                case TurnDirection.Right:
                                    paintValues.KHorizontal = _horizontalLast + horizontalValue / all * i;
                                    break;
                                case TurnDirection.Left:
                                    paintValues.KHorizontal = _horizontalLast - horizontalValue / all * i;
                                    break;
                            }
                        }
                        if (verticaltValue <= 2f)
                        {
                            paintValues.KVertical = vertical;
                        }
                        else
                        {
                            paintValues.KVertical = _verticaltLast + ((vertical - _verticaltLast) / all * i);
                        }

                        // Frames are rounded to one decimal, so steps smaller than 0.05 can
                        // produce equal neighbours, which the paint loop treats as duplicates.
                        paintValues.KHorizontal = (float)Math.Round(paintValues.KHorizontal, 1);
                        paintValues.KVertical = (float)Math.Round(paintValues.KVertical, 1);
                        paintValues.KFlyMode = flyMode;
                        _quques.Enqueue(paintValues);
                    }
                }


            }
            else
            {
                PaintValues paintValues = new PaintValues();
                paintValues.KHorizontal = horizontal;
                paintValues.KVertical = vertical;
                paintValues.KFlyMode = flyMode;
                _quques.Enqueue(paintValues);
            }
            }
            // The previous values update in every branch, so the next reading is interpolated from
            // this reading's target, not from the frame painted at the moment.
            _horizontalLast = horizontal;
            _verticaltLast = vertical;
            _flyModeLast = flyMode;

            // Checked under the same lock as the completion handler, so frames queued here are
            // either taken by the running worker or start a new one.
            lock (_quques)
            if (_quques != null && _quques.Count > 0)
            {
                if (!bgw背景.IsBusy)
                {
                    bgw背景.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// The armed flag takes effect on the next paint of any frame; the reading itself only
        /// reaches the display after both queues.
        /// </summary>
        public void SetValue(bool isArm, float horizontal, float vertical, string flyMode, byte language = 0)
        {
            this.isArm = isArm;
            ValuesStruct valuesStruct = new ValuesStruct();
            valuesStruct.horizontal = horizontal;
            valuesStruct.vertical = vertical;
            valuesStruct.flyMode = flyMode;
            valuesStruct.language = language;
            // Enqueue and start share the lock with the completion handler, so a reading cannot
            // sit queued with no worker running.
            lock (_ququesValue)
            {
                _ququesValue.Enqueue(valuesStruct);

                if (!bgwValue.IsBusy)
                    bgwValue.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Does nothing when the language is unchanged; otherwise it swaps the labels, resets the
        /// mode text to that language's placeholder and repaints. The next frame's mode replaces
        /// the placeholder.
        /// </summary>
        public void SetLanguage(byte language = 0)
        {
            if (_language != language)
            {
                _language = language;
                if (_language == 0)
                    _flyModeReal = "N/A";
                else
                    _flyModeReal = "Flight mode";
                Invalidate();
            }
        }
        void bgw背景_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while (_quques.Count > 0)
                {
                    bool flag = false;
                    if (_quques.Count > 0)
                    {
                        // Frames are dequeued only once the window handle exists, because
                        // BeginInvoke needs it.
                        if (IsHandleCreated)
                        {
                            PaintValues paintValues;
                            lock (_quques)
                            {
                                paintValues = _quques.Dequeue();
                            }
                            // A frame equal to the one drawn ends this run of the worker; the
                            // completion handler restarts it if frames remain.
                            if (_horizontalPaint == paintValues.KHorizontal && _verticalPaint == paintValues.KVertical && _flyModeReal == paintValues.KFlyMode)
                            {
                                return;
                            }

                            _horizontalPaint = paintValues.KHorizontal;
                            _verticalPaint = paintValues.KVertical;
                            _flyModeReal = paintValues.KFlyMode;

                            _horizontalPaint = (float)Math.Round(_horizontalPaint, 2);
                            _verticalPaint = (float)Math.Round(_verticalPaint, 2);

                            // Invalidate is posted to the UI thread without waiting, and OnPaint
                            // later reads the paint fields set just above.
                            BeginInvoke(new MethodInvoker(() =>
                            {
                                Invalidate();
                            }));
                            flag = true;
                        }
                    }
                    if (flag)
                    {
                        // Sleeping only after a frame was taken sets the animation pace at one
                        // frame per _intervalPaint ms.
                        Thread.Sleep(_intervalPaint);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is only written to debug output; the worker then completes, and its
                // completion handler restarts it if frames remain.
                Debug.WriteLine(ex.Message);
            }

        }

        private void ThreadMethod()
        {
            try
            {
                while (_quques.Count > 0)
                {
                    bool flag = false;
                    if (_quques.Count > 0)
                    {
                        PaintValues paintValues = _quques.Dequeue();

                        if (_horizontalPaint == paintValues.KHorizontal && _verticalPaint == paintValues.KVertical && _flyModeReal == paintValues.KFlyMode)
                        {
                            return;
                        }

                        _horizontalPaint = paintValues.KHorizontal;
                        _verticalPaint = paintValues.KVertical;
                        _flyModeReal = paintValues.KFlyMode;

                        _horizontalPaint = (float)Math.Round(_horizontalPaint, 2);
                        _verticalPaint = (float)Math.Round(_verticalPaint, 2);

                        Refresh();
                        flag = true;
                    }
                    if (flag)
                    {
                        Thread.Sleep(_intervalPaint);
                    }
                }
            }
            catch (Exception ex)
            {
                Debug.WriteLine(ex.Message);
            }

        }

        private void TimerPaint_Tick(object sender, EventArgs e)
        {
            System.Diagnostics.Debug.WriteLine("Tick：" + DateTime.Now.ToString("HH:mm:ss.fff"));
            if (_quques.Count > 0)
            {
                PaintValues paintValues = _quques.Dequeue();
                while (_horizontalPaint == paintValues.KHorizontal && _verticalPaint == paintValues.KVertical && _flyModeReal == paintValues.KFlyMode)
                {
                    if (_quques.Count == 0)
                    {
                        break;
                    }
                    else
                    {
                        paintValues = _quques.Dequeue();
                    }
                }
                _horizontalPaint = paintValues.KHorizontal;
                _verticalPaint = paintValues.KVertical;

                Refresh();
                Debug.WriteLine("背景重绘：" + _horizontalPaint + "，" + _verticalPaint);
            }
        }
    #endregion

    }
}
