using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Quick_start_Manager.Tests
{
    public class TrayTests
    {
        [Fact]
        public void BalloonClickBringsHiddenPanelBack()
        {
            using (var form = Panel.Start())
            {
                form.WindowState = FormWindowState.Minimized;
                form.Hide();
                Panel.Pump(100);
                // The shell raises the balloon click; Mono's NotifyIcon does it through its non-public
                // OnBalloonTipClicked, so calling that by reflection stands in for the tray.
                var icon = (NotifyIcon)typeof(Form1).GetField("notifyIcon1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                typeof(NotifyIcon).GetMethod("OnBalloonTipClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(icon, new object[] { EventArgs.Empty });
                Panel.Pump(100);
                Assert.True(form.Visible);
                Assert.Equal(FormWindowState.Normal, form.WindowState);
            }
        }
    }
}
