/*
 * Opens the form as the example host does and exposes its panels, grid, parameter row and tools to
 * the tests. It redirects Console output and the message-box and search hooks so a test can read
 * what the screen said and what the server received. The constructor installs these before the
 * form starts and Dispose restores them, so each Screen must be disposed before the next test
 * runs; the assembly-wide switch keeps xUnit from running tests in parallel over these shared
 * statics. Form internals are reached by non-public field name through reflection, and tools by
 * their Name anywhere in the form's tool strips.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Erp.UI.Proc.LoadCostWBDetails;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace LoadCostWBDetails.Tests
{
    /// <summary>The screen opened through Launch as the example host opens it; messages and server lines captured.</summary>
    public sealed class Screen : IDisposable
    {
        /// <summary>
        /// Collects everything written to the console while the screen is open; ServerLines splits
        /// it into lines.
        /// </summary>
        private readonly StringWriter output = new StringWriter();
        /// <summary>
        /// Taken in the field initializer, before the constructor swaps Console.Out, so Dispose can
        /// put the previous writer back.
        /// </summary>
        private readonly TextWriter console = Console.Out;

        public Screen(params string[] launchOptions)
        {
            // Both hooks are set before Start so that messages and server lines produced while the
            // form loads are captured too.
            EpiMessageBox.Capture = Messages.Add;
            Console.SetOut(output);
            Form = (LoadCostWBDetailsForm)LoadCostWBDetails.Example.Program.CreateLaunch(launchOptions).Start();
            Trans = Field<Transaction>(Form, "trans");
            Main = Field<MainPanel>(Form, "mainPanel1");
        }

        public List<string> Messages { get; } = new List<string>();
        public LoadCostWBDetailsForm Form { get; }
        public Transaction Trans { get; }
        public MainPanel Main { get; }
        public DetailPanel Detail { get { return Main.detailPanel1; } }
        public EpiUltraGrid Grid { get { return Main.filterPanel1.partPanel1.grdPart; } }
        public DataRow Param { get { return Trans.ReportParmsView.dataView[Trans.ReportParmsView.Row].Row; } }
        /// <summary>The lines the server printed for the process calls.</summary>
        public string[] ServerLines { get { return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries); } }

        /// <summary>
        /// Reads an instance field, public or not, declared on the owner's runtime type. A private
        /// field of a base class is not found, and a missing name makes GetField return null, so
        /// GetValue throws NullReferenceException.
        /// </summary>
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        public ToolStripItem Tool(string toolKey)
        {
            // Searches every tool strip nested in the form, including items inside drop-downs;
            // First throws InvalidOperationException when no item has that Name.
            return Descendants(Form).OfType<ToolStrip>().SelectMany(s => Items(s.Items)).First(i => i.Name == toolKey);
        }

        public void Click(string toolKey)
        {
            Tool(toolKey).PerformClick();
        }

        /// <summary>Brings a filter sheet to the front: "part", "productGroup" or "partClass".</summary>
        public void ShowFilter(string sheet)
        {
            // The outer sheet is chosen first so the filter panel is in front before its inner
            // sheet is selected.
            Main.EpiSelectedSheet = "filterPanel1";
            Main.filterPanel1.EpiSelectedSheet = sheet;
        }

        /// <summary>On its sheet, moves items of a list picker: from its available list (add) or its selected list (remove), the given codes or all.</summary>
        public void Pick(string sheet, EpiListPickerPanel picker, bool add, params string[] codes)
        {
            ShowFilter(sheet);
            // Takes the picker's list boxes in control order, with the available list first and
            // the selected list second.
            ListBox[] lists = picker.Controls.OfType<ListBox>().ToArray();
            ListBox from = add ? lists[0] : lists[1];
            // Clearing first keeps a selection left over from an earlier call from being moved
            // again.
            from.ClearSelected();
            for (int i = 0; i < from.Items.Count; i++)
                if (codes.Length == 0 || codes.Any(c => from.Items[i].ToString().StartsWith(c + " "))) from.SetSelected(i, true);
            picker.Controls.OfType<Button>().First(b => b.Text == (add ? ">" : "<")).PerformClick();
        }

        /// <summary>The Part button's search, with these parts picked in it.</summary>
        public void PickParts(params string[] parts)
        {
            // Stands in for the search dialog: it returns the found rows whose PartNum is among
            // the given parts and ignores multiSelect, so an unknown part is simply left out.
            SearchFunctions.Pick = (found, multiSelect) => found.Rows.Cast<DataRow>().Where(r => parts.Contains(r["PartNum"].ToString())).ToArray();
            ShowFilter("part");
            Main.filterPanel1.partPanel1.btnPartLookup.PerformClick();
        }

        public static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child)) yield return grandChild;
            }
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripDropDownItem)
                    foreach (ToolStripItem child in Items(((ToolStripDropDownItem)item).DropDownItems)) yield return child;
            }
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
            // Restoring the writer and clearing both hooks keeps this screen's capture from
            // leaking into the next test.
            Console.SetOut(console);
            EpiMessageBox.Capture = null;
            SearchFunctions.Pick = null;
        }
    }
}
