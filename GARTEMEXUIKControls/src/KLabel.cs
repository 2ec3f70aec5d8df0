using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    /// <summary>
    /// 双缓冲、可透明背景的标签
    /// </summary>
    public class KLabel : Label
    {
        public KLabel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
