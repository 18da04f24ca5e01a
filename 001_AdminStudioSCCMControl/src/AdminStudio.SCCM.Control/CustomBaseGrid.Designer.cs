namespace AdminStudio.SCCM.Control
{
    partial class CustomBaseGrid
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gcFeatures = new DevExpress.XtraGrid.GridControl();
            this.gvFeatures = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // gcFeatures
            // 
            this.gcFeatures.Location = new System.Drawing.Point(0, 0);
            this.gcFeatures.Name = "gcFeatures";
            this.gcFeatures.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcFeatures.MainView = this.gvFeatures;
            this.gcFeatures.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvFeatures});
            this.gcFeatures.Size = new System.Drawing.Size(600, 400);
            this.gcFeatures.TabIndex = 0;
            // 
            // gvFeatures
            // 
            this.gvFeatures.Name = "gvFeatures";
            this.gvFeatures.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategory,
            this.colName,
            this.colValue});
            this.gvFeatures.GridControl = this.gcFeatures;
            this.gvFeatures.OptionsBehavior.Editable = false;
            this.gvFeatures.OptionsView.ShowGroupPanel = false;
            // 
            // colCategory
            // 
            this.colCategory.Name = "colCategory";
            this.colCategory.Caption = "Category";
            this.colCategory.FieldName = "Category";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 0;
            this.colCategory.Width = 150;
            // 
            // colName
            // 
            this.colName.Name = "colName";
            this.colName.Caption = "Feature";
            this.colName.FieldName = "Name";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 250;
            // 
            // colValue
            // 
            this.colValue.Name = "colValue";
            this.colValue.Caption = "Value";
            this.colValue.FieldName = "Value";
            this.colValue.OptionsColumn.AllowEdit = false;
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 2;
            this.colValue.Width = 200;
            // 
            // CustomBaseGrid
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcFeatures);
            this.Name = "CustomBaseGrid";
            this.Size = new System.Drawing.Size(600, 400);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcFeatures;
        private DevExpress.XtraGrid.Views.Grid.GridView gvFeatures;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
    }
}
