namespace AdminStudio.SCCM.Control
{
    partial class CitrixAccessGatewayFiltersForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcAccessSessionCondition;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAccessSessionCondition;
        private DevExpress.XtraGrid.Columns.GridColumn colFarmName;
        private DevExpress.XtraGrid.Columns.GridColumn colFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riMandatory;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit riFarm;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit riFilter;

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
            this.gcAccessSessionCondition = new DevExpress.XtraGrid.GridControl();
            this.gvAccessSessionCondition = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFarmName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFilter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riMandatory = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riFarm = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.riFilter = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gcAccessSessionCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccessSessionCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMandatory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riFarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // gcAccessSessionCondition
            // 
            this.gcAccessSessionCondition.Location = new System.Drawing.Point(12, 2);
            this.gcAccessSessionCondition.MainView = this.gvAccessSessionCondition;
            this.gcAccessSessionCondition.Name = "gcAccessSessionCondition";
            this.gcAccessSessionCondition.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riMandatory,
            this.riFarm,
            this.riFilter});
            this.gcAccessSessionCondition.Size = new System.Drawing.Size(668, 238);
            this.gcAccessSessionCondition.TabIndex = 1;
            this.gcAccessSessionCondition.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAccessSessionCondition});
            // 
            // gvAccessSessionCondition
            // 
            this.gvAccessSessionCondition.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFarmName,
            this.colFilter});
            this.gvAccessSessionCondition.GridControl = this.gcAccessSessionCondition;
            this.gvAccessSessionCondition.Name = "gvAccessSessionCondition";
            this.gvAccessSessionCondition.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvAccessSessionCondition.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvAccessSessionCondition.OptionsCustomization.AllowSort = false;
            this.gvAccessSessionCondition.OptionsMenu.EnableColumnMenu = false;
            this.gvAccessSessionCondition.OptionsMenu.EnableFooterMenu = false;
            this.gvAccessSessionCondition.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gvAccessSessionCondition.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gvAccessSessionCondition.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvAccessSessionCondition.OptionsView.ShowGroupPanel = false;
            this.gvAccessSessionCondition.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvAccessSessionCondition_CustomDrawCell);
            this.gvAccessSessionCondition.CustomRowCellEditForEditing += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvAccessSessionCondition_CustomRowCellEditForEditing);
            this.gvAccessSessionCondition.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvAccessSessionCondition_ValidatingEditor);
            // 
            // colFarmName
            // 
            this.colFarmName.Caption = "Access Gateway farm";
            this.colFarmName.FieldName = "FarmName";
            this.colFarmName.Name = "colFarmName";
            this.colFarmName.OptionsFilter.AllowFilter = false;
            this.colFarmName.Visible = true;
            this.colFarmName.VisibleIndex = 0;
            // 
            // colFilter
            // 
            this.colFilter.Caption = "Access Gateway filter";
            this.colFilter.FieldName = "Filter";
            this.colFilter.Name = "colFilter";
            this.colFilter.OptionsFilter.AllowFilter = false;
            this.colFilter.Visible = true;
            this.colFilter.VisibleIndex = 1;
            // 
            // riMandatory
            // 
            this.riMandatory.AutoHeight = false;
            this.riMandatory.Name = "riMandatory";
            // 
            // riFarm
            // 
            this.riFarm.AllowRemoveMRUItems = false;
            this.riFarm.AutoHeight = false;
            this.riFarm.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riFarm.ImmediatePopup = false;
            this.riFarm.Name = "riFarm";
            this.riFarm.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.riFarm.Leave += new System.EventHandler(this.riFarm_Leave);
            // 
            // riFilter
            // 
            this.riFilter.AllowRemoveMRUItems = false;
            this.riFilter.AutoHeight = false;
            this.riFilter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.riFilter.ImmediatePopup = false;
            this.riFilter.Name = "riFilter";
            this.riFilter.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            this.riFilter.Leave += new System.EventHandler(this.riFilter_Leave);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(245, 247);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(104, 23);
            this.btnDelete.TabIndex = 13;
            this.btnDelete.Text = "Remove";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(133, 247);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(12, 247);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(102, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // CitrixAccessGatewayFiltersForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 277);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gcAccessSessionCondition);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CitrixAccessGatewayFiltersForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Access Gateway Filter";
            ((System.ComponentModel.ISupportInitialize)(this.gcAccessSessionCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAccessSessionCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riMandatory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riFarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riFilter)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
