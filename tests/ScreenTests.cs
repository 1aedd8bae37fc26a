/*
 * Tests drive a load-cost workbench form through the Screen harness and check what it shows and
 * sends. Each test builds a Screen, sometimes with launch arguments ("group", "process" or "agent"
 * plus values), and disposes it through using. The tests change controls or the parameter row,
 * press tools by key with Click, and fire control validation with Form.ValidateChildren. They then
 * assert on the Param row, the controls, Messages and the ServerLines that record calls to the
 * server.
 */
using System;
using System.Linq;
using Ice.Lib.Framework;
using Xunit;

namespace LoadCostWBDetails.Tests
{
    public class ScreenTests
    {
        [Fact]
        public void Open_LoadsNewParametersAndSelectsEveryGroupAndClass()
        {
            // The constructor with no arguments opens the form with fresh parameters, so every
            // filter starts fully selected.
            using (Screen screen = new Screen())
            {
                Assert.Equal(DateTime.Today, screen.Param["EffectivityDate"]);
                EpiListPickerPanel groups = screen.Main.filterPanel1.productGroupPanel1.elpProdGroups;
                // TargetList is a Hashtable with no key order, so the keys are sorted before
                // comparing; all four groups on the target side and none left in SourceList means
                // every product group is selected.
                Assert.Equal(new[] { "EL", "FG", "HW", "KT" }, ((System.Collections.Hashtable)groups.TargetList).Keys.Cast<string>().OrderBy(k => k));
                Assert.Empty((System.Collections.Hashtable)groups.SourceList);
                Assert.Equal(3, ((System.Collections.Hashtable)screen.Main.filterPanel1.partClassPanel1.elpPartClass.TargetList).Count);
                Assert.Equal("All Selected", screen.Detail.txtPart.Text);
                Assert.Equal("All Selected", screen.Detail.txtProdGroup.Text);
                Assert.Equal("All Selected", screen.Detail.txtPartClass.Text);
                Assert.Empty(screen.Messages);
                // On open Print is unavailable while Clear and Process are available, listed in
                // that order.
                Assert.Equal(new[] { false, true, true }, new[] { "PrintTool", "ClearTool", "ProcessTool" }.Select(k => screen.Tool(k).Available));
            }
        }

        [Fact]
        public void Close_DeregistersTheEvents()
        {
            using (Screen screen = new Screen())
            {
                // The row is kept before exit so it can still be written after the form is
                // disposed.
                System.Data.DataRow param = screen.Param;
                screen.Click("ExitTool");
                Assert.True(screen.Form.IsDisposed);
                // While the form is open, setting AgentSchedNum back to 0 clears RecurringTask
                // (see the last test); here RecurringTask stays true, which shows the handler no
                // longer runs after exit.
                param["RecurringTask"] = true;
                param["AgentSchedNum"] = 0L;
                Assert.True((bool)param["RecurringTask"]);
                Assert.Empty(screen.Messages);
            }
        }

        [Fact]
        public void OpenFromCostWorkbenchEntry_ShowsTheGroupAndItsCostMethods()
        {
            // The three letters map in order to PartCostMethod, BurdenCostMethod and
            // LaborCostMethod: L checks radLast, C checks radCosting1 and Q checks radQuoting2.
            using (Screen screen = new Screen("group", "AVG-Q4", "L", "C", "Q"))
            {
                Assert.Equal("AVG-Q4", screen.Detail.txtGroupID.Text);
                Assert.True(screen.Detail.txtGroupID.ReadOnly);
                Assert.True(Screen.Field<EpiRadioButton>(screen.Detail, "radLast").Checked);
                Assert.True(Screen.Field<EpiRadioButton>(screen.Detail, "radCosting1").Checked);
                Assert.True(Screen.Field<EpiRadioButton>(screen.Detail, "radQuoting2").Checked);
                Assert.Equal(new object[] { "L", "C", "Q" }, new[] { "PartCostMethod", "BurdenCostMethod", "LaborCostMethod" }.Select(c => screen.Param[c]));
            }
        }

