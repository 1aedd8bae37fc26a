/*
 * Lays out the top level of the screen: a detail panel and the filter panel as two tabs, keyed
 * 'detailPanel1' and 'filterPanel1', of one top-docked tab group run by an UltraDockManager that
 * this panel hosts. Because the filter panel holds its own tab group of part, product group and
 * part class panels, those filters sit one tab level below this one.
 */
namespace Erp.UI.Proc.LoadCostWBDetails
{
    public class MainPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public MainPanel()
        {
            // this call is required by the windows.forms designer
            this.InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the dock manager, which InitializeComponent created inside components.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("3a4f2c0e-6b1d-4e55-9a8c-2f7e1d0b9c41"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("8d2b6e37-1c4a-4f0e-b5d9-7a3c9e2f1b60"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("3a4f2c0e-6b1d-4e55-9a8c-2f7e1d0b9c41"), 0);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c5e91a72-4d08-4b3f-8e6a-1f9d2c7b3a85"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("3a4f2c0e-6b1d-4e55-9a8c-2f7e1d0b9c41"), 1);
            this.detailPanel1 = new Erp.UI.Proc.LoadCostWBDetails.DetailPanel();
            this.filterPanel1 = new Erp.UI.Proc.LoadCostWBDetails.FilterPanel();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.SuspendLayout();
            // 
            // detailPanel1
            // 
            this.detailPanel1.AutoScroll = true;
            this.detailPanel1.Location = new System.Drawing.Point(0, 0);
            this.detailPanel1.Name = "detailPanel1";
            this.detailPanel1.Size = new System.Drawing.Size(632, 438);
            this.detailPanel1.TabIndex = 0;
            // 
            // filterPanel1
            // 
            this.filterPanel1.Location = new System.Drawing.Point(0, 0);
            this.filterPanel1.Name = "filterPanel1";
            this.filterPanel1.Size = new System.Drawing.Size(632, 438);
            this.filterPanel1.TabIndex = 1;
            // 
            // baseDockManager
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.detailPanel1;
            dockableControlPane1.Key = "detailPanel1";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 632, 438);
            dockableControlPane1.Size = new System.Drawing.Size(632, 438);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.filterPanel1;
            dockableControlPane2.Key = "filterPanel1";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 632, 438);
            dockableControlPane2.Size = new System.Drawing.Size(632, 438);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(640, 451);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // MainPanel
            // 
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(640, 451);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        public Erp.UI.Proc.LoadCostWBDetails.DetailPanel detailPanel1;
        public Erp.UI.Proc.LoadCostWBDetails.FilterPanel filterPanel1;
    }
}
