/*
 * Shows the App-V server connection groups from a client data layer in a read-only grid and lets
 * the user add, edit or delete them. The constructor opens the data layer, loads the groups,
 * builds the controls, wires the grid events and then binds the grid. Add and Edit open a
 * configure dialog that shares this form's data layer. Edit and Delete are enabled only while the
 * grid has data rows. The Packages column is unbound and filled per row from the group's package
 * collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.SCCM.Model;
using AdminStudio.DataLayer;
using AdminStudio.Utilities.Provider;

namespace AdminStudio.SCCM.Control
{
	public class AppVServerConnectionGroupForm : DevExpress.XtraEditors.XtraForm, IApplicationManagerControlFactory
	{
		#region Fields
		/// <summary>
		/// Shared with every configure dialog opened from this form, so their objects and this
		/// grid's objects come from one data layer.
		/// </summary>
		ClientDataLayer _cdl;
		DevExpress.Xpo.XPCollection<ASAppVServerConnectionGroup> _conGroup;
		DevExpress.Xpo.XPCollection<ASCMDeploymentType> _depTypes;
		/// <summary>
		/// Holds the group created by the most recent Add, whether or not that dialog was
		/// confirmed.
		/// </summary>
		ASAppVServerConnectionGroup _newGroup;

		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraEditors.SimpleButton btnHelp;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.SimpleButton btnAddGroup;
		private DevExpress.XtraEditors.SimpleButton btnEditGroup;
		private DevExpress.XtraEditors.SimpleButton btnDeleteGroup;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
		private DevExpress.XtraGrid.GridControl gcAppvServerConGroups;
		private DevExpress.XtraGrid.Views.Grid.GridView gvAppvSeverConGroup;
		private DevExpress.XtraGrid.Columns.GridColumn gColGrp;
		private DevExpress.XtraGrid.Columns.GridColumn gColDT;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repEditorAppVPackages;
		private DevExpress.XtraGrid.Columns.GridColumn gColStatus;
		private DevExpress.XtraGrid.Columns.GridColumn gcADAcess;
		#endregion

		#region Constructor

		public AppVServerConnectionGroupForm(string connectionString)
		{
			this._cdl = new ClientDataLayer(connectionString);

			this._conGroup = this._cdl.FindObjects<ASAppVServerConnectionGroup>(null);
			this._depTypes = this._cdl.FindObjects<ASCMDeploymentType>(null);

			// Must run before the event wiring below, because the controls are only created here.
			InitializeComponent();

			this.btnHelp.Click += new EventHandler(btnHelp_Click);
			this.gcAppvServerConGroups.Enter += new EventHandler(gcAppvServerConGroups_Enter);
			this.gvAppvSeverConGroup.RowCountChanged += new EventHandler(gvAppvSeverConGroup_RowCountChanged);
			this.gvAppvSeverConGroup.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gvAppvSeverConGroup_CustomUnboundColumnData);
			// Runs after the handlers are attached, so the row-count and unbound-column handlers
			// are in place when the grid first fills.
			LoadAppvEnvironment();
		}
		#endregion

		#region Events

		private void gvAppvSeverConGroup_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			// The column's FieldName is set to its own name, which no group property uses. Only
			// reads are answered because the view is not editable.
			if (e.Column.FieldName == "gColDT" && e.IsGetData)
			{
				e.Value = GetDTNames(e.Row as ASAppVServerConnectionGroup);
			}
		}

		void gcAppvServerConGroups_Enter(object sender, System.EventArgs e)
		{
			// Same check as on row-count change, so the buttons also match the grid whenever it
			// gets focus.
			HandleButtonState(gcAppvServerConGroups.MainView.DataRowCount > 0);
		}

		void gvAppvSeverConGroup_RowCountChanged(object sender, System.EventArgs e)
		{
			HandleButtonState(gcAppvServerConGroups.MainView.DataRowCount > 0);
		}

		void HandleButtonState(bool state)
		{
			this.btnEditGroup.Enabled = this.btnDeleteGroup.Enabled = state;
		}

		/// <summary>
		/// Packages are joined in ascending Order. For example, Order 2 "B" and Order 1 "A" give
		/// "A," then a line break, then "B". An empty collection gives an empty string.
		/// </summary>
		string GetDTNames(ASAppVServerConnectionGroup grp)
		{
			List<string> lst = new List<string>();
			if (grp.APPVConGroupPkgCollection.Count > 0)
			{
				foreach (ASAppVServerConnectionGroupPackages gp in grp.APPVConGroupPkgCollection.OrderBy(x => x.Order))
				{
					lst.Add(gp.PackageName);
				}
			}
			return string.Join(string.Format(",{0}", Environment.NewLine), lst);
		}

		public void LoadAppvEnvironment()
		{
			// Groups whose isDeleted is true stay in the collection but are hidden by this filter.
			gcAppvServerConGroups.DataSource = _conGroup;
			(gcAppvServerConGroups.MainView as DevExpress.XtraGrid.Views.Grid.GridView).ActiveFilterString = "[isDeleted] = false";
		}

		void btnAddGroup_Click(object sender, System.EventArgs e)
		{
			_newGroup = this._cdl.CreateObject<ASAppVServerConnectionGroup>();
			// The group is created and flagged as new before the dialog sees it.
			_newGroup.isNewlyAdded = true;
			AppVServerConfigureConnectionGroupForm ag = new AppVServerConfigureConnectionGroupForm(this._cdl, _newGroup);
			if (ag.ShowDialog() == DialogResult.OK)
			{
				// On OK the collection is fetched again and rebound so the saved group shows. On
				// Cancel the old collection is kept, and only the refresh below runs.
				this._conGroup = this._cdl.FindObjects<ASAppVServerConnectionGroup>(null);
				this.gcAppvServerConGroups.DataSource = _conGroup;
			}
			this.gcAppvServerConGroups.RefreshDataSource();
		}

		void btnEditGroup_Click(object sender, System.EventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView view = this.gcAppvServerConGroups.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
			// A negative handle means no data row has focus.
			if (view.FocusedRowHandle < 0)
			{
				return;
			}
			ASAppVServerConnectionGroup gp = view.GetRow(view.FocusedRowHandle) as ASAppVServerConnectionGroup;
			// The group and all its existing packages are marked as not new before the shared
			// configure dialog opens.
			gp.isNewlyAdded = false;
			foreach (ASAppVServerConnectionGroupPackages p in gp.APPVConGroupPkgCollection)
			{
				p.isNewlyAdded = false;
			}
			AppVServerConfigureConnectionGroupForm ag = new AppVServerConfigureConnectionGroupForm(this._cdl, gp);
			if (ag.ShowDialog() == DialogResult.OK)
			{
				this.gcAppvServerConGroups.RefreshDataSource();
			}
		}

		void btnClose_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		void btnDeleteGroup_Click(object sender, System.EventArgs e)
		{
			DevExpress.XtraGrid.Views.Grid.GridView view = this.gcAppvServerConGroups.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
			// If the view is null, the lifted comparison is false and nothing is deleted.
			if (view?.FocusedRowHandle >= 0)
			{
				(view.GetRow(view.FocusedRowHandle) as ASAppVServerConnectionGroup)?.Delete();
			}
		}

		void btnHelp_Click(object sender, System.EventArgs e)
		{
			GeneralUtilities.ShowASHelp(this, "ISCSRefDialogAppVServerGroup.htm");
		}
		#endregion

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer

		private void InitializeComponent()
		{
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.btnAddGroup = new DevExpress.XtraEditors.SimpleButton();
			this.btnEditGroup = new DevExpress.XtraEditors.SimpleButton();
			this.btnDeleteGroup = new DevExpress.XtraEditors.SimpleButton();
			this.gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcAppvServerConGroups = new DevExpress.XtraGrid.GridControl();
			this.gvAppvSeverConGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gColGrp = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gColDT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repEditorAppVPackages = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.gColStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcADAcess = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gcAppvServerConGroups)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAppvSeverConGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repEditorAppVPackages)).BeginInit();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			this.btnClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnClose.Location = new System.Drawing.Point(452, 382);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 4;
			this.btnClose.Text = "Close";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnHelp
			// 
			this.btnHelp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnHelp.Location = new System.Drawing.Point(533, 382);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 5;
			this.btnHelp.Text = "Help";
			// 
			// gridView2
			// 
			this.gridView2.Name = "gridView2";
			// 
			// gridView1
			// 
			this.gridView1.Name = "gridView1";
			// 
			// btnAddGroup
			// 
			this.btnAddGroup.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnAddGroup.Location = new System.Drawing.Point(373, 350);
			this.btnAddGroup.Name = "btnAddGroup";
			this.btnAddGroup.Size = new System.Drawing.Size(75, 23);
			this.btnAddGroup.TabIndex = 1;
			this.btnAddGroup.Text = "Add";
			this.btnAddGroup.Click += new System.EventHandler(this.btnAddGroup_Click);
			// 
			// btnEditGroup
			// 
			this.btnEditGroup.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnEditGroup.Location = new System.Drawing.Point(453, 350);
			this.btnEditGroup.Name = "btnEditGroup";
			this.btnEditGroup.Size = new System.Drawing.Size(75, 23);
			this.btnEditGroup.TabIndex = 2;
			this.btnEditGroup.Text = "Edit";
			this.btnEditGroup.Click += new System.EventHandler(this.btnEditGroup_Click);
			// 
			// btnDeleteGroup
			// 
			this.btnDeleteGroup.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnDeleteGroup.Location = new System.Drawing.Point(533, 350);
			this.btnDeleteGroup.Name = "btnDeleteGroup";
			this.btnDeleteGroup.Size = new System.Drawing.Size(75, 23);
			this.btnDeleteGroup.TabIndex = 3;
			this.btnDeleteGroup.Text = "Delete";
			this.btnDeleteGroup.Click += new System.EventHandler(this.btnDeleteGroup_Click);
			// 
			// gridView3
			// 
			this.gridView3.Name = "gridView3";
			// 
			// gcAppvServerConGroups
			// 
			this.gcAppvServerConGroups.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.gcAppvServerConGroups.Location = new System.Drawing.Point(12, 12);
			this.gcAppvServerConGroups.MainView = this.gvAppvSeverConGroup;
			this.gcAppvServerConGroups.Name = "gcAppvServerConGroups";
			this.gcAppvServerConGroups.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repEditorAppVPackages});
			this.gcAppvServerConGroups.Size = new System.Drawing.Size(596, 332);
			this.gcAppvServerConGroups.TabIndex = 37;
			this.gcAppvServerConGroups.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvAppvSeverConGroup});
			// 
			// gvAppvSeverConGroup
			// 
			this.gvAppvSeverConGroup.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.gvAppvSeverConGroup.Appearance.ViewCaption.Options.UseFont = true;
			this.gvAppvSeverConGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gColGrp,
			this.gColDT,
			this.gColStatus,
			this.gcADAcess});
			this.gvAppvSeverConGroup.GridControl = this.gcAppvServerConGroups;
			this.gvAppvSeverConGroup.Name = "gvAppvSeverConGroup";
			this.gvAppvSeverConGroup.OptionsBehavior.Editable = false;
			this.gvAppvSeverConGroup.OptionsDetail.EnableMasterViewMode = false;
			this.gvAppvSeverConGroup.OptionsView.RowAutoHeight = true;
			this.gvAppvSeverConGroup.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gvAppvSeverConGroup.OptionsView.ShowGroupPanel = false;
			this.gvAppvSeverConGroup.OptionsView.ShowViewCaption = true;
			this.gvAppvSeverConGroup.ViewCaption = "Entire Library";
			// 
			// gColGrp
			// 
			this.gColGrp.Caption = "Group Name";
			this.gColGrp.FieldName = "Name";
			this.gColGrp.Name = "gColGrp";
			this.gColGrp.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.gColGrp.Visible = true;
			this.gColGrp.VisibleIndex = 0;
			// 
			// gColDT
			// 
			this.gColDT.Caption = "Packages";
			this.gColDT.ColumnEdit = this.repEditorAppVPackages;
			this.gColDT.FieldName = "gColDT";
			this.gColDT.Name = "gColDT";
			this.gColDT.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.gColDT.Visible = true;
			this.gColDT.VisibleIndex = 1;
			// 
			// repEditorAppVPackages
			// 
			this.repEditorAppVPackages.Name = "repEditorAppVPackages";
			// 
			// gColStatus
			// 
			this.gColStatus.Caption = "Publish from App-V Server";
			this.gColStatus.FieldName = "PublishedFromServer";
			this.gColStatus.Name = "gColStatus";
			this.gColStatus.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
			this.gColStatus.Visible = true;
			this.gColStatus.VisibleIndex = 2;
			// 
			// gcADAcess
			// 
			this.gcADAcess.Caption = "AD Access";
			this.gcADAcess.FieldName = "ADName";
			this.gcADAcess.Name = "gcADAcess";
			this.gcADAcess.Visible = true;
			this.gcADAcess.VisibleIndex = 3;
			// 
			// AppVServerConnectionGroupForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(618, 410);
			this.Controls.Add(this.gcAppvServerConGroups);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnDeleteGroup);
			this.Controls.Add(this.btnEditGroup);
			this.Controls.Add(this.btnAddGroup);
			this.Controls.Add(this.btnHelp);
			this.IconOptions.ShowIcon = false;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AppVServerConnectionGroupForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "App-V Server connection groups";
			((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gcAppvServerConGroups)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvAppvSeverConGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repEditorAppVPackages)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Explicit interface implementation that forwards to the form's own ShowDialog and returns
		/// its result.
		/// </summary>
		System.Windows.Forms.DialogResult IApplicationManagerControlFactory.ShowDialog()
		{
			return base.ShowDialog();
		}
	}
}
