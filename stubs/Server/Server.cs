// Stand-in for the Epicor server as this client sees it (Erp.Proxy.Proc.LoadCostWBDetailsImpl, the ProdGrup and PartClass adapters), over the company data file CompanyData.xml.
using System;
using System.Data;
using System.Linq;
using Ice.Core;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Proxy
{
    /// <summary>The sample company's data, read once from CompanyData.xml; tasks saved by the process calls are kept here.</summary>
    internal static class CompanyData
    {
        private static DataSet data;

        internal static DataSet Data
        {
            get
            {
                if (data != null) return data;
                DataSet ds = new DataSet("CompanyData");
                ds.Tables.Add(Schema.Define(new DataTable("CostGroup"), Schema.CostGroup));
                ds.Tables.Add(Schema.Define(new DataTable("ProdGrupList"), Schema.ProdGrupList));
                ds.Tables.Add(Schema.Define(new DataTable("PartClassList"), Schema.PartClassList));
                ds.Tables.Add(Schema.Define(new DataTable("PartList"), Schema.PartList));
                ds.Tables.Add(Schema.Define(new DataTable("DateToken"), Schema.DateToken));
                ds.Tables.Add(Schema.Define(new DataTable("LoadCostWBDetails"), Schema.LoadCostWBDetails));
                ds.Tables.Add(Schema.Define(new DataTable("RunDirect"), Schema.LoadCostWBDetails));
                using (var stream = typeof(CompanyData).Assembly.GetManifestResourceStream("CompanyData.xml"))
                    ds.ReadXml(stream, XmlReadMode.IgnoreSchema);
                foreach (DataTable table in ds.Tables)
                    foreach (DataRow row in table.Rows)
                        foreach (DataColumn column in table.Columns)
                            if (row.IsNull(column) && column.DefaultValue != DBNull.Value) row[column] = column.DefaultValue;
                return data = ds;
            }
        }

        /// <summary>The table a search adapter looks in.</summary>
        internal static DataTable SearchTable(string adapterName)
        {
            switch (adapterName)
            {
                case "PartAdapter": return Data.Tables["PartList"];
                case "CostWorkBenchAdapter": return Data.Tables["CostGroup"];
                case "ProdGrupAdapter": return Data.Tables["ProdGrupList"];
                case "PartClassAdapter": return Data.Tables["PartClassList"];
                default: throw new ArgumentException("No search for " + adapterName);
            }
        }

        internal static string Quote(object value) { return "'" + value.ToString().Replace("'", "''") + "'"; }
    }
}

namespace Erp.Proxy.Proc
{
    public class LoadCostWBDetailsImpl
    {
        public const string UriPath = "Erp/Proc/LoadCostWBDetails";
        private readonly Session session;

        public LoadCostWBDetailsImpl(Session session) { this.session = session; }

        private static DataTable Tasks { get { return CompanyData.Data.Tables["LoadCostWBDetails"]; } }

        private static DataRow Find(string filter)
        {
            DataRow task = Tasks.Select(filter).FirstOrDefault();
            if (task == null) throw new Ice.Common.BusinessObjectException("Task not found: " + filter);
            return task;
        }

        public Erp.Proc.LoadCostWBDetailsDataSet GetNewParameters()
        {
            Erp.Proc.LoadCostWBDetailsDataSet ds = new Erp.Proc.LoadCostWBDetailsDataSet();
            DataRow row = ds.LoadCostWBDetails.NewRow();
            row["EffectivityDate"] = DateTime.Today;
            row["GetManufacturingParts"] = row["GetPurchasedParts"] = row["GetKitParts"] = row["GetBurdenRates"] = row["GetLaborRates"] = true;
            row["PartCostMethod"] = "S";
            row["BurdenCostMethod"] = row["LaborCostMethod"] = "C";
            row["AgentID"] = "SystemTaskAgent";
            row["SysRowID"] = Guid.NewGuid();
            row["RowMod"] = "A";
            ds.LoadCostWBDetails.Rows.Add(row);
            return ds;
        }

        /// <summary>The cost group's cost methods into the parameters.</summary>
        public void GroupIDDefaults(string groupID, Erp.Proc.LoadCostWBDetailsDataSet ds)
        {
            DataRow group = CompanyData.Data.Tables["CostGroup"].Select("GroupID = " + CompanyData.Quote(groupID)).FirstOrDefault();
            if (group == null) throw new Ice.Common.BusinessObjectException("Cost group " + groupID + " not found.");
            DataRow row = ds.LoadCostWBDetails.Rows[0];
            row["GroupID"] = group["GroupID"];
            row["PartCostMethod"] = group["CostMethod"];
            row["BurdenCostMethod"] = group["Burden"];
            row["LaborCostMethod"] = group["Labor"];
        }

        public Erp.Proc.LoadCostWBDetailsDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataRow task = Find("AgentID = " + CompanyData.Quote(agentID) + " AND AgentSchedNum = " + agentSchedNum + " AND AgentTaskNum = " + agentTaskNum);
            Erp.Proc.LoadCostWBDetailsDataSet ds = new Erp.Proc.LoadCostWBDetailsDataSet();
            ds.LoadCostWBDetails.ImportRow(task);
            return ds;
        }

