namespace AdminStudio.SCCM.Control
{
    partial class RequirementWizardForm
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wcRequirement = new DevExpress.XtraWizard.WizardControl();
            this.wpWelcome = new DevExpress.XtraWizard.WizardPage();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.rgRequirementTypes = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.wpCustom = new DevExpress.XtraWizard.WizardPage();
            this.scCustomRequirement = new System.Windows.Forms.SplitContainer();
            this.btnCreate = new System.Windows.Forms.Button();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cbCustomCondition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.wpDevice = new DevExpress.XtraWizard.WizardPage();
            this.gcSiteCode = new DevExpress.XtraGrid.GridControl();
            this.gvSiteCode = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcSite = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repTxtEditSiteCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.cbOwnershipValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtBoxValue = new System.Windows.Forms.TextBox();
            this.lblOwnship = new DevExpress.XtraEditors.LabelControl();
            this.btnDelSiteCode = new System.Windows.Forms.Button();
            this.lblSiteCode = new System.Windows.Forms.Label();
            this.btnAddSiteCode = new System.Windows.Forms.Button();
            this.treeViewOperatingSystem = new TSTreeView();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.lblOperatingSystem = new DevExpress.XtraEditors.LabelControl();
            this.txtMaxValue = new DevExpress.XtraEditors.TextEdit();
            this.lblMaxValue = new DevExpress.XtraEditors.LabelControl();
            this.txtValue = new DevExpress.XtraEditors.TextEdit();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.txtDriveLetter = new DevExpress.XtraEditors.TextEdit();
            this.lblDriveLetter = new DevExpress.XtraEditors.LabelControl();
            this.cbLogicalDrive = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblLogicalDrive = new DevExpress.XtraEditors.LabelControl();
            this.cbDeviceRuleType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbDeviceCondition = new DevExpress.XtraEditors.LookUpEdit();
            this.cmbDeviceOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblOperatingSystemLang = new DevExpress.XtraEditors.LabelControl();
            this.panelOU = new System.Windows.Forms.Panel();
            this.btnOURemove = new System.Windows.Forms.Button();
            this.btnOUEdit = new System.Windows.Forms.Button();
            this.btnOUAdd = new System.Windows.Forms.Button();
            this.lvOU = new System.Windows.Forms.ListView();
            this.colOUName = new System.Windows.Forms.ColumnHeader();
            this.colIncludeChildOU = new System.Windows.Forms.ColumnHeader();
            this.lvOsLanguage = new System.Windows.Forms.ListView();
            this.colOsLanguage = new System.Windows.Forms.ColumnHeader();
            this.colOsLanguageId = new System.Windows.Forms.ColumnHeader();
            this.cbBoolean = new DevExpress.XtraEditors.ComboBoxEdit();
            this.wpUser = new DevExpress.XtraWizard.WizardPage();
            this.cbValue = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbRuleType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cbCondition = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.wpFinish = new DevExpress.XtraWizard.WizardPage();
            this.lblRequirements = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.wpSCCMDevice = new DevExpress.XtraWizard.WizardPage();
            this.gcSCCMDeviceRequirements = new DevExpress.XtraGrid.GridControl();
            this.gvSCCMDeviceRequirements = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcProduct = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMinCPU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMinDiskSpace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMinDiskSize = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcMinRAM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.lblMinRAM = new DevExpress.XtraEditors.LabelControl();
            this.lblMinDiskFree = new DevExpress.XtraEditors.LabelControl();
            this.lblMinCPU = new DevExpress.XtraEditors.LabelControl();
            this.wpSubDevice = new DevExpress.XtraWizard.WizardPage();
            this.label1 = new System.Windows.Forms.Label();
            this.rgSubDevice = new DevExpress.XtraEditors.RadioGroup();
            this.wpSCCMCredential = new DevExpress.XtraWizard.WizardPage();
            this.tbSccmPassword = new DevExpress.XtraEditors.TextEdit();
            this.labelSccmPassword = new DevExpress.XtraEditors.LabelControl();
            this.tbSccmUsername = new DevExpress.XtraEditors.TextEdit();
            this.labelSccmUserName = new DevExpress.XtraEditors.LabelControl();
            this.chkSccmUseNTCredentials = new DevExpress.XtraEditors.CheckEdit();
            this.tbSccmSiteCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.tbSccmServer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.aSCMRequirementDefinitionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wcRequirement)).BeginInit();
            this.wcRequirement.SuspendLayout();
            this.wpWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgRequirementTypes.Properties)).BeginInit();
            this.wpCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scCustomRequirement)).BeginInit();
            this.scCustomRequirement.Panel1.SuspendLayout();
            this.scCustomRequirement.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbCustomCondition.Properties)).BeginInit();
            this.wpDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSiteCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSiteCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtEditSiteCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOwnershipValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriveLetter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogicalDrive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDeviceRuleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDeviceCondition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeviceOperator.Properties)).BeginInit();
            this.panelOU.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbBoolean.Properties)).BeginInit();
            this.wpUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRuleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCondition.Properties)).BeginInit();
            this.wpFinish.SuspendLayout();
            this.wpSCCMDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSCCMDeviceRequirements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSCCMDeviceRequirements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.wpSubDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgSubDevice.Properties)).BeginInit();
            this.wpSCCMCredential.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSccmUseNTCredentials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmSiteCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmServer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSCMRequirementDefinitionBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // wcRequirement
            // 
            this.wcRequirement.Controls.Add(this.wpWelcome);
            this.wcRequirement.Controls.Add(this.wpCustom);
            this.wcRequirement.Controls.Add(this.wpDevice);
            this.wcRequirement.Controls.Add(this.wpUser);
            this.wcRequirement.Controls.Add(this.wpFinish);
            this.wcRequirement.Controls.Add(this.wpSCCMDevice);
            this.wcRequirement.Controls.Add(this.wpSubDevice);
            this.wcRequirement.Controls.Add(this.wpSCCMCredential);
            this.wcRequirement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wcRequirement.HelpVisible = true;
            this.wcRequirement.Location = new System.Drawing.Point(0, 0);
            this.wcRequirement.Name = "wcRequirement";
            this.wcRequirement.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpWelcome,
            this.wpCustom,
            this.wpDevice,
            this.wpSubDevice,
            this.wpSCCMCredential,
            this.wpSCCMDevice,
            this.wpUser,
            this.wpFinish});
            this.wcRequirement.Size = new System.Drawing.Size(633, 593);
            this.wcRequirement.Text = "Requirement Wizard";
            this.wcRequirement.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wcRequirement.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wcRequirement_SelectedPageChanging);
            this.wcRequirement.HelpClick += new DevExpress.XtraWizard.WizardButtonClickEventHandler(this.wcRequirement_HelpClick);
            this.wcRequirement.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.wcRequirement_HelpRequested);
            // 
            // wpWelcome
            // 
            this.wpWelcome.Controls.Add(this.labelControl2);
            this.wpWelcome.Controls.Add(this.rgRequirementTypes);
            this.wpWelcome.Controls.Add(this.labelControl1);
            this.wpWelcome.Name = "wpWelcome";
            this.wpWelcome.Size = new System.Drawing.Size(573, 425);
            this.wpWelcome.Text = "Welcome to the Requirement Wizard";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(4, 16);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(556, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "This wizard simplifies the implementation of adding requirements by guiding the u" +
    "ser through a series of simple steps";
            // 
            // rgRequirementTypes
            // 
            this.rgRequirementTypes.Location = new System.Drawing.Point(36, 77);
            this.rgRequirementTypes.Name = "rgRequirementTypes";
            this.rgRequirementTypes.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgRequirementTypes.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Custom requirements"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Device requirements"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "User requirements")});
            this.rgRequirementTypes.Size = new System.Drawing.Size(289, 94);
            this.rgRequirementTypes.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 58);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(303, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Please select the Requirement type that you would like to use :";
            // 
            // wpCustom
            // 
            this.wpCustom.Controls.Add(this.scCustomRequirement);
            this.wpCustom.Name = "wpCustom";
            this.wpCustom.Size = new System.Drawing.Size(573, 425);
            this.wpCustom.Text = "Create Custom Requirements";
            // 
            // scCustomRequirement
            // 
            this.scCustomRequirement.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scCustomRequirement.IsSplitterFixed = true;
            this.scCustomRequirement.Location = new System.Drawing.Point(0, 0);
            this.scCustomRequirement.Name = "scCustomRequirement";
            this.scCustomRequirement.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scCustomRequirement.Panel1
            // 
            this.scCustomRequirement.Panel1.BackColor = System.Drawing.Color.White;
            this.scCustomRequirement.Panel1.Controls.Add(this.btnCreate);
            this.scCustomRequirement.Panel1.Controls.Add(this.labelControl11);
            this.scCustomRequirement.Panel1.Controls.Add(this.cbCustomCondition);
            // 
            // scCustomRequirement.Panel2
            // 
            this.scCustomRequirement.Panel2.BackColor = System.Drawing.Color.White;
            this.scCustomRequirement.Size = new System.Drawing.Size(573, 425);
            this.scCustomRequirement.SplitterDistance = 36;
            this.scCustomRequirement.TabIndex = 4;
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(341, 1);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.TabIndex = 4;
            this.btnCreate.Text = "Create";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // labelControl11
            // 
            this.labelControl11.Location = new System.Drawing.Point(3, 6);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(45, 13);
            this.labelControl11.TabIndex = 2;
            this.labelControl11.Text = "Condition";
            // 
            // cbCustomCondition
            // 
            this.cbCustomCondition.Location = new System.Drawing.Point(84, 3);
            this.cbCustomCondition.Name = "cbCustomCondition";
            this.cbCustomCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCustomCondition.Properties.PopupSizeable = true;
            this.cbCustomCondition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCustomCondition.Size = new System.Drawing.Size(251, 20);
            this.cbCustomCondition.TabIndex = 3;
            this.cbCustomCondition.SelectedIndexChanged += new System.EventHandler(this.cbCustomCondition_SelectedIndexChanged);
            // 
            // wpDevice
            // 
            this.wpDevice.Controls.Add(this.gcSiteCode);
            this.wpDevice.Controls.Add(this.cbOwnershipValue);
            this.wpDevice.Controls.Add(this.txtBoxValue);
            this.wpDevice.Controls.Add(this.lblOwnship);
            this.wpDevice.Controls.Add(this.btnDelSiteCode);
            this.wpDevice.Controls.Add(this.lblSiteCode);
            this.wpDevice.Controls.Add(this.btnAddSiteCode);
            this.wpDevice.Controls.Add(this.treeViewOperatingSystem);
            this.wpDevice.Controls.Add(this.labelControl10);
            this.wpDevice.Controls.Add(this.lblOperatingSystem);
            this.wpDevice.Controls.Add(this.txtMaxValue);
            this.wpDevice.Controls.Add(this.lblMaxValue);
            this.wpDevice.Controls.Add(this.txtValue);
            this.wpDevice.Controls.Add(this.lblValue);
            this.wpDevice.Controls.Add(this.txtDriveLetter);
            this.wpDevice.Controls.Add(this.lblDriveLetter);
            this.wpDevice.Controls.Add(this.cbLogicalDrive);
            this.wpDevice.Controls.Add(this.lblLogicalDrive);
            this.wpDevice.Controls.Add(this.cbDeviceRuleType);
            this.wpDevice.Controls.Add(this.labelControl8);
            this.wpDevice.Controls.Add(this.labelControl3);
            this.wpDevice.Controls.Add(this.cbDeviceCondition);
            this.wpDevice.Controls.Add(this.cmbDeviceOperator);
            this.wpDevice.Controls.Add(this.lblOperatingSystemLang);
            this.wpDevice.Controls.Add(this.panelOU);
            this.wpDevice.Controls.Add(this.lvOsLanguage);
            this.wpDevice.Controls.Add(this.cbBoolean);
            this.wpDevice.Name = "wpDevice";
            this.wpDevice.Size = new System.Drawing.Size(573, 425);
            this.wpDevice.Text = "Create Device Requirements";
            // 
            // gcSiteCode
            // 
            this.gcSiteCode.Location = new System.Drawing.Point(22, 212);
            this.gcSiteCode.MainView = this.gvSiteCode;
            this.gcSiteCode.Name = "gcSiteCode";
            this.gcSiteCode.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repTxtEditSiteCode});
            this.gcSiteCode.Size = new System.Drawing.Size(297, 145);
            this.gcSiteCode.TabIndex = 23;
            this.gcSiteCode.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSiteCode});
            this.gcSiteCode.Visible = false;
            // 
            // gvSiteCode
            // 
            this.gvSiteCode.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcSite});
            this.gvSiteCode.GridControl = this.gcSiteCode;
            this.gvSiteCode.Name = "gvSiteCode";
            this.gvSiteCode.OptionsView.ShowGroupPanel = false;
            // 
            // gcSite
            // 
            this.gcSite.Caption = "Site";
            this.gcSite.ColumnEdit = this.repTxtEditSiteCode;
            this.gcSite.FieldName = "SiteCode";
            this.gcSite.Name = "gcSite";
            this.gcSite.Visible = true;
            this.gcSite.VisibleIndex = 0;
            // 
            // repTxtEditSiteCode
            // 
            this.repTxtEditSiteCode.AutoHeight = false;
            this.repTxtEditSiteCode.Name = "repTxtEditSiteCode";
            // 
            // cbOwnershipValue
            // 
            this.cbOwnershipValue.Location = new System.Drawing.Point(22, 205);
            this.cbOwnershipValue.Name = "cbOwnershipValue";
            this.cbOwnershipValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOwnershipValue.Properties.DropDownRows = 2;
            this.cbOwnershipValue.Properties.Items.AddRange(new object[] {
            "Personal",
            "Company"});
            this.cbOwnershipValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbOwnershipValue.Size = new System.Drawing.Size(251, 20);
            this.cbOwnershipValue.TabIndex = 30;
            this.cbOwnershipValue.Visible = false;
            // 
            // txtBoxValue
            // 
            this.txtBoxValue.Location = new System.Drawing.Point(22, 204);
            this.txtBoxValue.Name = "txtBoxValue";
            this.txtBoxValue.Size = new System.Drawing.Size(251, 21);
            this.txtBoxValue.TabIndex = 10;
            this.txtBoxValue.Visible = false;
            // 
            // lblOwnship
            // 
            this.lblOwnship.Location = new System.Drawing.Point(22, 186);
            this.lblOwnship.Name = "lblOwnship";
            this.lblOwnship.Size = new System.Drawing.Size(119, 13);
            this.lblOwnship.TabIndex = 28;
            this.lblOwnship.Text = "Select device ownership:";
            this.lblOwnship.Visible = false;
            // 
            // btnDelSiteCode
            // 
            this.btnDelSiteCode.Location = new System.Drawing.Point(233, 363);
            this.btnDelSiteCode.Name = "btnDelSiteCode";
            this.btnDelSiteCode.Size = new System.Drawing.Size(75, 23);
            this.btnDelSiteCode.TabIndex = 25;
            this.btnDelSiteCode.Text = "Remove";
            this.btnDelSiteCode.UseVisualStyleBackColor = true;
            this.btnDelSiteCode.Visible = false;
            this.btnDelSiteCode.Click += new System.EventHandler(this.btnDelSiteCode_Click);
            // 
            // lblSiteCode
            // 
            this.lblSiteCode.AutoSize = true;
            this.lblSiteCode.BackColor = System.Drawing.Color.White;
            this.lblSiteCode.Location = new System.Drawing.Point(19, 192);
            this.lblSiteCode.Name = "lblSiteCode";
            this.lblSiteCode.Size = new System.Drawing.Size(25, 13);
            this.lblSiteCode.TabIndex = 12;
            this.lblSiteCode.Text = "Site";
            this.lblSiteCode.Visible = false;
            // 
            // btnAddSiteCode
            // 
            this.btnAddSiteCode.Location = new System.Drawing.Point(152, 363);
            this.btnAddSiteCode.Name = "btnAddSiteCode";
            this.btnAddSiteCode.Size = new System.Drawing.Size(75, 23);
            this.btnAddSiteCode.TabIndex = 24;
            this.btnAddSiteCode.Text = "Add";
            this.btnAddSiteCode.UseVisualStyleBackColor = true;
            this.btnAddSiteCode.Visible = false;
            this.btnAddSiteCode.Click += new System.EventHandler(this.btnAddSiteCode_Click);
            // 
            // treeViewOperatingSystem
            // 
            this.treeViewOperatingSystem.Location = new System.Drawing.Point(22, 203);
            this.treeViewOperatingSystem.Name = "treeViewOperatingSystem";
            this.treeViewOperatingSystem.Size = new System.Drawing.Size(377, 124);
            this.treeViewOperatingSystem.TabIndex = 17;
            this.treeViewOperatingSystem.Visible = false;
            this.treeViewOperatingSystem.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeViewOperatingSystem_AfterCheck);
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(22, 140);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(44, 13);
            this.labelControl10.TabIndex = 8;
            this.labelControl10.Text = "Operator";
            // 
            // lblOperatingSystem
            // 
            this.lblOperatingSystem.Location = new System.Drawing.Point(22, 185);
            this.lblOperatingSystem.Name = "lblOperatingSystem";
            this.lblOperatingSystem.Size = new System.Drawing.Size(118, 13);
            this.lblOperatingSystem.TabIndex = 11;
            this.lblOperatingSystem.Text = "Select Operating System";
            this.lblOperatingSystem.Visible = false;
            // 
            // txtMaxValue
            // 
            this.txtMaxValue.Location = new System.Drawing.Point(22, 248);
            this.txtMaxValue.Name = "txtMaxValue";
            this.txtMaxValue.Properties.Mask.BeepOnError = true;
            this.txtMaxValue.Size = new System.Drawing.Size(377, 20);
            this.txtMaxValue.TabIndex = 19;
            this.txtMaxValue.Visible = false;
            // 
            // lblMaxValue
            // 
            this.lblMaxValue.Location = new System.Drawing.Point(22, 229);
            this.lblMaxValue.Name = "lblMaxValue";
            this.lblMaxValue.Size = new System.Drawing.Size(49, 13);
            this.lblMaxValue.TabIndex = 18;
            this.lblMaxValue.Text = "Max Value";
            this.lblMaxValue.Visible = false;
            // 
            // txtValue
            // 
            this.txtValue.Location = new System.Drawing.Point(22, 204);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(377, 20);
            this.txtValue.TabIndex = 16;
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(22, 184);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(26, 13);
            this.lblValue.TabIndex = 8;
            this.lblValue.Text = "Value";
            // 
            // txtDriveLetter
            // 
            this.txtDriveLetter.Location = new System.Drawing.Point(299, 112);
            this.txtDriveLetter.Name = "txtDriveLetter";
            this.txtDriveLetter.Size = new System.Drawing.Size(100, 20);
            this.txtDriveLetter.TabIndex = 7;
            this.txtDriveLetter.Visible = false;
            // 
            // lblDriveLetter
            // 
            this.lblDriveLetter.Location = new System.Drawing.Point(299, 93);
            this.lblDriveLetter.Name = "lblDriveLetter";
            this.lblDriveLetter.Size = new System.Drawing.Size(91, 13);
            this.lblDriveLetter.TabIndex = 6;
            this.lblDriveLetter.Text = "Specify drive letter";
            this.lblDriveLetter.Visible = false;
            // 
            // cbLogicalDrive
            // 
            this.cbLogicalDrive.Location = new System.Drawing.Point(22, 112);
            this.cbLogicalDrive.Name = "cbLogicalDrive";
            this.cbLogicalDrive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbLogicalDrive.Properties.Items.AddRange(new object[] {
            "Any Drive",
            "System Drive",
            "Specific Drive"});
            this.cbLogicalDrive.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbLogicalDrive.Size = new System.Drawing.Size(251, 20);
            this.cbLogicalDrive.TabIndex = 5;
            this.cbLogicalDrive.Visible = false;
            this.cbLogicalDrive.SelectedValueChanged += new System.EventHandler(this.cbLogicalDrive_SelectedValueChanged);
            // 
            // lblLogicalDrive
            // 
            this.lblLogicalDrive.Location = new System.Drawing.Point(22, 93);
            this.lblLogicalDrive.Name = "lblLogicalDrive";
            this.lblLogicalDrive.Size = new System.Drawing.Size(88, 13);
            this.lblLogicalDrive.TabIndex = 4;
            this.lblLogicalDrive.Text = "Select logical drive";
            this.lblLogicalDrive.Visible = false;
            // 
            // cbDeviceRuleType
            // 
            this.cbDeviceRuleType.Location = new System.Drawing.Point(22, 67);
            this.cbDeviceRuleType.Name = "cbDeviceRuleType";
            this.cbDeviceRuleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDeviceRuleType.Properties.Items.AddRange(new object[] {
            "Value"});
            this.cbDeviceRuleType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbDeviceRuleType.Size = new System.Drawing.Size(377, 20);
            this.cbDeviceRuleType.TabIndex = 3;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(22, 48);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(48, 13);
            this.labelControl8.TabIndex = 2;
            this.labelControl8.Text = "Rule Type";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(22, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(45, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Condition";
            // 
            // cbDeviceCondition
            // 
            this.cbDeviceCondition.Location = new System.Drawing.Point(22, 22);
            this.cbDeviceCondition.Name = "cbDeviceCondition";
            this.cbDeviceCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbDeviceCondition.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Select"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LogicalName", "Name", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.cbDeviceCondition.Properties.DisplayMember = "DisplayName";
            this.cbDeviceCondition.Properties.NullText = "";
            this.cbDeviceCondition.Properties.ShowHeader = false;
            this.cbDeviceCondition.Properties.ValueMember = "LogicalName";
            this.cbDeviceCondition.Size = new System.Drawing.Size(377, 20);
            this.cbDeviceCondition.TabIndex = 1;
            this.cbDeviceCondition.EditValueChanged += new System.EventHandler(this.cbDeviceCondition_EditValueChanged);
            // 
            // cmbDeviceOperator
            // 
            this.cmbDeviceOperator.Location = new System.Drawing.Point(22, 159);
            this.cmbDeviceOperator.Name = "cmbDeviceOperator";
            this.cmbDeviceOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDeviceOperator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDeviceOperator.Size = new System.Drawing.Size(251, 20);
            this.cmbDeviceOperator.TabIndex = 10;
            this.cmbDeviceOperator.EditValueChanged += new System.EventHandler(this.cmbDeviceOperator_EditValueChanged);
            // 
            // lblOperatingSystemLang
            // 
            this.lblOperatingSystemLang.Location = new System.Drawing.Point(22, 185);
            this.lblOperatingSystemLang.Name = "lblOperatingSystemLang";
            this.lblOperatingSystemLang.Size = new System.Drawing.Size(181, 13);
            this.lblOperatingSystemLang.TabIndex = 27;
            this.lblOperatingSystemLang.Text = "Select Operating System Language(s)";
            this.lblOperatingSystemLang.Visible = false;
            // 
            // panelOU
            // 
            this.panelOU.BackColor = System.Drawing.Color.White;
            this.panelOU.Controls.Add(this.btnOURemove);
            this.panelOU.Controls.Add(this.btnOUEdit);
            this.panelOU.Controls.Add(this.btnOUAdd);
            this.panelOU.Controls.Add(this.lvOU);
            this.panelOU.Location = new System.Drawing.Point(20, 204);
            this.panelOU.Name = "panelOU";
            this.panelOU.Size = new System.Drawing.Size(379, 200);
            this.panelOU.TabIndex = 26;
            this.panelOU.Visible = false;
            // 
            // btnOURemove
            // 
            this.btnOURemove.Location = new System.Drawing.Point(294, 171);
            this.btnOURemove.Name = "btnOURemove";
            this.btnOURemove.Size = new System.Drawing.Size(75, 23);
            this.btnOURemove.TabIndex = 3;
            this.btnOURemove.Text = "Remove";
            this.btnOURemove.UseVisualStyleBackColor = true;
            this.btnOURemove.Click += new System.EventHandler(this.btnOURemove_Click);
            // 
            // btnOUEdit
            // 
            this.btnOUEdit.Location = new System.Drawing.Point(216, 171);
            this.btnOUEdit.Name = "btnOUEdit";
            this.btnOUEdit.Size = new System.Drawing.Size(75, 23);
            this.btnOUEdit.TabIndex = 2;
            this.btnOUEdit.Text = "Edit";
            this.btnOUEdit.UseVisualStyleBackColor = true;
            this.btnOUEdit.Click += new System.EventHandler(this.btnOUEdit_Click);
            // 
            // btnOUAdd
            // 
            this.btnOUAdd.Location = new System.Drawing.Point(138, 172);
            this.btnOUAdd.Name = "btnOUAdd";
            this.btnOUAdd.Size = new System.Drawing.Size(75, 23);
            this.btnOUAdd.TabIndex = 1;
            this.btnOUAdd.Text = "Add";
            this.btnOUAdd.UseVisualStyleBackColor = true;
            this.btnOUAdd.Click += new System.EventHandler(this.btnOUAdd_Click);
            // 
            // lvOU
            // 
            this.lvOU.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colOUName,
            this.colIncludeChildOU});
            this.lvOU.FullRowSelect = true;
            this.lvOU.HideSelection = false;
            this.lvOU.Location = new System.Drawing.Point(1, 1);
            this.lvOU.MultiSelect = false;
            this.lvOU.Name = "lvOU";
            this.lvOU.Size = new System.Drawing.Size(370, 165);
            this.lvOU.TabIndex = 0;
            this.lvOU.UseCompatibleStateImageBehavior = false;
            this.lvOU.View = System.Windows.Forms.View.Details;
            // 
            // colOUName
            // 
            this.colOUName.Text = "OU Name";
            this.colOUName.Width = 255;
            // 
            // colIncludeChildOU
            // 
            this.colIncludeChildOU.Text = "Include Child OUs";
            this.colIncludeChildOU.Width = 106;
            // 
            // lvOsLanguage
            // 
            this.lvOsLanguage.CheckBoxes = true;
            this.lvOsLanguage.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colOsLanguage,
            this.colOsLanguageId});
            this.lvOsLanguage.FullRowSelect = true;
            this.lvOsLanguage.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvOsLanguage.HideSelection = false;
            this.lvOsLanguage.Location = new System.Drawing.Point(20, 204);
            this.lvOsLanguage.Name = "lvOsLanguage";
            this.lvOsLanguage.Size = new System.Drawing.Size(379, 210);
            this.lvOsLanguage.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvOsLanguage.TabIndex = 4;
            this.lvOsLanguage.UseCompatibleStateImageBehavior = false;
            this.lvOsLanguage.View = System.Windows.Forms.View.Details;
            this.lvOsLanguage.Visible = false;
            // 
            // colOsLanguage
            // 
            this.colOsLanguage.Text = "";
            this.colOsLanguage.Width = 350;
            // 
            // colOsLanguageId
            // 
            this.colOsLanguageId.Text = "";
            this.colOsLanguageId.Width = 0;
            // 
            // cbBoolean
            // 
            this.cbBoolean.Location = new System.Drawing.Point(22, 204);
            this.cbBoolean.Name = "cbBoolean";
            this.cbBoolean.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBoolean.Properties.DropDownRows = 2;
            this.cbBoolean.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.cbBoolean.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbBoolean.Size = new System.Drawing.Size(249, 20);
            this.cbBoolean.TabIndex = 4;
            // 
            // wpUser
            // 
            this.wpUser.Controls.Add(this.cbValue);
            this.wpUser.Controls.Add(this.cbOperator);
            this.wpUser.Controls.Add(this.cbRuleType);
            this.wpUser.Controls.Add(this.cbCondition);
            this.wpUser.Controls.Add(this.labelControl7);
            this.wpUser.Controls.Add(this.labelControl6);
            this.wpUser.Controls.Add(this.labelControl5);
            this.wpUser.Controls.Add(this.labelControl4);
            this.wpUser.Name = "wpUser";
            this.wpUser.Size = new System.Drawing.Size(573, 425);
            this.wpUser.Text = "Create User Requirements";
            // 
            // cbValue
            // 
            this.cbValue.Location = new System.Drawing.Point(43, 210);
            this.cbValue.Name = "cbValue";
            this.cbValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbValue.Properties.Items.AddRange(new object[] {
            "True",
            "False"});
            this.cbValue.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbValue.Size = new System.Drawing.Size(385, 20);
            this.cbValue.TabIndex = 5;
            // 
            // cbOperator
            // 
            this.cbOperator.Location = new System.Drawing.Point(43, 154);
            this.cbOperator.Name = "cbOperator";
            this.cbOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbOperator.Properties.Items.AddRange(new object[] {
            "Equals"});
            this.cbOperator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbOperator.Size = new System.Drawing.Size(385, 20);
            this.cbOperator.TabIndex = 4;
            // 
            // cbRuleType
            // 
            this.cbRuleType.Location = new System.Drawing.Point(43, 96);
            this.cbRuleType.Name = "cbRuleType";
            this.cbRuleType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRuleType.Properties.Items.AddRange(new object[] {
            "Value"});
            this.cbRuleType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbRuleType.Size = new System.Drawing.Size(385, 20);
            this.cbRuleType.TabIndex = 3;
            // 
            // cbCondition
            // 
            this.cbCondition.Location = new System.Drawing.Point(43, 40);
            this.cbCondition.Name = "cbCondition";
            this.cbCondition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCondition.Properties.Items.AddRange(new object[] {
            "Primary Device"});
            this.cbCondition.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbCondition.Size = new System.Drawing.Size(385, 20);
            this.cbCondition.TabIndex = 1;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(43, 190);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(26, 13);
            this.labelControl7.TabIndex = 6;
            this.labelControl7.Text = "Value";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(43, 20);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(45, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Condition";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(43, 134);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(44, 13);
            this.labelControl5.TabIndex = 4;
            this.labelControl5.Text = "Operator";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(43, 76);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(48, 13);
            this.labelControl4.TabIndex = 2;
            this.labelControl4.Text = "Rule Type";
            // 
            // wpFinish
            // 
            this.wpFinish.Controls.Add(this.lblRequirements);
            this.wpFinish.Controls.Add(this.labelControl9);
            this.wpFinish.Name = "wpFinish";
            this.wpFinish.Size = new System.Drawing.Size(573, 425);
            this.wpFinish.Text = "Summary";
            // 
            // lblRequirements
            // 
            this.lblRequirements.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblRequirements.Location = new System.Drawing.Point(17, 58);
            this.lblRequirements.Name = "lblRequirements";
            this.lblRequirements.Size = new System.Drawing.Size(400, 0);
            this.lblRequirements.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(17, 18);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(421, 14);
            this.labelControl9.TabIndex = 0;
            this.labelControl9.Text = "Clicking on finish will add the following requirements to the selected package";
            // 
            // wpSCCMDevice
            // 
            this.wpSCCMDevice.Controls.Add(this.gcSCCMDeviceRequirements);
            this.wpSCCMDevice.Controls.Add(this.panelControl1);
            this.wpSCCMDevice.Name = "wpSCCMDevice";
            this.wpSCCMDevice.Size = new System.Drawing.Size(573, 425);
            this.wpSCCMDevice.Text = "Device Requirements from ConfigMgr";
            // 
            // gcSCCMDeviceRequirements
            // 
            this.gcSCCMDeviceRequirements.Location = new System.Drawing.Point(3, 3);
            this.gcSCCMDeviceRequirements.MainView = this.gvSCCMDeviceRequirements;
            this.gcSCCMDeviceRequirements.Name = "gcSCCMDeviceRequirements";
            this.gcSCCMDeviceRequirements.Size = new System.Drawing.Size(567, 325);
            this.gcSCCMDeviceRequirements.TabIndex = 0;
            this.gcSCCMDeviceRequirements.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSCCMDeviceRequirements});
            // 
            // gvSCCMDeviceRequirements
            // 
            this.gvSCCMDeviceRequirements.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcProduct,
            this.gcMinCPU,
            this.gcMinDiskSpace,
            this.gcMinDiskSize,
            this.gcMinRAM});
            this.gvSCCMDeviceRequirements.GridControl = this.gcSCCMDeviceRequirements;
            this.gvSCCMDeviceRequirements.Name = "gvSCCMDeviceRequirements";
            this.gvSCCMDeviceRequirements.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvSCCMDeviceRequirements.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvSCCMDeviceRequirements.OptionsBehavior.Editable = false;
            this.gvSCCMDeviceRequirements.OptionsCustomization.AllowGroup = false;
            this.gvSCCMDeviceRequirements.OptionsFind.AlwaysVisible = true;
            this.gvSCCMDeviceRequirements.OptionsView.ShowGroupPanel = false;
            // 
            // gcProduct
            // 
            this.gcProduct.AppearanceCell.Options.UseTextOptions = true;
            this.gcProduct.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcProduct.Caption = "Deployment Name";
            this.gcProduct.FieldName = "Product";
            this.gcProduct.Name = "gcProduct";
            this.gcProduct.Visible = true;
            this.gcProduct.VisibleIndex = 0;
            // 
            // gcMinCPU
            // 
            this.gcMinCPU.AppearanceCell.Options.UseTextOptions = true;
            this.gcMinCPU.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcMinCPU.Caption = "Min CPU (MHz)";
            this.gcMinCPU.DisplayFormat.FormatString = "n0";
            this.gcMinCPU.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcMinCPU.FieldName = "MinCPU";
            this.gcMinCPU.Name = "gcMinCPU";
            this.gcMinCPU.Visible = true;
            this.gcMinCPU.VisibleIndex = 1;
            // 
            // gcMinDiskSpace
            // 
            this.gcMinDiskSpace.AppearanceCell.Options.UseTextOptions = true;
            this.gcMinDiskSpace.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcMinDiskSpace.Caption = "Min Disk Space (MB)";
            this.gcMinDiskSpace.DisplayFormat.FormatString = "n0";
            this.gcMinDiskSpace.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcMinDiskSpace.FieldName = "MinDiskFree";
            this.gcMinDiskSpace.Name = "gcMinDiskSpace";
            this.gcMinDiskSpace.Visible = true;
            this.gcMinDiskSpace.VisibleIndex = 2;
            // 
            // gcMinDiskSize
            // 
            this.gcMinDiskSize.AppearanceCell.Options.UseTextOptions = true;
            this.gcMinDiskSize.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcMinDiskSize.Caption = "Min Disk Size (MB)";
            this.gcMinDiskSize.DisplayFormat.FormatString = "n0";
            this.gcMinDiskSize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcMinDiskSize.FieldName = "MinDiskSize";
            this.gcMinDiskSize.Name = "gcMinDiskSize";
            this.gcMinDiskSize.Visible = true;
            this.gcMinDiskSize.VisibleIndex = 3;
            // 
            // gcMinRAM
            // 
            this.gcMinRAM.AppearanceCell.Options.UseTextOptions = true;
            this.gcMinRAM.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gcMinRAM.Caption = "Min RAM (MB)";
            this.gcMinRAM.DisplayFormat.FormatString = "n0";
            this.gcMinRAM.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gcMinRAM.FieldName = "MinRAM";
            this.gcMinRAM.Name = "gcMinRAM";
            this.gcMinRAM.Visible = true;
            this.gcMinRAM.VisibleIndex = 4;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.labelControl12);
            this.panelControl1.Controls.Add(this.lblMinRAM);
            this.panelControl1.Controls.Add(this.lblMinDiskFree);
            this.panelControl1.Controls.Add(this.lblMinCPU);
            this.panelControl1.Location = new System.Drawing.Point(296, 177);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(274, 151);
            this.panelControl1.TabIndex = 1;
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl12.Appearance.Options.UseFont = true;
            this.labelControl12.Location = new System.Drawing.Point(51, 6);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(198, 13);
            this.labelControl12.TabIndex = 1;
            this.labelControl12.Text = "Selected Application Requirements";
            // 
            // lblMinRAM
            // 
            this.lblMinRAM.Location = new System.Drawing.Point(5, 118);
            this.lblMinRAM.Name = "lblMinRAM";
            this.lblMinRAM.Size = new System.Drawing.Size(45, 13);
            this.lblMinRAM.TabIndex = 3;
            this.lblMinRAM.Text = "Min RAM:";
            // 
            // lblMinDiskFree
            // 
            this.lblMinDiskFree.Location = new System.Drawing.Point(5, 75);
            this.lblMinDiskFree.Name = "lblMinDiskFree";
            this.lblMinDiskFree.Size = new System.Drawing.Size(76, 13);
            this.lblMinDiskFree.TabIndex = 2;
            this.lblMinDiskFree.Text = "Min Free space:";
            // 
            // lblMinCPU
            // 
            this.lblMinCPU.Location = new System.Drawing.Point(5, 32);
            this.lblMinCPU.Name = "lblMinCPU";
            this.lblMinCPU.Size = new System.Drawing.Size(43, 13);
            this.lblMinCPU.TabIndex = 0;
            this.lblMinCPU.Text = "Min CPU:";
            // 
            // wpSubDevice
            // 
            this.wpSubDevice.Controls.Add(this.label1);
            this.wpSubDevice.Controls.Add(this.rgSubDevice);
            this.wpSubDevice.Name = "wpSubDevice";
            this.wpSubDevice.Size = new System.Drawing.Size(573, 425);
            this.wpSubDevice.Text = "Select the device requirements type";
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(4, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(546, 65);
            this.label1.TabIndex = 0;
            this.label1.Text = "The wizard can pull deployments from Microsoft ConfigMgr to help you create your" +
    " Device Requirement, or you can create a custom Device Requirement.";
            // 
            // rgSubDevice
            // 
            this.rgSubDevice.Location = new System.Drawing.Point(36, 75);
            this.rgSubDevice.Name = "rgSubDevice";
            this.rgSubDevice.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSubDevice.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)0, "Custom Device requirement"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)1, "Device requirement from ConfigMgr")});
            this.rgSubDevice.Size = new System.Drawing.Size(358, 96);
            this.rgSubDevice.TabIndex = 1;
            // 
            // wpSCCMCredential
            // 
            this.wpSCCMCredential.Controls.Add(this.tbSccmPassword);
            this.wpSCCMCredential.Controls.Add(this.labelSccmPassword);
            this.wpSCCMCredential.Controls.Add(this.tbSccmUsername);
            this.wpSCCMCredential.Controls.Add(this.labelSccmUserName);
            this.wpSCCMCredential.Controls.Add(this.chkSccmUseNTCredentials);
            this.wpSCCMCredential.Controls.Add(this.tbSccmSiteCode);
            this.wpSCCMCredential.Controls.Add(this.labelControl13);
            this.wpSCCMCredential.Controls.Add(this.tbSccmServer);
            this.wpSCCMCredential.Controls.Add(this.labelControl14);
            this.wpSCCMCredential.Name = "wpSCCMCredential";
            this.wpSCCMCredential.Size = new System.Drawing.Size(573, 425);
            this.wpSCCMCredential.Text = "ConfigMgr Credentials";
            // 
            // tbSccmPassword
            // 
            this.tbSccmPassword.Location = new System.Drawing.Point(148, 238);
            this.tbSccmPassword.Name = "tbSccmPassword";
            this.tbSccmPassword.Properties.UseSystemPasswordChar = true;
            this.tbSccmPassword.Size = new System.Drawing.Size(311, 20);
            this.tbSccmPassword.TabIndex = 18;
            // 
            // labelSccmPassword
            // 
            this.labelSccmPassword.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.labelSccmPassword.Appearance.Options.UseFont = true;
            this.labelSccmPassword.Location = new System.Drawing.Point(63, 241);
            this.labelSccmPassword.Name = "labelSccmPassword";
            this.labelSccmPassword.Size = new System.Drawing.Size(53, 13);
            this.labelSccmPassword.TabIndex = 17;
            this.labelSccmPassword.Text = "Password:";
            // 
            // tbSccmUsername
            // 
            this.tbSccmUsername.Location = new System.Drawing.Point(148, 208);
            this.tbSccmUsername.Name = "tbSccmUsername";
            this.tbSccmUsername.Size = new System.Drawing.Size(311, 20);
            this.tbSccmUsername.TabIndex = 16;
            // 
            // labelSccmUserName
            // 
            this.labelSccmUserName.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.labelSccmUserName.Appearance.Options.UseFont = true;
            this.labelSccmUserName.Location = new System.Drawing.Point(63, 211);
            this.labelSccmUserName.Name = "labelSccmUserName";
            this.labelSccmUserName.Size = new System.Drawing.Size(55, 13);
            this.labelSccmUserName.TabIndex = 15;
            this.labelSccmUserName.Text = "Username:";
            // 
            // chkSccmUseNTCredentials
            // 
            this.chkSccmUseNTCredentials.Location = new System.Drawing.Point(62, 179);
            this.chkSccmUseNTCredentials.Name = "chkSccmUseNTCredentials";
            this.chkSccmUseNTCredentials.Properties.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.chkSccmUseNTCredentials.Properties.Appearance.Options.UseFont = true;
            this.chkSccmUseNTCredentials.Properties.Caption = "Use Windows Authentication";
            this.chkSccmUseNTCredentials.Size = new System.Drawing.Size(193, 19);
            this.chkSccmUseNTCredentials.TabIndex = 14;
            this.chkSccmUseNTCredentials.CheckedChanged += new System.EventHandler(this.chkSccmUseNTCredentials_CheckedChanged);
            // 
            // tbSccmSiteCode
            // 
            this.tbSccmSiteCode.Location = new System.Drawing.Point(148, 113);
            this.tbSccmSiteCode.Name = "tbSccmSiteCode";
            this.tbSccmSiteCode.Properties.MaxLength = 3;
            this.tbSccmSiteCode.Size = new System.Drawing.Size(311, 20);
            this.tbSccmSiteCode.TabIndex = 13;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(64, 116);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(52, 13);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Text = "Site Code:";
            // 
            // tbSccmServer
            // 
            this.tbSccmServer.Location = new System.Drawing.Point(148, 78);
            this.tbSccmServer.Name = "tbSccmServer";
            this.tbSccmServer.Size = new System.Drawing.Size(311, 20);
            this.tbSccmServer.TabIndex = 11;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(64, 81);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(35, 13);
            this.labelControl14.TabIndex = 10;
            this.labelControl14.Text = "Server:";
            // 
            // aSCMRequirementDefinitionBindingSource
            // 
            this.aSCMRequirementDefinitionBindingSource.DataSource = typeof(AdminStudio.SCCM.Model.ASCMRequirementDefinition);
            // 
            // RequirementWizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 593);
            this.Controls.Add(this.wcRequirement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.Name = "RequirementWizardForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.wcRequirement)).EndInit();
            this.wcRequirement.ResumeLayout(false);
            this.wpWelcome.ResumeLayout(false);
            this.wpWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgRequirementTypes.Properties)).EndInit();
            this.wpCustom.ResumeLayout(false);
            this.scCustomRequirement.Panel1.ResumeLayout(false);
            this.scCustomRequirement.Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scCustomRequirement)).EndInit();
            this.scCustomRequirement.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbCustomCondition.Properties)).EndInit();
            this.wpDevice.ResumeLayout(false);
            this.wpDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSiteCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSiteCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repTxtEditSiteCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOwnershipValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMaxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDriveLetter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbLogicalDrive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDeviceRuleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbDeviceCondition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDeviceOperator.Properties)).EndInit();
            this.panelOU.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbBoolean.Properties)).EndInit();
            this.wpUser.ResumeLayout(false);
            this.wpUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRuleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCondition.Properties)).EndInit();
            this.wpFinish.ResumeLayout(false);
            this.wpFinish.PerformLayout();
            this.wpSCCMDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcSCCMDeviceRequirements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSCCMDeviceRequirements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.wpSubDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgSubDevice.Properties)).EndInit();
            this.wpSCCMCredential.ResumeLayout(false);
            this.wpSCCMCredential.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSccmUseNTCredentials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmSiteCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmServer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.aSCMRequirementDefinitionBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
