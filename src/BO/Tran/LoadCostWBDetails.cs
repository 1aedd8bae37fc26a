/*
 * Gathers the parameters for loading cost workbench details and sends them to run at once, to a
 * task agent, or to a saved process task. The parameters are a cost group with its part, burden
 * and labor cost methods, plus one optional filter: a list of parts, product groups or part
 * classes. TransactionLoad creates the adapters, views and two single-row filter tables, attaches
 * the data event handlers, and then requests fresh parameters. The row-change handlers keep the
 * three filters exclusive by toggling ReadOnly on the other controls. Before any run or save,
 * preSubmit writes the chosen filters into the report parameter row as '~'-joined strings, and
 * loadParms rebuilds the part list from such a string. The public fields productGroupListPicker,
 * partClassListPicker, partButton and partGrid are never assigned here, yet several handlers use
 * them.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Resources;

using Ice;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.Report;
using Ice.UI.FormFunctions;
using Erp.Adapters;
using Erp.BO;

namespace Erp.UI.Proc.LoadCostWBDetails
{
    /// <summary>
    /// Transaction for the process form; it owns the part list dataset and the filter tables, and
    /// talks to the server through three adapters.
    /// </summary>
    public class Transaction : Ice.Lib.Framework.EpiProcedureTrans
    {
        /// <summary>
        /// Report adapter whose LoadCostWBDetails table backs ReportParmsView and carries every
        /// parameter sent by RunDirect, SubmitToAgent and SaveProcessTask.
        /// </summary>
        Erp.Adapters.LoadCostWBDetailsAdapter adapter;
        private Erp.Adapters.ProdGrupAdapter productGroupAdapter;
        private Erp.Adapters.PartClassAdapter partClassAdapter;
        /// <summary>
        /// Shared search filter for both Init*ListPicker methods, cleared before each use so a
        /// search only ever carries the BaseList entry. The lookup methods declare local strings of
        /// the same name that hide it.
        /// </summary>
        private Hashtable whereClause;


        // Panel list pickers
        public Ice.Lib.Framework.EpiListPickerPanel productGroupListPicker;
        public Ice.Lib.Framework.EpiListPickerPanel partClassListPicker;
        public Ice.Lib.Framework.EpiButton partButton;
        public Ice.Lib.Framework.EpiUltraGrid partGrid;

        /// <summary>
        /// True when PartList holds any row, blank rows included; preSubmit writes PartList only in
        /// that case.
        /// </summary>
        public Boolean partSelected
        {
            get
            {
                if (dsPartList == null) return false;
                else return dsPartList.PartList.Count > 0;
            }
        }

        /// <summary>
        /// Reads the picker's SourceList as a Hashtable, while preSubmit reads its TargetList;
        /// false until the picker field has been assigned.
        /// </summary>
        public Boolean productGroupSelected
        {
            get
            {
                if (this.productGroupListPicker == null) return false;
                else return ((Hashtable)this.productGroupListPicker.SourceList).Count > 0;
            }
        }

        /// <summary>
        /// Same test as productGroupSelected, applied to the part class picker.
        /// </summary>
        public Boolean partClassSelected
        {
            get
            {
                if (this.partClassListPicker == null) return false;
                else return ((Hashtable)this.partClassListPicker.SourceList).Count > 0;
            }
        }

        /// <summary>
        /// View over dsPartList.PartList, registered as "partList"; DeleteParts compares LastView
        /// against that name.
        /// </summary>
        private EpiDataView partListView = new EpiDataView();
        /// <summary>
        /// Parts chosen for the filter; filled by LookupPart merges and emptied by clearFilters.
        /// </summary>
        private Erp.BO.PartListDataSet dsPartList = new Erp.BO.PartListDataSet();

        // temporary tables for extended properties and real one for sending to the back
        public EpiDataView productGroupView = new EpiDataView();
        public EpiDataView pgView = new EpiDataView();
        public DataTable pgTable = new DataTable("PGTable");
        /// <summary>
        /// Part class counterparts of the three product group members above, exposed as "PC".
        /// </summary>
        public EpiDataView partClassView = new EpiDataView();
        public EpiDataView pcView = new EpiDataView();
        public DataTable pcTable = new DataTable("PCTable");

        /// <summary>
        /// Only hands the sender to the base; all setup waits for TransactionLoad.
        /// </summary>
        public Transaction(object Sender) : base(Sender)
        { }

        /// <summary>
        /// Order matters: the adapters must exist before loadEpiDataView binds views to their
        /// tables; the PG/PC rows and the event handlers must exist before GetNewParameters; row
        /// rules and extended properties are applied last.
        /// </summary>
        public override void TransactionLoad()
        {
            adapter = new Erp.Adapters.LoadCostWBDetailsAdapter(this);
            productGroupAdapter = new Erp.Adapters.ProdGrupAdapter(this);
            partClassAdapter = new Erp.Adapters.PartClassAdapter(this);

            base.PreTransactionLoad(this);

            // Company plus PartNum as primary key lets the Merge in LookupPart match an already
            // listed part and update it, so the part is not added a second time.
            this.partListView.dataView = new DataView(this.dsPartList.PartList);
            SetTableKey(this.partListView.dataView.Table,
                               new string[] { "Company", "PartNum" });
            this.loadEpiDataView(this.partListView, "partList", this.dsPartList.PartList, false);
            this.loadEpiDataView(ReportParmsView, "ReportParam", adapter.ReportData.LoadCostWBDetails, false);
            this.loadEpiDataView(this.productGroupView, "ProductGroup", productGroupAdapter.ProdGrupList.ProdGrupList, false);
            this.loadEpiDataView(this.partClassView, "PartClass", partClassAdapter.PartClassList.PartClassList, false);

            adapter.BOConnect();
            this.productGroupAdapter.BOConnect();
            this.partClassAdapter.BOConnect();

            // Created here, before GetNewParameters runs, because the picker initialisers clear
            // and fill it.
            whereClause = new Hashtable();

            // creates the table for the list pickers
            pgTable.Columns.Add("ProdCode");
            pgTable.Columns.Add("Description");
            pgTable.Columns.Add("SourceProdCode");
            pgTable.Columns.Add("SourceDescription");
            pgTable.Columns.Add("SysRowID", typeof(System.Guid));
            this.pgView.dataView = new DataView(this.pgTable);
            // The single row seeded with empty strings; both initialisers always edit dataView[0],
            // so this row must exist first.
            DataRow row = this.pgView.dataView.Table.NewRow();
            row["ProdCode"] = "";
            row["Description"] = "";
            row["SourceProdCode"] = "";
            row["SourceDescription"] = "";
            row["SysRowID"] = System.Guid.NewGuid();
            this.pgView.dataView.Table.Rows.Add(row);
            this.Add("PG", pgView);


            // creates the table for the list pickers
            pcTable.Columns.Add("ClassID");
            pcTable.Columns.Add("Description");
            pcTable.Columns.Add("SourceClassID");
            pcTable.Columns.Add("SourceDescription");
            pcTable.Columns.Add("SysRowID", typeof(System.Guid));
            this.pcView.dataView = new DataView(this.pcTable);
            DataRow row2 = this.pcView.dataView.Table.NewRow();
            row2["ClassID"] = "";
            row2["Description"] = "";
            row2["SourceClassID"] = "";
            row2["SourceDescription"] = "";
            row2["SysRowID"] = System.Guid.NewGuid();
            this.pcView.dataView.Table.Rows.Add(row2);
            this.Add("PC", pcView);

            // Adds events
            this.pgTable.RowChanged += new DataRowChangeEventHandler(filterTable_RowChanged);
            this.pcTable.RowChanged += new DataRowChangeEventHandler(filterTable_RowChanged);
            this.dsPartList.PartList.ColumnChanging += new DataColumnChangeEventHandler(lookupTable_ColumnChanging);
            this.dsPartList.PartList.RowChanged += new DataRowChangeEventHandler(filterTable_RowChanged);
            adapter.ReportData.LoadCostWBDetails.ColumnChanged += new DataColumnChangeEventHandler(ReportParms_ColumnChanged);

            // Fetches fresh parameters only once the views, tables and handlers above are in
            // place.
            GetNewParameters();
            setupRowRules();
            setExtendProps();
        }

        /// <summary>
        /// Disables RecurringTask while AgentSchedNum is 0, and activates AgentSchedNum when
        /// AgentTaskNum is above 0.
        /// </summary>
        private void setupRowRules()
        {
            // add rule to set schedule fields
            RowRule rule2 = new RowRule("AgentSchedNum", RuleCondition.Equals, 0);
            rule2.AddAction(RuleAction.AddControlSettings(this, "ReportParam.RecurringTask", SettingStyle.Disabled));
            ReportParmsView.AddRowRule(rule2);

            rule2 = new RowRule("AgentTaskNum", RuleCondition.GreaterThan, 0);
            rule2.AddAction(RuleAction.AddControlSettings(this, "ReportParam.AgentSchedNum", SettingStyle.Activate));
            ReportParmsView.AddRowRule(rule2);
        }

        /// <summary>
        /// Makes GroupID read-only, so it is set only through the group search. Every PartList
        /// column except PartNum (compared case-insensitively) is read-only, so only the part
        /// number can be typed.
        /// </summary>
        private void setExtendProps()
        {
            adapter.ReportData.LoadCostWBDetails.Columns["GroupID"].ExtendedProperties["ReadOnly"] = true;

            // Set extended properties
            foreach (DataColumn ColumnSelectedPartList in dsPartList.PartList.Columns)
            {
                if (!ColumnSelectedPartList.ColumnName.Equals("PartNum", StringComparison.OrdinalIgnoreCase))
                {
                    dsPartList.PartList.Columns[ColumnSelectedPartList.ColumnName].ExtendedProperties["ReadOnly"] = "True";
                }
            }
        }

        /// <summary>
        /// Resolves each key name to a column in the given order. A missing name throws
        /// ArgumentException naming the column and the table before PrimaryKey is assigned, so the
        /// table keeps its old key. For example, {"Company","PartNum"} on PartList gives a
        /// two-column key.
        /// </summary>
        private void SetTableKey(DataTable sourceTable,
                                        string[] primaryKey)
        {
            DataColumn[] columns = new DataColumn[primaryKey.Length];
            for (int i = 0; i < primaryKey.Length; i++)
            {
                if (sourceTable.Columns.Contains(primaryKey[i]))
                    columns[i] = sourceTable.Columns[primaryKey[i]];
                else
                {
                    throw new ArgumentException(
                       string.Format("There is no column {0} in the table {1}",
                                        primaryKey[i],
                                        sourceTable.TableName));
                }
            } // for
            sourceTable.PrimaryKey = columns;
        }

        /// <summary>
        /// Runs an unfiltered product group search, then flattens the results into pgView's single
        /// row. If the search throws, the error is shown and the join still runs over whatever rows
        /// productGroupView holds. With no rows, the PG row is left unchanged.
        /// </summary>
        private void InitProdGrupListPicker()
        {
            try
            {
                string baseListFilter = "";
                whereClause.Clear();
                whereClause.Add("BaseList", baseListFilter);

                // The empty BaseList entry is the only search criterion.
                var searchOptions = SearchOptions.CreateRuntimeSearch(whereClause, DataSetMode.RowsDataSet);
                productGroupAdapter.InvokeSearch(searchOptions);

                // Initialize notification makes controls bound to productGroupView rebind to the
                // new rows.
                this.NotifyAll(Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize, productGroupView);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }

            if (this.productGroupView.dataView.Count > 0)
            {
                // Seeding the builders with row 0 puts '~' only between values. Rows A/Alpha and
                // B/Beta give ProdCode "A~B" and Description "Alpha~Beta".
                StringBuilder onlyCodes = new StringBuilder(this.productGroupView.dataView[0]["ProdCode"].ToString());
                StringBuilder onlyDescription = new StringBuilder(this.productGroupView.dataView[0]["Description"].ToString());
                StringBuilder all = new StringBuilder(this.productGroupView.dataView[0]["ProdCode"].ToString());

                for (int i = 1; i < this.productGroupView.dataView.Count; ++i)
                {
                    onlyCodes.Append("~");
                    onlyCodes.Append(this.productGroupView.dataView[i]["ProdCode"].ToString());

                    onlyDescription.Append("~");
                    onlyDescription.Append(this.productGroupView.dataView[i]["Description"].ToString());

                    all.Append("~");
                    all.Append(this.productGroupView.dataView[i]["ProdCode"].ToString());

                }

                // BeginEdit/EndEdit groups the four writes, so pgTable raises RowChanged once, at
                // EndEdit, which runs the PGTable branch of filterTable_RowChanged.
                this.pgView.dataView[0].BeginEdit();
                this.pgView.dataView[0]["ProdCode"] = onlyCodes.ToString();
                this.pgView.dataView[0]["Description"] = onlyDescription.ToString();
                this.pgView.dataView[0]["SourceProdCode"] = all.ToString();
                this.pgView.dataView[0]["SourceDescription"] = onlyDescription.ToString();
                this.pgView.dataView[0].EndEdit();
            }
        }

        /// <summary>
        /// Part class twin of InitProdGrupListPicker: the same search, error handling and '~' join,
        /// using ClassID and writing into pcView's single row.
        /// </summary>
        private void InitPartClassListPicker()
        {
            try
            {
                string baseListFilter = "";
                whereClause.Clear();
                whereClause.Add("BaseList", baseListFilter);

                var searchOptions = SearchOptions.CreateRuntimeSearch(whereClause, DataSetMode.RowsDataSet);
                this.partClassAdapter.InvokeSearch(searchOptions);

                this.NotifyAll(Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize, partClassView);
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }

            if (this.partClassView.dataView.Count > 0)
            {
                StringBuilder onlyCodes = new StringBuilder(this.partClassView.dataView[0]["ClassID"].ToString());
                StringBuilder onlyDescription = new StringBuilder(this.partClassView.dataView[0]["Description"].ToString());
                StringBuilder all = new StringBuilder(this.partClassView.dataView[0]["ClassID"].ToString());

                for (int i = 1; i < this.partClassView.dataView.Count; ++i)
                {
                    onlyCodes.Append("~");
                    onlyCodes.Append(this.partClassView.dataView[i]["ClassID"].ToString());

                    onlyDescription.Append("~");
                    onlyDescription.Append(this.partClassView.dataView[i]["Description"].ToString());

                    all.Append("~");
                    all.Append(this.partClassView.dataView[i]["ClassID"].ToString());

                }

                // One grouped edit, so pcTable's RowChanged runs the PCTable branch once.
                this.pcView.dataView[0].BeginEdit();
                this.pcView.dataView[0]["ClassID"] = onlyCodes.ToString();
                this.pcView.dataView[0]["Description"] = onlyDescription.ToString();
                this.pcView.dataView[0]["SourceClassID"] = all.ToString();
                this.pcView.dataView[0]["SourceDescription"] = onlyDescription.ToString();
                this.pcView.dataView[0].EndEdit();
            }
        }
        /// <summary>
        /// Lets the adapter default the parameters for the group, then overwrites the three cost
        /// methods inside one transaction edit and refreshes bound controls. Errors are shown, not
        /// rethrown.
        /// </summary>
        public void InitialData(string groupID, string partCostMethod, string burdenCostMethod, string laborCostMethod)
        {
            try
            {
                adapter.GroupIDDefaults(groupID);
                base.TranBeginEdit();
                ReportParmsView.dataView[ReportParmsView.Row]["PartCostMethod"] = partCostMethod;
                ReportParmsView.dataView[ReportParmsView.Row]["BurdenCostMethod"] = burdenCostMethod;
                ReportParmsView.dataView[ReportParmsView.Row]["LaborCostMethod"] = laborCostMethod;
                base.TranEndEdit(ReportParmsView.dataView[ReportParmsView.Row]);
                ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }
        /// <summary>
        /// Routes the form's buttons: the part search dialog, a direct run, or the group search
        /// dialog. Any other binding is ignored.
        /// </summary>
        protected override void OnButtonClick(string EpiBinding)
        {
            switch (EpiBinding)
            {
                case "ReportParam.partList":
                    this.LookupPart(true, "", "");
                    break;
                case "ReportParam.Submit":
                    RunDirect("Submit");
                    break;
                case "ReportParam.GroupIDSearch":
                    this.LookupGroupID(true, "");
                    break;
            }
        }

        protected override string adapterGetTokenList(string tokenDataType)
        {
            return adapter.GetTokenList(tokenDataType);
        }

        /// <summary>
        /// A non-empty preSubmit result is an error message; it is shown and the process is not
        /// run.
        /// </summary>
        protected override void adapterRunDirect()
        {
            string s = preSubmit();
            if (s.Length == 0)
                adapter.RunDirect();
            else
                EpiMessageBox.Show(s);
        }

        protected override void adapterSubmitToAgent(string agentID, Int64 angetSchedNum, int agentTaskNum)
        {
            adapter.SubmitToAgent(agentID, angetSchedNum, agentTaskNum);
        }

        /// <summary>
        /// After the agent's saved parameters load, loadParms rebuilds the part filter from the
        /// PartList string.
        /// </summary>
        protected override void adapterGetParamsFromAgent(string agentID, Int64 angetSchedNum, int agentTaskNum)
        {
            adapter.GetParamsFromAgent(agentID, angetSchedNum, agentTaskNum);
            loadParms();
        }

        /// <summary>
        /// Errors while clearing are shown instead of propagating.
        /// </summary>
        protected override void adapterClearDataSets()
        {
            try
            {
                adapter.clearData();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
        }

        /// <summary>
        /// Serialises each active filter into the parameter row and returns "" on success. If both
        /// picker lists come out empty, the part class message overwrites the product group one, so
        /// only one message is returned.
        /// </summary>
        public string preSubmit()
        {
            // Pre - Submit
            string ret = "";

            // Part List
            if (this.partSelected)
            {
                this.TranBeginEdit();
                // The PartNum values of every PartList row are packed into the PartList parameter.
                this.ReportParmsView.dataView[ReportParmsView.Row]["PartList"] = EpiReportFunctions.CreateList(dsPartList.PartList, "PartNum");
                this.TranEndEdit(ReportParmsView.dataView[ReportParmsView.Row]);
            }

            // ProductGroup List
            if (this.productGroupSelected)
            {
                string pgList = "";
                // Keys come from TargetList in Hashtable enumeration order, which can differ from
                // the order of selection.
                Hashtable ht = this.productGroupListPicker.TargetList as Hashtable;
                IDictionaryEnumerator pgEnumerator = ht.GetEnumerator();

                while (pgEnumerator.MoveNext())
                {
                    // Each key is followed by '~' and the trailing one is trimmed below. Keys A
                    // and B give "A~B~", which becomes "A~B".
                    pgList = pgList + pgEnumerator.Key.ToString() + "~";
                }

                pgList = pgList.TrimEnd('~');

                // An empty result means nothing was picked, so the field is left alone and a
                // message is returned.
                if (pgList.Length > 0)
                {
                    this.TranBeginEdit();
                    this.ReportParmsView.dataView[ReportParmsView.Row]["ProdGroupList"] = pgList;
                    this.TranEndEdit(ReportParmsView.dataView[ReportParmsView.Row]);
                }
                else
                {
                    ret = EpiString.GetString("productGroupMessage");
                }
            }

            // PartClass List
            if (this.partClassSelected)
            {
                string pcList = "";
                Hashtable ht = this.partClassListPicker.TargetList as Hashtable;
                IDictionaryEnumerator pcEnumerator = ht.GetEnumerator();

                while (pcEnumerator.MoveNext())
                {
                    // Same '~' join and trim as the product group list.
                    pcList = pcList + pcEnumerator.Key.ToString() + "~";
                }

                pcList = pcList.TrimEnd('~');

                if (pcList.Length > 0)
                {
                    this.TranBeginEdit();
                    this.ReportParmsView.dataView[ReportParmsView.Row]["PartClassList"] = pcList;
                    this.TranEndEdit(ReportParmsView.dataView[ReportParmsView.Row]);
                }
                else
                {
                    ret = EpiString.GetString("partClassMessage");
                }
            }
            return ret;
        }

        /// <summary>
        /// With showSearch the search dialog opens. Silent mode with an empty ID returns true
        /// without a lookup. Silent mode with an ID filters on it with single quotes doubled, so
        /// O'K becomes 'O''K'. Returns false when the lookup fails or throws.
        /// </summary>
        public bool LookupGroupID(bool showSearch, string tableID)
        {
            DataSet ds;
            bool successful = false;
            string whereClause = "";
            try
            {
                if (!showSearch && tableID.Length == 0) return true;
                if (!showSearch && tableID.Length > 0) whereClause = "GroupID = '" + tableID.Replace("'", "''") + "'";

                // returns the data set of the BO
                ds = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "CostWorkBenchAdapter", out successful, showSearch, whereClause, false);

                if (successful)
                {
                    // Only the first returned row is used; its cost columns feed InitialData.
                    string groupID = ds.Tables[0].Rows[0]["GroupID"].ToString();
                    string cpCostMethod = ds.Tables[0].Rows[0]["CostMethod"].ToString();
                    string bpCostMethod = ds.Tables[0].Rows[0]["Burden"].ToString();
                    string lpCostMethod = ds.Tables[0].Rows[0]["Labor"].ToString();
                    InitialData(groupID, cpCostMethod, bpCostMethod, lpCostMethod);
                }
                else
                {
                    // The not-found message appears only in silent mode; a cancelled dialog stays
                    // quiet.
                    if (!showSearch)
                    {
                        EpiMessageBox.Show(EpiString.GetString("RecordNotFound"));
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }

            return successful;
        }

        /// <summary>
        /// Three modes: the multi-select search dialog, a single part ID, or a '~'-joined
        /// loadString. "P1~P2" becomes the filter lookup(PartNum, 'P1,P2') &gt; 0. Returns true for
        /// no input at all, and otherwise returns whether the lookup succeeded.
        /// </summary>
        public bool LookupPart(bool showSearch, string tableID, string loadString)
        {
            DataSet ds;
            bool successful = false;
            bool multiSelect = false;
            string whereClause = "";

            try
            {
                if (!showSearch && tableID.Length == 0 && loadString.Length == 0) return true;

                if (!showSearch)
                {
                    if (tableID.Length > 0) whereClause = "PartNum = '" + tableID.Replace("'", "''") + " '";
                    else
                    {
                        // NOTE: this case is NOT validated for parts that don't exist (use lookup BO)
                        loadString = loadString.Replace("~", ","); // changes the value to what is expected
                        whereClause = "lookup(PartNum, '" + loadString.Replace("'", "''") + "') > 0";
                        multiSelect = true;
                    }
                }

                // returns the data set of the BO
                ds = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "PartAdapter", out successful, showSearch, whereClause, true);

                if (successful)
                {
                    // Dialog and list results are merged into PartList; by its Company+PartNum
                    // key, parts already listed are updated rather than added again.
                    if (showSearch || multiSelect)
                    {
                        this.TranBeginEdit();
                        // preserveChanges false lets incoming values win;
                        // MissingSchemaAction.Ignore drops columns PartList lacks.
                        this.dsPartList.Merge(ds, false, MissingSchemaAction.Ignore);
                        // Closes the edit on the last row in the view and notifies that row.
                        base.TranEndEdit(this.partListView.dataView[this.partListView.dataView.Count - 1]);
                        partListView.Notify(new EpiNotifyArgs(this, this.partListView.dataView.Count - 1, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                        ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
                    }
                    else if ((this.partListView.HasRow))
                    {
                        this.TranBeginEdit();
                        foreach (DataColumn part in ds.Tables[0].Columns)
                        {
                            if (this.dsPartList.PartList.Columns.Contains(part.ColumnName))
                            {
                                this.partListView.dataView[this.partListView.Row][part.ColumnName] = ds.Tables[0].Rows[0][part.ColumnName];
                            }
                        }

                        base.TranEndEdit(this.partListView.dataView[this.partListView.Row]);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }

            return successful;
        }
        /// <summary>
        /// Appends a blank part row under the session company. Adding it raises PartList
        /// RowChanged, which locks both pickers.
        /// </summary>
        public void GetNewPartList()
        {
            DataRow row = this.partListView.dataView.Table.NewRow();
            row["Company"] = ((Ice.Core.Session)this.Session).CompanyID;
            row["PartNum"] = "";
            this.partListView.dataView.Table.Rows.Add(row);
            partListView.Notify(new EpiNotifyArgs(this, partListView.dataView.Count - 1, Ice.Lib.Framework.EpiTransaction.NotifyType.NewRow));
            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
        }
        /// <summary>
        /// Filters are reset before fresh parameters are fetched from the adapter.
        /// </summary>
        protected override bool adapterGetNewParameters()
        {
            bool gotNew;
            clearFilters();
            gotNew = adapter.GetNewParameters();
            return gotNew;
        }

        /// <summary>
        /// One handler for three tables, chosen by TableName. Any PartList row change locks both
        /// pickers. A PG or PC change refreshes the parameter view; while that picker's SourceList
        /// has entries, the part button and the other picker are locked, otherwise both are
        /// unlocked.
        /// </summary>
        private void filterTable_RowChanged(object sender, System.Data.DataRowChangeEventArgs e)
        {
            switch (e.Row.Table.TableName)
            {
                case "PartList":
                    // while there are parts on the PartList, disable the other pickers
                    this.productGroupListPicker.ReadOnly = true;
                    this.partClassListPicker.ReadOnly = true;
                    break;
                case "PGTable":
                    ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                    if (this.productGroupListPicker != null)
                    {
                        // while product groups are selected, disable the other pickers
                        if (productGroupSelected)
                        {
                            // disables the part button for data consistency
                            this.partButton.ReadOnly = true;
                            partClassListPicker.ReadOnly = true;
                        }
                        else
                        {
                            this.partButton.ReadOnly = false;
                            partClassListPicker.ReadOnly = false;
                        }
                    }
                    break;
                case "PCTable":
                    ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                    if (this.partClassListPicker != null)
                    {
                        // while part classes are selected, disable the other pickers
                        if (partClassSelected)
                        {
                            // disables the part button for data consistency
                            this.partButton.ReadOnly = true;
                            productGroupListPicker.ReadOnly = true;
                        }
                        else
                        {
                            this.partButton.ReadOnly = false;
                            productGroupListPicker.ReadOnly = false;
                        }
                    }
                    break;

                default:
                    break;
            }
        }
        /// <summary>
        /// Validates typed part numbers before they are stored. An empty value is accepted.
        /// Throwing UIException aborts the column change, so a rejected value never reaches the
        /// row. Validation is skipped while transChangeData is set.
        /// </summary>
        private void lookupTable_ColumnChanging(object sender, DataColumnChangeEventArgs ea)
        {
            if (transChangeData) return;

            if (ea.Column.ColumnName.ToString().Equals("PartNum", StringComparison.OrdinalIgnoreCase))
            {
                // To check if the Part exist or not and if not shows the message
                string partNumValue = ea.ProposedValue.ToString();
                if (String.IsNullOrEmpty(partNumValue))
                {
                    return;
                }
                bool successful = false;
                // Silent existence check with single quotes doubled, the same as in the lookups.
                string whereClause = "PartNum = '" + partNumValue.Replace("'", "''") + "'";
                SearchFunctions.listLookup(this, "PartAdapter", out successful, false, whereClause, false);
                if (!successful)
                {
                    EpiMessageBox.ShowLocale("PartNotExists");
                    throw new Ice.Lib.Framework.UIException();
                }

                // To validate that the Part to be add it is not duplicated
                if (this.partListView.HasRow)
                {
                    // The comparison ignores case: with "ABC" listed, typing "abc" is reported as
                    // DuplicatePart.
                    foreach (DataRowView row in this.partListView.dataView)
                    {
                        if (row["PartNum"].ToString().Equals(ea.ProposedValue.ToString(), StringComparison.OrdinalIgnoreCase))
                        {
                            EpiMessageBox.ShowLocale("DuplicatePart");
                            throw new Ice.Lib.Framework.UIException();
                        }
                    }
                }

                // insert the new line with all the data from the Part selected
                if (!this.LookupPart(false, ea.ProposedValue.ToString(), ""))
                {
                    throw new Ice.Lib.Framework.UIException();
                }
            }
        }

        /// <summary>
        /// Ends the row edit first, then reacts to schedule changes. A schedule of 0 forces
        /// RecurringTask to false, matching the row rule that disables that control.
        /// </summary>
        private void ReportParms_ColumnChanged(object sender, System.Data.DataColumnChangeEventArgs ea)
        {
            ea.Row.EndEdit();

            switch (ea.Column.ColumnName)
            {
                case "AgentSchedNum":
                    if (Convert.ToInt64(ea.ProposedValue) == 0)
                    {
                        ea.Row["RecurringTask"] = false;
                    }
                    ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Empties the parts, then refills both pickers; that refill fires the PG/PC handlers. Then
        /// it unlocks all three controls, skipping any that are unassigned, and refreshes the
        /// parameters.
        /// </summary>
        private void clearFilters()
        {
            this.dsPartList.Clear();
            InitProdGrupListPicker();
            InitPartClassListPicker();
            if (this.partButton != null)
                this.partButton.ReadOnly = false;
            if (this.productGroupListPicker != null)
                this.productGroupListPicker.ReadOnly = false;
            if (this.partClassListPicker != null)
                this.partClassListPicker.ReadOnly = false;
            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
        }

        /// <summary>
        /// Rebuilds the part list from the saved '~'-joined PartList value. An empty value makes
        /// LookupPart return at once.
        /// </summary>
        public void loadParms()
        {
            clearFilters(); // Notifies too
            LookupPart(false, "", this.ReportParmsView.dataView[ReportParmsView.Row]["PartList"].ToString());
        }

        #region IDisposable
        /// <summary>
        /// Sobrescribe el método Dispose para dar de baja los eventos.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            // Detaches the five handlers attached in TransactionLoad. A failure is reported with
            // this transaction's Name, and base.Dispose runs regardless.
            if (disposing)
            {
                // Borrar eventos
                try
                {
                    this.dsPartList.PartList.RowChanged -= new DataRowChangeEventHandler(filterTable_RowChanged);
                    this.pcTable.RowChanged -= new DataRowChangeEventHandler(filterTable_RowChanged);
                    this.pgTable.RowChanged -= new DataRowChangeEventHandler(filterTable_RowChanged);
                    this.dsPartList.PartList.ColumnChanging -= new DataColumnChangeEventHandler(lookupTable_ColumnChanging);
                    adapter.ReportData.LoadCostWBDetails.ColumnChanged -= new DataColumnChangeEventHandler(ReportParms_ColumnChanged);
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
                }
            }
            base.Dispose(disposing);
        }
        #endregion // IDisposable

        #region Methods for Task schedule
        /// <summary>
        /// After a saved task definition loads, the filters are rebuilt from it.
        /// </summary>
        protected override void adapterGetParamTaskDef()
        {
            adapter.GetParamTaskDef();
            loadParms();
        }
        /// <summary>
        /// Gated by preSubmit in the same way as adapterRunDirect.
        /// </summary>
        protected override void adapterSaveProcessTask()
        {
            string s = preSubmit();
            if (s.Length == 0)
                adapter.SaveProcessTask();
            else
                EpiMessageBox.Show(s);
        }
        #endregion

        #region Methods from the X-Ray

        /// <summary>
        /// Acts only when the part grid was the last view used and has selected rows.
        /// </summary>
        public void DeleteParts()
        {
            if (this.LastView.ViewName == "partList"
                  && this.partGrid.Selected.Rows.Count > 0)
            {
                // Delete all selected rows
                this.partGrid.DeleteSelectedRows(true);
                // Accept deletion
                this.dsPartList.AcceptChanges();

                // An empty grid unlocks both pickers again; partButton is not changed here.
                if (this.partGrid.Rows.Count == 0)
                {
                    this.productGroupListPicker.ReadOnly = false;
                    this.partClassListPicker.ReadOnly = false;
                    ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, EpiTransaction.NotifyType.Initialize));
                }
            }
        }

        #endregion

    }
}
