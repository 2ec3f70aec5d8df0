/*
 * Draws one collapsible row with a rounded blue background. The row shows an index number, a
 * height string and, when flagged, a camera icon. OnPaint renders everything into an offscreen
 * bitmap and copies it to the screen. A mouse-up inside the top band (_boundsTitle) flips
 * K_IsExpand, which repaints, and then raises ExpandStateChanged. The expanded layout draws four
 * field labels in Chinese or English, picked by K_CurrentLanguageID. The code here never changes
 * the panel's own Height, so any resize on expand or collapse must come from outside.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using GARTEMEX.UI.Properties;
using System.ComponentModel;

namespace GARTEMEX.UI.KControls
{
    public class KPanelAirLine : Panel
    {
        #region 属性
        /// <summary>
        /// Starts at 1, and the setter keeps it there as a minimum.
        /// </summary>
        private int _Index = 1;
        [Category("KT")]
        [Description("索引")]
        public int K_Index
        {
            get { return _Index; }
            set
            {
                // Values below 1 are raised to 1, so setting 0 or -5 stores 1 and the drawn index
                // is never zero or negative.
                if (value < 1)
                {
                    value = 1;
                }
                this._Index = value;
                this.Invalidate();
            }
        }

        private string _HieghtStr = "220";
        [Category("KT")]
        [Description("高度字符串")]
        public string K_HieghtStr
        {
            get { return _HieghtStr; }
            set
            {
                this._HieghtStr = value;
                this.Invalidate();
            }
        }

        private string _DescStr = "拍照点";
        [Category("KT")]
        [Description("描述字符串")]
        public string K_DescStr
        {
            get { return _DescStr; }
            set
            {
                this._DescStr = value;
                this.Invalidate();
            }
        }

        private bool _isExpand = false;
        [Category("KT")]
        [Description("是否是展开状态")]
        public bool K_IsExpand
        {
            get { return _isExpand; }
            set
            {
                this._isExpand = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Only the height of the clickable title band; painting does not use it, which is why the
        /// setter rebuilds _boundsTitle but does not invalidate.
        /// </summary>
        private int _noExPandHeight = 32;
        [Category("KT")]
        [Description("折叠状态高度")]
        public int K_NoExPandHeight
        {
            get { return _noExPandHeight; }
            set
            {
                _noExPandHeight = value;
                // The band spans the full current width, and OnResize rebuilds it when the width
                // changes.
                _boundsTitle = new Rectangle(0, 0, this.Width, _noExPandHeight);
            }
        }

        private Point _PointIndex;
        [Category("KT")]
        [Description("索引绘制坐标,ID")]
        public Point K_PointIndex
        {
            get { return _PointIndex; }
            set
            {
                _PointIndex = value;
                this.Invalidate();
            }
        }

        private Point _PointHeight;
        [Category("KT")]
        [Description("高度绘制坐标")]
        public Point K_PointHeight
        {
            get { return _PointHeight; }
            set
            {
                _PointHeight = value;
                this.Invalidate();
            }
        }

        private Point _PointCamera;
        [Category("KT")]
        [Description("拍照点绘制坐标")]
        public Point K_PointCamera
        {
            get { return _PointCamera; }
            set
            {
                _PointCamera = value;
                this.Invalidate();
            }
        }
        private bool _IsPhotoPoint = false;
        [Category("KT")]
        [Description("是否是拍照点")]
        public bool K_IsPhotoPoint
        {
            get { return _IsPhotoPoint; }
            set
            {
                this._IsPhotoPoint = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Hit-test area for expand and collapse clicks, (0, 0, Width, K_NoExPandHeight); kept in
        /// step by the constructor, OnResize and the K_NoExPandHeight setter.
        /// </summary>
        private Rectangle _boundsTitle;

        /// <summary>
        /// Only 0 selects the Chinese labels in OnPaint; every other value draws the English ones.
        /// </summary>
        private int _CurrentLanguageID = 0;
        /// <summary>
        /// 0：中文
        /// 1：英文
        /// </summary>
        [Category("KT")]
        [Description("当前语言ID")]
        public int K_CurrentLanguageID
        {
            get { return _CurrentLanguageID; }
            set
            {
                this._CurrentLanguageID = value;
                this.Invalidate();
            }
        }
        #endregion
        public KPanelAirLine()
        {
            this.Font = new Font("微软雅黑", 10.0f);
            this.ForeColor = Color.White;
            // User painting, painting only in WM_PAINT and double buffering together stop the
            // background erase from flickering under the bitmap copy.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.UpdateStyles();

            // Built with the default width at construction; OnResize replaces it once the real
            // size is applied.
            _boundsTitle = new Rectangle(0, 0, this.Width, K_NoExPandHeight);
            // Default text and icon positions for the collapsed layout; the icon sits 258 px in,
            // so a narrower panel clips it.
            K_PointIndex = new Point(16, 7);
            K_PointHeight = new Point(158, 7);
            K_PointCamera = new Point(258, 0);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            g.SmoothingMode = SmoothingMode.HighQuality;
            // A new bitmap and Graphics are made on every paint and disposed at the end, after
            // being copied to the screen.
            Bitmap bitmap = new Bitmap(this.Width, this.Height);
            Graphics gImg = Graphics.FromImage(bitmap);
            gImg.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            gImg.SmoothingMode = SmoothingMode.AntiAlias;

            // Clearing to the parent's color makes the area outside the rounded corners blend with
            // the container, so painting assumes a Parent is set.
            gImg.Clear(this.Parent.BackColor);

            #region 绘制圆角背景
            // AddArc takes a bounding box, so each corner arc fits a 6×6 square inset 4 px from
            // the edges.
            int CORNER_RADIUS = 6;
            int borderPaddingPx = 4;
            using (Brush PnHint_Brush = new SolidBrush(Color.FromArgb(20, 138, 208)))
            {
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddArc(borderPaddingPx, borderPaddingPx, CORNER_RADIUS, CORNER_RADIUS, 180, 90);
                    // Example: with Width 300 the top-right arc's box starts at x = 300 - 6 - 4 =
                    // 290, so the fill ends 4 px before the right edge.
                    path.AddArc(this.Width - CORNER_RADIUS - borderPaddingPx, borderPaddingPx, CORNER_RADIUS, CORNER_RADIUS, 270, 90);
                    path.AddArc(this.Width - CORNER_RADIUS - borderPaddingPx, this.Height - CORNER_RADIUS - borderPaddingPx, CORNER_RADIUS, CORNER_RADIUS, 0, 90);
                    path.AddArc(borderPaddingPx, this.Height - CORNER_RADIUS - borderPaddingPx, CORNER_RADIUS, CORNER_RADIUS, 90, 90);
                    path.CloseFigure();
                    gImg.FillPath(PnHint_Brush, path);
                }
            }
            #endregion

            using (Brush brush = new SolidBrush(this.ForeColor))
            {
                // The index is drawn in both states, while the rest depends on K_IsExpand.
                gImg.DrawString(K_Index.ToString(), this.Font, brush, K_PointIndex);

                // Collapsed state: height text, plus the camera icon when K_IsPhotoPoint is true,
                // scaled to 32.26×28.
                if (!K_IsExpand)
                {
                    gImg.DrawString(K_HieghtStr, this.Font, brush, K_PointHeight);
                    if (K_IsPhotoPoint)
                    {
                        gImg.DrawImage(Resources.资源_508_14, (float)K_PointCamera.X, (float)K_PointCamera.Y, 32.260868f, 28f);
                    }
                }
                else
                {
                    // Expanded state draws only the four labels, on rows 31 px apart (y 41, 72,
                    // 103, 134).
                    using (Font f = new Font("微软雅黑", 9.75f))
                    {
                        if (K_CurrentLanguageID == 0)
                        {
                            gImg.DrawString("高度：", f, Brushes.White, new PointF(22, 41));
                            gImg.DrawString("拍照：", f, Brushes.White, new PointF(22, 72));
                            gImg.DrawString("经度：", f, Brushes.White, new PointF(22, 103));
                            gImg.DrawString("纬度：", f, Brushes.White, new PointF(22, 134));
                        }
                        else
                        {
                            // The English labels use their own x offsets, so each one starts at a
                            // different column from its Chinese counterpart.
                            gImg.DrawString("Alt：", f, Brushes.White, new PointF(32, 41));
                            gImg.DrawString("Photo：", f, Brushes.White, new PointF(12, 72));
                            gImg.DrawString("Lng：", f, Brushes.White, new PointF(27, 103));
                            gImg.DrawString("Lat：", f, Brushes.White, new PointF(31, 134));
                        }
                    }
                }
            }

            // A single copy of the finished bitmap to the screen Graphics, so partial drawing is
            // never visible.
            g.DrawImage(bitmap, 0, 0);

            gImg.Dispose();
            bitmap.Dispose();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            // Keeps the click band as wide as the panel after every resize.
            _boundsTitle = new Rectangle(0, 0, this.Width, K_NoExPandHeight);
        }

        /// <summary>
        /// Toggles only for releases inside the title band, so clicks lower in an expanded panel
        /// change nothing; the setter repaints before the event is raised.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_boundsTitle.Contains(e.Location))
            {
                if (K_IsExpand == true)
                {
                    K_IsExpand = false;
                }
                else
                {
                    K_IsExpand = true;
                }

                if (ExpandStateChanged != null)
                {
                    // Raised after the new state is stored, so handlers that read K_IsExpand see
                    // the new value.
                    this.ExpandStateChanged(this, new EventArgs());
                }
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // Takes focus on click so the panel can receive keyboard input.
            this.Focus();
        }

        public event EventHandler ExpandStateChanged;
    }
}
