namespace Erp.UI.Proc.LoadCostWBDetails
{
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public DetailPanel()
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
            this.txtPartClass = new Ice.Lib.Framework.EpiTextBox();
            this.lblPartClasses = new Ice.Lib.Framework.EpiLabel();
            this.txtProdGroup = new Ice.Lib.Framework.EpiTextBox();
            this.lblProdGroups = new Ice.Lib.Framework.EpiLabel();
            this.txtPart = new Ice.Lib.Framework.EpiTextBox();
            this.lblParts = new Ice.Lib.Framework.EpiLabel();
            this.grpGroup = new Ice.Lib.Framework.EpiGroupBox();
            this.lblKitParts = new Ice.Lib.Framework.EpiLabel();
            this.chkKitParts = new Ice.Lib.Framework.EpiCheckBox();
            this.lblGroupID = new Ice.Lib.Framework.EpiLabel();
            this.txtGroupID = new Ice.Lib.Framework.EpiTextBox();
            this.lblPurchasedParts = new Ice.Lib.Framework.EpiLabel();
            this.txtLogFilename = new Ice.Lib.Framework.EpiTextBox();
            this.btnLogFilename = new Ice.Lib.Framework.EpiButton();
            this.lblCostingMethod2 = new Ice.Lib.Framework.EpiLabel();
            this.chkUnlinkedRates = new Ice.Lib.Framework.EpiCheckBox();
            this.lblLabBurRates = new Ice.Lib.Framework.EpiLabel();
            this.chkUnlinkedPurchParts = new Ice.Lib.Framework.EpiCheckBox();
            this.lblPurchParts = new Ice.Lib.Framework.EpiLabel();
            this.GrpLaborRates = new Ice.Lib.Framework.EpiGroupBox();
            this.radQuoting2 = new Ice.Lib.Framework.EpiRadioButton();
            this.lblQuoting2 = new Ice.Lib.Framework.EpiLabel();
            this.radCosting2 = new Ice.Lib.Framework.EpiRadioButton();
            this.lblCosting2 = new Ice.Lib.Framework.EpiLabel();
            this.chkLaborRates = new Ice.Lib.Framework.EpiCheckBox();
            this.lblLaborRates = new Ice.Lib.Framework.EpiLabel();
            this.GrpBurdenRates = new Ice.Lib.Framework.EpiGroupBox();
            this.radQuoting1 = new Ice.Lib.Framework.EpiRadioButton();
            this.lblQuoting1 = new Ice.Lib.Framework.EpiLabel();
            this.radCosting1 = new Ice.Lib.Framework.EpiRadioButton();
            this.lblCosting1 = new Ice.Lib.Framework.EpiLabel();
            this.chkBurdenRates = new Ice.Lib.Framework.EpiCheckBox();
            this.lblBurdenRates = new Ice.Lib.Framework.EpiLabel();
            this.dteEffectivityDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.GrpCostingMethod = new Ice.Lib.Framework.EpiGroupBox();
            this.radLoadCostFIFO = new Ice.Lib.Framework.EpiRadioButton();
            this.lblLoadCostFIFO = new Ice.Lib.Framework.EpiLabel();
            this.radCostingMethod = new Ice.Lib.Framework.EpiRadioButton();
            this.lblCostingMethod = new Ice.Lib.Framework.EpiLabel();
            this.radStd = new Ice.Lib.Framework.EpiRadioButton();
            this.lblStd = new Ice.Lib.Framework.EpiLabel();
            this.lblLast = new Ice.Lib.Framework.EpiLabel();
            this.lblAvg = new Ice.Lib.Framework.EpiLabel();
            this.radAvg = new Ice.Lib.Framework.EpiRadioButton();
            this.radLast = new Ice.Lib.Framework.EpiRadioButton();
            this.chkRunConPur = new Ice.Lib.Framework.EpiCheckBox();
            this.lblManufacturedParts = new Ice.Lib.Framework.EpiLabel();
            this.lblEffectivityDate = new Ice.Lib.Framework.EpiLabel();
            this.chkPurchasedParts = new Ice.Lib.Framework.EpiCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGroup)).BeginInit();
            this.grpGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogFilename)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnlinkedRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnlinkedPurchParts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpLaborRates)).BeginInit();
            this.GrpLaborRates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkLaborRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBurdenRates)).BeginInit();
            this.GrpBurdenRates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkBurdenRates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEffectivityDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpCostingMethod)).BeginInit();
            this.GrpCostingMethod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRunConPur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPurchasedParts)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.txtPartClass);
            this.grpFilter.Controls.Add(this.lblPartClasses);
            this.grpFilter.Controls.Add(this.txtProdGroup);
            this.grpFilter.Controls.Add(this.lblProdGroups);
            this.grpFilter.Controls.Add(this.txtPart);
            this.grpFilter.Controls.Add(this.lblParts);
            this.grpFilter.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
            this.grpFilter.Location = new System.Drawing.Point(6, 306);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(618, 102);
            this.grpFilter.TabIndex = 32;
            resources.ApplyResources(this.grpFilter, "grpFilter");
            // 
            // txtPartClass
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtPartClass.Appearance = appearance1;
            this.txtPartClass.AutoSize = false;
            this.txtPartClass.EpiGuid = "7b0e919f-81e1-4da5-a880-0481f1ae8c74";
            this.txtPartClass.EpiLabel = "lblPartClasses";
            this.txtPartClass.Location = new System.Drawing.Point(144, 72);
            this.txtPartClass.Name = "txtPartClass";
            this.txtPartClass.ReadOnly = true;
            this.txtPartClass.Size = new System.Drawing.Size(184, 20);
            this.txtPartClass.TabIndex = 5;
            resources.ApplyResources(this.txtPartClass, "txtPartClass");
            // 
            // lblPartClasses
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblPartClasses.Appearance = appearance2;
            this.lblPartClasses.EpiGuid = "f0c3af6c-237e-4852-8a2f-f092710041d4";
            this.lblPartClasses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPartClasses.Location = new System.Drawing.Point(24, 72);
            this.lblPartClasses.Name = "lblPartClasses";
            this.lblPartClasses.Size = new System.Drawing.Size(120, 20);
            this.lblPartClasses.TabIndex = 4;
            resources.ApplyResources(this.lblPartClasses, "lblPartClasses");
            // 
            // txtProdGroup
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.txtProdGroup.Appearance = appearance3;
            this.txtProdGroup.AutoSize = false;
            this.txtProdGroup.EpiGuid = "a77a9e33-6339-4d9d-b270-e34ddba96eea";
            this.txtProdGroup.EpiLabel = "lblProdGroups";
            this.txtProdGroup.Location = new System.Drawing.Point(144, 48);
            this.txtProdGroup.Name = "txtProdGroup";
            this.txtProdGroup.ReadOnly = true;
            this.txtProdGroup.Size = new System.Drawing.Size(184, 20);
            this.txtProdGroup.TabIndex = 3;
            resources.ApplyResources(this.txtProdGroup, "txtProdGroup");
            // 
            // lblProdGroups
            // 
            resources.ApplyResources(appearance4, "appearance4");
            this.lblProdGroups.Appearance = appearance4;
            this.lblProdGroups.EpiGuid = "30ccaa86-e079-44f3-b96c-93dc0b00e5f2";
            this.lblProdGroups.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblProdGroups.Location = new System.Drawing.Point(22, 48);
            this.lblProdGroups.Name = "lblProdGroups";
            this.lblProdGroups.Size = new System.Drawing.Size(122, 20);
            this.lblProdGroups.TabIndex = 2;
            resources.ApplyResources(this.lblProdGroups, "lblProdGroups");
            // 
            // txtPart
            // 
            resources.ApplyResources(appearance5, "appearance5");
            this.txtPart.Appearance = appearance5;
            this.txtPart.AutoSize = false;
            this.txtPart.EpiGuid = "968fbf82-075e-4309-a0c5-4135f97f3223";
            this.txtPart.EpiLabel = "lblParts";
            this.txtPart.Location = new System.Drawing.Point(144, 24);
            this.txtPart.Name = "txtPart";
            this.txtPart.ReadOnly = true;
            this.txtPart.Size = new System.Drawing.Size(184, 20);
            this.txtPart.TabIndex = 1;
            resources.ApplyResources(this.txtPart, "txtPart");
            // 
            // lblParts
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblParts.Appearance = appearance6;
            this.lblParts.EpiGuid = "52e8b4d4-5b7c-486f-b55f-10f01675bbce";
            this.lblParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblParts.Location = new System.Drawing.Point(56, 24);
            this.lblParts.Name = "lblParts";
            this.lblParts.Size = new System.Drawing.Size(88, 20);
            this.lblParts.TabIndex = 0;
            resources.ApplyResources(this.lblParts, "lblParts");
            // 
            // grpGroup
            // 
            this.grpGroup.Controls.Add(this.lblKitParts);
            this.grpGroup.Controls.Add(this.chkKitParts);
            this.grpGroup.Controls.Add(this.lblGroupID);
            this.grpGroup.Controls.Add(this.txtGroupID);
            this.grpGroup.Controls.Add(this.lblPurchasedParts);
            this.grpGroup.Controls.Add(this.txtLogFilename);
            this.grpGroup.Controls.Add(this.btnLogFilename);
            this.grpGroup.Controls.Add(this.lblCostingMethod2);
            this.grpGroup.Controls.Add(this.chkUnlinkedRates);
            this.grpGroup.Controls.Add(this.lblLabBurRates);
            this.grpGroup.Controls.Add(this.chkUnlinkedPurchParts);
            this.grpGroup.Controls.Add(this.lblPurchParts);
            this.grpGroup.Controls.Add(this.GrpLaborRates);
            this.grpGroup.Controls.Add(this.chkLaborRates);
            this.grpGroup.Controls.Add(this.lblLaborRates);
            this.grpGroup.Controls.Add(this.GrpBurdenRates);
            this.grpGroup.Controls.Add(this.chkBurdenRates);
            this.grpGroup.Controls.Add(this.lblBurdenRates);
            this.grpGroup.Controls.Add(this.dteEffectivityDate);
            this.grpGroup.Controls.Add(this.GrpCostingMethod);
            this.grpGroup.Controls.Add(this.chkRunConPur);
            this.grpGroup.Controls.Add(this.lblManufacturedParts);
            this.grpGroup.Controls.Add(this.lblEffectivityDate);
            this.grpGroup.Controls.Add(this.chkPurchasedParts);
            this.grpGroup.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
            this.grpGroup.Location = new System.Drawing.Point(6, 6);
            this.grpGroup.Name = "grpGroup";
            this.grpGroup.Size = new System.Drawing.Size(618, 294);
            this.grpGroup.TabIndex = 31;
            // 
            // lblKitParts
            // 
            resources.ApplyResources(appearance7, "appearance7");
            this.lblKitParts.Appearance = appearance7;
            this.lblKitParts.EpiGuid = "b30e0dc4-5d77-4550-8ace-429b280792b3";
            this.lblKitParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblKitParts.Location = new System.Drawing.Point(186, 69);
            this.lblKitParts.Name = "lblKitParts";
            this.lblKitParts.Size = new System.Drawing.Size(104, 20);
            this.lblKitParts.TabIndex = 24;
            resources.ApplyResources(this.lblKitParts, "lblKitParts");
            // 
            // chkKitParts
            // 
            this.chkKitParts.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkKitParts.DBColumn = "GetKitParts";
            this.chkKitParts.EpiBinding = "ReportParam.GetKitParts";
            this.chkKitParts.EpiGuid = "63445c90-0d7f-4aa2-a037-9ba8b9f0238b";
            this.chkKitParts.EpiLabel = "lblKitParts";
            this.chkKitParts.Location = new System.Drawing.Point(290, 71);
            this.chkKitParts.Name = "chkKitParts";
            this.chkKitParts.Size = new System.Drawing.Size(16, 17);
            this.chkKitParts.TabIndex = 6;
            // 
            // lblGroupID
            // 
            resources.ApplyResources(appearance8, "appearance8");
            this.lblGroupID.Appearance = appearance8;
            this.lblGroupID.EpiGuid = "e6e924e7-4726-4655-a486-a38e5c7bb115";
            this.lblGroupID.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblGroupID.Location = new System.Drawing.Point(36, 24);
            this.lblGroupID.Name = "lblGroupID";
            this.lblGroupID.Size = new System.Drawing.Size(120, 20);
            this.lblGroupID.TabIndex = 22;
            resources.ApplyResources(this.lblGroupID, "lblGroupID");
            // 
            // txtGroupID
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.txtGroupID.Appearance = appearance9;
            this.txtGroupID.AutoSize = false;
            this.txtGroupID.DBColumn = "GroupID";
            this.txtGroupID.EpiBinding = "ReportParam.GroupID";
            this.txtGroupID.EpiGuid = "656a7aef-bb1c-4afb-b07e-3816c8fffa95";
            this.txtGroupID.EpiKeyField = true;
            this.txtGroupID.EpiLabel = "lblGroupID";
            this.txtGroupID.Location = new System.Drawing.Point(162, 24);
            this.txtGroupID.Name = "txtGroupID";
            this.txtGroupID.Size = new System.Drawing.Size(144, 20);
            this.txtGroupID.TabIndex = 21;
            // 
            // lblPurchasedParts
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblPurchasedParts.Appearance = appearance10;
            this.lblPurchasedParts.EpiGuid = "0cb6882e-3c5f-4756-ba72-f4d8895977c0";
            this.lblPurchasedParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPurchasedParts.Location = new System.Drawing.Point(23, 90);
            this.lblPurchasedParts.Name = "lblPurchasedParts";
            this.lblPurchasedParts.Size = new System.Drawing.Size(133, 20);
            this.lblPurchasedParts.TabIndex = 4;
            resources.ApplyResources(this.lblPurchasedParts, "lblPurchasedParts");
            // 
            // txtLogFilename
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.txtLogFilename.Appearance = appearance11;
            this.txtLogFilename.AutoSize = false;
            this.txtLogFilename.DBColumn = "LogFileName";
            this.txtLogFilename.EpiBinding = "ReportParam.LogFileName";
            this.txtLogFilename.EpiGuid = "c7a1d15e-08e2-494d-82af-ac2ff568f34b";
            this.txtLogFilename.EpiLabel = "btnLogFilename";
            this.txtLogFilename.Location = new System.Drawing.Point(174, 264);
            this.txtLogFilename.Name = "txtLogFilename";
            this.txtLogFilename.Size = new System.Drawing.Size(427, 20);
            this.txtLogFilename.TabIndex = 19;
            // 
            // btnLogFilename
            // 
            this.btnLogFilename.EpiGuid = "5387ebe4-af18-49bf-bd7e-c2b4e03e67cb";
            this.btnLogFilename.Location = new System.Drawing.Point(46, 263);
            this.btnLogFilename.Name = "btnLogFilename";
            this.btnLogFilename.Size = new System.Drawing.Size(122, 22);
            this.btnLogFilename.TabIndex = 18;
            resources.ApplyResources(this.btnLogFilename, "btnLogFilename");
            this.btnLogFilename.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // lblCostingMethod2
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.lblCostingMethod2.Appearance = appearance12;
            this.lblCostingMethod2.EpiGuid = "74d724ad-664c-4be6-93d2-f0218e79deea";
            this.lblCostingMethod2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCostingMethod2.Location = new System.Drawing.Point(33, 120);
            this.lblCostingMethod2.Name = "lblCostingMethod2";
            this.lblCostingMethod2.Size = new System.Drawing.Size(123, 20);
            this.lblCostingMethod2.TabIndex = 6;
            resources.ApplyResources(this.lblCostingMethod2, "lblCostingMethod2");
            // 
            // chkUnlinkedRates
            // 
            this.chkUnlinkedRates.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkUnlinkedRates.DBColumn = "GetUnlinkedRates";
            this.chkUnlinkedRates.EpiBinding = "ReportParam.GetUnlinkedRates";
            this.chkUnlinkedRates.EpiGuid = "8c614ced-909b-48a1-9a2c-df5970eb61d5";
            this.chkUnlinkedRates.EpiLabel = "lblLabBurRates";
            this.chkUnlinkedRates.Location = new System.Drawing.Point(296, 240);
            this.chkUnlinkedRates.Name = "chkUnlinkedRates";
            this.chkUnlinkedRates.Size = new System.Drawing.Size(20, 20);
            this.chkUnlinkedRates.TabIndex = 17;
            // 
            // lblLabBurRates
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblLabBurRates.Appearance = appearance13;
            this.lblLabBurRates.EpiGuid = "96573c20-be57-4844-8036-55101ed13e02";
            this.lblLabBurRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLabBurRates.Location = new System.Drawing.Point(10, 240);
            this.lblLabBurRates.Name = "lblLabBurRates";
            this.lblLabBurRates.Size = new System.Drawing.Size(282, 20);
            this.lblLabBurRates.TabIndex = 16;
            resources.ApplyResources(this.lblLabBurRates, "lblLabBurRates");
            // 
            // chkUnlinkedPurchParts
            // 
            this.chkUnlinkedPurchParts.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkUnlinkedPurchParts.DBColumn = "GetUnlinkedPurchaseParts";
            this.chkUnlinkedPurchParts.EpiBinding = "ReportParam.GetUnlinkedPurchaseParts";
            this.chkUnlinkedPurchParts.EpiGuid = "416724cd-ceef-40c3-9203-e73ef2121470";
            this.chkUnlinkedPurchParts.EpiLabel = "lblPurchParts";
            this.chkUnlinkedPurchParts.Location = new System.Drawing.Point(296, 222);
            this.chkUnlinkedPurchParts.Name = "chkUnlinkedPurchParts";
            this.chkUnlinkedPurchParts.Size = new System.Drawing.Size(20, 20);
            this.chkUnlinkedPurchParts.TabIndex = 15;
            // 
            // lblPurchParts
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblPurchParts.Appearance = appearance14;
            this.lblPurchParts.EpiGuid = "105c278c-b9ef-4493-9c36-59762f4b62ad";
            this.lblPurchParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPurchParts.Location = new System.Drawing.Point(43, 222);
            this.lblPurchParts.Name = "lblPurchParts";
            this.lblPurchParts.Size = new System.Drawing.Size(248, 20);
            this.lblPurchParts.TabIndex = 14;
            resources.ApplyResources(this.lblPurchParts, "lblPurchParts");
            // 
            // GrpLaborRates
            // 
            this.GrpLaborRates.Controls.Add(this.radQuoting2);
            this.GrpLaborRates.Controls.Add(this.lblQuoting2);
            this.GrpLaborRates.Controls.Add(this.radCosting2);
            this.GrpLaborRates.Controls.Add(this.lblCosting2);
            this.GrpLaborRates.EpiGuid = "1e89f8b8-be31-469f-81ca-359e627007ea";
            this.GrpLaborRates.Location = new System.Drawing.Point(186, 180);
            this.GrpLaborRates.Name = "GrpLaborRates";
            this.GrpLaborRates.Size = new System.Drawing.Size(240, 36);
            this.GrpLaborRates.TabIndex = 13;
            // 
            // radQuoting2
            // 
            this.radQuoting2.DBColumn = "LaborCostMethod";
            this.radQuoting2.EpiBinding = "ReportParam.LaborCostMethod";
            this.radQuoting2.EpiGuid = "3fe130af-f852-49cd-b6df-be31f7178d7d";
            this.radQuoting2.EpiLabel = "lblQuoting2";
            this.radQuoting2.EpiRadioText = "Q";
            this.radQuoting2.Location = new System.Drawing.Point(210, 12);
            this.radQuoting2.Name = "radQuoting2";
            this.radQuoting2.Size = new System.Drawing.Size(20, 20);
            this.radQuoting2.TabIndex = 3;
            resources.ApplyResources(this.radQuoting2, "radQuoting2");
            this.radQuoting2.UseAppStyling = false;
            // 
            // lblQuoting2
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblQuoting2.Appearance = appearance15;
            this.lblQuoting2.EpiGuid = "e50f0e33-1999-45be-96f7-a710063c5546";
            this.lblQuoting2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblQuoting2.Location = new System.Drawing.Point(132, 12);
            this.lblQuoting2.Name = "lblQuoting2";
            this.lblQuoting2.Size = new System.Drawing.Size(70, 20);
            this.lblQuoting2.TabIndex = 2;
            resources.ApplyResources(this.lblQuoting2, "lblQuoting2");
            // 
            // radCosting2
            // 
            this.radCosting2.DBColumn = "LaborCostMethod";
            this.radCosting2.EpiBinding = "ReportParam.LaborCostMethod";
            this.radCosting2.EpiGuid = "7323c2b7-07c6-4c13-9c6f-4fb45cea3d1e";
            this.radCosting2.EpiLabel = "lblCosting2";
            this.radCosting2.EpiRadioText = "C";
            this.radCosting2.Location = new System.Drawing.Point(90, 12);
            this.radCosting2.Name = "radCosting2";
            this.radCosting2.Size = new System.Drawing.Size(20, 20);
            this.radCosting2.TabIndex = 1;
            resources.ApplyResources(this.radCosting2, "radCosting2");
            this.radCosting2.UseAppStyling = false;
            // 
            // lblCosting2
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblCosting2.Appearance = appearance16;
            this.lblCosting2.EpiGuid = "851dfa07-4fda-457e-8929-ae1178bfc589";
            this.lblCosting2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCosting2.Location = new System.Drawing.Point(6, 12);
            this.lblCosting2.Name = "lblCosting2";
            this.lblCosting2.Size = new System.Drawing.Size(72, 20);
            this.lblCosting2.TabIndex = 0;
            resources.ApplyResources(this.lblCosting2, "lblCosting2");
            // 
            // chkLaborRates
            // 
            this.chkLaborRates.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkLaborRates.DBColumn = "GetLaborRates";
            this.chkLaborRates.EpiBinding = "ReportParam.GetLaborRates";
            this.chkLaborRates.EpiGuid = "3c2e2dff-04e9-4d1e-8a5d-9d9362ca929d";
            this.chkLaborRates.EpiLabel = "lblLaborRates";
            this.chkLaborRates.Location = new System.Drawing.Point(162, 192);
            this.chkLaborRates.Name = "chkLaborRates";
            this.chkLaborRates.Size = new System.Drawing.Size(20, 20);
            this.chkLaborRates.TabIndex = 12;
            // 
            // lblLaborRates
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblLaborRates.Appearance = appearance17;
            this.lblLaborRates.EpiGuid = "20341701-ac4b-46b4-bad3-29a048ce45d1";
            this.lblLaborRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLaborRates.Location = new System.Drawing.Point(36, 192);
            this.lblLaborRates.Name = "lblLaborRates";
            this.lblLaborRates.Size = new System.Drawing.Size(120, 20);
            this.lblLaborRates.TabIndex = 11;
            resources.ApplyResources(this.lblLaborRates, "lblLaborRates");
            // 
            // GrpBurdenRates
            // 
            this.GrpBurdenRates.Controls.Add(this.radQuoting1);
            this.GrpBurdenRates.Controls.Add(this.lblQuoting1);
            this.GrpBurdenRates.Controls.Add(this.radCosting1);
            this.GrpBurdenRates.Controls.Add(this.lblCosting1);
            this.GrpBurdenRates.EpiGuid = "1baa3df1-125e-4cad-837c-2154e82ed7f6";
            this.GrpBurdenRates.Location = new System.Drawing.Point(186, 144);
            this.GrpBurdenRates.Name = "GrpBurdenRates";
            this.GrpBurdenRates.Size = new System.Drawing.Size(240, 36);
            this.GrpBurdenRates.TabIndex = 10;
            // 
            // radQuoting1
            // 
            this.radQuoting1.DBColumn = "BurdenCostMethod";
            this.radQuoting1.EpiBinding = "ReportParam.BurdenCostMethod";
            this.radQuoting1.EpiGuid = "d2400e42-b903-4b55-b7ea-e6e53de9d865";
            this.radQuoting1.EpiLabel = "lblQuoting1";
            this.radQuoting1.EpiRadioText = "Q";
            this.radQuoting1.Location = new System.Drawing.Point(210, 12);
            this.radQuoting1.Name = "radQuoting1";
            this.radQuoting1.Size = new System.Drawing.Size(20, 20);
            this.radQuoting1.TabIndex = 3;
            resources.ApplyResources(this.radQuoting1, "radQuoting1");
            this.radQuoting1.UseAppStyling = false;
            // 
            // lblQuoting1
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.lblQuoting1.Appearance = appearance18;
            this.lblQuoting1.EpiGuid = "7b2c0340-38f7-4f4e-9454-c58ce9b09de5";
            this.lblQuoting1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblQuoting1.Location = new System.Drawing.Point(132, 12);
            this.lblQuoting1.Name = "lblQuoting1";
            this.lblQuoting1.Size = new System.Drawing.Size(70, 20);
            this.lblQuoting1.TabIndex = 2;
            resources.ApplyResources(this.lblQuoting1, "lblQuoting1");
            // 
            // radCosting1
            // 
            this.radCosting1.DBColumn = "BurdenCostMethod";
            this.radCosting1.EpiBinding = "ReportParam.BurdenCostMethod";
            this.radCosting1.EpiGuid = "dd593eba-8f1b-4351-bc87-8fce8891e8b1";
            this.radCosting1.EpiLabel = "lblCosting1";
            this.radCosting1.EpiRadioText = "C";
            this.radCosting1.Location = new System.Drawing.Point(90, 12);
            this.radCosting1.Name = "radCosting1";
            this.radCosting1.Size = new System.Drawing.Size(20, 20);
            this.radCosting1.TabIndex = 1;
            resources.ApplyResources(this.radCosting1, "radCosting1");
            this.radCosting1.UseAppStyling = false;
            // 
            // lblCosting1
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.lblCosting1.Appearance = appearance19;
            this.lblCosting1.EpiGuid = "8977ab54-63ad-4af3-842a-42c053502e3d";
            this.lblCosting1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCosting1.Location = new System.Drawing.Point(6, 12);
            this.lblCosting1.Name = "lblCosting1";
            this.lblCosting1.Size = new System.Drawing.Size(78, 20);
            this.lblCosting1.TabIndex = 0;
            resources.ApplyResources(this.lblCosting1, "lblCosting1");
            // 
            // chkBurdenRates
            // 
            this.chkBurdenRates.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkBurdenRates.DBColumn = "GetBurdenRates";
            this.chkBurdenRates.EpiBinding = "ReportParam.GetBurdenRates";
            this.chkBurdenRates.EpiGuid = "865ee99f-8d95-4d27-9f4b-bb024fb5d359";
            this.chkBurdenRates.EpiLabel = "lblBurdenRates";
            this.chkBurdenRates.Location = new System.Drawing.Point(162, 156);
            this.chkBurdenRates.Name = "chkBurdenRates";
            this.chkBurdenRates.Size = new System.Drawing.Size(20, 20);
            this.chkBurdenRates.TabIndex = 9;
            // 
            // lblBurdenRates
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.lblBurdenRates.Appearance = appearance20;
            this.lblBurdenRates.EpiGuid = "90d192f0-f01a-4533-8e54-17554a6e3966";
            this.lblBurdenRates.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBurdenRates.Location = new System.Drawing.Point(36, 156);
            this.lblBurdenRates.Name = "lblBurdenRates";
            this.lblBurdenRates.Size = new System.Drawing.Size(120, 20);
            this.lblBurdenRates.TabIndex = 8;
            resources.ApplyResources(this.lblBurdenRates, "lblBurdenRates");
            // 
            // dteEffectivityDate
            // 
            appearance21.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dteEffectivityDate.Appearance = appearance21;
            this.dteEffectivityDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
            this.dteEffectivityDate.DBColumn = "EffectivityDate";
            this.dteEffectivityDate.EpiBinding = "ReportParam.EffectivityDate";
            this.dteEffectivityDate.EpiGuid = "46e2b158-7396-4db2-ba2f-2773917524b8";
            this.dteEffectivityDate.EpiLabel = "lblEffectivityDate";
            this.dteEffectivityDate.Location = new System.Drawing.Point(162, 48);
            this.dteEffectivityDate.Name = "dteEffectivityDate";
            this.dteEffectivityDate.Size = new System.Drawing.Size(144, 21);
            this.dteEffectivityDate.TabIndex = 1;
            this.dteEffectivityDate.Value = null;
            // 
            // GrpCostingMethod
            // 
            this.GrpCostingMethod.Controls.Add(this.radLoadCostFIFO);
            this.GrpCostingMethod.Controls.Add(this.lblLoadCostFIFO);
            this.GrpCostingMethod.Controls.Add(this.radCostingMethod);
            this.GrpCostingMethod.Controls.Add(this.lblCostingMethod);
            this.GrpCostingMethod.Controls.Add(this.radStd);
            this.GrpCostingMethod.Controls.Add(this.lblStd);
            this.GrpCostingMethod.Controls.Add(this.lblLast);
            this.GrpCostingMethod.Controls.Add(this.lblAvg);
            this.GrpCostingMethod.Controls.Add(this.radAvg);
            this.GrpCostingMethod.Controls.Add(this.radLast);
            this.GrpCostingMethod.EpiGuid = "8bccf19a-1a58-4bdb-bca7-dd26b3ca6500";
            this.GrpCostingMethod.Location = new System.Drawing.Point(162, 108);
            this.GrpCostingMethod.Name = "GrpCostingMethod";
            this.GrpCostingMethod.Size = new System.Drawing.Size(450, 36);
            this.GrpCostingMethod.TabIndex = 7;
            // 
            // radLoadCostFIFO
            // 
            this.radLoadCostFIFO.DBColumn = "PartCostMethod";
            this.radLoadCostFIFO.EpiBinding = "ReportParam.PartCostMethod";
            this.radLoadCostFIFO.EpiGuid = "dadb6d55-5c6c-4976-b6b2-f3deb2a1f678";
            this.radLoadCostFIFO.EpiRadioText = "F";
            this.radLoadCostFIFO.Location = new System.Drawing.Point(120, 12);
            this.radLoadCostFIFO.Name = "radLoadCostFIFO";
            this.radLoadCostFIFO.Size = new System.Drawing.Size(20, 20);
            this.radLoadCostFIFO.TabIndex = 2;
            resources.ApplyResources(this.radLoadCostFIFO, "radLoadCostFIFO");
            this.radLoadCostFIFO.UseAppStyling = false;
            // 
            // lblLoadCostFIFO
            // 
            resources.ApplyResources(appearance22, "appearance22");
            this.lblLoadCostFIFO.Appearance = appearance22;
            this.lblLoadCostFIFO.EpiGuid = "199c0489-989b-4191-a1fd-52095457a626";
            this.lblLoadCostFIFO.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLoadCostFIFO.Location = new System.Drawing.Point(72, 12);
            this.lblLoadCostFIFO.Name = "lblLoadCostFIFO";
            this.lblLoadCostFIFO.Size = new System.Drawing.Size(48, 20);
            this.lblLoadCostFIFO.TabIndex = 8;
            resources.ApplyResources(this.lblLoadCostFIFO, "lblLoadCostFIFO");
            // 
            // radCostingMethod
            // 
            this.radCostingMethod.DBColumn = "PartCostMethod";
            this.radCostingMethod.EpiBinding = "ReportParam.PartCostMethod";
            this.radCostingMethod.EpiGuid = "a342b56b-49a6-4c42-959a-936d544112f7";
            this.radCostingMethod.EpiLabel = "lblCostingMethod";
            this.radCostingMethod.EpiRadioText = "C";
            this.radCostingMethod.Location = new System.Drawing.Point(426, 12);
            this.radCostingMethod.Name = "radCostingMethod";
            this.radCostingMethod.Size = new System.Drawing.Size(24, 20);
            this.radCostingMethod.TabIndex = 7;
            resources.ApplyResources(this.radCostingMethod, "radCostingMethod");
            this.radCostingMethod.UseAppStyling = false;
            // 
            // lblCostingMethod
            // 
            resources.ApplyResources(appearance23, "appearance23");
            this.lblCostingMethod.Appearance = appearance23;
            this.lblCostingMethod.EpiGuid = "7e516333-2736-45e2-9f1f-8821956c5880";
            this.lblCostingMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCostingMethod.Location = new System.Drawing.Point(294, 12);
            this.lblCostingMethod.Name = "lblCostingMethod";
            this.lblCostingMethod.Size = new System.Drawing.Size(125, 20);
            this.lblCostingMethod.TabIndex = 6;
            resources.ApplyResources(this.lblCostingMethod, "lblCostingMethod");
            // 
            // radStd
            // 
            this.radStd.DBColumn = "PartCostMethod";
            this.radStd.EpiBinding = "ReportParam.PartCostMethod";
            this.radStd.EpiGuid = "82461cb7-dae8-4eef-99b7-6006a5838409";
            this.radStd.EpiLabel = "lblStd";
            this.radStd.EpiRadioText = "S";
            this.radStd.Location = new System.Drawing.Point(264, 12);
            this.radStd.Name = "radStd";
            this.radStd.Size = new System.Drawing.Size(18, 20);
            this.radStd.TabIndex = 5;
            resources.ApplyResources(this.radStd, "radStd");
            this.radStd.UseAppStyling = false;
            // 
            // lblStd
            // 
            resources.ApplyResources(appearance24, "appearance24");
            this.lblStd.Appearance = appearance24;
            this.lblStd.EpiGuid = "b5ea18ba-9b68-4bc7-8aac-562b291893cc";
            this.lblStd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStd.Location = new System.Drawing.Point(216, 12);
            this.lblStd.Name = "lblStd";
            this.lblStd.Size = new System.Drawing.Size(39, 20);
            this.lblStd.TabIndex = 4;
            resources.ApplyResources(this.lblStd, "lblStd");
            // 
            // lblLast
            // 
            resources.ApplyResources(appearance25, "appearance25");
            this.lblLast.Appearance = appearance25;
            this.lblLast.EpiGuid = "6e3e3a36-0724-45e2-af5e-df23769abf35";
            this.lblLast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblLast.Location = new System.Drawing.Point(132, 12);
            this.lblLast.Name = "lblLast";
            this.lblLast.Size = new System.Drawing.Size(47, 20);
            this.lblLast.TabIndex = 2;
            resources.ApplyResources(this.lblLast, "lblLast");
            // 
            // lblAvg
            // 
            resources.ApplyResources(appearance26, "appearance26");
            this.lblAvg.Appearance = appearance26;
            this.lblAvg.EpiGuid = "4becc52f-9bc0-4dff-8327-08647b4e4135";
            this.lblAvg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblAvg.Location = new System.Drawing.Point(12, 12);
            this.lblAvg.Name = "lblAvg";
            this.lblAvg.Size = new System.Drawing.Size(40, 20);
            this.lblAvg.TabIndex = 0;
            resources.ApplyResources(this.lblAvg, "lblAvg");
            // 
            // radAvg
            // 
            this.radAvg.DBColumn = "PartCostMethod";
            this.radAvg.EpiBinding = "ReportParam.PartCostMethod";
            this.radAvg.EpiGuid = "3c1ff6b8-d7c8-46ad-a212-841e4c6bdab0";
            this.radAvg.EpiLabel = "lblAvg";
            this.radAvg.EpiRadioText = "A";
            this.radAvg.Location = new System.Drawing.Point(54, 12);
            this.radAvg.Name = "radAvg";
            this.radAvg.Size = new System.Drawing.Size(20, 20);
            this.radAvg.TabIndex = 1;
            resources.ApplyResources(this.radAvg, "radAvg");
            this.radAvg.UseAppStyling = false;
            // 
            // radLast
            // 
            this.radLast.DBColumn = "PartCostMethod";
            this.radLast.EpiBinding = "ReportParam.PartCostMethod";
            this.radLast.EpiGuid = "6c9feb20-73c8-493b-a21a-a13dac97ed1d";
            this.radLast.EpiLabel = "lblLast";
            this.radLast.EpiRadioText = "L";
            this.radLast.Location = new System.Drawing.Point(186, 12);
            this.radLast.Name = "radLast";
            this.radLast.Size = new System.Drawing.Size(18, 20);
            this.radLast.TabIndex = 3;
            resources.ApplyResources(this.radLast, "radLast");
            this.radLast.UseAppStyling = false;
            // 
            // chkRunConPur
            // 
            this.chkRunConPur.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRunConPur.DBColumn = "GetManufacturingParts";
            this.chkRunConPur.EpiBinding = "ReportParam.GetManufacturingParts";
            this.chkRunConPur.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
            this.chkRunConPur.EpiLabel = "lblManufacturedParts";
            this.chkRunConPur.Location = new System.Drawing.Point(162, 72);
            this.chkRunConPur.Name = "chkRunConPur";
            this.chkRunConPur.Size = new System.Drawing.Size(16, 16);
            this.chkRunConPur.TabIndex = 3;
            // 
            // lblManufacturedParts
            // 
            resources.ApplyResources(appearance27, "appearance27");
            this.lblManufacturedParts.Appearance = appearance27;
            this.lblManufacturedParts.EpiGuid = "6319797d-ee42-484c-abde-ab3972baddb4";
            this.lblManufacturedParts.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblManufacturedParts.Location = new System.Drawing.Point(6, 66);
            this.lblManufacturedParts.Name = "lblManufacturedParts";
            this.lblManufacturedParts.Size = new System.Drawing.Size(150, 20);
            this.lblManufacturedParts.TabIndex = 2;
            resources.ApplyResources(this.lblManufacturedParts, "lblManufacturedParts");
            // 
            // lblEffectivityDate
            // 
            resources.ApplyResources(appearance28, "appearance28");
            this.lblEffectivityDate.Appearance = appearance28;
            this.lblEffectivityDate.EpiGuid = "51fdfca5-fd73-4719-9e22-201ffd0bc4f6";
            this.lblEffectivityDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblEffectivityDate.Location = new System.Drawing.Point(12, 48);
            this.lblEffectivityDate.Name = "lblEffectivityDate";
            this.lblEffectivityDate.Size = new System.Drawing.Size(144, 20);
            this.lblEffectivityDate.TabIndex = 0;
            resources.ApplyResources(this.lblEffectivityDate, "lblEffectivityDate");
            // 
            // chkPurchasedParts
            // 
            this.chkPurchasedParts.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkPurchasedParts.DBColumn = "GetPurchasedParts";
            this.chkPurchasedParts.EpiBinding = "ReportParam.GetPurchasedParts";
            this.chkPurchasedParts.EpiGuid = "7a268af3-c2d5-4723-b701-7636c47bf753";
            this.chkPurchasedParts.EpiLabel = "lblPurchasedParts";
            this.chkPurchasedParts.Location = new System.Drawing.Point(162, 90);
            this.chkPurchasedParts.Name = "chkPurchasedParts";
            this.chkPurchasedParts.Size = new System.Drawing.Size(16, 16);
            this.chkPurchasedParts.TabIndex = 5;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.grpGroup);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(632, 438);
            this.Controls.SetChildIndex(this.grpGroup, 0);
            this.Controls.SetChildIndex(this.grpFilter, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPartClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGroup)).EndInit();
            this.grpGroup.ResumeLayout(false);
            this.grpGroup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkKitParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroupID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLogFilename)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnlinkedRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUnlinkedPurchParts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpLaborRates)).EndInit();
            this.GrpLaborRates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkLaborRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpBurdenRates)).EndInit();
            this.GrpBurdenRates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkBurdenRates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEffectivityDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GrpCostingMethod)).EndInit();
            this.GrpCostingMethod.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkRunConPur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPurchasedParts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Ice.Lib.Framework.EpiGroupBox grpFilter;
        private Ice.Lib.Framework.EpiGroupBox grpGroup;
        private Ice.Lib.Framework.EpiCheckBox chkRunConPur;
        private Ice.Lib.Framework.EpiLabel lblManufacturedParts;
        private Ice.Lib.Framework.EpiLabel lblEffectivityDate;
        private Ice.Lib.Framework.EpiGroupBox GrpCostingMethod;
        private Ice.Lib.Framework.EpiLabel lblLast;
        private Ice.Lib.Framework.EpiLabel lblAvg;
        private Ice.Lib.Framework.EpiRadioButton radAvg;
        private Ice.Lib.Framework.EpiRadioButton radLast;
        private Ice.Lib.Framework.EpiLabel lblStd;
        private Ice.Lib.Framework.EpiRadioButton radStd;
        private Ice.Lib.Framework.EpiDateTimeEditor dteEffectivityDate;
        private Ice.Lib.Framework.EpiLabel lblParts;
        private Ice.Lib.Framework.EpiGroupBox GrpBurdenRates;
        private Ice.Lib.Framework.EpiLabel lblCosting1;
        private Ice.Lib.Framework.EpiRadioButton radCosting1;
        private Ice.Lib.Framework.EpiLabel lblQuoting1;
        private Ice.Lib.Framework.EpiRadioButton radQuoting1;
        private Ice.Lib.Framework.EpiGroupBox GrpLaborRates;
        private Ice.Lib.Framework.EpiLabel lblCosting2;
        private Ice.Lib.Framework.EpiRadioButton radCosting2;
        private Ice.Lib.Framework.EpiLabel lblQuoting2;
        private Ice.Lib.Framework.EpiRadioButton radQuoting2;
        private Ice.Lib.Framework.EpiLabel lblPurchParts;
        private Ice.Lib.Framework.EpiLabel lblLabBurRates;
        private Ice.Lib.Framework.EpiLabel lblProdGroups;
        private Ice.Lib.Framework.EpiLabel lblPartClasses;
        private Ice.Lib.Framework.EpiLabel lblLaborRates;
        private Ice.Lib.Framework.EpiRadioButton radCostingMethod;
        private Ice.Lib.Framework.EpiLabel lblCostingMethod;
        private Ice.Lib.Framework.EpiLabel lblBurdenRates;
        private Ice.Lib.Framework.EpiLabel lblCostingMethod2;
        public Ice.Lib.Framework.EpiButton btnLogFilename;
        public Ice.Lib.Framework.EpiTextBox txtLogFilename;
        public Ice.Lib.Framework.EpiTextBox txtPartClass;
        public Ice.Lib.Framework.EpiTextBox txtProdGroup;
        public Ice.Lib.Framework.EpiTextBox txtPart;
        private Ice.Lib.Framework.EpiCheckBox chkUnlinkedRates;
        private Ice.Lib.Framework.EpiCheckBox chkUnlinkedPurchParts;
        private Ice.Lib.Framework.EpiCheckBox chkLaborRates;
        private Ice.Lib.Framework.EpiCheckBox chkBurdenRates;
        private Ice.Lib.Framework.EpiCheckBox chkPurchasedParts;
        private Ice.Lib.Framework.EpiLabel lblPurchasedParts;
        public Ice.Lib.Framework.EpiTextBox txtGroupID;
        private Ice.Lib.Framework.EpiLabel lblGroupID;
        private Ice.Lib.Framework.EpiCheckBox chkKitParts;
        private Ice.Lib.Framework.EpiLabel lblKitParts;
        private Ice.Lib.Framework.EpiRadioButton radLoadCostFIFO;
        private Ice.Lib.Framework.EpiLabel lblLoadCostFIFO;
    }
}
