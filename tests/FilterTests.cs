/*
 * Drives the screen through the Screen helper to check the part, product-group and part-class
 * filters. Listing parts should lock the two list pickers. Narrowing one picker should lock the
 * other and disable the Part button. The Generate tool should send the chosen codes to the server
 * joined by '~'. Emptying a picker must stop the submit with a message and make no server call.
 * Results are read back from the grid, the detail panel's summary texts, the captured messages and
 * the lines the server stub prints.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace LoadCostWBDetails.Tests
{
    public class FilterTests
    {
        /// <summary>
        /// Part numbers as the grid shows them, in row order; callers sort them where the order is
        /// not part of the check.
        /// </summary>
        private static string[] GridParts(Screen screen)
        {
            return screen.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PartNum"].Value.ToString()).ToArray();
        }

        /// <summary>
        /// Reads one column's value from the RunDirect line the server printed, whose form is
        /// "RunDirect (company): Name=value, Name=value". For PartList it takes the text after
        /// "PartList=" up to the next comma, such as "BOLT-10~PUMP-100". Single throws unless there
        /// is exactly one RunDirect line, and a value that holds a comma would be cut short.
        /// </summary>
        private static string Sent(Screen screen, string column)
        {
            string line = screen.ServerLines.Single(l => l.StartsWith("RunDirect"));
            return line.Split(new[] { column + "=" }, StringSplitOptions.None)[1].Split(',')[0];
        }

        [Fact]
        public void PartButton_AddsThePickedPartsAndLocksThePickers()
        {
            using (Screen screen = new Screen())
            {
                // Both parts are picked in one search, so the grid should hold exactly these two.
                screen.PickParts("BOLT-10", "PUMP-100");
                Assert.Equal(new[] { "BOLT-10", "PUMP-100" }, GridParts(screen).OrderBy(p => p));
                Assert.Equal("Pump unit 100", screen.Grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["PartNum"].Value == "PUMP-100").Cells["PartDescription"].Value);
                // A non-empty part list is summarized as "Some Selected", and both list pickers
                // are expected to turn read-only while parts are listed.
                Assert.Equal("Some Selected", screen.Detail.txtPart.Text);
                Assert.True(screen.Main.filterPanel1.productGroupPanel1.elpProdGroups.ReadOnly);
                Assert.True(screen.Main.filterPanel1.partClassPanel1.elpPartClass.ReadOnly);
                screen.Click("GenerateTool");
                // The sent list is sorted before the comparison because the order of the
                // '~'-joined parts is not checked.
                Assert.Equal(new[] { "BOLT-10", "PUMP-100" }, Sent(screen, "PartList").Split('~').OrderBy(p => p));
            }
        }

        [Fact]
        public void NewPartRow_ChecksTheTypedPartNumber()
        {
            using (Screen screen = new Screen())
            {
                screen.PickParts("BOLT-10");
                // The New tool is clicked while the part sheet is active, so it is expected to add
                // a blank row to the part grid.
                Assert.Equal("part", FormFunctions.GetActiveSheetKey(screen.Main));
                screen.Click("NewTool");
                Assert.Equal(2, screen.Grid.Rows.Count);
                DataRowView blank = (DataRowView)screen.Grid.Rows[1].DataBoundItem;

                // Each bad part number is expected to throw and leave a message. The first is
                // unknown. The second is a listed part typed in another case, so the duplicate
                // check is expected to ignore case.
                Assert.Throws<UIException>(() => blank["PartNum"] = "NO-SUCH");
                Assert.Throws<UIException>(() => blank["PartNum"] = "bolt-10");
                Assert.Equal(new[] { "The part does not exist.", "The part is already in the list." }, screen.Messages);

                // A valid number fills the row's description and unit of measure from the part and
                // adds no message.
                blank["PartNum"] = "WIRE-2";
                blank.EndEdit();
                Assert.Equal("Copper wire 2mm", blank["PartDescription"]);
                Assert.Equal("M", blank["IUM"]);
                Assert.Equal(2, screen.Messages.Count);
            }
        }

        [Fact]
        public void GridAddRow_AddsABlankPartRow()
        {
            using (Screen screen = new Screen())
            {
                // A row added through the grid on a fresh screen should already carry the
                // session's company, here EPIC06.
                screen.Grid.AddNewRow();
                Assert.Equal(1, screen.Grid.Rows.Count);
                Assert.Equal("EPIC06", ((DataRowView)screen.Grid.Rows[0].DataBoundItem)["Company"]);
            }
        }

        [Fact]
        public void DeleteParts_RemovesTheSelectedAndUnlocksThePickersWhenEmpty()
        {
            using (Screen screen = new Screen())
            {
                screen.PickParts("BOLT-10", "WIRE-2");
                screen.Grid.CurrentCell = screen.Grid.Rows[0].Cells["PartNum"];
                screen.Grid.Rows[0].Selected = true;
                screen.Click("DeleteTool");
                // With one part still listed the pickers stay locked; only removing the last part
                // unlocks them and resets the summary to "All Selected".
                Assert.Single(GridParts(screen));
                Assert.True(screen.Main.filterPanel1.productGroupPanel1.elpProdGroups.ReadOnly);

                screen.Grid.Rows[0].Selected = true;
                screen.Click("DeleteTool");
                Assert.Empty(GridParts(screen));
                Assert.False(screen.Main.filterPanel1.productGroupPanel1.elpProdGroups.ReadOnly);
                Assert.False(screen.Main.filterPanel1.partClassPanel1.elpPartClass.ReadOnly);
                Assert.Equal("All Selected", screen.Detail.txtPart.Text);
            }
        }

        [Fact]
        public void ProductGroupSubset_LocksTheOthersAndIsSent_EmptyStopsTheSubmit()
        {
            using (Screen screen = new Screen())
            {
                EpiListPickerPanel groups = screen.Main.filterPanel1.productGroupPanel1.elpProdGroups;
                // EL is moved out of the selected product groups, and the picker's SourceList is
                // then expected to hold just that removed code.
                screen.Pick("productGroup", groups, false, "EL");
                Assert.Equal(new[] { "EL" }, ((Hashtable)groups.SourceList).Keys.Cast<string>());
                Assert.Equal("Some Selected", screen.Detail.txtProdGroup.Text);
                // A partial product-group selection disables the Part button and locks the
                // part-class picker.
                Assert.False(screen.Main.filterPanel1.partPanel1.btnPartLookup.Enabled);
                Assert.True(screen.Main.filterPanel1.partClassPanel1.elpPartClass.ReadOnly);
                screen.Click("GenerateTool");
                // The three groups still selected are the ones sent, so the removed code is not in
                // the list.
                Assert.Equal(new[] { "FG", "HW", "KT" }, Sent(screen, "ProdGroupList").Split('~').OrderBy(c => c));

                // Removing every group empties the selection. Generate must then show the message
                // and send nothing, so the first RunDirect line stays the only server line.
                screen.Pick("productGroup", groups, false);
                screen.Click("GenerateTool");
                Assert.Equal(new[] { "Select at least one product group." }, screen.Messages);
                Assert.Single(screen.ServerLines);
            }
        }

        [Fact]
        public void PartClassSubset_LocksTheOthersAndIsSent_EmptyStopsTheSubmit()
        {
            using (Screen screen = new Screen())
            {
                EpiListPickerPanel classes = screen.Main.filterPanel1.partClassPanel1.elpPartClass;
                // Every class is removed first and two are added back, so the selection is exactly
                // RAW and FIN.
                screen.Pick("partClass", classes, false);
                screen.Pick("partClass", classes, true, "RAW", "FIN");
                Assert.Equal("Some Selected", screen.Detail.txtPartClass.Text);
                Assert.False(screen.Main.filterPanel1.partPanel1.btnPartLookup.Enabled);
                Assert.True(screen.Main.filterPanel1.productGroupPanel1.elpProdGroups.ReadOnly);
                screen.Click("GenerateTool");
                Assert.Equal(new[] { "FIN", "RAW" }, Sent(screen, "PartClassList").Split('~').OrderBy(c => c));

                screen.Pick("partClass", classes, false);
                screen.Click("GenerateTool");
                Assert.Equal(new[] { "Select at least one part class." }, screen.Messages);
                Assert.Single(screen.ServerLines);

                // Adding every class back restores "All Selected" and enables the Part button
                // again.
                screen.Pick("partClass", classes, true);
                Assert.Equal("All Selected", screen.Detail.txtPartClass.Text);
                Assert.True(screen.Main.filterPanel1.partPanel1.btnPartLookup.Enabled);
            }
        }
    }
}
