using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EdiAgentRESTConnector;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EdiAgentRESTConnector.Tests
{
    /// <summary>Drives the program's windows as a user would: files beside the exe, the forms' own controls.</summary>
    static class Ui
    {
        public static string NewFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), "ediagent-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static void WriteAuthConfig(params string[] lines)
        {
            File.WriteAllLines(Path.Combine(Globals.AppDir, "AuthConfig.edi"), lines);
        }

        /// <summary>Writes AuthConfig.edi for the stand-in's account, with Outbox, Backup and Inbox under dir, and opens the main window.</summary>
        public static MainForm OpenMainForm(string dir, string password = "secret", string useTimer = "False", string encoding = "1")
        {
            WriteAuthConfig(Provider.Gln, Provider.User, password, "False", Path.Combine(dir, "Outbox"), Path.Combine(dir, "Backup"),
                            "2", useTimer, encoding, Path.Combine(dir, "Inbox"));
            var form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>The main window's send timer, which the program arms from the settings.</summary>
        public static System.Windows.Forms.Timer SendTimer(MainForm form)
        {
            return (System.Windows.Forms.Timer)typeof(MainForm).GetField("sendTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static T Find<T>(Control owner, string name) where T : Control
        {
            return (T)owner.Controls.Find(name, true).Single();
        }

        /// <summary>Runs the action, closing each message box it shows; returns their captions.</summary>
        public static List<string> ClosingMessageBoxes(Action action)
        {
            var captions = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        captions.Add(box.Text);
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            return captions;
        }

        public static void PumpUntil(Func<bool> done)
        {
            var end = DateTime.Now.AddSeconds(20);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }
    }
}
