namespace AdminStudio.SCCM.Control
{
    partial class GlobalConditionsControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.lblCount = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.gcGlobalCondition = new DevExpress.XtraGrid.GridControl();
            this.gvGlobalCondition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDevice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInUse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riInUse = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGlobalCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGlobalCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riInUse)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.lblCount);
            this.splitContainer1.Panel1.Controls.Add(this.labelControl1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.btnHelp);
            this.splitContainer1.Panel2.Controls.Add(this.gcGlobalCondition);
            this.splitContainer1.Size = new System.Drawing.Size(851, 512);
            this.splitContainer1.SplitterDistance = 35;
            this.splitContainer1.TabIndex = 0;
            // 
            // lblCount
            // 
            this.lblCount.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblCount.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblCount.Appearance.Options.UseFont = true;
            this.lblCount.Appearance.Options.UseForeColor = true;
            this.lblCount.Location = new System.Drawing.Point(120, 14);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 13);
            this.lblCount.TabIndex = 3;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Appearance.Options.UseForeColor = true;
            this.labelControl1.Location = new System.Drawing.Point(15, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(97, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Global Conditions";
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(483, 13);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(60, 20);
            this.btnHelp.TabIndex = 2;
            this.btnHelp.Text = "Help";
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // gcGlobalCondition
            // 
            this.gcGlobalCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGlobalCondition.Location = new System.Drawing.Point(0, 0);
            this.gcGlobalCondition.MainView = this.gvGlobalCondition;
            this.gcGlobalCondition.Name = "gcGlobalCondition";
            this.gcGlobalCondition.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riInUse});
            this.gcGlobalCondition.Size = new System.Drawing.Size(851, 473);
            this.gcGlobalCondition.TabIndex = 1;
            this.gcGlobalCondition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGlobalCondition});
            this.gcGlobalCondition.DoubleClick += new System.EventHandler(this.gcGlobalCondition_DoubleClick);
            // 
            // gvGlobalCondition
            // 
            this.gvGlobalCondition.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colDevice,
            this.colType,
            this.colDataType,
            this.colInUse});
            this.gvGlobalCondition.GridControl = this.gcGlobalCondition;
            this.gvGlobalCondition.Name = "gvGlobalCondition";
            this.gvGlobalCondition.OptionsBehavior.AllowIncrementalSearch = true;
            this.gvGlobalCondition.OptionsCustomization.AllowColumnMoving = false;
            this.gvGlobalCondition.OptionsCustomization.AllowFilter = false;
            this.gvGlobalCondition.OptionsCustomization.AllowGroup = false;
            this.gvGlobalCondition.OptionsCustomization.AllowQuickHideColumns = false;
            this.gvGlobalCondition.OptionsDetail.EnableMasterViewMode = false;
            this.gvGlobalCondition.OptionsDetail.ShowDetailTabs = false;
            this.gvGlobalCondition.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gvGlobalCondition.OptionsFilter.AllowFilterEditor = false;
            this.gvGlobalCondition.OptionsFind.AlwaysVisible = true;
            this.gvGlobalCondition.OptionsMenu.EnableColumnMenu = false;
            this.gvGlobalCondition.OptionsMenu.EnableFooterMenu = false;
            this.gvGlobalCondition.OptionsMenu.EnableGroupPanelMenu = false;
            this.gvGlobalCondition.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gvGlobalCondition.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gvGlobalCondition.OptionsView.ShowGroupPanel = false;
            this.gvGlobalCondition.ViewCaption = "Right click for more options";
            this.gvGlobalCondition.ViewCaptionHeight = 1;
            this.gvGlobalCondition.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gvGlobalCondition_PopupMenuShowing);
            this.gvGlobalCondition.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gvGlobalCondition_CustomDrawEmptyForeground);
            // 
            // colName
            // 
            this.colName.AppearanceCell.Options.UseTextOptions = true;
            this.colName.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colName.Caption = "Name";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.AllowFocus = false;
            this.colName.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colName.OptionsColumn.AllowShowHide = false;
            this.colName.OptionsFilter.AllowAutoFilter = false;
            this.colName.OptionsFilter.AllowFilter = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colDevice
            // 
            this.colDevice.AppearanceCell.Options.UseTextOptions = true;
            this.colDevice.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDevice.Caption = "Device Type";
            this.colDevice.FieldName = "DeviceType";
            this.colDevice.Name = "colDevice";
            this.colDevice.OptionsColumn.AllowEdit = false;
            this.colDevice.OptionsColumn.AllowFocus = false;
            this.colDevice.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDevice.OptionsColumn.AllowShowHide = false;
            this.colDevice.OptionsFilter.AllowAutoFilter = false;
            this.colDevice.OptionsFilter.AllowFilter = false;
            this.colDevice.Visible = true;
            this.colDevice.VisibleIndex = 1;
            // 
            // colType
            // 
            this.colType.AppearanceCell.Options.UseTextOptions = true;
            this.colType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colType.Caption = "Condition Type";
            this.colType.FieldName = "ConditionType";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.AllowEdit = false;
            this.colType.OptionsColumn.AllowFocus = false;
            this.colType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colType.OptionsColumn.AllowShowHide = false;
            this.colType.OptionsFilter.AllowAutoFilter = false;
            this.colType.OptionsFilter.AllowFilter = false;
            this.colType.Visible = true;
            this.colType.VisibleIndex = 2;
            // 
            // colDataType
            // 
            this.colDataType.AppearanceCell.Options.UseTextOptions = true;
            this.colDataType.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colDataType.Caption = "Data Type";
            this.colDataType.FieldName = "DataType";
            this.colDataType.Name = "colDataType";
            this.colDataType.OptionsColumn.AllowEdit = false;
            this.colDataType.OptionsColumn.AllowFocus = false;
            this.colDataType.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colDataType.OptionsColumn.AllowShowHide = false;
            this.colDataType.OptionsFilter.AllowAutoFilter = false;
            this.colDataType.OptionsFilter.AllowFilter = false;
            this.colDataType.Visible = true;
            this.colDataType.VisibleIndex = 3;
            // 
            // colInUse
            // 
            this.colInUse.AppearanceCell.Options.UseTextOptions = true;
            this.colInUse.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.colInUse.Caption = "In Use";
            this.colInUse.ColumnEdit = this.riInUse;
            this.colInUse.FieldName = "IsInUse";
            this.colInUse.Name = "colInUse";
            this.colInUse.OptionsColumn.AllowEdit = false;
            this.colInUse.OptionsColumn.AllowFocus = false;
            this.colInUse.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colInUse.OptionsColumn.AllowShowHide = false;
            this.colInUse.OptionsColumn.ReadOnly = true;
            this.colInUse.OptionsFilter.AllowAutoFilter = false;
            this.colInUse.OptionsFilter.AllowFilter = false;
            this.colInUse.Visible = true;
            this.colInUse.VisibleIndex = 4;
            // 
            // riInUse
            // 
            this.riInUse.AutoHeight = false;
            this.riInUse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riInUse.Items.AddRange(new object[] {
            "True",
            "False"});
            this.riInUse.Name = "riInUse";
            // 
            // GlobalConditionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.MaximumSize = new System.Drawing.Size(851, 512);
            this.MinimumSize = new System.Drawing.Size(851, 512);
            this.Name = "GlobalConditionsControl";
            this.Size = new System.Drawing.Size(851, 512);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGlobalCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGlobalCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riInUse)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblCount;
        private DevExpress.XtraGrid.GridControl gcGlobalCondition;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGlobalCondition;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDevice;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraGrid.Columns.GridColumn colDataType;
        private DevExpress.XtraGrid.Columns.GridColumn colInUse;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox riInUse;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
    }
}
