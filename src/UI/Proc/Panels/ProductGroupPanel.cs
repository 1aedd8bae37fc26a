/*
 * Builds a panel with one public list picker for product groups, elpProdGroups, inside a group
 * box. The picker is public so an owner can reach it. Sizes and positions are fixed in code, while
 * the remaining settings come from the panel's resources. The picker does not preserve its source
 * list.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Ice.Lib.Framework;

namespace Erp.UI.Proc.LoadCostWBDetails.Panels
{
    public class ProductGroupPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox grpGroupSelection;
        public Ice.Lib.Framework.EpiListPickerPanel elpProdGroups;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region ------------------------   Constructor   ------------------------
        /// <summary>
        /// InitializeComponent must run here so that elpProdGroups exists as soon as the panel is
        /// constructed.
        /// </summary>
        public ProductGroupPanel()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }
        #endregion 	//--------------------------------------------------------

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is released only on an explicit dispose, and only if it was ever created.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region ------------------   Component Designer generated code   ------------------
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductGroupPanel));
            this.grpGroupSelection = new Ice.Lib.Framework.EpiGroupBox();
            this.elpProdGroups = new Ice.Lib.Framework.EpiListPickerPanel();
            ((System.ComponentModel.ISupportInitialize)(this.grpGroupSelection)).BeginInit();
            this.grpGroupSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGroupSelection
            // 
            this.grpGroupSelection.Controls.Add(this.elpProdGroups);
            this.grpGroupSelection.EpiGuid = "9942830a-3330-4e6e-93c6-4a78098c98df";
            this.grpGroupSelection.Location = new System.Drawing.Point(8, 8);
            this.grpGroupSelection.Name = "grpGroupSelection";
            this.grpGroupSelection.Size = new System.Drawing.Size(480, 328);
            this.grpGroupSelection.TabIndex = 21;
            resources.ApplyResources(this.grpGroupSelection, "grpGroupSelection");
            // 
            // elpProdGroups
            // 
            this.elpProdGroups.EpiGuid = "cae18cd9-5d59-4363-b1f6-8dfd38f6b49f";
            this.elpProdGroups.Location = new System.Drawing.Point(12, 16);
            this.elpProdGroups.Name = "elpProdGroups";
            this.elpProdGroups.PreserveSourceList = false;
            this.elpProdGroups.Size = new System.Drawing.Size(456, 296);
            resources.ApplyResources(this.elpProdGroups, "elpProdGroups");
            this.elpProdGroups.TabIndex = 2;
            // 
            // ProductGroupPanel
            // 
            this.Controls.Add(this.grpGroupSelection);
            this.Name = "ProductGroupPanel";
            this.Size = new System.Drawing.Size(496, 344);
            this.Controls.SetChildIndex(this.grpGroupSelection, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpGroupSelection)).EndInit();
            this.grpGroupSelection.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion 	//--------------------------------------------------------
    }
}
