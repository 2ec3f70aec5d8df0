using System;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    /// <summary>
    /// Stands in for the user32 scroll functions that KPanelVScrollBar calls (GetScrollInfo,
    /// SetScrollInfo and WM_VSCROLL through SendMessage). They act on the scroll state of the
    /// ScrollableControl behind the handle, so the same code runs under Windows and Mono.
    /// </summary>
    public static class Win32ApiPanel
    {
        public const int WM_VSCROLL = 0x115;

        public enum ScrollBarDirection
        {
            SB_HORZ = 0,
            SB_VERT = 1,
            SB_CTL = 2,
            SB_BOTH = 3
        }

        [Flags]
        public enum ScrollInfoMask
        {
            SIF_RANGE = 0x1,
            SIF_PAGE = 0x2,
            SIF_POS = 0x4,
            SIF_DISABLENOSCROLL = 0x8,
            SIF_TRACKPOS = 0x10,
            SIF_ALL = SIF_RANGE | SIF_PAGE | SIF_POS | SIF_TRACKPOS
        }

        public struct SCROLLINFO
        {
            public uint cbSize;
            public int fMask;
            public int nMin;
            public int nMax;
            public uint nPage;
            public int nPos;
            public int nTrackPos;
        }

        private static ScrollProperties GetScroll(IntPtr hWnd, int nBar)
        {
            ScrollableControl control = Control.FromHandle(hWnd) as ScrollableControl;
            if (control == null)
                return null;
            return nBar == (int)ScrollBarDirection.SB_HORZ ? (ScrollProperties)control.HorizontalScroll : control.VerticalScroll;
        }

        public static bool GetScrollInfo(IntPtr hWnd, int nBar, ref SCROLLINFO lpsi)
        {
            ScrollProperties scroll = GetScroll(hWnd, nBar);
            if (scroll == null)
                return false;
            lpsi.nMin = scroll.Minimum;
            lpsi.nMax = scroll.Maximum;
            lpsi.nPage = (uint)Math.Max(0, scroll.LargeChange);
            lpsi.nPos = scroll.Value;
            lpsi.nTrackPos = scroll.Value;
            return true;
        }

        public static int SetScrollInfo(IntPtr hWnd, int nBar, ref SCROLLINFO lpsi, bool bRedraw)
        {
            ScrollProperties scroll = GetScroll(hWnd, nBar);
            if (scroll == null)
                return 0;
            scroll.Value = Math.Max(scroll.Minimum, Math.Min(scroll.Maximum, lpsi.nPos));
            return scroll.Value;
        }

        public static int MakeLong(short lowPart, short highPart)
        {
            return (int)((ushort)lowPart | ((uint)(ushort)highPart << 16));
        }

        /// <summary>
        /// WM_VSCROLL with SB_THUMBPOSITION or SB_THUMBTRACK (4, 5) moves the contents to the
        /// position in the high word of wParam
        /// </summary>
        public static int SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, int lParam)
        {
            ScrollableControl control = Control.FromHandle(hWnd) as ScrollableControl;
            int code = (int)((long)wParam & 0xFFFF);
            if (control == null || msg != WM_VSCROLL || (code != 4 && code != 5))
                return 0;
            int pos = (short)(((long)wParam >> 16) & 0xFFFF);
            control.AutoScrollPosition = new System.Drawing.Point(-control.AutoScrollPosition.X, pos);
            return 0;
        }
    }
}
