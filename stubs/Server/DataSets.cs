// Stand-in for the Epicor server's typed data sets as the client sees them (Erp.BO, Erp.Proc): tables with the columns this screen uses.
using System;
using System.Data;

namespace Erp.Proxy
{
    /// <summary>Column lists of the tables: "Name" is a string, "Name:b" bool, ":d" date, ":i" int, ":l" long, ":g" guid.</summary>
    internal static class Schema
    {
        internal const string PartList = "Company PartNum PartDescription SearchWord TypeCode Method:b NonStock:b ProdCode ClassID OnHold:b InActive:b "
            + "TrackLots:b PhantomBom:b TrackSerialNum:b TrackDimension:b IUM PUM QtyBearing:b LotMfgBatch:b LotBatch:b LotMfgLot:b LotHeat:b "
            + "LotFirmware:b LotBeforeDt:b LotMfgDt:b LotCureDt:b LotExpDt:b SysRowID:g RowMod";
        internal const string LoadCostWBDetails = "GroupID EffectivityDate:d GetManufacturingParts:b GetPurchasedParts:b GetKitParts:b PartCostMethod "
            + "BurdenCostMethod LaborCostMethod GetBurdenRates:b GetLaborRates:b GetUnlinkedPurchaseParts:b GetUnlinkedRates:b LogFileName PartList "
            + "ProdGroupList PartClassList AgentID AgentSchedNum:l AgentTaskNum:i RecurringTask:b ProcessID ProcessTaskNum:i SysRowID:g RowMod";
        internal const string ProdGrupList = "Company ProdCode Description";
        internal const string PartClassList = "Company ClassID Description";
        internal const string CostGroup = "Company GroupID Description CostMethod Burden Labor";
        internal const string DateToken = "Token Days:i";

        internal static DataTable Define(DataTable table, string columns)
        {
            foreach (string spec in columns.Split(' '))
            {
                string[] part = spec.Split(':');
                string type = part.Length > 1 ? part[1] : "";
                DataColumn column = table.Columns.Add(part[0], type == "b" ? typeof(bool) : type == "d" ? typeof(DateTime) : type == "i" ? typeof(int)
                    : type == "l" ? typeof(long) : type == "g" ? typeof(Guid) : typeof(string));
                column.DefaultValue = type == "b" ? false : type == "i" ? 0 : type == "l" ? 0L : type == "" ? (object)"" : DBNull.Value;
            }
            return table;
        }
    }

    public class TypedTable : DataTable
    {
        public TypedTable(string name) : base(name) { }
        public int Count { get { return Rows.Count; } }
    }
}

namespace Erp.BO
{
    public class PartListDataSet : DataSet
    {
        public PartListDataSet() { Tables.Add(Erp.Proxy.Schema.Define(new PartListDataTable(), Erp.Proxy.Schema.PartList)); }
        public PartListDataTable PartList { get { return (PartListDataTable)Tables["PartList"]; } }

        public class PartListDataTable : Erp.Proxy.TypedTable
        {
            public PartListDataTable() : base("PartList") { }
        }
    }

    public class ProdGrupListDataSet : DataSet
    {
        public ProdGrupListDataSet() { Tables.Add(Erp.Proxy.Schema.Define(new DataTable("ProdGrupList"), Erp.Proxy.Schema.ProdGrupList)); }
        public DataTable ProdGrupList { get { return Tables["ProdGrupList"]; } }
    }

    public class PartClassListDataSet : DataSet
    {
        public PartClassListDataSet() { Tables.Add(Erp.Proxy.Schema.Define(new DataTable("PartClassList"), Erp.Proxy.Schema.PartClassList)); }
        public DataTable PartClassList { get { return Tables["PartClassList"]; } }
    }
}

namespace Erp.Proc
{
    public class LoadCostWBDetailsDataSet : DataSet
    {
        public LoadCostWBDetailsDataSet() { Tables.Add(Erp.Proxy.Schema.Define(new LoadCostWBDetailsDataTable(), Erp.Proxy.Schema.LoadCostWBDetails)); }
        public LoadCostWBDetailsDataTable LoadCostWBDetails { get { return (LoadCostWBDetailsDataTable)Tables["LoadCostWBDetails"]; } }

        public class LoadCostWBDetailsDataTable : Erp.Proxy.TypedTable
        {
            public LoadCostWBDetailsDataTable() : base("LoadCostWBDetails") { }
        }
    }
}
