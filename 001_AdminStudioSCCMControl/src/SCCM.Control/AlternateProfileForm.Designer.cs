namespace AdminStudio.SCCM.Control
{
    partial class CitrixAlternateProfileForm
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gcAlternateProfile;
        private DevExpress.XtraGrid.Views.Grid.GridView gvAlternateProfile;
        private DevExpress.XtraGrid.Columns.GridColumn colIPAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colAlternateProfile;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riAP;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riIpAddress;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;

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
            this.gcAlternateProfile = new DevExpress.XtraGrid.GridControl();
            this.gvAlternateProfile = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIPAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAlternateProfile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riAP = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.riIpAddress = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gcAlternateProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlternateProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riIpAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // gcAlternateProfile
            // 
            this.gcAlternateProfile.Location = new System.Drawing.Point(12, 12);
            this.gcAlternateProfile.MainView = this.gvAlternateProfile;
            this.gcAlternateProfile.Name = "gcAlternateProfile";
            this.gcAlternateProfile.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riAP,
            this.riIpAddress});
            this.gcAlternateProfile.Size = new System.Drawing.Size(799, 200);
            this.gcAlternateProfile.TabIndex = 1;
            this.gcAlternateProfile.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvAlternateProfile});
            // 
            // gvAlternateProfile
            // 
            this.gvAlternateProfile.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIPAddress,
            this.colAlternateProfile});
            this.gvAlternateProfile.GridControl = this.gcAlternateProfile;
            this.gvAlternateProfile.Name = "gvAlternateProfile";
            this.gvAlternateProfile.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvAlternateProfile.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gvAlternateProfile.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gvAlternateProfile.OptionsView.ShowGroupPanel = false;
            this.gvAlternateProfile.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvAlternateProfile_CustomDrawCell);
            this.gvAlternateProfile.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gvAlternateProfile_CustomRowCellEdit);
            this.gvAlternateProfile.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gvAlternateProfile_ValidatingEditor);
            this.gvAlternateProfile.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.gvAlternateProfile_InvalidValueException);
            // 
            // colIPAddress
            // 
            this.colIPAddress.Caption = "Client IP address range";
            this.colIPAddress.FieldName = "IP";
            this.colIPAddress.Name = "colIPAddress";
            this.colIPAddress.Visible = true;
            this.colIPAddress.VisibleIndex = 0;
            // 
            // colAlternateProfile
            // 
            this.colAlternateProfile.Caption = "Alternate Profile";
            this.colAlternateProfile.FieldName = "Profile";
            this.colAlternateProfile.Name = "colAlternateProfile";
            this.colAlternateProfile.Visible = true;
            this.colAlternateProfile.VisibleIndex = 1;
            // 
            // riAP
            // 
            this.riAP.AutoHeight = false;
            this.riAP.Name = "riAP";
            this.riAP.Click += new System.EventHandler(this.riAP_Click);
            // 
            // riIpAddress
            // 
            this.riIpAddress.AutoHeight = false;
            this.riIpAddress.Name = "riIpAddress";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(245, 218);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(104, 23);
            this.btnDelete.TabIndex = 10;
            this.btnDelete.Text = "Remove";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(133, 218);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(12, 218);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(102, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // CitrixAlternateProfileForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 252);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gcAlternateProfile);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CitrixAlternateProfile";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Alternate Profile Location";
            ((System.ComponentModel.ISupportInitialize)(this.gcAlternateProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvAlternateProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riAP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riIpAddress)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
