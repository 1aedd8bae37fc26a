// Stand-in for the Epicor client controls (Ice.Lib.Framework Epi*): WinForms controls bound to a view column through their EpiBinding.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Ice.Lib.Framework
{
    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBindable
    {
        private EpiBinder binder;

        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public bool EpiKeyField { get; set; }
        public Appearance Appearance { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        void IEpiBindable.Bind(EpiTransaction trans)
        {
            binder = EpiBinder.Create(this, trans, EpiBinding, value => Text = value?.ToString() ?? "");
            if (binder != null && binder.ColumnReadOnly) ReadOnly = true;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            binder?.Set(Text);
        }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBindable
    {
        private EpiBinder binder;

        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        void IEpiBindable.Bind(EpiTransaction trans)
        {
            binder = EpiBinder.Create(this, trans, EpiBinding, value => Checked = value is bool && (bool)value);
            if (binder != null && binder.ColumnReadOnly) Enabled = false;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            binder?.Set(Checked);
        }
    }

    /// <summary>Checked while its column holds its EpiRadioText; checking it writes that text.</summary>
    public class EpiRadioButton : RadioButton, IEpiBindable
    {
        private EpiBinder binder;

        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiRadioText { get; set; }
        public bool UseAppStyling { get; set; }

        void IEpiBindable.Bind(EpiTransaction trans)
        {
            binder = EpiBinder.Create(this, trans, EpiBinding, value => Checked = Equals(value?.ToString(), EpiRadioText));
            if (binder != null && binder.ColumnReadOnly) Enabled = false;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (Checked) binder?.Set(EpiRadioText);
        }
    }

    /// <summary>A button; one with an EpiBinding calls the transaction's OnButtonClick with it.</summary>
    public class EpiButton : Button, IEpiBindable
    {
        private EpiTransaction trans;

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
        public bool ReadOnly { get { return !Enabled; } set { Enabled = !value; } }

        void IEpiBindable.Bind(EpiTransaction trans) { this.trans = trans; }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (trans != null && !string.IsNullOrEmpty(EpiBinding)) trans.ButtonClicked(EpiBinding);
        }
    }

    /// <summary>A date box that also takes the date tokens the server resolves (Today, ...), offered in its list.</summary>
    public class EpiDateTimeEditor : ComboBox, ISupportInitialize, IEpiBindable
    {
        private EpiBinder binder;
        private object value;
        private readonly Dictionary<string, DateTime> tokens = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);

        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public Appearance Appearance { get; set; }
        public AutoFillDate AutoFillDate { get; set; }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value is DateTime ? (object)value : null;
                Text = value is DateTime ? ((DateTime)value).ToShortDateString() : "";
                binder?.Set(this.value);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        void IEpiBindable.Bind(EpiTransaction trans)
        {
            foreach (string token in trans.TokenList("Date").Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] pair = token.Split('=');
                tokens[pair[0]] = DateTime.Parse(pair[1], System.Globalization.CultureInfo.InvariantCulture);
                Items.Add(pair[0]);
            }
            binder = EpiBinder.Create(this, trans, EpiBinding, value => Value = value);
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            Accept(SelectedItem as string);
        }

        protected override void OnValidated(EventArgs e)
        {
            base.OnValidated(e);
            Accept(Text);
        }

        private void Accept(string text)
        {
            DateTime date;
            if (text != null && tokens.ContainsKey(text.Trim())) Value = tokens[text.Trim()];
            else if (DateTime.TryParse(text, out date)) Value = date;
            else Value = string.IsNullOrWhiteSpace(text) ? null : value;
        }
    }

    /// <summary>The grid bound to the view its EpiBinding names; the view's current row follows the grid's.</summary>
    public class EpiUltraGrid : UltraGrid, IEpiBindable
    {
        private EpiDataView view;
        private bool syncing;

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }

        void IEpiBindable.Bind(EpiTransaction trans)
        {
            view = trans.FindView(EpiBinding ?? "");
            if (view == null) return;
            DataSource = view.dataView;
            view.Refreshed += ShowCurrentRow;
            Enter += (s, e) => trans.LastView = view;
            CurrentCellChanged += (s, e) =>
            {
                if (syncing || CurrentRow == null) return;
                view.Row = CurrentRow.Index;
                trans.LastView = view;
            };
        }

        private void ShowCurrentRow()
        {
            if (view.Row < 0 || view.Row >= Rows.Count) return;
            // Rows, cells and CurrentCell here are WinForms DataGridView members, unlike the
            // Infragistics UltraGrid, whose rows are UltraGridRow objects holding UltraGridCell
            // cells and whose current cell is set through ActiveCell.
            DataGridViewCell cell = Rows[view.Row].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            syncing = true;
            try { CurrentCell = cell; }
            finally { syncing = false; }
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            if (view == null) return;
            foreach (DataGridViewColumn column in Columns)
                column.ReadOnly = EpiBinder.IsReadOnly(view.dataView.Table.Columns[column.DataPropertyName]);
        }
    }
}