        [Fact]
        public void GroupIDCheck_ReloadsAKnownGroupAndClearsAnUnknownOne()
        {
            using (Screen screen = new Screen())
            {
                // ValidateChildren fires the group ID validation, which reloads the stored cost
                // methods F, C and Q for FIFO-EU.
                screen.Detail.txtGroupID.Text = "FIFO-EU";
                screen.Form.ValidateChildren();
                Assert.Equal(new object[] { "FIFO-EU", "F", "C", "Q" }, new[] { "GroupID", "PartCostMethod", "BurdenCostMethod", "LaborCostMethod" }.Select(c => screen.Param[c]));
                Assert.True(Screen.Field<EpiRadioButton>(screen.Detail, "radLoadCostFIFO").Checked);
                Assert.Empty(screen.Messages);

                // An unknown ID adds exactly one message and resets both the text box and GroupID
                // to an empty string.
                screen.Detail.txtGroupID.Text = "NO-SUCH";
                screen.Form.ValidateChildren();
                Assert.Equal(new[] { "Record not found." }, screen.Messages);
                Assert.Equal("", screen.Detail.txtGroupID.Text);
                Assert.Equal("", screen.Param["GroupID"]);
            }
        }

        [Fact]
        public void SelectionOptions_ReachTheSubmittedParameters()
        {
            using (Screen screen = new Screen())
            {
                // Each control maps to one token on the submitted line: the unchecked kit box
                // gives GetKitParts=False, radAvg gives PartCostMethod=A and radQuoting1 gives
                // BurdenCostMethod=Q.
                Screen.Field<EpiCheckBox>(screen.Detail, "chkKitParts").Checked = false;
                Screen.Field<EpiCheckBox>(screen.Detail, "chkUnlinkedRates").Checked = true;
                Screen.Field<EpiRadioButton>(screen.Detail, "radAvg").Checked = true;
                Screen.Field<EpiRadioButton>(screen.Detail, "radQuoting1").Checked = true;
                screen.Detail.txtLogFilename.Text = "cost.log";
                screen.Click("GenerateTool");
                // Single throws on zero or several matches, so this line also proves exactly one
                // direct run.
                string line = screen.ServerLines.Single(l => l.StartsWith("RunDirect"));
                Assert.Contains("GetKitParts=False", line);
                Assert.Contains("GetUnlinkedRates=True", line);
                Assert.Contains("PartCostMethod=A", line);
                Assert.Contains("BurdenCostMethod=Q", line);
                Assert.Contains("LogFileName=cost.log", line);
            }
        }

        [Fact]
        public void Submit_RunsTheProcessOrHandsItToTheAgentWhenScheduled()
        {
            using (Screen screen = new Screen())
            {
                screen.Click("GenerateTool");
                // With no schedule set, Generate runs the process directly and reports it in the
                // status panel.
                Assert.Single(screen.ServerLines, l => l.StartsWith("RunDirect"));
                Assert.Equal("Process submitted.", screen.Trans.StatusPanel.Text);

                // Once schedule 7 is set, the submission goes to the agent with AgentSchedNum=7,
                // and the RunDirect count stays at one.
                screen.Param["AgentSchedNum"] = 7L;
                screen.Click("GenerateTool");
                Assert.Empty(screen.Messages);
                Assert.Single(screen.ServerLines, l => l.StartsWith("SubmitToAgent") && l.Contains("AgentSchedNum=7"));
                Assert.Single(screen.ServerLines, l => l.StartsWith("RunDirect"));
            }
        }

        [Fact]
        public void Clear_BringsBackNewParametersAndEveryFilter()
        {
            using (Screen screen = new Screen())
            {
                // A loaded group and one picked part give Clear something to reset.
                screen.Detail.txtGroupID.Text = "STD2026";
                screen.Form.ValidateChildren();
                screen.PickParts("BOLT-10");
                screen.Click("ClearTool");
                Assert.Equal("", screen.Param["GroupID"]);
                Assert.Equal(0, screen.Grid.Rows.Count);
                Assert.Equal("All Selected", screen.Detail.txtPart.Text);
                // After Clear the product group picker is editable again.
                Assert.False(screen.Main.filterPanel1.productGroupPanel1.elpProdGroups.ReadOnly);
            }
        }

