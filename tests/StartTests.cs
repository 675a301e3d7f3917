/*
 * Checks Form1 right after it is shown: status reads ready, the drive button is disabled with its
 * not-connected text, and the panel sits at the idle position.
 */
using System.Windows.Forms;
using Xunit;

namespace Quick_start_Manager.Tests
{
    public class StartTests
    {
        [Fact]
        public void ShownPanelIsReadyAtBottomRightWithNoDrive()
        {
            using (var form = Panel.Start())
            {
                Assert.Equal("就绪", Panel.Status(form));
                var usb = Panel.Find<Button>(form, "OpenFileBtn");
                Assert.Equal("可移动磁盘 未接入", usb.Text);
                Assert.False(usb.Enabled);
                Assert.Equal(Panel.Idle(), form.Location);
            }
        }
    }
}
