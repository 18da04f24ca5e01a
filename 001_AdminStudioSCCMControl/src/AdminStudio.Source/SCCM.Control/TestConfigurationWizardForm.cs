/*
 * A wizard dialog that walks the user through a compliance level, operating-system snapshots and a
 * mobile filter, then saves the result through a TestConfigurationUIServices built from the
 * connection string. The constructor builds the controls and then binds data, but only when the
 * service reports a connection. Page handlers copy the user's choices into the shared
 * _configService and the static FilterType state as each page is left. Arriving on the summary
 * page fills its text from those choices. Arriving on the completion page calls
 * SaveUpdatedTestConfig.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Management;

using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraGrid;
using DevExpress.Utils;

using log4net;
using AdminStudio.SCCM.Model.Disconnected;
using AdminStudio.SCCM.Model.MobileTestingDataModelCode;
using ComplianceDisconnect = AdminStudio.SCCM.Model.Disconnected.ASTestComplianceDisconnected;
using ComplianceConcrete = AdminStudio.SCCM.Model.ASTestCompliance;
using PackageDisconnect = AdminStudio.SCCM.Model.Disconnected.ASCMPackageDisconnected;
using PackageConcrete = AdminStudio.SCCM.Model.ASCMPackage;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider;

namespace AdminStudio.SCCM.Control
{
	public class TestConfigurationWizardForm : XtraForm
	{
		/// <summary>
		/// Placeholder shown on the summary page when no snapshot names were written into its memo.
		/// </summary>
		private const string NONE_SELECTED = "<none selected>";
		/// <summary>
		/// Shared by every handler; it stays null until InitCompliance runs, and the summary code
		/// checks for that.
		/// </summary>
		private TestConfigurationUIServices _configService;

		public TestConfigurationWizardForm(string connection)
		{
			InitializeComponent();
			// Must follow InitializeComponent, because it sets properties on controls created
			// there.
			InitCompliance(connection);
		}

		private void InitCompliance(string connection)
		{
			_configService = new TestConfigurationUIServices(connection);
			// When not connected nothing is bound, and DeterminePageVisibility is skipped, so
			// pages keep their designer visibility.
			if (!_configService.Connected) return;

			this.tvwAvailableSnapshots.DataSource = _configService.Snapshots;

			FilterType.ConfigService = _configService;
			cbFilterBy.DataSource = FilterType.GetAll().ToList();
			// Setting the index raises SelectedIndexChanged when the index changes, which runs
			// ProcessFilterChange(true) and fills the mobile tree.
			cbFilterBy.SelectedIndex = FilterType.Device.Value;

			// With no levels the trackbar is disabled, and the early return also skips
			// DeterminePageVisibility.
			if (!_configService.ComplianceLevelsWithoutCustom.Any())
			{
				this.tbComplianceLevels.Enabled = false;
				return;
			}

			ComplianceDisconnect selected = _configService.ComplianceLevelsWithoutCustom.FirstOrDefault(s => s.Active);
			if(selected == null || selected.IsCustom)
                    this.tbComplianceLevels.Value = _configService.ComplianceLevelsWithoutCustom.Count;

			// May be null here; then the trackbar value falls back to the first level's OID below,
			// and the ValueChanged handler picks that level when the value changes.
			_configService.SelectedComplianceLevel = selected;
			// Trackbar positions are level OIDs, not list indexes. With OIDs 1, 2, 4 the range is
			// 1..4, and position 3 matches no level, so UpdateChangedComplianceLevel keeps the
			// previous selection.
			tbComplianceLevels.Minimum = _configService.ComplianceLevelsWithoutCustom.First().OID;
			tbComplianceLevels.Maximum = _configService.ComplianceLevelsWithoutCustom.Last().OID;

			tbComplianceLevels.Value = selected == null ? _configService.ComplianceLevelsWithoutCustom.First().OID : selected.OID;

			DeterminePageVisibility();
		}

		private void DeterminePageVisibility()
		{
			// The snapshot page appears only when snapshots exist; the mobile page is always
			// hidden.
			this.wpSnapshots.Visible = _configService.Snapshots.Any();
			this.wpMobileDevices.Visible = false;
			return;
		}

		#region Handle page views
		private void btnDefaultLevel_Click(object sender, EventArgs e)
		{
			SetComplianceToDefault();
		}

		private void SetComplianceToDefault()
		{
			// Uses the first level flagged Default; if none has the flag, nothing changes.
			var defaultLevel = _configService.ComplianceLevelsWithoutCustom.FirstOrDefault(s => s.Default);
			if (defaultLevel == null) return;
			else
			{
				this.tbComplianceLevels.Value = defaultLevel.OID;
				this.tbComplianceLevels.Enabled = true;
				this._configService.SelectedComplianceLevel = defaultLevel;
			}
		}

                private void tbcComplianceLevels_ValueChanged(object sender, EventArgs e)
       {
			// The cast holds because this handler is attached only to tbComplianceLevels.
			TrackBar bar = (TrackBar)sender;
			int value = bar.Value;
			this.UpdateChangedComplianceLevel(value);
		}
          
		private void UpdateChangedComplianceLevel(int levelOID)
		{
			if (this._configService.ComplianceLevelsWithoutCustom == null ||
				!this._configService.ComplianceLevelsWithoutCustom.Any()) return;

			// The lookup is by OID, matching how the trackbar range is built in InitCompliance.
			ComplianceDisconnect selectedLevel = _configService.ComplianceLevelsWithoutCustom.FirstOrDefault(s => s.OID == levelOID);
			
			if (selectedLevel == null) return;
			this._configService.SelectedComplianceLevel = selectedLevel;
			this.lblComplianceLevelTitle.Text = selectedLevel.Title;
			this.memoComplianceLevelDescription.Text = selectedLevel.Description;
		}

		private void ResetComplianceData()
		{
			// Rebinds Value to the OID of the list's current item, then resets the range to 1..1
			// and clears the title and description.
			tbComplianceLevels.DataBindings.Clear();
			tbComplianceLevels.DataBindings.Add("Value", _configService.ComplianceLevelsWithoutCustom, "OID");

			this.lblComplianceLevelTitle.Text = String.Empty;
			this.memoComplianceLevelDescription.ResetText();

			tbComplianceLevels.Minimum = 1;
			tbComplianceLevels.Maximum = 1;
			tbComplianceLevels.Enabled = true;
		}

		/// <summary>
		/// Visits only top-level nodes, so checked child nodes are not collected. Each record is
		/// cast through object, so T must match the bound record type or the cast throws.
		/// </summary>
		private List<T> GetSelectedTreeNodes<T>(TreeList treeList)
		{
			List<T> nodes = new List<T>();
			foreach (TreeListNode node in treeList.Nodes)
			{
				if (node.CheckState == CheckState.Checked)
					nodes.Add((T)(object)treeList.GetDataRecordByNode(node));
			}

			return nodes;
		}


		/// <summary>
		/// Selection is captured when the page loses focus, which is where the summary and the save
		/// read it from.
		/// </summary>
		private void wpSnapshots_Leave(object sender, EventArgs e)
		{
			_configService.SelectedSnapshots = GetSelectedTreeNodes<PackageDisconnect>(this.tvwAvailableSnapshots);
		}

		private void UpdateSelectionSummarization()
		{
			if (_configService == null || !_configService.Connected) return;

			// Compliance text is replaced only when a level is selected; otherwise the designer
			// text stays.
			if (_configService.SelectedComplianceLevel != null)
			{
				this.lblComplianceLevelName.Text = _configService.SelectedComplianceLevel.Title;
				this.memoComplianceLevelSummarization.Text = _configService.SelectedComplianceLevel.Description;
			}

			// Rebuilt from scratch each time, one name per line: two snapshots A and B give "A",
			// newline, "B", newline.
			this.memoSnapshotSummarization.Text = String.Empty;
			if (_configService.SelectedSnapshots != null)
			{
				_configService.SelectedSnapshots.ForEach(delegate(PackageDisconnect snapshot)
				{
					this.memoSnapshotSummarization.Text += String.Format("{0}{1}", snapshot.DisplayedProductName, Environment.NewLine);
				});
			}

			this.memoMobile.Visible = false;
			this.lblMobile.Visible = false;
		}

		/// <summary>
		/// VisibleChanged fires on both show and hide, so the summary is rebuilt each time.
		/// </summary>
		private void wizardPage3_VisibleChanged(object sender, EventArgs e)
		{
			UpdateSelectionSummarization();
		}

		private void StartProgressBar()
		{
			this.pbConfigurationUpdate.Properties.StartColor = Color.Green;
			this.pbConfigurationUpdate.Properties.MarqueeAnimationSpeed = 50;
			this.pbConfigurationUpdate.Properties.EndColor = Color.Green;
			this.pbConfigurationUpdate.Properties.Stopped = false;
		}

		private void StopProgressBar()
		{
			this.pbConfigurationUpdate.Properties.Stopped = true;
		}

		/// <summary>
		/// If SaveUpdatedTestConfig returns false, the label keeps the "Updating..." text. The
		/// finally block restores the cursor and stops the marquee even when the save throws.
		/// </summary>
		private void wcTestConfigurationWizard_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
		{
			// update current configuration if we're on last page
			if (e.Page == this.wpCompletion)
			{
				this.lblUpdateStatus.Text = "Updating test configuration data...";
				this.StartProgressBar();

				Cursor currentCursor = Cursor;
				Cursor = Cursors.WaitCursor;

				try
				{
					// update entire data model
					if (_configService.SaveUpdatedTestConfig())
					{
						this.lblUpdateStatus.Text = "Test configuration data updated successfully.";
					}
				}
				finally
				{
 					Cursor = currentCursor;
					this.StopProgressBar();
				}
			}
			else if (e.Page == this.wpSummarization)
			{
				// Fills the placeholder only when the snapshot rebuild left the memo empty.
				if (String.IsNullOrEmpty(this.memoSnapshotSummarization.Text))
				{
					this.memoSnapshotSummarization.Text = NONE_SELECTED;
				}
			}
			else if (e.Page == this.wpMobileDevices)
			{
				// Passes false so a tree that is already filled keeps its check marks when the
				// page is revisited.
				ProcessFilterChange(false);
			}
		}

		private void ProcessFilterChange(bool forceRefresh)
		{
			// Only refresh the tree when forced, or when the mobile tree has not been orginally populated (first time through)
			if (!forceRefresh && this.tvwMobileFeatureSet.Nodes.Count != 0)
				return;

			// Stored statically; wpMobileDevices_Leave later writes the checked items onto this
			// same filter type.
			FilterType.SelectedFilterType = (FilterType)cbFilterBy.SelectedItem;

			this.colMobileFeatureSet.Caption = FilterType.SelectedFilterType.DisplayName;
			var mobileData = FilterType.SelectedFilterType.GetItems();
			this.tvwMobileFeatureSet.DataSource = mobileData;
			this.tvwMobileFeatureSet.Refresh();
		}

		private void cbFilterBy_TextChanged(object sender, EventArgs e)
		{
			ProcessFilterChange(true);
		}

		private void wpMobileDevices_Leave(object sender, EventArgs e)
		{
			// Checked items go to whichever filter type is selected at the moment of leaving.
			FilterType.SelectedFilterType.SelectedItems = this.GetSelectedTreeNodes<ASCMMobileBase>(tvwMobileFeatureSet);
		}
		#endregion
		#region Help Methods
		private void wcTestConfigurationWizard_HelpClick(object sender, WizardButtonClickEventArgs e)
		{
			HelpHandler(e.Page);
		}

		/// <summary>
		/// A page not listed below passes an empty topic name to ShowASHelp.
		/// </summary>
		private void HelpHandler(BaseWizardPage page)
		{	
			string topicFile = string.Empty;

			if (page == wpSnapshots)
				topicFile = "ISCSRefWizardTestConfig_OSS.htm";

			else if (page == wpMobileDevices)
				topicFile = "ISCSRefWizardTestConfig_Filters.htm";

			else if (page == wpCompliance)
				topicFile = "ISCSRefWizardTestConfig_Level.htm";

			else if (page == wpCompletion)
				topicFile = "ISCSRefWizardTestConfig.htm";
			
			else if (page == wpSummarization)
				topicFile = "ISCSRefWizardTestConfig_Summary.htm";

			GeneralUtilities.ShowASHelp(this, topicFile);
		}

		private void wcTestConfigurationWizard_HelpRequested(object sender, HelpEventArgs e)
		{

			HelpHandler(wcTestConfigurationWizard.SelectedPage);
		}
		#endregion
		#region Provided Code
		/// <summary>
		/// Disposes the designer container and the components registered in it before the base
		/// form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The Pages order, not the Controls order, sets wizard navigation: compliance, snapshots,
		/// mobile, summary, completion. cbFilterBy's SelectedIndexChanged is wired to
		/// cbFilterBy_TextChanged, and wpSummarization's VisibleChanged to
		/// wizardPage3_VisibleChanged.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.wcTestConfigurationWizard = new DevExpress.XtraWizard.WizardControl();
			this.wpCompliance = new DevExpress.XtraWizard.WelcomeWizardPage();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.gbComplianceLevel = new System.Windows.Forms.GroupBox();
			this.tbComplianceLevels = new System.Windows.Forms.TrackBar();
			this.btnDefaultLevel = new DevExpress.XtraEditors.SimpleButton();
			this.memoComplianceLevelDescription = new DevExpress.XtraEditors.MemoEdit();
			this.lblComplianceLevelTitle = new DevExpress.XtraEditors.LabelControl();
			this.wpSnapshots = new DevExpress.XtraWizard.WizardPage();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.tvwAvailableSnapshots = new DevExpress.XtraTreeList.TreeList();
			this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.wpCompletion = new DevExpress.XtraWizard.CompletionWizardPage();
			this.lblUpdateStatus = new DevExpress.XtraEditors.LabelControl();
			this.pbConfigurationUpdate = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.wpSummarization = new DevExpress.XtraWizard.WizardPage();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.memoMobile = new DevExpress.XtraEditors.MemoEdit();
			this.lblMobile = new DevExpress.XtraEditors.LabelControl();
			this.memoSnapshotSummarization = new DevExpress.XtraEditors.MemoEdit();
			this.lblSnapshotSummarization = new DevExpress.XtraEditors.LabelControl();
			this.memoComplianceLevelSummarization = new DevExpress.XtraEditors.MemoEdit();
			this.lblComplianceLevelName = new DevExpress.XtraEditors.LabelControl();
			this.wpMobileDevices = new DevExpress.XtraWizard.WizardPage();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.cbFilterBy = new System.Windows.Forms.ComboBox();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.tvwMobileFeatureSet = new DevExpress.XtraTreeList.TreeList();
			this.colMobileFeatureSet = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.aSCMMobileDeviceBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.wcTestConfigurationWizard)).BeginInit();
			this.wcTestConfigurationWizard.SuspendLayout();
			this.wpCompliance.SuspendLayout();
			this.gbComplianceLevel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbComplianceLevels)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoComplianceLevelDescription.Properties)).BeginInit();
			this.wpSnapshots.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tvwAvailableSnapshots)).BeginInit();
			this.wpCompletion.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbConfigurationUpdate.Properties)).BeginInit();
			this.wpSummarization.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoMobile.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoSnapshotSummarization.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoComplianceLevelSummarization.Properties)).BeginInit();
			this.wpMobileDevices.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.tvwMobileFeatureSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.aSCMMobileDeviceBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// wcTestConfigurationWizard
			// 
			this.wcTestConfigurationWizard.Controls.Add(this.wpCompliance);
			this.wcTestConfigurationWizard.Controls.Add(this.wpSnapshots);
			this.wcTestConfigurationWizard.Controls.Add(this.wpCompletion);
			this.wcTestConfigurationWizard.Controls.Add(this.wpSummarization);
			this.wcTestConfigurationWizard.Controls.Add(this.wpMobileDevices);
			this.wcTestConfigurationWizard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wcTestConfigurationWizard.HelpVisible = true;
			this.wcTestConfigurationWizard.Location = new System.Drawing.Point(0, 0);
			this.wcTestConfigurationWizard.Name = "wcTestConfigurationWizard";
			this.wcTestConfigurationWizard.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wpCompliance,
            this.wpSnapshots,
            this.wpMobileDevices,
            this.wpSummarization,
            this.wpCompletion});
			this.wcTestConfigurationWizard.Size = new System.Drawing.Size(529, 421);
			this.wcTestConfigurationWizard.Text = "AdminStudio Test Configuration Wizard";
			this.wcTestConfigurationWizard.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
			this.wcTestConfigurationWizard.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wcTestConfigurationWizard_SelectedPageChanged);
			this.wcTestConfigurationWizard.HelpClick += new DevExpress.XtraWizard.WizardButtonClickEventHandler(this.wcTestConfigurationWizard_HelpClick);
			this.wcTestConfigurationWizard.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.wcTestConfigurationWizard_HelpRequested);
			// 
			// wpCompliance
			// 
			this.wpCompliance.Controls.Add(this.labelControl2);
			this.wpCompliance.Controls.Add(this.gbComplianceLevel);
			this.wpCompliance.Name = "wpCompliance";
			this.wpCompliance.Size = new System.Drawing.Size(469, 253);
			this.wpCompliance.Text = "Compliance Level";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(0, 0);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(270, 13);
			this.labelControl2.TabIndex = 4;
			this.labelControl2.Text = "Choose a compliance level that suits your testing needs.";
			// 
			// gbComplianceLevel
			// 
			this.gbComplianceLevel.Controls.Add(this.tbComplianceLevels);
			this.gbComplianceLevel.Controls.Add(this.btnDefaultLevel);
			this.gbComplianceLevel.Controls.Add(this.memoComplianceLevelDescription);
			this.gbComplianceLevel.Controls.Add(this.lblComplianceLevelTitle);
			this.gbComplianceLevel.Location = new System.Drawing.Point(16, 39);
			this.gbComplianceLevel.Name = "gbComplianceLevel";
			this.gbComplianceLevel.Size = new System.Drawing.Size(368, 173);
			this.gbComplianceLevel.TabIndex = 3;
			this.gbComplianceLevel.TabStop = false;
			this.gbComplianceLevel.Text = "Compliance Levels";
			// 
			// tbComplianceLevels
			// 
			this.tbComplianceLevels.BackColor = System.Drawing.Color.White;
			this.tbComplianceLevels.LargeChange = 1;
			this.tbComplianceLevels.Location = new System.Drawing.Point(32, 31);
			this.tbComplianceLevels.Name = "tbComplianceLevels";
			this.tbComplianceLevels.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.tbComplianceLevels.Size = new System.Drawing.Size(45, 115);
			this.tbComplianceLevels.TabIndex = 7;
			this.tbComplianceLevels.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.tbComplianceLevels.ValueChanged += new System.EventHandler(this.tbcComplianceLevels_ValueChanged);
			// 
			// btnDefaultLevel
			// 
			this.btnDefaultLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnDefaultLevel.Location = new System.Drawing.Point(276, 133);
			this.btnDefaultLevel.Name = "btnDefaultLevel";
			this.btnDefaultLevel.Size = new System.Drawing.Size(75, 23);
			this.btnDefaultLevel.TabIndex = 5;
			this.btnDefaultLevel.Text = "&Default Level";
			this.btnDefaultLevel.Click += new System.EventHandler(this.btnDefaultLevel_Click);
			// 
			// memoComplianceLevelDescription
			// 
			this.memoComplianceLevelDescription.EditValue = "Only test for potential Operating System Compatibility issues for which an automat" +
	"ic fix is available.";
			this.memoComplianceLevelDescription.Location = new System.Drawing.Point(86, 50);
			this.memoComplianceLevelDescription.Name = "memoComplianceLevelDescription";
			this.memoComplianceLevelDescription.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoComplianceLevelDescription.Properties.Appearance.Options.UseBackColor = true;
			this.memoComplianceLevelDescription.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoComplianceLevelDescription.Properties.ReadOnly = true;
			this.memoComplianceLevelDescription.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoComplianceLevelDescription.Size = new System.Drawing.Size(270, 50);
			this.memoComplianceLevelDescription.TabIndex = 4;
			// 
			// lblComplianceLevelTitle
			// 
			this.lblComplianceLevelTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblComplianceLevelTitle.Appearance.Options.UseFont = true;
			this.lblComplianceLevelTitle.Location = new System.Drawing.Point(88, 31);
			this.lblComplianceLevelTitle.Name = "lblComplianceLevelTitle";
			this.lblComplianceLevelTitle.Size = new System.Drawing.Size(247, 13);
			this.lblComplianceLevelTitle.TabIndex = 2;
			this.lblComplianceLevelTitle.Text = "Industry Standard Analysis With Auto-Fixes";
			// 
			// wpSnapshots
			// 
			this.wpSnapshots.Controls.Add(this.labelControl3);
			this.wpSnapshots.Controls.Add(this.tvwAvailableSnapshots);
			this.wpSnapshots.Name = "wpSnapshots";
			this.wpSnapshots.Size = new System.Drawing.Size(469, 253);
			this.wpSnapshots.Text = "Operating System Snapshot Filters";
			this.wpSnapshots.Leave += new System.EventHandler(this.wpSnapshots_Leave);
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(0, 0);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(288, 13);
			this.labelControl3.TabIndex = 5;
			this.labelControl3.Text = "Choose which operating system snapshots to filter tests on.";
			// 
			// tvwAvailableSnapshots
			// 
			this.tvwAvailableSnapshots.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(230)))), ((int)(((byte)(238)))));
			this.tvwAvailableSnapshots.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.tvwAvailableSnapshots.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(197)))), ((int)(((byte)(219)))));
			this.tvwAvailableSnapshots.Appearance.FocusedCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.tvwAvailableSnapshots.Appearance.FocusedCell.Options.UseBackColor = true;
			this.tvwAvailableSnapshots.Appearance.FocusedCell.Options.UseBorderColor = true;
			this.tvwAvailableSnapshots.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
			this.tvwAvailableSnapshots.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tvwAvailableSnapshots.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.tvwAvailableSnapshots.Location = new System.Drawing.Point(0, 39);
			this.tvwAvailableSnapshots.LookAndFeel.SkinName = "Office 2010 Silver";
			this.tvwAvailableSnapshots.LookAndFeel.UseDefaultLookAndFeel = false;
			this.tvwAvailableSnapshots.Name = "tvwAvailableSnapshots";
			this.tvwAvailableSnapshots.OptionsBehavior.AllowRecursiveNodeChecking = true;
			this.tvwAvailableSnapshots.OptionsBehavior.Editable = false;
			this.tvwAvailableSnapshots.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseDownFocused;
			this.tvwAvailableSnapshots.OptionsBehavior.ResizeNodes = false;
			this.tvwAvailableSnapshots.OptionsLayout.AddNewColumns = false;
			this.tvwAvailableSnapshots.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
			this.tvwAvailableSnapshots.OptionsView.ShowHorzLines = false;
			this.tvwAvailableSnapshots.OptionsView.ShowIndicator = false;
			this.tvwAvailableSnapshots.OptionsView.ShowVertLines = false;
			this.tvwAvailableSnapshots.OptionsView.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.None;
			this.tvwAvailableSnapshots.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
			this.tvwAvailableSnapshots.Size = new System.Drawing.Size(469, 214);
			this.tvwAvailableSnapshots.TabIndex = 1;
			// 
			// treeListColumn1
			// 
			this.treeListColumn1.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.treeListColumn1.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.treeListColumn1.AppearanceCell.Options.UseTextOptions = true;
			this.treeListColumn1.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.treeListColumn1.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.treeListColumn1.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.treeListColumn1.AppearanceHeader.Options.UseFont = true;
			this.treeListColumn1.AppearanceHeader.Options.UseTextOptions = true;
			this.treeListColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.treeListColumn1.Caption = "Available Snapshots";
			this.treeListColumn1.FieldName = "DisplayedProductName";
			this.treeListColumn1.MinWidth = 32;
			this.treeListColumn1.Name = "treeListColumn1";
			this.treeListColumn1.OptionsColumn.AllowEdit = false;
			this.treeListColumn1.OptionsColumn.AllowMove = false;
			this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.treeListColumn1.OptionsColumn.AllowSort = false;
			this.treeListColumn1.OptionsColumn.ReadOnly = true;
			this.treeListColumn1.Visible = true;
			this.treeListColumn1.VisibleIndex = 0;
			this.treeListColumn1.Width = 91;
			// 
			// wpCompletion
			// 
			this.wpCompletion.AllowBack = false;
			this.wpCompletion.AllowCancel = false;
			this.wpCompletion.AllowNext = false;
			this.wpCompletion.Controls.Add(this.lblUpdateStatus);
			this.wpCompletion.Controls.Add(this.pbConfigurationUpdate);
			this.wpCompletion.Name = "wpCompletion";
			this.wpCompletion.Size = new System.Drawing.Size(469, 253);
			this.wpCompletion.Text = "Update Confirmation";
			// 
			// lblUpdateStatus
			// 
			this.lblUpdateStatus.Location = new System.Drawing.Point(0, 0);
			this.lblUpdateStatus.Name = "lblUpdateStatus";
			this.lblUpdateStatus.Size = new System.Drawing.Size(241, 13);
			this.lblUpdateStatus.TabIndex = 5;
			this.lblUpdateStatus.Text = "Test configuration has been successfully updated.";
			// 
			// pbConfigurationUpdate
			// 
			this.pbConfigurationUpdate.EditValue = 0;
			this.pbConfigurationUpdate.Location = new System.Drawing.Point(3, 238);
			this.pbConfigurationUpdate.Name = "pbConfigurationUpdate";
			this.pbConfigurationUpdate.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
			this.pbConfigurationUpdate.Properties.LookAndFeel.SkinName = "VS2010";
			this.pbConfigurationUpdate.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
			this.pbConfigurationUpdate.Size = new System.Drawing.Size(463, 18);
			this.pbConfigurationUpdate.TabIndex = 3;
			// 
			// wpSummarization
			// 
			this.wpSummarization.Controls.Add(this.labelControl5);
			this.wpSummarization.Controls.Add(this.memoMobile);
			this.wpSummarization.Controls.Add(this.lblMobile);
			this.wpSummarization.Controls.Add(this.memoSnapshotSummarization);
			this.wpSummarization.Controls.Add(this.lblSnapshotSummarization);
			this.wpSummarization.Controls.Add(this.memoComplianceLevelSummarization);
			this.wpSummarization.Controls.Add(this.lblComplianceLevelName);
			this.wpSummarization.Name = "wpSummarization";
			this.wpSummarization.Size = new System.Drawing.Size(469, 253);
			this.wpSummarization.Text = "Summary";
			this.wpSummarization.VisibleChanged += new System.EventHandler(this.wizardPage3_VisibleChanged);
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(0, 0);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(277, 13);
			this.labelControl5.TabIndex = 11;
			this.labelControl5.Text = "Review selected options and click Next to configure tests.";
			// 
			// memoMobile
			// 
			this.memoMobile.EditValue = "TBD Mobile testing data here *******";
			this.memoMobile.Location = new System.Drawing.Point(13, 205);
			this.memoMobile.Name = "memoMobile";
			this.memoMobile.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoMobile.Properties.Appearance.Options.UseBackColor = true;
			this.memoMobile.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoMobile.Properties.ReadOnly = true;
			this.memoMobile.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoMobile.Size = new System.Drawing.Size(357, 41);
			this.memoMobile.TabIndex = 10;
			// 
			// lblMobile
			// 
			this.lblMobile.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblMobile.Appearance.Options.UseFont = true;
			this.lblMobile.Location = new System.Drawing.Point(13, 186);
			this.lblMobile.Name = "lblMobile";
			this.lblMobile.Size = new System.Drawing.Size(37, 13);
			this.lblMobile.TabIndex = 9;
			this.lblMobile.Text = "Mobile";
			// 
			// memoSnapshotSummarization
			// 
			this.memoSnapshotSummarization.EditValue = "Runs all of the Industry Standard tests, including those without automatic fixes.";
			this.memoSnapshotSummarization.Location = new System.Drawing.Point(13, 140);
			this.memoSnapshotSummarization.Name = "memoSnapshotSummarization";
			this.memoSnapshotSummarization.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoSnapshotSummarization.Properties.Appearance.Options.UseBackColor = true;
			this.memoSnapshotSummarization.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoSnapshotSummarization.Properties.ReadOnly = true;
			this.memoSnapshotSummarization.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoSnapshotSummarization.Size = new System.Drawing.Size(357, 41);
			this.memoSnapshotSummarization.TabIndex = 8;
			// 
			// lblSnapshotSummarization
			// 
			this.lblSnapshotSummarization.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblSnapshotSummarization.Appearance.Options.UseFont = true;
			this.lblSnapshotSummarization.Location = new System.Drawing.Point(13, 121);
			this.lblSnapshotSummarization.Name = "lblSnapshotSummarization";
			this.lblSnapshotSummarization.Size = new System.Drawing.Size(162, 13);
			this.lblSnapshotSummarization.TabIndex = 7;
			this.lblSnapshotSummarization.Text = "Operating system snapshots";
			// 
			// memoComplianceLevelSummarization
			// 
			this.memoComplianceLevelSummarization.EditValue = "Runs all of the Industry Standard tests, including those without automatic fixes.";
			this.memoComplianceLevelSummarization.Location = new System.Drawing.Point(13, 78);
			this.memoComplianceLevelSummarization.Name = "memoComplianceLevelSummarization";
			this.memoComplianceLevelSummarization.Properties.Appearance.BackColor = System.Drawing.Color.White;
			this.memoComplianceLevelSummarization.Properties.Appearance.Options.UseBackColor = true;
			this.memoComplianceLevelSummarization.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.memoComplianceLevelSummarization.Properties.ReadOnly = true;
			this.memoComplianceLevelSummarization.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
			this.memoComplianceLevelSummarization.Size = new System.Drawing.Size(357, 48);
			this.memoComplianceLevelSummarization.TabIndex = 6;
			// 
			// lblComplianceLevelName
			// 
			this.lblComplianceLevelName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblComplianceLevelName.Appearance.Options.UseFont = true;
			this.lblComplianceLevelName.Location = new System.Drawing.Point(13, 59);
			this.lblComplianceLevelName.Name = "lblComplianceLevelName";
			this.lblComplianceLevelName.Size = new System.Drawing.Size(172, 13);
			this.lblComplianceLevelName.TabIndex = 5;
			this.lblComplianceLevelName.Text = "Industry Standard Compliance";
			// 
			// wpMobileDevices
			// 
			this.wpMobileDevices.Controls.Add(this.labelControl4);
			this.wpMobileDevices.Controls.Add(this.cbFilterBy);
			this.wpMobileDevices.Controls.Add(this.labelControl1);
			this.wpMobileDevices.Controls.Add(this.tvwMobileFeatureSet);
			this.wpMobileDevices.Name = "wpMobileDevices";
			this.wpMobileDevices.Size = new System.Drawing.Size(469, 253);
			this.wpMobileDevices.Text = "Mobile Device Filters";
			this.wpMobileDevices.Leave += new System.EventHandler(this.wpMobileDevices_Leave);
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(0, 0);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(356, 13);
			this.labelControl4.TabIndex = 6;
			this.labelControl4.Text = "Choose to filter mobile device tests by device type or by enterprise policy.";
			// 
			// cbFilterBy
			// 
			this.cbFilterBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbFilterBy.FormattingEnabled = true;
			this.cbFilterBy.Location = new System.Drawing.Point(0, 49);
			this.cbFilterBy.Name = "cbFilterBy";
			this.cbFilterBy.Size = new System.Drawing.Size(168, 21);
			this.cbFilterBy.TabIndex = 5;
			this.cbFilterBy.SelectedIndexChanged += new System.EventHandler(this.cbFilterBy_TextChanged);
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(0, 35);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(46, 13);
			this.labelControl1.TabIndex = 4;
			this.labelControl1.Text = "Filter by :";
			// 
			// tvwMobileFeatureSet
			// 
			this.tvwMobileFeatureSet.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(230)))), ((int)(((byte)(238)))));
			this.tvwMobileFeatureSet.Appearance.FocusedCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(204)))), ((int)(((byte)(216)))), ((int)(((byte)(231)))));
			this.tvwMobileFeatureSet.Appearance.FocusedCell.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(177)))), ((int)(((byte)(197)))), ((int)(((byte)(219)))));
			this.tvwMobileFeatureSet.Appearance.FocusedCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.tvwMobileFeatureSet.Appearance.FocusedCell.Options.UseBackColor = true;
			this.tvwMobileFeatureSet.Appearance.FocusedCell.Options.UseBorderColor = true;
			this.tvwMobileFeatureSet.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colMobileFeatureSet});
			this.tvwMobileFeatureSet.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tvwMobileFeatureSet.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.tvwMobileFeatureSet.Location = new System.Drawing.Point(0, 81);
			this.tvwMobileFeatureSet.LookAndFeel.SkinName = "Office 2010 Silver";
			this.tvwMobileFeatureSet.LookAndFeel.UseDefaultLookAndFeel = false;
			this.tvwMobileFeatureSet.Name = "tvwMobileFeatureSet";
			this.tvwMobileFeatureSet.OptionsBehavior.AllowRecursiveNodeChecking = true;
			this.tvwMobileFeatureSet.OptionsBehavior.Editable = false;
			this.tvwMobileFeatureSet.OptionsBehavior.EditorShowMode = DevExpress.XtraTreeList.TreeListEditorShowMode.MouseDownFocused;
			this.tvwMobileFeatureSet.OptionsBehavior.ResizeNodes = false;
			this.tvwMobileFeatureSet.OptionsLayout.AddNewColumns = false;
			this.tvwMobileFeatureSet.OptionsView.CheckBoxStyle = DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.Check;
			this.tvwMobileFeatureSet.OptionsView.ShowHorzLines = false;
			this.tvwMobileFeatureSet.OptionsView.ShowIndicator = false;
			this.tvwMobileFeatureSet.OptionsView.ShowVertLines = false;
			this.tvwMobileFeatureSet.OptionsView.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.None;
			this.tvwMobileFeatureSet.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowForFocusedRow;
			this.tvwMobileFeatureSet.Size = new System.Drawing.Size(469, 172);
			this.tvwMobileFeatureSet.TabIndex = 2;
			// 
			// colMobileFeatureSet
			// 
			this.colMobileFeatureSet.AppearanceCell.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.colMobileFeatureSet.AppearanceCell.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
			this.colMobileFeatureSet.AppearanceCell.Options.UseTextOptions = true;
			this.colMobileFeatureSet.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.EllipsisCharacter;
			this.colMobileFeatureSet.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.colMobileFeatureSet.AppearanceHeader.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.colMobileFeatureSet.AppearanceHeader.Options.UseFont = true;
			this.colMobileFeatureSet.AppearanceHeader.Options.UseTextOptions = true;
			this.colMobileFeatureSet.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMobileFeatureSet.Caption = "Mobile Devices";
			this.colMobileFeatureSet.FieldName = "DisplayText";
			this.colMobileFeatureSet.MinWidth = 50;
			this.colMobileFeatureSet.Name = "colMobileFeatureSet";
			this.colMobileFeatureSet.OptionsColumn.AllowEdit = false;
			this.colMobileFeatureSet.OptionsColumn.AllowMove = false;
			this.colMobileFeatureSet.OptionsColumn.AllowMoveToCustomizationForm = false;
			this.colMobileFeatureSet.OptionsColumn.AllowSort = false;
			this.colMobileFeatureSet.OptionsColumn.ReadOnly = true;
			this.colMobileFeatureSet.Visible = true;
			this.colMobileFeatureSet.VisibleIndex = 0;
			this.colMobileFeatureSet.Width = 91;
			// 
			// aSCMMobileDeviceBindingSource
			// 
			this.aSCMMobileDeviceBindingSource.DataSource = typeof(AdminStudio.SCCM.Model.MobileTestingDataModelCode.ASCMMobileDevice);
			// 
			// TestConfigurationWizardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(529, 421);
			this.Controls.Add(this.wcTestConfigurationWizard);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "TestConfigurationWizardForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			((System.ComponentModel.ISupportInitialize)(this.wcTestConfigurationWizard)).EndInit();
			this.wcTestConfigurationWizard.ResumeLayout(false);
			this.wpCompliance.ResumeLayout(false);
			this.wpCompliance.PerformLayout();
			this.gbComplianceLevel.ResumeLayout(false);
			this.gbComplianceLevel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tbComplianceLevels)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoComplianceLevelDescription.Properties)).EndInit();
			this.wpSnapshots.ResumeLayout(false);
			this.wpSnapshots.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tvwAvailableSnapshots)).EndInit();
			this.wpCompletion.ResumeLayout(false);
			this.wpCompletion.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbConfigurationUpdate.Properties)).EndInit();
			this.wpSummarization.ResumeLayout(false);
			this.wpSummarization.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoMobile.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoSnapshotSummarization.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memoComplianceLevelSummarization.Properties)).EndInit();
			this.wpMobileDevices.ResumeLayout(false);
			this.wpMobileDevices.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.tvwMobileFeatureSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.aSCMMobileDeviceBindingSource)).EndInit();
			this.ResumeLayout(false);

		}

		private IContainer components;
		private WizardControl wcTestConfigurationWizard;
		private WelcomeWizardPage wpCompliance;
		private WizardPage wpSnapshots;
		private CompletionWizardPage wpCompletion;
		private WizardPage wpSummarization;
		private System.Windows.Forms.GroupBox gbComplianceLevel;
		/// <summary>
		/// Its Minimum, Maximum and Value hold compliance level OIDs.
		/// </summary>
		private System.Windows.Forms.TrackBar tbComplianceLevels;
		private SimpleButton btnDefaultLevel;
		private MemoEdit memoComplianceLevelDescription;
		private LabelControl lblComplianceLevelTitle;
		private DevExpress.XtraTreeList.TreeList tvwAvailableSnapshots;
		private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
		private MemoEdit memoSnapshotSummarization;
		private LabelControl lblSnapshotSummarization;
		private MemoEdit memoComplianceLevelSummarization;
		private LabelControl lblComplianceLevelName;
		private DevExpress.XtraEditors.MarqueeProgressBarControl pbConfigurationUpdate;
		private DevExpress.XtraWizard.WizardPage wpMobileDevices;
		private DevExpress.XtraTreeList.TreeList tvwMobileFeatureSet;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colMobileFeatureSet;
		private System.Windows.Forms.BindingSource aSCMMobileDeviceBindingSource;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.MemoEdit memoMobile;
		private DevExpress.XtraEditors.LabelControl lblMobile;
		private System.Windows.Forms.ComboBox cbFilterBy;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl lblUpdateStatus;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		#endregion
	}
}
