// Stand-in for the Epicor client's EpiListPickerPanel (Ice.Lib.Framework): available and selected lists read from and written to a view row's '~' lists.
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public class EpiListPickerPanel : UserControl, IEpiBindable
    {
        private readonly ListBox lstSource = new ListBox { SelectionMode = SelectionMode.MultiExtended, IntegralHeight = false };
        private readonly ListBox lstTarget = new ListBox { SelectionMode = SelectionMode.MultiExtended, IntegralHeight = false };
        private readonly Button[] buttons;
        private readonly Hashtable source = new Hashtable();
        private readonly Hashtable target = new Hashtable();
        private EpiTransaction trans;
        private EpiDataView view;
        private char delimiter;
        private string sourceCodes, sourceDescriptions, targetCodes, targetDescriptions, viewName;
        private bool writing;

        public EpiListPickerPanel()
        {
            buttons = new[] { MakeButton(">", () => MoveItems(lstSource, false)), MakeButton(">>", () => MoveItems(lstSource, true)),
                              MakeButton("<", () => MoveItems(lstTarget, false)), MakeButton("<<", () => MoveItems(lstTarget, true)) };
            Controls.Add(lstSource);
            Controls.Add(lstTarget);
            Controls.AddRange(buttons);
        }

        public string EpiGuid { get; set; }
        public bool PreserveSourceList { get; set; } = true;
        /// <summary>The available items (not selected), code to description.</summary>
        public object SourceList { get { return source; } }
        /// <summary>The selected items, code to description.</summary>
        public object TargetList { get { return target; } }

        public bool ReadOnly
        {
            get { return !lstSource.Enabled; }
            set
            {
                lstSource.Enabled = lstTarget.Enabled = !value;
                foreach (Button button in buttons) button.Enabled = !value;
            }
        }

        public void InitDataBind(char delimiter, string sourceCodes, string sourceDescriptions, string targetCodes, string targetDescriptions, string viewName, EpiTransaction trans)
        {
            this.delimiter = delimiter;
            this.sourceCodes = sourceCodes;
            this.sourceDescriptions = sourceDescriptions;
            this.targetCodes = targetCodes;
            this.targetDescriptions = targetDescriptions;
            this.viewName = viewName;
            this.trans = trans;
        }

        void IEpiBindable.Bind(EpiTransaction owner)
        {
            view = viewName == null ? null : trans.FindView(viewName);
            if (view == null) return;
            view.dataView.Table.RowChanged += (s, e) => { if (!writing) Reload(); };
            view.Refreshed += Reload;
            Reload();
        }

        private DataRow Row { get { return view.HasRow ? view.dataView[view.Row].Row : null; } }

        private string[] Split(string column)
        {
            return Row[column].ToString().Split(new[] { delimiter }, StringSplitOptions.RemoveEmptyEntries);
        }

        private void Reload()
        {
            if (Row == null) return;
            source.Clear();
            target.Clear();
            lstSource.Items.Clear();
            lstTarget.Items.Clear();
            string[] codes = Split(targetCodes), descriptions = Split(targetDescriptions);
            for (int i = 0; i < codes.Length; i++) Put(lstTarget, target, codes[i], i < descriptions.Length ? descriptions[i] : "");
            codes = Split(sourceCodes);
            descriptions = Split(sourceDescriptions);
            for (int i = 0; i < codes.Length; i++)
                if (PreserveSourceList || !target.ContainsKey(codes[i])) Put(lstSource, source, codes[i], i < descriptions.Length ? descriptions[i] : "");
        }

        private static void Put(ListBox list, Hashtable table, string code, string description)
        {
            table[code] = description;
            list.Items.Add(new Item { Code = code, Description = description });
        }

        /// <summary>Moves the marked (or all) items of one list to the other and writes the selection back to the row.</summary>
        private void MoveItems(ListBox from, bool all)
        {
            ListBox to = from == lstSource ? lstTarget : lstSource;
            foreach (Item item in (all ? from.Items.Cast<Item>() : from.SelectedItems.Cast<Item>()).ToList())
            {
                if (from == lstTarget || !PreserveSourceList)
                {
                    from.Items.Remove(item);
                    (from == lstSource ? source : target).Remove(item.Code);
                }
                if (!(to == lstSource && PreserveSourceList) && !(to == lstTarget ? target : source).ContainsKey(item.Code))
                    Put(to, to == lstSource ? source : target, item.Code, item.Description);
            }
            Item[] selected = lstTarget.Items.Cast<Item>().ToArray();
            writing = true;
            try
            {
                Row.BeginEdit();
                Row[targetCodes] = string.Join(delimiter.ToString(), selected.Select(i => i.Code));
                Row[targetDescriptions] = string.Join(delimiter.ToString(), selected.Select(i => i.Description));
                Row.EndEdit();
            }
            finally { writing = false; }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int listWidth = (Width - 60) / 2;
            lstSource.SetBounds(0, 0, listWidth, Height);
            lstTarget.SetBounds(Width - listWidth, 0, listWidth, Height);
            for (int i = 0; i < buttons.Length; i++) buttons[i].SetBounds(listWidth + 8, 20 + i * 30, 44, 24);
        }

        private Button MakeButton(string text, Action click)
        {
            Button button = new Button { Text = text };
            button.Click += (s, e) => click();
            return button;
        }

        private class Item
        {
            public string Code;
            public string Description;
            public override string ToString() { return Description.Length > 0 ? Code + " - " + Description : Code; }
        }
    }
}
