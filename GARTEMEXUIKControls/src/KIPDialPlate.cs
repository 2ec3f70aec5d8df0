/*
 * Shows a compass image rotated to an angle, with the angle's whole-number value in a box above it
 * that is joined to the compass top by two lines. SetValue queues angles. bgwValue moves them into
 * the draw queue, thins that queue so it stays under five entries, and starts bgwDraw, which hands
 * one angle at a time to the UI thread, pausing about 41 ms after each. Refresh stores the angle
 * and invalidates, and OnPaint redraws everything into an off-screen bitmap before copying it to
 * the screen. _lockQueue guards both queues across the caller, worker and UI threads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    /// <summary>
    /// 罗盘
    /// </summary>
    public class KIPDialPlate : Panel
    {
        public struct Values
        {
            public float KCompassAngle;
        }
        //罗盘角度
        Image imageCompass;

        /// <summary>
        /// _compassAnglePaint is the angle the compass is drawn at and the value SetValue compares
        /// against; _compassAnglePaintReal feeds the number in the box. Refresh sets both to the
        /// same angle on the UI thread.
        /// </summary>
        private float _compassAnglePaint;
        private float _compassAnglePaintReal;
        private float _compassAngleLast;

        //刻度绘制线程
        Thread _th;

        /// <summary>
        /// Angles waiting to be painted: filled by bgwValue_DoWork, thinned by DisposeValue and
        /// drained by bgwDraw_DoWork.
        /// </summary>
        Queue<float> _quques = new Queue<float>(); //罗盘角度刷新数据队列




        /// <summary>
        /// When the draw queue reaches this many angles, DisposeValue drops its middle one, so five
        /// queued become four.
        /// </summary>
        private int _countPaintOneSecend = 5;
        /// <summary>
        /// Pause in milliseconds after each angle handed to the UI thread; 1000 / 41 gives about 24
        /// paints a second.
        /// </summary>
        private int _intervalPaint = 41;




        /// <summary>
        /// Off-screen bitmap for each paint: gBitmap draws the value box and graphics draws the
        /// rotated compass, both onto it. OnPaint recreates all three when the control size
        /// changes.
        /// </summary>
        Bitmap newBitmap;
        Graphics gBitmap;
        Bitmap bitmap;
        Graphics graphics;
        Matrix matrix;
        Graphics graphicsBackGround;


        private Font fontTickMarkCurValue = new Font("微软雅黑", 11);

        private Pen penValueLine = new Pen(Color.FromArgb(0, 77, 122), 2);


        private SolidBrush stringBrush = new SolidBrush(Color.FromArgb(255, 255, 255));
        private SolidBrush rectangleBrush = new SolidBrush(Color.FromArgb(0, 77, 122));


        /// <summary>
        /// Size in pixels the compass image is scaled to, centred in the control; the value box and
        /// its lines are placed relative to its top edge.
        /// </summary>
        private static readonly int compassHeight = 150;
        private static readonly int compassWidth = 150;

        Queue<float> _ququesValue = new Queue<float>(); //罗盘角度数据队列

        BackgroundWorker bgwValue = new BackgroundWorker();
        BackgroundWorker bgwDraw = new BackgroundWorker();

        /// <summary>
        /// Guards _ququesValue and _quques, which the caller's thread, bgwValue and bgwDraw all
        /// touch.
        /// </summary>
        private readonly object _lockQueue = new object();


        public KIPDialPlate()
        {
            // The bitmaps in InitData take the 371 by 250 size set below only because this size is
            // set before InitData runs; after a later resize OnPaint creates them again at the new size.
            imageCompass = Properties.Resources.罗盘;
            this.Size = new Size(371, 250);
            // User painting with double buffering, so OnPaint alone draws the control.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            InitData();
        }

        void InitData()
        {
  newBitmap = new Bitmap(this.Width, this.Height);
            gBitmap = Graphics.FromImage(newBitmap);
            gBitmap.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            gBitmap.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
            graphics = Graphics.FromImage(newBitmap);

            // Handlers are attached once here; both workers start later, and only when their queue
            // has entries.
            bgwValue.DoWork += new DoWorkEventHandler(bgwValue_DoWork);
            bgwDraw.DoWork += new DoWorkEventHandler(bgwDraw_DoWork);
            bgwValue.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwValue_RunWorkerCompleted);
            bgwDraw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwDraw_RunWorkerCompleted);
        }



        #region 赋值

        /// <summary>
        /// 赋值
        /// </summary>
        /// <param name="compassAngle"></param>
        public void SetValue(float compassAngle)
        {
            // An angle equal to the one currently painted is dropped; it is compared with the
            // painted angle, not with the last queued one.
            if( compassAngle == _compassAnglePaint )
                return;

            lock( _lockQueue )
            {
                // If the worker is still busy the new angle waits, and bgwValue_RunWorkerCompleted
                // restarts the worker when angles remain after it ends.
                _ququesValue.Enqueue(compassAngle);
                if( !bgwValue.IsBusy )
                    bgwValue.RunWorkerAsync();
            }
        }

        private void bgwValue_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lock( _lockQueue )
            {
                if( _ququesValue.Count > 0 && !bgwValue.IsBusy )
                    bgwValue.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Restarts the draw worker if angles were queued after its loop found the queue empty.
        /// </summary>
        private void bgwDraw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lock( _lockQueue )
            {
                if( _quques.Count > 0 && !bgwDraw.IsBusy )
                    bgwDraw.RunWorkerAsync();
            }
        }

        private void bgwValue_DoWork(object sender, DoWorkEventArgs e)
        {
            // The whole drain runs under _lockQueue, so DisposeValue's thinning and its IsBusy
            // check also run locked, and bgwDraw's dequeue waits meanwhile.
            lock( _lockQueue )
            while( _ququesValue.Count > 0 )
            {
                var value = _ququesValue.Dequeue();
                _quques.Enqueue(value);
                DisposeValue(value);
            }
        }

        /// <summary>
        /// 丢帧
        /// </summary>
        /// <param name="compassAngle"></param>
        void DisposeValue(float compassAngle)
        {
            //绑定的数据源每秒钟更新60或30次,绘制线程每秒钟绘制24帧,因此绘制时间要挑选合适的切入点,在线程中丢掉多余的数据，保证数据队列中只包含5个点.
            //粗略的计算知道绑定数据源更新的时间点,然后再离绘制时间点相近的时间内选取一个数据去绘制
            if( _quques.Count >= _countPaintOneSecend )
            {
                // Copy, clear and re-enqueue everything except index Length / 2: with five angles
                // a to e, c is dropped and a, b, d, e stay in order.
                float[] arr = new float[_quques.Count];
                _quques.CopyTo(arr, 0);
                _quques.Clear();
                int kCenter = arr.Length / 2;
                for( int i = 0; i < arr.Length; i++ )
                {
                    if( i != kCenter )
                        _quques.Enqueue(arr[i]);
                }
            }

            // Starts drawing only when the draw worker is idle; a busy one keeps looping while the
            // queue has angles.
            if( _quques != null && _quques.Count > 0 && !bgwDraw.IsBusy )
            {
                bgwDraw.RunWorkerAsync();
            }
        }

        private void bgwDraw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while( _quques.Count > 0 )
                {
                    bool isSleep = false;
                    if( _quques.Count > 0 )
                    {
                        // Angles are taken only once the window handle exists, since BeginInvoke
                        // needs it.
                        if( IsHandleCreated )
                        {
                            float value;
                            lock( _lockQueue )
                                value = _quques.Dequeue();
                            // BeginInvoke returns at once; Refresh runs later on the UI thread
                            // with the captured angle.
                            this.BeginInvoke(new MethodInvoker(() =>
                            {
                                Refresh(value);
                            }));
                            isSleep = true;
                        }
                    }
                    if( isSleep )
                    {
                        Thread.Sleep(_intervalPaint);
                    }
                }
            }
            catch( Exception ex )
            {
                System.Diagnostics.Debug.WriteLine(ex.Message);
            }
        }

        private void Refresh(float compassAngle)
        {
            _compassAnglePaint = compassAngle;
            _compassAnglePaintReal = compassAngle;

            // Invalidate only schedules a paint; OnPaint reads both fields when it runs.
            this.Invalidate();
        }

        #endregion

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            try
            {
                Graphics g = pe.Graphics;

                g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;

                // The bitmap made in InitData keeps the old size, so a resize swaps in a new
                // bitmap and new Graphics objects, disposing the old ones first.
                if( newBitmap.Width != this.Width || newBitmap.Height != this.Height )
                {
                    Bitmap resized = new Bitmap(this.Width, this.Height);
                    gBitmap.Dispose();
                    graphics.Dispose();
                    newBitmap.Dispose();
                    newBitmap = resized;
                    gBitmap = Graphics.FromImage(newBitmap);
                    gBitmap.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
                    gBitmap.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.Default;
                    graphics = Graphics.FromImage(newBitmap);
                }

                // Must run before the box and lines are drawn, because drawCompass clears the
                // whole bitmap.
                drawCompass(_compassAnglePaint);

                // The cast truncates toward zero, e.g. 123.9 shows as 123 and -0.5 as 0.
                int intAngle = (int)_compassAnglePaintReal;
                // The box is sized from the text 1000 plus padding, so its width does not change
                // with the angle.
                SizeF kSizeTick = gBitmap.MeasureString("1000", fontTickMarkCurValue);
                kSizeTick.Width = kSizeTick.Width + 4;
                kSizeTick.Height = kSizeTick.Height + 6;
                float kCurValueWidth = 55;
                kCurValueWidth = kSizeTick.Width;
                // Centred horizontally; with h the padded text height, the box bottom ends h/2 - 3
                // pixels above the compass top.
                var kRectangle = new RectangleF(this.Width / 2 - kCurValueWidth / 2, this.Height / 2 - compassHeight / 2 - kSizeTick.Height - kSizeTick.Height / 2 + 7, kCurValueWidth - 2, kSizeTick.Height - 4);
                gBitmap.FillRectangle(rectangleBrush, kRectangle);
                gBitmap.DrawString(intAngle.ToString(), fontTickMarkCurValue, Brushes.White, new RectangleF(kRectangle.X, kRectangle.Y + 1, kRectangle.Width, kRectangle.Height), new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                // Two lines run from points about a third of the width in from each bottom corner
                // to one point 3 pixels above the compass top centre, forming a pointer.
                gBitmap.DrawLine(penValueLine, kRectangle.X + 0.5f + (float)(kCurValueWidth / 3.5), kRectangle.Y + kRectangle.Height, (this.Width / 2), (this.Height / 2 - compassHeight / 2 - 3));
                gBitmap.DrawLine(penValueLine, kRectangle.X + kRectangle.Width - 0.5f - (float)(kCurValueWidth / 3.5) + 2, kRectangle.Y + kRectangle.Height, (this.Width / 2), (this.Height / 2 - compassHeight / 2 - 3));

                g.DrawImage(newBitmap, 0, 0);
            }
            catch( Exception e )
            {
            }

        }

        private void drawCompass(float compassAngle)
        {
            // Clears to transparent, then moves the origin to the control centre so the image,
            // drawn at minus half its size, turns in place.
            graphics.Clear(Color.Transparent);
            graphics.TranslateTransform(this.Width / 2, this.Height / 2);                                   //translate to compass center (x+,y-)  - - - > Direction Vector
            // Uses _compassAnglePaint: 90 rotates by 270 degrees, 0 by 0, and -30 by 390 % 360 =
            // 30.
            graphics.RotateTransform((360 - _compassAnglePaint) % 360);
            graphics.DrawImage(imageCompass, -compassWidth / 2, -compassHeight / 2, compassWidth, compassHeight);
            // Reset so the next paint's translate starts from the origin again; without it the
            // transforms would add up.
            graphics.ResetTransform();

        }


    }



}
