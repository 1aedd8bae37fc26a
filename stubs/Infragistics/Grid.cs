// Stand-in for Infragistics UltraWinGrid: a WinForms DataGridView with the band layout, add row, selection and row deletion the project uses.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction { Default, SortSingle, SortMulti }
    public enum ViewStyle { MultiBand, SingleBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) { Key = key; }

        public string Key { get; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public bool Hidden { get; set; }
    }

    public class UltraGridColumnsCollection : List<UltraGridColumn>
    {
        public void AddRange(object[] columns) { base.AddRange(columns.Cast<UltraGridColumn>()); }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { Key = key; }

        public string Key { get; }
        public UltraGridColumnsCollection Columns { get; } = new UltraGridColumnsCollection();
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs { }
    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);
    public class BeforeRowsDeletedEventArgs : CancelEventArgs { }

    public class SelectedItems
    {
        internal SelectedItems(DataGridViewSelectedRowCollection rows) { Rows = rows; }
        public DataGridViewSelectedRowCollection Rows { get; }
    }

    public class UltraGrid : DataGridView, ISupportInitialize
    {
        public UltraGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
            // the add row: a link in the grid's top left corner
            LinkLabel addRow = new LinkLabel { Text = "Add", Bounds = new System.Drawing.Rectangle(2, 2, RowHeadersWidth - 4, ColumnHeadersHeight - 4) };
            addRow.Click += (s, e) => AddNewRow();
            Controls.Add(addRow);
        }

        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event EventHandler AfterRowsDeleted;

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public SelectedItems Selected { get { return new SelectedItems(SelectedRows); } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        /// <summary>The add row: asks BeforeRowInsert first, then adds to the bound list.</summary>
        public void AddNewRow()
        {
            BeforeRowInsertEventArgs e = new BeforeRowInsertEventArgs();
            BeforeRowInsert?.Invoke(this, e);
            if (!e.Cancel && DataSource is IBindingList) ((IBindingList)DataSource).AddNew();
        }

        /// <summary>
        /// displayPrompt is ignored here, and no confirmation is shown and no BeforeRowsDeleted is
        /// raised, unlike Infragistics, which raises BeforeRowsDeleted and asks the user first when
        /// displayPrompt is true.
        /// </summary>
        public void DeleteSelectedRows(bool displayPrompt)
        {
            foreach (DataGridViewRow row in SelectedRows.Cast<DataGridViewRow>().ToList())
                ((DataRowView)row.DataBoundItem).Delete();
            AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            // rows bound while the grid was hidden show only once it is bound again
            object dataSource = DataSource;
            if (!Visible || dataSource == null) return;
            DataSource = null;
            DataSource = dataSource;
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            // Only each column's Hidden and VisiblePosition reach the view; ViewStyle,
            // MaxBandDepth and HeaderClickAction are stored but never applied in this stub, so
            // child bands are not shown and header clicks do not sort as set.
            int position = 0;
            foreach (UltraGridColumn layout in DisplayLayout.BandsSerializer.SelectMany(b => b.Columns).OrderBy(c => c.Header.VisiblePosition))
            {
                DataGridViewColumn column = Columns[layout.Key];
                if (column == null) continue;
                column.Visible = !layout.Hidden;
                column.DisplayIndex = Math.Min(position++, Columns.Count - 1);
            }
        }

        protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e)
        {
            // a rejected value cancels that edit and keeps the grid usable
            e.ThrowException = false;
            CancelEdit();
            if (CurrentRow?.DataBoundItem is DataRowView) ((DataRowView)CurrentRow.DataBoundItem).CancelEdit();
        }
    }
}
