using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Process_Sandglass.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowBuildsFromEmptyData()
        {
            using (frmMain main = Ui.FreshMain())
            {
                Assert.Equal(new[] { "Menu", "Edit", "About" }, Ui.Get<MenuStrip>(main, "menu").Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(new[] { "Add process", "Remove", "Statistics", "Checkpoint" },
                    new[] { "btnAdd", "btnDel", "btnStats", "btnFinish" }.Select(b => Ui.Get<Button>(main, b).Text));
                Assert.Equal(new[] { "Process name", "Total uptime", "Uptime", "Checkpoint" },
                    main.lvList.Columns.Cast<ColumnHeader>().Select(c => c.Text));
                Assert.Equal(new[] { "def_icon" }, main.iconList.Images.Keys.Cast<string>());
                Assert.Empty(main.lvList.Items);
                Assert.NotNull(Ui.Get<NotifyIcon>(main, "tray").Icon);
                Assert.Equal(Screen.GetWorkingArea(main).Width - main.Width, main.Left);
                Assert.Equal(0, main.Top);
            }
        }
    }
}
