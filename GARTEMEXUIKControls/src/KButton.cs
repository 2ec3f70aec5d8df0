/*
 * Draws a push button entirely in OnPaint as one filled rounded shape in a chosen colour, with
 * white text centred on it, and can attach a tooltip. The tooltip is created on first use by
 * getTip, and TipMessage, ShowTip and TipDelay all read or write it through that method. Setting
 * the colour or the font calls Refresh, so the change is painted at once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    /// <summary>
    /// 自定义button
    /// </summary>
    public class KButton : Button
    {
        private bool showTip = false;
        /// <summary>
        /// Created on demand by getTip, so a button whose tip properties are never touched holds no
        /// ToolTip.
        /// </summary>
        private ToolTip tip = null;
        private string tipMessage = null;

        private bool isCircularBead = false;
        private Color backgroundColor = Color.FromArgb(0, 108, 177);
        /// <summary>
        /// Used both to measure and to draw the caption in Draw; the control's own Font property
        /// plays no part in the painted text.
        /// </summary>
        private Font font = new Font("雅黑", 18);

        /// <summary>
        /// ToolTip对象
        /// </summary>
        private ToolTip getTip()
        {
            // The ToolTip is created once, with 500 ms initial and reshow delays; TipDelay can
            // change both delays later.
            if (tip == null)
            {
                tip = new ToolTip();
                tip.InitialDelay = 500;
                tip.ReshowDelay = 500;
                tip.ShowAlways = true;
            }
            return tip;
        }

        /// <summary>
        /// 自定义button
        /// </summary>
        public KButton()
        {
            SetStyles();
            BackColor = Color.Black;
            // UserPaint keeps the base Button from drawing its own face, so only the OnPaint
            // output appears. ResizeRedraw repaints the whole face on resize, so the centred text
            // and the corners follow the new size.
            SetStyle(ControlStyles.UserPaint |
            ControlStyles.ResizeRedraw |
            ControlStyles.AllPaintingInWmPaint |
            ControlStyles.OptimizedDoubleBuffer, true);
        }
        /// <summary>
        /// 加载样式
        /// </summary>
        private void SetStyles()
        {
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            UpdateStyles();
        }
        /// <summary>
        /// 提示文本
        /// </summary>
        [Browsable(true), Description("提示文本"), Category("提示文本信息"), DefaultValue("")]
        public string TipMessage
        {
            get { return tipMessage; }
            set
            {
                tipMessage = value;
                // Registering the text with the ToolTip is what makes it show on hover; ShowTip
                // hides the tip by passing an empty string through here.
                getTip().SetToolTip(this, tipMessage);
            }
        }
        /// <summary>
        /// 启用提示
        /// </summary>
        [Browsable(true), Description("是否启用提示"), Category("提示文本信息"), DefaultValue("")]
        public bool ShowTip
        {
            get { return showTip; }
            set
            {
                showTip = value;
                if (!showTip)//如果禁用了提示就把内容清空
                {
                    // Goes through the TipMessage setter, so the ToolTip text is cleared as well;
                    // setting ShowTip back to true does not bring the old message back.
                    TipMessage = string.Empty;
                }
            }
        }
        /// <summary>
        /// 提示文本显示延迟时间
        /// </summary>
        [Browsable(true), Description("提示文本显示延迟时间"), Category("提示文本信息"), DefaultValue("500")]
        public int TipDelay
        {
            get { return getTip().InitialDelay; }
            // Sets both delays to the same value; reading or writing this property creates the
            // ToolTip if it does not exist yet.
            set { getTip().InitialDelay = value; getTip().ReshowDelay = value; }
        }
        #region KT扩展属性
        /// <summary>
        /// 是否使用圆角绘制
        /// </summary>
        [Category("KT"), Description("是否使用圆角绘制")]
        public bool K_IsCircularBead
        {
            get { return isCircularBead; }
            set { isCircularBead = value; }
        }
        /// <summary>
        /// 背景色，K_IsFollowTheme属性为false时有效
        /// </summary>
        [Category("KT"), Description("背景色，K_IsFollowTheme属性为false时有效")]
        public Color K_BackgroundColor
        {
            get { return backgroundColor; }
            set { backgroundColor = value; Refresh(); }
        }
        /// <summary>
        /// 文字字体
        /// </summary>
        [Category("KT"), Description("背景色，K_IsFollowTheme属性为false时有效")]
        public Font K_Font
        {
            get { return font; }
            set { font = value; Refresh(); }
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            // Every paint covers the whole client area with a fixed corner size of 5.
            Draw(ClientRectangle, e.Graphics, 5);
        }
        private void Draw(Rectangle rectangle, Graphics g, int _radius)
        {
            g.Clear(Color.Transparent);
            // The path is 2 pixels narrower and 1 pixel shorter than the client area, so a 100×30
            // button paints a 98×29 shape at the origin. Outlining and then filling it in the same
            // colour gives one solid shape.
            g.DrawPath(new Pen(backgroundColor), DrawRoundRect(rectangle.X, rectangle.Y, rectangle.Width - 2, rectangle.Height - 1, _radius));
            g.FillPath(new SolidBrush(backgroundColor), DrawRoundRect(rectangle.X, rectangle.Y, rectangle.Width - 2, rectangle.Height - 1, _radius));
            // The caption is centred by taking half its measured size off the control centre, then
            // moved 2 pixels right and 2 pixels down.
            SizeF size = g.MeasureString(Text, font);
            g.DrawString(Text, font, new SolidBrush(Color.White), rectangle.X + rectangle.Width / 2 - size.Width / 2 + 2, rectangle.Y + rectangle.Height / 2 - size.Height / 2 + 2);
        }
        /// <summary>
        /// Builds a closed rounded-rectangle path from four quarter arcs, going clockwise from the
        /// top left. The radius is used as the width and height of each arc's bounding square, so 5
        /// gives corners about 2.5 pixels round. For (0,0,98,29,5) the arcs sit at (0,0), (93,0),
        /// (93,24) and (0,24).
        /// </summary>
        public static GraphicsPath DrawRoundRect(int x, int y, int width, int height, int radius)
        {
            GraphicsPath gp = new GraphicsPath();
            gp.AddArc(x, y, radius, radius, 180, 90);
            gp.AddArc(x + width - radius, y, radius, radius, 270, 90);
            gp.AddArc(x + width - radius, y + height - radius, radius, radius, 0, 90);
            gp.AddArc(x, y + height - radius, radius, radius, 90, 90);
            // Joins the last arc back to the first, which adds the left edge and closes the shape
            // so it can be filled.
            gp.CloseAllFigures();
            return gp;
        }
    }
}
