namespace Quick_start_Manager
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.StatusStrip InformationstatusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Timer WaitTimer;
        private System.Windows.Forms.Button ScreenclipBtn;
        private System.Windows.Forms.Button OpenFileBtn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button OpenExplorerBtn;
        private System.Windows.Forms.Button OpenEasiNoteBtn;
        private System.Windows.Forms.Button SettingsBtn;
        private System.Windows.Forms.NotifyIcon notifyIcon1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.InformationstatusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.WaitTimer = new System.Windows.Forms.Timer(this.components);
            this.ScreenclipBtn = new System.Windows.Forms.Button();
            this.OpenFileBtn = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SettingsBtn = new System.Windows.Forms.Button();
            this.OpenEasiNoteBtn = new System.Windows.Forms.Button();
            this.OpenExplorerBtn = new System.Windows.Forms.Button();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.InformationstatusStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 2;
            this.label1.Text = "快速访问";
            // 
            // InformationstatusStrip
            // 
            this.InformationstatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.InformationstatusStrip.Location = new System.Drawing.Point(0, 138);
            this.InformationstatusStrip.Name = "InformationstatusStrip";
            this.InformationstatusStrip.Size = new System.Drawing.Size(304, 26);
            this.InformationstatusStrip.TabIndex = 7;
            this.InformationstatusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(92, 21);
            this.toolStripStatusLabel1.Text = "鲤鱼管理控制台";
            this.toolStripStatusLabel1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(135, 21);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            // 
            // WaitTimer
            // 
            this.WaitTimer.Tick += new System.EventHandler(this.WaitTimer_Tick);
            // 
            // ScreenclipBtn
            // 
            this.ScreenclipBtn.Location = new System.Drawing.Point(12, 120);
            this.ScreenclipBtn.Name = "ScreenclipBtn";
            this.ScreenclipBtn.Size = new System.Drawing.Size(272, 33);
            this.ScreenclipBtn.TabIndex = 9;
            this.ScreenclipBtn.Text = "屏幕截图";
            this.ScreenclipBtn.UseVisualStyleBackColor = true;
            this.ScreenclipBtn.Click += new System.EventHandler(this.ScreenclipBtn_Click);
            // 
            // OpenFileBtn
            // 
            this.OpenFileBtn.Enabled = false;
            this.OpenFileBtn.Location = new System.Drawing.Point(12, 81);
            this.OpenFileBtn.Name = "OpenFileBtn";
            this.OpenFileBtn.Size = new System.Drawing.Size(272, 33);
            this.OpenFileBtn.TabIndex = 5;
            this.OpenFileBtn.Text = "OpenFileBtn";
            this.OpenFileBtn.UseVisualStyleBackColor = true;
            this.OpenFileBtn.Click += new System.EventHandler(this.OpenFileBtn_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.SettingsBtn);
            this.panel1.Controls.Add(this.OpenFileBtn);
            this.panel1.Controls.Add(this.OpenEasiNoteBtn);
            this.panel1.Controls.Add(this.OpenExplorerBtn);
            this.panel1.Controls.Add(this.ScreenclipBtn);
            this.panel1.Location = new System.Drawing.Point(0, 29);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(304, 106);
            this.panel1.TabIndex = 10;
            // 
            // SettingsBtn
            // 
            this.SettingsBtn.Enabled = false;
            this.SettingsBtn.Location = new System.Drawing.Point(12, 159);
            this.SettingsBtn.Name = "SettingsBtn";
            this.SettingsBtn.Size = new System.Drawing.Size(272, 33);
            this.SettingsBtn.TabIndex = 10;
            this.SettingsBtn.Text = "关机和休眠设置（暂不可用）";
            this.SettingsBtn.UseVisualStyleBackColor = true;
            this.SettingsBtn.Click += new System.EventHandler(this.SettingsBtn_Click);
            // 
            // OpenEasiNoteBtn
            // 
            this.OpenEasiNoteBtn.Location = new System.Drawing.Point(12, 3);
            this.OpenEasiNoteBtn.Name = "OpenEasiNoteBtn";
            this.OpenEasiNoteBtn.Size = new System.Drawing.Size(272, 33);
            this.OpenEasiNoteBtn.TabIndex = 8;
            this.OpenEasiNoteBtn.Text = "希沃白板";
            this.OpenEasiNoteBtn.UseVisualStyleBackColor = true;
            this.OpenEasiNoteBtn.Click += new System.EventHandler(this.OpenEasiNotebtn_Click);
            // 
            // OpenExplorerBtn
            // 
            this.OpenExplorerBtn.Location = new System.Drawing.Point(12, 42);
            this.OpenExplorerBtn.Name = "OpenExplorerBtn";
            this.OpenExplorerBtn.Size = new System.Drawing.Size(272, 33);
            this.OpenExplorerBtn.TabIndex = 3;
            this.OpenExplorerBtn.Text = "此电脑";
            this.OpenExplorerBtn.UseVisualStyleBackColor = true;
            this.OpenExplorerBtn.Click += new System.EventHandler(this.OpenExplorerbtn_Click);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "快速访问";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.BalloonTipClicked += new System.EventHandler(this.notifyIcon1_BalloonTipClicked);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(304, 164);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.InformationstatusStrip);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "Form1";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.InformationstatusStrip.ResumeLayout(false);
            this.InformationstatusStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
