/*
 * Shows an error message in a modal box with an OK button and an error icon, blocking until it is
 * closed.
 */
using System.Windows.Forms;

namespace GARTEMEX.Common.Helper
{
    /// <summary>
    /// 消息框
    /// </summary>
    public static class MsgHelper
    {
        public static void ShowError(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
