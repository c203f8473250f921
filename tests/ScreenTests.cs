/*
 * Drives the bank file import procedure screen through Screen, opening it as a caller, an agent or
 * a process set would, and checks the parameter row, the controls and the tools that result.
 * Caller values land in the BankFileImportExpressParam table, which Params reads back. The tests
 * then edit controls or rows, raise notifications or click tools. They compare the table, the
 * control states, the captured console output and the transaction's status text and close event.
 */
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Proc.BankFileImportExpress;
using Ice.Lib.Framework;
using Ice.Lib.Report;
using Ice.UI.FormFunctions;
using Xunit;

namespace Tests
{
    /// <summary>The screen's jobs, each started through Launch as the example starts it.</summary>
    public class ScreenTests
    {
        private static LaunchFormOptions Caller(params string[] keysAndValues)
        {
            Hashtable valueIn = new Hashtable();
            // Reads the arguments as key and value pairs, so ("GroupID", "CR01") sets
            // ValueIn["GroupID"] to "CR01"; an odd count throws when i + 1 runs past the end.
            for (int i = 0; i < keysAndValues.Length; i += 2)
            {
                valueIn[keysAndValues[i]] = keysAndValues[i + 1];
            }
            return new LaunchFormOptions { ValueIn = valueIn };
        }

        private static DataTable Params(Screen screen)
        {
            return screen.Transaction.adapter.BankFileImportExpressData.BankFileImportExpressParam;
        }

