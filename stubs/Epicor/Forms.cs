// Stand-in for the Epicor client framework's base form and panels (Ice.Lib.Framework): load, binding, toolbar routing and sheets.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    /// <summary>A control that the base form binds to the transaction once it is loaded.</summary>
    internal interface IEpiBindable
    {
        void Bind(EpiTransaction trans);
    }

    /// <summary>A control's link to a view column, named by its EpiBinding "View.Column".</summary>
    internal sealed class EpiBinder
    {
        private readonly Action<object> refresh;
        private bool loading;

        private EpiBinder(EpiDataView view, string column, Action<object> refresh)
        {
            View = view;
            Column = column;
            this.refresh = refresh;
        }

        public EpiDataView View { get; }
        public string Column { get; }
        public DataRow Row { get { return View.HasRow ? View.dataView[View.Row].Row : null; } }

        public bool ColumnReadOnly { get { return IsReadOnly(View.dataView.Table.Columns[Column]); } }

        /// <summary>Whether the column's ReadOnly extended property is set.</summary>
        public static bool IsReadOnly(DataColumn column)
        {
            object readOnly = column?.ExtendedProperties["ReadOnly"];
            return readOnly != null && Convert.ToBoolean(readOnly);
        }

        /// <summary>Binds the control; refresh shows a value of the column in it.</summary>
        public static EpiBinder Create(Control control, EpiTransaction trans, string epiBinding, Action<object> refresh)
        {
            string[] parts = (epiBinding ?? "").Split('.');
            EpiDataView view = parts.Length == 2 ? trans.FindView(parts[0]) : null;
            if (view == null || !view.dataView.Table.Columns.Contains(parts[1])) return null;
            EpiBinder binder = new EpiBinder(view, parts[1], refresh);
            view.Refreshed += binder.Refresh;
            control.Enter += (s, e) => trans.LastView = view;
            binder.Refresh();
            return binder;
        }

        public object Value { get { return Row?[Column]; } }

        /// <summary>Writes a value the control got to its column at once.</summary>
        public void Set(object value)
        {
            DataRow row = Row;
            if (loading || row == null || Equals(row[Column], value ?? DBNull.Value)) return;
            row[Column] = value ?? DBNull.Value;
        }

        public void Refresh()
        {
            loading = true;
            try { refresh(Value); }
            finally { loading = false; }
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }

        /// <summary>Brings the sheet of that key to the front.</summary>
        public string EpiSelectedSheet
        {
            get { return FormFunctions.GetActiveSheetKey(this); }
            set
            {
                foreach (TabControl tabs in Controls.OfType<TabControl>())
                    if (tabs.TabPages.ContainsKey(value)) tabs.SelectedTab = tabs.TabPages[value];
            }
        }
    }

    public static class FormFunctions
    {
        /// <summary>The key of the innermost sheet in front.</summary>
        public static string GetActiveSheetKey(Control panel)
        {
            string key = "";
            TabControl tabs = panel.Controls.OfType<TabControl>().FirstOrDefault();
            while (tabs?.SelectedTab != null)
            {
                key = tabs.SelectedTab.Name;
                tabs = Descendants(tabs.SelectedTab).OfType<TabControl>().FirstOrDefault();
            }
            return key;
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child)) yield return grandChild;
            }
        }
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction oTrans;

        public EpiBaseForm() { }

        public EpiBaseForm(EpiTransaction trans) { oTrans = trans; }

        public string EpiGuid { get; set; }
        public object LaunchFormOpts { get; set; }

        /// <summary>Takes the form's toolbars; their tool clicks come to the OnClick methods.</summary>
        protected void SetupToolbarImages(UltraToolbarsManager toolbarsManager)
        {
            toolbarsManager.ToolClick += (s, e) => OnToolClick(e.Tool.Key);
        }

        private void OnToolClick(string key)
        {
            switch (key)
            {
                case "NewTool": OnClickNew(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "SaveTool": OnClickSave(); break;
                case "UndoTool": OnClickUndo(); break;
                case "ClearTool": OnClickClear(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions()); break;
                case "ExitTool": Close(); break;
                default: OnClickMiscTool(key); break;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            if (oTrans != null)
            {
                oTrans.TransactionLoad();
                Bind(this);
            }
            SetDisplay();
            base.OnLoad(e);
            OnFormLoaded();
        }

        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                (control as IEpiBindable)?.Bind(oTrans);
                Bind(control);
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
            oTrans?.Dispose();
        }

        protected virtual void OnFormLoaded() { }
        protected virtual void SetDisplay() { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickSearch(SearchOptions options) { }
        protected virtual void OnClickMiscTool(string ToolKey) { }
    }
}