        [Fact]
        public void ProcessSet_SavesATaskThatOpensAgain()
        {
            // The task number is read from the first screen and used to reopen the task in a
            // second one.
            string taskNum;
            using (Screen screen = new Screen())
            {
                screen.Detail.txtLogFilename.Text = "process.log";
                screen.Click("ProcessTool");
                string line = screen.ServerLines.Single(l => l.StartsWith("SaveProcessTask"));
                // The number is the text between "ProcessTaskNum=" and the next comma, so
                // "ProcessTaskNum=12,Desc=x" yields "12".
                taskNum = line.Split(new[] { "ProcessTaskNum=" }, StringSplitOptions.None)[1].Split(',')[0];
            }
            using (Screen screen = new Screen("process", "", taskNum))
                Assert.Equal("process.log", screen.Detail.txtLogFilename.Text);
            // This opens a stored process set by name, whose log file, FIFO method and two-part
            // list should all come back.
            using (Screen screen = new Screen("process", "MONTHEND", "1"))
            {
                Assert.Empty(screen.Messages);
                Assert.Equal("fifo-month-end.log", screen.Detail.txtLogFilename.Text);
                Assert.True(Screen.Field<EpiRadioButton>(screen.Detail, "radLoadCostFIFO").Checked);
                Assert.Equal(new[] { "BOLT-10", "WIRE-2" }, screen.Grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells["PartNum"].Value.ToString()).OrderBy(p => p));
                // A non-empty part list shows "Some Selected" rather than "All Selected".
                Assert.Equal("Some Selected", screen.Detail.txtPart.Text);
            }
        }

        [Fact]
        public void AgentTask_LoadsItsParametersAndPartList()
        {
            // The agent arguments name the agent, a schedule and a task, and the task's group, log
            // file and parts are loaded.
            using (Screen screen = new Screen("agent", "SystemTaskAgent", "1", "101"))
            {
                Assert.Equal("AVG-Q4", screen.Detail.txtGroupID.Text);
                Assert.Equal("avg-nightly.log", screen.Detail.txtLogFilename.Text);
                Assert.Equal(new[] { "MOTOR-5", "PUMP-100" }, screen.Grid.Rows.Cast<System.Windows.Forms.DataGridViewRow>().Select(r => r.Cells["PartNum"].Value.ToString()).OrderBy(p => p));
                Assert.Equal("Some Selected", screen.Detail.txtPart.Text);
                // The part class picker is read-only when the form is opened from an agent task.
                Assert.True(screen.Main.filterPanel1.partClassPanel1.elpPartClass.ReadOnly);
            }
        }

        [Fact]
        public void DateTokens_ComeFromTheServerAndResolveWhenTyped()
        {
            using (Screen screen = new Screen())
            {
                EpiDateTimeEditor date = Screen.Field<EpiDateTimeEditor>(screen.Detail, "dteEffectivityDate");
                // The date editor offers the token words in this order.
                Assert.Equal(new object[] { "Today", "Tomorrow", "Yesterday" }, date.Items.Cast<object>());
                date.Text = "Yesterday";
                screen.Form.ValidateChildren();
                // Typing "Yesterday" and validating stores today minus one day as the effectivity
                // date.
                Assert.Equal(DateTime.Today.AddDays(-1), screen.Param["EffectivityDate"]);
            }
        }

        [Fact]
        public void ScheduleSetBackToNow_ClearsRecurringTask()
        {
            using (Screen screen = new Screen())
            {
                // The schedule goes from 3 back to 0 after RecurringTask is set, and that clears
                // RecurringTask to false.
                screen.Param["AgentSchedNum"] = 3L;
                screen.Param["RecurringTask"] = true;
                screen.Param["AgentSchedNum"] = 0L;
                Assert.False((bool)screen.Param["RecurringTask"]);
            }
        }
    }
}
