namespace AdminStudio.SCCM.Control
{
    partial class DetectionMethodWizardForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.wcDetectionMethod = new DevExpress.XtraWizard.WizardControl();
            this.wpWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.rgDetectionType = new DevExpress.XtraEditors.RadioGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.wpComplete = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelConfirmation = new System.Windows.Forms.Label();
            this.wpFileSystemDetection = new DevExpress.XtraWizard.WizardPage();
            this.chkFileAssWith32BitApp = new DevExpress.XtraEditors.CheckEdit();
            this.lblFileSystDet = new DevExpress.XtraEditors.LabelControl();
            this.lblMaximum = new DevExpress.XtraEditors.LabelControl();
            this.btnFileBrowse = new System.Windows.Forms.Button();
            this.tbValFS = new DevExpress.XtraEditors.TextEdit();
            this.cbFileSystemOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.cbFileSystemProperties = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.tbFileSystemPropertyValue = new System.Windows.Forms.TextBox();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.chkFileSystemExistenseOnly = new DevExpress.XtraEditors.CheckEdit();
            this.tbFileSystemFileOrFolderName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tbFileSystemPath = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.cbFileSystemType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.wpRegistryDetection = new DevExpress.XtraWizard.WizardPage();
            this.lblRegDet = new DevExpress.XtraEditors.LabelControl();
            this.lblValRegistry = new DevExpress.XtraEditors.LabelControl();
            this.tbValRegistry = new DevExpress.XtraEditors.TextEdit();
            this.cbRegistryOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.cbRegistryValue = new System.Windows.Forms.TextBox();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.chkRegistryCheckForExistenceOnly = new DevExpress.XtraEditors.CheckEdit();
            this.cbRegistryDataType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.chkRegistryAssocistedWith32BitApp = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseDefaultRegistryValue = new DevExpress.XtraEditors.CheckEdit();
            this.tbRegistryValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.tbRegistryKey = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.cbRegistryHive = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.wpMsiDetection = new DevExpress.XtraWizard.WizardPage();
            this.lblWinInsDet = new DevExpress.XtraEditors.LabelControl();
            this.btnBrowseMSI = new System.Windows.Forms.Button();
            this.cbMsiOperator = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.cbMsiProperty = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.tbMsiValue = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.chkMsiCheckForExistenceOnly = new DevExpress.XtraEditors.CheckEdit();
            this.tbMsiProductCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.wpScript = new DevExpress.XtraWizard.WizardPage();
            this.chkRunScriptAs32Bit = new DevExpress.XtraEditors.CheckEdit();
            this.lblScriptDet = new DevExpress.XtraEditors.LabelControl();
            this.btnFileDilalog = new System.Windows.Forms.Button();
            this.lblScriptContents = new DevExpress.XtraEditors.LabelControl();
            this.cbScriptType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblScriptType = new DevExpress.XtraEditors.LabelControl();
            this.tbScriptContents = new DevExpress.XtraEditors.MemoEdit();
            this.openScriptFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wcDetectionMethod)).BeginInit();
            this.wcDetectionMethod.SuspendLayout();
            this.wpWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetectionType.Properties)).BeginInit();
            this.wpComplete.SuspendLayout();
            this.wpFileSystemDetection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFileAssWith32BitApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbValFS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFileSystemOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFileSystemProperties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFileSystemExistenseOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFileSystemFileOrFolderName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFileSystemPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFileSystemType.Properties)).BeginInit();
            this.wpRegistryDetection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbValRegistry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRegistryOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegistryCheckForExistenceOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRegistryDataType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegistryAssocistedWith32BitApp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseDefaultRegistryValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRegistryValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRegistryKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRegistryHive.Properties)).BeginInit();
            this.wpMsiDetection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMsiOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMsiProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMsiValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMsiCheckForExistenceOnly.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMsiProductCode.Properties)).BeginInit();
            this.wpScript.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRunScriptAs32Bit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbScriptType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbScriptContents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // wcDetectionMethod
            // 
            this.wcDetectionMethod.Controls.Add(this.wpWelcome);
            this.wcDetectionMethod.Controls.Add(this.wpComplete);
            this.wcDetectionMethod.Controls.Add(this.wpFileSystemDetection);
            this.wcDetectionMethod.Controls.Add(this.wpRegistryDetection);
            this.wcDetectionMethod.Controls.Add(this.wpMsiDetection);
            this.wcDetectionMethod.Controls.Add(this.wpScript);
            this.wcDetectionMethod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wcDetectionMethod.HelpVisible = true;
            this.wcDetectionMethod.Name = "wcDetectionMethod";
            this.wcDetectionMethod.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpWelcome,
            this.wpFileSystemDetection,
            this.wpRegistryDetection,
            this.wpMsiDetection,
            this.wpScript,
            this.wpComplete});
            this.wcDetectionMethod.Size = new System.Drawing.Size(675, 525);
            this.wcDetectionMethod.Text = "Detection Method Wizard";
            this.wcDetectionMethod.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wcDetectionMethod.HelpClick += new DevExpress.XtraWizard.WizardButtonClickEventHandler(this.wcDetectionMethod_HelpClick);
            this.wcDetectionMethod.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.wcDetectionMethod_HelpRequested);
            // 
            // wpWelcome
            // 
            this.wpWelcome.Controls.Add(this.labelControl12);
            this.wpWelcome.Controls.Add(this.rgDetectionType);
            this.wpWelcome.Controls.Add(this.label1);
            this.wpWelcome.Name = "wpWelcome";
            this.wpWelcome.Size = new System.Drawing.Size(615, 358);
            this.wpWelcome.Text = "Welcome to the Detection Method Wizard";
            // 
            // labelControl12
            // 
            this.labelControl12.Location = new System.Drawing.Point(4, 4);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(582, 13);
            this.labelControl12.TabIndex = 0;
            this.labelControl12.Text = "This wizard simplifies the implementation of adding detection methods by guiding the user through a series of simple steps";
            // 
            // rgDetectionType
            // 
            this.rgDetectionType.Location = new System.Drawing.Point(23, 88);
            this.rgDetectionType.Name = "rgDetectionType";
            this.rgDetectionType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgDetectionType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "File System"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Registry"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Windows Installer"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Script")});
            this.rgDetectionType.Size = new System.Drawing.Size(250, 96);
            this.rgDetectionType.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.White;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(4, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(340, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Please select the detection type that you would like to use:";
            // 
            // wpComplete
            // 
            this.wpComplete.Controls.Add(this.labelConfirmation);
            this.wpComplete.Name = "wpComplete";
            this.wpComplete.Size = new System.Drawing.Size(615, 358);
            this.wpComplete.Text = "Summary";
            // 
            // labelConfirmation
            // 
            this.labelConfirmation.AutoSize = true;
            this.labelConfirmation.BackColor = System.Drawing.Color.White;
            this.labelConfirmation.Location = new System.Drawing.Point(4, 4);
            this.labelConfirmation.Name = "labelConfirmation";
            this.labelConfirmation.Size = new System.Drawing.Size(0, 13);
            this.labelConfirmation.TabIndex = 0;
            // 
            // wpFileSystemDetection
            // 
            this.wpFileSystemDetection.Controls.Add(this.chkFileAssWith32BitApp);
            this.wpFileSystemDetection.Controls.Add(this.lblFileSystDet);
            this.wpFileSystemDetection.Controls.Add(this.lblMaximum);
            this.wpFileSystemDetection.Controls.Add(this.btnFileBrowse);
            this.wpFileSystemDetection.Controls.Add(this.tbValFS);
            this.wpFileSystemDetection.Controls.Add(this.cbFileSystemOperator);
            this.wpFileSystemDetection.Controls.Add(this.labelControl7);
            this.wpFileSystemDetection.Controls.Add(this.cbFileSystemProperties);
            this.wpFileSystemDetection.Controls.Add(this.labelControl6);
            this.wpFileSystemDetection.Controls.Add(this.tbFileSystemPropertyValue);
            this.wpFileSystemDetection.Controls.Add(this.labelControl5);
            this.wpFileSystemDetection.Controls.Add(this.chkFileSystemExistenseOnly);
            this.wpFileSystemDetection.Controls.Add(this.tbFileSystemFileOrFolderName);
            this.wpFileSystemDetection.Controls.Add(this.labelControl4);
            this.wpFileSystemDetection.Controls.Add(this.tbFileSystemPath);
            this.wpFileSystemDetection.Controls.Add(this.labelControl3);
            this.wpFileSystemDetection.Controls.Add(this.cbFileSystemType);
            this.wpFileSystemDetection.Controls.Add(this.labelControl1);
            this.wpFileSystemDetection.Name = "wpFileSystemDetection";
            this.wpFileSystemDetection.Size = new System.Drawing.Size(615, 358);
            this.wpFileSystemDetection.Text = "File System Detection";
            // 
            // chkFileAssWith32BitApp
            // 
            this.chkFileAssWith32BitApp.Location = new System.Drawing.Point(100, 129);
            this.chkFileAssWith32BitApp.Name = "chkFileAssWith32BitApp";
            this.chkFileAssWith32BitApp.Properties.Caption = "Associated with 32-bit application on 64-bit systems";
            this.chkFileAssWith32BitApp.Size = new System.Drawing.Size(274, 20);
            this.chkFileAssWith32BitApp.TabIndex = 5;
            // 
            // lblFileSystDet
            // 
            this.lblFileSystDet.Location = new System.Drawing.Point(4, 4);
            this.lblFileSystDet.Name = "lblFileSystDet";
            this.lblFileSystDet.Size = new System.Drawing.Size(427, 13);
            this.lblFileSystDet.TabIndex = 45;
            this.lblFileSystDet.Text = "Enter File or Folder path information and the conditions to be applied on the selected file.";
            // 
            // lblMaximum
            // 
            this.lblMaximum.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblMaximum.Appearance.Options.UseFont = true;
            this.lblMaximum.Location = new System.Drawing.Point(102, 273);
            this.lblMaximum.Name = "lblMaximum";
            this.lblMaximum.Size = new System.Drawing.Size(59, 13);
            this.lblMaximum.TabIndex = 44;
            this.lblMaximum.Text = "Maximum:";
            this.lblMaximum.Visible = false;
            // 
            // btnFileBrowse
            // 
            this.btnFileBrowse.Location = new System.Drawing.Point(390, 56);
            this.btnFileBrowse.Name = "btnFileBrowse";
            this.btnFileBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnFileBrowse.TabIndex = 2;
            this.btnFileBrowse.Text = "Browse...";
            this.btnFileBrowse.UseVisualStyleBackColor = true;
            this.btnFileBrowse.Click += new System.EventHandler(this.btnFileBrowse_Click);
            // 
            // tbValFS
            // 
            this.tbValFS.Location = new System.Drawing.Point(180, 270);
            this.tbValFS.Name = "tbValFS";
            this.tbValFS.Size = new System.Drawing.Size(238, 20);
            this.tbValFS.TabIndex = 10;
            this.tbValFS.Visible = false;
            // 
            // cbFileSystemOperator
            // 
            this.cbFileSystemOperator.Location = new System.Drawing.Point(164, 212);
            this.cbFileSystemOperator.Name = "cbFileSystemOperator";
            this.cbFileSystemOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFileSystemOperator.Properties.Items.AddRange(new object[] {
            "Equals",
            "Not Equal to",
            "Greater than or equal to",
            "Greater than",
            "Less than",
            "Less than or equal to",
            "Between",
            "One of",
            "None of"});
            this.cbFileSystemOperator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbFileSystemOperator.Size = new System.Drawing.Size(254, 20);
            this.cbFileSystemOperator.TabIndex = 8;
            this.cbFileSystemOperator.SelectedIndexChanged += new System.EventHandler(this.cbFileSystemOperator_SelectedIndexChanged);
            this.cbFileSystemOperator.SelectedValueChanged += new System.EventHandler(this.cbFileSystemOperator_SelectedValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Location = new System.Drawing.Point(102, 215);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(54, 13);
            this.labelControl7.TabIndex = 25;
            this.labelControl7.Text = "Operator:";
            // 
            // cbFileSystemProperties
            // 
            this.cbFileSystemProperties.Location = new System.Drawing.Point(164, 183);
            this.cbFileSystemProperties.Name = "cbFileSystemProperties";
            this.cbFileSystemProperties.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFileSystemProperties.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbFileSystemProperties.Size = new System.Drawing.Size(254, 20);
            this.cbFileSystemProperties.TabIndex = 7;
            this.cbFileSystemProperties.SelectedIndexChanged += new System.EventHandler(this.cbFileSystemProperties_SelectedIndexChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Appearance.Options.UseFont = true;
            this.labelControl6.Location = new System.Drawing.Point(102, 186);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(53, 13);
            this.labelControl6.TabIndex = 23;
            this.labelControl6.Text = "Property:";
            // 
            // tbFileSystemPropertyValue
            // 
            this.tbFileSystemPropertyValue.Location = new System.Drawing.Point(180, 241);
            this.tbFileSystemPropertyValue.Name = "tbFileSystemPropertyValue";
            this.tbFileSystemPropertyValue.Size = new System.Drawing.Size(238, 21);
            this.tbFileSystemPropertyValue.TabIndex = 9;
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl5.Appearance.Options.UseFont = true;
            this.labelControl5.Location = new System.Drawing.Point(102, 244);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(34, 13);
            this.labelControl5.TabIndex = 21;
            this.labelControl5.Text = "Value:";
            // 
            // chkFileSystemExistenseOnly
            // 
            this.chkFileSystemExistenseOnly.Location = new System.Drawing.Point(100, 154);
            this.chkFileSystemExistenseOnly.Name = "chkFileSystemExistenseOnly";
            this.chkFileSystemExistenseOnly.Properties.Caption = "Check for existence only";
            this.chkFileSystemExistenseOnly.Size = new System.Drawing.Size(255, 20);
            this.chkFileSystemExistenseOnly.TabIndex = 6;
            this.chkFileSystemExistenseOnly.CheckedChanged += new System.EventHandler(this.chkFileSystemExistenseOnly_CheckedChanged);
            // 
            // tbFileSystemFileOrFolderName
            // 
            this.tbFileSystemFileOrFolderName.Location = new System.Drawing.Point(121, 93);
            this.tbFileSystemFileOrFolderName.Name = "tbFileSystemFileOrFolderName";
            this.tbFileSystemFileOrFolderName.Size = new System.Drawing.Size(253, 20);
            this.tbFileSystemFileOrFolderName.TabIndex = 4;
            this.tbFileSystemFileOrFolderName.EditValueChanged += new System.EventHandler(this.tbFileSystemFileOrFolderName_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.Location = new System.Drawing.Point(4, 96);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(108, 13);
            this.labelControl4.TabIndex = 18;
            this.labelControl4.Text = "File or folder name:";
            // 
            // tbFileSystemPath
            // 
            this.tbFileSystemPath.Location = new System.Drawing.Point(121, 58);
            this.tbFileSystemPath.Name = "tbFileSystemPath";
            this.tbFileSystemPath.Size = new System.Drawing.Size(253, 20);
            this.tbFileSystemPath.TabIndex = 3;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl3.Appearance.Options.UseFont = true;
            this.labelControl3.Location = new System.Drawing.Point(3, 61);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(29, 13);
            this.labelControl3.TabIndex = 16;
            this.labelControl3.Text = "Path:";
            // 
            // cbFileSystemType
            // 
            this.cbFileSystemType.Location = new System.Drawing.Point(121, 23);
            this.cbFileSystemType.Name = "cbFileSystemType";
            this.cbFileSystemType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbFileSystemType.Properties.Items.AddRange(new object[] {
            "File",
            "Folder"});
            this.cbFileSystemType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbFileSystemType.Size = new System.Drawing.Size(100, 20);
            this.cbFileSystemType.TabIndex = 1;
            this.cbFileSystemType.SelectedIndexChanged += new System.EventHandler(this.cbFileSystemType_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Location = new System.Drawing.Point(3, 30);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(31, 13);
            this.labelControl1.TabIndex = 14;
            this.labelControl1.Text = "Type:";
            // 
            // wpRegistryDetection
            // 
            this.wpRegistryDetection.Controls.Add(this.lblRegDet);
            this.wpRegistryDetection.Controls.Add(this.lblValRegistry);
            this.wpRegistryDetection.Controls.Add(this.tbValRegistry);
            this.wpRegistryDetection.Controls.Add(this.cbRegistryOperator);
            this.wpRegistryDetection.Controls.Add(this.labelControl11);
            this.wpRegistryDetection.Controls.Add(this.cbRegistryValue);
            this.wpRegistryDetection.Controls.Add(this.labelControl13);
            this.wpRegistryDetection.Controls.Add(this.chkRegistryCheckForExistenceOnly);
            this.wpRegistryDetection.Controls.Add(this.cbRegistryDataType);
            this.wpRegistryDetection.Controls.Add(this.labelControl10);
            this.wpRegistryDetection.Controls.Add(this.chkRegistryAssocistedWith32BitApp);
            this.wpRegistryDetection.Controls.Add(this.chkUseDefaultRegistryValue);
            this.wpRegistryDetection.Controls.Add(this.tbRegistryValue);
            this.wpRegistryDetection.Controls.Add(this.labelControl9);
            this.wpRegistryDetection.Controls.Add(this.tbRegistryKey);
            this.wpRegistryDetection.Controls.Add(this.labelControl8);
            this.wpRegistryDetection.Controls.Add(this.cbRegistryHive);
            this.wpRegistryDetection.Controls.Add(this.labelControl2);
            this.wpRegistryDetection.Name = "wpRegistryDetection";
            this.wpRegistryDetection.Size = new System.Drawing.Size(615, 358);
            this.wpRegistryDetection.Text = "Registry Detection";
            // 
            // lblRegDet
            // 
            this.lblRegDet.Location = new System.Drawing.Point(5, 3);
            this.lblRegDet.Name = "lblRegDet";
            this.lblRegDet.Size = new System.Drawing.Size(348, 13);
            this.lblRegDet.TabIndex = 39;
            this.lblRegDet.Text = "Provide the Windows Registry values and the conditions on these values";
            // 
            // lblValRegistry
            // 
            this.lblValRegistry.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblValRegistry.Appearance.Options.UseFont = true;
            this.lblValRegistry.Location = new System.Drawing.Point(335, 326);
            this.lblValRegistry.Name = "lblValRegistry";
            this.lblValRegistry.Size = new System.Drawing.Size(59, 13);
            this.lblValRegistry.TabIndex = 38;
            this.lblValRegistry.Text = "Maximum:";
            this.lblValRegistry.Visible = false;
            // 
            // tbValRegistry
            // 
            this.tbValRegistry.Location = new System.Drawing.Point(400, 323);
            this.tbValRegistry.Name = "tbValRegistry";
            this.tbValRegistry.Size = new System.Drawing.Size(194, 20);
            this.tbValRegistry.TabIndex = 10;
            this.tbValRegistry.Visible = false;
            // 
            // cbRegistryOperator
            // 
            this.cbRegistryOperator.Location = new System.Drawing.Point(131, 295);
            this.cbRegistryOperator.Name = "cbRegistryOperator";
            this.cbRegistryOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRegistryOperator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbRegistryOperator.Size = new System.Drawing.Size(198, 20);
            this.cbRegistryOperator.TabIndex = 8;
            this.cbRegistryOperator.SelectedIndexChanged += new System.EventHandler(this.cbRegistryOperator_SelectedIndexChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl11.Appearance.Options.UseFont = true;
            this.labelControl11.Location = new System.Drawing.Point(71, 298);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(54, 13);
            this.labelControl11.TabIndex = 35;
            this.labelControl11.Text = "Operator:";
            // 
            // cbRegistryValue
            // 
            this.cbRegistryValue.AcceptsReturn = true;
            this.cbRegistryValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.cbRegistryValue.Location = new System.Drawing.Point(131, 320);
            this.cbRegistryValue.Multiline = true;
            this.cbRegistryValue.Name = "cbRegistryValue";
            this.cbRegistryValue.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.cbRegistryValue.Size = new System.Drawing.Size(200, 32);
            this.cbRegistryValue.TabIndex = 9;
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Location = new System.Drawing.Point(71, 326);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(34, 13);
            this.labelControl13.TabIndex = 33;
            this.labelControl13.Text = "Value:";
            // 
            // chkRegistryCheckForExistenceOnly
            // 
            this.chkRegistryCheckForExistenceOnly.Location = new System.Drawing.Point(70, 270);
            this.chkRegistryCheckForExistenceOnly.Name = "chkRegistryCheckForExistenceOnly";
            this.chkRegistryCheckForExistenceOnly.Properties.Caption = "Check for existence only";
            this.chkRegistryCheckForExistenceOnly.Size = new System.Drawing.Size(255, 20);
            this.chkRegistryCheckForExistenceOnly.TabIndex = 7;
            this.chkRegistryCheckForExistenceOnly.CheckedChanged += new System.EventHandler(this.chkRegistryCheckForExistenceOnly_CheckedChanged);
            // 
            // cbRegistryDataType
            // 
            this.cbRegistryDataType.Location = new System.Drawing.Point(72, 233);
            this.cbRegistryDataType.Name = "cbRegistryDataType";
            this.cbRegistryDataType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRegistryDataType.Properties.Items.AddRange(new object[] {
            "String",
            "Integer",
            "Version"});
            this.cbRegistryDataType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbRegistryDataType.Size = new System.Drawing.Size(322, 20);
            this.cbRegistryDataType.TabIndex = 6;
            this.cbRegistryDataType.SelectedValueChanged += new System.EventHandler(this.cbRegistryDataType_SelectedValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl10.Appearance.Options.UseFont = true;
            this.labelControl10.Location = new System.Drawing.Point(5, 236);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(61, 13);
            this.labelControl10.TabIndex = 30;
            this.labelControl10.Text = "Data Type:";
            // 
            // chkRegistryAssocistedWith32BitApp
            // 
            this.chkRegistryAssocistedWith32BitApp.Location = new System.Drawing.Point(70, 198);
            this.chkRegistryAssocistedWith32BitApp.Name = "chkRegistryAssocistedWith32BitApp";
            this.chkRegistryAssocistedWith32BitApp.Properties.Caption = "Associated with 32-bit application on 64-bit systems";
            this.chkRegistryAssocistedWith32BitApp.Size = new System.Drawing.Size(322, 20);
            this.chkRegistryAssocistedWith32BitApp.TabIndex = 5;
            // 
            // chkUseDefaultRegistryValue
            // 
            this.chkUseDefaultRegistryValue.Location = new System.Drawing.Point(70, 173);
            this.chkUseDefaultRegistryValue.Name = "chkUseDefaultRegistryValue";
            this.chkUseDefaultRegistryValue.Properties.Caption = "Use (Default) registry value";
            this.chkUseDefaultRegistryValue.Size = new System.Drawing.Size(322, 20);
            this.chkUseDefaultRegistryValue.TabIndex = 4;
            this.chkUseDefaultRegistryValue.CheckedChanged += new System.EventHandler(this.chkUseDefaultRegistryValue_CheckedChanged);
            // 
            // tbRegistryValue
            // 
            this.tbRegistryValue.Location = new System.Drawing.Point(72, 146);
            this.tbRegistryValue.Name = "tbRegistryValue";
            this.tbRegistryValue.Size = new System.Drawing.Size(322, 20);
            this.tbRegistryValue.TabIndex = 3;
            this.tbRegistryValue.EditValueChanged += new System.EventHandler(this.tbRegistryValue_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl9.Appearance.Options.UseFont = true;
            this.labelControl9.Location = new System.Drawing.Point(5, 149);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(34, 13);
            this.labelControl9.TabIndex = 26;
            this.labelControl9.Text = "Value:";
            // 
            // tbRegistryKey
            // 
            this.tbRegistryKey.Location = new System.Drawing.Point(72, 56);
            this.tbRegistryKey.Name = "tbRegistryKey";
            this.tbRegistryKey.Size = new System.Drawing.Size(322, 73);
            this.tbRegistryKey.TabIndex = 2;
            // 
            // labelControl8
            // 
            this.labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl8.Appearance.Options.UseFont = true;
            this.labelControl8.Location = new System.Drawing.Point(5, 59);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(24, 13);
            this.labelControl8.TabIndex = 24;
            this.labelControl8.Text = "Key:";
            // 
            // cbRegistryHive
            // 
            this.cbRegistryHive.Location = new System.Drawing.Point(72, 24);
            this.cbRegistryHive.Name = "cbRegistryHive";
            this.cbRegistryHive.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbRegistryHive.Properties.Items.AddRange(new object[] {
            "HKEY_CLASSES_ROOT",
            "HKEY_CURRENT_CONFIG",
            "HKEY_CURRENT_USER",
            "HKEY_LOCAL_MACHINE",
            "HKEY_USERS"});
            this.cbRegistryHive.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbRegistryHive.Size = new System.Drawing.Size(322, 20);
            this.cbRegistryHive.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Location = new System.Drawing.Point(5, 27);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 13);
            this.labelControl2.TabIndex = 22;
            this.labelControl2.Text = "Hive:";
            // 
            // wpMsiDetection
            // 
            this.wpMsiDetection.Controls.Add(this.lblWinInsDet);
            this.wpMsiDetection.Controls.Add(this.btnBrowseMSI);
            this.wpMsiDetection.Controls.Add(this.cbMsiOperator);
            this.wpMsiDetection.Controls.Add(this.labelControl15);
            this.wpMsiDetection.Controls.Add(this.cbMsiProperty);
            this.wpMsiDetection.Controls.Add(this.labelControl16);
            this.wpMsiDetection.Controls.Add(this.tbMsiValue);
            this.wpMsiDetection.Controls.Add(this.labelControl17);
            this.wpMsiDetection.Controls.Add(this.chkMsiCheckForExistenceOnly);
            this.wpMsiDetection.Controls.Add(this.tbMsiProductCode);
            this.wpMsiDetection.Controls.Add(this.labelControl14);
            this.wpMsiDetection.Name = "wpMsiDetection";
            this.wpMsiDetection.Size = new System.Drawing.Size(615, 358);
            this.wpMsiDetection.Text = "Windows Installer Detection";
            // 
            // lblWinInsDet
            // 
            this.lblWinInsDet.Location = new System.Drawing.Point(3, 3);
            this.lblWinInsDet.Name = "lblWinInsDet";
            this.lblWinInsDet.Size = new System.Drawing.Size(438, 13);
            this.lblWinInsDet.TabIndex = 44;
            this.lblWinInsDet.Text = "Provide the product information and the conditions that needs to be applied on this product";
            // 
            // btnBrowseMSI
            // 
            this.btnBrowseMSI.Location = new System.Drawing.Point(409, 25);
            this.btnBrowseMSI.Name = "btnBrowseMSI";
            this.btnBrowseMSI.Size = new System.Drawing.Size(75, 24);
            this.btnBrowseMSI.TabIndex = 2;
            this.btnBrowseMSI.Tag = "Browse MSI file";
            this.btnBrowseMSI.Text = "Browse...";
            this.btnBrowseMSI.UseVisualStyleBackColor = true;
            this.btnBrowseMSI.Click += new System.EventHandler(this.btnBrowseMSI_Click);
            // 
            // cbMsiOperator
            // 
            this.cbMsiOperator.Location = new System.Drawing.Point(146, 121);
            this.cbMsiOperator.Name = "cbMsiOperator";
            this.cbMsiOperator.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMsiOperator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbMsiOperator.Size = new System.Drawing.Size(247, 20);
            this.cbMsiOperator.TabIndex = 5;
            // 
            // labelControl15
            // 
            this.labelControl15.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl15.Appearance.Options.UseFont = true;
            this.labelControl15.Location = new System.Drawing.Point(86, 125);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(54, 13);
            this.labelControl15.TabIndex = 37;
            this.labelControl15.Text = "Operator:";
            // 
            // cbMsiProperty
            // 
            this.cbMsiProperty.Location = new System.Drawing.Point(146, 91);
            this.cbMsiProperty.Name = "cbMsiProperty";
            this.cbMsiProperty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMsiProperty.Properties.Items.AddRange(new object[] {
            "Version",
            "Upgrade Code"});
            this.cbMsiProperty.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbMsiProperty.Size = new System.Drawing.Size(247, 20);
            this.cbMsiProperty.TabIndex = 4;
            this.cbMsiProperty.SelectedIndexChanged += new System.EventHandler(this.cbMsiProperty_SelectedIndexChanged);
            this.cbMsiProperty.SelectedValueChanged += new System.EventHandler(this.cbMsiProperty_SelectedValueChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl16.Appearance.Options.UseFont = true;
            this.labelControl16.Location = new System.Drawing.Point(86, 95);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(53, 13);
            this.labelControl16.TabIndex = 35;
            this.labelControl16.Text = "Property:";
            // 
            // tbMsiValue
            // 
            this.tbMsiValue.Location = new System.Drawing.Point(146, 151);
            this.tbMsiValue.Name = "tbMsiValue";
            this.tbMsiValue.Size = new System.Drawing.Size(247, 20);
            this.tbMsiValue.TabIndex = 6;
            this.tbMsiValue.TextChanged += new System.EventHandler(this.tbMsiValue_TextChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl17.Appearance.Options.UseFont = true;
            this.labelControl17.Location = new System.Drawing.Point(86, 155);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(34, 13);
            this.labelControl17.TabIndex = 33;
            this.labelControl17.Text = "Value:";
            // 
            // chkMsiCheckForExistenceOnly
            // 
            this.chkMsiCheckForExistenceOnly.Location = new System.Drawing.Point(84, 66);
            this.chkMsiCheckForExistenceOnly.Name = "chkMsiCheckForExistenceOnly";
            this.chkMsiCheckForExistenceOnly.Properties.Caption = "Check for existence only";
            this.chkMsiCheckForExistenceOnly.Size = new System.Drawing.Size(255, 20);
            this.chkMsiCheckForExistenceOnly.TabIndex = 3;
            this.chkMsiCheckForExistenceOnly.CheckedChanged += new System.EventHandler(this.chkMsiCheckForExistenceOnly_CheckedChanged);
            // 
            // tbMsiProductCode
            // 
            this.tbMsiProductCode.Location = new System.Drawing.Point(86, 28);
            this.tbMsiProductCode.Name = "tbMsiProductCode";
            this.tbMsiProductCode.Size = new System.Drawing.Size(307, 20);
            this.tbMsiProductCode.TabIndex = 1;
            // 
            // labelControl14
            // 
            this.labelControl14.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl14.Appearance.Options.UseFont = true;
            this.labelControl14.Location = new System.Drawing.Point(3, 31);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(78, 13);
            this.labelControl14.TabIndex = 30;
            this.labelControl14.Text = "Product Code:";
            // 
            // wpScript
            // 
            this.wpScript.Controls.Add(this.chkRunScriptAs32Bit);
            this.wpScript.Controls.Add(this.lblScriptDet);
            this.wpScript.Controls.Add(this.btnFileDilalog);
            this.wpScript.Controls.Add(this.lblScriptContents);
            this.wpScript.Controls.Add(this.cbScriptType);
            this.wpScript.Controls.Add(this.lblScriptType);
            this.wpScript.Controls.Add(this.tbScriptContents);
            this.wpScript.Name = "wpScript";
            this.wpScript.Size = new System.Drawing.Size(615, 358);
            this.wpScript.Text = "Script Detection";
            // 
            // chkRunScriptAs32Bit
            // 
            this.chkRunScriptAs32Bit.Location = new System.Drawing.Point(12, 54);
            this.chkRunScriptAs32Bit.Name = "chkRunScriptAs32Bit";
            this.chkRunScriptAs32Bit.Properties.Caption = "Run script as 32-bit process on 64-bit clients";
            this.chkRunScriptAs32Bit.Size = new System.Drawing.Size(270, 20);
            this.chkRunScriptAs32Bit.TabIndex = 43;
            // 
            // lblScriptDet
            // 
            this.lblScriptDet.Location = new System.Drawing.Point(3, 3);
            this.lblScriptDet.Name = "lblScriptDet";
            this.lblScriptDet.Size = new System.Drawing.Size(162, 13);
            this.lblScriptDet.TabIndex = 42;
            this.lblScriptDet.Text = "Provide the script file information.";
            // 
            // btnFileDilalog
            // 
            this.btnFileDilalog.Location = new System.Drawing.Point(297, 28);
            this.btnFileDilalog.Name = "btnFileDilalog";
            this.btnFileDilalog.Size = new System.Drawing.Size(75, 23);
            this.btnFileDilalog.TabIndex = 2;
            this.btnFileDilalog.Text = "Browse...";
            this.btnFileDilalog.UseVisualStyleBackColor = true;
            this.btnFileDilalog.Click += new System.EventHandler(this.btnFileDilalog_Click);
            // 
            // lblScriptContents
            // 
            this.lblScriptContents.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblScriptContents.Appearance.Options.UseFont = true;
            this.lblScriptContents.Location = new System.Drawing.Point(14, 77);
            this.lblScriptContents.Name = "lblScriptContents";
            this.lblScriptContents.Size = new System.Drawing.Size(87, 13);
            this.lblScriptContents.TabIndex = 39;
            this.lblScriptContents.Text = "Script Contents";
            // 
            // cbScriptType
            // 
            this.cbScriptType.Location = new System.Drawing.Point(84, 28);
            this.cbScriptType.Name = "cbScriptType";
            this.cbScriptType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbScriptType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbScriptType.Size = new System.Drawing.Size(198, 20);
            this.cbScriptType.TabIndex = 1;
            this.cbScriptType.SelectedIndexChanged += new System.EventHandler(this.cbScriptType_SelectedIndexChanged);
            // 
            // lblScriptType
            // 
            this.lblScriptType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblScriptType.Appearance.Options.UseFont = true;
            this.lblScriptType.Location = new System.Drawing.Point(14, 31);
            this.lblScriptType.Name = "lblScriptType";
            this.lblScriptType.Size = new System.Drawing.Size(64, 13);
            this.lblScriptType.TabIndex = 0;
            this.lblScriptType.Text = "Script Type";
            // 
            // tbScriptContents
            // 
            this.tbScriptContents.Location = new System.Drawing.Point(14, 96);
            this.tbScriptContents.Name = "tbScriptContents";
            this.tbScriptContents.Size = new System.Drawing.Size(567, 237);
            this.tbScriptContents.TabIndex = 4;
            // 
            // errorProvider
            // 
            this.errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider.ContainerControl = this;
            // 
            // DetectionMethodWizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(675, 525);
            this.Controls.Add(this.wcDetectionMethod);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(677, 557);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(677, 557);
            this.Name = "DetectionMethodWizardForm";
            ((System.ComponentModel.ISupportInitialize)(this.wcDetectionMethod)).EndInit();
            this.wcDetectionMethod.ResumeLayout(false);
            this.wpWelcome.ResumeLayout(false);
            this.wpWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDetectionType.Properties)).EndInit();
            this.wpComplete.ResumeLayout(false);
            this.wpComplete.PerformLayout();
            this.wpFileSystemDetection.ResumeLayout(false);
            this.wpFileSystemDetection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFileAssWith32BitApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbValFS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFileSystemOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFileSystemProperties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFileSystemExistenseOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFileSystemFileOrFolderName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFileSystemPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbFileSystemType.Properties)).EndInit();
            this.wpRegistryDetection.ResumeLayout(false);
            this.wpRegistryDetection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbValRegistry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRegistryOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegistryCheckForExistenceOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRegistryDataType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRegistryAssocistedWith32BitApp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseDefaultRegistryValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRegistryValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRegistryKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbRegistryHive.Properties)).EndInit();
            this.wpMsiDetection.ResumeLayout(false);
            this.wpMsiDetection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMsiOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbMsiProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMsiValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMsiCheckForExistenceOnly.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMsiProductCode.Properties)).EndInit();
            this.wpScript.ResumeLayout(false);
            this.wpScript.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkRunScriptAs32Bit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbScriptType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbScriptContents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wcDetectionMethod;
        private DevExpress.XtraWizard.WelcomeWizardPage wpWelcome;
        private DevExpress.XtraWizard.CompletionWizardPage wpComplete;
        private DevExpress.XtraWizard.WizardPage wpFileSystemDetection;
        private DevExpress.XtraWizard.WizardPage wpRegistryDetection;
        private DevExpress.XtraWizard.WizardPage wpMsiDetection;
        private DevExpress.XtraEditors.ComboBoxEdit cbFileSystemOperator;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.ComboBoxEdit cbFileSystemProperties;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CheckEdit chkFileSystemExistenseOnly;
        private DevExpress.XtraEditors.TextEdit tbFileSystemFileOrFolderName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit tbFileSystemPath;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit cbFileSystemType;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbRegistryOperator;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private System.Windows.Forms.TextBox cbRegistryValue;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CheckEdit chkRegistryCheckForExistenceOnly;
        private DevExpress.XtraEditors.ComboBoxEdit cbRegistryDataType;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CheckEdit chkRegistryAssocistedWith32BitApp;
        private DevExpress.XtraEditors.CheckEdit chkUseDefaultRegistryValue;
        private DevExpress.XtraEditors.TextEdit tbRegistryValue;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.MemoEdit tbRegistryKey;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit cbRegistryHive;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit cbMsiOperator;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.ComboBoxEdit cbMsiProperty;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.TextEdit tbMsiValue;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CheckEdit chkMsiCheckForExistenceOnly;
        private DevExpress.XtraEditors.TextEdit tbMsiProductCode;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.RadioGroup rgDetectionType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelConfirmation;
        private DevExpress.XtraWizard.WizardPage wpScript;
        private DevExpress.XtraEditors.ComboBoxEdit cbScriptType;
        private DevExpress.XtraEditors.LabelControl lblScriptType;
        private DevExpress.XtraEditors.LabelControl lblScriptContents;
        private DevExpress.XtraEditors.MemoEdit tbScriptContents;
        private System.Windows.Forms.OpenFileDialog openScriptFileDialog;
        private DevExpress.XtraEditors.LabelControl lblValRegistry;
        private DevExpress.XtraEditors.TextEdit tbValRegistry;
        private System.Windows.Forms.Button btnFileBrowse;
        private System.Windows.Forms.Button btnBrowseMSI;
        private DevExpress.XtraEditors.LabelControl lblMaximum;
        private DevExpress.XtraEditors.TextEdit tbValFS;
        private System.Windows.Forms.TextBox tbFileSystemPropertyValue;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl lblFileSystDet;
        private DevExpress.XtraEditors.LabelControl lblRegDet;
        private DevExpress.XtraEditors.LabelControl lblWinInsDet;
        private DevExpress.XtraEditors.LabelControl lblScriptDet;
        private DevExpress.XtraEditors.CheckEdit chkFileAssWith32BitApp;
        private System.Windows.Forms.Button btnFileDilalog;
        private DevExpress.XtraEditors.CheckEdit chkRunScriptAs32Bit;
        private System.Windows.Forms.ErrorProvider errorProvider;
    }
}
