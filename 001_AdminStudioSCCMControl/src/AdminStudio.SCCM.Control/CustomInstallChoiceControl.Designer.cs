namespace AdminStudio.SCCM.Control
{
    partial class CustomInstallChoiceControl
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
            this.gcChoices = new DevExpress.XtraGrid.GridControl();
            this.gvChoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SuspendLayout();
            // 
            // gcChoices
            // 
            this.gcChoices.Location = new System.Drawing.Point(0, 0);
            this.gcChoices.Name = "gcChoices";
            this.gcChoices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcChoices.MainView = this.gvChoices;
            this.gcChoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvChoices});
            this.gcChoices.Size = new System.Drawing.Size(793, 469);
            this.gcChoices.TabIndex = 0;
            // 
            // gvChoices
            // 
            this.gvChoices.Name = "gvChoices";
            this.gvChoices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategory,
            this.colName,
            this.colValue});
            this.gvChoices.GridControl = this.gcChoices;
            this.gvChoices.OptionsView.ShowGroupPanel = false;
            this.gvChoices.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvChoices_CellValueChanged);
            // 
            // colCategory
            // 
            this.colCategory.Name = "colCategory";
            this.colCategory.Caption = "Category";
            this.colCategory.FieldName = "Category";
            this.colCategory.OptionsColumn.AllowEdit = false;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 0;
            this.colCategory.Width = 180;
            // 
            // colName
            // 
            this.colName.Name = "colName";
            this.colName.Caption = "Property";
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
            this.colValue.Visible = true;
            this.colValue.VisibleIndex = 2;
            this.colValue.Width = 300;
            // 
            // CustomInstallChoiceControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gcChoices);
            this.Name = "CustomInstallChoiceControl";
            this.Size = new System.Drawing.Size(793, 469);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gcChoices;
        private DevExpress.XtraGrid.Views.Grid.GridView gvChoices;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
    }
}
