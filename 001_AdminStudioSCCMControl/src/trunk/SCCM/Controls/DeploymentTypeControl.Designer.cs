namespace AdminStudio.SCCM.Control
{
  partial class DeploymentTypeControl
  {
    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode5 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode6 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode7 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode8 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode9 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode10 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode11 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode12 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.XtraGrid.GridLevelNode gridLevelNode13 = new DevExpress.XtraGrid.GridLevelNode();
      this.gvContent = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colContentPropertyName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colContentPropertyValue = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcDeploymentTypes = new DevExpress.XtraGrid.GridControl();
      this.gvPrograms = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colProgramsPropertyName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colProgramsPropertyValue = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gvUserExp = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colUserExpPropertyName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colUserExpPropertyValue = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gvDetectionMethod = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colDMConnector = new DevExpress.XtraGrid.Columns.GridColumn();
      this.riAndOrEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.colDMGroupStart = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDMDetectionClause = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDMGroupEnd = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gvRequirements = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.grdCategory = new DevExpress.XtraGrid.Columns.GridColumn();
      this.grdCondition = new DevExpress.XtraGrid.Columns.GridColumn();
      this.grdOperator = new DevExpress.XtraGrid.Columns.GridColumn();
      this.grdValue = new DevExpress.XtraGrid.Columns.GridColumn();
      this.grdDrive = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gvDependencies = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colDepName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.collDepApp = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDepTechnology = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDepAutoInstall = new DevExpress.XtraGrid.Columns.GridColumn();
      this.riAutoInstallTrueFalse = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.colSource = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gvSupersedence = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colApplicationName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colOldDT = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colReplacementDT = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colUnistall = new DevExpress.XtraGrid.Columns.GridColumn();
      this.rUninstallTrueFalse = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.colSupersedenceSource = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gvReturnCodes = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCodeType = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colNameRC = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gvVirtualEnvironments = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gColEnvName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gvDetMetAppx = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.property = new DevExpress.XtraGrid.Columns.GridColumn();
      this.value = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gvFrmWrk = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.name = new DevExpress.XtraGrid.Columns.GridColumn();
      this.minVersion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.architecture = new DevExpress.XtraGrid.Columns.GridColumn();
      this.includedWith = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gvPublishing = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.checkEdit = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnVersion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnTarget = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gvInstallBehavior = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gcInstallBehaviorName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gcInstallBehaviorDisplayName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gvDeploymentTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colPriority = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
      this.riRequirementsOperatorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.riBoolEdit = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.riContentHandlingModeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.riContentUnInstallContentSettings = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.riOnSlowNetwork = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.riInstallBehaviour = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.riLogonRequirement = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.riProgramVisibility = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.riEnforceBehaviour = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.riProductCodeButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.riOperatingSystem = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
      this.riOnSlowNetworkMsiExe = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.riNumericSpinEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
      this.riBoolReqUserInteraction = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.riBoolProvisionForAllUsers = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.riContent = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.riUnistallContentLocation = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.riBoolEditDisabled = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.riCommandlines = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.riIntuneInstallBehaviour = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.riDeviceRestartBehaviour = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
      this.riUninstallContentButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.btnAddDetectionMethods = new System.Windows.Forms.ToolStripButton();
      this.btnEditDetectionMethods = new System.Windows.Forms.ToolStripButton();
      this.btnDeleteDetectionMethods = new System.Windows.Forms.ToolStripButton();
      this.tsbtnGroup = new System.Windows.Forms.ToolStripButton();
      this.tsbtnUnGroup = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.btnAddRequirement = new System.Windows.Forms.ToolStripButton();
      this.btnEditRequirement = new System.Windows.Forms.ToolStripButton();
      this.btnDeleteRequirement = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
      this.btnAddDependencies = new System.Windows.Forms.ToolStripButton();
      this.tsbtnEditDependency = new System.Windows.Forms.ToolStripButton();
      this.btnDeleteDependencies = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.btnAddSupersedence = new System.Windows.Forms.ToolStripButton();
      this.btnDeleteSupersedence = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
      this.btnAddReturnCode = new System.Windows.Forms.ToolStripButton();
      this.btnEditReturnCode = new System.Windows.Forms.ToolStripButton();
      this.btnDeleteReturnCode = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.btnAddInstallBehavior = new System.Windows.Forms.ToolStripButton();
      this.btnEditInstallBehavior = new System.Windows.Forms.ToolStripButton();
      this.btnDeleteInstallBehavior = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
      this.tsbtnPriority = new System.Windows.Forms.ToolStripButton();
      this.folderDlg = new System.Windows.Forms.FolderBrowserDialog();
      ((System.ComponentModel.ISupportInitialize)(this.gvContent)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcDeploymentTypes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvPrograms)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvUserExp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvDetectionMethod)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riAndOrEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvRequirements)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvDependencies)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riAutoInstallTrueFalse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvSupersedence)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rUninstallTrueFalse)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvReturnCodes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvVirtualEnvironments)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvDetMetAppx)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvFrmWrk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvPublishing)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvInstallBehavior)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvDeploymentTypes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riRequirementsOperatorEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riBoolEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riContentHandlingModeEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riContentUnInstallContentSettings)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riOnSlowNetwork)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riInstallBehaviour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riLogonRequirement)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riProgramVisibility)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riEnforceBehaviour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riProductCodeButtonEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riOperatingSystem)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riOnSlowNetworkMsiExe)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riNumericSpinEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riBoolReqUserInteraction)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riBoolProvisionForAllUsers)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riContent)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riUnistallContentLocation)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riBoolEditDisabled)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riCommandlines)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riIntuneInstallBehaviour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riDeviceRestartBehaviour)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.riUninstallContentButtonEdit)).BeginInit();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // gvContent
      // 
      this.gvContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.gvContent.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContentPropertyName,
            this.colContentPropertyValue});
      this.gvContent.GridControl = this.gcDeploymentTypes;
      this.gvContent.Name = "gvContent";
      this.gvContent.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvContent.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvContent.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
      this.gvContent.OptionsCustomization.AllowSort = false;
      this.gvContent.OptionsDetail.AllowExpandEmptyDetails = true;
      this.gvContent.OptionsMenu.EnableColumnMenu = false;
      this.gvContent.OptionsMenu.EnableFooterMenu = false;
      this.gvContent.OptionsMenu.EnableGroupPanelMenu = false;
      this.gvContent.OptionsMenu.ShowAutoFilterRowItem = false;
      this.gvContent.OptionsMenu.ShowGroupSortSummaryItems = false;
      this.gvContent.DragObjectOver += new DevExpress.XtraGrid.Views.Base.DragObjectOverEventHandler(this.GridView_DragDropOver);
      this.gvContent.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvContent_FocusedRowChanged);
      this.gvContent.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.GvContent_ValidateRow);
      // 
      // colContentPropertyName
      // 
      this.colContentPropertyName.Caption = "Property";
      this.colContentPropertyName.FieldName = "DisplayName";
      this.colContentPropertyName.Name = "colContentPropertyName";
      this.colContentPropertyName.OptionsColumn.AllowFocus = false;
      this.colContentPropertyName.OptionsFilter.AllowFilter = false;
      this.colContentPropertyName.Visible = true;
      this.colContentPropertyName.VisibleIndex = 0;
      // 
      // colContentPropertyValue
      // 
      this.colContentPropertyValue.Caption = "Value";
      this.colContentPropertyValue.FieldName = "Value";
      this.colContentPropertyValue.Name = "colContentPropertyValue";
      this.colContentPropertyValue.OptionsFilter.AllowFilter = false;
      this.colContentPropertyValue.Visible = true;
      this.colContentPropertyValue.VisibleIndex = 1;
      // 
      // gcDeploymentTypes
      // 
      this.gcDeploymentTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      gridLevelNode1.LevelTemplate = this.gvContent;
      gridLevelNode1.RelationName = "Content";
      gridLevelNode2.LevelTemplate = this.gvPrograms;
      gridLevelNode2.RelationName = "Programs";
      gridLevelNode3.LevelTemplate = this.gvUserExp;
      gridLevelNode3.RelationName = "User Experience";
      gridLevelNode4.LevelTemplate = this.gvDetectionMethod;
      gridLevelNode4.RelationName = "Detection Method";
      gridLevelNode5.LevelTemplate = this.gvRequirements;
      gridLevelNode5.RelationName = "Requirements";
      gridLevelNode6.LevelTemplate = this.gvDependencies;
      gridLevelNode6.RelationName = "Dependencies";
      gridLevelNode7.LevelTemplate = this.gvSupersedence;
      gridLevelNode7.RelationName = "Supersedence";
      gridLevelNode8.LevelTemplate = this.gvReturnCodes;
      gridLevelNode8.RelationName = "Return Codes";
      gridLevelNode9.LevelTemplate = this.gvVirtualEnvironments;
      gridLevelNode9.RelationName = "Virtual Environments";
      gridLevelNode10.LevelTemplate = this.gvDetMetAppx;
      gridLevelNode10.RelationName = "Detection Method ";
      gridLevelNode11.LevelTemplate = this.gvFrmWrk;
      gridLevelNode11.RelationName = "Framework";
      gridLevelNode12.LevelTemplate = this.gvPublishing;
      gridLevelNode12.RelationName = "Publishing";
      gridLevelNode13.LevelTemplate = this.gvInstallBehavior;
      gridLevelNode13.RelationName = "Install Behavior";
      this.gcDeploymentTypes.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3,
            gridLevelNode4,
            gridLevelNode5,
            gridLevelNode6,
            gridLevelNode7,
            gridLevelNode8,
            gridLevelNode9,
            gridLevelNode10,
            gridLevelNode11,
            gridLevelNode12,
            gridLevelNode13});
      this.gcDeploymentTypes.Location = new System.Drawing.Point(-1, 80);
      this.gcDeploymentTypes.LookAndFeel.SkinName = "Caramel";
      this.gcDeploymentTypes.LookAndFeel.UseDefaultLookAndFeel = false;
      this.gcDeploymentTypes.MainView = this.gvDeploymentTypes;
      this.gcDeploymentTypes.Name = "gcDeploymentTypes";
      this.gcDeploymentTypes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riAutoInstallTrueFalse,
            this.riRequirementsOperatorEdit,
            this.rUninstallTrueFalse,
            this.riBoolEdit,
            this.riContentHandlingModeEdit,
            this.riContentUnInstallContentSettings,
            this.riAndOrEdit,
            this.riOnSlowNetwork,
            this.riInstallBehaviour,
            this.riLogonRequirement,
            this.riProgramVisibility,
            this.riEnforceBehaviour,
            this.riProductCodeButtonEdit,
            this.riOperatingSystem,
            this.riOnSlowNetworkMsiExe,
            this.riNumericSpinEdit,
            this.riBoolReqUserInteraction,
            this.riBoolProvisionForAllUsers,
            this.riContent,
            this.riUnistallContentLocation,
            this.riBoolEditDisabled,
            this.riCommandlines,
            this.riIntuneInstallBehaviour,
            this.riDeviceRestartBehaviour});
      this.gcDeploymentTypes.ShowOnlyPredefinedDetails = true;
      this.gcDeploymentTypes.Size = new System.Drawing.Size(970, 446);
      this.gcDeploymentTypes.TabIndex = 1;
      this.gcDeploymentTypes.ToolTipController = this.toolTipController1;
      this.gcDeploymentTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPrograms,
            this.gvUserExp,
            this.gvDetectionMethod,
            this.gvRequirements,
            this.gvDependencies,
            this.gvSupersedence,
            this.gvReturnCodes,
            this.gvVirtualEnvironments,
            this.gvDetMetAppx,
            this.gvFrmWrk,
            this.gvPublishing,
            this.gvInstallBehavior,
            this.gvDeploymentTypes,
            this.gvContent});
      //             
      // gvPrograms
      //             
      this.gvPrograms.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.gvPrograms.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProgramsPropertyName,
            this.colProgramsPropertyValue});
      this.gvPrograms.GridControl = this.gcDeploymentTypes;
      this.gvPrograms.Name = "gvPrograms";
      this.gvPrograms.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvPrograms.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvPrograms.OptionsCustomization.AllowSort = false;
      this.gvPrograms.OptionsMenu.EnableColumnMenu = false;
      this.gvPrograms.OptionsMenu.EnableFooterMenu = false;
      this.gvPrograms.OptionsMenu.EnableGroupPanelMenu = false;
      this.gvPrograms.OptionsMenu.ShowAutoFilterRowItem = false;
      this.gvPrograms.OptionsMenu.ShowGroupSortSummaryItems = false;
      this.gvPrograms.DragObjectOver += new DevExpress.XtraGrid.Views.Base.DragObjectOverEventHandler(this.GridView_DragDropOver);
      this.gvPrograms.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvPrograms_ValidatingEditor);
      //
      // colProgramsPropertyName
      //
      this.colProgramsPropertyName.Caption = "Property";
      this.colProgramsPropertyName.FieldName = "DisplayName";
      this.colProgramsPropertyName.Name = "colProgramsPropertyName";
      this.colProgramsPropertyName.OptionsColumn.AllowFocus = false;
      this.colProgramsPropertyName.OptionsFilter.AllowFilter = false;
      this.colProgramsPropertyName.Visible = true;
      this.colProgramsPropertyName.VisibleIndex = 0;
      // 
      // colProgramsPropertyValue
      // 
      this.colProgramsPropertyValue.Caption = "Value";
      this.colProgramsPropertyValue.FieldName = "Value";
      this.colProgramsPropertyValue.Name = "colProgramsPropertyValue";
      this.colProgramsPropertyValue.OptionsFilter.AllowFilter = false;
      this.colProgramsPropertyValue.Visible = true;
      this.colProgramsPropertyValue.VisibleIndex = 1;
      // 
      // gvUserExp
      // 
      this.gvUserExp.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.gvUserExp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserExpPropertyName,
            this.colUserExpPropertyValue});
      this.gvUserExp.GridControl = this.gcDeploymentTypes;
      this.gvUserExp.Name = "gvUserExp";
      this.gvUserExp.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvUserExp.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvUserExp.OptionsCustomization.AllowColumnMoving = false;
      this.gvUserExp.OptionsCustomization.AllowSort = false;
      this.gvUserExp.OptionsMenu.EnableColumnMenu = false;
      this.gvUserExp.OptionsMenu.EnableFooterMenu = false;
      this.gvUserExp.OptionsMenu.ShowAutoFilterRowItem = false;
      this.gvUserExp.OptionsMenu.ShowGroupSortSummaryItems = false;
      this.gvUserExp.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvUserExp_CustomRowCellEdit);
      this.gvUserExp.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.gvUserExp_InvalidRowException);
      this.gvUserExp.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gvUserExp_ValidateRow);
      //
      // colUserExpPropertyName
      //
      this.colUserExpPropertyName.Caption = "Property";
      this.colUserExpPropertyName.FieldName = "DisplayName";
      this.colUserExpPropertyName.Name = "colUserExpPropertyName";
      this.colUserExpPropertyName.OptionsColumn.AllowFocus = false;
      this.colUserExpPropertyName.OptionsFilter.AllowFilter = false;
      this.colUserExpPropertyName.Visible = true;
      this.colUserExpPropertyName.VisibleIndex = 0;
      // 
      // colUserExpPropertyValue
      // 
      this.colUserExpPropertyValue.Caption = "Value";
      this.colUserExpPropertyValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colUserExpPropertyValue.FieldName = "Value";
      this.colUserExpPropertyValue.Name = "colUserExpPropertyValue";
      this.colUserExpPropertyValue.OptionsFilter.AllowFilter = false;
      this.colUserExpPropertyValue.Visible = true;
      this.colUserExpPropertyValue.VisibleIndex = 1;
      // 
      // gvDetectionMethod
      // 
      this.gvDetectionMethod.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.gvDetectionMethod.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDMConnector,
            this.colDMGroupStart,
            this.colDMDetectionClause,
            this.colDMGroupEnd});
      this.gvDetectionMethod.GridControl = this.gcDeploymentTypes;
      this.gvDetectionMethod.Name = "gvDetectionMethod";
      this.gvDetectionMethod.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvDetectionMethod.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvDetectionMethod.OptionsCustomization.AllowSort = false;
      this.gvDetectionMethod.OptionsMenu.EnableColumnMenu = false;
      this.gvDetectionMethod.OptionsMenu.EnableFooterMenu = false;
      this.gvDetectionMethod.OptionsMenu.EnableGroupPanelMenu = false;
      this.gvDetectionMethod.OptionsMenu.ShowAutoFilterRowItem = false;
      this.gvDetectionMethod.OptionsMenu.ShowGroupSortSummaryItems = false;
      this.gvDetectionMethod.OptionsSelection.MultiSelect = true;
      this.gvDetectionMethod.DragObjectOver += new DevExpress.XtraGrid.Views.Base.DragObjectOverEventHandler(this.GridView_DragDropOver);
      this.gvDetectionMethod.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gvDetectionMethod_SelectionChanged);
      this.gvDetectionMethod.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvDetectionMethod_ShowingEditor);
      this.gvDetectionMethod.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvDetectionMethod_CustomUnboundColumnData);
      this.gvDetectionMethod.RowCountChanged += new System.EventHandler(this.gvDetectionMethod_RowCountChanged);
      // 
      // colDMConnector
      // 
      this.colDMConnector.AppearanceCell.Options.UseTextOptions = true;
      this.colDMConnector.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.colDMConnector.Caption = "Connector";
      this.colDMConnector.ColumnEdit = this.riAndOrEdit;
      this.colDMConnector.FieldName = "Connector";
      this.colDMConnector.MaxWidth = 100;
      this.colDMConnector.Name = "colDMConnector";
      this.colDMConnector.OptionsFilter.AllowFilter = false;
      this.colDMConnector.Visible = true;
      this.colDMConnector.VisibleIndex = 0;
      this.colDMConnector.Width = 100;
      //
      // riAndOrEdit
      //
      this.riAndOrEdit.AutoHeight = false;
      this.riAndOrEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riAndOrEdit.Items.AddRange(new object[] { "And", "Or" });
      this.riAndOrEdit.Name = "riAndOrEdit";
      this.riAndOrEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // colDMGroupStart
      //
      this.colDMGroupStart.AppearanceCell.Options.UseTextOptions = true;
      this.colDMGroupStart.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colDMGroupStart.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colDMGroupStart.Caption = "Group Start";
      this.colDMGroupStart.FieldName = "colDMGroupStart";
      this.colDMGroupStart.Name = "colDMGroupStart";
      this.colDMGroupStart.OptionsColumn.AllowEdit = false;
      this.colDMGroupStart.OptionsFilter.AllowFilter = false;
      this.colDMGroupStart.UnboundType = DevExpress.Data.UnboundColumnType.String;
      this.colDMGroupStart.Visible = true;
      this.colDMGroupStart.VisibleIndex = 1;
      // 
      // colDMDetectionClause
      // 
      this.colDMDetectionClause.Caption = "Clause";
      this.colDMDetectionClause.FieldName = "DetectionClause!";
      this.colDMDetectionClause.Name = "colDMDetectionClause";
      this.colDMDetectionClause.OptionsColumn.AllowEdit = false;
      this.colDMDetectionClause.OptionsFilter.AllowFilter = false;
      this.colDMDetectionClause.Visible = true;
      this.colDMDetectionClause.VisibleIndex = 2;
      this.colDMDetectionClause.Width = 733;
      // 
      // colDMGroupEnd
      //
      this.colDMGroupEnd.AppearanceCell.Options.UseTextOptions = true;
      this.colDMGroupEnd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.colDMGroupEnd.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.colDMGroupEnd.Caption = "Group End";
      this.colDMGroupEnd.FieldName = "colDMGroupEnd";
      this.colDMGroupEnd.Name = "colDMGroupEnd";
      this.colDMGroupEnd.OptionsColumn.AllowEdit = false;
      this.colDMGroupEnd.OptionsFilter.AllowFilter = false;
      this.colDMGroupEnd.UnboundType = DevExpress.Data.UnboundColumnType.String;
      this.colDMGroupEnd.Visible = true;
      this.colDMGroupEnd.VisibleIndex = 3;
      // 
      // gvRequirements
      // 
      this.gvRequirements.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.gvRequirements.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdCategory,
            this.grdCondition,
            this.grdOperator,
            this.grdValue,
            this.grdDrive});
      this.gvRequirements.GridControl = this.gcDeploymentTypes;
      this.gvRequirements.Name = "gvRequirements";
      this.gvRequirements.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvRequirements.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvRequirements.OptionsBehavior.Editable = false;
      this.gvRequirements.OptionsCustomization.AllowColumnMoving = false;
      this.gvRequirements.OptionsCustomization.AllowSort = false;
      this.gvRequirements.OptionsDetail.EnableMasterViewMode = false;
      this.gvRequirements.OptionsMenu.EnableColumnMenu = false;
      this.gvRequirements.OptionsMenu.EnableFooterMenu = false;
      this.gvRequirements.OptionsMenu.EnableGroupPanelMenu = false;
      this.gvRequirements.OptionsMenu.ShowAutoFilterRowItem = false;
      this.gvRequirements.OptionsMenu.ShowGroupSortSummaryItems = false;
      this.gvRequirements.DragObjectOver += new DevExpress.XtraGrid.Views.Base.DragObjectOverEventHandler(this.GridView_DragDropOver);
      this.gvRequirements.RowCountChanged += new System.EventHandler(this.gvRequirements_RowCountChanged);
      // 
      // grdCategory
      // 
      this.grdCategory.Caption = "Category";
      this.grdCategory.FieldName = "Category";
      this.grdCategory.Name = "grdCategory";
      this.grdCategory.OptionsFilter.AllowFilter = false;
      this.grdCategory.Visible = true;
      this.grdCategory.VisibleIndex = 3;
      // 
      // grdCondition
      // 
      this.grdCondition.Caption = "Condition";
      this.grdCondition.FieldName = "DisplayName";
      this.grdCondition.Name = "grdCondition";
      this.grdCondition.OptionsFilter.AllowFilter = false;
      this.grdCondition.Visible = true;
      this.grdCondition.VisibleIndex = 0;
      // 
      // grdOperator
      // 
      this.grdOperator.AppearanceCell.Options.UseTextOptions = true;
      this.grdOperator.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.grdOperator.Caption = "Operator";
      this.grdOperator.FieldName = "OperatorDisplayText";
      this.grdOperator.Name = "grdOperator";
      this.grdOperator.OptionsFilter.AllowFilter = false;
      this.grdOperator.Visible = true;
      this.grdOperator.VisibleIndex = 1;
      // 
      // grdValue
      // 
      this.grdValue.Caption = "Value";
      this.grdValue.FieldName = "DisplayValue";
      this.grdValue.Name = "grdValue";
      this.grdValue.OptionsFilter.AllowFilter = false;
      this.grdValue.Visible = true;
      this.grdValue.VisibleIndex = 2;
      // 
      // grdDrive
      // 
      this.grdDrive.Caption = "Drive";
      this.grdDrive.FieldName = "Drive";
      this.grdDrive.Name = "grdDrive";
      this.grdDrive.OptionsFilter.AllowFilter = false;
      this.grdDrive.Visible = true;
      this.grdDrive.VisibleIndex = 4;
      // 
      // gvDependencies
      // 
      this.gvDependencies.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.gvDependencies.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDepName,
            this.collDepApp,
            this.colDepTechnology,
            this.colDepAutoInstall,
            this.colSource});
      this.gvDependencies.GridControl = this.gcDeploymentTypes;
      this.gvDependencies.Name = "gvDependencies";
      this.gvDependencies.OptionsCustomization.AllowColumnMoving = false;
      this.gvDependencies.OptionsCustomization.AllowSort = false;
      this.gvDependencies.OptionsMenu.EnableColumnMenu = false;
      this.gvDependencies.OptionsMenu.EnableFooterMenu = false;
      this.gvDependencies.OptionsMenu.EnableGroupPanelMenu = false;
      this.gvDependencies.OptionsMenu.ShowAutoFilterRowItem = false;
      this.gvDependencies.OptionsMenu.ShowGroupSortSummaryItems = false;
      this.gvDependencies.DragObjectOver += new DevExpress.XtraGrid.Views.Base.DragObjectOverEventHandler(this.GridView_DragDropOver);
      this.gvDependencies.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gvDependencies_RowStyle);
      this.gvDependencies.RowCountChanged += new System.EventHandler(this.gvDependencies_RowCountChanged);
      // 
      // colDepName
      // 
      this.colDepName.Caption = "Name";
      this.colDepName.FieldName = "GroupName";
      this.colDepName.Name = "colDepName";
      this.colDepName.OptionsColumn.AllowEdit = false;
      this.colDepName.OptionsFilter.AllowFilter = false;
      this.colDepName.Visible = true;
      this.colDepName.VisibleIndex = 0;
      // 
      // collDepApp
      // 
      this.collDepApp.Caption = "Supported Application";
      this.collDepApp.FieldName = "ApplicationName";
      this.collDepApp.Name = "collDepApp";
      this.collDepApp.OptionsColumn.AllowEdit = false;
      this.collDepApp.OptionsFilter.AllowFilter = false;
      this.collDepApp.Visible = true;
      this.collDepApp.VisibleIndex = 1;
      // 
      // colDepTechnology
      // 
      this.colDepTechnology.Caption = "Type";
      this.colDepTechnology.FieldName = "Type";
      this.colDepTechnology.Name = "colDepTechnology";
      this.colDepTechnology.OptionsColumn.AllowEdit = false;
      this.colDepTechnology.OptionsFilter.AllowFilter = false;
      this.colDepTechnology.Visible = true;
      this.colDepTechnology.VisibleIndex = 2;
      // 
      // colDepAutoInstall
      // 
      this.colDepAutoInstall.Caption = "Auto Install";
      this.colDepAutoInstall.ColumnEdit = this.riAutoInstallTrueFalse;
      this.colDepAutoInstall.FieldName = "AutoInstall";
      this.colDepAutoInstall.Name = "colDepAutoInstall";
      this.colDepAutoInstall.OptionsColumn.AllowEdit = false;
      this.colDepAutoInstall.OptionsFilter.AllowFilter = false;
      this.colDepAutoInstall.Visible = true;
      this.colDepAutoInstall.VisibleIndex = 3;
      // 
      // riAutoInstallTrueFalse
      //
      this.riAutoInstallTrueFalse.AutoHeight = false;
      this.riAutoInstallTrueFalse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riAutoInstallTrueFalse.Items.AddRange(new object[] { "True", "False" });
      this.riAutoInstallTrueFalse.Name = "riAutoInstallTrueFalse";
      this.riAutoInstallTrueFalse.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // colSource
      // 
      this.colSource.AppearanceCell.Options.UseTextOptions = true;
      this.colSource.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.colSource.Caption = "Source";
      this.colSource.FieldName = "Source";
      this.colSource.Name = "colSource";
      this.colSource.OptionsColumn.AllowEdit = false;
      this.colSource.OptionsFilter.AllowFilter = false;
      this.colSource.Visible = true;
      this.colSource.VisibleIndex = 4;
      // 
      // gvSupersedence
      // 
      this.gvSupersedence.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.gvSupersedence.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colApplicationName,
            this.colOldDT,
            this.colReplacementDT,
            this.colUnistall,
            this.colSupersedenceSource});
      this.gvSupersedence.GridControl = this.gcDeploymentTypes;
      this.gvSupersedence.Name = "gvSupersedence";
      this.gvSupersedence.OptionsCustomization.AllowColumnMoving = false;
      this.gvSupersedence.OptionsCustomization.AllowSort = false;
      this.gvSupersedence.OptionsDetail.EnableMasterViewMode = false;
      this.gvSupersedence.OptionsMenu.EnableColumnMenu = false;
      this.gvSupersedence.OptionsMenu.EnableFooterMenu = false;
      this.gvSupersedence.OptionsMenu.EnableGroupPanelMenu = false;
      this.gvSupersedence.OptionsMenu.ShowAutoFilterRowItem = false;
      this.gvSupersedence.OptionsMenu.ShowGroupSortSummaryItems = false;
      this.gvSupersedence.DragObjectOver += new DevExpress.XtraGrid.Views.Base.DragObjectOverEventHandler(this.GridView_DragDropOver);
      this.gvSupersedence.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvSupersedence_ShowingEditor);
      this.gvSupersedence.RowCountChanged += new System.EventHandler(this.gvSupersedence_RowCountChanged);
      // 
      // colApplicationName
      // 
      this.colApplicationName.Caption = "Application";
      this.colApplicationName.FieldName = "Application";
      this.colApplicationName.Name = "colApplicationName";
      this.colApplicationName.OptionsFilter.AllowFilter = false;
      this.colApplicationName.Visible = true;
      this.colApplicationName.VisibleIndex = 0;
      // 
      // colOldDT
      // 
      this.colOldDT.Caption = "Old Deployment Type";
      this.colOldDT.FieldName = "OldDeploymentType";
      this.colOldDT.Name = "colOldDT";
      this.colOldDT.OptionsFilter.AllowFilter = false;
      this.colOldDT.Visible = true;
      this.colOldDT.VisibleIndex = 1;
      // 
      // colReplacementDT
      // 
      this.colReplacementDT.Caption = "Replacement Deployment Type";
      this.colReplacementDT.FieldName = "ReplacementDeploymentType";
      this.colReplacementDT.Name = "colReplacementDT";
      this.colReplacementDT.OptionsFilter.AllowFilter = false;
      this.colReplacementDT.Visible = true;
      this.colReplacementDT.VisibleIndex = 2;
      // 
      // colUnistall
      // 
      this.colUnistall.Caption = "Uninstall";
      this.colUnistall.ColumnEdit = this.rUninstallTrueFalse;
      this.colUnistall.FieldName = "Uninstall";
      this.colUnistall.Name = "colUnistall";
      this.colUnistall.OptionsFilter.AllowFilter = false;
      this.colUnistall.Visible = true;
      this.colUnistall.VisibleIndex = 3;
      // 
      // rUninstallTrueFalse
      //
      this.rUninstallTrueFalse.AutoHeight = false;
      this.rUninstallTrueFalse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.rUninstallTrueFalse.Items.AddRange(new object[] { "True", "False" });
      this.rUninstallTrueFalse.Name = "rUninstallTrueFalse";
      this.rUninstallTrueFalse.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // colSupersedenceSource
      // 
      this.colSupersedenceSource.AppearanceCell.Options.UseTextOptions = true;
      this.colSupersedenceSource.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.colSupersedenceSource.Caption = "Source";
      this.colSupersedenceSource.FieldName = "Source";
      this.colSupersedenceSource.Name = "colSupersedenceSource";
      this.colSupersedenceSource.OptionsColumn.AllowEdit = false;
      this.colSupersedenceSource.OptionsFilter.AllowFilter = false;
      this.colSupersedenceSource.Visible = true;
      this.colSupersedenceSource.VisibleIndex = 4;
      // 
      // gvReturnCodes
      // 
      this.gvReturnCodes.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.gvReturnCodes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colValue,
            this.colCodeType,
            this.colNameRC,
            this.colDescription});
      this.gvReturnCodes.GridControl = this.gcDeploymentTypes;
      this.gvReturnCodes.Name = "gvReturnCodes";
      this.gvReturnCodes.OptionsCustomization.AllowColumnMoving = false;
      this.gvReturnCodes.OptionsCustomization.AllowSort = false;
      this.gvReturnCodes.OptionsMenu.EnableColumnMenu = false;
      this.gvReturnCodes.OptionsMenu.EnableFooterMenu = false;
      this.gvReturnCodes.OptionsMenu.EnableGroupPanelMenu = false;
      this.gvReturnCodes.OptionsMenu.ShowAutoFilterRowItem = false;
      this.gvReturnCodes.OptionsMenu.ShowGroupSortSummaryItems = false;
      this.gvReturnCodes.OptionsView.ShowGroupPanel = false;
      this.gvReturnCodes.RowCountChanged += new System.EventHandler(this.gvReturnCodes_RowCountChanged);
      // 
      // colValue
      // 
      this.colValue.AppearanceCell.Options.UseTextOptions = true;
      this.colValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.colValue.Caption = "Value";
      this.colValue.FieldName = "Value";
      this.colValue.Name = "colValue";
      this.colValue.OptionsColumn.AllowEdit = false;
      this.colValue.OptionsFilter.AllowFilter = false;
      this.colValue.Visible = true;
      this.colValue.VisibleIndex = 0;
      // 
      // colCodeType
      // 
      this.colCodeType.Caption = "Code Type";
      this.colCodeType.FieldName = "CodeType";
      this.colCodeType.Name = "colCodeType";
      this.colCodeType.OptionsColumn.AllowEdit = false;
      this.colCodeType.OptionsFilter.AllowFilter = false;
      this.colCodeType.Visible = true;
      this.colCodeType.VisibleIndex = 1;
      // 
      // colNameRC
      // 
      this.colNameRC.Caption = "Name";
      this.colNameRC.FieldName = "Name";
      this.colNameRC.Name = "colNameRC";
      this.colNameRC.OptionsColumn.AllowEdit = false;
      this.colNameRC.OptionsFilter.AllowFilter = false;
      this.colNameRC.Visible = true;
      this.colNameRC.VisibleIndex = 2;
      // 
      // colDescription
      // 
      this.colDescription.Caption = "Description";
      this.colDescription.FieldName = "Description";
      this.colDescription.Name = "colDescription";
      this.colDescription.OptionsColumn.AllowEdit = false;
      this.colDescription.OptionsFilter.AllowFilter = false;
      this.colDescription.Visible = true;
      this.colDescription.VisibleIndex = 3;
      // 
      // gvVirtualEnvironments
      // 
      this.gvVirtualEnvironments.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.gvVirtualEnvironments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gColEnvName});
      this.gvVirtualEnvironments.GridControl = this.gcDeploymentTypes;
      this.gvVirtualEnvironments.Name = "gvVirtualEnvironments";
      this.gvVirtualEnvironments.OptionsCustomization.AllowColumnMoving = false;
      this.gvVirtualEnvironments.OptionsCustomization.AllowFilter = false;
      this.gvVirtualEnvironments.OptionsView.ShowGroupPanel = false;
      this.gvVirtualEnvironments.DoubleClick += new System.EventHandler(this.gvVirtualEnvironments_DoubleClick);
      // 
      // gColEnvName
      // 
      this.gColEnvName.Caption = "App-V Virtual Environment";
      this.gColEnvName.FieldName = "AppVEnvName";
      this.gColEnvName.Name = "gColEnvName";
      this.gColEnvName.Visible = true;
      this.gColEnvName.VisibleIndex = 0;
      // 
      // gvDetMetAppx
      // 
      this.gvDetMetAppx.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.gvDetMetAppx.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.property,
            this.value});
      this.gvDetMetAppx.GridControl = this.gcDeploymentTypes;
      this.gvDetMetAppx.Name = "gvDetMetAppx";
      this.gvDetMetAppx.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvDetMetAppx.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvDetMetAppx.OptionsCustomization.AllowColumnMoving = false;
      this.gvDetMetAppx.OptionsCustomization.AllowFilter = false;
      this.gvDetMetAppx.OptionsCustomization.AllowSort = false;
      this.gvDetMetAppx.OptionsMenu.EnableColumnMenu = false;
      this.gvDetMetAppx.OptionsMenu.ShowGroupSortSummaryItems = false;
      this.gvDetMetAppx.OptionsView.ShowGroupPanel = false;
      // 
      // property
      // 
      this.property.Caption = "Property";
      this.property.FieldName = "Property";
      this.property.Name = "property";
      this.property.OptionsColumn.AllowEdit = false;
      this.property.OptionsColumn.AllowFocus = false;
      this.property.OptionsColumn.ReadOnly = true;
      this.property.OptionsFilter.AllowFilter = false;
      this.property.Visible = true;
      this.property.VisibleIndex = 0;
      // 
      // value
      // 
      this.value.Caption = "Value";
      this.value.FieldName = "Value";
      this.value.Name = "value";
      this.value.OptionsColumn.AllowEdit = false;
      this.value.OptionsColumn.AllowFocus = false;
      this.value.OptionsColumn.ReadOnly = true;
      this.value.OptionsFilter.AllowFilter = false;
      this.value.Visible = true;
      this.value.VisibleIndex = 1;
      // 
      // gvFrmWrk
      // 
      this.gvFrmWrk.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.gvFrmWrk.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.name,
            this.minVersion,
            this.architecture,
            this.includedWith});
      this.gvFrmWrk.GridControl = this.gcDeploymentTypes;
      this.gvFrmWrk.Name = "gvFrmWrk";
      this.gvFrmWrk.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvFrmWrk.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvFrmWrk.OptionsCustomization.AllowColumnMoving = false;
      this.gvFrmWrk.OptionsCustomization.AllowFilter = false;
      this.gvFrmWrk.OptionsMenu.EnableColumnMenu = false;
      this.gvFrmWrk.OptionsMenu.ShowAutoFilterRowItem = false;
      this.gvFrmWrk.OptionsMenu.ShowGroupSortSummaryItems = false;
      this.gvFrmWrk.OptionsView.ShowGroupPanel = false;
      this.gvFrmWrk.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.name, DevExpress.Data.ColumnSortOrder.Ascending)});
      // 
      // name
      // 
      this.name.Caption = "Name";
      this.name.FieldName = "Name";
      this.name.Name = "name";
      this.name.OptionsColumn.AllowEdit = false;
      this.name.OptionsColumn.AllowFocus = false;
      this.name.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.name.OptionsColumn.ReadOnly = true;
      this.name.OptionsFilter.AllowFilter = false;
      this.name.Visible = true;
      this.name.VisibleIndex = 0;
      // 
      // minVersion
      // 
      this.minVersion.Caption = "Minimum Version";
      this.minVersion.FieldName = "MinVersion";
      this.minVersion.Name = "minVersion";
      this.minVersion.OptionsColumn.AllowEdit = false;
      this.minVersion.OptionsColumn.AllowFocus = false;
      this.minVersion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.minVersion.OptionsColumn.ReadOnly = true;
      this.minVersion.OptionsFilter.AllowFilter = false;
      this.minVersion.Visible = true;
      this.minVersion.VisibleIndex = 1;
      // 
      // architecture
      // 
      this.architecture.Caption = "Architecture";
      this.architecture.FieldName = "ProcessorArchitecture";
      this.architecture.Name = "architecture";
      this.architecture.OptionsColumn.AllowEdit = false;
      this.architecture.OptionsColumn.AllowFocus = false;
      this.architecture.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.architecture.OptionsColumn.ReadOnly = true;
      this.architecture.OptionsFilter.AllowFilter = false;
      this.architecture.Visible = true;
      this.architecture.VisibleIndex = 2;
      // 
      // includedWith
      // 
      this.includedWith.Caption = "Included with Windows app package content";
      this.includedWith.FieldName = "IncludedWithPackage";
      this.includedWith.Name = "includedWith";
      this.includedWith.OptionsColumn.AllowEdit = false;
      this.includedWith.OptionsColumn.AllowFocus = false;
      this.includedWith.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.includedWith.OptionsColumn.ReadOnly = true;
      this.includedWith.OptionsFilter.AllowFilter = false;
      this.includedWith.Visible = true;
      this.includedWith.VisibleIndex = 3;
      // 
      // gvPublishing
      // 
      this.gvPublishing.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.gvPublishing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.checkEdit,
            this.gridColumnName,
            this.gridColumnVersion,
            this.gridColumnTarget});
      this.gvPublishing.GridControl = this.gcDeploymentTypes;
      this.gvPublishing.Name = "gvPublishing";
      this.gvPublishing.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvPublishing.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvPublishing.OptionsCustomization.AllowColumnMoving = false;
      this.gvPublishing.OptionsCustomization.AllowFilter = false;
      this.gvPublishing.OptionsMenu.EnableColumnMenu = false;
      this.gvPublishing.OptionsMenu.ShowAutoFilterRowItem = false;
      this.gvPublishing.OptionsMenu.ShowGroupSortSummaryItems = false;
      this.gvPublishing.OptionsView.ShowGroupPanel = false;
      // 
      // checkEdit
      // 
      this.checkEdit.Caption = "Select";
      this.checkEdit.FieldName = "Publish";
      this.checkEdit.MaxWidth = 40;
      this.checkEdit.MinWidth = 40;
      this.checkEdit.Name = "checkEdit";
      this.checkEdit.Visible = true;
      this.checkEdit.VisibleIndex = 0;
      this.checkEdit.Width = 40;
      // 
      // gridColumnName
      // 
      this.gridColumnName.Caption = "Name";
      this.gridColumnName.FieldName = "Name";
      this.gridColumnName.Name = "gridColumnName";
      this.gridColumnName.OptionsColumn.AllowEdit = false;
      this.gridColumnName.Visible = true;
      this.gridColumnName.VisibleIndex = 1;
      this.gridColumnName.Width = 250;
      // 
      // gridColumnVersion
      // 
      this.gridColumnVersion.Caption = "Version";
      this.gridColumnVersion.FieldName = "Version";
      this.gridColumnVersion.Name = "gridColumnVersion";
      this.gridColumnVersion.OptionsColumn.AllowEdit = false;
      this.gridColumnVersion.Visible = true;
      this.gridColumnVersion.VisibleIndex = 2;
      this.gridColumnVersion.Width = 100;
      // 
      // gridColumnTarget
      // 
      this.gridColumnTarget.Caption = "Target";
      this.gridColumnTarget.FieldName = "Target";
      this.gridColumnTarget.Name = "gridColumnTarget";
      this.gridColumnTarget.Visible = true;
      this.gridColumnTarget.VisibleIndex = 3;
      this.gridColumnTarget.Width = 700;
      // 
      // gvInstallBehavior
      // 
      this.gvInstallBehavior.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.gvInstallBehavior.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcInstallBehaviorName,
            this.gcInstallBehaviorDisplayName});
      this.gvInstallBehavior.GridControl = this.gcDeploymentTypes;
      this.gvInstallBehavior.Name = "gvInstallBehavior";
      this.gvInstallBehavior.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvInstallBehavior.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvInstallBehavior.OptionsCustomization.AllowColumnMoving = false;
      this.gvInstallBehavior.OptionsCustomization.AllowFilter = false;
      this.gvInstallBehavior.OptionsCustomization.AllowGroup = false;
      this.gvInstallBehavior.OptionsMenu.EnableColumnMenu = false;
      this.gvInstallBehavior.OptionsMenu.ShowAutoFilterRowItem = false;
      this.gvInstallBehavior.OptionsMenu.ShowGroupSortSummaryItems = false;
      this.gvInstallBehavior.OptionsView.ShowGroupPanel = false;
      // 
      // gcInstallBehaviorName
      // 
      this.gcInstallBehaviorName.Caption = "Executable File Name";
      this.gcInstallBehaviorName.FieldName = "Name";
      this.gcInstallBehaviorName.Name = "gcInstallBehaviorName";
      this.gcInstallBehaviorName.OptionsColumn.AllowEdit = false;
      this.gcInstallBehaviorName.Visible = true;
      this.gcInstallBehaviorName.VisibleIndex = 0;
      // 
      // gcInstallBehaviorDisplayName
      // 
      this.gcInstallBehaviorDisplayName.Caption = "Display Name";
      this.gcInstallBehaviorDisplayName.FieldName = "DisplayName";
      this.gcInstallBehaviorDisplayName.Name = "gcInstallBehaviorDisplayName";
      this.gcInstallBehaviorDisplayName.OptionsColumn.AllowEdit = false;
      this.gcInstallBehaviorDisplayName.Visible = true;
      this.gcInstallBehaviorDisplayName.VisibleIndex = 1;
      // 
      // gvDeploymentTypes
      // 
      this.gvDeploymentTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPriority,
            this.colName,
            this.colType});
      this.gvDeploymentTypes.GridControl = this.gcDeploymentTypes;
      this.gvDeploymentTypes.Name = "gvDeploymentTypes";
      this.gvDeploymentTypes.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
      this.gvDeploymentTypes.OptionsBehavior.AutoPopulateColumns = false;
      this.gvDeploymentTypes.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
      this.gvDeploymentTypes.OptionsMenu.EnableColumnMenu = false;
      this.gvDeploymentTypes.OptionsMenu.EnableFooterMenu = false;
      this.gvDeploymentTypes.OptionsMenu.EnableGroupPanelMenu = false;
      this.gvDeploymentTypes.OptionsMenu.ShowAutoFilterRowItem = false;
      this.gvDeploymentTypes.OptionsMenu.ShowGroupSortSummaryItems = false;
      this.gvDeploymentTypes.DragObjectOver += new DevExpress.XtraGrid.Views.Base.DragObjectOverEventHandler(this.GridView_DragDropOver);
      this.gvDeploymentTypes.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvDeploymentTypes_CustomDrawCell);
      // 
      // colPriority
      //
      this.colPriority.AppearanceCell.Options.UseTextOptions = true;
      this.colPriority.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      this.colPriority.Caption = "Priority";
      this.colPriority.FieldName = "Priority";
      this.colPriority.Name = "colPriority";
      this.colPriority.OptionsColumn.AllowEdit = false;
      this.colPriority.OptionsFilter.AllowFilter = false;
      this.colPriority.Visible = true;
      this.colPriority.VisibleIndex = 2;
      this.colPriority.Width = 200;
      // 
      // colName
      // 
      this.colName.Caption = "Name";
      this.colName.FieldName = "Name";
      this.colName.Name = "colName";
      this.colName.OptionsColumn.AllowEdit = false;
      this.colName.OptionsFilter.AllowFilter = false;
      this.colName.Visible = true;
      this.colName.VisibleIndex = 0;
      this.colName.Width = 512;
      // 
      // colType
      // 
      this.colType.Caption = "Type";
      this.colType.FieldName = "Type";
      this.colType.Name = "colType";
      this.colType.OptionsColumn.AllowEdit = false;
      this.colType.OptionsFilter.AllowFilter = false;
      this.colType.Visible = true;
      this.colType.VisibleIndex = 1;
      this.colType.Width = 189;
      // 
      // riRequirementsOperatorEdit
      // 
      this.riRequirementsOperatorEdit.AutoHeight = false;
      this.riRequirementsOperatorEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riRequirementsOperatorEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayName", "Select"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.riRequirementsOperatorEdit.DisplayMember = "DisplayName";
      this.riRequirementsOperatorEdit.Name = "riRequirementsOperatorEdit";
      this.riRequirementsOperatorEdit.ShowHeader = false;
      this.riRequirementsOperatorEdit.ValueMember = "Name";
      // 
      // riBoolEdit
      //
      this.riBoolEdit.AutoHeight = false;
      this.riBoolEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riBoolEdit.Items.AddRange(new object[] { "True", "False" });
      this.riBoolEdit.Name = "riBoolEdit";
      this.riBoolEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // riContentHandlingModeEdit
      // 
      this.riContentHandlingModeEdit.AutoHeight = false;
      this.riContentHandlingModeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riContentHandlingModeEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Select"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.riContentHandlingModeEdit.DisplayMember = "DisplayText";
      this.riContentHandlingModeEdit.Name = "riContentHandlingModeEdit";
      this.riContentHandlingModeEdit.ShowHeader = false;
      this.riContentHandlingModeEdit.ValueMember = "Value";
      this.riContentHandlingModeEdit.EditValueChanged += new System.EventHandler(this.riOnSlowNetwork_EditValueChanged);
      // 
      // riContentUnInstallContentSettings
      // 
      this.riContentUnInstallContentSettings.AutoHeight = false;
      this.riContentUnInstallContentSettings.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riContentUnInstallContentSettings.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Select"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.riContentUnInstallContentSettings.DisplayMember = "DisplayText";
      this.riContentUnInstallContentSettings.Name = "riContentUnInstallContentSettings";
      this.riContentUnInstallContentSettings.ShowHeader = false;
      this.riContentUnInstallContentSettings.ValueMember = "Value";
      this.riContentUnInstallContentSettings.EditValueChanged += new System.EventHandler(this.riContentUnInstallcontentsettings_EditValueChanged);
      // 
      // riOnSlowNetwork
      // 
      this.riOnSlowNetwork.AutoHeight = false;
      this.riOnSlowNetwork.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riOnSlowNetwork.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Select"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.riOnSlowNetwork.DisplayMember = "DisplayText";
      this.riOnSlowNetwork.Name = "riOnSlowNetwork";
      this.riOnSlowNetwork.ShowHeader = false;
      this.riOnSlowNetwork.ValueMember = "Value";
      this.riOnSlowNetwork.EditValueChanged += new System.EventHandler(this.riOnSlowNetwork_EditValueChanged);
      // 
      // riInstallBehaviour
      // 
      this.riInstallBehaviour.AutoHeight = false;
      this.riInstallBehaviour.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riInstallBehaviour.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Select"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.riInstallBehaviour.DisplayMember = "DisplayText";
      this.riInstallBehaviour.Name = "riInstallBehaviour";
      this.riInstallBehaviour.ShowHeader = false;
      this.riInstallBehaviour.ValueMember = "Value";
      // 
      // riLogonRequirement
      // 
      this.riLogonRequirement.AutoHeight = false;
      this.riLogonRequirement.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riLogonRequirement.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Select"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.riLogonRequirement.DisplayMember = "DisplayText";
      this.riLogonRequirement.Name = "riLogonRequirement";
      this.riLogonRequirement.ShowHeader = false;
      this.riLogonRequirement.ValueMember = "Value";
      this.riLogonRequirement.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.riLogonRequirement_EditValueChanging);
      // 
      // riProgramVisibility
      // 
      this.riProgramVisibility.AutoHeight = false;
      this.riProgramVisibility.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riProgramVisibility.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Select"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.riProgramVisibility.DisplayMember = "DisplayText";
      this.riProgramVisibility.Name = "riProgramVisibility";
      this.riProgramVisibility.ShowHeader = false;
      this.riProgramVisibility.ValueMember = "Value";
      // 
      // riEnforceBehaviour
      // 
      this.riEnforceBehaviour.AutoHeight = false;
      this.riEnforceBehaviour.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riEnforceBehaviour.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Select"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.riEnforceBehaviour.DisplayMember = "DisplayText";
      this.riEnforceBehaviour.Name = "riEnforceBehaviour";
      this.riEnforceBehaviour.ShowHeader = false;
      this.riEnforceBehaviour.ValueMember = "Value";
      // 
      // riProductCodeButtonEdit
      // 
      this.riProductCodeButtonEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.riProductCodeButtonEdit.AutoHeight = false;
      this.riProductCodeButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.riProductCodeButtonEdit.Name = "riProductCodeButtonEdit";
      // 
      // riOperatingSystem
      // 
      this.riOperatingSystem.AutoHeight = false;
      this.riOperatingSystem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riOperatingSystem.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("XP", "Windows XP"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("Vista", "Windows Vista"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("7", "Windows 7"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2003", "Windows 2003"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem("2008", "Windows 2008")});
      this.riOperatingSystem.Name = "riOperatingSystem";
      // 
      // riOnSlowNetworkMsiExe
      // 
      this.riOnSlowNetworkMsiExe.AutoHeight = false;
      this.riOnSlowNetworkMsiExe.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riOnSlowNetworkMsiExe.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Select"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.riOnSlowNetworkMsiExe.DisplayMember = "DisplayText";
      this.riOnSlowNetworkMsiExe.Name = "riOnSlowNetworkMsiExe";
      this.riOnSlowNetworkMsiExe.ShowHeader = false;
      this.riOnSlowNetworkMsiExe.ValueMember = "Value";
      // 
      // riNumericSpinEdit
      // 
      this.riNumericSpinEdit.AutoHeight = false;
      this.riNumericSpinEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
      this.riNumericSpinEdit.IsFloatValue = false;
      this.riNumericSpinEdit.Mask.EditMask = "d";
      this.riNumericSpinEdit.MaxLength = 8;
      this.riNumericSpinEdit.Name = "riNumericSpinEdit";
      // 
      // riBoolReqUserInteraction
      // 
      this.riBoolReqUserInteraction.AutoHeight = false;
      this.riBoolReqUserInteraction.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riBoolReqUserInteraction.Items.AddRange(new object[] {
            "True",
            "False"});
      this.riBoolReqUserInteraction.Name = "riBoolReqUserInteraction";
      this.riBoolReqUserInteraction.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // riBoolProvisionForAllUsers
      // 
      this.riBoolProvisionForAllUsers.AutoHeight = false;
      this.riBoolProvisionForAllUsers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riBoolProvisionForAllUsers.Items.AddRange(new object[] {
            "True",
            "False"});
      this.riBoolProvisionForAllUsers.Name = "riBoolProvisionForAllUsers";
      this.riBoolProvisionForAllUsers.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // riContent
      // 
      this.riContent.AutoHeight = false;
      this.riContent.Name = "riContent";
      // 
      // riUnistallContentLocation
      // 
      this.riUnistallContentLocation.AutoHeight = false;
      this.riUnistallContentLocation.Name = "riUnistallContentLocation";
      // 
      // riBoolEditDisabled
      //
      this.riBoolEditDisabled.AutoHeight = false;
      this.riBoolEditDisabled.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riBoolEditDisabled.Items.AddRange(new object[] { "True", "False" });
      this.riBoolEditDisabled.Name = "riBoolEditDisabled";
      this.riBoolEditDisabled.ReadOnly = true;
      this.riBoolEditDisabled.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // riCommandlines
      // 
      this.riCommandlines.AutoHeight = false;
      this.riCommandlines.Name = "riCommandlines";
      // 
      // riIntuneInstallBehaviour
      // 
      this.riIntuneInstallBehaviour.AutoHeight = false;
      this.riIntuneInstallBehaviour.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riIntuneInstallBehaviour.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Select"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.riIntuneInstallBehaviour.DisplayMember = "DisplayText";
      this.riIntuneInstallBehaviour.Name = "riIntuneInstallBehaviour";
      this.riIntuneInstallBehaviour.ShowFooter = false;
      this.riIntuneInstallBehaviour.ShowHeader = false;
      this.riIntuneInstallBehaviour.ValueMember = "Value";
      // 
      // riDeviceRestartBehaviour
      // 
      this.riDeviceRestartBehaviour.AutoHeight = false;
      this.riDeviceRestartBehaviour.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
      this.riDeviceRestartBehaviour.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DisplayText", "Select"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", "Value", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.riDeviceRestartBehaviour.DisplayMember = "DisplayText";
      this.riDeviceRestartBehaviour.Name = "riDeviceRestartBehaviour";
      this.riDeviceRestartBehaviour.ShowFooter = false;
      this.riDeviceRestartBehaviour.ShowHeader = false;
      this.riDeviceRestartBehaviour.ValueMember = "Value";
      // 
      // riUninstallContentButtonEdit
      // 
      this.riUninstallContentButtonEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
      this.riUninstallContentButtonEdit.AutoHeight = false;
      this.riUninstallContentButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.riUninstallContentButtonEdit.Name = "riUninstallContentButtonEdit";
      // 
      // toolStrip1
      // 
      this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
      this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
      this.toolStrip1.ImageScalingSize = new System.Drawing.Size(60, 72);
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAddDetectionMethods,
            this.btnEditDetectionMethods,
            this.btnDeleteDetectionMethods,
            this.tsbtnGroup,
            this.tsbtnUnGroup,
            this.toolStripSeparator1,
            this.btnAddRequirement,
            this.btnEditRequirement,
            this.btnDeleteRequirement,
            this.toolStripSeparator2,
            this.btnAddDependencies,
            this.tsbtnEditDependency,
            this.btnDeleteDependencies,
            this.toolStripSeparator3,
            this.btnAddSupersedence,
            this.btnDeleteSupersedence,
            this.toolStripSeparator5,
            this.btnAddReturnCode,
            this.btnEditReturnCode,
            this.btnDeleteReturnCode,
            this.toolStripSeparator4,
            this.btnAddInstallBehavior,
            this.btnEditInstallBehavior,
            this.btnDeleteInstallBehavior,
            this.toolStripSeparator7,
            this.tsbtnPriority});
      this.toolStrip1.Location = new System.Drawing.Point(0, 0);
      this.toolStrip1.Name = "toolStrip1";
      this.toolStrip1.Size = new System.Drawing.Size(970, 79);
      this.toolStrip1.Stretch = true;
      this.toolStrip1.TabIndex = 0;
      this.toolStrip1.Text = "toolStrip1";
      // 
      // btnAddDetectionMethods
      // 
      this.btnAddDetectionMethods.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnAddDetectionMethods.Image = global::AdminStudio.SCCM.Control.Properties.Resources.detect_add;
      this.btnAddDetectionMethods.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnAddDetectionMethods.Name = "btnAddDetectionMethods";
      this.btnAddDetectionMethods.Size = new System.Drawing.Size(64, 76);
      this.btnAddDetectionMethods.Text = "toolStripButton1";
      this.btnAddDetectionMethods.ToolTipText = "Add New Detection Method";
      this.btnAddDetectionMethods.Click += new System.EventHandler(this.btnAddDetectionMethods_Click);
      // 
      // btnEditDetectionMethods
      // 
      this.btnEditDetectionMethods.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnEditDetectionMethods.Image = global::AdminStudio.SCCM.Control.Properties.Resources.detect_edit;
      this.btnEditDetectionMethods.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnEditDetectionMethods.Name = "btnEditDetectionMethods";
      this.btnEditDetectionMethods.Size = new System.Drawing.Size(64, 76);
      this.btnEditDetectionMethods.Text = "toolStripButton1";
      this.btnEditDetectionMethods.ToolTipText = "Edit Selected Detection Method";
      this.btnEditDetectionMethods.Click += new System.EventHandler(this.btnEditDetectionMethods_Click);
      // 
      // btnDeleteDetectionMethods
      // 
      this.btnDeleteDetectionMethods.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnDeleteDetectionMethods.Image = global::AdminStudio.SCCM.Control.Properties.Resources.detect_delete;
      this.btnDeleteDetectionMethods.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDeleteDetectionMethods.Name = "btnDeleteDetectionMethods";
      this.btnDeleteDetectionMethods.Size = new System.Drawing.Size(64, 76);
      this.btnDeleteDetectionMethods.Text = "toolStripButton1";
      this.btnDeleteDetectionMethods.ToolTipText = "Delete Selected Detection Method";
      this.btnDeleteDetectionMethods.Click += new System.EventHandler(this.btnDeleteDetectionMethods_Click);
      // 
      // tsbtnGroup
      //
      this.tsbtnGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbtnGroup.Image = global::AdminStudio.SCCM.Control.Properties.Resources.detect_group;
      this.tsbtnGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbtnGroup.Name = "tsbtnGroup";
      this.tsbtnGroup.Size = new System.Drawing.Size(64, 76);
      this.tsbtnGroup.Text = "Group";
      this.tsbtnGroup.Click += new System.EventHandler(this.tsbtnGroup_Click);
      // 
      // tsbtnUnGroup
      // 
      this.tsbtnUnGroup.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbtnUnGroup.Image = global::AdminStudio.SCCM.Control.Properties.Resources.detect_ungroup;
      this.tsbtnUnGroup.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbtnUnGroup.Name = "tsbtnUnGroup";
      this.tsbtnUnGroup.Size = new System.Drawing.Size(64, 76);
      this.tsbtnUnGroup.Text = "UnGroup";
      this.tsbtnUnGroup.Click += new System.EventHandler(this.tsbtnUnGroup_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 79);
      // 
      // btnAddRequirement
      // 
      this.btnAddRequirement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnAddRequirement.Image = global::AdminStudio.SCCM.Control.Properties.Resources.requirements_add;
      this.btnAddRequirement.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnAddRequirement.Name = "btnAddRequirement";
      this.btnAddRequirement.Size = new System.Drawing.Size(64, 76);
      this.btnAddRequirement.Text = "toolStripButton1";
      this.btnAddRequirement.ToolTipText = "Add New Requirement";
      this.btnAddRequirement.Click += new System.EventHandler(this.btnRequirement_Click);
      // 
      // btnEditRequirement
      // 
      this.btnEditRequirement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnEditRequirement.Image = global::AdminStudio.SCCM.Control.Properties.Resources.requirements_edit;
      this.btnEditRequirement.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnEditRequirement.Name = "btnEditRequirement";
      this.btnEditRequirement.Size = new System.Drawing.Size(64, 76);
      this.btnEditRequirement.Text = "toolStripButton2";
      this.btnEditRequirement.ToolTipText = "Edit Selected Requirement";
      this.btnEditRequirement.Click += new System.EventHandler(this.btnEditRequirement_Click);
      // 
      // btnDeleteRequirement
      // 
      this.btnDeleteRequirement.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnDeleteRequirement.Image = global::AdminStudio.SCCM.Control.Properties.Resources.requirements_delete;
      this.btnDeleteRequirement.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDeleteRequirement.Name = "btnDeleteRequirement";
      this.btnDeleteRequirement.Size = new System.Drawing.Size(64, 76);
      this.btnDeleteRequirement.Text = "btnDeleteRequirement";
      this.btnDeleteRequirement.ToolTipText = "Delete Selected Requirement";
      this.btnDeleteRequirement.Click += new System.EventHandler(this.btnDeleteRequirement_Click);
      // 
      // toolStripSeparator2
      // 
      this.toolStripSeparator2.Name = "toolStripSeparator2";
      this.toolStripSeparator2.Size = new System.Drawing.Size(6, 79);
      // 
      // btnAddDependencies
      // 
      this.btnAddDependencies.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnAddDependencies.Image = global::AdminStudio.SCCM.Control.Properties.Resources.dependencies_add;
      this.btnAddDependencies.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnAddDependencies.Name = "btnAddDependencies";
      this.btnAddDependencies.Size = new System.Drawing.Size(64, 76);
      this.btnAddDependencies.Text = "toolStripButton1";
      this.btnAddDependencies.ToolTipText = "Add New Dependencies";
      this.btnAddDependencies.Click += new System.EventHandler(this.btnAddDependencies_Click);
      // 
      // tsbtnEditDependency
      //
      this.tsbtnEditDependency.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbtnEditDependency.Image = global::AdminStudio.SCCM.Control.Properties.Resources.dependencies_edit;
      this.tsbtnEditDependency.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbtnEditDependency.Name = "tsbtnEditDependency";
      this.tsbtnEditDependency.Size = new System.Drawing.Size(64, 76);
      this.tsbtnEditDependency.Text = "Edit";
      this.tsbtnEditDependency.ToolTipText = "Edit Dependencies";
      this.tsbtnEditDependency.Click += new System.EventHandler(this.btnEditDependencies_Click);
      // 
      // btnDeleteDependencies
      // 
      this.btnDeleteDependencies.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnDeleteDependencies.Image = global::AdminStudio.SCCM.Control.Properties.Resources.dependencies_delete;
      this.btnDeleteDependencies.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDeleteDependencies.Name = "btnDeleteDependencies";
      this.btnDeleteDependencies.Size = new System.Drawing.Size(64, 76);
      this.btnDeleteDependencies.Text = "toolStripButton1";
      this.btnDeleteDependencies.ToolTipText = "Delete Selected Dependency";
      this.btnDeleteDependencies.Click += new System.EventHandler(this.btnDeleteDependencies_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(6, 79);
      // 
      // btnAddSupersedence
      // 
      this.btnAddSupersedence.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnAddSupersedence.Image = global::AdminStudio.SCCM.Control.Properties.Resources.supercedence_add;
      this.btnAddSupersedence.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnAddSupersedence.Name = "btnAddSupersedence";
      this.btnAddSupersedence.Size = new System.Drawing.Size(64, 76);
      this.btnAddSupersedence.Text = "toolStripButton1";
      this.btnAddSupersedence.ToolTipText = "Add New Supersedence";
      this.btnAddSupersedence.Click += new System.EventHandler(this.btnAddSupersedence_Click);
      // 
      // btnDeleteSupersedence
      // 
      this.btnDeleteSupersedence.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnDeleteSupersedence.Image = global::AdminStudio.SCCM.Control.Properties.Resources.supercedence_delete;
      this.btnDeleteSupersedence.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDeleteSupersedence.Name = "btnDeleteSupersedence";
      this.btnDeleteSupersedence.Size = new System.Drawing.Size(64, 76);
      this.btnDeleteSupersedence.Text = "toolStripButton1";
      this.btnDeleteSupersedence.ToolTipText = "Delete Selected Supersedence";
      this.btnDeleteSupersedence.Click += new System.EventHandler(this.btnDeleteSupersedence_Click);
      // 
      // toolStripSeparator5
      // 
      this.toolStripSeparator5.Name = "toolStripSeparator5";
      this.toolStripSeparator5.Size = new System.Drawing.Size(6, 79);
      // 
      // btnAddReturnCode
      // 
      this.btnAddReturnCode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnAddReturnCode.Image = global::AdminStudio.SCCM.Control.Properties.Resources.returncodes_add;
      this.btnAddReturnCode.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnAddReturnCode.Name = "btnAddReturnCode";
      this.btnAddReturnCode.Size = new System.Drawing.Size(64, 76);
      this.btnAddReturnCode.Text = "Add";
      this.btnAddReturnCode.ToolTipText = "Add Return Code";
      this.btnAddReturnCode.Click += new System.EventHandler(this.btnAddReturnCode_Click);
      // 
      // btnEditReturnCode
      // 
      this.btnEditReturnCode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnEditReturnCode.Image = global::AdminStudio.SCCM.Control.Properties.Resources.returncodes_edit;
      this.btnEditReturnCode.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnEditReturnCode.Name = "btnEditReturnCode";
      this.btnEditReturnCode.Size = new System.Drawing.Size(64, 76);
      this.btnEditReturnCode.Text = "Edit";
      this.btnEditReturnCode.ToolTipText = "Edit Return Code";
      this.btnEditReturnCode.Click += new System.EventHandler(this.btnEditReturnCode_Click);
      // 
      // btnDeleteReturnCode
      // 
      this.btnDeleteReturnCode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnDeleteReturnCode.Image = global::AdminStudio.SCCM.Control.Properties.Resources.returncodes_delete;
      this.btnDeleteReturnCode.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDeleteReturnCode.Name = "btnDeleteReturnCode";
      this.btnDeleteReturnCode.Size = new System.Drawing.Size(64, 76);
      this.btnDeleteReturnCode.Text = "Delete";
      this.btnDeleteReturnCode.ToolTipText = "Delete Return Code";
      this.btnDeleteReturnCode.Click += new System.EventHandler(this.btnDeleteReturnCode_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(6, 79);
      // 
      // btnAddInstallBehavior
      // 
      this.btnAddInstallBehavior.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnAddInstallBehavior.Image = global::AdminStudio.SCCM.Control.Properties.Resources.installbehavior_add;
      this.btnAddInstallBehavior.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnAddInstallBehavior.Name = "btnAddInstallBehavior";
      this.btnAddInstallBehavior.Size = new System.Drawing.Size(64, 76);
      this.btnAddInstallBehavior.Text = "Add Install Behavior";
      this.btnAddInstallBehavior.ToolTipText = "Add Install Behavior";
      this.btnAddInstallBehavior.Click += new System.EventHandler(this.btnAddInstallBehavior_Click);
      // 
      // btnEditInstallBehavior
      // 
      this.btnEditInstallBehavior.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnEditInstallBehavior.Image = global::AdminStudio.SCCM.Control.Properties.Resources.installbehavior_edit;
      this.btnEditInstallBehavior.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnEditInstallBehavior.Name = "btnEditInstallBehavior";
      this.btnEditInstallBehavior.Size = new System.Drawing.Size(64, 76);
      this.btnEditInstallBehavior.Text = "Edit Install Behavior";
      this.btnEditInstallBehavior.Click += new System.EventHandler(this.btnEditInstallBehavior_Click);
      // 
      // btnDeleteInstallBehavior
      // 
      this.btnDeleteInstallBehavior.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnDeleteInstallBehavior.Image = global::AdminStudio.SCCM.Control.Properties.Resources.installbehavior_delete;
      this.btnDeleteInstallBehavior.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDeleteInstallBehavior.Name = "btnDeleteInstallBehavior";
      this.btnDeleteInstallBehavior.Size = new System.Drawing.Size(64, 76);
      this.btnDeleteInstallBehavior.Text = "Delete Install Behavior";
      this.btnDeleteInstallBehavior.Click += new System.EventHandler(this.btnDeleteInstallBehavior_Click);
      // 
      // toolStripSeparator7
      // 
      this.toolStripSeparator7.Name = "toolStripSeparator7";
      this.toolStripSeparator7.Size = new System.Drawing.Size(6, 79);
      // 
      // tsbtnPriority
      //
      this.tsbtnPriority.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.tsbtnPriority.Image = global::AdminStudio.SCCM.Control.Properties.Resources.changepriority;
      this.tsbtnPriority.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.tsbtnPriority.Name = "tsbtnPriority";
      this.tsbtnPriority.Size = new System.Drawing.Size(64, 76);
      this.tsbtnPriority.Text = "Change Priority";
      this.tsbtnPriority.ToolTipText = "Change Deployment Type Priority";
      this.tsbtnPriority.Click += new System.EventHandler(this.btnChangePriority_Click);
      // 
      // folderDlg
      // 
      this.folderDlg.ShowNewFolderButton = false;
      // 
      // DeploymentTypeControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.toolStrip1);
      this.Controls.Add(this.gcDeploymentTypes);
      this.Name = "DeploymentTypeControl";
      this.Size = new System.Drawing.Size(970, 528);
      ((System.ComponentModel.ISupportInitialize)(this.gvContent)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gcDeploymentTypes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvPrograms)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvUserExp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvDetectionMethod)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riAndOrEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvRequirements)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvDependencies)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riAutoInstallTrueFalse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvSupersedence)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rUninstallTrueFalse)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvReturnCodes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvVirtualEnvironments)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvDetMetAppx)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvFrmWrk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvPublishing)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvInstallBehavior)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gvDeploymentTypes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riRequirementsOperatorEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riBoolEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riContentHandlingModeEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riContentUnInstallContentSettings)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riOnSlowNetwork)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riInstallBehaviour)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riLogonRequirement)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riProgramVisibility)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riEnforceBehaviour)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riProductCodeButtonEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riOperatingSystem)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riOnSlowNetworkMsiExe)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riNumericSpinEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riBoolReqUserInteraction)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riBoolProvisionForAllUsers)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riContent)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riUnistallContentLocation)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riBoolEditDisabled)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riCommandlines)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riIntuneInstallBehaviour)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riDeviceRestartBehaviour)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.riUninstallContentButtonEdit)).EndInit();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
  }
}
