/*
 * A VScrollBar subclass that adds no members or behavior.
 */
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    public class KVScroll : VScrollBar
    {
        public KVScroll()
        {
        }
    }
}
