// Stand-in for Infragistics UltraWinDock: dock areas stay where the designer put them; a tab group of several panes becomes a WinForms tab control.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom, Floating }
    public enum ChildPaneStyle { VerticalSplit, HorizontalSplit, TabGroup, SlidingGroup }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid floatingParentId, int floatingIndex) { }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) { }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public DockablePanesCollection Panes { get; } = new DockablePanesCollection();
    }

    public class DockablePanesCollection : List<DockablePaneBase>
    {
        public void AddRange(DockablePaneBase[] panes) { base.AddRange(panes); }
    }

    public class DockAreasCollection : List<DockAreaPane>
    {
        public void AddRange(DockAreaPane[] areas) { base.AddRange(areas); }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager(IContainer container) { container?.Add(this); }

        public DockAreasCollection DockAreas { get; } = new DockAreasCollection();
        public Control HostControl { get; set; }
        public bool ShowCloseButton { get; set; }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            foreach (DockAreaPane area in DockAreas)
            {
                // Only a tab group of two or more panes is changed, into a tab control; splits,
                // sliding groups, floating and pinning do nothing in this stub, unlike
                // Infragistics, which docks and splits every pane and lets users move it.
                if (area.ChildPaneStyle != ChildPaneStyle.TabGroup || area.Panes.Count < 2) continue;
                TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                foreach (DockableControlPane pane in area.Panes)
                {
                    TabPage page = new TabPage(pane.Text) { Name = pane.Key };
                    pane.Control.Dock = DockStyle.Fill;
                    page.Controls.Add(pane.Control);
                    tabs.TabPages.Add(page);
                }
                HostControl.Controls.Add(tabs);
            }
        }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }
}
