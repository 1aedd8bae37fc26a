// Stand-in for the Epicor client's searches, launch arguments and report functions (Ice.Lib.Searches, Ice.UI.FormFunctions, Ice.Lib.Report, Erp.UI.App.CostWorkBenchEntry).
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Searches
{
    public enum DataSetMode { RowsDataSet, ChildDataSet }

    public class SearchOptions
    {
        public DataSetMode DataSetMode { get; set; }
        public Hashtable WhereClauses { get; private set; } = new Hashtable();

        public static SearchOptions CreateRuntimeSearch(Hashtable whereClauses, DataSetMode dataSetMode)
        {
            return new SearchOptions { WhereClauses = whereClauses, DataSetMode = dataSetMode };
        }
    }
}

namespace Ice.UI.FormFunctions
{
    public class ProcessArgs
    {
        public string processCompany;
        public string processSystemCode;
        public string processID;
        public int taskNum;
    }

    public class ReportArgs
    {
        public string agentID;
        public long angetSchedNum;
        public int agentTaskNum;
    }

    public static class SearchFunctions
    {
        /// <summary>When a test sets it, it picks the rows instead of the search dialog.</summary>
        public static Func<DataTable, bool, DataRow[]> Pick;

        /// <summary>Searches the server's table of the adapter by the where clause; with showSearch the user picks the rows.</summary>
        public static DataSet listLookup(object sender, string adapterName, out bool successful, bool showSearch, string whereClause, bool multiSelect)
        {
            DataTable table = Erp.Proxy.CompanyData.SearchTable(adapterName);
            DataTable result = table.Clone();
            DataRow[] rows = table.Select(ToFilter(whereClause));
            if (showSearch)
            {
                DataTable found = table.Clone();
                foreach (DataRow row in rows) found.ImportRow(row);
                rows = (Pick ?? ShowSearch)(found, multiSelect);
            }
            foreach (DataRow row in rows) result.ImportRow(row);
            DataSet ds = new DataSet();
            ds.Tables.Add(result);
            successful = result.Rows.Count > 0;
            return ds;
        }

        /// <summary>The client's where clause as a DataTable filter: lookup(Col, 'a,b') > 0 means Col is one of a, b.</summary>
        internal static string ToFilter(string whereClause)
        {
            return Regex.Replace(whereClause ?? "", @"lookup\((\w+),\s*'([^']*)'\)\s*>\s*0", m =>
                m.Groups[1].Value + " IN (" + string.Join(",", m.Groups[2].Value.Split(',').Select(v => "'" + v + "'")) + ")");
        }

        private static DataRow[] ShowSearch(DataTable found, bool multiSelect)
        {
            using (Form dialog = new Form { Text = "Search", Width = 640, Height = 400, StartPosition = FormStartPosition.CenterParent })
            {
                DataGridView grid = new DataGridView { Dock = DockStyle.Fill, DataSource = found, ReadOnly = true, MultiSelect = multiSelect,
                    SelectionMode = DataGridViewSelectionMode.FullRowSelect, AllowUserToAddRows = false };
                Button ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                dialog.Controls.Add(grid);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                if (dialog.ShowDialog() != DialogResult.OK) return new DataRow[0];
                return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => ((DataRowView)r.DataBoundItem).Row).ToArray();
            }
        }
    }
}

namespace Ice.Lib.Report
{
    public static class EpiReportFunctions
    {
        /// <summary>The column's values of the table's rows as a '~' list.</summary>
        public static string CreateList(DataTable table, string column)
        {
            return string.Join("~", table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => r[column].ToString()));
        }

        /// <summary>Adds the process tools (Clear, Process Set) to the standard toolbar.</summary>
        public static void AdjustReportToolBar(UltraToolbarsManager toolbarsManager)
        {
            ButtonTool clear = new ButtonTool("ClearTool");
            clear.SharedProps.Caption = "Clear";
            ButtonTool process = new ButtonTool("ProcessTool");
            process.SharedProps.Caption = "Process Set";
            toolbarsManager.Tools.AddRange(new ToolBase[] { clear, process });
            toolbarsManager.Toolbars["Standard Tools"]?.NonInheritedTools.AddRange(new ToolBase[] { new ButtonTool("ClearTool"), new ButtonTool("ProcessTool") });
        }
    }
}

namespace Erp.UI.App.CostWorkBenchEntry
{
    /// <summary>What Cost Workbench Entry hands this screen: the cost group and its cost methods.</summary>
    public class LoadCostWBDetailsArgs
    {
        public string groupID;
        public string partCostMethod;
        public string burdenCostMethod;
        public string laborCostMethod;
    }
}
