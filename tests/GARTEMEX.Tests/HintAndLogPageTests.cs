using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FYLink;
using GARTEMEX.Command;
using GARTEMEX.Common;
using GARTEMEX.UI.KControls.WTabControl;
using Xunit;

namespace GARTEMEX.Tests
{
    /// <summary>
    /// The hint a single-parameter set shows, and the log page's link check while logs are read.
    /// </summary>
    public class HintAndLogPageTests : IClassFixture<MainWindowRun>
    {
        private readonly MainWindowRun run;

        public HintAndLogPageTests(MainWindowRun run)
        {
            this.run = run;
        }

        private FrmMain Main { get { return run.Main; } }

        [Fact]
        public void AcknowledgedSetNamesItsSettingInEitherLanguage()
        {
            try
            {
                // As SetParamValue leaves a set of 半径围栏, then 起飞高度 in English, once the echo has come.
                foreach (var set in new[] { new[] { "T922", "指令 < 半径围栏 > 发送成功" }, new[] { "T927", "Command < Takeoff height > sent" } })
                {
                    if (set[0] == "T927")
                        run.Get<ToolStripMenuItem>("tsmiEnglish").PerformClick();
                    run.Set("hitNumber", set[0]);
                    run.Set("isSendSetParamCommond", true);
                    run.Set("SetParamCommondTimer", new System.Timers.Timer());
                    run.Set("isSetParamCommondACK", true);
                    run.Call("SetParamCommondTimer_Elapsed", null, null);
                    Assert.Equal(set[1], run.Get<string>("MyHint"));
                }
            }
            finally
            {
                var combo = run.Get<Wcombox>("wcbo语言");
                combo.K_SelectedItem = combo.K_Items.First(i => i.Value.ToInt() == 0);
            }
        }

        [Fact]
        public void LinkStaysUsbWhileTheLogListIsRead()
        {
            byte[] frame = run.Frame(MAVLINK_MSG_ID.ATTITUDE, new mavlink_attitude_t { roll = 0.1f });

            run.Get<SerialPortManage>("SPManage").IsCorrectConnect = true;
            run.Get<Timer>("timer信号强度检测").Enabled = false;
            run.Get<Queue<byte>>("_QUQUESign").Clear();
            try
            {
                // 刷新列表 has set readlogmode; the aircraft keeps sending ATTITUDE at 15 Hz over USB.
                FYLinkData.readlogmode = true;
                for (int second = 0; second < 5; second++)
                {
                    run.Receive(Enumerable.Repeat(frame, 15).ToArray());
                    run.Call("timer信号强度检测_Tick", null, EventArgs.Empty);
                }
                // The check of a second 刷新列表 (FrmMain.RouteListAndLogFiles.cs) refuses 1..249 as a non-USB link.
                Assert.True(Main.isUSBConnectedNum >= 250, "isUSBConnectedNum " + Main.isUSBConnectedNum);
            }
            finally
            {
                FYLinkData.readlogmode = false;
            }
        }
    }
}
