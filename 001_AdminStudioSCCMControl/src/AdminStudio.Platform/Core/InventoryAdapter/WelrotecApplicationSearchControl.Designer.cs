namespace AdminStudio.Platform.Core.InventoryAdapter
{
    partial class WelrotecApplicationSearchControl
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

        private void InitializeComponent()
        {
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.teSearch = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.gcPackages = new DevExpress.XtraGrid.GridControl();
            this.gvPackages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolManufacturer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCreateIdentifier = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gcPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPackages)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(12, 15);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(110, 13);
            this.lblSearch.Text = "Product or publisher:";
            // 
            // teSearch
            // 
            this.teSearch.Location = new System.Drawing.Point(128, 12);
            this.teSearch.Name = "teSearch";
            this.teSearch.Size = new System.Drawing.Size(330, 20);
            this.teSearch.TabIndex = 0;
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(464, 10);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.Text = "Search";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // gcPackages
            // 
            this.gcPackages.Location = new System.Drawing.Point(12, 42);
            this.gcPackages.Name = "gcPackages";
            this.gcPackages.Size = new System.Drawing.Size(527, 250);
            this.gcPackages.MainView = this.gvPackages;
            this.gcPackages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gvPackages });
            // 
            // gvPackages
            // 
            this.gvPackages.Name = "gvPackages";
            this.gvPackages.GridControl = this.gcPackages;
            this.gvPackages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcolProductName, this.gcolVersion, this.gcolManufacturer });
            this.gvPackages.OptionsBehavior.Editable = false;
            this.gvPackages.OptionsView.ShowGroupPanel = false;
            // 
            // gcolProductName
            // 
            this.gcolProductName.Name = "gcolProductName";
            this.gcolProductName.Caption = "Product";
            this.gcolProductName.FieldName = "ProductName";
            this.gcolProductName.Visible = true;
            this.gcolProductName.VisibleIndex = 0;
            // 
            // gcolVersion
            // 
            this.gcolVersion.Name = "gcolVersion";
            this.gcolVersion.Caption = "Version";
            this.gcolVersion.FieldName = "ProductVersion";
            this.gcolVersion.Visible = true;
            this.gcolVersion.VisibleIndex = 1;
            // 
            // gcolManufacturer
            // 
            this.gcolManufacturer.Name = "gcolManufacturer";
            this.gcolManufacturer.Caption = "Publisher";
            this.gcolManufacturer.FieldName = "Manufacturer";
            this.gcolManufacturer.Visible = true;
            this.gcolManufacturer.VisibleIndex = 2;
            // 
            // btnCreateIdentifier
            // 
            this.btnCreateIdentifier.Location = new System.Drawing.Point(12, 304);
            this.btnCreateIdentifier.Name = "btnCreateIdentifier";
            this.btnCreateIdentifier.Size = new System.Drawing.Size(160, 23);
            this.btnCreateIdentifier.Text = "Create Local Identifier...";
            this.btnCreateIdentifier.Click += new System.EventHandler(this.btnCreateIdentifier_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(464, 304);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.Text = "Close";
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // WelrotecApplicationSearchControl
            // 
            this.AcceptButton = this.btnSearch;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(551, 339);
            this.Controls.Add(this.lblSearch);
            this.Controls.Add(this.teSearch);
            this.Controls.Add(this.btnSearch);
            this.Controls.Add(this.gcPackages);
            this.Controls.Add(this.btnCreateIdentifier);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "WelrotecApplicationSearchControl";
            this.Text = "Welrotec Application Search";
            ((System.ComponentModel.ISupportInitialize)(this.gcPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPackages)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblSearch;
        private DevExpress.XtraEditors.TextEdit teSearch;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gcPackages;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPackages;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProductName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolVersion;
        private DevExpress.XtraGrid.Columns.GridColumn gcolManufacturer;
        private DevExpress.XtraEditors.SimpleButton btnCreateIdentifier;
        private DevExpress.XtraEditors.SimpleButton btnClose;
    }
}
