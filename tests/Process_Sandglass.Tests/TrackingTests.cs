/*
 * Drives frmMain's process watcher by calling its tick handler directly against a renamed copy of
 * sleep. Stopping and restarting that process must close and reopen logged sessions and update the
 * row, turning tracking off must stop the timer, and ticks must keep finding the process while
 * short-lived ones come and go.
 */
using System.Diagnostics;
using System.Threading;
using Timer = System.Windows.Forms.Timer;
using System.Windows.Forms;
using Xunit;

namespace Process_Sandglass.Tests
{
    public class TrackingTests
    {
        [Fact]
        public void TicksOpenAndCloseSessionsAndTrackingOffClosesThemAll()
        {
            // The finally block kills whatever process p holds at the end, including the one
            // restarted partway through.
            Process p = Ui.StartTracked();
            try
            {
                using (frmMain main = Ui.FreshMain())
                {
                    Ui.AddThroughDialog(main, "sgsleep");
                    ProcItem entry = main.userProc["sgsleep"];
                    ListViewItem row = Ui.Row(main, "sgsleep");

                    Ui.Stop(p);
                    // Called directly with a null sender and arguments, so each tick runs at once
                    // instead of waiting on the timer.
                    Ui.Call(main, "tProcWatcher_Tick", null, null);
                    Assert.False(entry.Active);
                    Assert.Equal("Process inactive", row.SubItems[2].Text);
                    Assert.Equal(entry.TotalUptime, row.SubItems[1].Text);
                    // The tick closes the session that began when the process was added, which
                    // leaves one logged entry.
                    Assert.Single(entry.logi);

                    p = Ui.StartTracked();
                    Ui.Call(main, "tProcWatcher_Tick", null, null);
                    Assert.True(entry.Active);
                    Assert.Equal(2, entry.logi.Count);
                    Assert.StartsWith("00d 00h 00m", row.SubItems[2].Text);

                    // The timer is enabled by hand so the test can see cmSledz turn it off.
                    Timer watcher = Ui.Get<Timer>(main, "tProcWatcher");
                    watcher.Enabled = true;
                    Ui.Click(main, "cmSledz");
                    Assert.False(entry.Active);
                    Assert.False(watcher.Enabled);
                    Assert.All(entry.logi, log => Assert.True(log.Value >= log.Key));
                }
            }
            finally
            {
                Ui.Stop(p);
            }
        }

        [Fact]
        public void TicksSkipProcessesThatEndWhileTheirNamesAreRead()
        {
            Process p = Ui.StartTracked();
            ManualResetEvent done = new ManualResetEvent(false);
            // Starts and reaps /bin/true in a loop, so processes keep appearing and exiting while
            // the ticks enumerate them.
            Thread churn = new Thread(() =>
            {
                while (!done.WaitOne(0))
                {
                    using (Process t = Process.Start("/bin/true")) t.WaitForExit();
                }
            });
            churn.Start();
            try
            {
                using (frmMain main = Ui.FreshMain())
                {
                    Ui.AddThroughDialog(main, "sgsleep");
                    // This entry's process never runs, and its row is laid out like the others, so
                    // every tick must also get past a name it cannot find.
                    main.userProc.Add("sgnone", new ProcItem("sgnone", true));
                    main.lvList.Items.Add("sgnone").SubItems.AddRange(new[] { "", "", "-" });

                    for (int i = 0; i < 100; i++)
                    {
                        Ui.Call(main, "tProcWatcher_Tick", null, null);
                    }
                    Assert.True(main.userProc["sgsleep"].Active);
                    Assert.StartsWith("00d 00h", Ui.Row(main, "sgsleep").SubItems[2].Text);
                }
            }
            finally
            {
                done.Set();
                churn.Join();
                Ui.Stop(p);
            }
        }
    }
}
