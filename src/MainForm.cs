/*
 * Sends XML files from a configured folder to a server, downloads documents back from it, and
 * keeps the window in the tray while minimized. On load, a line-based settings file is read into
 * the application settings and the timed-send timer is built. The designer's 5-second timer runs
 * one server check on a background thread, and its result comes back through Invoke to enable
 * Start. Each send run starts one background thread per unlocked matching file, and the shared
 * counters threadsCounter and docsCount let the last thread to finish close the run. Downloads run
 * synchronously on the UI thread.
 */
using System;
using System.IO;
using System.Drawing;
using System.Text;
using System.Xml;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using EdiAgentRESTConnector.Properties;

namespace EdiAgentRESTConnector
{
    public partial class MainForm : Form
    {
        #region Переменные

        /// <summary>
        /// Delegate types that carry calls from worker threads to the UI thread through Invoke,
        /// since controls may only be touched on the thread that created them.
        /// </summary>
        private delegate void AddMessageDelegate(string message);

        private delegate void AddPbValueDelegate(int value);

        private delegate void AddStatusDelegate(bool status);

        /// <summary>
        /// Built in initializeSendTimer after the settings load, handed to the Settings form, and
        /// given a new interval in changeCheckStatus.
        /// </summary>
        private System.Windows.Forms.Timer sendTimer;

        #endregion Переменные
        /// <summary>
        /// Line separator appended to every entry in the log text boxes.
        /// </summary>
        String rn = "\r\n";

        #region Конструктор

        public MainForm()
        {
            // The designer code enables timer1, so the first server check starts about 5 seconds
            // after the form runs.
            InitializeComponent();
        }

        #endregion Конструктор

        #region Таймер

        private void initializeSendTimer()
        {
            sendTimer = new System.Windows.Forms.Timer();
            // TimerPeriod holds minutes as text: "5" gives 5 * 60000 = 300000 ms. The Timer's
            // Interval setter rejects values below 1, so "0" throws here. The product is computed
            // unchecked: 35792 minutes is 2,147,520,000, which wraps past int.MaxValue to a
            // negative number and is rejected too.
            sendTimer.Interval = Convert.ToInt32(Properties.Settings.Default.TimerPeriod)*60000;
            // A timed run reuses the Start button handler, so it passes through the same busy
            // guard and file scan as a click.
            sendTimer.Tick += Start_Click;
            // Convert.ToBoolean on a string accepts only "True" or "False", in any letter case;
            // any other text throws FormatException.
            sendTimer.Enabled = Convert.ToBoolean(Properties.Settings.Default.UseTimerForSend);
        }

        #endregion Таймер

        #region Обработчики событий Формы

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The Replace removes a "file:\" prefix that the combined path may carry, leaving a
            // plain file-system path for the file APIs.
            Properties.Settings.Default.SettingsFile = Path.Combine(Globals.AppDir, "AuthConfig.edi").Replace("file:\\", "");
            Properties.Settings.Default.ConfigXmlFile = Path.Combine(Globals.AppDir, "XMLConfig.xml").Replace("file:\\", "");
            // The log is set up before the settings are read, so a failed read can still be
            // logged.
            Logger.initializeLogFile();
            // Application.Exit only posts a quit, so the load stops here after a failed load.
            if (!updateProperties()) { Application.Exit(); return; }
            // Must follow updateProperties, because the timer reads TimerPeriod and
            // UseTimerForSend from the values just loaded.
            initializeSendTimer();
            showSettings();
        }

        public void showSettings()
        {
            var sb = new StringBuilder();
            sb.Append("Загружены настройки для: ");
            sb.Append(Properties.Settings.Default.Gln);
            sb.Append(", ");
            sb.Append(Properties.Settings.Default.Uname);
            SettingsLabel.Text = sb.ToString();
        }

