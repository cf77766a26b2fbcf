using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EdiAgentRESTConnector.Tests
{
    public class DownloadTests
    {
        /// <summary>
        /// Selects the second tab, sets whether documents are confirmed, then clicks start. The log
        /// is read straight after the click with no pumping, so these tests expect the whole
        /// download to be done when the click returns, unlike the send tests, which wait for the
        /// run to end.
        /// </summary>
        private static string Download(MainForm form, bool accept)
        {
            Ui.Find<TabControl>(form, "tabControl1").SelectedIndex = 1;
            Ui.Find<CheckBox>(form, "AcceptCb").Checked = accept;
            var log = Ui.Find<TextBox>(form, "DownloadLogTextBox");
            // Cleared so the returned text covers only this run; without it the later check for a
            // count of 1 would still see the earlier count of 3.
            log.Clear();
            Ui.Find<Button>(form, "ButtonStartDownload").PerformClick();
            return log.Text;
        }

        [Fact]
        public void SavesListedDocumentsAndConfirmsThemWhenAsked()
        {
            using (var provider = new Provider())
            {
                var outgoing = Path.Combine(provider.Data, "outgoing");
                File.WriteAllText(Path.Combine(outgoing, "u1.xml"), "<doc>первый</doc>");
                File.WriteAllText(Path.Combine(outgoing, "u2.xml"), "<doc>второй</doc>");
                // A uid that would leave the download folder; the name is made outside Mono, whose MONO_IOMAP would map its backslash.
                Process.Start("sh", "-c \"echo '<doc/>' > '" + outgoing + "/..\\x.xml'\"").WaitForExit();
                var dir = Ui.NewFolder();
                using (var form = Ui.OpenMainForm(dir))
                {
                    // The second test downloads without this call, so the download does not depend
                    // on it.
                    form.checkServer();
                    var log = Download(form, false);
                    Assert.Contains("Количество: 3", log);
                    Assert.Contains("Файл ..\\x.xml: недопустимое имя файла, пропущен.", log);
                    Assert.Equal("<doc>первый</doc>", File.ReadAllText(Path.Combine(dir, "Inbox", "u1.xml")));
                    Assert.Equal("<doc>второй</doc>", File.ReadAllText(Path.Combine(dir, "Inbox", "u2.xml")));
                    Assert.Equal(new[] { "u1.xml", "u2.xml" }, Directory.GetFiles(Path.Combine(dir, "Inbox")).Select(Path.GetFileName).OrderBy(n => n));
                    // The bad uid would resolve from Inbox up into dir, so its absence there shows
                    // the skip kept the file out of the parent folder.
                    Assert.False(File.Exists(Path.Combine(dir, "x.xml")));

                    Assert.Contains("Количество: 3", Download(form, true));
                    Assert.Equal(new[] { "u1.xml", "u2.xml" }, Directory.GetFiles(Path.Combine(provider.Data, "taken")).Select(Path.GetFileName).OrderBy(n => n));
                    // Only the skipped uid is never confirmed, so it is the one document left in
                    // outgoing.
                    Assert.Contains("Количество: 1", Download(form, true));
                }
            }
        }

        [Fact]
        public void ReportsAFailedDocumentWrongCredentialsAndDownServer()
        {
            var provider = new Provider();
            File.WriteAllText(Path.Combine(provider.Data, "outgoing", "u1.xml"), "<doc/>");
            File.WriteAllText(Path.Combine(provider.Data, "outgoing", "u2.xml"), "<doc/>");
            var dir = Ui.NewFolder();
            // A folder where u1.xml is to be saved: that document fails, the other is still saved and confirmed.
            Directory.CreateDirectory(Path.Combine(dir, "Inbox", "u1.xml"));
            using (var form = Ui.OpenMainForm(dir))
            {
                // A folder in the way makes u1 fail; u2 is still saved, and only u2 reaches taken,
                // so a document that was not saved is not confirmed.
                Assert.Contains("Файл u1.xml: ошибка при загрузке", Download(form, true));
                Assert.True(File.Exists(Path.Combine(dir, "Inbox", "u2.xml")));
                Assert.Equal(new[] { "u2.xml" }, Directory.GetFiles(Path.Combine(provider.Data, "taken")).Select(Path.GetFileName));
                Assert.True(Ui.Find<Button>(form, "ButtonStartDownload").Enabled);
            }
            using (var form = Ui.OpenMainForm(Ui.NewFolder(), password: "wrong"))
            {
                Assert.Contains("Ошибка авторизации.", Download(form, false));
                provider.Dispose();
                Assert.Contains("Сеть недоступна. Загрузка прекращена.", Download(form, false));
                Assert.True(Ui.Find<Button>(form, "ButtonStartDownload").Enabled);
            }
        }
    }
}
