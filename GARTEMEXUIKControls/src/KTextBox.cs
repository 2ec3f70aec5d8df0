/*
 * A TextBox subclass that adds a style helper and disposes its component container alongside the
 * control.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace GARTEMEX.UI.KControls
{
    public class KTextBox : TextBox
    {
        private System.ComponentModel.IContainer components = null;
        public KTextBox()
        {
        }

        #region KTextBox_SetStyles重绘相关
        /// <summary>
        /// Switches to user painting with double buffering; UpdateStyles applies the new flags
        /// right away.
        /// </summary>
        private void SetStyles()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            UpdateStyles();
        }
        #endregion KTextBox_SetStyles重绘相关

        #region KTextBox释放资源
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on explicit disposal and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion KTextBox释放资源

        #region 设计器属性
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion 设计器属性
    }
}
