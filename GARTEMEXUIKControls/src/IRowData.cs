using System.Drawing;

namespace GARTEMEX.UI.KControls
{
    /// <summary>
    /// 表格控件中的一行：Bounds 为绘制时该行所占区域，用于点击判断
    /// </summary>
    public interface IRowData
    {
        Rectangle Bounds { get; set; }
    }
}
