using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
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

        private void Set(string field, object value)
        {
            typeof(FrmMain).GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(Main, value);
        }

        private void Call(string method, params object[] args)
        {
            typeof(FrmMain).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Main, args);
        }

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
                    Set("hitNumber", set[0]);
                    Set("isSendSetParamCommond", true);
                    Set("SetParamCommondTimer", new System.Timers.Timer());
                    Set("isSetParamCommondACK", true);
                    Call("SetParamCommondTimer_Elapsed", null, null);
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
            FYLinkData link = run.Get<FYLinkData>("fyLinkData");
            var attitude = new mavlink_attitude_t { roll = 0.1f };
            byte[] payload = new byte[Marshal.SizeOf(typeof(mavlink_attitude_t))];
            GCHandle handle = GCHandle.Alloc(payload, GCHandleType.Pinned);
            Marshal.StructureToPtr(attitude, handle.AddrOfPinnedObject(), false);
            handle.Free();
            byte[] frame = link.generatePacket(MAVLINK_MSG_ID.ATTITUDE, payload);

            run.Get<SerialPortManage>("SPManage").IsCorrectConnect = true;
            run.Get<Timer>("timer信号强度检测").Enabled = false;
            run.Get<Queue<byte>>("_QUQUESign").Clear();
            try
            {
                // 刷新列表 has set readlogmode; the aircraft keeps sending ATTITUDE at 15 Hz over USB.
                FYLinkData.readlogmode = true;
                TelemetryDataBase buffer = run.Get<TelemetryDataBase>("_AnalysisSPData");
                for (int second = 0; second < 5; second++)
                {
                    for (int i = 0; i < 15; i++)
                        buffer.Write(frame, frame.Length);
                    buffer.Write(new byte[16], 16);
                    Call("bgw分析接收数据缓存_DoWork", null, null);
                    Call("timer信号强度检测_Tick", null, EventArgs.Empty);
                }
                // The check of a second 刷新列表 (FrmMain.27.cs) refuses 1..249 as a non-USB link.
                Assert.True(Main.isUSBConnectedNum >= 250, "isUSBConnectedNum " + Main.isUSBConnectedNum);
            }
            finally
            {
                FYLinkData.readlogmode = false;
            }
        }
    }
}
