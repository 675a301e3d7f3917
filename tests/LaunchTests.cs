/*
 * Checks that clicking each launcher button on a freshly shown Form1 puts that button's own text
 * in the status bar and starts exactly one stub command.
 */
using System.Windows.Forms;
using Xunit;

namespace Quick_start_Manager.Tests
{
    public class LaunchTests
    {
        [Theory]
        [InlineData("OpenEasiNoteBtn", "正在启动 希沃白板", "swenlauncher.exe ")]
        [InlineData("OpenExplorerBtn", "正在打开 文件资源管理器", "explorer.exe ::{20D04FE0-3AEA-1069-A2D8-08002B30309D}")]
        [InlineData("ScreenclipBtn", "正在启动 截图和草图", "ms-screenclip: ")]
        public void ButtonStartsItsProgramAndSaysSo(string button, string status, string started)
        {
            using (var form = Panel.Start())
            {
                Panel.Find<Button>(form, button).PerformClick();
                Assert.Equal(status, Panel.Status(form));
                // The log line must match exactly, trailing space included, and there must be no
                // other line.
                Assert.Equal(new[] { started }, Panel.StubLines());
            }
        }
    }
}
