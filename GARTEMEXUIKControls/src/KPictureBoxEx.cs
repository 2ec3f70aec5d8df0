/*
 * PictureBox that swaps its BackgroundImage as the mouse enters, leaves, presses and releases,
 * with one optional image per event. Each handler calls the base first, so the matching mouse
 * event is raised before the image changes. A null image leaves the current background unchanged.
 * Nothing restores the enter image after a release, so the up image stays until the pointer
 * leaves.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    public class KPictureBoxEx : PictureBox
    {
        private System.ComponentModel.IContainer components = null;

        #region  属性
        /// <summary>
        /// Assigning these properties leaves BackgroundImage unchanged; an image is applied only
        /// when its mouse event next occurs.
        /// </summary>
        Image _kMouseEnterImage;
        /// <summary>
        /// 鼠标进入时的背景图
        /// </summary>
        [Category("KT"), Description("鼠标进入时的背景图")]
        public Image K_MouseEnterImage
        {
            get { return _kMouseEnterImage; }
            set { _kMouseEnterImage = value; }
        }

        Image _kMouseLeaveImage;
        /// <summary>
        /// 鼠标离开时的背景图
        /// </summary>
        [Category("KT"), Description("鼠标离开时的背景图")]
        public Image K_MouseLeaveImage
        {
            get { return _kMouseLeaveImage; }
            set { _kMouseLeaveImage = value; }
        }

        Image _kMouseDownImage;
        /// <summary>
        /// 鼠标按下时的背景图
        /// </summary>
        [Category("KT"), Description("鼠标按下时的背景图")]
        public Image K_MouseDownImage
        {
            get { return _kMouseDownImage; }
            set { _kMouseDownImage = value; }
        }

        Image _kMouseUpImage;
        /// <summary>
        /// 鼠标弹起时的背景图
        /// </summary>
        [Category("KT"), Description("鼠标弹起时的背景图")]
        public Image K_MouseUpImage
        {
            get { return _kMouseUpImage; }
            set { _kMouseUpImage = value; }
        }

        #endregion

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);

            if (K_MouseEnterImage != null)
                this.BackgroundImage = K_MouseEnterImage;
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (K_MouseLeaveImage != null) 
                this.BackgroundImage = K_MouseLeaveImage;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (K_MouseDownImage != null)
                this.BackgroundImage = K_MouseDownImage;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // With all four images set, pressing and releasing inside the control shows the down
            // image and then the up image, and leaving afterwards shows the leave image.
            if (K_MouseUpImage != null) 
                this.BackgroundImage = K_MouseUpImage;
        }

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public KPictureBoxEx()
        {
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
    }
}