        /// <summary>
        /// Reads the settings file as UTF-8, one value per line in a fixed order, and returns true
        /// only if all ten values are read and Save completes. A file with fewer than ten lines
        /// throws IndexOutOfRangeException, and the catch turns it into false. Lines after the
        /// tenth are ignored.
        /// </summary>
        public bool updateProperties()
        {
            try
            {
                var parametersLines = File.ReadAllLines(Properties.Settings.Default.SettingsFile, Encoding.UTF8);
                Properties.Settings.Default.Gln = parametersLines[0];
                Properties.Settings.Default.Uname = parametersLines[1];
                Properties.Settings.Default.Passwd = parametersLines[2];
                Properties.Settings.Default.NoAnswer = parametersLines[3];
                Properties.Settings.Default.FilesDir = parametersLines[4];
                Properties.Settings.Default.BackupDir = parametersLines[5];
                Properties.Settings.Default.TimerPeriod = parametersLines[6];
                Properties.Settings.Default.UseTimerForSend = parametersLines[7];
                // The ninth line must be an integer. Text such as "utf-8" makes int.Parse throw,
                // which ends in the catch.
                Properties.Settings.Default.UsingEncoding = int.Parse(parametersLines[8]);
                Properties.Settings.Default.DownloadDir = parametersLines[9];
                // Settings are persisted only after every field has been read. On a failure, the
                // fields already assigned stay changed in memory but are not saved.
                Properties.Settings.Default.Save();
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show("Файл конфигурации повреждён или содержит ошибку.", "Ошибка!",
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);
                Logger.logMessage("Файл конфигурации загружен с ошибкой: " + err.Message);
                return false;
            }
        }

        #endregion Обработчики событий Формы

        #region Отправка документов

        private void Start_Click(object sender, EventArgs e)
        {
            // A tick or a click that comes while the workers of a run are still sending is
            // skipped, so that no file is sent twice.
            if (threadsCounter < docsCount) return;
            // Start stays disabled for the whole run. Every early exit below re-enables it, and
            // otherwise the last finishing worker does.
            Start.Enabled = false;
            var sourceDir = Properties.Settings.Default.FilesDir;
            if (!Directory.Exists(sourceDir))
            {
                MessageBox.Show("Директория с файлами для выгрузки отсутствует или недоступна.", "Ошибка!",
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1);
                Logger.logMessage("Директория с файлами для выгрузки отсутствует или недоступна.");
                Start.Enabled = true;
                return;
            }
            MainTextBox.AppendText("Читаем конфиг файл" + rn);            
            MainTextBox.AppendText(rn);
            
            var xmlDoc = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the config file
            // refers to.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(Properties.Settings.Default.ConfigXmlFile);
            // The text of each classificator element is used as a Directory.GetFiles search
            // pattern, such as "*.xml".
            XmlNodeList nodeList = xmlDoc.GetElementsByTagName("classificator");
            MainTextBox.AppendText("Отправка началась. Пожалуйста, не закрывайте программу до её завершения." + rn);
            MainTextBox.AppendText("Начало выгрузки: " + DateTime.Now + rn + rn);
            // Both counters are reset before any worker starts.
            docsCount = 0; threadsCounter = 0;
            // Files are counted in a first pass to tell whether there is anything to send. The
            // second pass counts again the threads that it starts, as a file may appear, vanish or
            // be locked in between. No worker counts its end before this handler returns, since
            // each one first waits on Invoke.
            foreach (XmlNode node in nodeList)
            {
                // The search is not recursive: only files directly inside FilesDir match.
                var fileNames = Directory.GetFiles(sourceDir, node.InnerText);
                foreach (string file in fileNames)
                {
                    if (File.Exists(file))
                    {
                        docsCount += 1;
                    }
                }
            }
            // With nothing to send, the run ends here and the counters stay 0 and 0, so the next
            // click passes the guard.
            if (docsCount == 0)
            {
                MainTextBox.AppendText("Файлов для отправки: " + docsCount + rn + rn + "Выгрузка завершена." + rn + rn);
                Start.Enabled = true;
            }
            else
            {
                docsCount = 0;
                foreach (XmlNode node in nodeList)
                {
                    var fileNames = Directory.GetFiles(sourceDir, node.InnerText);
                    foreach (string file in fileNames)
                    {
                        // A file that another process still holds open fails the exclusive open in
                        // isFileLocked. It is reported and left for a later run.
                        if (File.Exists(file) && !isFileLocked(new FileInfo(file)))
                        {
                            docsCount += 1;
                            // Background threads do not keep the process alive, so closing the
                            // application ends any send that is still running.
                            var sendthread = new Thread(sendXml) { IsBackground = true };
                            sendthread.Start(file);
                        }
                        else
                        {
                            MainTextBox.AppendText("Файл " + file + " не существует или недоступен" + rn + rn);
                            Logger.logMessage("Файл " + file + " не существует или недоступен");
                        }
                    }
                }
                // If every file was skipped, no worker will run to re-enable Start, so it is done
                // here. Both counters are then 0, so the guard does not block the next run.
                if (docsCount == 0) Start.Enabled = true;
            }
        }

