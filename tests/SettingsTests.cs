/*
 * Drives the settings window opened from the main window. Saving is expected to show an
 * information box, update the main window's label and timer, and write files that a new MainForm
 * loads and shows back unchanged. A period that is not a whole number is refused with an error
 * box, and AuthConfig.edi is left as it was.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EdiAgentRESTConnector.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// Settings here resolves to the settings window class, not the Properties settings class.
        /// Single requires exactly one such window to be open.
        /// </summary>
        private static Settings OpenSettings(MainForm form)
        {
            Ui.Find<Button>(form, "Settings").PerformClick();
            return Application.OpenForms.OfType<Settings>().Single();
        }

        private static string[] Fields(Settings window)
        {
            // Nine control texts followed by two checkbox states as "True" or "False", giving
            // eleven strings that compare a window before saving with one reopened later.
            return new[] { "GLNText", "LoginText", "PassText", "FilesDir", "BackupDirTb", "TimerPeriodTb", "DownloadDirTb", "RichConfig", "EncodingComboBox" }
                .Select(name => Ui.Find<Control>(window, name).Text)
                .Concat(new[] { "NoAnswer", "UseTimerCb" }.Select(name => Ui.Find<CheckBox>(window, name).Checked.ToString()))
                .ToArray();
        }

        [Fact]
        public void SavedSettingsAreShownAndLoadedAgain()
        {
            // Saving rewrites XMLConfig.xml beside the exe from RichConfig, so its text is read
            // first and written back in the finally block.
            var xmlConfig = Path.Combine(Globals.AppDir, "XMLConfig.xml");
            var shippedXml = File.ReadAllText(xmlConfig);
            try
            {
                using (var form = Ui.OpenMainForm(Ui.NewFolder()))
                using (var window = OpenSettings(form))
                {
                    Assert.Equal(Provider.Gln, Ui.Find<TextBox>(window, "GLNText").Text);
                    Assert.Equal(shippedXml, Ui.Find<RichTextBox>(window, "RichConfig").Text);
                    var dir = Ui.NewFolder();
                    Ui.Find<TextBox>(window, "GLNText").Text = "4600000000002";
                    Ui.Find<TextBox>(window, "LoginText").Text = "other";
                    Ui.Find<TextBox>(window, "PassText").Text = "pass2";
                    Ui.Find<CheckBox>(window, "NoAnswer").Checked = true;
                    Ui.Find<TextBox>(window, "FilesDir").Text = Path.Combine(dir, "Out");
                    Ui.Find<TextBox>(window, "BackupDirTb").Text = Path.Combine(dir, "Back");
                    Ui.Find<CheckBox>(window, "UseTimerCb").Checked = true;
                    Ui.Find<TextBox>(window, "TimerPeriodTb").Text = "7";
                    Ui.Find<ComboBox>(window, "EncodingComboBox").SelectedIndex = 1;
                    Ui.Find<TextBox>(window, "DownloadDirTb").Text = Path.Combine(dir, "Down");
                    Ui.Find<RichTextBox>(window, "RichConfig").Text = shippedXml.Replace("*.xml", "ORDERS*.xml");
                    // Taken before saving, so it holds exactly what was typed.
                    var saved = Fields(window);

                    Assert.Equal(new[] { "Информация" }, Ui.ClosingMessageBoxes(Ui.Find<Button>(window, "SaveSettings").PerformClick));
                    Assert.Equal("Загружены настройки для: 4600000000002, other", Ui.Find<Label>(form, "SettingsLabel").Text);
                    var timer = Ui.SendTimer(form);
                    Assert.True(timer.Enabled);
                    // The period "7" gives 7 × 60000 = 420000 ms, and the checked timer box turns
                    // the timer on.
                    Assert.Equal(7 * 60000, timer.Interval);

                    using (var restarted = new MainForm())
                    {
                        // A new MainForm reads the saved files; no message box shows they loaded
                        // without error.
                        Assert.Empty(Ui.ClosingMessageBoxes(restarted.Show));
                        Assert.Equal("Загружены настройки для: 4600000000002, other", Ui.Find<Label>(restarted, "SettingsLabel").Text);
                        // The first settings window is closed so that OpenSettings finds only the
                        // reopened one.
                        window.Close();
                        using (var reopened = OpenSettings(restarted))
                            Assert.Equal(saved, Fields(reopened));
                    }
                }
            }
            finally
            {
                File.WriteAllText(xmlConfig, shippedXml);
            }
        }

        [Fact]
        public void PeriodThatIsNotAWholeNumberWritesNothing()
        {
            using (var form = Ui.OpenMainForm(Ui.NewFolder()))
            using (var window = OpenSettings(form))
            {
                var authConfig = File.ReadAllText(Path.Combine(Globals.AppDir, "AuthConfig.edi"));
                Ui.Find<TextBox>(window, "GLNText").Text = "4600000000002";
                // "1.5" is not a whole number, so the save is refused even though the GLN was also
                // changed; the file and the label keep the old account.
                Ui.Find<TextBox>(window, "TimerPeriodTb").Text = "1.5";
                Assert.Equal(new[] { "Ошибка." }, Ui.ClosingMessageBoxes(Ui.Find<Button>(window, "SaveSettings").PerformClick));
                Assert.Equal(authConfig, File.ReadAllText(Path.Combine(Globals.AppDir, "AuthConfig.edi")));
                Assert.Equal("Загружены настройки для: " + Provider.Gln + ", " + Provider.User, Ui.Find<Label>(form, "SettingsLabel").Text);
            }
        }
    }
}
