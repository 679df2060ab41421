using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Process_Sandglass.Tests
{
    public class ListTests
    {
        private static readonly DateTime Day = new DateTime(2026, 3, 10, 8, 0, 0);

        [Fact]
        public void RemoveDropsTheSelectedRowsEntriesAndOwnIcons()
        {
            using (frmMain main = Ui.FreshMain())
            {
                foreach (string key in new[] { "A", "B", "C" })
                {
                    Ui.AddRow(main, key);
                }
                main.iconList.Images.Add("a", new Bitmap(32, 32));
                main.iconList.Images.Add("b", new Bitmap(32, 32));
                Ui.Row(main, "A").ImageKey = "a";
                Ui.Row(main, "B").ImageKey = "b";

                Ui.Select(main, "A", "C");
                using (Boxes boxes = Ui.Answer("No"))
                {
                    Ui.Click(main, "btnDel");
                    Assert.Single(boxes.Seen);
                    Assert.Equal(3, main.lvList.Items.Count);
                }

                using (Boxes boxes = Ui.Answer("Yes"))
                {
                    Ui.Click(main, "btnDel");
                    Assert.StartsWith("Confirm: Do you really want to remove", boxes.Seen.Single());
                }
                Assert.Equal(new[] { "B" }, main.lvList.Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "B" }, main.userProc.Keys);
                Assert.Equal(new[] { "def_icon", "b" }, main.iconList.Images.Keys.Cast<string>());
                Assert.Equal("b", Ui.Row(main, "B").ImageKey);
            }
        }

        [Fact]
        public void CheckpointsAreCopiedTypedAndRemoved()
        {
            using (frmMain main = Ui.FreshMain())
            {
                ListViewItem row = Ui.AddRow(main, "Editor", Day, Day.AddHours(5));
                Ui.Select(main, "Editor");

                using (Ui.Answer("Yes"))
                {
                    Ui.Click(main, "btnFinish");
                }
                Assert.Equal("00d 05h 00m 00s", row.SubItems[3].Text);

                using (Ui.Answer("OK", "12h"))
                {
                    Ui.Click(main, "mWlasneUkonczenie");
                }
                Assert.Equal("12h", row.SubItems[3].Text);

                using (Ui.Answer("Yes"))
                {
                    Ui.Click(main, "mNieukonczono");
                }
                Assert.Equal("-", row.SubItems[3].Text);
            }
        }

        [Fact]
        public void ResetClearsTheLogsOfTheSelectedRowsOnly()
        {
            using (frmMain main = Ui.FreshMain())
            {
                Ui.AddRow(main, "A", Day, Day.AddHours(1));
                Ui.AddRow(main, "B", Day, Day.AddHours(2));
                Ui.Select(main, "A");

                using (Ui.Answer("Yes"))
                {
                    Ui.Click(main, "mZerujUptime");
                }
                Assert.Empty(main.userProc["A"].logi);
                Assert.Equal("00d 00h 00m 00s", main.userProc["A"].TotalUptime);
                Assert.Equal("00d 02h 00m 00s", main.userProc["B"].TotalUptime);
            }
        }

        [Fact]
        public void RenameMovesTheEntryToTheNewKey()
        {
            using (frmMain main = Ui.FreshMain())
            {
                Ui.AddRow(main, "Editor");
                ProcItem entry = main.userProc["Editor"];
                Ui.Select(main, "Editor");

                using (Ui.Answer("OK", "My editor"))
                {
                    Ui.Click(main, "mZmianaNazwy");
                }
                Assert.Equal(new[] { "My editor" }, main.userProc.Keys);
                Assert.Same(entry, main.userProc["My editor"]);
                Assert.Equal("editor", entry.procName);
                Assert.Equal("My editor", main.lvList.Items[0].Text);

                // A name that another entry uses is refused and both entries stay.
                Ui.AddRow(main, "Shell");
                Ui.Select(main, "My editor");
                using (Boxes boxes = Ui.Answer("OK", "Shell"))
                {
                    Ui.Click(main, "mZmianaNazwy");
                    Assert.Equal("Process Sandglass: This name is already on the list.", boxes.Seen.Last());
                }
                Assert.Same(entry, main.userProc["My editor"]);
                Assert.Equal(2, main.userProc.Count);
                Assert.Equal("My editor", main.lvList.Items[0].Text);
            }
        }
    }
}
