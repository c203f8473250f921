using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class ScreenTests
    {
        [Fact]
        public void OpensWithTitleBoxesAndTools()
        {
            using (Screen screen = Screen.Open(null))
            {
                Assert.Equal("Bank File Import Express", screen.Form.Text);
                Assert.True(screen.Find<Control>("tbxFileName").Visible);
                EpiUltraCombo schedule = screen.Find<EpiUltraCombo>("cboSchedule");
                Assert.Equal(new[] { "Now" }, schedule.Items.Cast<object>().Select(schedule.GetItemText));
                Assert.True(screen.Find<StatusStrip>("baseStatusBar").Visible);
                Assert.True(screen.Tool("Standard Tools", "SubmitTool").Available);
                Assert.False(screen.Tool("Standard Tools", "GenerateTool").Available);
                Assert.False(screen.Tool("MainMenu", "ActionsMenu").Available);
                foreach (string key in new[] { "PrintTool", "PrintPreviewTool", "ProcessTool", "ClearTool" })
                {
                    Assert.False(screen.Toolbars.Tools[key].SharedProps.Visible, key);
                }
            }
        }
    }
}
