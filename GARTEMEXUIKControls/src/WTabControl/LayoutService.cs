using System.Drawing;

namespace GARTEMEX.UI.KControls.WTabControl
{
    /// <summary>
    /// 文本布局
    /// </summary>
    public static class LayoutService
    {
        /// <summary>
        /// 按 ContentAlignment 得到水平、垂直对齐的 StringFormat（调用方负责释放）
        /// </summary>
        public static StringFormat GetStringAlignment(ContentAlignment align)
        {
            StringFormat sf = new StringFormat();
            switch (align)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    sf.Alignment = StringAlignment.Near;
                    break;
                case ContentAlignment.TopRight:
                case ContentAlignment.MiddleRight:
                case ContentAlignment.BottomRight:
                    sf.Alignment = StringAlignment.Far;
                    break;
                default:
                    sf.Alignment = StringAlignment.Center;
                    break;
            }
            switch (align)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    sf.LineAlignment = StringAlignment.Near;
                    break;
                case ContentAlignment.BottomLeft:
                case ContentAlignment.BottomCenter:
                case ContentAlignment.BottomRight:
                    sf.LineAlignment = StringAlignment.Far;
                    break;
                default:
                    sf.LineAlignment = StringAlignment.Center;
                    break;
            }
            return sf;
        }
    }
}
