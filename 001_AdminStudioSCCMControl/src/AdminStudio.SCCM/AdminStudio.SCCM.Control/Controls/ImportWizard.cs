/*
 * Builds the thirteen-page import wizard form and wires its event handlers.
 */
namespace AdminStudio.SCCM.Control
{
    public partial class ImportWizard : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Layout stays suspended until every control is configured, then resumes once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            importWizardControl = new DevExpress.XtraWizard.WizardControl();
            pgSearchPackageFeed = new DevExpress.XtraWizard.WizardPage();
            richEditPackageFeedMessage = new DevExpress.XtraRichEdit.RichEditControl();
            richEditEvalMessage = new DevExpress.XtraRichEdit.RichEditControl();
            lblSyncFailed = new DevExpress.XtraEditors.LabelControl();
            lblEmptySearch = new System.Windows.Forms.Label();
            lblEvalMessage = new DevExpress.XtraEditors.LabelControl();
            gridControlPackageFeed = new DevExpress.XtraGrid.GridControl();
            gvResults = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            btnSearch = new DevExpress.XtraEditors.SimpleButton();
            textEditVendor = new DevExpress.XtraEditors.TextEdit();
            textEditProductName = new DevExpress.XtraEditors.TextEdit();
            lblVendor = new DevExpress.XtraEditors.LabelControl();
            lblProductName = new DevExpress.XtraEditors.LabelControl();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            pgSourceSelection = new DevExpress.XtraWizard.WizardPage();
            flowLayoutPackageSource = new System.Windows.Forms.FlowLayoutPanel();
            rdoBtnPackageFeed = new System.Windows.Forms.RadioButton();
            rdoBtnFile = new System.Windows.Forms.RadioButton();
            rdoBtnFolder = new System.Windows.Forms.RadioButton();
            rdoBtnDeploymentSystem = new System.Windows.Forms.RadioButton();
            rdoBtnDeepLink = new System.Windows.Forms.RadioButton();
            rdoBtnWebApp = new System.Windows.Forms.RadioButton();
            lblSourceSelection1 = new System.Windows.Forms.Label();
            EvalRestrictionLinkLabelControl = new System.Windows.Forms.LinkLabel();
            pgSummary = new DevExpress.XtraWizard.WizardPage();
            rtxtBoxSummary = new System.Windows.Forms.RichTextBox();
            lblSummary1 = new System.Windows.Forms.Label();
            lblSummary2 = new System.Windows.Forms.Label();
            pgGroupSelection = new DevExpress.XtraWizard.WizardPage();
            cbMaintainFolderStructure = new System.Windows.Forms.CheckBox();
            btnNewGroup = new DevExpress.XtraEditors.SimpleButton();
            lblGroupSelection1 = new System.Windows.Forms.Label();
            treeViewGroups = new System.Windows.Forms.TreeView();
            pgNewName = new DevExpress.XtraWizard.WizardPage();
            txtBoxNewName = new System.Windows.Forms.TextBox();
            lblNewName1 = new System.Windows.Forms.Label();
            lblNewName2 = new System.Windows.Forms.Label();
            pgFileSelection = new DevExpress.XtraWizard.WizardPage();
            chkboxApplySupportFiles = new System.Windows.Forms.CheckBox();
            lblFileSelection1 = new System.Windows.Forms.Label();
            btnFileSelectionBrowse = new System.Windows.Forms.Button();
            txtBoxFileSelection = new System.Windows.Forms.TextBox();
            pgDeploySysConnect = new DevExpress.XtraWizard.WizardPage();
            cmbBoxServerTypes = new System.Windows.Forms.ComboBox();
            cmbBoxNames = new System.Windows.Forms.ComboBox();
            lblTargetDetails2 = new System.Windows.Forms.Label();
            lblTargetDetails3 = new System.Windows.Forms.Label();
            lblTargetDetails4 = new System.Windows.Forms.Label();
            pgTypeSelection = new DevExpress.XtraWizard.WizardPage();
            deepLinkListBoxTypes = new DevExpress.XtraEditors.ImageListBoxControl();
            listBoxTypes = new DevExpress.XtraEditors.ImageListBoxControl();
            checkedListBoxTypes = new DevExpress.XtraEditors.CheckedListBoxControl();
            lblTypeSelection1 = new System.Windows.Forms.Label();
            pgProgress = new DevExpress.XtraWizard.CompletionWizardPage();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            txtBoxOutput = new System.Windows.Forms.RichTextBox();
            pgWebSiteDetails = new DevExpress.XtraWizard.WizardPage();
            button1 = new System.Windows.Forms.Button();
            textBox6 = new System.Windows.Forms.TextBox();
            textBox5 = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            txtBoxWebAppURL = new System.Windows.Forms.TextBox();
            lblWebAppSelection1 = new System.Windows.Forms.Label();
            pgDeploySystemGroupSelection = new DevExpress.XtraWizard.WizardPage();
            tsTreeDeploySysGroups = new TSTreeView();
            lblDeploySystemGroupSelection1 = new System.Windows.Forms.Label();
            pgInstallCommandLine = new DevExpress.XtraWizard.WizardPage();
            checkEditCustomize = new DevExpress.XtraEditors.CheckEdit();
            memoEditUninstallSwitches = new DevExpress.XtraEditors.MemoEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            lblNoteHasDetectionData = new DevExpress.XtraRichEdit.RichEditControl();
            memoEditSilentSwitches = new DevExpress.XtraEditors.MemoEdit();
            lblInstallCommandLine = new DevExpress.XtraEditors.LabelControl();
            pgPackageFeedVendorSetup = new DevExpress.XtraWizard.WizardPage();
            btnCancelDownload = new DevExpress.XtraEditors.SimpleButton();
            progressBarDownload = new DevExpress.XtraEditors.ProgressBarControl();
            lblDownloadProgress = new DevExpress.XtraEditors.LabelControl();
            cbChooseFileOptions = new DevExpress.XtraEditors.ComboBoxEdit();
            btnBrowseOrDownload = new DevExpress.XtraEditors.SimpleButton();
            textEditPFDownloadFilePath = new DevExpress.XtraEditors.TextEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            lblPFPlatformVal = new DevExpress.XtraEditors.LabelControl();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            lblPFLanguageVal = new DevExpress.XtraEditors.LabelControl();
            labelControl8 = new DevExpress.XtraEditors.LabelControl();
            lblPFSetupTypeVal = new DevExpress.XtraEditors.LabelControl();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            lblPFVendorVal = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            lblPFVersionVal = new DevExpress.XtraEditors.LabelControl();
            lblPFVersion = new DevExpress.XtraEditors.LabelControl();
            lblPFProductNameVal = new DevExpress.XtraEditors.LabelControl();
            lblPFProductName = new DevExpress.XtraEditors.LabelControl();
            richEditControlVendorDonwloadLink = new DevExpress.XtraRichEdit.RichEditControl();
            fileDlg = new System.Windows.Forms.OpenFileDialog();
            folderDlg = new System.Windows.Forms.FolderBrowserDialog();
            imageList1 = new System.Windows.Forms.ImageList(components);
            backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            errorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(components);
            ((System.ComponentModel.ISupportInitialize)(importWizardControl)).BeginInit();
            importWizardControl.SuspendLayout();
            pgSearchPackageFeed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControlPackageFeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gvResults)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditVendor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            pgSourceSelection.SuspendLayout();
            flowLayoutPackageSource.SuspendLayout();
            pgSummary.SuspendLayout();
            pgGroupSelection.SuspendLayout();
            pgNewName.SuspendLayout();
            pgFileSelection.SuspendLayout();
            pgDeploySysConnect.SuspendLayout();
            pgTypeSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(deepLinkListBoxTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(listBoxTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(checkedListBoxTypes)).BeginInit();
            pgProgress.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(progressBarControl1.Properties)).BeginInit();
            pgWebSiteDetails.SuspendLayout();
            pgDeploySystemGroupSelection.SuspendLayout();
            pgInstallCommandLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(checkEditCustomize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(memoEditUninstallSwitches.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(memoEditSilentSwitches.Properties)).BeginInit();
            pgPackageFeedVendorSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(progressBarDownload.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cbChooseFileOptions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(textEditPFDownloadFilePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).BeginInit();
            SuspendLayout();
            // 
            // importWizardControl
            // 
            importWizardControl.Controls.Add(pgSearchPackageFeed);
            importWizardControl.Controls.Add(pictureBox1);
            importWizardControl.Controls.Add(pgSourceSelection);
            importWizardControl.Controls.Add(pgSummary);
            importWizardControl.Controls.Add(pgGroupSelection);
            importWizardControl.Controls.Add(pgNewName);
            importWizardControl.Controls.Add(pgFileSelection);
            importWizardControl.Controls.Add(pgDeploySysConnect);
            importWizardControl.Controls.Add(pgTypeSelection);
            importWizardControl.Controls.Add(pgProgress);
            importWizardControl.Controls.Add(pgWebSiteDetails);
            importWizardControl.Controls.Add(pgDeploySystemGroupSelection);
            importWizardControl.Controls.Add(pgInstallCommandLine);
            importWizardControl.Controls.Add(pgPackageFeedVendorSetup);
            importWizardControl.Dock = System.Windows.Forms.DockStyle.Fill;
            importWizardControl.HelpVisible = true;
            importWizardControl.ImageWidth = 216;
            importWizardControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            importWizardControl.MinimumSize = new System.Drawing.Size(117, 123);
            importWizardControl.Name = "importWizardControl";
            importWizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
                pgSourceSelection,
                pgTypeSelection,
                pgSearchPackageFeed,
                pgFileSelection,
                pgPackageFeedVendorSetup,
                pgInstallCommandLine,
                pgNewName,
                pgDeploySysConnect,
                pgDeploySystemGroupSelection,
                pgWebSiteDetails,
                pgGroupSelection,
                pgSummary,
                pgProgress});
            importWizardControl.Size = new System.Drawing.Size(767, 567);
            importWizardControl.Text = "Import Wizard";
            importWizardControl.UseCancelButton = false;
            importWizardControl.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            importWizardControl.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(importWizardControl_SelectedPageChanged);
            importWizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(importWizardControl_SelectedPageChanging);
            importWizardControl.CancelClick += new System.ComponentModel.CancelEventHandler(importWizardControl_CancelClick);
            importWizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(importWizardControl_NextClick);
            importWizardControl.HelpClick += new DevExpress.XtraWizard.WizardButtonClickEventHandler(importWizardControl_HelpClick);
            importWizardControl.HelpRequested += new System.Windows.Forms.HelpEventHandler(importWizardControl_HelpRequested);
            // 
            // pgSearchPackageFeed
            // 
            pgSearchPackageFeed.Controls.Add(richEditPackageFeedMessage);
            pgSearchPackageFeed.Controls.Add(richEditEvalMessage);
            pgSearchPackageFeed.Controls.Add(lblSyncFailed);
            pgSearchPackageFeed.Controls.Add(lblEmptySearch);
            pgSearchPackageFeed.Controls.Add(lblEvalMessage);
            pgSearchPackageFeed.Controls.Add(gridControlPackageFeed);
            pgSearchPackageFeed.Controls.Add(btnSearch);
            pgSearchPackageFeed.Controls.Add(textEditVendor);
            pgSearchPackageFeed.Controls.Add(textEditProductName);
            pgSearchPackageFeed.Controls.Add(lblVendor);
            pgSearchPackageFeed.Controls.Add(lblProductName);
            pgSearchPackageFeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pgSearchPackageFeed.Name = "pgSearchPackageFeed";
            pgSearchPackageFeed.Size = new System.Drawing.Size(693, 356);
            pgSearchPackageFeed.Text = "Search for an application in Package Feed";
            // 
            // richEditPackageFeedMessage
            // 
            richEditPackageFeedMessage.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            richEditPackageFeedMessage.Appearance.Text.Options.UseFont = true;
            richEditPackageFeedMessage.Appearance.Text.Options.UseTextOptions = true;
            richEditPackageFeedMessage.Appearance.Text.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            richEditPackageFeedMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            richEditPackageFeedMessage.CausesValidation = false;
            richEditPackageFeedMessage.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            richEditPackageFeedMessage.Location = new System.Drawing.Point(84, 190);
            richEditPackageFeedMessage.Margin = new System.Windows.Forms.Padding(0);
            richEditPackageFeedMessage.Name = "richEditPackageFeedMessage";
            richEditPackageFeedMessage.Options.HorizontalRuler.ShowLeftIndent = false;
            richEditPackageFeedMessage.Options.HorizontalRuler.ShowRightIndent = false;
            richEditPackageFeedMessage.Options.HorizontalRuler.ShowTabs = false;
            richEditPackageFeedMessage.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            richEditPackageFeedMessage.Options.Hyperlinks.ShowToolTip = false;
            richEditPackageFeedMessage.Options.TableOptions.GridLines = DevExpress.XtraRichEdit.RichEditTableGridLinesVisibility.Hidden;
            richEditPackageFeedMessage.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            richEditPackageFeedMessage.Options.VerticalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            richEditPackageFeedMessage.ShowCaretInReadOnly = false;
            richEditPackageFeedMessage.Size = new System.Drawing.Size(469, 100);
            richEditPackageFeedMessage.TabIndex = 13;
            // 
            // richEditEvalMessage
            // 
            richEditEvalMessage.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            richEditEvalMessage.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            richEditEvalMessage.CausesValidation = false;
            richEditEvalMessage.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            richEditEvalMessage.Location = new System.Drawing.Point(-7, 84);
            richEditEvalMessage.Margin = new System.Windows.Forms.Padding(0);
            richEditEvalMessage.Name = "richEditEvalMessage";
            richEditEvalMessage.Options.HorizontalRuler.ShowLeftIndent = false;
            richEditEvalMessage.Options.HorizontalRuler.ShowRightIndent = false;
            richEditEvalMessage.Options.HorizontalRuler.ShowTabs = false;
            richEditEvalMessage.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            richEditEvalMessage.Options.Hyperlinks.ShowToolTip = false;
            richEditEvalMessage.Options.TableOptions.GridLines = DevExpress.XtraRichEdit.RichEditTableGridLinesVisibility.Hidden;
            richEditEvalMessage.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            richEditEvalMessage.Options.VerticalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            richEditEvalMessage.ReadOnly = true;
            richEditEvalMessage.ShowCaretInReadOnly = false;
            richEditEvalMessage.Size = new System.Drawing.Size(668, 43);
            richEditEvalMessage.TabIndex = 12;
            // 
            // lblSyncFailed
            // 
            lblSyncFailed.Location = new System.Drawing.Point(206, 98);
            lblSyncFailed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblSyncFailed.Name = "lblSyncFailed";
            lblSyncFailed.Size = new System.Drawing.Size(74, 16);
            lblSyncFailed.TabIndex = 11;
            lblSyncFailed.Text = "lblSyncFailed";
            // 
            // lblEmptySearch
            // 
            lblEmptySearch.AutoSize = true;
            lblEmptySearch.Location = new System.Drawing.Point(203, 98);
            lblEmptySearch.Name = "lblEmptySearch";
            lblEmptySearch.Size = new System.Drawing.Size(103, 17);
            lblEmptySearch.TabIndex = 10;
            lblEmptySearch.Text = "lblEmptySearch";
            // 
            // lblEvalMessage
            // 
            lblEvalMessage.Location = new System.Drawing.Point(10, 100);
            lblEvalMessage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblEvalMessage.Name = "lblEvalMessage";
            lblEvalMessage.Size = new System.Drawing.Size(0, 16);
            lblEvalMessage.TabIndex = 8;
            lblEvalMessage.Visible = false;
            // 
            // gridControlPackageFeed
            // 
            gridControlPackageFeed.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            gridControlPackageFeed.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControlPackageFeed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            gridControlPackageFeed.Location = new System.Drawing.Point(3, 130);
            gridControlPackageFeed.MainView = gvResults;
            gridControlPackageFeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            gridControlPackageFeed.Name = "gridControlPackageFeed";
            gridControlPackageFeed.Size = new System.Drawing.Size(689, 222);
            gridControlPackageFeed.TabIndex = 7;
            gridControlPackageFeed.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                gvResults});
            // 
            // gvResults
            // 
            gvResults.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                gridColumn1,
                gridColumn2,
                gridColumn3,
                gridColumn6,
                gridColumn4,
                gridColumn5,
                gridColumn7});
            gvResults.DetailHeight = 431;
            gvResults.GridControl = gridControlPackageFeed;
            gvResults.Name = "gvResults";
            gvResults.OptionsBehavior.Editable = false;
            gvResults.OptionsBehavior.ReadOnly = true;
            gvResults.OptionsView.ShowGroupPanel = false;
            gvResults.OptionsView.ShowIndicator = false;
            gvResults.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(gvResults_CustomDrawCell);
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Product Name";
            gridColumn1.FieldName = "ProductName";
            gridColumn1.MinWidth = 23;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.TabStop = false;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 300;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Version";
            gridColumn2.FieldName = "Version";
            gridColumn2.MinWidth = 23;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.TabStop = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 87;
            // 
            // gridColumn3
            // 
            gridColumn3.Caption = "Vendor";
            gridColumn3.FieldName = "Manufacturer";
            gridColumn3.MinWidth = 23;
            gridColumn3.Name = "gridColumn3";
            gridColumn3.OptionsColumn.TabStop = false;
            gridColumn3.Visible = true;
            gridColumn3.VisibleIndex = 2;
            gridColumn3.Width = 87;
            // 
            // gridColumn6
            // 
            gridColumn6.Caption = "Platform";
            gridColumn6.FieldName = "Platform";
            gridColumn6.MinWidth = 23;
            gridColumn6.Name = "gridColumn6";
            gridColumn6.OptionsColumn.TabStop = false;
            gridColumn6.Visible = true;
            gridColumn6.VisibleIndex = 3;
            gridColumn6.Width = 87;
            // 
            // gridColumn4
            // 
            gridColumn4.Caption = "Setup Type";
            gridColumn4.FieldName = "Type";
            gridColumn4.MinWidth = 23;
            gridColumn4.Name = "gridColumn4";
            gridColumn4.OptionsColumn.TabStop = false;
            gridColumn4.Visible = true;
            gridColumn4.VisibleIndex = 4;
            gridColumn4.Width = 87;
            // 
            // gridColumn5
            // 
            gridColumn5.Caption = "Language";
            gridColumn5.FieldName = "Language";
            gridColumn5.MinWidth = 23;
            gridColumn5.Name = "gridColumn5";
            gridColumn5.OptionsColumn.TabStop = false;
            gridColumn5.Visible = true;
            gridColumn5.VisibleIndex = 5;
            gridColumn5.Width = 87;
            // 
            // gridColumn7
            // 
            gridColumn7.Caption = "IconData";
            gridColumn7.FieldName = "IconData";
            gridColumn7.MinWidth = 25;
            gridColumn7.Name = "gridColumn7";
            gridColumn7.Width = 94;
            // 
            // btnSearch
            // 
            btnSearch.Location = new System.Drawing.Point(526, 52);
            btnSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnSearch.Name = "btnSearch";
            btnSearch.Size = new System.Drawing.Size(87, 28);
            btnSearch.TabIndex = 6;
            btnSearch.Text = "Search";
            btnSearch.Click += new System.EventHandler(btnSearch_Click);
            // 
            // textEditVendor
            // 
            textEditVendor.Location = new System.Drawing.Point(199, 53);
            textEditVendor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            textEditVendor.Name = "textEditVendor";
            textEditVendor.Properties.MaxLength = 200;
            textEditVendor.Size = new System.Drawing.Size(255, 22);
            textEditVendor.TabIndex = 5;
            textEditVendor.Tag = "Manufacturer";
            textEditVendor.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(textEditVendor_EditValueChanging);
            textEditVendor.KeyUp += new System.Windows.Forms.KeyEventHandler(packageFeedSearch_Enter);
            // 
            // textEditProductName
            // 
            textEditProductName.Location = new System.Drawing.Point(199, 9);
            textEditProductName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            textEditProductName.Name = "textEditProductName";
            textEditProductName.Properties.MaxLength = 200;
            textEditProductName.Size = new System.Drawing.Size(255, 22);
            textEditProductName.TabIndex = 3;
            textEditProductName.Tag = "ProductName";
            textEditProductName.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(textEditProductName_EditValueChanging);
            textEditProductName.KeyUp += new System.Windows.Forms.KeyEventHandler(packageFeedSearch_Enter);
            // 
            // lblVendor
            // 
            lblVendor.Location = new System.Drawing.Point(12, 55);
            lblVendor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblVendor.Name = "lblVendor";
            lblVendor.Size = new System.Drawing.Size(41, 16);
            lblVendor.TabIndex = 2;
            lblVendor.Text = "Vendor";
            // 
            // lblProductName
            // 
            lblProductName.Location = new System.Drawing.Point(10, 12);
            lblProductName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblProductName.Name = "lblProductName";
            lblProductName.Size = new System.Drawing.Size(80, 16);
            lblProductName.TabIndex = 0;
            lblProductName.Text = "Product Name";
            // 
            // pictureBox1
            // 
            pictureBox1.Location = new System.Drawing.Point(654, 63);
            pictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(47, 39);
            pictureBox1.TabIndex = 16;
            pictureBox1.TabStop = false;
            // 
            // pgSourceSelection
            // 
            pgSourceSelection.Controls.Add(flowLayoutPackageSource);
            pgSourceSelection.Controls.Add(lblSourceSelection1);
            pgSourceSelection.Controls.Add(EvalRestrictionLinkLabelControl);
            pgSourceSelection.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pgSourceSelection.Name = "pgSourceSelection";
            pgSourceSelection.Size = new System.Drawing.Size(693, 356);
            pgSourceSelection.Text = "Source";
            // 
            // flowLayoutPackageSource
            // 
            flowLayoutPackageSource.Controls.Add(rdoBtnPackageFeed);
            flowLayoutPackageSource.Controls.Add(rdoBtnFile);
            flowLayoutPackageSource.Controls.Add(rdoBtnFolder);
            flowLayoutPackageSource.Controls.Add(rdoBtnDeploymentSystem);
            flowLayoutPackageSource.Controls.Add(rdoBtnDeepLink);
            flowLayoutPackageSource.Controls.Add(rdoBtnWebApp);
            flowLayoutPackageSource.Location = new System.Drawing.Point(7, 32);
            flowLayoutPackageSource.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            flowLayoutPackageSource.Name = "flowLayoutPackageSource";
            flowLayoutPackageSource.Size = new System.Drawing.Size(272, 194);
            flowLayoutPackageSource.TabIndex = 6;
            // 
            // rdoBtnPackageFeed
            // 
            rdoBtnPackageFeed.AutoSize = true;
            flowLayoutPackageSource.SetFlowBreak(rdoBtnPackageFeed, true);
            rdoBtnPackageFeed.Location = new System.Drawing.Point(3, 4);
            rdoBtnPackageFeed.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            rdoBtnPackageFeed.Name = "rdoBtnPackageFeed";
            rdoBtnPackageFeed.Size = new System.Drawing.Size(242, 21);
            rdoBtnPackageFeed.TabIndex = 6;
            rdoBtnPackageFeed.TabStop = true;
            rdoBtnPackageFeed.Tag = "PackageFeed";
            rdoBtnPackageFeed.Text = "Import using Package Feed Module";
            rdoBtnPackageFeed.UseVisualStyleBackColor = true;
            // 
            // rdoBtnFile
            // 
            rdoBtnFile.AutoSize = true;
            flowLayoutPackageSource.SetFlowBreak(rdoBtnFile, true);
            rdoBtnFile.Location = new System.Drawing.Point(3, 33);
            rdoBtnFile.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            rdoBtnFile.Name = "rdoBtnFile";
            rdoBtnFile.Size = new System.Drawing.Size(17, 16);
            rdoBtnFile.TabIndex = 1;
            rdoBtnFile.TabStop = true;
            rdoBtnFile.Tag = "SingleFile";
            rdoBtnFile.UseVisualStyleBackColor = true;
            // 
            // rdoBtnFolder
            // 
            rdoBtnFolder.AutoSize = true;
            flowLayoutPackageSource.SetFlowBreak(rdoBtnFolder, true);
            rdoBtnFolder.Location = new System.Drawing.Point(3, 57);
            rdoBtnFolder.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            rdoBtnFolder.Name = "rdoBtnFolder";
            rdoBtnFolder.Size = new System.Drawing.Size(17, 16);
            rdoBtnFolder.TabIndex = 2;
            rdoBtnFolder.TabStop = true;
            rdoBtnFolder.Tag = "MultiFile";
            rdoBtnFolder.UseVisualStyleBackColor = true;
            // 
            // rdoBtnDeploymentSystem
            // 
            rdoBtnDeploymentSystem.AutoSize = true;
            flowLayoutPackageSource.SetFlowBreak(rdoBtnDeploymentSystem, true);
            rdoBtnDeploymentSystem.Location = new System.Drawing.Point(3, 81);
            rdoBtnDeploymentSystem.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            rdoBtnDeploymentSystem.Name = "rdoBtnDeploymentSystem";
            rdoBtnDeploymentSystem.Size = new System.Drawing.Size(263, 21);
            rdoBtnDeploymentSystem.TabIndex = 3;
            rdoBtnDeploymentSystem.TabStop = true;
            rdoBtnDeploymentSystem.Tag = "DeploySystem";
            rdoBtnDeploymentSystem.Text = "Application from a deployment system";
            rdoBtnDeploymentSystem.UseVisualStyleBackColor = true;
            // 
            // rdoBtnDeepLink
            // 
            rdoBtnDeepLink.AutoSize = true;
            flowLayoutPackageSource.SetFlowBreak(rdoBtnDeepLink, true);
            rdoBtnDeepLink.Location = new System.Drawing.Point(3, 110);
            rdoBtnDeepLink.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            rdoBtnDeepLink.Name = "rdoBtnDeepLink";
            rdoBtnDeepLink.Size = new System.Drawing.Size(182, 21);
            rdoBtnDeepLink.TabIndex = 4;
            rdoBtnDeepLink.TabStop = true;
            rdoBtnDeepLink.Tag = "DeepLink";
            rdoBtnDeepLink.Text = "Link to a public store app";
            rdoBtnDeepLink.UseVisualStyleBackColor = true;
            // 
            // rdoBtnWebApp
            // 
            rdoBtnWebApp.AutoSize = true;
            flowLayoutPackageSource.SetFlowBreak(rdoBtnWebApp, true);
            rdoBtnWebApp.Location = new System.Drawing.Point(3, 139);
            rdoBtnWebApp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            rdoBtnWebApp.Name = "rdoBtnWebApp";
            rdoBtnWebApp.Size = new System.Drawing.Size(140, 21);
            rdoBtnWebApp.TabIndex = 5;
            rdoBtnWebApp.TabStop = true;
            rdoBtnWebApp.Tag = "WebSite";
            rdoBtnWebApp.Text = "Website from URL";
            rdoBtnWebApp.UseVisualStyleBackColor = true;
            // 
            // lblSourceSelection1
            // 
            lblSourceSelection1.AutoSize = true;
            lblSourceSelection1.Location = new System.Drawing.Point(3, 0);
            lblSourceSelection1.Name = "lblSourceSelection1";
            lblSourceSelection1.Size = new System.Drawing.Size(235, 17);
            lblSourceSelection1.TabIndex = 0;
            lblSourceSelection1.Text = "Select the type of import to perform:";
            // 
            // EvalRestrictionLinkLabelControl
            // 
            EvalRestrictionLinkLabelControl.ActiveLinkColor = System.Drawing.Color.Blue;
            EvalRestrictionLinkLabelControl.AutoSize = true;
            EvalRestrictionLinkLabelControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            EvalRestrictionLinkLabelControl.Location = new System.Drawing.Point(7, 252);
            EvalRestrictionLinkLabelControl.Name = "EvalRestrictionLinkLabelControl";
            EvalRestrictionLinkLabelControl.Size = new System.Drawing.Size(0, 17);
            EvalRestrictionLinkLabelControl.TabIndex = 7;
            EvalRestrictionLinkLabelControl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(EvalRestrictionLinkLabelControl_LinkClicked);
            // 
            // pgSummary
            // 
            pgSummary.Controls.Add(rtxtBoxSummary);
            pgSummary.Controls.Add(lblSummary1);
            pgSummary.Controls.Add(lblSummary2);
            pgSummary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pgSummary.Name = "pgSummary";
            pgSummary.Size = new System.Drawing.Size(693, 356);
            pgSummary.Text = "Summary";
            // 
            // rtxtBoxSummary
            // 
            rtxtBoxSummary.AcceptsTab = true;
            rtxtBoxSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            rtxtBoxSummary.BackColor = System.Drawing.SystemColors.Window;
            rtxtBoxSummary.DetectUrls = false;
            rtxtBoxSummary.Location = new System.Drawing.Point(7, 31);
            rtxtBoxSummary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            rtxtBoxSummary.Name = "rtxtBoxSummary";
            rtxtBoxSummary.ReadOnly = true;
            rtxtBoxSummary.Size = new System.Drawing.Size(151, 135);
            rtxtBoxSummary.TabIndex = 3;
            rtxtBoxSummary.Text = "";
            // 
            // lblSummary1
            // 
            lblSummary1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            lblSummary1.AutoSize = true;
            lblSummary1.Location = new System.Drawing.Point(3, 314);
            lblSummary1.Name = "lblSummary1";
            lblSummary1.Size = new System.Drawing.Size(194, 17);
            lblSummary1.TabIndex = 2;
            lblSummary1.Text = "Click Next to begin the import.";
            // 
            // lblSummary2
            // 
            lblSummary2.AutoSize = true;
            lblSummary2.Location = new System.Drawing.Point(3, 0);
            lblSummary2.Name = "lblSummary2";
            lblSummary2.Size = new System.Drawing.Size(137, 17);
            lblSummary2.TabIndex = 0;
            lblSummary2.Text = "Review your options.";
            // 
            // pgGroupSelection
            // 
            pgGroupSelection.Controls.Add(cbMaintainFolderStructure);
            pgGroupSelection.Controls.Add(btnNewGroup);
            pgGroupSelection.Controls.Add(lblGroupSelection1);
            pgGroupSelection.Controls.Add(treeViewGroups);
            pgGroupSelection.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pgGroupSelection.Name = "pgGroupSelection";
            pgGroupSelection.Size = new System.Drawing.Size(693, 356);
            pgGroupSelection.Text = "Destination Group";
            // 
            // cbMaintainFolderStructure
            // 
            cbMaintainFolderStructure.AutoSize = true;
            cbMaintainFolderStructure.Checked = true;
            cbMaintainFolderStructure.CheckState = System.Windows.Forms.CheckState.Checked;
            cbMaintainFolderStructure.Location = new System.Drawing.Point(7, 314);
            cbMaintainFolderStructure.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbMaintainFolderStructure.Name = "cbMaintainFolderStructure";
            cbMaintainFolderStructure.Size = new System.Drawing.Size(342, 21);
            cbMaintainFolderStructure.TabIndex = 3;
            cbMaintainFolderStructure.Text = "Create subgroups based on source folder structure";
            cbMaintainFolderStructure.UseVisualStyleBackColor = true;
            // 
            // btnNewGroup
            // 
            btnNewGroup.Enabled = false;
            btnNewGroup.Location = new System.Drawing.Point(567, 309);
            btnNewGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnNewGroup.Name = "btnNewGroup";
            btnNewGroup.Size = new System.Drawing.Size(87, 28);
            btnNewGroup.TabIndex = 2;
            btnNewGroup.Text = "New Group...";
            btnNewGroup.Click += new System.EventHandler(newGroupButton_Click);
            // 
            // lblGroupSelection1
            // 
            lblGroupSelection1.AutoSize = true;
            lblGroupSelection1.Location = new System.Drawing.Point(3, 0);
            lblGroupSelection1.Name = "lblGroupSelection1";
            lblGroupSelection1.Size = new System.Drawing.Size(368, 17);
            lblGroupSelection1.TabIndex = 1;
            lblGroupSelection1.Text = "Select the destination location for the imported package(s).";
            // 
            // treeViewGroups
            // 
            treeViewGroups.HideSelection = false;
            treeViewGroups.Location = new System.Drawing.Point(7, 31);
            treeViewGroups.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            treeViewGroups.Name = "treeViewGroups";
            treeViewGroups.Size = new System.Drawing.Size(647, 274);
            treeViewGroups.TabIndex = 0;
            treeViewGroups.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(groupsTreeView_AfterSelect);
            // 
            // pgNewName
            // 
            pgNewName.Controls.Add(txtBoxNewName);
            pgNewName.Controls.Add(lblNewName1);
            pgNewName.Controls.Add(lblNewName2);
            pgNewName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pgNewName.Name = "pgNewName";
            pgNewName.Size = new System.Drawing.Size(693, 356);
            pgNewName.Text = "Target Package Information";
            // 
            // txtBoxNewName
            // 
            txtBoxNewName.Location = new System.Drawing.Point(7, 70);
            txtBoxNewName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtBoxNewName.Name = "txtBoxNewName";
            txtBoxNewName.Size = new System.Drawing.Size(647, 23);
            txtBoxNewName.TabIndex = 2;
            txtBoxNewName.TextChanged += new System.EventHandler(newPackageNameTextBox_TextChanged);
            // 
            // lblNewName1
            // 
            lblNewName1.AutoSize = true;
            lblNewName1.Location = new System.Drawing.Point(3, 50);
            lblNewName1.Name = "lblNewName1";
            lblNewName1.Size = new System.Drawing.Size(103, 17);
            lblNewName1.TabIndex = 1;
            lblNewName1.Text = "Package Name:";
            // 
            // lblNewName2
            // 
            lblNewName2.AutoSize = true;
            lblNewName2.Location = new System.Drawing.Point(3, 0);
            lblNewName2.MaximumSize = new System.Drawing.Size(653, 0);
            lblNewName2.Name = "lblNewName2";
            lblNewName2.Size = new System.Drawing.Size(650, 34);
            lblNewName2.TabIndex = 0;
            lblNewName2.Text = "The selected package appears to be already imported into the Application Catalog. Specify a unique name for the package in order to complete the import operation.";
            // 
            // pgFileSelection
            // 
            pgFileSelection.Controls.Add(chkboxApplySupportFiles);
            pgFileSelection.Controls.Add(lblFileSelection1);
            pgFileSelection.Controls.Add(btnFileSelectionBrowse);
            pgFileSelection.Controls.Add(txtBoxFileSelection);
            pgFileSelection.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pgFileSelection.Name = "pgFileSelection";
            pgFileSelection.Size = new System.Drawing.Size(693, 356);
            pgFileSelection.Text = "Package File Selection";
            // 
            // chkboxApplySupportFiles
            // 
            chkboxApplySupportFiles.Checked = true;
            chkboxApplySupportFiles.CheckState = System.Windows.Forms.CheckState.Checked;
            chkboxApplySupportFiles.Location = new System.Drawing.Point(7, 78);
            chkboxApplySupportFiles.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            chkboxApplySupportFiles.Name = "chkboxApplySupportFiles";
            chkboxApplySupportFiles.Size = new System.Drawing.Size(549, 50);
            chkboxApplySupportFiles.TabIndex = 8;
            chkboxApplySupportFiles.Text = "txt";
            chkboxApplySupportFiles.UseVisualStyleBackColor = true;
            // 
            // lblFileSelection1
            // 
            lblFileSelection1.AutoSize = true;
            lblFileSelection1.Location = new System.Drawing.Point(3, 4);
            lblFileSelection1.Name = "lblFileSelection1";
            lblFileSelection1.Size = new System.Drawing.Size(196, 17);
            lblFileSelection1.TabIndex = 7;
            lblFileSelection1.Text = "Specify the package to import.";
            // 
            // btnFileSelectionBrowse
            // 
            btnFileSelectionBrowse.Location = new System.Drawing.Point(567, 39);
            btnFileSelectionBrowse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnFileSelectionBrowse.Name = "btnFileSelectionBrowse";
            btnFileSelectionBrowse.Size = new System.Drawing.Size(87, 28);
            btnFileSelectionBrowse.TabIndex = 6;
            btnFileSelectionBrowse.Text = "&Browse...";
            btnFileSelectionBrowse.UseVisualStyleBackColor = true;
            btnFileSelectionBrowse.Click += new System.EventHandler(PackageBrowse_Click);
            // 
            // txtBoxFileSelection
            // 
            txtBoxFileSelection.Location = new System.Drawing.Point(6, 42);
            txtBoxFileSelection.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtBoxFileSelection.Name = "txtBoxFileSelection";
            txtBoxFileSelection.Size = new System.Drawing.Size(552, 23);
            txtBoxFileSelection.TabIndex = 5;
            txtBoxFileSelection.TextChanged += new System.EventHandler(textBoxPackageFile_TextChanged);
            // 
            // pgDeploySysConnect
            // 
            pgDeploySysConnect.Controls.Add(cmbBoxServerTypes);
            pgDeploySysConnect.Controls.Add(cmbBoxNames);
            pgDeploySysConnect.Controls.Add(lblTargetDetails2);
            pgDeploySysConnect.Controls.Add(lblTargetDetails3);
            pgDeploySysConnect.Controls.Add(lblTargetDetails4);
            pgDeploySysConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pgDeploySysConnect.Name = "pgDeploySysConnect";
            pgDeploySysConnect.Size = new System.Drawing.Size(693, 356);
            pgDeploySysConnect.Text = "Source Server Details";
            // 
            // cmbBoxServerTypes
            // 
            cmbBoxServerTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBoxServerTypes.FormattingEnabled = true;
            cmbBoxServerTypes.Location = new System.Drawing.Point(122, 41);
            cmbBoxServerTypes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cmbBoxServerTypes.Name = "cmbBoxServerTypes";
            cmbBoxServerTypes.Size = new System.Drawing.Size(508, 24);
            cmbBoxServerTypes.TabIndex = 11;
            cmbBoxServerTypes.SelectionChangeCommitted += new System.EventHandler(cmbBoxServerTypes_SelectionChangeCommitted);
            // 
            // cmbBoxNames
            // 
            cmbBoxNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbBoxNames.FormattingEnabled = true;
            cmbBoxNames.Location = new System.Drawing.Point(122, 74);
            cmbBoxNames.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cmbBoxNames.Name = "cmbBoxNames";
            cmbBoxNames.Size = new System.Drawing.Size(508, 24);
            cmbBoxNames.TabIndex = 12;
            cmbBoxNames.SelectionChangeCommitted += new System.EventHandler(cmbBoxNames_SelectionChangeCommitted);
            // 
            // lblTargetDetails2
            // 
            lblTargetDetails2.AutoSize = true;
            lblTargetDetails2.Location = new System.Drawing.Point(7, 78);
            lblTargetDetails2.Name = "lblTargetDetails2";
            lblTargetDetails2.Size = new System.Drawing.Size(121, 17);
            lblTargetDetails2.TabIndex = 9;
            lblTargetDetails2.Text = "Connection name:";
            // 
            // lblTargetDetails3
            // 
            lblTargetDetails3.AutoSize = true;
            lblTargetDetails3.Location = new System.Drawing.Point(7, 44);
            lblTargetDetails3.Name = "lblTargetDetails3";
            lblTargetDetails3.Size = new System.Drawing.Size(85, 17);
            lblTargetDetails3.TabIndex = 8;
            lblTargetDetails3.Text = "Server type:";
            // 
            // lblTargetDetails4
            // 
            lblTargetDetails4.AutoSize = true;
            lblTargetDetails4.Location = new System.Drawing.Point(3, 0);
            lblTargetDetails4.Name = "lblTargetDetails4";
            lblTargetDetails4.Size = new System.Drawing.Size(557, 17);
            lblTargetDetails4.TabIndex = 7;
            lblTargetDetails4.Text = "Choose the type of server you want to import from. Then choose the named connection.";
            // 
            // pgTypeSelection
            // 
            pgTypeSelection.Controls.Add(deepLinkListBoxTypes);
            pgTypeSelection.Controls.Add(listBoxTypes);
            pgTypeSelection.Controls.Add(checkedListBoxTypes);
            pgTypeSelection.Controls.Add(lblTypeSelection1);
            pgTypeSelection.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pgTypeSelection.Name = "pgTypeSelection";
            pgTypeSelection.Size = new System.Drawing.Size(693, 356);
            pgTypeSelection.Text = "Package Type Selection";
            // 
            // deepLinkListBoxTypes
            // 
            deepLinkListBoxTypes.Appearance.BackColor = System.Drawing.Color.White;
            deepLinkListBoxTypes.Appearance.Options.UseBackColor = true;
            deepLinkListBoxTypes.Cursor = System.Windows.Forms.Cursors.Default;
            deepLinkListBoxTypes.Location = new System.Drawing.Point(7, 37);
            deepLinkListBoxTypes.LookAndFeel.SkinMaskColor = System.Drawing.Color.LightSteelBlue;
            deepLinkListBoxTypes.LookAndFeel.UseDefaultLookAndFeel = false;
            deepLinkListBoxTypes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            deepLinkListBoxTypes.Name = "deepLinkListBoxTypes";
            deepLinkListBoxTypes.Size = new System.Drawing.Size(647, 300);
            deepLinkListBoxTypes.TabIndex = 15;
            deepLinkListBoxTypes.DoubleClick += new System.EventHandler(deepLinkListBoxTypes_DoubleClick);
            // 
            // listBoxTypes
            // 
            listBoxTypes.Appearance.BackColor = System.Drawing.Color.White;
            listBoxTypes.Appearance.Options.UseBackColor = true;
            listBoxTypes.Cursor = System.Windows.Forms.Cursors.Default;
            listBoxTypes.Location = new System.Drawing.Point(7, 20);
            listBoxTypes.LookAndFeel.SkinMaskColor = System.Drawing.Color.LightSteelBlue;
            listBoxTypes.LookAndFeel.SkinName = "London Liquid Sky";
            listBoxTypes.LookAndFeel.UseDefaultLookAndFeel = false;
            listBoxTypes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            listBoxTypes.Name = "listBoxTypes";
            listBoxTypes.Size = new System.Drawing.Size(647, 318);
            listBoxTypes.TabIndex = 14;
            listBoxTypes.DoubleClick += new System.EventHandler(listBoxTypes_DoubleClick);
            // 
            // checkedListBoxTypes
            // 
            checkedListBoxTypes.CheckOnClick = true;
            checkedListBoxTypes.Cursor = System.Windows.Forms.Cursors.Default;
            checkedListBoxTypes.ItemHeight = 20;
            checkedListBoxTypes.Location = new System.Drawing.Point(20, 37);
            checkedListBoxTypes.LookAndFeel.UseDefaultLookAndFeel = false;
            checkedListBoxTypes.LookAndFeel.UseWindowsXPTheme = true;
            checkedListBoxTypes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            checkedListBoxTypes.Name = "checkedListBoxTypes";
            checkedListBoxTypes.SelectionMode = System.Windows.Forms.SelectionMode.None;
            checkedListBoxTypes.Size = new System.Drawing.Size(635, 300);
            checkedListBoxTypes.TabIndex = 1;
            checkedListBoxTypes.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(typesCheckedListBox_ItemCheck);
            // 
            // lblTypeSelection1
            // 
            lblTypeSelection1.AutoSize = true;
            lblTypeSelection1.Location = new System.Drawing.Point(3, 0);
            lblTypeSelection1.Name = "lblTypeSelection1";
            lblTypeSelection1.Size = new System.Drawing.Size(50, 17);
            lblTypeSelection1.TabIndex = 0;
            lblTypeSelection1.Text = "label10";
            // 
            // pgProgress
            // 
            pgProgress.Controls.Add(label2);
            pgProgress.Controls.Add(label3);
            pgProgress.Controls.Add(progressBarControl1);
            pgProgress.Controls.Add(txtBoxOutput);
            pgProgress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pgProgress.Name = "pgProgress";
            pgProgress.Size = new System.Drawing.Size(693, 356);
            pgProgress.Text = "Running the Import";
            // 
            // label2
            // 
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(3, 293);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(346, 16);
            label2.TabIndex = 4;
            label2.Text = "        ";
            // 
            // label3
            // 
            label3.ForeColor = System.Drawing.Color.Red;
            label3.Location = new System.Drawing.Point(357, 293);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(297, 16);
            label3.TabIndex = 3;
            label3.Text = "        ";
            label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // progressBarControl1
            // 
            progressBarControl1.Location = new System.Drawing.Point(5, 313);
            progressBarControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            progressBarControl1.Name = "progressBarControl1";
            progressBarControl1.Properties.EndColor = System.Drawing.Color.Green;
            progressBarControl1.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            progressBarControl1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            progressBarControl1.Properties.StartColor = System.Drawing.Color.Green;
            progressBarControl1.Size = new System.Drawing.Size(650, 22);
            progressBarControl1.TabIndex = 1;
            // 
            // txtBoxOutput
            // 
            txtBoxOutput.AcceptsTab = true;
            txtBoxOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                | System.Windows.Forms.AnchorStyles.Left)
                | System.Windows.Forms.AnchorStyles.Right)));
            txtBoxOutput.BackColor = System.Drawing.SystemColors.Window;
            txtBoxOutput.Location = new System.Drawing.Point(5, 5);
            txtBoxOutput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtBoxOutput.Name = "txtBoxOutput";
            txtBoxOutput.ReadOnly = true;
            txtBoxOutput.Size = new System.Drawing.Size(151, 135);
            txtBoxOutput.TabIndex = 0;
            txtBoxOutput.Text = "";
            txtBoxOutput.WordWrap = false;
            txtBoxOutput.TextChanged += new System.EventHandler(textBox1_TextChanged);
            // 
            // pgWebSiteDetails
            // 
            pgWebSiteDetails.Controls.Add(button1);
            pgWebSiteDetails.Controls.Add(textBox6);
            pgWebSiteDetails.Controls.Add(textBox5);
            pgWebSiteDetails.Controls.Add(label15);
            pgWebSiteDetails.Controls.Add(label14);
            pgWebSiteDetails.Controls.Add(label1);
            pgWebSiteDetails.Controls.Add(txtBoxWebAppURL);
            pgWebSiteDetails.Controls.Add(lblWebAppSelection1);
            pgWebSiteDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pgWebSiteDetails.Name = "pgWebSiteDetails";
            pgWebSiteDetails.Size = new System.Drawing.Size(693, 356);
            pgWebSiteDetails.Text = "Web Site Details";
            // 
            // button1
            // 
            button1.Enabled = false;
            button1.Location = new System.Drawing.Point(497, 153);
            button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(87, 28);
            button1.TabIndex = 11;
            button1.Text = "Test";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new System.EventHandler(button1_Click_1);
            // 
            // textBox6
            // 
            textBox6.Location = new System.Drawing.Point(105, 121);
            textBox6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            textBox6.Name = "textBox6";
            textBox6.PasswordChar = '*';
            textBox6.Size = new System.Drawing.Size(479, 23);
            textBox6.TabIndex = 10;
            // 
            // textBox5
            // 
            textBox5.Location = new System.Drawing.Point(105, 89);
            textBox5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            textBox5.Name = "textBox5";
            textBox5.Size = new System.Drawing.Size(479, 23);
            textBox5.TabIndex = 9;
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(7, 124);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(71, 17);
            label15.TabIndex = 8;
            label15.Text = "Password:";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(7, 92);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(78, 17);
            label14.TabIndex = 7;
            label14.Text = "User name:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(7, 60);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(38, 17);
            label1.TabIndex = 6;
            label1.Text = "URL:";
            // 
            // txtBoxWebAppURL
            // 
            txtBoxWebAppURL.Location = new System.Drawing.Point(105, 57);
            txtBoxWebAppURL.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            txtBoxWebAppURL.Name = "txtBoxWebAppURL";
            txtBoxWebAppURL.Size = new System.Drawing.Size(479, 23);
            txtBoxWebAppURL.TabIndex = 5;
            txtBoxWebAppURL.TextChanged += new System.EventHandler(txtBoxWebAppURL_TextChanged);
            // 
            // lblWebAppSelection1
            // 
            lblWebAppSelection1.Location = new System.Drawing.Point(3, 0);
            lblWebAppSelection1.Name = "lblWebAppSelection1";
            lblWebAppSelection1.Size = new System.Drawing.Size(651, 39);
            lblWebAppSelection1.TabIndex = 0;
            lblWebAppSelection1.Text = "Enter the URL of the web site you want to import. If required, enter in the login credentials. Otherwise, leave those fields blank.";
            // 
            // pgDeploySystemGroupSelection
            // 
            pgDeploySystemGroupSelection.Controls.Add(tsTreeDeploySysGroups);
            pgDeploySystemGroupSelection.Controls.Add(lblDeploySystemGroupSelection1);
            pgDeploySystemGroupSelection.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pgDeploySystemGroupSelection.Name = "pgDeploySystemGroupSelection";
            pgDeploySystemGroupSelection.Size = new System.Drawing.Size(693, 356);
            pgDeploySystemGroupSelection.Text = "Select Applications";
            // 
            // tsTreeDeploySysGroups
            // 
            tsTreeDeploySysGroups.Location = new System.Drawing.Point(5, 33);
            tsTreeDeploySysGroups.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            tsTreeDeploySysGroups.Name = "tsTreeDeploySysGroups";
            tsTreeDeploySysGroups.Size = new System.Drawing.Size(649, 307);
            tsTreeDeploySysGroups.TabIndex = 1;
            // 
            // lblDeploySystemGroupSelection1
            // 
            lblDeploySystemGroupSelection1.AutoSize = true;
            lblDeploySystemGroupSelection1.Location = new System.Drawing.Point(3, 0);
            lblDeploySystemGroupSelection1.Name = "lblDeploySystemGroupSelection1";
            lblDeploySystemGroupSelection1.Size = new System.Drawing.Size(401, 17);
            lblDeploySystemGroupSelection1.TabIndex = 0;
            lblDeploySystemGroupSelection1.Text = "Select the applications you want to import to Application Catalog";
            // 
            // pgInstallCommandLine
            // 
            pgInstallCommandLine.Controls.Add(checkEditCustomize);
            pgInstallCommandLine.Controls.Add(memoEditUninstallSwitches);
            pgInstallCommandLine.Controls.Add(labelControl2);
            pgInstallCommandLine.Controls.Add(lblNoteHasDetectionData);
            pgInstallCommandLine.Controls.Add(memoEditSilentSwitches);
            pgInstallCommandLine.Controls.Add(lblInstallCommandLine);
            pgInstallCommandLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pgInstallCommandLine.Name = "pgInstallCommandLine";
            pgInstallCommandLine.Size = new System.Drawing.Size(693, 356);
            pgInstallCommandLine.Text = "Silent Command Line Arguments";
            // 
            // checkEditCustomize
            // 
            checkEditCustomize.Location = new System.Drawing.Point(169, 238);
            checkEditCustomize.Name = "checkEditCustomize";
            checkEditCustomize.Properties.AllowFocused = false;
            checkEditCustomize.Properties.Appearance.BorderColor = System.Drawing.Color.White;
            checkEditCustomize.Properties.Appearance.Options.UseBorderColor = true;
            checkEditCustomize.Properties.Caption = "Create transform file (.mst) with additional custom installation options";
            checkEditCustomize.Size = new System.Drawing.Size(485, 24);
            checkEditCustomize.TabIndex = 17;
            checkEditCustomize.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            // 
            // memoEditUninstallSwitches
            // 
            memoEditUninstallSwitches.EditValue = " ";
            memoEditUninstallSwitches.Location = new System.Drawing.Point(169, 135);
            memoEditUninstallSwitches.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            memoEditUninstallSwitches.Name = "memoEditUninstallSwitches";
            memoEditUninstallSwitches.Size = new System.Drawing.Size(413, 83);
            memoEditUninstallSwitches.TabIndex = 16;
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(22, 161);
            labelControl2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(137, 16);
            labelControl2.TabIndex = 15;
            labelControl2.Text = "Uninstall Command Line";
            // 
            // lblNoteHasDetectionData
            // 
            lblNoteHasDetectionData.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            lblNoteHasDetectionData.Appearance.Text.Options.UseFont = true;
            lblNoteHasDetectionData.Appearance.Text.Options.UseTextOptions = true;
            lblNoteHasDetectionData.Appearance.Text.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            lblNoteHasDetectionData.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            lblNoteHasDetectionData.CausesValidation = false;
            lblNoteHasDetectionData.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            lblNoteHasDetectionData.Location = new System.Drawing.Point(3, 295);
            lblNoteHasDetectionData.Margin = new System.Windows.Forms.Padding(0);
            lblNoteHasDetectionData.Name = "lblNoteHasDetectionData";
            lblNoteHasDetectionData.Options.HorizontalRuler.ShowLeftIndent = false;
            lblNoteHasDetectionData.Options.HorizontalRuler.ShowRightIndent = false;
            lblNoteHasDetectionData.Options.HorizontalRuler.ShowTabs = false;
            lblNoteHasDetectionData.Options.HorizontalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            lblNoteHasDetectionData.Options.Hyperlinks.ShowToolTip = false;
            lblNoteHasDetectionData.Options.TableOptions.GridLines = DevExpress.XtraRichEdit.RichEditTableGridLinesVisibility.Hidden;
            lblNoteHasDetectionData.Options.VerticalRuler.Visibility = DevExpress.XtraRichEdit.RichEditRulerVisibility.Hidden;
            lblNoteHasDetectionData.Options.VerticalScrollbar.Visibility = DevExpress.XtraRichEdit.RichEditScrollbarVisibility.Hidden;
            lblNoteHasDetectionData.ReadOnly = true;
            lblNoteHasDetectionData.ShowCaretInReadOnly = false;
            lblNoteHasDetectionData.Size = new System.Drawing.Size(650, 49);
            lblNoteHasDetectionData.TabIndex = 14;
            // 
            // memoEditSilentSwitches
            // 
            memoEditSilentSwitches.Location = new System.Drawing.Point(169, 33);
            memoEditSilentSwitches.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            memoEditSilentSwitches.Name = "memoEditSilentSwitches";
            memoEditSilentSwitches.Size = new System.Drawing.Size(413, 83);
            memoEditSilentSwitches.TabIndex = 2;
            // 
            // lblInstallCommandLine
            // 
            lblInstallCommandLine.Location = new System.Drawing.Point(22, 73);
            lblInstallCommandLine.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblInstallCommandLine.Name = "lblInstallCommandLine";
            lblInstallCommandLine.Size = new System.Drawing.Size(123, 16);
            lblInstallCommandLine.TabIndex = 0;
            lblInstallCommandLine.Text = "Install Command Line";
            // 
            // pgPackageFeedVendorSetup
            // 
            pgPackageFeedVendorSetup.Controls.Add(btnCancelDownload);
            pgPackageFeedVendorSetup.Controls.Add(progressBarDownload);
            pgPackageFeedVendorSetup.Controls.Add(lblDownloadProgress);
            pgPackageFeedVendorSetup.Controls.Add(cbChooseFileOptions);
            pgPackageFeedVendorSetup.Controls.Add(btnBrowseOrDownload);
            pgPackageFeedVendorSetup.Controls.Add(textEditPFDownloadFilePath);
            pgPackageFeedVendorSetup.Controls.Add(labelControl1);
            pgPackageFeedVendorSetup.Controls.Add(lblPFPlatformVal);
            pgPackageFeedVendorSetup.Controls.Add(labelControl10);
            pgPackageFeedVendorSetup.Controls.Add(lblPFLanguageVal);
            pgPackageFeedVendorSetup.Controls.Add(labelControl8);
            pgPackageFeedVendorSetup.Controls.Add(lblPFSetupTypeVal);
            pgPackageFeedVendorSetup.Controls.Add(labelControl6);
            pgPackageFeedVendorSetup.Controls.Add(lblPFVendorVal);
            pgPackageFeedVendorSetup.Controls.Add(labelControl4);
            pgPackageFeedVendorSetup.Controls.Add(lblPFVersionVal);
            pgPackageFeedVendorSetup.Controls.Add(lblPFVersion);
            pgPackageFeedVendorSetup.Controls.Add(lblPFProductNameVal);
            pgPackageFeedVendorSetup.Controls.Add(lblPFProductName);
            pgPackageFeedVendorSetup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            pgPackageFeedVendorSetup.Name = "pgPackageFeedVendorSetup";
            pgPackageFeedVendorSetup.Size = new System.Drawing.Size(693, 356);
            pgPackageFeedVendorSetup.Text = "Provide Vendor Setup file";
            // 
            // btnCancelDownload
            // 
            btnCancelDownload.Location = new System.Drawing.Point(531, 271);
            btnCancelDownload.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnCancelDownload.Name = "btnCancelDownload";
            btnCancelDownload.Size = new System.Drawing.Size(89, 28);
            btnCancelDownload.TabIndex = 22;
            btnCancelDownload.Text = "Cancel";
            btnCancelDownload.Click += new System.EventHandler(btnCancelDownload_Click);
            // 
            // progressBarDownload
            // 
            progressBarDownload.Location = new System.Drawing.Point(33, 271);
            progressBarDownload.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            progressBarDownload.Name = "progressBarDownload";
            progressBarDownload.Size = new System.Drawing.Size(495, 28);
            progressBarDownload.TabIndex = 21;
            // 
            // lblDownloadProgress
            // 
            lblDownloadProgress.Location = new System.Drawing.Point(34, 306);
            lblDownloadProgress.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblDownloadProgress.Name = "lblDownloadProgress";
            lblDownloadProgress.Size = new System.Drawing.Size(0, 16);
            lblDownloadProgress.TabIndex = 20;
            // 
            // cbChooseFileOptions
            // 
            cbChooseFileOptions.Location = new System.Drawing.Point(181, 191);
            cbChooseFileOptions.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            cbChooseFileOptions.Name = "cbChooseFileOptions";
            cbChooseFileOptions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            cbChooseFileOptions.Properties.Items.AddRange(new object[] {
                "Download from Welrotec",
                "Specify the setup file"});
            cbChooseFileOptions.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cbChooseFileOptions.Size = new System.Drawing.Size(111, 22);
            cbChooseFileOptions.TabIndex = 18;
            cbChooseFileOptions.SelectedIndexChanged += new System.EventHandler(cbChooseFileOptions_SelectedIndexChanged);
            // 
            // btnBrowseOrDownload
            // 
            btnBrowseOrDownload.Location = new System.Drawing.Point(531, 225);
            btnBrowseOrDownload.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            btnBrowseOrDownload.Name = "btnBrowseOrDownload";
            btnBrowseOrDownload.Size = new System.Drawing.Size(87, 28);
            btnBrowseOrDownload.TabIndex = 16;
            btnBrowseOrDownload.Text = "Download";
            btnBrowseOrDownload.Click += new System.EventHandler(btnBrowseOrDownload_Click);
            // 
            // textEditPFDownloadFilePath
            // 
            textEditPFDownloadFilePath.Location = new System.Drawing.Point(33, 226);
            textEditPFDownloadFilePath.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            textEditPFDownloadFilePath.Name = "textEditPFDownloadFilePath";
            textEditPFDownloadFilePath.Size = new System.Drawing.Size(495, 22);
            textEditPFDownloadFilePath.TabIndex = 15;
            textEditPFDownloadFilePath.EditValueChanged += new System.EventHandler(textEditPFDownloadFilePath_EditValueChanged);
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(34, 194);
            labelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(142, 16);
            labelControl1.TabIndex = 13;
            labelControl1.Text = "Choose setup file option:";
            // 
            // lblPFPlatformVal
            // 
            lblPFPlatformVal.Location = new System.Drawing.Point(149, 130);
            lblPFPlatformVal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblPFPlatformVal.Name = "lblPFPlatformVal";
            lblPFPlatformVal.Size = new System.Drawing.Size(75, 16);
            lblPFPlatformVal.TabIndex = 11;
            lblPFPlatformVal.Text = "labelControl1";
            // 
            // labelControl10
            // 
            labelControl10.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl10.Appearance.Options.UseFont = true;
            labelControl10.Location = new System.Drawing.Point(34, 129);
            labelControl10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(112, 17);
            labelControl10.TabIndex = 10;
            labelControl10.Text = "Platform            :";
            // 
            // lblPFLanguageVal
            // 
            lblPFLanguageVal.Location = new System.Drawing.Point(149, 106);
            lblPFLanguageVal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblPFLanguageVal.Name = "lblPFLanguageVal";
            lblPFLanguageVal.Size = new System.Drawing.Size(75, 16);
            lblPFLanguageVal.TabIndex = 9;
            lblPFLanguageVal.Text = "labelControl9";
            // 
            // labelControl8
            // 
            labelControl8.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl8.Appearance.Options.UseFont = true;
            labelControl8.Location = new System.Drawing.Point(34, 106);
            labelControl8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl8.Name = "labelControl8";
            labelControl8.Size = new System.Drawing.Size(113, 17);
            labelControl8.TabIndex = 8;
            labelControl8.Text = "Language          :";
            // 
            // lblPFSetupTypeVal
            // 
            lblPFSetupTypeVal.Location = new System.Drawing.Point(149, 81);
            lblPFSetupTypeVal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblPFSetupTypeVal.Name = "lblPFSetupTypeVal";
            lblPFSetupTypeVal.Size = new System.Drawing.Size(75, 16);
            lblPFSetupTypeVal.TabIndex = 7;
            lblPFSetupTypeVal.Text = "labelControl7";
            // 
            // labelControl6
            // 
            labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl6.Appearance.Options.UseFont = true;
            labelControl6.Location = new System.Drawing.Point(34, 82);
            labelControl6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(112, 17);
            labelControl6.TabIndex = 6;
            labelControl6.Text = "Setup Type       :";
            // 
            // lblPFVendorVal
            // 
            lblPFVendorVal.Location = new System.Drawing.Point(149, 57);
            lblPFVendorVal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblPFVendorVal.Name = "lblPFVendorVal";
            lblPFVendorVal.Size = new System.Drawing.Size(75, 16);
            lblPFVendorVal.TabIndex = 5;
            lblPFVendorVal.Text = "labelControl5";
            // 
            // labelControl4
            // 
            labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl4.Appearance.Options.UseFont = true;
            labelControl4.Location = new System.Drawing.Point(34, 57);
            labelControl4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(116, 17);
            labelControl4.TabIndex = 4;
            labelControl4.Text = "Vendor              :";
            // 
            // lblPFVersionVal
            // 
            lblPFVersionVal.Location = new System.Drawing.Point(149, 32);
            lblPFVersionVal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblPFVersionVal.Name = "lblPFVersionVal";
            lblPFVersionVal.Size = new System.Drawing.Size(75, 16);
            lblPFVersionVal.TabIndex = 3;
            lblPFVersionVal.Text = "labelControl3";
            // 
            // lblPFVersion
            // 
            lblPFVersion.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblPFVersion.Appearance.Options.UseFont = true;
            lblPFVersion.Location = new System.Drawing.Point(34, 33);
            lblPFVersion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblPFVersion.Name = "lblPFVersion";
            lblPFVersion.Size = new System.Drawing.Size(113, 17);
            lblPFVersion.TabIndex = 2;
            lblPFVersion.Text = "Version              :";
            // 
            // lblPFProductNameVal
            // 
            lblPFProductNameVal.Location = new System.Drawing.Point(149, 7);
            lblPFProductNameVal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblPFProductNameVal.Name = "lblPFProductNameVal";
            lblPFProductNameVal.Size = new System.Drawing.Size(75, 16);
            lblPFProductNameVal.TabIndex = 1;
            lblPFProductNameVal.Text = "labelControl1";
            // 
            // lblPFProductName
            // 
            lblPFProductName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            lblPFProductName.Appearance.Options.UseFont = true;
            lblPFProductName.Location = new System.Drawing.Point(34, 7);
            lblPFProductName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            lblPFProductName.Name = "lblPFProductName";
            lblPFProductName.Size = new System.Drawing.Size(112, 17);
            lblPFProductName.TabIndex = 0;
            lblPFProductName.Text = "Product Name  :";
            // 
            // richEditControlVendorDonwloadLink
            // 
            richEditControlVendorDonwloadLink.Location = new System.Drawing.Point(0, 0);
            richEditControlVendorDonwloadLink.Name = "richEditControlVendorDonwloadLink";
            richEditControlVendorDonwloadLink.Size = new System.Drawing.Size(400, 200);
            richEditControlVendorDonwloadLink.TabIndex = 0;
            // 
            // fileDlg
            // 
            fileDlg.FileName = "openFileDialog1";
            // 
            // folderDlg
            // 
            folderDlg.ShowNewFolderButton = false;
            // 
            // imageList1
            // 
            imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            imageList1.ImageSize = new System.Drawing.Size(16, 16);
            imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // backgroundWorker1
            // 
            backgroundWorker1.WorkerReportsProgress = true;
            backgroundWorker1.WorkerSupportsCancellation = true;
            backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(backgroundWorker1_DoWork);
            // 
            // errorProvider
            // 
            errorProvider.ContainerControl = this;
            // 
            // ImportWizard
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(767, 567);
            Controls.Add(importWizardControl);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            IconOptions.ShowIcon = false;
            Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ImportWizard";
            ShowInTaskbar = false;
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(ImportWizard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(importWizardControl)).EndInit();
            importWizardControl.ResumeLayout(false);
            pgSearchPackageFeed.ResumeLayout(false);
            pgSearchPackageFeed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gridControlPackageFeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gvResults)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditVendor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            pgSourceSelection.ResumeLayout(false);
            pgSourceSelection.PerformLayout();
            flowLayoutPackageSource.ResumeLayout(false);
            flowLayoutPackageSource.PerformLayout();
            pgSummary.ResumeLayout(false);
            pgSummary.PerformLayout();
            pgGroupSelection.ResumeLayout(false);
            pgGroupSelection.PerformLayout();
            pgNewName.ResumeLayout(false);
            pgNewName.PerformLayout();
            pgFileSelection.ResumeLayout(false);
            pgFileSelection.PerformLayout();
            pgDeploySysConnect.ResumeLayout(false);
            pgDeploySysConnect.PerformLayout();
            pgTypeSelection.ResumeLayout(false);
            pgTypeSelection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(deepLinkListBoxTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(listBoxTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(checkedListBoxTypes)).EndInit();
            pgProgress.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(progressBarControl1.Properties)).EndInit();
            pgWebSiteDetails.ResumeLayout(false);
            pgWebSiteDetails.PerformLayout();
            pgDeploySystemGroupSelection.ResumeLayout(false);
            pgDeploySystemGroupSelection.PerformLayout();
            pgInstallCommandLine.ResumeLayout(false);
            pgInstallCommandLine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(checkEditCustomize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(memoEditUninstallSwitches.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(memoEditSilentSwitches.Properties)).EndInit();
            pgPackageFeedVendorSetup.ResumeLayout(false);
            pgPackageFeedVendorSetup.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(progressBarDownload.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cbChooseFileOptions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(textEditPFDownloadFilePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProvider)).EndInit();
            ResumeLayout(false);
        }
    }
}
