/*
 * Draws a see-through overlay control that fills its whole area with BackColor (black unless
 * changed) at the chosen alpha. The Opaque style stops the default background paint, and
 * WS_EX_TRANSPARENT in CreateParams lets windows below paint first, so the layer tints what lies
 * under it. Setting Alpha or TransparentBG calls Invalidate so the next paint uses the new value.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GARTEMEX
{
    public class TranslucentLayer : Control
    {

        /// <summary>
        /// 构造函数
        /// </summary>
        public TranslucentLayer()
            : this(125)
        { }

        /// <summary>
        /// 内部程序属性，定义当前的选择颜色是否为透明的，默认为True
        /// </summary>
        private bool _transparentBG = true;

        /// <summary>
        /// 内部透明度属性，默认为125
        /// </summary>
        private int _alpha = 125;
        private System.ComponentModel.Container components = new System.ComponentModel.Container();
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="Alpha">需要传入的透明度值</param>
        public TranslucentLayer(int Alpha)
        {
            // With Opaque set, the background erase is skipped, so OnPaint's fill is all that
            // covers the area.
            SetStyle(ControlStyles.Opaque, true);
            CreateControl();
            _alpha = Alpha;
            BackColor = Color.Black;
        }

       
        /// <summary>
        /// 重载释放资源函数
        /// </summary>
        /// <param name="disposing">如果为True，则释放托管资源和非托管资源；False则仅释放非托管资源</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 重载控件绘制函数
        /// </summary>
        /// <param name="e">绘制参数</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Pen pen;
            SolidBrush Brush;

            if (_transparentBG)
            {
                //透明色
                Color clFillColor = Color.FromArgb(_alpha, this.BackColor);
                pen = new Pen(clFillColor, 0);
                Brush = new SolidBrush(clFillColor);
            }
            else
            {
                //实色
                pen = new Pen(BackColor, 0);
                Brush = new SolidBrush(BackColor);
            }
            base.OnPaint(e);

            float w = this.Size.Width;   //获取控件的宽
            float h = this.Size.Height;  //获取控件所高

            // A width-0 pen draws a 1-pixel outline, which has the same colour as the fill.
            e.Graphics.DrawRectangle(pen, 0, 0, w, h);
            e.Graphics.FillRectangle(Brush, 0, 0, w, h);

        }

        /// <summary>
        /// 重载创建控件函数
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parambase = base.CreateParams;
                // Sets WS_EX_TRANSPARENT in the extended window style; the bit is OR'd in so the
                // base styles stay as they are.
                parambase.ExStyle = parambase.ExStyle | 0x00000020; //WS_EX_TRANSPARENT
                return parambase;
            }
        }

        /// <summary>
        /// 内部程序属性，定义当前的选择颜色是否为透明的，默认为True
        /// </summary>
        [System.ComponentModel.Category("MyOpaqueLayer"), System.ComponentModel.Description("是否使用透明,默认为True")]
        public bool TransparentBG
        {
            set
            {
                _transparentBG = value;
                this.Invalidate();
            }
            get { return _transparentBG; }
        }

        /// <summary>
        /// 内部程序属性，定义当前设置颜色的透明度是多少，默认为125
        /// </summary>
        [System.ComponentModel.Category("MyOpaqueLayer"), System.ComponentModel.Description("设置透明度")]
        public int Alpha
        {
            set
            {
                _alpha = value;
                this.Invalidate();
            }
            get { return _alpha; }
        }
    }
}
