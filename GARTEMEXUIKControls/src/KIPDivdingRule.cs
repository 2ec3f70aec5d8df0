/*
 * Draws two vertical scales beside a 150-pixel square centre area: speed on the left and height on
 * the right, each spanning 50 units over 150 pixels with the current value at mid-height. SetValue
 * packs the four readings and a language code into a ValuesStruct and queues it. bgwValue moves
 * items to a draw queue, which DisposeValue keeps under ten by dropping the middle entry, and
 * bgwDraw hands one item at a time to the UI thread, sleeping about 41 ms after each. Refresh
 * copies the item into the paint fields, and OnPaint rebuilds the whole image in a new bitmap.
 * Both worker queues are locked on themselves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    public class KIPDivdingRule : Panel
    {
        /// <summary>
        /// Readings used only by ThreadMethod and TimerPaint_Tick through _quques; the worker path
        /// carries ValuesStruct instead.
        /// </summary>
        public struct Values
        {
            public float KEmptySpeed;
            public float KAirHeight;

            public float KTargetSpeed;
            public float KTargetHeight;
        }
        /// <summary>
        /// Readings OnPaint draws, set by Refresh on the UI thread. The Real copies feed the number
        /// boxes, and the others feed the scale positions and target markers.
        /// </summary>
        private float _emptySpeedPaint, _airHeightPaint, _targetSpeedPaint, _targetHieghtPaint;
        private float _emptySpeedPaintReal;
        private float _airHeightPaintReal;

        private float _emptySpeedLast, _airHeightLast, _targetSpeedLast, _targetHieghtLast;

        /// <summary>
        /// Gap in pixels between the centre area and each scale line.
        /// </summary>
        private static readonly float leftTickMarkMargin = 10;
        private static readonly float rightTickMarkMargin = 10;
        /// <summary>
        /// Units one scale shows across compassHeight: 150 pixels / 50 gives 3 pixels per unit, the
        /// factor used for every scale and marker offset, and 15-pixel tick spacing puts a tick
        /// every 5 units.
        /// </summary>
        private static readonly float tickMarkValue = 50;
        private static readonly int compassHeight = 150;
        private static readonly int compassWidth = 150;

        Thread _th;

        Queue<Values> _quques = new Queue<Values>(); //刷新数据队列
        byte _language = 0;

        /// <summary>
        /// Draw-queue size at which DisposeValue drops the middle item, so ten become nine.
        /// </summary>
        private int _countPaintOneSecend = 10;
        /// <summary>
        /// Milliseconds bgwDraw sleeps after each item, about 24 paints a second.
        /// </summary>
        private int _intervalPaint = 41;


        System.Windows.Forms.Timer timerPaint = new System.Windows.Forms.Timer();

        /// <summary>
        /// Ends of the left scale line, kept between paints and recomputed while isFirst is set.
        /// </summary>
        PointF leftScaleLineTopPoint;
        PointF leftScaleLineBottomPoint;


        /// <summary>
        /// Filled by SetValue on the caller's thread and drained by bgwValue; each access locks the
        /// queue, since Queue&lt;T&gt; is not thread-safe.
        /// </summary>
        Queue<ValuesStruct> _ququesValue = new Queue<ValuesStruct>();   //线程计算数据队列
        /// <summary>
        /// Filled by bgwValue, thinned by DisposeValue and drained by bgwDraw.
        /// </summary>
        Queue<ValuesStruct> _ququesDraw = new Queue<ValuesStruct>();    //显示中使用的数据队列

        BackgroundWorker bgwValue = new BackgroundWorker();
        BackgroundWorker bgwDraw = new BackgroundWorker();

        /// <summary>
        /// Handlers are attached once; the workers start only from SetValue, DisposeValue and the
        /// completed handlers.
        /// </summary>
        public KIPDivdingRule()
        {
            this.Size = new Size(371, 250);
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            bgwValue.DoWork += new DoWorkEventHandler(bgwValue_DoWork);
            bgwDraw.DoWork += new DoWorkEventHandler(bgwDraw_DoWork);
            bgwValue.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwValue_RunWorkerCompleted);
            bgwDraw.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgwDraw_RunWorkerCompleted);
        }

        // A value queued after a worker's loop found its queue empty, but before IsBusy turned
        // false, starts the worker again here.
        private void bgwValue_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lock( _ququesValue )
                if( _ququesValue.Count > 0 && !bgwValue.IsBusy )
                    bgwValue.RunWorkerAsync();
        }

        /// <summary>
        /// Restarts drawing when items reached the draw queue after the loop ended but while IsBusy
        /// was still true.
        /// </summary>
        private void bgwDraw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            lock( _ququesDraw )
                if( _ququesDraw.Count > 0 && !bgwDraw.IsBusy )
                    bgwDraw.RunWorkerAsync();
        }

        private void bgwValue_DoWork(object sender, DoWorkEventArgs e)
        {
            // Each item is taken under the value-queue lock, and that lock is released before the
            // draw-queue lock is taken, so SetValue is not held up while the item is passed on.
            while( true )
            {
                ValuesStruct value;
                lock( _ququesValue )
                {
                    if( _ququesValue.Count == 0 )
                        break;
                    value = _ququesValue.Dequeue();
                }
                lock( _ququesDraw )
                    _ququesDraw.Enqueue(value);
                DisposeValue(value);
            }
        }

        /// <summary>
        /// 丢帧
        /// </summary>
        /// <param name="value"></param>
        void DisposeValue(ValuesStruct value)
        {
            //绑定的数据源每秒钟更新60或30次,绘制线程每秒钟绘制24帧,因此绘制时间要挑选合适的切入点,在线程中丢掉多余的数据，保证数据队列中只包含5个点.
            //粗略的计算知道绑定数据源更新的时间点,然后再离绘制时间点相近的时间内选取一个数据去绘制
            lock( _ququesDraw )
            if( _ququesDraw.Count >= _countPaintOneSecend )
            {
                // With ten items, index 5 is removed and the other nine keep their order, so the
                // newest item always survives.
                ValuesStruct[] arr = new ValuesStruct[_ququesDraw.Count];
                _ququesDraw.CopyTo(arr, 0);
                _ququesDraw.Clear();
                int kCenter = arr.Length / 2;
                for( int i = 0; i < arr.Length; i++ )
                {
                    if( i != kCenter )
                        _ququesDraw.Enqueue(arr[i]);
                }
            }

            // Starts bgwDraw only if it is idle; a running one keeps dequeuing until the queue is
            // empty.
            lock( _ququesDraw )
            if( _ququesDraw != null && _ququesDraw.Count > 0 && !bgwDraw.IsBusy )
            {
                bgwDraw.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Reads the count under the lock so the draw loop's test sees a consistent value.
        /// </summary>
        private int DrawCount()
        {
            lock( _ququesDraw )
                return _ququesDraw.Count;
        }

        private void bgwDraw_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                while( DrawCount() > 0 )
                {
                    bool isSleep = false;
                    if( DrawCount() > 0 )
                    {
                        if( IsHandleCreated )
                        {
                            ValuesStruct value;
                            // Emptiness is checked again inside the lock where the dequeue
                            // happens, and the loop ends if nothing is left.
                            lock( _ququesDraw )
                            {
                                if( _ququesDraw.Count == 0 )
                                    break;
                                value = _ququesDraw.Dequeue();
                            }
                            // BeginInvoke returns at once; Refresh runs later on the UI thread
                            // with the captured item.
                            this.BeginInvoke(new MethodInvoker(() =>
                            {
                                Refresh(value);
                            } ));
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

        /// <summary>
        /// Runs on the UI thread; the item's language replaces any value set by SetLanguage.
        /// </summary>
        private void Refresh(ValuesStruct value)
        {
            _language = value.language;
            _emptySpeedPaint = value.emptySpeed;
            _airHeightPaint = value.airHeight;
            _emptySpeedPaintReal = value.emptySpeed;
            _airHeightPaintReal = value.airHeight;
            _targetHieghtPaint = value.targetHieght;
            _targetSpeedPaint = value.targetSpeed;

            this.Invalidate();
        }


        /// <summary>
        /// Ticks are white, the target marker is a 3-pixel green line, and the value-box pointer
        /// uses the same blue as the box fill.
        /// </summary>
        private Pen penScaleLine = new Pen(Color.White, 2);
        private Pen penScaleLineCurValue = new Pen(Color.FromArgb(1, 225, 1), 3);
        private Pen penValueLine = new Pen(Color.FromArgb(0, 77, 122), 2);

        private Font fontTickMarkValue = new Font("微软雅黑", 11);
        private Font fontTickMarkCurValue = new Font("微软雅黑", 11);

        private SolidBrush stringBrush = new SolidBrush(Color.FromArgb(255, 255, 255));
        private SolidBrush rectangleBrush = new SolidBrush(Color.FromArgb(0, 77, 122));
        /// <summary>
        /// Tells OnPaint to recompute the left scale points; it is set at construction and by
        /// OnSizeChanged.
        /// </summary>
        bool isFirst = true;

        protected override void OnPaint(PaintEventArgs pe)
        {
            base.OnPaint(pe);

            Graphics g = pe.Graphics;
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;


            // A new bitmap is made and disposed on every paint, so a resize is picked up at once.
            Bitmap bitmap = new Bitmap(this.Width, this.Height);
            Graphics gBitmap = Graphics.FromImage(bitmap);
            gBitmap.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit; //使画刻度尺，绘制的字符比较平滑，消除锯齿
            gBitmap.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;  //使刻度尺边缘线条比较平滑，消除锯齿
            gBitmap.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;

            #region Left
            // The left scale position is worked out on the first paint and again after a resize,
            // while the right scale is recomputed every paint.
            if( isFirst )
            {
                // The scale line sits leftTickMarkMargin left of the centre area and spans its
                // height; with 371 by 250 the halves are integers, giving X = 185 - 75 - 10 = 100
                // and Y from 50 to 200.
                leftScaleLineTopPoint = new PointF(this.Width / 2 - compassWidth / 2 - leftTickMarkMargin, this.Height / 2 - compassHeight / 2);
                leftScaleLineBottomPoint = new PointF(leftScaleLineTopPoint.X, leftScaleLineTopPoint.Y + compassHeight);
                isFirst = false;
            }

            List<PointF> lstScaleLeft = new List<PointF>();
            float kHeight = 15;
            float kCurValue = _emptySpeedPaint - tickMarkValue / 2; //在坐上方向绘制标尺
            float kCurValueCenter = 0;
            // kCurValueCenter becomes the lowest multiple of 5 at or above the bottom value: for
            // 37 the remainder 2 gives 40, and for -12 C#'s remainder -2, made positive, gives -12
            // + 2 = -10.
            float kAtValue = Math.Abs((kCurValue % 5));
            if( kAtValue == 0 )
                kCurValueCenter = kCurValue;
            else
            {
                if( kCurValue >= 0 )
                    kCurValueCenter = kCurValue + 5 - kAtValue;
                else
                    kCurValueCenter = kCurValue + kAtValue;
            }
            // The first tick sits 3 pixels per unit above the bottom: speed 62 gives bottom 37 and
            // a first tick at 40, 9 pixels up. Further ticks follow every 15 pixels while they
            // stay at or below the top.
            PointF lineStartPointLeft = new PointF(leftScaleLineBottomPoint.X, leftScaleLineBottomPoint.Y - ((kCurValueCenter - kCurValue) * 3));
            lstScaleLeft.Add(lineStartPointLeft);
            while( lineStartPointLeft.Y - kHeight >= leftScaleLineTopPoint.Y )
            {
                lstScaleLeft.Add(new PointF(lineStartPointLeft.X, lineStartPointLeft.Y - kHeight));
                kHeight += 15;
            }


            // Picks whether the first tick is long (20, on a multiple of 10) or short (13, on an
            // odd multiple of 5), matching kCurValueCenter: bottom 37 rounds to 40 and gets 20, 32
            // rounds to 35 and gets 13, and -12 rounds to -10 and gets 20.
            float kValueWidth = 0;
            if( kCurValue >= 0 )
            {
                if( Math.Abs(kCurValue % 10) > 5 || kCurValue % 10 == 0 )
                {
                    kValueWidth = 20;
                }
                else
                {
                    kValueWidth = 13;
                }
            }
            else
            {
                if( Math.Abs(kCurValue % 10) >= 5 )
                {
                    kValueWidth = 13;
                }
                else
                {
                    kValueWidth = 20;
                }
            }

            //使刻度文本右对齐，都为正数绘制比较好
            SizeF kSizeTick = gBitmap.MeasureString(kCurValue.ToString(), fontTickMarkValue);
            // Labels start 70 pixels left of the line; kSizeTick's height, measured once, centres
            // every label on its tick.
            float X = lineStartPointLeft.X - 20 - 50;

            // Value of the first long tick: the centre itself if it is a multiple of 10, else the
            // next one 5 higher, so 35 gives 40.
            float kMarkValue = 0;
            if( Math.Abs(kCurValueCenter % 10) == 0 )
            {
                kMarkValue = kCurValueCenter;
            }
            else
            {
                kMarkValue = kCurValueCenter + 5;
            }
            // Each long tick gets a label and advances the label value by 10; the width then
            // flips, so long and short ticks alternate up the scale.
            foreach( var item in lstScaleLeft )
            {
                gBitmap.DrawLine(penScaleLine, new PointF(item.X - kValueWidth, item.Y - 1), new PointF(item.X, item.Y - 1));

                if( kValueWidth == 20 )
                {
                    // Negative labels move 7 pixels further left to make room for the minus sign.
                    if( kMarkValue < 0 )
                    {
                        gBitmap.DrawString(kMarkValue.ToString("f0"), fontTickMarkValue, stringBrush, X - 7, item.Y - kSizeTick.Height / 2 - 1);
                    }
                    else
                    {
                        gBitmap.DrawString(kMarkValue.ToString("f0"), fontTickMarkValue, stringBrush, X, item.Y - kSizeTick.Height / 2 - 1);
                    }

                    kMarkValue += 10;
                }

                kValueWidth = (kValueWidth == 13) ? 20 : 13;
            }



            // Language 0 shows the Chinese caption; any other value shows the English one.
            string strTitle = "速度";
            if( _language != 0 )
            {
                strTitle = "Spd";
            }
            var kSizeName = gBitmap.MeasureString(strTitle, fontTickMarkCurValue);
            var kSpStr = gBitmap.MeasureString("km/h  ", fontTickMarkCurValue);
            // The caption starts left of the scale top by the title width plus the unit width,
            // less 4, and sits above it by the text height plus 11 pixels.
            gBitmap.DrawString("km/h " + strTitle, fontTickMarkCurValue, Brushes.White, new PointF(leftScaleLineTopPoint.X - kSizeName.Width - kSpStr.Width + 4, leftScaleLineTopPoint.Y - kSizeName.Height - 5 - 3 - 3));


            // A target within 25 units of the current speed is drawn at its own height, 3 pixels
            // per unit from the middle: speed 60 and target 70 put it 30 pixels above centre. A
            // target further away is pinned to the end of the scale on its side.
            if( Math.Abs(_targetSpeedPaint - _emptySpeedPaint) <= tickMarkValue / 2 )
            {
                //在区域内绘画
                gBitmap.DrawLine(penScaleLineCurValue,
                        new PointF(leftScaleLineTopPoint.X + 1, this.Height / 2 - (_targetSpeedPaint - _emptySpeedPaint) * 3 - 1),
                        new PointF(leftScaleLineTopPoint.X - 20, this.Height / 2 - (_targetSpeedPaint - _emptySpeedPaint) * 3 - 1));
            }
            else
            {
                //在区域外绘画
                if( _targetSpeedPaint < _emptySpeedPaint )
                {
                    // 在下方绘制
                    gBitmap.DrawLine(penScaleLineCurValue,
                        new PointF(leftScaleLineBottomPoint.X + 1, leftScaleLineBottomPoint.Y + 1),
                        new PointF(leftScaleLineTopPoint.X - 20, leftScaleLineBottomPoint.Y + 1));
                }
                else if( _targetSpeedPaint > _emptySpeedPaint )
                {
                    //在上方绘制
                    gBitmap.DrawLine(penScaleLineCurValue,
                        new PointF(leftScaleLineTopPoint.X + 1, leftScaleLineTopPoint.Y - 1),
                        new PointF(leftScaleLineTopPoint.X - 20, leftScaleLineTopPoint.Y - 1));
                }
            }

            //绘制当前坐标值
            SizeF kCurValueSize = gBitmap.MeasureString(_emptySpeedPaint.ToString(), fontTickMarkCurValue);
            kCurValueSize.Width += 4;
            // Fixed 48-pixel box, centred vertically, whose right edge lies 20 pixels plus half
            // its height plus 2 left of the scale line.
            RectangleF kRectangle = new RectangleF(
               leftScaleLineTopPoint.X - 48 - 20 - kCurValueSize.Height / 2 - 2, (this.Height - kCurValueSize.Height) / 2 - 2,
               48,
               kCurValueSize.Height);
            gBitmap.FillRectangle(rectangleBrush, kRectangle);

            // F0 rounds to a whole number, e.g. 61.7 shows as 62, while the height box truncates.
            string strCurValue = _emptySpeedPaintReal.ToString("F0");
            gBitmap.DrawString(strCurValue, fontTickMarkCurValue, Brushes.White, new RectangleF(kRectangle.X, kRectangle.Y + 1, kRectangle.Width, kRectangle.Height), new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });

            // Two lines from the box's right corners meet half a box height further right at
            // mid-height, forming an arrow toward the scale.
            gBitmap.DrawLine(penValueLine, kRectangle.X + kRectangle.Width, kRectangle.Y + 1,
                kRectangle.X + kRectangle.Width + kRectangle.Height / 2 - 1, kRectangle.Y + kRectangle.Height / 2);
            gBitmap.DrawLine(penValueLine, kRectangle.X + kRectangle.Width, kRectangle.Y + kRectangle.Height - 0.5f,
                kRectangle.X + kRectangle.Width + kRectangle.Height / 2 - 1, kRectangle.Y + kRectangle.Height / 2);
            #endregion


            #region Right
            // The right scale is recomputed every paint and mirrors the left one past the centre
            // area; width 371 gives X = 185 + 75 + 10 = 270.
            PointF rightScaleLineTopPoint = new PointF(this.Width / 2 + compassWidth / 2 + rightTickMarkMargin, this.Height / 2 - compassHeight / 2);
            PointF rightScaleLineBottomPoint = new PointF(rightScaleLineTopPoint.X, rightScaleLineTopPoint.Y + compassHeight);

            kHeight = 15;

            List<PointF> lstScaleRight = new List<PointF>();

            kCurValue = _airHeightPaint - tickMarkValue / 2; //在坐上方向绘制标尺
            // Same rounding to a multiple of 5 and the same tick layout as the speed side, applied
            // to height.
            kAtValue = Math.Abs((kCurValue % 5));
            if( kAtValue == 0 )
                kCurValueCenter = kCurValue;
            else
            {
                if( kCurValue >= 0 )
                    kCurValueCenter = kCurValue + 5 - kAtValue;
                else
                    kCurValueCenter = kCurValue + kAtValue;
            }
            PointF lineStartPointRight = new PointF(rightScaleLineBottomPoint.X, rightScaleLineBottomPoint.Y - ((kCurValueCenter - kCurValue) * 3));
            lstScaleRight.Add(lineStartPointRight);
            while( lineStartPointRight.Y - kHeight >= rightScaleLineTopPoint.Y )
            {
                lstScaleRight.Add(new PointF(lineStartPointRight.X, lineStartPointRight.Y - kHeight));
                kHeight += 15;
            }


            if( kCurValue >= 0 )
            {
                if( Math.Abs(kCurValue % 10) > 5 || kCurValue % 10 == 0 )
                {
                    kValueWidth = 20;
                }
                else
                {
                    kValueWidth = 13;
                }
            }
            else
            {
                if( Math.Abs(kCurValue % 10) >= 5 )
                {
                    kValueWidth = 13;
                }
                else
                {
                    kValueWidth = 20;
                }
            }

            // Labels start 42 pixels right of the line; kSizeTick still comes from the left side's
            // measurement.
            X = lineStartPointRight.X + 42;

            if( Math.Abs(kCurValueCenter % 10) == 0 )
            {
                kMarkValue = kCurValueCenter;
            }
            else
            {
                kMarkValue = kCurValueCenter + 5;
            }
            foreach( var item in lstScaleRight )
            {
                gBitmap.DrawLine(penScaleLine, new PointF(item.X, item.Y - 1), new PointF(item.X + kValueWidth, item.Y - 1));

                if( kValueWidth == 20 )
                {
                    if( kMarkValue < 0 )
                    {
                        // The cast truncates the label to an integer, where the left side formats
                        // with f0.
                        gBitmap.DrawString(((int)kMarkValue).ToString(), fontTickMarkValue, stringBrush, X - 7, item.Y - kSizeTick.Height / 2 - 1);
                    }
                    else
                    {
                        gBitmap.DrawString(((int)kMarkValue).ToString(), fontTickMarkValue, stringBrush, X, item.Y - kSizeTick.Height / 2 - 1);
                    }
                    kMarkValue += 10;
                }

                kValueWidth = (kValueWidth == 13) ? 20 : 13;
            }

            SizeF kSizeBottomRightText = kSizeName;
            string strBottom = "高度";
            if( _language != 0 )
            { //英文
                strBottom = "ATO";
            }
            // Uses the left scale's Y, so both captions stay on one line even though the left
            // points are stored between paints.
            gBitmap.DrawString(strBottom + "   m", fontTickMarkCurValue, Brushes.White, new PointF(rightScaleLineTopPoint.X - 3.5f, leftScaleLineTopPoint.Y - kSizeName.Height - 5 - 3 - 3));


            // Same in-range or pinned target rule as the speed side, using height and target
            // height.
            if( Math.Abs(_targetHieghtPaint - _airHeightPaint) <= tickMarkValue / 2 )
            {
                //在区域内绘画
                gBitmap.DrawLine(penScaleLineCurValue,
                        new PointF(rightScaleLineTopPoint.X, this.Height / 2 - (_targetHieghtPaint - _airHeightPaint) * 3 - 1),
                        new PointF(rightScaleLineTopPoint.X + 20 + 1, this.Height / 2 - (_targetHieghtPaint - _airHeightPaint) * 3 - 1));
            }
            else
            {
                //在区域外绘画
                if( _targetHieghtPaint < _airHeightPaint )
                {
                    // 在下方绘制
                    gBitmap.DrawLine(penScaleLineCurValue,
                        new PointF(rightScaleLineBottomPoint.X, rightScaleLineBottomPoint.Y + 1),
                        new PointF(rightScaleLineTopPoint.X + 20 + 1, rightScaleLineBottomPoint.Y + 1));
                }
                else if( _targetHieghtPaint > _airHeightPaint )
                {
                    //在上方绘制
                    gBitmap.DrawLine(penScaleLineCurValue,
                        new PointF(rightScaleLineTopPoint.X, rightScaleLineTopPoint.Y - 1),
                        new PointF(rightScaleLineTopPoint.X + 20 + 1, rightScaleLineTopPoint.Y - 1));
                }
            }

            //绘制当前坐标值
            kCurValueSize = gBitmap.MeasureString(_airHeightPaint.ToString(), fontTickMarkCurValue);
            kCurValueSize.Width = kCurValueSize.Width + 4;
            // The box starts 20 pixels plus half its height plus 3 right of the scale line, is 48
            // pixels wide and is centred vertically.
            kRectangle = new RectangleF(
                rightScaleLineTopPoint.X + 20 + kCurValueSize.Height / 2 + 3, this.Height / 2 - kCurValueSize.Height / 2 - 1.5f,
                48,
                kCurValueSize.Height);
            gBitmap.FillRectangle(rectangleBrush, kRectangle);
            // The cast truncates, e.g. 123.9 shows as 123.
            gBitmap.DrawString(((int)_airHeightPaintReal).ToString(), fontTickMarkCurValue, Brushes.White, new RectangleF(kRectangle.X, kRectangle.Y + 1, kRectangle.Width, kRectangle.Height), new StringFormat() { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
            // Two lines from a point half a box height left of the box to its left corners form
            // the arrow toward the scale.
            gBitmap.DrawLine(penValueLine, kRectangle.X - kCurValueSize.Height / 2, kRectangle.Y + kRectangle.Height / 2
                , kRectangle.X, kRectangle.Y);
            gBitmap.DrawLine(penValueLine, kRectangle.X - kCurValueSize.Height / 2, kRectangle.Y + kRectangle.Height / 2
               , kRectangle.X, kRectangle.Y + kRectangle.Height);


            #endregion

            // Copies the finished image in one call, then releases the bitmap and the Graphics
            // made for this paint.
            g.DrawImage(bitmap, 0, 0);
            gBitmap.Dispose();
            bitmap.Dispose();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Clicking gives the panel focus.
            this.Focus();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Makes the next paint recompute the left scale points for the new size.
            isFirst = true;
            this.Invalidate();
        }

        /// <summary>
        /// Repaints only when the code changes; Refresh later replaces it with the language of each
        /// painted item.
        /// </summary>
        public void SetLanguage(byte language = 0)
        {
            if( _language != language )
            {
                _language = language;

                this.Invalidate();
            }
        }

        /// <summary>
        /// 赋值
        /// </summary>
        /// <param name="emptySpeed"></param>
        /// <param name="airHeight"></param>
        /// <param name="targetSpeed"></param>
        /// <param name="targetHieght"></param>
        /// <param name="language"></param>
        public void SetValue(float emptySpeed, float airHeight, float targetSpeed, float targetHieght, byte language = 0)
        {
            // Skips the call when all four readings equal those painted; the language argument is
            // not compared, so a call that changes only the language here is dropped.
            if( emptySpeed == _emptySpeedPaint && airHeight == _airHeightPaint && targetSpeed == _targetSpeedPaint && targetHieght == _targetHieghtPaint )
                return;

            ValuesStruct values = new ValuesStruct();
            values.language = language;
            values.emptySpeed = emptySpeed;
            values.airHeight = airHeight;
            values.targetSpeed = targetSpeed;
            values.targetHieght = targetHieght;

            // Enqueue and the IsBusy check share the lock, and a worker that is still finishing is
            // restarted by bgwValue_RunWorkerCompleted if items remain.
            lock( _ququesValue )
            {
                _ququesValue.Enqueue(values);
                if( !bgwValue.IsBusy )
                    bgwValue.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Applies each reading from _quques, invalidates and sleeps _intervalPaint; a reading
        /// equal to the painted one returns and ends the loop.
        /// </summary>
        private void ThreadMethod()
        {
            try
            {
                while( true )
                {
                    bool isSleep = false;
                    if( _quques.Count > 0 )
                    {
                        Values values = _quques.Dequeue();
                        if( _emptySpeedPaint == values.KEmptySpeed && _airHeightPaint == values.KAirHeight &&
                        _targetSpeedPaint == values.KTargetSpeed && _targetHieghtPaint == values.KTargetHeight )
                        {
                            return;
                        }

                        _emptySpeedPaint = values.KEmptySpeed;
                        _airHeightPaint = values.KAirHeight;
                        _targetSpeedPaint = values.KTargetSpeed;
                        _targetHieghtPaint = values.KTargetHeight;

                        this.Invalidate();
                        isSleep = true;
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


        /// <summary>
        /// 测试发送文件程序中调用
        /// </summary>
        private void TimerPaint_Tick(object sender, EventArgs e)
        {
            // Skips readings equal to those painted; if the queue empties on a duplicate, that
            // duplicate is applied anyway.
            if( _quques.Count > 0 )
            {
                KIPDivdingRule.Values values = _quques.Dequeue();
                while( _emptySpeedPaint == values.KEmptySpeed && _airHeightPaint == values.KAirHeight &&
                        _targetSpeedPaint == values.KTargetSpeed && _targetHieghtPaint == values.KTargetHeight )
                {
                    if( _quques.Count == 0 )
                    {
                        break;
                    }
                    values = _quques.Dequeue();
                }

                _emptySpeedPaint = values.KEmptySpeed;
                _airHeightPaint = values.KAirHeight;
                _targetSpeedPaint = values.KTargetSpeed;
                _targetHieghtPaint = values.KTargetHeight;

                // false leaves child controls out of the invalidation.
                this.Invalidate(false);
            }
        }

        /// <summary>
        /// Item carried from SetValue through both queues to Refresh; as a struct it is copied at
        /// each step.
        /// </summary>
        public struct ValuesStruct
        {
            public byte language;
            public float emptySpeed;
            public float airHeight;
            public float targetSpeed;
            public float targetHieght;
        }
    }

}
