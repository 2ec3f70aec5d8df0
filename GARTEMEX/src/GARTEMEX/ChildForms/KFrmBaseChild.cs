/*
 * Provides a dialog base form that hides the maximize and minimize buttons and turns off resizing
 * and taskbar display. The close button can be shown or hidden through a property. KDialogIcons
 * lists the icons a message box can take.
 */
using System.ComponentModel;
using GARTEMEX.UI.KForms;

namespace GARTEMEX.ChildForms
{
    /// <summary>
    /// 提示框的图标
    /// </summary>
    public enum KDialogIcons
    {
        None,
        Info,
        Ask,
        Warning
    }

    /// <summary>
    /// 子窗体（对话框）基类：只有关闭按钮，不改变大小，不在任务栏显示
    /// </summary>
    public class KFrmBaseChild : KFrmBase
    {
        private bool _isShowCloseButton = true;

        public KFrmBaseChild()
        {
            K_ResizeAble = false;
            ShowInTaskbar = false;
            pic最大化.Visible = false;
            pic最小化.Visible = false;
        }

        [Category("KT"), Description("是否显示关闭按钮")]
        public bool K_IsShowCloseButton
        {
            get { return _isShowCloseButton; }
            set
            {
                _isShowCloseButton = value;
                pic关闭.Visible = value;
            }
        }
    }
}
