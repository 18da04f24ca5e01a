namespace AdminStudio.SCCM.Control
{
	partial class GlobalConditionReference
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.gcReferences = new DevExpress.XtraGrid.GridControl();
			this.gvGCReferences = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.gcConditionReferences = new DevExpress.XtraGrid.GridControl();
			this.gvConditionReferences = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colConditionName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.gcReferences)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvGCReferences)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gcConditionReferences)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gvConditionReferences)).BeginInit();
			this.SuspendLayout();
			// 
			// gcReferences
			// 
			this.gcReferences.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gcReferences.Location = new System.Drawing.Point(7, 36);
			this.gcReferences.MainView = this.gvGCReferences;
			this.gcReferences.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gcReferences.Name = "gcReferences";
			this.gcReferences.Size = new System.Drawing.Size(659, 261);
			this.gcReferences.TabIndex = 0;
			this.gcReferences.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvGCReferences});
			// 
			// gvGCReferences
			// 
			this.gvGCReferences.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colName,
			this.colType});
			this.gvGCReferences.DetailHeight = 431;
			this.gvGCReferences.GridControl = this.gcReferences;
			this.gvGCReferences.Name = "gvGCReferences";
			this.gvGCReferences.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvGCReferences.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvGCReferences.OptionsBehavior.Editable = false;
			this.gvGCReferences.OptionsCustomization.AllowColumnMoving = false;
			this.gvGCReferences.OptionsCustomization.AllowFilter = false;
			this.gvGCReferences.OptionsCustomization.AllowGroup = false;
			this.gvGCReferences.OptionsDetail.EnableMasterViewMode = false;
			this.gvGCReferences.OptionsDetail.ShowDetailTabs = false;
			this.gvGCReferences.OptionsDetail.SmartDetailExpand = false;
			this.gvGCReferences.OptionsMenu.EnableColumnMenu = false;
			this.gvGCReferences.OptionsMenu.EnableFooterMenu = false;
			this.gvGCReferences.OptionsMenu.EnableGroupPanelMenu = false;
			this.gvGCReferences.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gvGCReferences.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.gvGCReferences.OptionsView.ShowGroupPanel = false;
			this.gvGCReferences.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gvGCReferences_CustomDrawEmptyForeground);
			// 
			// colName
			// 
			this.colName.Caption = "Name";
			this.colName.FieldName = "Name";
			this.colName.MinWidth = 23;
			this.colName.Name = "colName";
			this.colName.OptionsColumn.AllowEdit = false;
			this.colName.OptionsColumn.AllowFocus = false;
			this.colName.OptionsFilter.AllowAutoFilter = false;
			this.colName.OptionsFilter.AllowFilter = false;
			this.colName.Visible = true;
			this.colName.VisibleIndex = 0;
			this.colName.Width = 408;
			// 
			// colType
			// 
			this.colType.Caption = "Type";
			this.colType.FieldName = "Type";
			this.colType.MinWidth = 23;
			this.colType.Name = "colType";
			this.colType.OptionsColumn.AllowEdit = false;
			this.colType.OptionsColumn.AllowFocus = false;
			this.colType.OptionsFilter.AllowAutoFilter = false;
			this.colType.OptionsFilter.AllowFilter = false;
			this.colType.Visible = true;
			this.colType.VisibleIndex = 1;
			this.colType.Width = 142;
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.label1);
			this.splitContainer1.Panel1.Controls.Add(this.gcReferences);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.label2);
			this.splitContainer1.Panel2.Controls.Add(this.gcConditionReferences);
			this.splitContainer1.Size = new System.Drawing.Size(673, 542);
			this.splitContainer1.SplitterDistance = 300;
			this.splitContainer1.SplitterWidth = 5;
			this.splitContainer1.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 12);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(138, 17);
			this.label1.TabIndex = 1;
			this.label1.Text = "Referring Applications";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 6);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(171, 17);
			this.label2.TabIndex = 1;
			this.label2.Text = "Referring Global Conditions";
			// 
			// gcConditionReferences
			// 
			this.gcConditionReferences.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gcConditionReferences.Location = new System.Drawing.Point(7, 28);
			this.gcConditionReferences.MainView = this.gvConditionReferences;
			this.gcConditionReferences.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.gcConditionReferences.Name = "gcConditionReferences";
			this.gcConditionReferences.Size = new System.Drawing.Size(659, 194);
			this.gcConditionReferences.TabIndex = 0;
			this.gcConditionReferences.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gvConditionReferences});
			// 
			// gvConditionReferences
			// 
			this.gvConditionReferences.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colConditionName});
			this.gvConditionReferences.DetailHeight = 431;
			this.gvConditionReferences.GridControl = this.gcConditionReferences;
			this.gvConditionReferences.Name = "gvConditionReferences";
			this.gvConditionReferences.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvConditionReferences.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
			this.gvConditionReferences.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.True;
			this.gvConditionReferences.OptionsBehavior.Editable = false;
			this.gvConditionReferences.OptionsCustomization.AllowFilter = false;
			this.gvConditionReferences.OptionsCustomization.AllowGroup = false;
			this.gvConditionReferences.OptionsDetail.EnableMasterViewMode = false;
			this.gvConditionReferences.OptionsDetail.ShowDetailTabs = false;
			this.gvConditionReferences.OptionsDetail.SmartDetailExpand = false;
			this.gvConditionReferences.OptionsMenu.EnableColumnMenu = false;
			this.gvConditionReferences.OptionsMenu.EnableFooterMenu = false;
			this.gvConditionReferences.OptionsMenu.EnableGroupPanelMenu = false;
			this.gvConditionReferences.OptionsView.ShowGroupPanel = false;
			this.gvConditionReferences.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gvConditionReferences_CustomDrawEmptyForeground);
			// 
			// colConditionName
			// 
			this.colConditionName.Caption = "Name";
			this.colConditionName.FieldName = "Name";
			this.colConditionName.MinWidth = 23;
			this.colConditionName.Name = "colConditionName";
			this.colConditionName.OptionsColumn.AllowEdit = false;
			this.colConditionName.OptionsColumn.AllowFocus = false;
			this.colConditionName.Visible = true;
			this.colConditionName.VisibleIndex = 0;
			this.colConditionName.Width = 87;
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(579, 535);
			this.btnHelp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(87, 28);
			this.btnHelp.TabIndex = 2;
			this.btnHelp.Text = "Help";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// GlobalConditionReference
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(673, 576);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.splitContainer1);
			this.IconOptions.ShowIcon = false;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(0, 0);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(579, 509);
			this.Name = "GlobalConditionReference";
			this.Text = "References";
			((System.ComponentModel.ISupportInitialize)(this.gcReferences)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvGCReferences)).EndInit();
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel1.PerformLayout();
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
			this.splitContainer1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gcConditionReferences)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gvConditionReferences)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private DevExpress.XtraGrid.GridControl gcReferences;
		private DevExpress.XtraGrid.Views.Grid.GridView gvGCReferences;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colType;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private DevExpress.XtraGrid.GridControl gcConditionReferences;
		private DevExpress.XtraGrid.Views.Grid.GridView gvConditionReferences;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private DevExpress.XtraGrid.Columns.GridColumn colConditionName;
		private DevExpress.XtraEditors.SimpleButton btnHelp;
	}
}
