using System.Windows.Forms;

namespace GARTEMEX.UI.KControls.WTabControl
{
    /// <summary>
    /// 双缓冲面板，用来分组摆放参数控件
    /// </summary>
    public class WPanel : Panel
    {
        public WPanel()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
        }
    }
}
