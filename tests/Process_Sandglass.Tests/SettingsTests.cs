using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Process_Sandglass.Tests
{
    public class SettingsTests
    {
        private static string Menu(frmMain main, string item)
        {
            return Ui.Get<ToolStripMenuItem>(main, item).Text;
        }

        private static void Type(frmMain main, string item, string value)
        {
            using (Ui.Answer("OK", value))
            {
                Ui.Click(main, item);
            }
        }

        [Fact]
        public void IntervalAndTransparencyAreParsedAndClamped()
        {
            using (frmMain main = Ui.FreshMain())
            {
                Timer watcher = Ui.Get<Timer>(main, "tProcWatcher");
                Type(main, "cmInterval", "5s");
                Assert.Equal(5000, watcher.Interval);
                Assert.Equal("Set refresh interval [current: 5s]", Menu(main, "cmInterval"));
                Type(main, "cmInterval", "0");
                Assert.Equal(1000, watcher.Interval);

                using (Boxes boxes = Ui.Answer("OK", "abc"))
                {
                    Ui.Click(main, "cmInterval");
                    Assert.Equal("Error: Incorrect value, it has to be a number.", boxes.Seen.Last());
                }
                Assert.Equal(1000, watcher.Interval);

                Type(main, "cmOpacity", "55%");
                Assert.Equal(0.55, main.Opacity, 2);
                Assert.Equal("Set window transparency [current: 55%]", Menu(main, "cmOpacity"));
                Type(main, "cmOpacity", "5");
                Assert.Equal(0.1, main.Opacity, 2);
            }
        }

        [Fact]
        public void RunAtStartupWritesAndRemovesTheRunValueAndStayOnTopSetsTopMost()
        {
            using (frmMain main = Ui.FreshMain())
            {
                Ui.Click(main, "cmAutostart");
                using (RegistryKey run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                {
                    Assert.Equal(Application.ExecutablePath, run.GetValue("ProcessSandglass"));
                }
                Ui.Click(main, "cmAutostart");
                using (RegistryKey run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                {
                    Assert.Null(run.GetValue("ProcessSandglass"));
                }

                Ui.Click(main, "cmStayTop");
                Assert.True(main.TopMost);
            }
        }

        [Fact]
        public void SettingsFileRoundTripsAndAMalformedLineKeepsWhatWasReadBefore()
        {
            using (frmMain main = Ui.FreshMain())
            {
                Ui.Click(main, "cmSledz");
                Type(main, "cmInterval", "7");
                Type(main, "cmOpacity", "80");
                Ui.Click(main, "cmStayTop");
                Ui.Call(main, "saveAppSettings");
            }

            using (frmMain main = new frmMain())
            {
                Ui.Call(main, "loadAppSettings");
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "cmSledz").Checked);
                Assert.Equal(7000, Ui.Get<Timer>(main, "tProcWatcher").Interval);
                Assert.Equal("Set refresh interval [current: 7s]", Menu(main, "cmInterval"));
                Assert.Equal(0.8, main.Opacity, 2);
                Assert.Equal("Set window transparency [current: 80%]", Menu(main, "cmOpacity"));
                Assert.True(main.TopMost);
            }

            File.WriteAllLines(Path.Combine(Ui.Dane, "settings.dat"), new[] { "False", "9", "0.5", "maybe", "False", "False" });
            using (frmMain main = new frmMain())
            using (Boxes boxes = Ui.Answer("OK"))
            {
                Ui.Call(main, "loadAppSettings");
                Assert.StartsWith("Error: Error while loading settings", boxes.Seen.Single());
                Assert.False(Ui.Get<ToolStripMenuItem>(main, "cmSledz").Checked);
                Assert.Equal(0.5, main.Opacity, 2);
                Assert.Equal(1000, Ui.Get<Timer>(main, "tProcWatcher").Interval);
            }
        }
    }
}
