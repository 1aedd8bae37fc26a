/*
 * Lays out three filter panels, for part, product group and part class, as tabs of one top-docked
 * tab group run by an UltraDockManager that this panel hosts; the panes carry the keys 'part',
 * 'productGroup' and 'partClass' and take their captions from resources. The child panels are
 * public fields, so code outside the panel can reach them.
 */
namespace Erp.UI.Proc.LoadCostWBDetails
{
    public class FilterPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public FilterPanel()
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
            // The dock manager was created inside components, so disposing the container releases
            // it; with disposing false only the base class runs.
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
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("71b0d4e2-9f35-4c6a-a2d8-5e3b8c1f0a97"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("e4a7c913-2b5f-4d81-96c0-3d8f7b2a5e14"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("71b0d4e2-9f35-4c6a-a2d8-5e3b8c1f0a97"), 0);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("5b3d8f01-7e2c-4a96-b4f5-9c1e6a0d2b78"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("71b0d4e2-9f35-4c6a-a2d8-5e3b8c1f0a97"), 1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a9c2e5f7-3d14-4b08-8f6e-2c7a1b9d4e30"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("71b0d4e2-9f35-4c6a-a2d8-5e3b8c1f0a97"), 2);
            this.partPanel1 = new Erp.UI.Proc.LoadCostWBDetails.partPanel();
            this.productGroupPanel1 = new Erp.UI.Proc.LoadCostWBDetails.Panels.ProductGroupPanel();
            this.partClassPanel1 = new Erp.UI.Proc.LoadCostWBDetails.Panels.PartClassPanel();
            this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.SuspendLayout();
            // 
            // partPanel1
            // 
            this.partPanel1.Location = new System.Drawing.Point(0, 0);
            this.partPanel1.Name = "partPanel1";
            this.partPanel1.Size = new System.Drawing.Size(496, 344);
            this.partPanel1.TabIndex = 0;
            // 
            // productGroupPanel1
            // 
            this.productGroupPanel1.Location = new System.Drawing.Point(0, 0);
            this.productGroupPanel1.Name = "productGroupPanel1";
            this.productGroupPanel1.Size = new System.Drawing.Size(496, 344);
            this.productGroupPanel1.TabIndex = 1;
            // 
            // partClassPanel1
            // 
            this.partClassPanel1.Location = new System.Drawing.Point(0, 0);
            this.partClassPanel1.Name = "partClassPanel1";
            this.partClassPanel1.Size = new System.Drawing.Size(496, 344);
            this.partClassPanel1.TabIndex = 2;
            // 
            // baseDockManager
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.partPanel1;
            dockableControlPane1.Key = "part";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 496, 344);
            dockableControlPane1.Size = new System.Drawing.Size(496, 344);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.productGroupPanel1;
            dockableControlPane2.Key = "productGroup";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 496, 344);
            dockableControlPane2.Size = new System.Drawing.Size(496, 344);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockableControlPane3.Control = this.partClassPanel1;
            dockableControlPane3.Key = "partClass";
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 496, 344);
            dockableControlPane3.Size = new System.Drawing.Size(496, 344);
            resources.ApplyResources(dockableControlPane3, "dockableControlPane3");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2,
            dockableControlPane3});
            dockAreaPane1.Size = new System.Drawing.Size(632, 438);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.ShowCloseButton = false;
            // 
            // FilterPanel
            // 
            this.Name = "FilterPanel";
            this.Size = new System.Drawing.Size(632, 438);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        public Erp.UI.Proc.LoadCostWBDetails.partPanel partPanel1;
        public Erp.UI.Proc.LoadCostWBDetails.Panels.ProductGroupPanel productGroupPanel1;
        public Erp.UI.Proc.LoadCostWBDetails.Panels.PartClassPanel partClassPanel1;
    }
}
