namespace EdiAgentRESTConnector
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.ConectLabel = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.SettingsLabel = new System.Windows.Forms.Label();
            this.CopyToClipboard = new System.Windows.Forms.Button();
            this.Start = new System.Windows.Forms.Button();
            this.MainTextBox = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.AcceptCb = new System.Windows.Forms.CheckBox();
            this.DownloadLogTextBox = new System.Windows.Forms.TextBox();
            this.ButtonStartDownload = new System.Windows.Forms.Button();
            this.Settings = new System.Windows.Forms.Button();
            this.Close = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // ConectLabel
            // 
            this.ConectLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ConectLabel.AutoSize = true;
            this.ConectLabel.ForeColor = System.Drawing.Color.Chocolate;
            this.ConectLabel.Location = new System.Drawing.Point(659, 3);
            this.ConectLabel.Name = "ConectLabel";
            this.ConectLabel.Size = new System.Drawing.Size(122, 13);
            this.ConectLabel.TabIndex = 9;
            this.ConectLabel.Text = "Ожидание соединения";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "EdiAgent Connector";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(797, 436);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.SettingsLabel);
            this.tabPage1.Controls.Add(this.CopyToClipboard);
            this.tabPage1.Controls.Add(this.ConectLabel);
            this.tabPage1.Controls.Add(this.Start);
            this.tabPage1.Controls.Add(this.MainTextBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(789, 410);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Отправка";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // SettingsLabel
            // 
            this.SettingsLabel.AutoSize = true;
            this.SettingsLabel.Location = new System.Drawing.Point(3, 3);
            this.SettingsLabel.Name = "SettingsLabel";
            this.SettingsLabel.Size = new System.Drawing.Size(136, 13);
            this.SettingsLabel.TabIndex = 3;
            this.SettingsLabel.Text = "Настройки не загружены";
            // 
            // CopyToClipboard
            // 
            this.CopyToClipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CopyToClipboard.Location = new System.Drawing.Point(6, 373);
            this.CopyToClipboard.Name = "CopyToClipboard";
            this.CopyToClipboard.Size = new System.Drawing.Size(110, 31);
            this.CopyToClipboard.TabIndex = 8;
            this.CopyToClipboard.Text = "Лог в буфер";
            this.CopyToClipboard.UseVisualStyleBackColor = true;
            this.CopyToClipboard.Click += new System.EventHandler(this.CopyToClipboard_Click);
            // 
            // Start
            // 
            this.Start.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Start.Enabled = false;
            this.Start.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Start.Location = new System.Drawing.Point(673, 373);
            this.Start.Name = "Start";
            this.Start.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Start.Size = new System.Drawing.Size(110, 31);
            this.Start.TabIndex = 4;
            this.Start.Text = "Запустить";
            this.Start.UseVisualStyleBackColor = true;
            this.Start.Click += new System.EventHandler(this.Start_Click);
            // 
            // MainTextBox
            // 
            this.MainTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MainTextBox.Location = new System.Drawing.Point(6, 43);
            this.MainTextBox.Multiline = true;
            this.MainTextBox.Name = "MainTextBox";
            this.MainTextBox.ReadOnly = true;
            this.MainTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.MainTextBox.Size = new System.Drawing.Size(777, 324);
            this.MainTextBox.TabIndex = 2;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.AcceptCb);
            this.tabPage2.Controls.Add(this.DownloadLogTextBox);
            this.tabPage2.Controls.Add(this.ButtonStartDownload);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(789, 410);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Загрузка";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // AcceptCb
            // 
            this.AcceptCb.AutoSize = true;
            this.AcceptCb.Location = new System.Drawing.Point(6, 381);
            this.AcceptCb.Name = "AcceptCb";
            this.AcceptCb.Size = new System.Drawing.Size(159, 17);
            this.AcceptCb.TabIndex = 4;
            this.AcceptCb.Text = "Подтверждать документы";
            this.AcceptCb.UseVisualStyleBackColor = true;
            // 
            // DownloadLogTextBox
            // 
            this.DownloadLogTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DownloadLogTextBox.Location = new System.Drawing.Point(5, 6);
            this.DownloadLogTextBox.Multiline = true;
            this.DownloadLogTextBox.Name = "DownloadLogTextBox";
            this.DownloadLogTextBox.ReadOnly = true;
            this.DownloadLogTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DownloadLogTextBox.Size = new System.Drawing.Size(777, 362);
            this.DownloadLogTextBox.TabIndex = 3;
            // 
            // ButtonStartDownload
            // 
            this.ButtonStartDownload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.ButtonStartDownload.Location = new System.Drawing.Point(673, 373);
            this.ButtonStartDownload.Name = "ButtonStartDownload";
            this.ButtonStartDownload.Size = new System.Drawing.Size(110, 31);
            this.ButtonStartDownload.TabIndex = 0;
            this.ButtonStartDownload.Text = "Загрузить";
            this.ButtonStartDownload.UseVisualStyleBackColor = true;
            this.ButtonStartDownload.Click += new System.EventHandler(this.ButtonStartDownload_Click);
            // 
            // Settings
            // 
            this.Settings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Settings.Location = new System.Drawing.Point(564, 444);
            this.Settings.Name = "Settings";
            this.Settings.Size = new System.Drawing.Size(110, 31);
            this.Settings.TabIndex = 7;
            this.Settings.Text = "Настройки";
            this.Settings.UseVisualStyleBackColor = true;
            this.Settings.Click += new System.EventHandler(this.Settings_Click);
            // 
            // Close
            // 
            this.Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Close.Location = new System.Drawing.Point(680, 444);
            this.Close.Name = "Close";
            this.Close.Size = new System.Drawing.Size(110, 31);
            this.Close.TabIndex = 5;
            this.Close.Text = "Закрыть";
            this.Close.UseVisualStyleBackColor = true;
            this.Close.Click += new System.EventHandler(this.Close_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 487);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Close);
            this.Controls.Add(this.Settings);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(550, 220);
            this.Name = "MainForm";
            this.Text = "EdiAgent Connector 1.0.4";
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label ConectLabel;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label SettingsLabel;
        private System.Windows.Forms.Button CopyToClipboard;
        private System.Windows.Forms.Button Settings;
        private System.Windows.Forms.Button Start;
        private System.Windows.Forms.TextBox MainTextBox;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button Close;
        private System.Windows.Forms.Button ButtonStartDownload;
        private System.Windows.Forms.TextBox DownloadLogTextBox;
        private System.Windows.Forms.CheckBox AcceptCb;
    }
}
