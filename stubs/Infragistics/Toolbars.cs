// Stand-in for Infragistics UltraWinToolbars: the tools and toolbars of the designer code, shown as WinForms menus and tool strips.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DropDownArrowStyle { Standard, Segmented }
    public enum StateButtonMenuDisplayStyle { DisplayCheckmark }
    public enum ToolDisplayStyle { Default, TextOnlyAlways }
    public enum DockedPosition { Left, Right, Top, Bottom }

    public class AppearanceHolder
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
    }

    public class SharedProps
    {
        internal Action Changed;
        private string caption;
        private bool visible = true;

        public string Caption { get { return caption; } set { caption = value; Changed?.Invoke(); } }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(); } }
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
        /// <summary>
        /// Shortcut is stored but never bound to a key in this stub, unlike Infragistics, where
        /// pressing it clicks the tool.
        /// </summary>
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    /// <summary>A keyed list that tells its owner when it grows.</summary>
    public class KeyedItems<T> : Collection<T>
    {
        internal Action Changed;
        private readonly Func<T, string> key;

        public KeyedItems(Func<T, string> key) { this.key = key; }

        public T this[string Key] { get { return this.FirstOrDefault(i => key(i) == Key); } }

        public void AddRange(T[] items)
        {
            foreach (T item in items) Add(item);
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke();
        }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedPropsInternal.Changed = () => Changed?.Invoke();
        }

        internal Action Changed;
        public string Key { get; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public SharedProps SharedProps { get { return SharedPropsInternal; } }
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// optionSetKey is ignored and the tool has no checked state here, so it shows as a plain
        /// button, unlike an Infragistics state button, which toggles on click.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            Tools.Changed = () => Changed?.Invoke();
        }

        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public KeyedItems<ToolBase> Tools { get; } = new KeyedItems<ToolBase>(t => t.Key);
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }

        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public KeyedItems<ToolBase> NonInheritedTools { get; } = new KeyedItems<ToolBase>(t => t.Key);
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    /// <summary>Holds the tools (their shared props) and toolbars, and shows them in its top dock area.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private bool initializing;
        private UltraToolbarsDockArea topArea;

        public UltraToolbarsManager(IContainer container)
        {
            container?.Add(this);
            Tools = new KeyedItems<ToolBase>(t => t.Key) { Changed = ToolsChanged };
            Toolbars = new KeyedItems<UltraToolbar>(t => t.Key) { Changed = ToolsChanged };
        }

        public event ToolClickEventHandler ToolClick;

        public KeyedItems<ToolBase> Tools { get; }
        public KeyedItems<UltraToolbar> Toolbars { get; }
        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }

        void ISupportInitialize.BeginInit() { initializing = true; }
        void ISupportInitialize.EndInit() { initializing = false; Build(); }

        internal void AddDockArea(UltraToolbarsDockArea area)
        {
            if (area.DockedPosition == DockedPosition.Top) topArea = area;
            Build();
        }

        private void ToolsChanged()
        {
            foreach (ToolBase tool in Tools) tool.Changed = Build;
            foreach (UltraToolbar toolbar in Toolbars) toolbar.NonInheritedTools.Changed = Build;
            Build();
        }

        private void Build()
        {
            // Every toolbar is stacked into the top dock area only, ordered by its row and column,
            // unlike Infragistics, which places each toolbar in its own docked position and lets
            // users move it.
            if (initializing || topArea == null) return;
            topArea.SuspendLayout();
            topArea.Controls.Clear();
            int height = 0;
            foreach (UltraToolbar toolbar in Toolbars.OrderByDescending(t => t.DockedRow).ThenByDescending(t => t.DockedColumn))
            {
                if (toolbar.NonInheritedTools.Count == 0) continue;
                bool menu = toolbar.NonInheritedTools.All(t => t is PopupMenuTool);
                ToolStrip strip = menu ? new MenuStrip() : new ToolStrip();
                strip.Name = toolbar.Key;
                strip.Text = toolbar.Text;
                strip.Dock = DockStyle.Top;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                foreach (ToolBase tool in toolbar.NonInheritedTools) AddItem(strip.Items, tool, menu);
                topArea.Controls.Add(strip);
                height += strip.PreferredSize.Height;
            }
            topArea.Height = height;
            topArea.ResumeLayout();
        }

        private void AddItem(ToolStripItemCollection items, ToolBase instance, bool menu)
        {
            ToolBase tool = Tools[instance.Key] ?? instance;
            // A ControlContainerTool shows nothing in this stub, unlike Infragistics, which hosts
            // its control on the toolbar.
            if (tool is ControlContainerTool) return;
            if (instance.InstanceProps.IsFirstInGroup && items.Count > 0) items.Add(new ToolStripSeparator());
            string caption = tool.SharedProps.Caption ?? tool.Key;
            ToolStripItem item;
            if (tool is PopupMenuTool)
            {
                ToolStripDropDownItem dropDown = menu ? (ToolStripDropDownItem)new ToolStripMenuItem(caption) : new ToolStripDropDownButton(caption);
                foreach (ToolBase child in ((PopupMenuTool)tool).Tools) AddItem(dropDown.DropDownItems, child, true);
                item = dropDown;
            }
            else
            {
                item = menu ? (ToolStripItem)new ToolStripMenuItem(caption) : new ToolStripButton(caption);
                item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
            }
            item.Name = tool.Key;
            item.Available = tool.SharedProps.Visible;
            items.Add(item);
        }
    }

    public class UltraToolbarsDockArea : Panel
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return dockedPosition; }
            set
            {
                dockedPosition = value;
                Dock = value == DockedPosition.Left ? DockStyle.Left : value == DockedPosition.Right ? DockStyle.Right
                    : value == DockedPosition.Top ? DockStyle.Top : DockStyle.Bottom;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return toolbarsManager; }
            set { toolbarsManager = value; value.AddDockArea(this); }
        }
    }
}
