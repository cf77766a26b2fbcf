namespace EdiAgentRESTConnector
{
    partial class Settings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Settings));
            this.SaveSettings = new System.Windows.Forms.Button();
            this.LabelGLN = new System.Windows.Forms.Label();
            this.GLNText = new System.Windows.Forms.TextBox();
            this.CloseSet = new System.Windows.Forms.Button();
            this.LabelLogin = new System.Windows.Forms.Label();
            this.labelpass = new System.Windows.Forms.Label();
            this.LoginText = new System.Windows.Forms.TextBox();
            this.PassText = new System.Windows.Forms.TextBox();
            this.NoAnswer = new System.Windows.Forms.CheckBox();
            this.FilesDir = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.BrowseFilesDir = new System.Windows.Forms.Button();
            this.FilesDirLabel = new System.Windows.Forms.Label();
            this.RichConfig = new System.Windows.Forms.RichTextBox();
            this.LogsLabel = new System.Windows.Forms.Label();
            this.OpenCurLog = new System.Windows.Forms.Button();
            this.OpenLogsDir = new System.Windows.Forms.Button();
            this.BackupDirLabel = new System.Windows.Forms.Label();
            this.BackupDirTb = new System.Windows.Forms.TextBox();
            this.SelectBackupFolderBtn = new System.Windows.Forms.Button();
            this.TimerPeriodLabel = new System.Windows.Forms.Label();
            this.TimerPeriodTb = new System.Windows.Forms.TextBox();
            this.UseTimerCb = new System.Windows.Forms.CheckBox();
            this.EncodingsLabel = new System.Windows.Forms.Label();
            this.EncodingComboBox = new System.Windows.Forms.ComboBox();
            this.DownloadDirTb = new System.Windows.Forms.TextBox();
            this.SelectDownloadDirBtn = new System.Windows.Forms.Button();
            this.DownloadDirLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // SaveSettings
            // 
            this.SaveSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SaveSettings.Location = new System.Drawing.Point(641, 418);
            this.SaveSettings.Name = "SaveSettings";
            this.SaveSettings.Size = new System.Drawing.Size(131, 37);
            this.SaveSettings.TabIndex = 7;
            this.SaveSettings.Text = "Сохранить настройки";
            this.SaveSettings.UseVisualStyleBackColor = true;
            this.SaveSettings.Click += new System.EventHandler(this.SaveSettings_Click);
            // 
            // LabelGLN
            // 
            this.LabelGLN.AutoSize = true;
            this.LabelGLN.Location = new System.Drawing.Point(12, 13);
            this.LabelGLN.Name = "LabelGLN";
            this.LabelGLN.Size = new System.Drawing.Size(29, 13);
            this.LabelGLN.TabIndex = 1;
            this.LabelGLN.Text = "GLN";
            // 
            // GLNText
            // 
            this.GLNText.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.GLNText.Location = new System.Drawing.Point(101, 13);
            this.GLNText.MaxLength = 15;
            this.GLNText.Name = "GLNText";
            this.GLNText.Size = new System.Drawing.Size(209, 20);
            this.GLNText.TabIndex = 1;
            this.GLNText.Text = "2000000000720";
            // 
            // CloseSet
            // 
            this.CloseSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CloseSet.Location = new System.Drawing.Point(12, 418);
            this.CloseSet.Name = "CloseSet";
            this.CloseSet.Size = new System.Drawing.Size(85, 37);
            this.CloseSet.TabIndex = 8;
            this.CloseSet.Text = "Закрыть";
            this.CloseSet.UseVisualStyleBackColor = true;
            this.CloseSet.Click += new System.EventHandler(this.closeClick);
            // 
            // LabelLogin
            // 
            this.LabelLogin.AutoSize = true;
            this.LabelLogin.Location = new System.Drawing.Point(12, 39);
            this.LabelLogin.Name = "LabelLogin";
            this.LabelLogin.Size = new System.Drawing.Size(38, 13);
            this.LabelLogin.TabIndex = 4;
            this.LabelLogin.Text = "Логин";
            // 
            // labelpass
            // 
            this.labelpass.AutoSize = true;
            this.labelpass.Location = new System.Drawing.Point(12, 68);
            this.labelpass.Name = "labelpass";
            this.labelpass.Size = new System.Drawing.Size(45, 13);
            this.labelpass.TabIndex = 5;
            this.labelpass.Text = "Пароль";
            // 
            // LoginText
            // 
            this.LoginText.Location = new System.Drawing.Point(101, 39);
            this.LoginText.Name = "LoginText";
            this.LoginText.Size = new System.Drawing.Size(209, 20);
            this.LoginText.TabIndex = 2;
            this.LoginText.Text = "admin2";
            // 
            // PassText
            // 
            this.PassText.Location = new System.Drawing.Point(101, 65);
            this.PassText.Name = "PassText";
            this.PassText.Size = new System.Drawing.Size(209, 20);
            this.PassText.TabIndex = 3;
            this.PassText.Text = "2";
            this.PassText.UseSystemPasswordChar = true;
            // 
            // NoAnswer
            // 
            this.NoAnswer.AutoSize = true;
            this.NoAnswer.Location = new System.Drawing.Point(12, 91);
            this.NoAnswer.Name = "NoAnswer";
            this.NoAnswer.Size = new System.Drawing.Size(150, 17);
            this.NoAnswer.TabIndex = 4;
            this.NoAnswer.Text = "Не ждать ответ сервера";
            this.NoAnswer.UseVisualStyleBackColor = true;
            // 
            // FilesDir
            // 
            this.FilesDir.Location = new System.Drawing.Point(100, 166);
            this.FilesDir.Name = "FilesDir";
            this.FilesDir.ReadOnly = true;
            this.FilesDir.Size = new System.Drawing.Size(209, 20);
            this.FilesDir.TabIndex = 5;
            this.FilesDir.Text = "D:\\EdiAgent";
            // 
            // BrowseFilesDir
            // 
            this.BrowseFilesDir.Location = new System.Drawing.Point(217, 192);
            this.BrowseFilesDir.Name = "BrowseFilesDir";
            this.BrowseFilesDir.Size = new System.Drawing.Size(92, 23);
            this.BrowseFilesDir.TabIndex = 9;
            this.BrowseFilesDir.Text = "Выбрать папку";
            this.BrowseFilesDir.UseVisualStyleBackColor = true;
            this.BrowseFilesDir.Click += new System.EventHandler(this.BrowseFilesDir_Click);
            // 
            // FilesDirLabel
            // 
            this.FilesDirLabel.Location = new System.Drawing.Point(11, 166);
            this.FilesDirLabel.Name = "FilesDirLabel";
            this.FilesDirLabel.Size = new System.Drawing.Size(78, 40);
            this.FilesDirLabel.TabIndex = 10;
            this.FilesDirLabel.Text = "Директория с файлами для отправки";
            // 
            // RichConfig
            // 
            this.RichConfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.RichConfig.Location = new System.Drawing.Point(316, 15);
            this.RichConfig.Name = "RichConfig";
            this.RichConfig.Size = new System.Drawing.Size(456, 397);
            this.RichConfig.TabIndex = 11;
            this.RichConfig.Text = "";
            this.RichConfig.WordWrap = false;
            // 
            // LogsLabel
            // 
            this.LogsLabel.AutoSize = true;
            this.LogsLabel.Location = new System.Drawing.Point(13, 358);
            this.LogsLabel.Name = "LogsLabel";
            this.LogsLabel.Size = new System.Drawing.Size(32, 13);
            this.LogsLabel.TabIndex = 12;
            this.LogsLabel.Text = "Логи";
            // 
            // OpenCurLog
            // 
            this.OpenCurLog.Location = new System.Drawing.Point(102, 358);
            this.OpenCurLog.Name = "OpenCurLog";
            this.OpenCurLog.Size = new System.Drawing.Size(209, 23);
            this.OpenCurLog.TabIndex = 13;
            this.OpenCurLog.Text = "Открыть файл текущего месяца";
            this.OpenCurLog.UseVisualStyleBackColor = true;
            this.OpenCurLog.Click += new System.EventHandler(this.openLogsFile);
            // 
            // OpenLogsDir
            // 
            this.OpenLogsDir.Location = new System.Drawing.Point(103, 391);
            this.OpenLogsDir.Name = "OpenLogsDir";
            this.OpenLogsDir.Size = new System.Drawing.Size(209, 23);
            this.OpenLogsDir.TabIndex = 14;
            this.OpenLogsDir.Text = "Открыть директорию";
            this.OpenLogsDir.UseVisualStyleBackColor = true;
            this.OpenLogsDir.Click += new System.EventHandler(this.openLogsDirClick);
            // 
            // BackupDirLabel
            // 
            this.BackupDirLabel.Location = new System.Drawing.Point(11, 221);
            this.BackupDirLabel.Name = "BackupDirLabel";
            this.BackupDirLabel.Size = new System.Drawing.Size(78, 49);
            this.BackupDirLabel.TabIndex = 15;
            this.BackupDirLabel.Text = "Директория с резервными копиями";
            // 
            // BackupDirTb
            // 
            this.BackupDirTb.Location = new System.Drawing.Point(100, 221);
            this.BackupDirTb.Name = "BackupDirTb";
            this.BackupDirTb.ReadOnly = true;
            this.BackupDirTb.Size = new System.Drawing.Size(209, 20);
            this.BackupDirTb.TabIndex = 16;
            this.BackupDirTb.Text = "D:\\EdiAgent";
            // 
            // SelectBackupFolderBtn
            // 
            this.SelectBackupFolderBtn.Location = new System.Drawing.Point(217, 247);
            this.SelectBackupFolderBtn.Name = "SelectBackupFolderBtn";
            this.SelectBackupFolderBtn.Size = new System.Drawing.Size(92, 23);
            this.SelectBackupFolderBtn.TabIndex = 17;
            this.SelectBackupFolderBtn.Text = "Выбрать папку";
            this.SelectBackupFolderBtn.UseVisualStyleBackColor = true;
            this.SelectBackupFolderBtn.Click += new System.EventHandler(this.SelectBackupFolderBtn_Click);
            // 
            // TimerPeriodLabel
            // 
            this.TimerPeriodLabel.AutoSize = true;
            this.TimerPeriodLabel.Location = new System.Drawing.Point(11, 114);
            this.TimerPeriodLabel.Name = "TimerPeriodLabel";
            this.TimerPeriodLabel.Size = new System.Drawing.Size(46, 13);
            this.TimerPeriodLabel.TabIndex = 18;
            this.TimerPeriodLabel.Text = "Таймер";
            // 
            // TimerPeriodTb
            // 
            this.TimerPeriodTb.Location = new System.Drawing.Point(100, 140);
            this.TimerPeriodTb.Name = "TimerPeriodTb";
            this.TimerPeriodTb.Size = new System.Drawing.Size(209, 20);
            this.TimerPeriodTb.TabIndex = 19;
            this.TimerPeriodTb.Text = "30";
            this.TimerPeriodTb.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TimerPeriodTb_KeyPress);
            // 
            // UseTimerCb
            // 
            this.UseTimerCb.AutoSize = true;
            this.UseTimerCb.Location = new System.Drawing.Point(100, 114);
            this.UseTimerCb.Name = "UseTimerCb";
            this.UseTimerCb.Size = new System.Drawing.Size(210, 17);
            this.UseTimerCb.TabIndex = 20;
            this.UseTimerCb.Text = "Использовать таймер для отправки";
            this.UseTimerCb.UseVisualStyleBackColor = true;
            this.UseTimerCb.CheckedChanged += new System.EventHandler(this.UseTimerCb_CheckedChanged);
            // 
            // EncodingsLabel
            // 
            this.EncodingsLabel.AutoSize = true;
            this.EncodingsLabel.Location = new System.Drawing.Point(12, 331);
            this.EncodingsLabel.Name = "EncodingsLabel";
            this.EncodingsLabel.Size = new System.Drawing.Size(62, 13);
            this.EncodingsLabel.TabIndex = 21;
            this.EncodingsLabel.Text = "Кодировка";
            // 
            // EncodingComboBox
            // 
            this.EncodingComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.EncodingComboBox.FormattingEnabled = true;
            this.EncodingComboBox.Location = new System.Drawing.Point(102, 331);
            this.EncodingComboBox.Name = "EncodingComboBox";
            this.EncodingComboBox.Size = new System.Drawing.Size(208, 21);
            this.EncodingComboBox.TabIndex = 22;
            // 
            // DownloadDirTb
            // 
            this.DownloadDirTb.Location = new System.Drawing.Point(100, 276);
            this.DownloadDirTb.Name = "DownloadDirTb";
            this.DownloadDirTb.ReadOnly = true;
            this.DownloadDirTb.Size = new System.Drawing.Size(209, 20);
            this.DownloadDirTb.TabIndex = 23;
            this.DownloadDirTb.Text = "D:\\EdiAgent";
            // 
            // SelectDownloadDirBtn
            // 
            this.SelectDownloadDirBtn.Location = new System.Drawing.Point(219, 302);
            this.SelectDownloadDirBtn.Name = "SelectDownloadDirBtn";
            this.SelectDownloadDirBtn.Size = new System.Drawing.Size(92, 23);
            this.SelectDownloadDirBtn.TabIndex = 24;
            this.SelectDownloadDirBtn.Text = "Выбрать папку";
            this.SelectDownloadDirBtn.UseVisualStyleBackColor = true;
            this.SelectDownloadDirBtn.Click += new System.EventHandler(this.SelectDownloadDirBtn_Click);
            // 
            // DownloadDirLabel
            // 
            this.DownloadDirLabel.Location = new System.Drawing.Point(12, 276);
            this.DownloadDirLabel.Name = "DownloadDirLabel";
            this.DownloadDirLabel.Size = new System.Drawing.Size(78, 30);
            this.DownloadDirLabel.TabIndex = 25;
            this.DownloadDirLabel.Text = "Директория для загрузки";
            // 
            // Settings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 467);
            this.Controls.Add(this.DownloadDirLabel);
            this.Controls.Add(this.SelectDownloadDirBtn);
            this.Controls.Add(this.DownloadDirTb);
            this.Controls.Add(this.EncodingComboBox);
            this.Controls.Add(this.EncodingsLabel);
            this.Controls.Add(this.UseTimerCb);
            this.Controls.Add(this.TimerPeriodTb);
            this.Controls.Add(this.TimerPeriodLabel);
            this.Controls.Add(this.SelectBackupFolderBtn);
            this.Controls.Add(this.BackupDirTb);
            this.Controls.Add(this.BackupDirLabel);
            this.Controls.Add(this.OpenLogsDir);
            this.Controls.Add(this.OpenCurLog);
            this.Controls.Add(this.LogsLabel);
            this.Controls.Add(this.RichConfig);
            this.Controls.Add(this.FilesDirLabel);
            this.Controls.Add(this.BrowseFilesDir);
            this.Controls.Add(this.FilesDir);
            this.Controls.Add(this.NoAnswer);
            this.Controls.Add(this.PassText);
            this.Controls.Add(this.LoginText);
            this.Controls.Add(this.labelpass);
            this.Controls.Add(this.LabelLogin);
            this.Controls.Add(this.CloseSet);
            this.Controls.Add(this.GLNText);
            this.Controls.Add(this.LabelGLN);
            this.Controls.Add(this.SaveSettings);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(400, 505);
            this.Name = "Settings";
            this.Text = "Настройки";
            this.Load += new System.EventHandler(this.Settings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timer;
        private MainForm mainForm;
        private System.Windows.Forms.Button SaveSettings;
        private System.Windows.Forms.Label LabelGLN;
        private System.Windows.Forms.TextBox GLNText;
        private System.Windows.Forms.Button CloseSet;
        private System.Windows.Forms.Label LabelLogin;
        private System.Windows.Forms.Label labelpass;
        private System.Windows.Forms.TextBox LoginText;
        private System.Windows.Forms.TextBox PassText;
        private System.Windows.Forms.CheckBox NoAnswer;
        private System.Windows.Forms.TextBox FilesDir;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.Button BrowseFilesDir;
        private System.Windows.Forms.Label FilesDirLabel;
        private System.Windows.Forms.RichTextBox RichConfig;
        private System.Windows.Forms.Label LogsLabel;
        private System.Windows.Forms.Button OpenCurLog;
        private System.Windows.Forms.Button OpenLogsDir;
        private System.Windows.Forms.Label BackupDirLabel;
        private System.Windows.Forms.TextBox BackupDirTb;
        private System.Windows.Forms.Button SelectBackupFolderBtn;
        private System.Windows.Forms.Label TimerPeriodLabel;
        private System.Windows.Forms.TextBox TimerPeriodTb;
        private System.Windows.Forms.CheckBox UseTimerCb;
        private System.Windows.Forms.Label EncodingsLabel;
        private System.Windows.Forms.ComboBox EncodingComboBox;
        private System.Windows.Forms.TextBox DownloadDirTb;
        private System.Windows.Forms.Button SelectDownloadDirBtn;
        private System.Windows.Forms.Label DownloadDirLabel;
    }
}
