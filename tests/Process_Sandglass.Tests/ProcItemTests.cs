using System;
using System.IO;
using Xunit;

namespace Process_Sandglass.Tests
{
    public class ProcItemTests
    {
        private static readonly DateTime Day = new DateTime(2026, 3, 10, 8, 0, 0);

        [Fact]
        public void SaveTextKeepsClosedSessionsAndSkipsTheOpenOne()
        {
            using (frmMain main = Ui.FreshMain())
            {
                string closed = string.Join("\n", "editor", "2", Day, Day.AddHours(2), Day.AddDays(1), Day.AddDays(1).AddMinutes(30));
                main.userProc.Add("Editor", new ProcItem(closed));
                ProcItem running = new ProcItem(string.Join("\n", "shell", "1", Day, Day.AddSeconds(90)));
                running.procStarting();
                main.userProc.Add("Shell", running);

                File.WriteAllText(Path.Combine(Ui.Dane, "userProc.dat"), (string)Ui.Call(main, "generateSaveStr"));
                main.userProc.Clear();
                Ui.Call(main, "loadProcListFromFile");

                Assert.Equal(new[] { "Editor", "Shell" }, main.userProc.Keys);
                Assert.Equal("editor", main.userProc["Editor"].procName);
                Assert.Equal("editor", new ProcItem(main.userProc["Editor"].generateSaveStr()).procName);
                Assert.Equal(Day.AddDays(1).AddMinutes(30), main.userProc["Editor"].logi[Day.AddDays(1)]);
                Assert.Equal("00d 02h 30m 00s", main.userProc["Editor"].TotalUptime);
                Assert.Single(main.userProc["Shell"].logi);
                Assert.False(main.userProc["Shell"].Active);
                Assert.Equal("00d 00h 01m 30s", main.userProc["Shell"].TotalUptime);
            }
        }
    }
}
