namespace AdminStudio.SCCM.Control
{
    partial class SupersedenceWizardForm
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.wcSupersedence = new DevExpress.XtraWizard.WizardControl();
            this.wpSupersedenceWelcome = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.rgSupersedenceType = new DevExpress.XtraEditors.RadioGroup();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.wpCatalogSupersedence = new DevExpress.XtraWizard.WizardPage();
            this.gcCatalogSupersedence = new DevExpress.XtraGrid.GridControl();
            this.gvCatalogSupersedence = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplication = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.wpSupersedenceComplete = new DevExpress.XtraWizard.CompletionWizardPage();
            this.labelConfirmationMessage = new DevExpress.XtraEditors.LabelControl();
            this.wpSCCMSupersedence = new DevExpress.XtraWizard.WizardPage();
            this.gcSccmSupersedence = new DevExpress.XtraGrid.GridControl();
            this.gvSccmSupersedence = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.wcSupersedence)).BeginInit();
            this.wcSupersedence.SuspendLayout();
            this.wpSupersedenceWelcome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgSupersedenceType.Properties)).BeginInit();
            this.wpCatalogSupersedence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCatalogSupersedence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCatalogSupersedence)).BeginInit();
            this.wpSupersedenceComplete.SuspendLayout();
            this.wpSCCMSupersedence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSccmSupersedence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSccmSupersedence)).BeginInit();
            this.wpSCCMCredentials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmUsername.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSccmUseNTCredentials.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmSiteCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmServer.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // wcSupersedence
            // 
            this.wcSupersedence.Controls.Add(this.wpSupersedenceWelcome);
            this.wcSupersedence.Controls.Add(this.wpCatalogSupersedence);
            this.wcSupersedence.Controls.Add(this.wpSupersedenceComplete);
            this.wcSupersedence.Controls.Add(this.wpSCCMSupersedence);
            this.wcSupersedence.Controls.Add(this.wpSCCMCredentials);
            this.wcSupersedence.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wcSupersedence.HelpVisible = true;
            this.wcSupersedence.Location = new System.Drawing.Point(0, 0);
            this.wcSupersedence.LookAndFeel.SkinName = "Caramel";
            this.wcSupersedence.LookAndFeel.UseDefaultLookAndFeel = false;
            this.wcSupersedence.Name = "wcSupersedence";
            this.wcSupersedence.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpSupersedenceWelcome,
            this.wpCatalogSupersedence,
            this.wpSCCMSupersedence,
            this.wpSCCMCredentials,
            this.wpSupersedenceComplete});
            this.wcSupersedence.Size = new System.Drawing.Size(654, 476);
            this.wcSupersedence.Text = "Supersedence Wizard";
            this.wcSupersedence.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wcSupersedence.HelpClick += new DevExpress.XtraWizard.WizardButtonClickEventHandler(this.wcSupersedence_HelpClick);
            this.wcSupersedence.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.wcSupersedence_HelpRequested);
            // 
            // wpSupersedenceWelcome
            // 
            this.wpSupersedenceWelcome.Controls.Add(this.rgSupersedenceType);
            this.wpSupersedenceWelcome.Controls.Add(this.labelControl2);
            this.wpSupersedenceWelcome.Controls.Add(this.labelControl1);
            this.wpSupersedenceWelcome.IntroductionText = "This wizard simplifies the implementation of adding dependencies by guiding the user through a series of simple steps";
            this.wpSupersedenceWelcome.Name = "wpSupersedenceWelcome";
            this.wpSupersedenceWelcome.Size = new System.Drawing.Size(594, 314);
            this.wpSupersedenceWelcome.Text = "Welcome to the Supersedence Wizard";
            // 
            // rgSupersedenceType
            // 
            this.rgSupersedenceType.Location = new System.Drawing.Point(4, 72);
            this.rgSupersedenceType.Name = "rgSupersedenceType";
            this.rgSupersedenceType.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgSupersedenceType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Select Supersedence from Application Catalog"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Select Supersedence from ConfigMgr")});
            this.rgSupersedenceType.Size = new System.Drawing.Size(379, 57);
            this.rgSupersedenceType.TabIndex = 2;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl2.Location = new System.Drawing.Point(4, 52);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(344, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Choose the Supersedence method that you would like to use:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(4, 4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(571, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "This wizard simplifies the implementation of defining supersedences by guiding the user through a series of simple steps";
            // 
            // wpCatalogSupersedence
            // 
            this.wpCatalogSupersedence.Controls.Add(this.gcCatalogSupersedence);
            this.wpCatalogSupersedence.Controls.Add(this.labelControl3);
            this.wpCatalogSupersedence.Name = "wpCatalogSupersedence";
            this.wpCatalogSupersedence.Size = new System.Drawing.Size(594, 314);
            this.wpCatalogSupersedence.Text = "Deployment types in Application Catalog";
            // 
            // gcCatalogSupersedence
            // 
            gridLevelNode1.RelationName = "Level1";
            this.gcCatalogSupersedence.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gcCatalogSupersedence.Location = new System.Drawing.Point(4, 21);
            this.gcCatalogSupersedence.MainView = this.gvCatalogSupersedence;
            this.gcCatalogSupersedence.Name = "gcCatalogSupersedence";
            this.gcCatalogSupersedence.Size = new System.Drawing.Size(587, 290);
            this.gcCatalogSupersedence.TabIndex = 1;
            this.gcCatalogSupersedence.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvCatalogSupersedence});
            // 
            // gvCatalogSupersedence
            // 
            this.gvCatalogSupersedence.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSelection,
            this.colPriority,
            this.colApplication,
            this.colName});
            this.gvCatalogSupersedence.GridControl = this.gcCatalogSupersedence;
            this.gvCatalogSupersedence.Name = "gvCatalogSupersedence";
            this.gvCatalogSupersedence.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCatalogSupersedence.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvCatalogSupersedence.OptionsFind.AlwaysVisible = true;
            this.gvCatalogSupersedence.OptionsView.ShowGroupPanel = false;
            // 
            // colSelection
            // 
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
            this.labelControl3.Location = new System.Drawing.Point(3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(277, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Select the dependent supersedence(s) from the list below";
            // 
            // wpSupersedenceComplete
            // 
            this.wpSupersedenceComplete.Controls.Add(this.labelConfirmationMessage);
            this.wpSupersedenceComplete.Name = "wpSupersedenceComplete";
            this.wpSupersedenceComplete.Size = new System.Drawing.Size(594, 314);
            this.wpSupersedenceComplete.Text = "Summary";
            // 
            // labelConfirmationMessage
            // 
            this.labelConfirmationMessage.Location = new System.Drawing.Point(4, 4);
            this.labelConfirmationMessage.Name = "labelConfirmationMessage";
            this.labelConfirmationMessage.Size = new System.Drawing.Size(0, 13);
            this.labelConfirmationMessage.TabIndex = 0;
            // 
            // wpSCCMSupersedence
            // 
            this.wpSCCMSupersedence.Controls.Add(this.gcSccmSupersedence);
            this.wpSCCMSupersedence.Controls.Add(this.labelControl8);
            this.wpSCCMSupersedence.Name = "wpSCCMSupersedence";
            this.wpSCCMSupersedence.Size = new System.Drawing.Size(594, 314);
            this.wpSCCMSupersedence.Text = "Deployment types in ConfigMgr";
            // 
            // gcSccmSupersedence
            // 
            gridLevelNode2.RelationName = "Level1";
            this.gcSccmSupersedence.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.gcSccmSupersedence.Location = new System.Drawing.Point(4, 23);
            this.gcSccmSupersedence.MainView = this.gvSccmSupersedence;
            this.gcSccmSupersedence.Name = "gcSccmSupersedence";
            this.gcSccmSupersedence.Size = new System.Drawing.Size(587, 288);
            this.gcSccmSupersedence.TabIndex = 1;
            this.gcSccmSupersedence.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSccmSupersedence});
            // 
            // gvSccmSupersedence
            // 
            this.gvSccmSupersedence.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn3,
            this.gridColumn4});
            this.gvSccmSupersedence.GridControl = this.gcSccmSupersedence;
            this.gvSccmSupersedence.Name = "gvSccmSupersedence";
            this.gvSccmSupersedence.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvSccmSupersedence.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gvSccmSupersedence.OptionsFind.AlwaysVisible = true;
            this.gvSccmSupersedence.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Select";
            this.gridColumn1.FieldName = "Selected";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 45;
            // 
            // gridColumn3
            // 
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
            this.labelControl8.Location = new System.Drawing.Point(3, 5);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(277, 13);
            this.labelControl8.TabIndex = 0;
            this.labelControl8.Text = "Select the dependent supersedence(s) from the list below";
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
            this.tbSccmPassword.Location = new System.Drawing.Point(56, 238);
            this.tbSccmPassword.Name = "tbSccmPassword";
            this.tbSccmPassword.Properties.UseSystemPasswordChar = true;
            this.tbSccmPassword.Size = new System.Drawing.Size(193, 20);
            this.tbSccmPassword.TabIndex = 9;
            // 
            // labelSccmPassword
            // 
            this.labelSccmPassword.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelSccmPassword.Location = new System.Drawing.Point(56, 222);
            this.labelSccmPassword.Name = "labelSccmPassword";
            this.labelSccmPassword.Size = new System.Drawing.Size(57, 13);
            this.labelSccmPassword.TabIndex = 8;
            this.labelSccmPassword.Text = "Password:";
            // 
            // tbSccmUsername
            // 
            this.tbSccmUsername.Location = new System.Drawing.Point(56, 189);
            this.tbSccmUsername.Name = "tbSccmUsername";
            this.tbSccmUsername.Size = new System.Drawing.Size(193, 20);
            this.tbSccmUsername.TabIndex = 7;
            // 
            // labelSccmUserName
            // 
            this.labelSccmUserName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelSccmUserName.Location = new System.Drawing.Point(56, 173);
            this.labelSccmUserName.Name = "labelSccmUserName";
            this.labelSccmUserName.Size = new System.Drawing.Size(61, 13);
            this.labelSccmUserName.TabIndex = 6;
            this.labelSccmUserName.Text = "Username:";
            // 
            // chkSccmUseNTCredentials
            // 
            this.chkSccmUseNTCredentials.Location = new System.Drawing.Point(36, 143);
            this.chkSccmUseNTCredentials.Name = "chkSccmUseNTCredentials";
            this.chkSccmUseNTCredentials.Properties.Caption = "Use Windows Authentication";
            this.chkSccmUseNTCredentials.Size = new System.Drawing.Size(193, 19);
            this.chkSccmUseNTCredentials.TabIndex = 5;
            this.chkSccmUseNTCredentials.CheckedChanged += new System.EventHandler(this.chkSccmUseNTCredentials_CheckedChanged);
            // 
            // tbSccmSiteCode
            // 
            this.tbSccmSiteCode.Location = new System.Drawing.Point(38, 107);
            this.tbSccmSiteCode.Name = "tbSccmSiteCode";
            this.tbSccmSiteCode.Properties.MaxLength = 3;
            this.tbSccmSiteCode.Size = new System.Drawing.Size(211, 20);
            this.tbSccmSiteCode.TabIndex = 4;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Location = new System.Drawing.Point(38, 91);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(56, 13);
            this.labelControl7.TabIndex = 3;
            this.labelControl7.Text = "Site Code:";
            // 
            // tbSccmServer
            // 
            this.tbSccmServer.Location = new System.Drawing.Point(38, 58);
            this.tbSccmServer.Name = "tbSccmServer";
            this.tbSccmServer.Size = new System.Drawing.Size(211, 20);
            this.tbSccmServer.TabIndex = 2;
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl6.Location = new System.Drawing.Point(38, 42);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(41, 13);
            this.labelControl6.TabIndex = 1;
            this.labelControl6.Text = "Server:";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(4, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(284, 13);
            this.labelControl5.TabIndex = 0;
            this.labelControl5.Text = "Please provide the ConfigMgr credentials";
            // 
            // SupersedenceWizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 476);
            this.Controls.Add(this.wcSupersedence);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(670, 515);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(670, 515);
            this.Name = "SupersedenceWizardForm";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.wcSupersedence)).EndInit();
            this.wcSupersedence.ResumeLayout(false);
            this.wpSupersedenceWelcome.ResumeLayout(false);
            this.wpSupersedenceWelcome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgSupersedenceType.Properties)).EndInit();
            this.wpCatalogSupersedence.ResumeLayout(false);
            this.wpCatalogSupersedence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcCatalogSupersedence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvCatalogSupersedence)).EndInit();
            this.wpSupersedenceComplete.ResumeLayout(false);
            this.wpSupersedenceComplete.PerformLayout();
            this.wpSCCMSupersedence.ResumeLayout(false);
            this.wpSCCMSupersedence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcSccmSupersedence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSccmSupersedence)).EndInit();
            this.wpSCCMCredentials.ResumeLayout(false);
            this.wpSCCMCredentials.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmUsername.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSccmUseNTCredentials.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmSiteCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbSccmServer.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wcSupersedence;
        private DevExpress.XtraWizard.WelcomeWizardPage wpSupersedenceWelcome;
        private DevExpress.XtraWizard.WizardPage wpCatalogSupersedence;
        private DevExpress.XtraWizard.CompletionWizardPage wpSupersedenceComplete;
        private DevExpress.XtraEditors.RadioGroup rgSupersedenceType;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gcCatalogSupersedence;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCatalogSupersedence;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraWizard.WizardPage wpSCCMSupersedence;
        private DevExpress.XtraGrid.Columns.GridColumn colSelection;
        private DevExpress.XtraGrid.Columns.GridColumn colPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colApplication;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.LabelControl labelConfirmationMessage;
        private DevExpress.XtraWizard.WizardPage wpSCCMCredentials;
        private DevExpress.XtraEditors.TextEdit tbSccmPassword;
        private DevExpress.XtraEditors.LabelControl labelSccmPassword;
        private DevExpress.XtraEditors.TextEdit tbSccmUsername;
        private DevExpress.XtraEditors.LabelControl labelSccmUserName;
        private DevExpress.XtraEditors.CheckEdit chkSccmUseNTCredentials;
        private DevExpress.XtraEditors.TextEdit tbSccmSiteCode;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.TextEdit tbSccmServer;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraGrid.GridControl gcSccmSupersedence;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSccmSupersedence;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraEditors.LabelControl labelControl8;
    }
}
