/*
 * A small launcher form placed near the bottom-right of the primary screen's working area, whose
 * buttons start external programs and post a status message that WaitTimer sets back to 就绪 after
 * 5000 ms. WndProc watches device-change messages and rescans the drives. It stores the root of
 * the first removable drive in USBFlashDiskPath, which OpenFileBtn then opens in explorer. On
 * arrival the button is enabled and the form moves up. On removal the form either switches to a
 * remaining removable drive or disables the button and moves back down. The status label, the
 * single timer and USBFlashDiskPath are shared by all handlers.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.IO;

namespace Quick_start_Manager
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        #region 你需要的部分代码，复制即用

        /// <summary>
        /// 设备变化消息标志
        /// </summary>
        public const int WM_DEVICECHANGE = 0x219;
        /// <summary>
        /// 参数means 插入新设备 
        /// </summary>
        public const int DBT_DEVICEARRIVAL = 0x8000;
        /// <summary>
        /// 配置更改请求已取消
        /// </summary>
        public const int DBT_CONFIGCHANGECANCELED = 0x19;
        /// <summary>
        /// 当前配置已更改
        /// </summary>
        public const int DBT_CONFIGCHANGED = 0x18;
        /// <summary>
        /// 设备定义了自定义事件
        /// </summary>
        public const int DBT_CUSTOMEVENT = 0x8006;
        /// <summary>
        /// 请求移除一个设备或驱动程序，请求许可来中断操作
        /// </summary>
        public const int DBT_DEVICEQUERYREMOVE = 0x8001;
        /// <summary>
        /// 请求移除设备或驱动程序失败。设备保持可用
        /// </summary>
        public const int DBT_DEVICEQUERYREMOVEFAILED = 0x8002;
        /// <summary>
        /// 参数Means设备或媒介已被移除
        /// </summary>
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        /// <summary>
        /// 设备或媒介即将被移除，无法阻止
        /// </summary>
        public const int DBT_DEVICEREMOVEPENDING = 0x8003;
        /// <summary>
        /// 设备特定事件
        /// </summary>
        public const int DBT_DEVICETYPESPECIFIC = 0x8005;
        /// <summary>
        /// 设备已添加到系统中或从系统中移除
        /// </summary>
        public const int DBT_DEVNODES_CHANGED = 0x7;
        /// <summary>
        /// 询问是否允许配置更改
        /// </summary>
        public const int DBT_QUERYCHANGECONFIG = 0x17;
        /// <summary>
        /// 用户自定义 设备发生改变
        /// </summary>
        public const int DBT_USERDEFINED = 0xFFFF;

        #endregion

        /// <summary>
        /// Root of the removable drive last found by WndProc, e.g. "E:\". It is empty after a
        /// removal leaves none and null until the first arrival; OpenFileBtn starts disabled and is
        /// enabled only where this is set.
        /// </summary>
        public string USBFlashDiskPath;
        public Form1()
        {
            InitializeComponent();
        }

        private void OpenEasiNotebtn_Click(object sender, EventArgs e)
        {
            Process.Start("C:\\Program Files (x86)\\Seewo\\EasiNote5\\swenlauncher\\swenlauncher.exe");
            // The status text and timer are set only after Process.Start returns, so a failed
            // start leaves the label unchanged.
            toolStripStatusLabel2.Text = "正在启动 希沃白板";
            WaitTimer.Interval = 5000;
            WaitTimer.Start();
        }

        private void OpenExplorerbtn_Click(object sender, EventArgs e)
        {
            // The "::{...}" argument is a shell namespace path, so explorer opens that virtual
            // folder rather than a directory on disk.
            Process.Start("explorer.exe", "::{20D04FE0-3AEA-1069-A2D8-08002B30309D}");
            toolStripStatusLabel2.Text = "正在打开 文件资源管理器";
            WaitTimer.Interval = 5000;
            WaitTimer.Start();
        }

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            try
            {
                if (m.Msg == WM_DEVICECHANGE)//如果是设备改变信息
                {
                    // WParam carries the event code; only arrival and removal-complete are
                    // handled, and every other code, including the other constants above, goes
                    // straight to base.WndProc.
                    switch ((int)m.WParam)//判断是什么操作
                    {
                        case DBT_DEVICEARRIVAL:
                            // Any device arrival triggers a full scan, and the first removable
                            // drive in GetDrives order wins, so with "E:\" and "F:\" both present
                            // the button points at "E:\".
                            foreach (DriveInfo drive in DriveInfo.GetDrives())
                            {
                                if (drive.DriveType == DriveType.Removable)
                                {
                                    USBFlashDiskPath = drive.Name;
                                    toolStripStatusLabel2.Text = "可移动磁盘 " + USBFlashDiskPath + " 已接入";
                                    OpenFileBtn.Text = "可移动磁盘 " + USBFlashDiskPath;
                                    OpenFileBtn.Enabled = true;
                                    // An earlier action's pending reset would overwrite the notice.
                                    WaitTimer.Stop();
                                    // Example: on a 1920x1040 working area this gives (1592, 670),
                                    // higher than the (1592, 855) used when no drive is present.
                                    var x = Screen.PrimaryScreen.WorkingArea.Size.Width - 328;
                                    var y = Screen.PrimaryScreen.WorkingArea.Size.Height - 370;
                                    Point point = new Point(x, y);
                                    PointToScreen(point);
                                    Location = point;
                                    break;
                                }
                            }
                            break;
                        case DBT_DEVICEREMOVECOMPLETE:
                            // Cleared first so that the empty check below shows whether any
                            // removable drive is still attached after the scan.
                            USBFlashDiskPath = "";
                            foreach (DriveInfo drive in DriveInfo.GetDrives())
                            {
                                if (drive.DriveType == DriveType.Removable)
                                {
                                    // Another removable drive remains, so the form switches to it
                                    // and keeps its position and button state, with the notice
                                    // cleared after 5000 ms.
                                    USBFlashDiskPath = drive.Name;
                                    toolStripStatusLabel2.Text = "可移动磁盘 " + USBFlashDiskPath + " 已接入";
                                    OpenFileBtn.Text = "可移动磁盘 " + USBFlashDiskPath;
                                    WaitTimer.Interval = 5000;
                                    WaitTimer.Start();
                                    break;
                                }
                            }

                            // No removable drive was found in the scan.
                            if (USBFlashDiskPath == "")
                            {
                                OpenFileBtn.Enabled = false;
                                toolStripStatusLabel2.Text = "可移动磁盘 未接入";
                                OpenFileBtn.Text = "可移动磁盘 未接入";
                                var x = Screen.PrimaryScreen.WorkingArea.Size.Width - 328;
                                // The offset of 185 instead of 370 moves the form back down to the
                                // position Form1_Load uses.
                                var y = Screen.PrimaryScreen.WorkingArea.Size.Height - 185;
                                Point point = new Point(x, y);
                                PointToScreen(point);
                                Location = point;
                                WaitTimer.Interval = 5000;
                                WaitTimer.Start();
                            }
                            break;
                    }//end switch
                }//end if
            }//end try
            catch (Exception ex)
            {
                // Exceptions from the drive scan or UI updates are only reported, and execution
                // still reaches base.WndProc, so the message is passed on to the base class.
                MessageBox.Show(ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            //最后不要忘记让基类也处理一下
            base.WndProc(ref m);
        }

        private void OpenFileBtn_Click(object sender, EventArgs e)
        {
            // The drive root is passed as explorer's argument, which opens that drive's folder.
            Process.Start("explorer.exe", USBFlashDiskPath);
            // A throwaway TopMost owner keeps the eject reminder above the explorer window just
            // opened; it is disposed once the box is closed.
            using (var owner = new Form { TopMost = true })
                MessageBox.Show(owner, "请将文件复制至此电脑后弹出 可移动磁盘 " + USBFlashDiskPath + "，以免黑板撞坏接口。", "警告", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            toolStripStatusLabel2.Text = "正在打开 可移动磁盘 " + USBFlashDiskPath;
            WaitTimer.Interval = 5000;
            WaitTimer.Start();
        }

        private void notifyIcon1_BalloonTipClicked(object sender, EventArgs e)
        {
            // Restores the form to normal state and makes it visible when the tray balloon is
            // clicked.
            Visible = true;
            WindowState = FormWindowState.Normal;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            OpenFileBtn.Text = "可移动磁盘 未接入";
            toolStripStatusLabel2.Text = "就绪";
            // Same formula as the no-drive case in WndProc, so the form starts in the lower
            // position with the button disabled.
            var x = Screen.PrimaryScreen.WorkingArea.Size.Width - 328;
            var y = Screen.PrimaryScreen.WorkingArea.Size.Height - 185;
            Point point = new Point(x, y);
            PointToScreen(point);
            Location = point;
        }

        /// <summary>
        /// Every action restarts this timer at 5000 ms; the tick resets the label once and stops the
        /// timer, so a later message such as a drive arrival stays until the next action.
        /// </summary>
        private void WaitTimer_Tick(object sender, EventArgs e)
        {
            toolStripStatusLabel2.Text = "就绪";
            WaitTimer.Stop();
        }
        private void ScreenclipBtn_Click(object sender, EventArgs e)
        {
            // A URI scheme rather than a file path; the status text reports the launch, not its
            // success.
            Process.Start("ms-screenclip:");
            toolStripStatusLabel2.Text = "正在启动 截图和草图";
            WaitTimer.Interval = 5000;
            WaitTimer.Start();
        }

        private void SettingsBtn_Click(object sender, EventArgs e)
        {
            // This relative path resolves against the process's current working directory, which
            // need not be the folder of this program.
            Process.Start(".\\Time Manager.exe");
            toolStripStatusLabel2.Text = "正在启动 关机和休眠设置";
            WaitTimer.Interval = 5000;
            WaitTimer.Start();
        }
    }
}
