using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Process_Sandglass.Tests
{
    public class PersistenceTests
    {
        private static readonly DateTime Day = new DateTime(2026, 3, 10, 8, 0, 0);

        [Fact]
        public void SavedListComesBackInANewWindow()
        {
            using (frmMain main = Ui.FreshMain())
            using (Boxes boxes = Ui.Answer("OK"))
            {
                Ui.AddRow(main, "Editor", Day, Day.AddHours(3), Day.AddDays(1), Day.AddDays(1).AddMinutes(20)).SubItems[3].Text = "01d 00h 00m 00s";
                Ui.AddRow(main, "Shell");
                Bitmap red = new Bitmap(32, 32);
                using (Graphics g = Graphics.FromImage(red)) g.Clear(Color.Red);
                main.iconList.Images.Add("editor", red);
                Ui.Row(main, "Editor").ImageKey = "editor";
                main.lvList.Columns[0].Width = 150;
                main.Left = 120;
                main.Top = 40;

                main.saveSettings();
                Assert.False(File.Exists(Path.Combine(Ui.Dane, "list_backup.dat")));
                main.saveSettings();
                Assert.Empty(boxes.Seen);
            }
            foreach (string name in new[] { "list", "userProc", "imgList", "imgKeyList", "headers" })
            {
                Assert.True(File.Exists(Path.Combine(Ui.Dane, name + "_backup.dat")), name);
            }

            using (frmMain main = new frmMain())
            {
                Assert.Equal(new[] { "Editor", "Shell" }, main.lvList.Items.Cast<ListViewItem>().Select(i => i.Text));
                ListViewItem editor = main.lvList.Items[0];
                Assert.Equal(new[] { "Editor", "00d 03h 20m 00s", "Process inactive", "01d 00h 00m 00s" }, editor.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                Assert.Equal(Day.AddDays(1).AddMinutes(20), main.userProc["Editor"].logi[Day.AddDays(1)]);
                Assert.Equal(new[] { "def_icon", "editor" }, main.iconList.Images.Keys.Cast<string>());
                Assert.Equal(Color.Red.ToArgb(), ((Bitmap)main.iconList.Images["editor"]).GetPixel(8, 8).ToArgb());
                Assert.Equal("editor", editor.ImageKey);
                Assert.Equal("def_icon", main.lvList.Items[1].ImageKey);
                Assert.Equal(150, main.lvList.Columns[0].Width);
                main.Show();
                Assert.Equal(new Point(120, 40), main.Location);
            }
        }
    }
}
