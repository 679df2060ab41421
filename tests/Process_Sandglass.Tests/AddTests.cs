using System.Diagnostics;
using Xunit;

namespace Process_Sandglass.Tests
{
    public class AddTests
    {
        [Fact]
        public void AddingARunningProcessGivesItsRowEntryAndIcon()
        {
            Process p = Ui.StartTracked();
            try
            {
                using (frmMain main = Ui.FreshMain())
                {
                    Ui.AddThroughDialog(main, "sgsleep");

                    var row = Ui.Row(main, "sgsleep");
                    Assert.True(main.userProc["sgsleep"].Active);
                    Assert.Equal("-", row.SubItems[3].Text);
                    Assert.StartsWith("00d 00h 00m", row.SubItems[2].Text);
                    Assert.Equal("sgsleep", row.ImageKey);
                    Assert.True(main.iconList.Images.ContainsKey("sgsleep"));

                    using (Boxes boxes = Ui.Answer("OK"))
                    {
                        Ui.AddThroughDialog(main, "sgsleep");
                        Assert.Equal(new[] { "Process Sandglass: This process is already on the list." }, boxes.Seen);
                    }
                    Assert.Single(main.lvList.Items);
                }
            }
            finally
            {
                Ui.Stop(p);
            }
        }
    }
}
