// Stand-in for Infragistics UltraWinStatusBar: the status panels shown as labels of a WinForms status strip.
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Automatic, Spring }
    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();

        public string Key { get; set; }
        public PanelSizingMode SizingMode { get { return Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; } set { Label.Spring = value == PanelSizingMode.Spring; } }
        public PanelStyle Style { get; set; }
        public string Text { get { return Label.Text; } set { Label.Text = value; } }
    }

    public class StatusPanelsCollection
    {
        private readonly UltraStatusBar bar;

        internal StatusPanelsCollection(UltraStatusBar bar) { this.bar = bar; }

        public UltraStatusPanel this[string key] { get { return bar.Items.OfType<ToolStripStatusLabel>().Select(l => (UltraStatusPanel)l.Tag).FirstOrDefault(p => p.Key == key); } }

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                // Date and Time panels get their text once, when added, and are not refreshed
                // afterwards in this stub, unlike Infragistics, which keeps them current.
                if (panel.Style == PanelStyle.Date) panel.Text = DateTime.Today.ToShortDateString();
                if (panel.Style == PanelStyle.Time) panel.Text = DateTime.Now.ToShortTimeString();
                panel.Label.Tag = panel;
                bar.Items.Add(panel.Label);
            }
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar() { Panels = new StatusPanelsCollection(this); }

        public StatusPanelsCollection Panels { get; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
