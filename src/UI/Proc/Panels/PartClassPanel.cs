/*
 * Builds a panel with one public list picker for part classes, elpPartClass, inside a group box.
 * The picker is public so an owner can reach it. Sizes and positions are fixed in code, while the
 * remaining settings come from the panel's resources. The picker does not preserve its source
 * list.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Ice.Lib.Framework;

namespace Erp.UI.Proc.LoadCostWBDetails.Panels
{
    public class PartClassPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox groupBox1;
        public Ice.Lib.Framework.EpiListPickerPanel elpPartClass;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        #region ------------------------   Constructor   ------------------------
        /// <summary>
        /// InitializeComponent must run here so that elpPartClass exists as soon as the panel is
        /// constructed.
        /// </summary>
        public PartClassPanel()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PartClassPanel));
            this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
            this.elpPartClass = new Ice.Lib.Framework.EpiListPickerPanel();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.elpPartClass);
            this.groupBox1.EpiGuid = "22d26e82-7ad0-407d-9f42-6af336791ff6";
            this.groupBox1.Location = new System.Drawing.Point(8, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(480, 328);
            this.groupBox1.TabIndex = 1;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            // 
            // elpPartClass
            // 
            this.elpPartClass.EpiGuid = "d1bd891f-5d6f-4189-b419-9d95e7db36b2";
            this.elpPartClass.Location = new System.Drawing.Point(16, 16);
            this.elpPartClass.Name = "elpPartClass";
            this.elpPartClass.PreserveSourceList = false;
            this.elpPartClass.Size = new System.Drawing.Size(456, 304);
            resources.ApplyResources(this.elpPartClass, "elpPartClass");
            this.elpPartClass.TabIndex = 0;
            // 
            // PartClassPanel
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "PartClassPanel";
            this.Size = new System.Drawing.Size(496, 344);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion 	//--------------------------------------------------------   
    }
}
