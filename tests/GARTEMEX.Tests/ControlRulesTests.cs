using GARTEMEX.UI.KControls;
using Xunit;

namespace GARTEMEX.Tests
{
    public class ControlRulesTests
    {
        [Fact]
        public void AddSubtractBoxClampsItsValueToTheLimits()
        {
            using (var box = new KTextBoxWithAddSubtract { K_ValueMin = 10, K_ValueMax = 20 })
            {
                box.K_Value = 25;
                Assert.Equal(20, box.K_Value);
                box.K_Value = 5;
                Assert.Equal(10, box.K_Value);
                box.K_Value = 12.5;
                Assert.Equal(12.5, box.K_Value);
            }
        }
    }
}
