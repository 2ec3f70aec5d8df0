/*
 * Plain column descriptor made only of public fields: name, width, colour, caption, alignment, and
 * an Ico image with an IsIco flag that starts false.
 */
namespace GARTEMEX.UI.KControls
{
    using System.Windows.Forms;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    using GARTEMEX.UI.KControls;
    using GARTEMEX.UI.KCommon;
    using GARTEMEX.Common;

    public class DataColumn
    {
        public string ColumnName;
        public int ColumnWidth;
        public bool IsIco = false;
        public Color ColumnColor;
        public string Caption;
        public Image Ico;
        public ContentAlignment Align;
    }
}
