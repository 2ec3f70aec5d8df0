/*
 * A Panel that shows a tiled resource image over a transparent back color, with user painting and
 * double buffering enabled and nothing drawn in OnPaint itself.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.ComponentModel;
 

namespace GARTEMEX.UI.KControls
{
    public class KTitle : Panel
    {
        #region 设计器变量
        private System.ComponentModel.IContainer components = null;
        #endregion 设计器变量

        #region KTitle_init初始化
       
        public KTitle()
        {
            // The styles are set before InitializeComponent, and the colors after it. That order
            // lets Transparent replace the red back color that InitializeComponent assigns, while
            // its 284 by 262 size stays.
            SetStyles();
            InitializeComponent();
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::GARTEMEX.UI.Properties.Resources.transparent_blue;
            this.BackgroundImageLayout = ImageLayout.Tile;
        }
        #endregion KTitle_init初始化


        #region SetStyles设置样式
        private void SetStyles()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            UpdateStyles();
        }
        #endregion SetStyles设置样式

        #region KTitle_OnPaint绘画


        /// <summary>
        /// Draws nothing itself; the tiled image comes from background painting, which runs before
        /// OnPaint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
        }




        #endregion KTitle_OnPaint绘画



        #region KTitle_释放资源
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion KTitle_释放资源

        #region KTitle设计器混动


        #region KTitle_Designer_InitializeComponent
        /// <summary>
        /// The back color set here is overwritten by the constructor right after this call.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // KTitle
            // 
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "KTitle";
            this.ResumeLayout(false);

        }
        #endregion KTitle_Designer_InitializeComponent
        #endregion KTitle设计器混动
    }
}
