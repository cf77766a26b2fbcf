/*
 * Checks three main-window behaviours: a server check is appended to the current month's log file,
 * the copy button puts the send log on the clipboard, and the close button leaves no open forms,
 * the settings window included.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EdiAgentRESTConnector.Tests
{
    public class MainWindowTests
    {
        [Fact]
        public void ServerCheckIsLoggedInTheMonthsFile()
        {
            // The month is not zero-padded, so month 3 gives "_3.txt", not "_03.txt".
            var log = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "EdiAgentRestConnector", "logs",
                                   DateTime.Now.Year + "_" + DateTime.Now.Month + ".txt");
            using (new Provider())
            using (var form = Ui.OpenMainForm(Ui.NewFolder()))
            {
                // The length is taken after the form has opened, so only text that checkServer
                // appends is compared; the file must already exist here or ReadAllText throws.
                var length = File.ReadAllText(log).Length;
                form.checkServer();
                // The entry is expected to end with two spaces, the label text and a newline.
                Assert.EndsWith("  Сервер доступен" + Environment.NewLine, File.ReadAllText(log).Substring(length));
            }
        }

        [Fact]
        public void CopiesSendLogToClipboard()
        {
            using (var form = Ui.OpenMainForm(Ui.NewFolder()))
            {
                form.addMainText("Отправка завершена: a.xml");
                Ui.Find<Button>(form, "CopyToClipboard").PerformClick();
                // An exact match, so the copied text must carry no newline or prefix beyond the
                // added line.
                Assert.Equal("Отправка завершена: a.xml", Clipboard.GetText());
            }
        }

        [Fact]
        public void CloseButtonClosesTheProgramsWindows()
        {
            using (var form = Ui.OpenMainForm(Ui.NewFolder()))
            {
                // The settings window is opened first so the check covers a second window as well
                // as the main one.
                Ui.Find<Button>(form, "Settings").PerformClick();
                Ui.Find<Button>(form, "Close").PerformClick();
                // Application.Exit leaves a quit message that would end the next message box: take it here.
                Application.DoEvents();
                Assert.Empty(Application.OpenForms);
            }
        }
    }
}
