/*
 * Exercises Form1's removable-drive handling with no Windows present. A subclass feeds
 * WM_DEVICECHANGE codes straight into WndProc. The tests then read the drive button, the status
 * text and the panel position after a removal, an arrival and an unhandled code. The last test
 * clicks the drive button while a timer closes the modal reminder so the click can return.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Quick_start_Manager.Tests
{
    /// <summary>
    /// Windows is absent here: nothing sends WM_DEVICECHANGE, and Mono on Linux never reports a drive as
    /// DriveType.Removable. This form plays Windows' part by sending the message through WndProc.
    /// </summary>
    class WindowsPart : Form1
    {
        public void Send(int dbt)
        {
            // The event code travels in WParam, as WM_DEVICECHANGE carries it, and LParam stays
            // zero.
            var m = Message.Create(Handle, WM_DEVICECHANGE, (IntPtr)dbt, IntPtr.Zero);
            WndProc(ref m);
        }
    }

    public class UsbTests
    {
        [Fact]
        public void RemovalWithNoDriveLeftDisablesButtonAndPutsPanelBack()
        {
            using (var form = Panel.Show(new WindowsPart()))
            {
                var usb = Panel.Find<Button>(form, "OpenFileBtn");
                // The button is enabled and the panel moved away first, so the assertions can only
                // pass if the removal undoes both.
                usb.Enabled = true;
                form.Location = new Point(10, 10);
                form.Send(Form1.DBT_DEVICEREMOVECOMPLETE);
                Assert.False(usb.Enabled);
                Assert.Equal("可移动磁盘 未接入", usb.Text);
                Assert.Equal("可移动磁盘 未接入", Panel.Status(form));
                Assert.Equal(Panel.Idle(), form.Location);
            }
        }

        [Fact]
        public void ArrivalWithNoRemovableDriveAndUnhandledCodesChangeNothing()
        {
            using (var form = Panel.Show(new WindowsPart()))
            {
                var usb = Panel.Find<Button>(form, "OpenFileBtn");
                form.Send(Form1.DBT_DEVICEARRIVAL);
                // This code is sent after the arrival to show that a code the form does not act on
                // leaves the state unchanged as well.
                form.Send(Form1.DBT_DEVNODES_CHANGED);
                Assert.Null(form.USBFlashDiskPath);
                Assert.False(usb.Enabled);
                Assert.Equal("可移动磁盘 未接入", usb.Text);
                Assert.Equal("就绪", Panel.Status(form));
                Assert.Equal(Panel.Idle(), form.Location);
            }
        }

        [Fact]
        public void DriveButtonOpensDriveAfterEjectReminder()
        {
            using (var form = Panel.Start())
            {
                // What the arrival branch sets: Mono reports no removable drive, so the test sets it.
                form.USBFlashDiskPath = "/media/usb/";
                var usb = Panel.Find<Button>(form, "OpenFileBtn");
                usb.Enabled = true;
                string caption = null;
                // PerformClick does not return while the reminder box is open. Timer ticks still
                // run in that box's message loop, so the handler finds the modal form other than
                // the panel, keeps its caption and closes it.
                using (var closer = new Timer { Interval = 300 })
                {
                    closer.Tick += (s, e) =>
                    {
                        var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form && f.Modal);
                        if (box == null) return;
                        caption = box.Text;
                        box.Close();
                    };
                    closer.Start();
                    usb.PerformClick();
                }
                Assert.Equal("警告", caption);
                // Explorer is started with the path from USBFlashDiskPath only once the reminder
                // has been dismissed.
                Assert.Equal(new[] { "explorer.exe /media/usb/" }, Panel.StubLines());
                Assert.Equal("正在打开 可移动磁盘 /media/usb/", Panel.Status(form));
            }
        }
    }
}