        /// <summary>
        /// Probes the file by opening it for reading with FileShare.None and closing it at once.
        /// Any exception, including a missing file or lack of rights, counts as locked.
        /// </summary>
        protected virtual bool isFileLocked(FileInfo file)
        {
            FileStream stream = null;
            try
            {
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (Exception)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                //or may not be opened for lack of rights
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// Called only through Invoke from sendXml, so it runs on the UI thread.
        /// </summary>
        public void addMainText(string message)
        {
            MainTextBox.AppendText(message);
        }

        public void changeButtonStatus(bool status)
        {
            Start.Enabled = status;
        }

        /// <summary>
        /// Runs on the UI thread through Invoke from checkServer. Only the exact text "Сервер
        /// доступен" counts as success; any other text turns the label red and leaves Start as it
        /// was.
        /// </summary>
        public void changeCheckStatus(string message)
        {
            ConectLabel.Text = message; 
            Logger.logMessage(message);
            if (message == "Сервер доступен")
            {
                ConectLabel.ForeColor = Color.Green;
                Start.Enabled = true;
            }
            else
            {
                ConectLabel.ForeColor = Color.Red;
            }

            // timer1 is switched off whatever the result, so the server is checked only once per
            // start of the program.
            timer1.Enabled = false;//Выключаем таймер получения статуса.
            // With timed sending on, Start stays disabled and sendTimer drives the runs. Its
            // interval is read again here, so a changed TimerPeriod takes effect.
            if (Convert.ToBoolean(Properties.Settings.Default.UseTimerForSend))
            {
                Start.Enabled = false;
                sendTimer.Interval = Convert.ToInt32(Properties.Settings.Default.TimerPeriod) * 60000; //изменение интервала таймера.
                if (!sendTimer.Enabled) sendTimer.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on a background thread started by timer1_Tick. Every path ends in exactly one
        /// Invoke of changeCheckStatus: a failure to open the request stream, a non-OK status, and
        /// any exception from GetResponse all report "Сервер недоступен".
        /// </summary>
        public void checkServer()
        {
            var httpRequest = NetworkUtils.getServerCheckRequest();
            var postData = "";
            byte[] data = Encoding.UTF8.GetBytes(postData);
            Stream outputStream;
            try
            {
                outputStream = httpRequest.GetRequestStream();
            }
            catch
            {
                var _AddMessage = new AddMessageDelegate(changeCheckStatus);
                Invoke(_AddMessage, new object[] { "Сервер недоступен" });
                return;
            }
            // The body is empty (zero bytes), but the stream is still written and closed before
            // GetResponse.
            outputStream.Write(data, 0, data.Length);
            outputStream.Close();
            try
            {
                var httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    Stream responseStream = httpResponse.GetResponseStream();
                    String response = new StreamReader(responseStream).ReadToEnd();
                    httpResponse.Close();
                    var _AddMessage = new AddMessageDelegate(changeCheckStatus);
                    Invoke(_AddMessage, new object[] { "Сервер доступен" });
                }
                else
                {
                    httpResponse.Close();
                    var _AddMessage = new AddMessageDelegate(changeCheckStatus);
                    Invoke(_AddMessage, new object[] { "Сервер недоступен" });
                }
            }
            catch
            {
                var _AddMessage = new AddMessageDelegate(changeCheckStatus);
                Invoke(_AddMessage, new object[] { "Сервер недоступен" });
            }
        }

        private void Settings_Click(object sender, EventArgs e)
        {
            // Shown modeless, so each click opens another Settings window.
            Form mainSettingsForm = new Settings(sendTimer, this);
            mainSettingsForm.Show();
        }

        private void Close_Click(object sender, EventArgs e)
        {
            // Exits the message loop. Send threads are background threads and do not keep the
            // process alive.
            Application.Exit();
        }

        private void CopyToClipboard_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(MainTextBox.Text);
        }

        /// <summary>
        /// The check makes a blocking HTTP call, so it runs on its own thread to keep the form
        /// responsive.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            var thread = new Thread(checkServer) { IsBackground = true };
            thread.Start();
        }

        /// <summary>
        /// Incremented with Interlocked by each finishing worker and reset only by Start_Click.
        /// Example with 3 files: docsCount is 3; after two workers finish, a tick sees 2 &lt; 3 and
        /// returns; the third Increment returns 3 and closes the run.
        /// </summary>
        private volatile int threadsCounter = 0;
        /// <summary>
        /// Written only by Start_Click on the UI thread: first the number of matching files, then
        /// the number of threads started.
        /// </summary>
        private volatile int docsCount = 0;
        /// <summary>
        /// Runs on a worker thread, so every UI update goes through Invoke. A failure to read the
        /// file or to reach the server is reported as the send's result, and the thread is counted.
        /// </summary>
        public void sendXml(object data)
        {
            // data is the path passed to Thread.Start in Start_Click.
            String filename = Convert.ToString(data);

            AddMessageDelegate _AddMessage = addMainText;
            Invoke(_AddMessage, new object[] { "Начинается отправка: " + filename + " ... " + rn + rn });

            string response;
            try
            {
                // The file is read with the configured encoding and re-encoded to bytes. The
                // request length is the byte count, not the character count, since the two differ
                // for multi-byte text.
                String doc = File.ReadAllText(filename, EncodingHelper.getEncoding());
                byte[] documentBytes = EncodingHelper.getEncodedBytes(doc);
                var httpRequest = NetworkUtils.getDocumentsRequest(documentBytes.Length);

                var requestStream = httpRequest.GetRequestStream();
                requestStream.Write(documentBytes, 0, documentBytes.Length);
                requestStream.Close();
                HttpWebResponse httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                if (httpResponse.StatusCode == HttpStatusCode.OK)
                {
                    Stream responseStream = httpResponse.GetResponseStream();
                    response = new StreamReader(responseStream).ReadToEnd();
                    httpResponse.Close();
                    
                    // Stays false only when BackupDir is missing and cannot be created. In that
                    // case the sent file stays in FilesDir and is picked up again by the next run.
                    bool backupIsPossible = false;
                    if (!Directory.Exists(Properties.Settings.Default.BackupDir))
                    {
                        try
                        {
                            Directory.CreateDirectory(Properties.Settings.Default.BackupDir);
                            backupIsPossible = true;
                        }
                        catch (Exception exception)
                        {
                            backupIsPossible = false;
                            Logger.logMessage("Не получилось создать папку для бекапов: " + exception.Message); 
                        }
                    }
                    else backupIsPossible = true;

                    // On this exact response the file is not moved, so it is sent again on the
                    // next run.
                    if (!response.Equals("Ошибка авторизации."))
                    {
                        // FileInfo caches Exists at its first read on the next line. After the
                        // move in the first branch, the cached value stays false, so only one of
                        // the two branches runs.
                        var file = new FileInfo(Properties.Settings.Default.BackupDir + "\\" + Path.GetFileName(filename));
                        if (backupIsPossible && !file.Exists)
                        {
                            File.Move(filename, Properties.Settings.Default.BackupDir + "\\" + Path.GetFileName(filename));
                        }
                        if (backupIsPossible && file.Exists)
                        {
                            Logger.logMessage("Файл с таим именем уже есть в бекапе: " + Path.GetFileName(filename));
                            var backupFilePath = Properties.Settings.Default.BackupDir + "\\";
                            //если в бекапе уже есть файл с таким именем
                            var fileExtension = Path.GetExtension(filename);
                            var fileName = Path.GetFileNameWithoutExtension(filename);
                            // The timestamp is precise to the millisecond. For example, "doc.xml"
                            // becomes "doc_" plus a 17-digit timestamp plus ".xml", so it does not
                            // collide with the file already in the backup.
                            fileName = fileName + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff");
                            backupFilePath += fileName + fileExtension;
                            Logger.logMessage("Новое имя файла для бекапа: " + Path.GetFileName(backupFilePath)); 
                            File.Move(filename, backupFilePath);
                        }
                    }
                }
                else
                {
                    httpResponse.Close();
                    response = "Что-то пошло не так... Сервер ответил не ОК.";
                }
            }
            catch (Exception e)
            {
                // Failures to read the file, to connect, and WebExceptions for HTTP error statuses
                // all end here. The message becomes the logged result, and the thread is still
                // counted below.
                response = "Ошибка при отправке: " + e.Message;
            }

            AddMessageDelegate _AddMessage2 = addMainText;
            Invoke(_AddMessage2, new object[] { "Отправка завершена: " + filename + " ... " + rn + response + rn + rn });

            Logger.logMessage("Отправка завершилась: " + filename + " ...    " + response);

            //Блокировка кнопки
            // Completion is detected by counting finished threads up to docsCount, the number of
            // threads that Start_Click started.
            if (Interlocked.Increment(ref threadsCounter) == docsCount)
            {
                // Only the thread whose increment reaches docsCount writes the end time and
                // re-enables Start.
                _AddMessage2 = addMainText;
                Invoke(_AddMessage2, new object[] { "Конец выгрузки: " + DateTime.Now + rn + rn });
                Logger.logMessage("Конец выгрузки: " + DateTime.Now);
                AddStatusDelegate addbuttonstatus = changeButtonStatus;
                Invoke(addbuttonstatus, new object[] { true });
            }
        }

        /// <summary>
        /// Restores the window from the tray. MainForm_Deactivate below is what hides it there when
        /// it is minimized.
        /// </summary>
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
                ShowInTaskbar = true;
                notifyIcon1.Visible = false;
            }
        }

        public void setStartEnabled(bool enabled)
        {
            Start.Enabled = enabled;
        }

        /// <summary>
        /// When the form is minimized, its taskbar button is removed and the tray icon becomes the
        /// way back.
        /// </summary>
        private void MainForm_Deactivate(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                ShowInTaskbar = false;
                notifyIcon1.Visible = true;
            }
        }

        /// <summary>
        /// Runs entirely on the UI thread, so the form does not respond until every document is
        /// fetched. First a header request returns an XML list whose child elements carry uid
        /// attributes. Then each document is fetched, saved as uid.xml in DownloadDir, and
        /// acknowledged if the checkbox is set.
        /// </summary>
        private void ButtonStartDownload_Click(object sender, EventArgs e)
        {
            ButtonStartDownload.Enabled = false;
            List<string> uids = new List<string>();
            DownloadLogTextBox.AppendText(string.Format("{0:dd.MM.yyy HH:mm:ss}", DateTime.Now) + " Начинается загрузка." + rn + rn);
            // получаем список Uid документов доступных для выгрузки
            var httpRequest = NetworkUtils.getHeadersRequest();
            HttpWebResponse httpResponse;
            try
            {
                httpResponse = (HttpWebResponse)httpRequest.GetResponse();
            }
            catch
            {
                DownloadLogTextBox.AppendText(string.Format("{0:dd.MM.yyy HH:mm:ss}", DateTime.Now) + " Сеть недоступна. Загрузка прекращена." + rn + rn);
                ButtonStartDownload.Enabled = true;
                return;
            }
            var stream = httpResponse.GetResponseStream();
            String response = new StreamReader(stream).ReadToEnd();
            httpResponse.Close();
            // The body must equal this text exactly for the run to stop here.
            if (response.Equals("Ошибка авторизации"))
            {
                ButtonStartDownload.Enabled = true;
                DownloadLogTextBox.AppendText("Ошибка авторизации." + rn + rn); 
                return;
            }
            var doc = new XmlDocument();
            doc.XmlResolver = null;
            try
            {
                doc.LoadXml(response);
                // If one child has no uid attribute, the access throws and the catch logs it. The
                // uids collected before that child remain and are still downloaded below.
                foreach (XmlNode nod in doc.DocumentElement.ChildNodes)
                {
                    uids.Add(nod.Attributes["uid"].InnerText);
                }
                DownloadLogTextBox.AppendText("Идентификаторы документов получены успешно. Количество: " + uids.Count + rn + rn);
            }
            catch (Exception E)
            {
                Logger.logMessage("Ошибка при получении uid'a документа: " + E.Message); 
                DownloadLogTextBox.AppendText("При получении идентификаторов произошла ошибка. Продолжение невозможно." + rn + rn);
            }
            if (!Directory.Exists(Properties.Settings.Default.DownloadDir))
            {
                try
                {
                    Directory.CreateDirectory(Properties.Settings.Default.DownloadDir);
                }
                catch (Exception exception)
                {
                    Logger.logMessage("Не получилось создать папку для загрузок: " + exception.Message);
                    DownloadLogTextBox.AppendText("Папка для загрузки недоступна." + rn + rn);
                    ButtonStartDownload.Enabled = true;
                    return;
                }
            }
            // Read once, so changing the checkbox during the download has no effect until the next
            // run.
            var needAcceptDocument = AcceptCb.Checked;
            foreach (var uid in uids)
            {
                var targetPath = Properties.Settings.Default.DownloadDir + "\\" + uid + ".xml";
                // A uid such as "..\x" would make the path resolve outside DownloadDir. For
                // example, with DownloadDir "C:\in", the path resolves to "C:\x.xml", which fails
                // the prefix test and is skipped.
                if (!isInsideFolder(Properties.Settings.Default.DownloadDir, targetPath))
                {
                    Logger.logMessage("Недопустимый идентификатор документа: " + uid);
                    DownloadLogTextBox.AppendText("Файл " + uid + ".xml: недопустимое имя файла, пропущен." + rn);
                    continue;
                }
                // A document that fails is reported, and the rest are still downloaded.
                try
                {
                    httpRequest = NetworkUtils.getDocumentRequest(uid);
                    httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                    stream = httpResponse.GetResponseStream();
                    response = new StreamReader(stream).ReadToEnd();
                    httpResponse.Close();
                    // WriteAllText writes UTF-8 and replaces any existing file with the same uid.
                    File.WriteAllText(targetPath, response);
                    DownloadLogTextBox.AppendText("Файл " + uid + ".xml успешно сохранён." + rn);
                    if (needAcceptDocument)
                    {
                        // The acknowledgement is sent only after the document has been saved, so a
                        // failed write is never acknowledged.
                        httpRequest = NetworkUtils.getAcceptDocumentRequest(uid, "0", "1", null);
                        httpResponse = (HttpWebResponse)httpRequest.GetResponse();
                        stream = httpResponse.GetResponseStream();
                        response = new StreamReader(stream).ReadToEnd();
                        httpResponse.Close();
                        DownloadLogTextBox.AppendText("Файл " + uid + ".xml: " + response + rn);
                    }
                }
                catch (Exception exception)
                {
                    Logger.logMessage("Ошибка при загрузке документа " + uid + ": " + exception.Message);
                    DownloadLogTextBox.AppendText("Файл " + uid + ".xml: ошибка при загрузке: " + exception.Message + rn);
                }
            }
            DownloadLogTextBox.AppendText(rn + string.Format("{0:dd.MM.yyy HH:mm:ss}", DateTime.Now) + " Загрузка завершена." + rn + rn);
            ButtonStartDownload.Enabled = true;
        }

        /// <summary>
        /// Resolves both paths to full form and tests the prefix. The trailing separator keeps
        /// "C:\in" from matching "C:\input\a.xml". The comparison ignores case, as Windows paths
        /// do. A path that GetFullPath rejects, for example one with invalid characters, counts as
        /// outside.
        /// </summary>
        private static bool isInsideFolder(string baseDir, string path)
        {
            try
            {
                var fullBase = Path.GetFullPath(baseDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                var fullPath = Path.GetFullPath(path);
                return fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }
        #endregion
    }
}