        [Fact]
        public void OpensWithTitleBoxesAndTools()
        {
            // Null options open the screen with no caller values.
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
                    // These tools exist on the manager but are hidden, so they are checked through
                    // SharedProps rather than through strip items.
                    Assert.False(screen.Toolbars.Tools[key].SharedProps.Visible, key);
                }
            }
        }

        [Fact]
        public void CallerValuesFillTheRowAndTheGroupBox()
        {
            // With all three keys given, a single row is loaded; "true" and "True" both read as
            // true, and the group ID also fills the text box and enables it.
            using (Screen screen = Screen.Open(Caller("GroupID", "CR01", "ApplyCreditMemo", "true", "EnableLogToFile", "True")))
            {
                DataRow row = Params(screen).Rows.Cast<DataRow>().Single();
                Assert.Equal("CR01", row["GroupID"]);
                Assert.Equal(true, row["ApplyCreditMemo"]);
                Assert.Equal(true, row["EnableLogToFile"]);
                Assert.Equal("CR01", screen.Find<Control>("tbxFileName").Text);
                Assert.True(screen.Find<Control>("tbxFileName").Enabled);
            }
        }

        [Fact]
        public void FlagThatIsNotTrueOrFalseReadsFalse()
        {
            using (Screen screen = Screen.Open(Caller("GroupID", "CR01", "ApplyCreditMemo", "yes", "EnableLogToFile", "true")))
            {
                // "yes" is neither true nor false, so that flag is stored as false while the other
                // flag still reads true.
                Assert.Equal(false, Params(screen).Rows[0]["ApplyCreditMemo"]);
                Assert.Equal(true, Params(screen).Rows[0]["EnableLogToFile"]);
            }
        }

        [Fact]
        public void MissingCallerValueLeavesTheFormEmpty()
        {
            // Without EnableLogToFile no row is created at all, and the text box stays empty and
            // disabled.
            using (Screen screen = Screen.Open(Caller("GroupID", "CR01", "ApplyCreditMemo", "true")))
            {
                Assert.Equal(0, Params(screen).Rows.Count);
                Assert.Equal("", screen.Find<Control>("tbxFileName").Text);
                Assert.False(screen.Find<Control>("tbxFileName").Enabled);
            }
        }

        [Fact]
        public void SubmitRunsTheRowAsEdited()
        {
            using (Screen screen = Screen.Open(Caller("GroupID", "CR01", "ApplyCreditMemo", "true", "EnableLogToFile", "false")))
            {
                // Editing the bound text box changes the row, so the run reports CR02 rather than
                // the caller's CR01.
                screen.Find<Control>("tbxFileName").Text = "CR02";

                // The note reads the status panel as each line is written: "Submitting" during the
                // run, then "SubmitProcess" once it ends.
                string output = Output.Of(() => screen.Tool("Standard Tools", "SubmitTool").PerformClick(), () => screen.Transaction.StatusPanel.Text);

                // WriteLine ends lines with Environment.NewLine, so carriage returns are stripped
                // before comparing.
                Assert.Equal("BankFileImportExpress RunDirect: GroupID=CR02 ApplyCreditMemo=True EnableLogToFile=False | Submitting\n", output.Replace("\r", ""));
                Assert.Equal("SubmitProcess", screen.Transaction.StatusPanel.Text);
            }
        }

        [Fact]
        public void ScheduleIsEnabledOnlyForAnAgentTask()
        {
            using (Screen screen = Screen.Open(Caller("GroupID", "CR01", "ApplyCreditMemo", "true", "EnableLogToFile", "false")))
            {
                Control schedule = screen.Find<Control>("cboSchedule");
                Assert.False(schedule.Enabled);
                // Sets a positive task number first and then zero, so the combo is seen turning on
                // and then back off.
                foreach (int taskNum in new[] { 1, 0 })
                {
                    Params(screen).Rows[0]["AgentTaskNum"] = taskNum;
                    // Each new AgentTaskNum is checked only after this Initialize notification on
                    // the parameter view.
                    screen.Transaction.ReportParmsView.Notify(new EpiNotifyArgs(this, 0, EpiTransaction.NotifyType.Initialize));
                    Assert.Equal(taskNum > 0, schedule.Enabled);
                }
            }
        }

        [Fact]
        public void AgentLaunchLoadsNothingAndNotifiesTheView()
        {
            // An agent launch loads no row, which leaves the text box disabled.
            using (Screen screen = Screen.Open(new ReportArgs("SystemTaskAgent", 0, 1)))
            {
                Assert.Equal(0, Params(screen).Rows.Count);
                Assert.False(screen.Find<Control>("tbxFileName").Enabled);

                // GetNewParameters adds the row that the next line edits, and GetParamsFromAgent
                // then refreshes the view, so the text box shows CR04.
                screen.Transaction.GetNewParameters("CR03", false, false);
                Params(screen).Rows[0]["GroupID"] = "CR04";
                screen.Transaction.GetParamsFromAgent("SystemTaskAgent", 0, 1);
                Assert.Equal("CR04", screen.Find<Control>("tbxFileName").Text);
            }
        }

        [Fact]
        public void ProcessSetLaunchAsksForTheTaskDefinition()
        {
            using (Screen screen = Screen.Open(new ProcessArgs("EPIC06", "Erp", "PROC01", 3)))
            {
                // Company, process ID and task number from ProcessArgs are each expected on
                // ProcessTask; the "Erp" argument is not checked.
                Assert.Equal("EPIC06", screen.Transaction.ProcessTask.processCompany);
                Assert.Equal("PROC01", screen.Transaction.ProcessTask.processID);
                Assert.Equal(3, screen.Transaction.ProcessTask.taskNum);
            }
        }

        [Fact]
        public void ClosingMarksTheCloseEvent()
        {
            // Runs once for each closing path: the form's own Close and the File menu's Exit item.
            foreach (bool byExitTool in new[] { false, true })
            {
                using (Screen screen = Screen.Open(null))
                {
                    if (byExitTool)
                    {
                        ((ToolStripDropDownItem)screen.Tool("MainMenu", "FileMenu")).DropDownItems["ExitTool"].PerformClick();
                    }
                    else
                    {
                        screen.Form.Close();
                    }
                    // Both paths dispose the form, so Screen.Dispose skips its own Close.
                    Assert.True(screen.Form.IsDisposed);
                    // The transaction's current event records that the procedure closed.
                    Assert.Equal(Transaction.CloseProcedure, screen.Transaction.CurrentEvent);
                }
            }
        }

        [Fact]
        public void LaysOutWithoutATransaction()
        {
            // Building the form directly from Win2WebArgs, with no launch or transaction, still
            // sets the title and label texts.
            using (ProcedureForm form = new ProcedureForm(new Win2WebArgs()))
            {
                Assert.Equal("Bank File Import Express", form.Text);
                Assert.Equal("Group ID:", form.Controls.Find("lblTransDate", true).Single().Text);
                Assert.Equal("Schedule:", form.Controls.Find("lblSchedule", true).Single().Text);
            }
        }
    }
}
