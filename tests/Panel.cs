using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Quick_start_Manager.Tests
{
    /// <summary>Starts Form1 as Program does and reads its controls by name; stubs/ goes on PATH.</summary>
    static class Panel
    {
        public static readonly string Log = Path.Combine(Path.GetTempPath(), "quick-start-stubs.log");

        static Panel()
        {
            var stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs"));
            Environment.SetEnvironmentVariable("PATH", stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("STUBS_LOG", Log);
        }

        public static T Show<T>(T form) where T : Form
        {
            File.Delete(Log);
            form.Show();
            Pump(200);
            return form;
        }

        public static Form1 Start() => Show(new Form1());

        public static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        public static string Status(Form form) =>
            Find<StatusStrip>(form, "InformationstatusStrip").Items["toolStripStatusLabel2"].Text;

        /// <summary>Where Form1_Load puts the panel: 328 in from the right, 185 up from the bottom of the working area.</summary>
        public static Point Idle()
        {
            var area = Screen.PrimaryScreen.WorkingArea.Size;
            return new Point(area.Width - 328, area.Height - 185);
        }

        public static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>The stand-ins start asynchronously: waits up to 10 s for their line in STUBS_LOG.</summary>
        public static string[] StubLines()
        {
            var end = DateTime.Now.AddSeconds(10);
            while (!File.Exists(Log) && DateTime.Now < end) Pump(50);
            Pump(100);
            return File.Exists(Log) ? File.ReadAllLines(Log) : new string[0];
        }
    }
}
