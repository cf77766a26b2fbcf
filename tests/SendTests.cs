using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace EdiAgentRESTConnector.Tests
{
    public class SendTests
    {
        /// <summary>
        /// checkServer comes first: ServerCheckTests shows that a successful check leaves Start
        /// enabled.
        /// </summary>
        private static string Send(MainForm form)
        {
            form.checkServer();
            Ui.Find<Button>(form, "Start").PerformClick();
            return WaitForEnd(form);
        }

        private static string WaitForEnd(MainForm form)
        {
            var text = Ui.Find<TextBox>(form, "MainTextBox");
            var start = Ui.Find<Button>(form, "Start");
            // The send runs while the test pumps messages. It is over when Start is enabled again
            // and the log shows either the end text or a count of 0. PumpUntil gives up after 20
            // seconds and fails.
            Ui.PumpUntil(() => start.Enabled && (text.Text.Contains("Конец выгрузки") || text.Text.Contains("Файлов для отправки: 0")));
            return text.Text;
        }

        private static string NewOutbox()
        {
            var dir = Ui.NewFolder();
            Directory.CreateDirectory(Path.Combine(dir, "Outbox"));
            return dir;
        }

        private static string[] Received(Provider provider)
        {
            return Directory.GetFiles(Path.Combine(provider.Data, "received")).Select(File.ReadAllText).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void SendsMatchingFilesAndMovesThemToBackup()
        {
            using (var provider = new Provider())
            {
                var dir = NewOutbox();
                Directory.CreateDirectory(Path.Combine(dir, "Backup"));
                File.WriteAllText(Path.Combine(dir, "Outbox", "a.xml"), "<a>заказ</a>");
                File.WriteAllText(Path.Combine(dir, "Outbox", "b.xml"), "<b/>");
                File.WriteAllText(Path.Combine(dir, "Outbox", "c.txt"), "not sent");
                // A file with the same name as a sent one, used to check what happens on a clash
                // in Backup.
                File.WriteAllText(Path.Combine(dir, "Backup", "a.xml"), "earlier");
                using (var form = Ui.OpenMainForm(dir))
                {
                    Send(form);
                    Assert.Equal(new[] { "<a>заказ</a>", "<b/>" }, Received(provider));
                    Assert.Equal(new[] { "c.txt" }, Directory.GetFiles(Path.Combine(dir, "Outbox")).Select(Path.GetFileName));
                    Assert.Equal("<b/>", File.ReadAllText(Path.Combine(dir, "Backup", "b.xml")));
                    Assert.Equal("earlier", File.ReadAllText(Path.Combine(dir, "Backup", "a.xml")));
                    var renamed = Directory.GetFiles(Path.Combine(dir, "Backup"), "a_*.xml").Single();
                    // On a clash the earlier a.xml is kept and the sent one is stored as a_
                    // followed by exactly 17 digits.
                    Assert.Matches(@"a_\d{17}\.xml$", renamed);
                }
            }
        }

        [Fact]
        public void TimerIsArmedWithThePeriodAndRunsTheSend()
        {
            using (var provider = new Provider())
            {
                var dir = NewOutbox();
                File.WriteAllText(Path.Combine(dir, "Outbox", "a.xml"), "<a/>");
                using (var form = Ui.OpenMainForm(dir, useTimer: "True"))
                {
                    var timer = Ui.SendTimer(form);
                    Assert.True(timer.Enabled);
                    // OpenMainForm writes a period of "2", so the interval is 2 × 60000 = 120000
                    // ms, that is, the period in minutes.
                    Assert.Equal(2 * 60000, timer.Interval);
                    // Calls the protected OnTick through reflection to raise Tick now rather than
                    // waiting two minutes.
                    typeof(Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { EventArgs.Empty });
                    WaitForEnd(form);
                    Assert.Equal(new[] { "<a/>" }, Received(provider));
                    // NewOutbox makes no Backup folder, so the run is expected to create it.
                    Assert.True(File.Exists(Path.Combine(dir, "Backup", "a.xml")));
                }
            }
        }

        [Fact]
        public void Windows1251FileIsSentAsUtf8()
        {
            using (var provider = new Provider())
            {
                var dir = NewOutbox();
                File.WriteAllBytes(Path.Combine(dir, "Outbox", "a.xml"), Encoding.GetEncoding("windows-1251").GetBytes("<a>накладная</a>"));
                using (var form = Ui.OpenMainForm(dir, encoding: "2"))
                {
                    Send(form);
                    var sent = File.ReadAllBytes(Directory.GetFiles(Path.Combine(provider.Data, "received")).Single());
                    Assert.Equal(Encoding.UTF8.GetBytes("<a>накладная</a>"), sent);
                }
            }
        }

        [Fact]
        public void RunEndsWhenAFileIsLockedOrTheServerIsGone()
        {
            var provider = new Provider();
            var dir = NewOutbox();
            File.WriteAllText(Path.Combine(dir, "Outbox", "a.xml"), "<a/>");
            File.WriteAllText(Path.Combine(dir, "Outbox", "b.xml"), "<b/>");
            using (var form = Ui.OpenMainForm(dir))
            using (File.Open(Path.Combine(dir, "Outbox", "b.xml"), FileMode.Open, FileAccess.Read, FileShare.None))
            {
                Assert.Contains("b.xml не существует или недоступен", Send(form));
                Assert.Equal(new[] { "<a/>" }, Received(provider));
            }
            // A second window after the lock is released: the server is checked while up and then
            // stopped, so Start is enabled but the send itself fails.
            using (var form = Ui.OpenMainForm(dir))
            {
                form.checkServer();
                provider.Dispose();
                Ui.Find<Button>(form, "Start").PerformClick();
                Assert.Contains("Ошибка при отправке", WaitForEnd(form));
                // The failed file is left in the Outbox.
                Assert.True(File.Exists(Path.Combine(dir, "Outbox", "b.xml")));
            }
        }

        [Fact]
        public void FilesStayOnWrongCredentialsMissingFolderOrNoMatch()
        {
            using (var provider = new Provider())
            {
                var dir = NewOutbox();
                File.WriteAllText(Path.Combine(dir, "Outbox", "a.xml"), "<a/>");
                using (var form = Ui.OpenMainForm(dir, password: "wrong"))
                {
                    Assert.Contains("Ошибка авторизации.", Send(form));
                    Assert.True(File.Exists(Path.Combine(dir, "Outbox", "a.xml")));
                    Assert.Empty(Received(provider));
                }

                // With the Outbox empty the run ends on the count-of-0 text, which WaitForEnd
                // accepts.
                File.Delete(Path.Combine(dir, "Outbox", "a.xml"));
                using (var form = Ui.OpenMainForm(dir))
                    Assert.Contains("Файлов для отправки: 0", Send(form));

                // A fresh folder with no Outbox. Start is clicked directly, without Send, because
                // this case ends in an error box rather than either text WaitForEnd looks for.
                using (var form = Ui.OpenMainForm(Ui.NewFolder()))
                {
                    form.checkServer();
                    Assert.Equal(new[] { "Ошибка!" }, Ui.ClosingMessageBoxes(Ui.Find<Button>(form, "Start").PerformClick));
                    Assert.True(Ui.Find<Button>(form, "Start").Enabled);
                }
            }
        }
    }
}
