/*
 * Checks how WProgress rows on the shared main window lay out and commit values: a row created on
 * a hidden page, a typed value above the maximum, and the placement of the settings panels. Tests
 * switch pages with Page and run the message loop with Pump so layout settles before anything is
 * measured.
 */
using System.Reflection;
using System.Windows.Forms;
using GARTEMEX.UI.KControls.WTabControl;
using Xunit;

namespace GARTEMEX.Tests
{
    public class WProgressLayoutTests : IClassFixture<MainWindowRun>
    {
        private readonly MainWindowRun run;

        public WProgressLayoutTests(MainWindowRun run)
        {
            this.run = run;
        }

        [Fact]
        public void RowMadeOnAHiddenPageShowsItsOKRightOfItsValueOnceShown()
        {
            var row = run.Get<WProgress>("wProgress横滚比例");
            Assert.False(row.Visible);
            run.Page(6);
            // The condition is never true, so this simply runs the loop for half a second.
            MainWindowRun.Pump(() => false, 0.5);
            Assert.True(row.Visible);
            var value = MainWindowRun.Get<TextBox>(row, "txtValue");
            var ok = MainWindowRun.Get<Button>(row, "btnOK");
            // OK must start at or right of the value box's right edge, and still fit inside the
            // row.
            Assert.InRange(ok.Left, value.Right, row.Width - ok.Width);
        }

        [Fact]
        public void RowShowsTheValueItHoldsOnceAnOutOfRangeEntryIsCommitted()
        {
            run.Page(2);
            var row = run.Get<WProgress>("wProgress航向重叠率");
            var value = MainWindowRun.Get<TextBox>(row, "txtValue");
            value.Focus();
            MainWindowRun.Pump(() => value.Focused, 2);
            Assert.True(value.Focused);
            // Four above the maximum, committed by sending Enter to the protected OnKeyDown.
            value.Text = (row.K_MaxProgress + 4).ToString();
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(value, new object[] { new KeyEventArgs(Keys.Enter) });
            Assert.Equal(row.K_MaxProgress, row.K_Progress);
            // The box shows the clamped value with K_DecimalValue decimals; for example, 0 gives
            // the format F0.
            Assert.Equal(row.K_Progress.ToString("F" + row.K_DecimalValue), value.Text);
        }

        [Fact]
        public void SettingsPanelsAreLaidOutAtTheFormsScale()
        {
            var row = run.Get<WProgress>("wProgress起飞攻角");
            Assert.True(run.Get<Control>("wPanel传感器校准").Top >= run.Get<Control>("wPanelPID调节").Bottom);
            Assert.True(row.Right <= row.Parent.Width);
            var channel = run.Get<WProgress>("wProgress遥控通道1");
            Assert.True(channel.Right <= channel.Parent.Width);
            // The lower panel's top must be at or below the sixth channel row's bottom, offset by
            // the top of the panel that holds it.
            Assert.True(run.Get<Control>("wPanel遥控器校准").Top >= run.Get<Control>("wPanel遥控PWM显示").Top + run.Get<Control>("wProgress遥控通道6").Bottom);
        }
    }
}
