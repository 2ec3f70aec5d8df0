/*
 * TabControl that adds a designer property, KT_IsFollowTheme, and filters one window message in
 * WndProc.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GARTEMEX.UI.KControls
{
    public class KTabControl : TabControl
    {
        /// <summary>
        /// 皮肤是否跟随主题变化
        /// </summary>
        [Category("KT"), Description("皮肤是否跟随主题变化")]
        public bool KT_IsFollowTheme { get; set; }

        protected override void WndProc(ref Message m)
        {
            // At run time message 0x1328 is answered with result 1 and never reaches the base
            // handler; in the designer it passes through.
            if (m.Msg == 0x1328 && !this.DesignMode)
                m.Result = new IntPtr(1);
            else
                base.WndProc(ref m);
        }
        public KTabControl()
        {

        }

    }
}
