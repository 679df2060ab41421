/*
 * Checks the main window's lifecycle: the close button only hides it, mOtworz shows it again, and
 * cmClose disposes it and leaves settings.dat and list.dat in the Dane folder that FreshMain
 * emptied.
 */
using System.IO;
using Xunit;

namespace Process_Sandglass.Tests
{
    public class WindowTests
    {
        [Fact]
        public void CloseButtonHidesOpenShowsAndExitSaves()
        {
            frmMain main = Ui.FreshMain();
            main.Show();
            Ui.Call(main, "btnClose_Click", null, null);
            Assert.False(main.Visible);
            Ui.Click(main, "mOtworz");
            Assert.True(main.Visible);

            Ui.Click(main, "cmClose");
            Assert.True(main.IsDisposed);
            Assert.True(File.Exists(Path.Combine(Ui.Dane, "settings.dat")));
            Assert.True(File.Exists(Path.Combine(Ui.Dane, "list.dat")));
        }
    }
}