        /// <summary>The saved process task named by the parameters' ProcessID and ProcessTaskNum, into the parameters.</summary>
        public void GetParamTaskDef(Erp.Proc.LoadCostWBDetailsDataSet ds)
        {
            DataRow row = ds.LoadCostWBDetails.Rows[0];
            row.ItemArray = Find("ProcessID = " + CompanyData.Quote(row["ProcessID"]) + " AND ProcessTaskNum = " + row["ProcessTaskNum"]).ItemArray;
        }

        /// <summary>The date tokens this server resolves, as "Token=yyyy-MM-dd" joined by '~'.</summary>
        public string GetTokenList(string tokenDataType)
        {
            if (tokenDataType != "Date") return "";
            return string.Join("~", CompanyData.Data.Tables["DateToken"].Rows.Cast<DataRow>()
                .Select(t => t["Token"] + "=" + DateTime.Today.AddDays((int)t["Days"]).ToString("yyyy-MM-dd")));
        }

        /// <summary>
        /// In this stub RunDirect runs no process: it only prints the parameters on the console and
        /// copies the row into the in-memory RunDirect table, whereas the Epicor server runs the
        /// process at once.
        /// </summary>
        public void RunDirect(Erp.Proc.LoadCostWBDetailsDataSet ds)
        {
            Keep("RunDirect", ds, CompanyData.Data.Tables["RunDirect"]);
        }

        /// <summary>
        /// In this stub SubmitToAgent schedules nothing: it numbers the task when agentTaskNum is
        /// 0, drops any kept task with the same agent ID, schedule and task number, and stores the
        /// row in the in-memory task table, whereas Epicor hands the task to the task agent to run.
        /// </summary>
        public void SubmitToAgent(Erp.Proc.LoadCostWBDetailsDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string program)
        {
            if (agentTaskNum == 0) agentTaskNum = Tasks.Rows.Cast<DataRow>().Select(t => (int)t["AgentTaskNum"]).DefaultIfEmpty().Max() + 1;
            foreach (DataRow old in Tasks.Select("AgentID = " + CompanyData.Quote(agentID) + " AND AgentSchedNum = " + agentSchedNum + " AND AgentTaskNum = " + agentTaskNum))
                Tasks.Rows.Remove(old);
            DataRow row = ds.LoadCostWBDetails.Rows[0];
            row["AgentID"] = agentID;
            row["AgentSchedNum"] = agentSchedNum;
            row["AgentTaskNum"] = agentTaskNum;
            Keep("SubmitToAgent " + program, ds, Tasks);
        }

        public void SaveProcessTask(string program, Erp.Proc.LoadCostWBDetailsDataSet ds)
        {
            DataRow row = ds.LoadCostWBDetails.Rows[0];
            row["ProcessTaskNum"] = Tasks.Select("ProcessID = " + CompanyData.Quote(row["ProcessID"])).Select(t => (int)t["ProcessTaskNum"]).DefaultIfEmpty().Max() + 1;
            Keep("SaveProcessTask " + program, ds, Tasks);
        }

        /// <summary>Prints the parameters received on one line and keeps them.</summary>
        private void Keep(string call, Erp.Proc.LoadCostWBDetailsDataSet ds, DataTable store)
        {
            DataRow row = ds.LoadCostWBDetails.Rows[0];
            Console.WriteLine(call + " (" + session.CompanyID + "): " + string.Join(", ", row.Table.Columns.Cast<DataColumn>()
                .Where(c => c.ColumnName != "SysRowID" && c.ColumnName != "RowMod")
                .Select(c => c.ColumnName + "=" + (row[c] is DateTime ? ((DateTime)row[c]).ToString("yyyy-MM-dd") : row[c].ToString()))));
            store.ImportRow(row);
        }
    }
}

namespace Erp.Adapters
{
    /// <summary>A list adapter: its list table filled from the company data by the search's where clauses.</summary>
    public abstract class ListAdapter
    {
        private readonly object sender;
        private readonly string adapterName;

        protected ListAdapter(object sender, string adapterName)
        {
            this.sender = sender;
            this.adapterName = adapterName;
        }

        protected abstract DataTable List { get; }

        /// <summary>
        /// In this stub BOConnect connects to nothing: it only throws when the sender is not an
        /// ILaunch with a session, and otherwise returns true, whereas an Epicor adapter's
        /// BOConnect connects the adapter to its business object on the server.
        /// </summary>
        public bool BOConnect()
        {
            if ((sender as ILaunch)?.Session == null) throw new ApplicationException(adapterName + ": the sender has no session.");
            return true;
        }

        public bool InvokeSearch(SearchOptions options)
        {
            List.Clear();
            string where = string.Join(" AND ", options.WhereClauses.Values.Cast<object>().Select(w => w.ToString()).Where(w => w.Length > 0));
            foreach (DataRow row in Erp.Proxy.CompanyData.SearchTable(adapterName).Select(where)) List.ImportRow(row);
            return List.Rows.Count > 0;
        }
    }

    public class ProdGrupAdapter : ListAdapter
    {
        public ProdGrupAdapter(object sender) : base(sender, "ProdGrupAdapter") { }
        public Erp.BO.ProdGrupListDataSet ProdGrupList { get; } = new Erp.BO.ProdGrupListDataSet();
        protected override DataTable List { get { return ProdGrupList.ProdGrupList; } }
    }

    public class PartClassAdapter : ListAdapter
    {
        public PartClassAdapter(object sender) : base(sender, "PartClassAdapter") { }
        public Erp.BO.PartClassListDataSet PartClassList { get; } = new Erp.BO.PartClassListDataSet();
        protected override DataTable List { get { return PartClassList.PartClassList; } }
    }
}
