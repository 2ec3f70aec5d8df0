using System;
using System.Drawing;

namespace GARTEMEX.UI.KCommon.ScrollBarHelper
{
    /// <summary>
    /// Stands in for the bitmap scroll-bar skin, which lays a drawn window over a control's
    /// native scroll bars. This plain stand-in only ties itself to the control's handle until
    /// Dispose; the control keeps the system scroll bars, and the skin images go unused.
    /// </summary>
    public class cTreeView : IDisposable
    {
        private IntPtr handle;

        public cTreeView(IntPtr handle, Bitmap horzShaft, Bitmap horzArrow, Bitmap horzThumb,
            Bitmap vertShaft, Bitmap vertArrow, Bitmap vertThumb, Bitmap fader)
        {
            this.handle = handle;
        }

        public void Dispose()
        {
            handle = IntPtr.Zero;
        }
    }
}
