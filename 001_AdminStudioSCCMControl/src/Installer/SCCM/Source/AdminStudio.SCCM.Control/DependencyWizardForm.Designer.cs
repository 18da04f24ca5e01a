using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    partial class DependencyWizardForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.wcDependency = new DevExpress.XtraWizard.WizardControl();
            this.wpDependencyWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.rgDependencyType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.wpCatalogDependency = new DevExpress.XtraWizard.WizardPage();
            this.cbGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.gcCatalogDependency = new DevExpress.XtraGrid.GridControl();
            this.gvCatalogDependency = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplication = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.wpDependencyComplete = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelConfirmationMessage = new DevExpress.XtraEditors.LabelControl();
            this.wpSCCMDependency = new DevExpress.XtraWizard.WizardPage();
            this.cbSCCMGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.gcSccmDependency = new DevExpress.XtraGrid.GridControl();
            this.gvSccmDependency = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.wpAutoDetectDependency = new DevExpress.XtraWizard.WizardPage();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.lblPackageName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.wpSCCMCredentials = new DevExpress.XtraWizard.WizardPage();
            this.tbSccmPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelSccmPassword = new DevExpress.XtraEditors.LabelControl();
            this.tbSccmUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelSccmUserName = new DevExpress.XtraEditors.LabelControl();
            this.chkSccmUseNTCredentials = new DevExpress.XtraEditors.CheckEdit();
            this.tbSccmSiteCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.tbSccmServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.wpScanProgress = new DevExpress.XtraWizard.WizardPage();
            this.lblDoneScanning = new DevExpress.XtraEditors.LabelControl();
            this.lblProgress = new DevExpress.XtraEditors.LabelControl();
            this.pbScanner = new DevExpress.XtraEditors.ProgressBarControl();
            this.wpAutoScanResults = new DevExpress.XtraWizard.WizardPage();
            this.cbAutoDepGroup = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.lblAutoResultInstructions = new DevExpress.XtraEditors.LabelControl();
            this.lblAutoResultsHeader = new DevExpress.XtraEditors.LabelControl();
            this.gcAutoScanResults = new DevExpress.XtraGrid.GridControl();
            this.gvAutoScanResults = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelect = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAutoDependency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMatchedDependency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MatchedLookupGrid = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDependencyIdInCatalog = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wpAutoScanSysInfoPage = new DevExpress.XtraWizard.WizardPage();
            this.gcSysRequirements = new DevExpress.XtraGrid.GridControl();
            this.gvSysRequirements = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOperator = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riMemoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.lblSysRequirementsHeader = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.wcDependency)).BeginInit();
            this.wcDependency.SuspendLayout();
            this.wpDependencyWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDependencyType.Properties)).BeginInit();
            this.wpCatalogDependency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCatalogDependency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCatalogDependency)).BeginInit();
            this.wpDependencyComplete.SuspendLayout();
            this.wpSCCMDependency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSCCMGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSccmDependency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSccmDependency)).BeginInit();
            this.wpAutoDetectDependency.SuspendLayout();
            this.wpSCCMCredentials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSccmUseNTCredentials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmSiteCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmServer.Properties)).BeginInit();
            this.wpScanProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbScanner.Properties)).BeginInit();
            this.wpAutoScanResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoDepGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAutoScanResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAutoScanResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatchedLookupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.wpAutoScanSysInfoPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSysRequirements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSysRequirements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMemoEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // wcDependency
            // 
            this.wcDependency.Controls.Add(this.wpDependencyWelcome);
            this.wcDependency.Controls.Add(this.wpCatalogDependency);
            this.wcDependency.Controls.Add(this.wpDependencyComplete);
            this.wcDependency.Controls.Add(this.wpSCCMDependency);
            this.wcDependency.Controls.Add(this.wpAutoDetectDependency);
            this.wcDependency.Controls.Add(this.wpSCCMCredentials);
            this.wcDependency.Controls.Add(this.wpScanProgress);
            this.wcDependency.Controls.Add(this.wpAutoScanResults);
            this.wcDependency.Controls.Add(this.wpAutoScanSysInfoPage);
            this.wcDependency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wcDependency.HelpVisible = true;
            this.wcDependency.Location = new System.Drawing.Point(0, 0);
            this.wcDependency.LookAndFeel.SkinName = "Caramel";
            this.wcDependency.LookAndFeel.UseDefaultLookAndFeel = false;
            this.wcDependency.Name = "wcDependency";
            this.wcDependency.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpDependencyWelcome,
            this.wpCatalogDependency,
            this.wpSCCMDependency,
            this.wpAutoDetectDependency,
            this.wpAutoScanResults,
            this.wpAutoScanSysInfoPage,
            this.wpScanProgress,
            this.wpSCCMCredentials,
            this.wpDependencyComplete});
            this.wcDependency.Size = new System.Drawing.Size(654, 476);
            this.wcDependency.Text = "Dependency Wizard";
            this.wcDependency.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wcDependency.SelectedPageChanged += wcDependency_SelectedPageChanged;
            this.wcDependency.HelpClick += wcDependency_HelpClick;
            this.wcDependency.HelpRequested += wcDependency_HelpRequested;
            // 
            // wpDependencyWelcome
            // 
            this.wpDependencyWelcome.Controls.Add(this.rgDependencyType);
            this.wpDependencyWelcome.Controls.Add(this.labelControl2);
            this.wpDependencyWelcome.Controls.Add(this.labelControl1);
            this.wpDependencyWelcome.IntroductionText = "This wizard simplifies the implementation of adding dependencies by guiding the us" +
                "er through a series of simple steps";
            this.wpDependencyWelcome.Name = "wpDependencyWelcome";
            this.wpDependencyWelcome.Size = new System.Drawing.Size(594, 314);
            this.wpDependencyWelcome.Text = "Welcome to the Dependency Wizard";
            // 
            // rgDependencyType
            // 
            this.rgDependencyType.Location = new System.Drawing.Point(60, 72);
            this.rgDependencyType.Name = "rgDependencyType";
            this.rgDependencyType.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.rgDependencyType.Properties.Appearance.Options.UseFont = true;
            this.rgDependencyType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgDependencyType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((int)0, "Select dependencies from Application Catalog"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((int)1, "Select dependencies from ConfigMgr"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((int)2, "Auto detect dependencies")});
            this.rgDependencyType.Size = new System.Drawing.Size(287, 87);
            this.rgDependencyType.TabIndex = 2;
            this.rgDependencyType.SelectedIndexChanged += new System.EventHandler(this.rgDependencyType_SelectedIndexChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelControl2.Location = new System.Drawing.Point(4, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(355, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Choose the method that you would like to use to add dependencies:";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelControl1.Location = new System.Drawing.Point(4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(507, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "The Dependency wizard will lead you through a series of steps to allow you to add" +
                " Dependencies. ";
            // 
            // wpCatalogDependency
            // 
            this.wpCatalogDependency.Controls.Add(this.cbGroup);
            this.wpCatalogDependency.Controls.Add(this.labelControl12);
            this.wpCatalogDependency.Controls.Add(this.gcCatalogDependency);
            this.wpCatalogDependency.Controls.Add(this.labelControl3);
            this.wpCatalogDependency.Name = "wpCatalogDependency";
            this.wpCatalogDependency.Size = new System.Drawing.Size(594, 314);
            this.wpCatalogDependency.Text = "Deployment Types in Application Catalog";
            // 
            // cbGroup
            // 
            this.cbGroup.Location = new System.Drawing.Point(230, 16);
            this.cbGroup.Name = "cbGroup";
            this.cbGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbGroup.Properties.MaxLength = 100;
            this.cbGroup.Size = new System.Drawing.Size(255, 20);
            this.cbGroup.TabIndex = 1;
            this.cbGroup.SelectedIndexChanged += cbGroup_SelectedIndexChanged;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelControl12.Location = new System.Drawing.Point(4, 19);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(220, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "Specify or select a Group for dependencies";
            // 
            // gcCatalogDependency
            // 
            this.gcCatalogDependency.Font = new System.Drawing.Font("Segoe UI", 8F);
            gridLevelNode1.RelationName = "Level1";
            this.gcCatalogDependency.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcCatalogDependency.Location = new System.Drawing.Point(4, 68);
            this.gcCatalogDependency.MainView = this.gvCatalogDependency;
            this.gcCatalogDependency.Name = "gcCatalogDependency";
            this.gcCatalogDependency.Size = new System.Drawing.Size(587, 229);
            this.gcCatalogDependency.TabIndex = 3;
            this.gcCatalogDependency.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCatalogDependency});
            // 
            // gvCatalogDependency
            // 
            this.gvCatalogDependency.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelection,
            this.colPriority,
            this.colApplication,
            this.colName});
            this.gvCatalogDependency.GridControl = this.gcCatalogDependency;
            this.gvCatalogDependency.Name = "gvCatalogDependency";
            this.gvCatalogDependency.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCatalogDependency.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCatalogDependency.OptionsFind.AlwaysVisible = true;
            this.gvCatalogDependency.OptionsView.ShowGroupPanel = false;
            // 
            // colSelection
            // 
            this.colSelection.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSelection.AppearanceHeader.Options.UseFont = true;
            this.colSelection.Caption = "Select";
            this.colSelection.FieldName = "Selected";
            this.colSelection.Name = "colSelection";
            this.colSelection.Visible = true;
            this.colSelection.VisibleIndex = 0;
            this.colSelection.Width = 45;
            // 
            // colPriority
            // 
            this.colPriority.Caption = "Priority";
            this.colPriority.FieldName = "Priority";
            this.colPriority.Name = "colPriority";
            this.colPriority.OptionsColumn.AllowEdit = false;
            this.colPriority.Width = 51;
            // 
            // colApplication
            // 
            this.colApplication.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colApplication.AppearanceHeader.Options.UseFont = true;
            this.colApplication.Caption = "Application";
            this.colApplication.FieldName = "Application";
            this.colApplication.Name = "colApplication";
            this.colApplication.OptionsColumn.AllowEdit = false;
            this.colApplication.Visible = true;
            this.colApplication.VisibleIndex = 1;
            this.colApplication.Width = 168;
            // 
            // colName
            // 
            this.colName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colName.AppearanceHeader.Options.UseFont = true;
            this.colName.Caption = "Supported Deployment Types";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 2;
            this.colName.Width = 305;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelControl3.Location = new System.Drawing.Point(4, 49);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(293, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Select dependent deployment type(s) from the list below.";
            // 
            // wpDependencyComplete
            // 
            this.wpDependencyComplete.AutoScroll = true;
            this.wpDependencyComplete.Controls.Add(this.labelConfirmationMessage);
            this.wpDependencyComplete.Name = "wpDependencyComplete";
            this.wpDependencyComplete.Size = new System.Drawing.Size(594, 314);
            this.wpDependencyComplete.Text = "Summary";
            // 
            // labelConfirmationMessage
            // 
            this.labelConfirmationMessage.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelConfirmationMessage.Location = new System.Drawing.Point(4, 5);
            this.labelConfirmationMessage.Name = "labelConfirmationMessage";
            this.labelConfirmationMessage.Size = new System.Drawing.Size(0, 13);
            this.labelConfirmationMessage.TabIndex = 0;
            // 
            // wpSCCMDependency
            // 
            this.wpSCCMDependency.Controls.Add(this.cbSCCMGroup);
            this.wpSCCMDependency.Controls.Add(this.labelControl4);
            this.wpSCCMDependency.Controls.Add(this.gcSccmDependency);
            this.wpSCCMDependency.Controls.Add(this.labelControl8);
            this.wpSCCMDependency.Name = "wpSCCMDependency";
            this.wpSCCMDependency.Size = new System.Drawing.Size(594, 314);
            this.wpSCCMDependency.Text = "Deployment Types in ConfigMgr";
            // 
            // cbSCCMGroup
            // 
            this.cbSCCMGroup.Location = new System.Drawing.Point(230, 15);
            this.cbSCCMGroup.Name = "cbSCCMGroup";
            this.cbSCCMGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbSCCMGroup.Properties.MaxLength = 100;
            this.cbSCCMGroup.Size = new System.Drawing.Size(255, 20);
            this.cbSCCMGroup.TabIndex = 1;
            this.cbSCCMGroup.SelectedIndexChanged += cbSCCMGroup_SelectedIndexChanged;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelControl4.Location = new System.Drawing.Point(4, 18);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(220, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Specify or select a Group for dependencies";
            // 
            // gcSccmDependency
            // 
            this.gcSccmDependency.Font = new System.Drawing.Font("Segoe UI", 8F);
            gridLevelNode2.RelationName = "Level1";
            this.gcSccmDependency.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gcSccmDependency.Location = new System.Drawing.Point(4, 70);
            this.gcSccmDependency.MainView = this.gvSccmDependency;
            this.gcSccmDependency.Name = "gcSccmDependency";
            this.gcSccmDependency.Size = new System.Drawing.Size(587, 229);
            this.gcSccmDependency.TabIndex = 3;
            this.gcSccmDependency.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSccmDependency});
            // 
            // gvSccmDependency
            // 
            this.gvSccmDependency.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4});
            this.gvSccmDependency.GridControl = this.gcSccmDependency;
            this.gvSccmDependency.Name = "gvSccmDependency";
            this.gvSccmDependency.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvSccmDependency.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvSccmDependency.OptionsFind.AlwaysVisible = true;
            this.gvSccmDependency.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.Caption = "Select";
            this.gridColumn1.FieldName = "Selected";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 45;
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.Caption = "Application";
            this.gridColumn3.FieldName = "Application";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 168;
            // 
            // gridColumn4
            // 
            this.gridColumn4.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn4.AppearanceHeader.Options.UseFont = true;
            this.gridColumn4.Caption = "Supported Deployment Types";
            this.gridColumn4.FieldName = "Name";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 305;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelControl8.Location = new System.Drawing.Point(3, 51);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(293, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Select dependent deployment type(s) from the list below.";
            // 
            // wpAutoDetectDependency
            // 
            this.wpAutoDetectDependency.Controls.Add(this.labelControl11);
            this.wpAutoDetectDependency.Controls.Add(this.lblPackageName);
            this.wpAutoDetectDependency.Controls.Add(this.labelControl10);
            this.wpAutoDetectDependency.Name = "wpAutoDetectDependency";
            this.wpAutoDetectDependency.Size = new System.Drawing.Size(594, 314);
            this.wpAutoDetectDependency.Text = "Auto Detect Dependencies";
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelControl11.Location = new System.Drawing.Point(4, 283);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(150, 13);
            this.labelControl11.TabIndex = 2;
            this.labelControl11.Text = "Click Next to begin scanning.";
            // 
            // lblPackageName
            // 
            this.lblPackageName.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.lblPackageName.Location = new System.Drawing.Point(60, 60);
            this.lblPackageName.Name = "lblPackageName";
            this.lblPackageName.Size = new System.Drawing.Size(77, 13);
            this.lblPackageName.TabIndex = 1;
            this.lblPackageName.Text = "Package Name";
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelControl10.Location = new System.Drawing.Point(4, 5);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(364, 13);
            this.labelControl10.TabIndex = 0;
            this.labelControl10.Text = "Dependency wizard will scan the following package for Dependencies.";
            // 
            // wpSCCMCredentials
            // 
            this.wpSCCMCredentials.Controls.Add(this.tbSccmPassword);
            this.wpSCCMCredentials.Controls.Add(this.labelSccmPassword);
            this.wpSCCMCredentials.Controls.Add(this.tbSccmUsername);
            this.wpSCCMCredentials.Controls.Add(this.labelSccmUserName);
            this.wpSCCMCredentials.Controls.Add(this.chkSccmUseNTCredentials);
            this.wpSCCMCredentials.Controls.Add(this.tbSccmSiteCode);
            this.wpSCCMCredentials.Controls.Add(this.labelControl7);
            this.wpSCCMCredentials.Controls.Add(this.tbSccmServer);
            this.wpSCCMCredentials.Controls.Add(this.labelControl6);
            this.wpSCCMCredentials.Controls.Add(this.labelControl5);
            this.wpSCCMCredentials.Name = "wpSCCMCredentials";
            this.wpSCCMCredentials.Size = new System.Drawing.Size(594, 314);
            this.wpSCCMCredentials.Text = "ConfigMgr Credentials";
            // 
            // tbSccmPassword
            // 
            this.tbSccmPassword.Location = new System.Drawing.Point(144, 216);
            this.tbSccmPassword.Name = "tbSccmPassword";
            this.tbSccmPassword.Properties.UseSystemPasswordChar = true;
            this.tbSccmPassword.Size = new System.Drawing.Size(311, 20);
            this.tbSccmPassword.TabIndex = 9;
            // 
            // labelSccmPassword
            // 
            this.labelSccmPassword.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.labelSccmPassword.Location = new System.Drawing.Point(59, 219);
            this.labelSccmPassword.Name = "labelSccmPassword";
            this.labelSccmPassword.Size = new System.Drawing.Size(53, 13);
            this.labelSccmPassword.TabIndex = 8;
            this.labelSccmPassword.Text = "Password:";
            // 
            // tbSccmUsername
            // 
            this.tbSccmUsername.Location = new System.Drawing.Point(144, 186);
            this.tbSccmUsername.Name = "tbSccmUsername";
            this.tbSccmUsername.Size = new System.Drawing.Size(311, 20);
            this.tbSccmUsername.TabIndex = 7;
            // 
            // labelSccmUserName
            // 
            this.labelSccmUserName.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.labelSccmUserName.Location = new System.Drawing.Point(59, 189);
            this.labelSccmUserName.Name = "labelSccmUserName";
            this.labelSccmUserName.Size = new System.Drawing.Size(55, 13);
            this.labelSccmUserName.TabIndex = 6;
            this.labelSccmUserName.Text = "Username:";
            // 
            // chkSccmUseNTCredentials
            // 
            this.chkSccmUseNTCredentials.Location = new System.Drawing.Point(58, 157);
            this.chkSccmUseNTCredentials.Name = "chkSccmUseNTCredentials";
            this.chkSccmUseNTCredentials.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.chkSccmUseNTCredentials.Properties.Appearance.Options.UseFont = true;
            this.chkSccmUseNTCredentials.Properties.Caption = "Use Windows Authentication";
            this.chkSccmUseNTCredentials.Size = new System.Drawing.Size(193, 19);
            this.chkSccmUseNTCredentials.TabIndex = 5;
            this.chkSccmUseNTCredentials.CheckedChanged += new System.EventHandler(this.chkSccmUseNTCredentials_CheckedChanged);
            // 
            // tbSccmSiteCode
            // 
            this.tbSccmSiteCode.Location = new System.Drawing.Point(144, 91);
            this.tbSccmSiteCode.Name = "tbSccmSiteCode";
            this.tbSccmSiteCode.Properties.MaxLength = 3;
            this.tbSccmSiteCode.Size = new System.Drawing.Size(311, 20);
            this.tbSccmSiteCode.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Location = new System.Drawing.Point(60, 94);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(52, 13);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "Site Code:";
            // 
            // tbSccmServer
            // 
            this.tbSccmServer.Location = new System.Drawing.Point(144, 56);
            this.tbSccmServer.Name = "tbSccmServer";
            this.tbSccmServer.Size = new System.Drawing.Size(311, 20);
            this.tbSccmServer.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Location = new System.Drawing.Point(60, 59);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(35, 13);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Server:";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelControl5.Location = new System.Drawing.Point(4, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(267, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Provide credentials for ConfigMgr";
            // 
            // wpScanProgress
            // 
            this.wpScanProgress.Controls.Add(this.lblDoneScanning);
            this.wpScanProgress.Controls.Add(this.lblProgress);
            this.wpScanProgress.Controls.Add(this.pbScanner);
            this.wpScanProgress.Name = "wpScanProgress";
            this.wpScanProgress.Size = new System.Drawing.Size(594, 314);
            this.wpScanProgress.Text = "Scanning progress";
            // 
            // lblDoneScanning
            // 
            this.lblDoneScanning.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblDoneScanning.Location = new System.Drawing.Point(4, 283);
            this.lblDoneScanning.Name = "lblDoneScanning";
            this.lblDoneScanning.Size = new System.Drawing.Size(238, 13);
            this.lblDoneScanning.TabIndex = 2;
            this.lblDoneScanning.Text = "Click Next to see the Dependency Scan results.";
            this.lblDoneScanning.Visible = false;
            // 
            // lblProgress
            // 
            this.lblProgress.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.lblProgress.Location = new System.Drawing.Point(4, 65);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(57, 13);
            this.lblProgress.TabIndex = 0;
            this.lblProgress.Text = "Scanning...";
            // 
            // pbScanner
            // 
            this.pbScanner.Location = new System.Drawing.Point(4, 85);
            this.pbScanner.Name = "pbScanner";
            this.pbScanner.Properties.Appearance.ForeColor = System.Drawing.Color.Black;
            this.pbScanner.Properties.Appearance.ForeColor2 = System.Drawing.Color.Black;
            this.pbScanner.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.pbScanner.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.pbScanner.Properties.ShowTitle = true;
            this.pbScanner.Size = new System.Drawing.Size(585, 18);
            this.pbScanner.TabIndex = 1;
            // 
            // wpAutoScanResults
            // 
            this.wpAutoScanResults.Controls.Add(this.cbAutoDepGroup);
            this.wpAutoScanResults.Controls.Add(this.labelControl13);
            this.wpAutoScanResults.Controls.Add(this.lblAutoResultInstructions);
            this.wpAutoScanResults.Controls.Add(this.lblAutoResultsHeader);
            this.wpAutoScanResults.Controls.Add(this.gcAutoScanResults);
            this.wpAutoScanResults.Name = "wpAutoScanResults";
            this.wpAutoScanResults.Size = new System.Drawing.Size(594, 314);
            this.wpAutoScanResults.Text = "Auto Scan results";
            // 
            // cbAutoDepGroup
            // 
            this.cbAutoDepGroup.Location = new System.Drawing.Point(230, 67);
            this.cbAutoDepGroup.Name = "cbAutoDepGroup";
            this.cbAutoDepGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAutoDepGroup.Properties.MaxLength = 100;
            this.cbAutoDepGroup.Size = new System.Drawing.Size(255, 20);
            this.cbAutoDepGroup.TabIndex = 3;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.labelControl13.Location = new System.Drawing.Point(4, 70);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(220, 13);
            this.labelControl13.TabIndex = 2;
            this.labelControl13.Text = "Specify or select a Group for dependencies";
            // 
            // lblAutoResultInstructions
            // 
            this.lblAutoResultInstructions.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblAutoResultInstructions.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.lblAutoResultInstructions.Location = new System.Drawing.Point(4, 23);
            this.lblAutoResultInstructions.Name = "lblAutoResultInstructions";
            this.lblAutoResultInstructions.Size = new System.Drawing.Size(584, 26);
            this.lblAutoResultInstructions.TabIndex = 1;
            this.lblAutoResultInstructions.Text = "If a dependency was found, the wizard attempts to match it with Packages in the A" +
                "pplication Catalog. You can override the auto selection to match to another Pack" +
                "age.";
            // 
            // lblAutoResultsHeader
            // 
            this.lblAutoResultsHeader.AutoEllipsis = true;
            this.lblAutoResultsHeader.Location = new System.Drawing.Point(4, 3);
            this.lblAutoResultsHeader.Name = "lblAutoResultsHeader";
            this.lblAutoResultsHeader.Size = new System.Drawing.Size(365, 13);
            this.lblAutoResultsHeader.TabIndex = 0;
            this.lblAutoResultsHeader.Text = "Dependency wizard discovered the following dependencies for the Package.";
            // 
            // gcAutoScanResults
            // 
            this.gcAutoScanResults.Location = new System.Drawing.Point(4, 93);
            this.gcAutoScanResults.MainView = this.gvAutoScanResults;
            this.gcAutoScanResults.Name = "gcAutoScanResults";
            this.gcAutoScanResults.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.MatchedLookupGrid});
            this.gcAutoScanResults.Size = new System.Drawing.Size(588, 201);
            this.gcAutoScanResults.TabIndex = 4;
            this.gcAutoScanResults.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAutoScanResults});
            // 
            // gvAutoScanResults
            // 
            this.gvAutoScanResults.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelect,
            this.colAutoDependency,
            this.colMatchedDependency,
            this.colDependencyIdInCatalog});
            this.gvAutoScanResults.GridControl = this.gcAutoScanResults;
            this.gvAutoScanResults.Name = "gvAutoScanResults";
            this.gvAutoScanResults.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvAutoScanResults.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvAutoScanResults.OptionsFind.AlwaysVisible = true;
            this.gvAutoScanResults.OptionsView.ShowGroupPanel = false;
            // 
            // colSelect
            // 
            this.colSelect.AppearanceCell.Options.UseTextOptions = true;
            this.colSelect.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colSelect.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSelect.AppearanceHeader.Options.UseFont = true;
            this.colSelect.Caption = "Select";
            this.colSelect.FieldName = "Selected";
            this.colSelect.Name = "colSelect";
            this.colSelect.Visible = true;
            this.colSelect.VisibleIndex = 0;
            this.colSelect.Width = 45;
            // 
            // colAutoDependency
            // 
            this.colAutoDependency.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAutoDependency.AppearanceHeader.Options.UseFont = true;
            this.colAutoDependency.Caption = "Discovered Dependency";
            this.colAutoDependency.FieldName = "Name";
            this.colAutoDependency.Name = "colAutoDependency";
            this.colAutoDependency.OptionsColumn.AllowEdit = false;
            this.colAutoDependency.Visible = true;
            this.colAutoDependency.VisibleIndex = 1;
            this.colAutoDependency.Width = 262;
            // 
            // colMatchedDependency
            // 
            this.colMatchedDependency.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colMatchedDependency.AppearanceHeader.Options.UseFont = true;
            this.colMatchedDependency.Caption = "Matching Dependency";
            this.colMatchedDependency.ColumnEdit = this.MatchedLookupGrid;
            this.colMatchedDependency.FieldName = "Oid";
            this.colMatchedDependency.Name = "colMatchedDependency";
            this.colMatchedDependency.Visible = true;
            this.colMatchedDependency.VisibleIndex = 2;
            this.colMatchedDependency.Width = 263;
            // 
            // MatchedLookupGrid
            // 
            this.MatchedLookupGrid.AutoHeight = false;
            this.MatchedLookupGrid.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.MatchedLookupGrid.DisplayMember = "Application";
            this.MatchedLookupGrid.Name = "MatchedLookupGrid";
            this.MatchedLookupGrid.PopupFormSize = new System.Drawing.Size(400, 0);
            this.MatchedLookupGrid.PopupSizeable = false;
            this.MatchedLookupGrid.ValueMember = "Oid";
            this.MatchedLookupGrid.View = this.gridView1;
            this.MatchedLookupGrid.ViewType = DevExpress.XtraEditors.Repository.GridLookUpViewType.GridView;
            // 
            // gridView1
            // 
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colDependencyIdInCatalog
            // 
            this.colDependencyIdInCatalog.Caption = "Id";
            this.colDependencyIdInCatalog.FieldName = "DependencyIdInCatalog";
            this.colDependencyIdInCatalog.Name = "colDependencyIdInCatalog";
            // 
            // wpAutoScanSysInfoPage
            // 
            this.wpAutoScanSysInfoPage.Controls.Add(this.gcSysRequirements);
            this.wpAutoScanSysInfoPage.Controls.Add(this.lblSysRequirementsHeader);
            this.wpAutoScanSysInfoPage.Name = "wpAutoScanSysInfoPage";
            this.wpAutoScanSysInfoPage.Size = new System.Drawing.Size(594, 314);
            this.wpAutoScanSysInfoPage.Text = "System Requirements";
            // 
            // gcSysRequirements
            // 
            this.gcSysRequirements.Location = new System.Drawing.Point(0, 42);
            this.gcSysRequirements.MainView = this.gvSysRequirements;
            this.gcSysRequirements.Name = "gcSysRequirements";
            this.gcSysRequirements.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riMemoEdit});
            this.gcSysRequirements.Size = new System.Drawing.Size(594, 269);
            this.gcSysRequirements.TabIndex = 1;
            this.gcSysRequirements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSysRequirements});
            // 
            // gvSysRequirements
            // 
            this.gvSysRequirements.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPName,
            this.colOperator,
            this.colPValue});
            this.gvSysRequirements.GridControl = this.gcSysRequirements;
            this.gvSysRequirements.Name = "gvSysRequirements";
            this.gvSysRequirements.OptionsBehavior.Editable = false;
            this.gvSysRequirements.OptionsCustomization.AllowFilter = false;
            this.gvSysRequirements.OptionsCustomization.AllowGroup = false;
            this.gvSysRequirements.OptionsFind.AllowFindPanel = false;
            this.gvSysRequirements.OptionsView.RowAutoHeight = true;
            this.gvSysRequirements.OptionsView.ShowGroupPanel = false;
            // 
            // colPName
            // 
            this.colPName.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPName.AppearanceCell.Options.UseFont = true;
            this.colPName.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPName.AppearanceHeader.Options.UseFont = true;
            this.colPName.Caption = "Property";
            this.colPName.FieldName = "PropertyName";
            this.colPName.Name = "colPName";
            this.colPName.Visible = true;
            this.colPName.VisibleIndex = 0;
            this.colPName.Width = 150;
            // 
            // colOperator
            // 
            this.colOperator.AppearanceCell.Options.UseTextOptions = true;
            this.colOperator.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOperator.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colOperator.AppearanceHeader.Options.UseFont = true;
            this.colOperator.AppearanceHeader.Options.UseTextOptions = true;
            this.colOperator.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOperator.Caption = "Operator";
            this.colOperator.FieldName = "Operator";
            this.colOperator.MaxWidth = 180;
            this.colOperator.Name = "colOperator";
            this.colOperator.Visible = true;
            this.colOperator.VisibleIndex = 1;
            this.colOperator.Width = 60;
            // 
            // colPValue
            // 
            this.colPValue.AppearanceCell.Options.UseTextOptions = true;
            this.colPValue.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.colPValue.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPValue.AppearanceHeader.Options.UseFont = true;
            this.colPValue.Caption = "Value";
            this.colPValue.ColumnEdit = this.riMemoEdit;
            this.colPValue.FieldName = "PropertyValue";
            this.colPValue.Name = "colPValue";
            this.colPValue.Visible = true;
            this.colPValue.VisibleIndex = 2;
            this.colPValue.Width = 274;
            // 
            // riMemoEdit
            // 
            this.riMemoEdit.Name = "riMemoEdit";
            // 
            // lblSysRequirementsHeader
            // 
            this.lblSysRequirementsHeader.AutoSize = true;
            this.lblSysRequirementsHeader.BackColor = System.Drawing.Color.White;
            this.lblSysRequirementsHeader.Location = new System.Drawing.Point(4, 4);
            this.lblSysRequirementsHeader.Name = "lblSysRequirementsHeader";
            this.lblSysRequirementsHeader.Size = new System.Drawing.Size(336, 13);
            this.lblSysRequirementsHeader.TabIndex = 0;
            this.lblSysRequirementsHeader.Text = "Dependency Scanner found following System Requirements for \'{0}\'.";
            // 
            // DependencyWizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 476);
            this.Controls.Add(this.wcDependency);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "DependencyWizardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.wcDependency)).EndInit();
            this.wcDependency.ResumeLayout(false);
            this.wpDependencyWelcome.ResumeLayout(false);
            this.wpDependencyWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDependencyType.Properties)).EndInit();
            this.wpCatalogDependency.ResumeLayout(false);
            this.wpCatalogDependency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcCatalogDependency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCatalogDependency)).EndInit();
            this.wpDependencyComplete.ResumeLayout(false);
            this.wpDependencyComplete.PerformLayout();
            this.wpSCCMDependency.ResumeLayout(false);
            this.wpSCCMDependency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbSCCMGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcSccmDependency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSccmDependency)).EndInit();
            this.wpAutoDetectDependency.ResumeLayout(false);
            this.wpAutoDetectDependency.PerformLayout();
            this.wpSCCMCredentials.ResumeLayout(false);
            this.wpSCCMCredentials.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSccmUseNTCredentials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmSiteCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmServer.Properties)).EndInit();
            this.wpScanProgress.ResumeLayout(false);
            this.wpScanProgress.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbScanner.Properties)).EndInit();
            this.wpAutoScanResults.ResumeLayout(false);
            this.wpAutoScanResults.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbAutoDepGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAutoScanResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAutoScanResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MatchedLookupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.wpAutoScanSysInfoPage.ResumeLayout(false);
            this.wpAutoScanSysInfoPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSysRequirements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSysRequirements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMemoEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wcDependency;
        private DevExpress.XtraWizard.WelcomeWizardPage wpDependencyWelcome;
        private DevExpress.XtraWizard.WizardPage wpCatalogDependency;
        private DevExpress.XtraWizard.CompletionWizardPage wpDependencyComplete;
        private DevExpress.XtraEditors.RadioGroup rgDependencyType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcCatalogDependency;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCatalogDependency;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraWizard.WizardPage wpSCCMDependency;
        private DevExpress.XtraWizard.WizardPage wpAutoDetectDependency;
        private DevExpress.XtraGrid.Columns.GridColumn colSelection;
        private DevExpress.XtraGrid.Columns.GridColumn colPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colApplication;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.LabelControl labelConfirmationMessage;
        private DevExpress.XtraWizard.WizardPage wpSCCMCredentials;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.GridControl gcSccmDependency;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSccmDependency;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl lblPackageName;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraWizard.WizardPage wpScanProgress;
        private DevExpress.XtraEditors.LabelControl lblProgress;
        private DevExpress.XtraEditors.ProgressBarControl pbScanner;
        private DevExpress.XtraWizard.WizardPage wpAutoScanResults;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit tbSccmPassword;
        private DevExpress.XtraEditors.LabelControl labelSccmPassword;
        private DevExpress.XtraEditors.TextEdit tbSccmUsername;
        private DevExpress.XtraEditors.LabelControl labelSccmUserName;
        private DevExpress.XtraEditors.CheckEdit chkSccmUseNTCredentials;
        private DevExpress.XtraEditors.TextEdit tbSccmSiteCode;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit tbSccmServer;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl lblDoneScanning;
        private DevExpress.XtraGrid.GridControl gcAutoScanResults;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAutoScanResults;
        private DevExpress.XtraGrid.Columns.GridColumn colSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colAutoDependency;
        private DevExpress.XtraGrid.Columns.GridColumn colMatchedDependency;
        private DevExpress.XtraEditors.LabelControl lblAutoResultInstructions;
        private DevExpress.XtraEditors.LabelControl lblAutoResultsHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colDependencyIdInCatalog;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit MatchedLookupGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        public DevExpress.XtraEditors.ComboBoxEdit cbGroup;
        public DevExpress.XtraEditors.ComboBoxEdit cbSCCMGroup;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraWizard.WizardPage wpAutoScanSysInfoPage;
        private System.Windows.Forms.Label lblSysRequirementsHeader;
        private DevExpress.XtraGrid.GridControl gcSysRequirements;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSysRequirements;
        private DevExpress.XtraGrid.Columns.GridColumn colPName;
        private DevExpress.XtraGrid.Columns.GridColumn colPValue;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit riMemoEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colOperator;
        public DevExpress.XtraEditors.ComboBoxEdit cbAutoDepGroup;
        private DevExpress.XtraEditors.LabelControl labelControl13;
    }
}
