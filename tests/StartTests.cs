/*
 * Checks how MainForm loads AuthConfig.edi when shown. A ten-line file loads without a message box
 * and its first two lines appear in the label. A three-line file gives one error box and a log
 * entry.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace EdiAgentRESTConnector.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoadsAuthConfigAndShowsGlnAndUser()
        {
            var dir = Ui.NewFolder();
            // Ten lines in the order OpenMainForm also uses: GLN, user, password, NoAnswer,
            // outbox, backup, period, timer flag, encoding and inbox.
            Ui.WriteAuthConfig("4600000000001", "tester", "secret", "False", dir, dir, "5", "False", "1", dir);
            using (var form = new MainForm())
            {
                Assert.Empty(Ui.ClosingMessageBoxes(form.Show));
                Assert.Equal("Загружены настройки для: 4600000000001, tester", Ui.Find<Label>(form, "SettingsLabel").Text);
            }
        }

        [Fact]
        public void RefusesAuthConfigOfFewerThanTenLines()
        {
            Ui.WriteAuthConfig("4600000000001", "tester", "secret");
            // Makes sure the log file exists before its length is read; that length marks where
            // the failed load's text begins.
            Logger.initializeLogFile();
            var logLength = File.ReadAllText(Logger.getLogFilePath()).Length;
            using (var form = new MainForm())
                Assert.Equal(new[] { "Ошибка!" }, Ui.ClosingMessageBoxes(form.Show));
            // The failed load calls Application.Exit, whose quit message would end the next message box: take it here.
            Application.DoEvents();
            Assert.Contains("Файл конфигурации загружен с ошибкой", File.ReadAllText(Logger.getLogFilePath()).Substring(logLength));
        }
    }
}
