using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Quick_start_Manager.Tests
{
    public class StatusTests
    {
        [Fact]
        public void StatusReturnsToReadyAfterFiveSecondsAndTimerStops()
        {
            using (var form = Panel.Start())
            {
                Panel.Find<Button>(form, "ScreenclipBtn").PerformClick();
                Panel.Pump(5400);
                Assert.Equal("就绪", Panel.Status(form));
                // WaitTimer is a component, not a control, so it is read from its field.
                var timer = (Timer)typeof(Form1).GetField("WaitTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.False(timer.Enabled);
            }
        }
    }
}
