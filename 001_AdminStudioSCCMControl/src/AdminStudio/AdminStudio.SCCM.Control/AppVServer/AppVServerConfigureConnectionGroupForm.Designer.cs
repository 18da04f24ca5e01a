namespace AdminStudio.SCCM.Control
{
    partial class AppVServerConfigureConnectionGroupForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.grpBoxConnectionInfo = new System.Windows.Forms.GroupBox();
            this.cmbPublished = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtADName = new System.Windows.Forms.TextBox();
            this.lblADName = new System.Windows.Forms.Label();
            this.lblIsServerPublished = new System.Windows.Forms.Label();
            this.lblGrpName = new System.Windows.Forms.Label();
            this.txtGrpName = new System.Windows.Forms.TextBox();
            this.btnDecOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncOrder = new DevExpress.XtraEditors.SimpleButton();
            this.btnRemovePackage = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddPackage = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gcGroupPackages = new DevExpress.XtraGrid.GridControl();
            this.gvGroupPackages = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolDT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpBoxConnectionInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPublished.Properties)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGroupPackages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroupPackages)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBoxConnectionInfo
            // 
            this.grpBoxConnectionInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpBoxConnectionInfo.Controls.Add(this.cmbPublished);
            this.grpBoxConnectionInfo.Controls.Add(this.txtDescription);
            this.grpBoxConnectionInfo.Controls.Add(this.label1);
            this.grpBoxConnectionInfo.Controls.Add(this.txtADName);
            this.grpBoxConnectionInfo.Controls.Add(this.lblADName);
            this.grpBoxConnectionInfo.Controls.Add(this.lblIsServerPublished);
            this.grpBoxConnectionInfo.Controls.Add(this.lblGrpName);
            this.grpBoxConnectionInfo.Controls.Add(this.txtGrpName);
            this.grpBoxConnectionInfo.Location = new System.Drawing.Point(12, 12);
            this.grpBoxConnectionInfo.Name = "grpBoxConnectionInfo";
            this.grpBoxConnectionInfo.Size = new System.Drawing.Size(567, 144);
            this.grpBoxConnectionInfo.TabIndex = 38;
            this.grpBoxConnectionInfo.TabStop = false;
            this.grpBoxConnectionInfo.Text = "Specify Information about Connection Group";
            // 
            // cmbPublished
            // 
            this.cmbPublished.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbPublished.EditValue = "False";
            this.cmbPublished.Location = new System.Drawing.Point(191, 104);
            this.cmbPublished.Name = "cmbPublished";
            this.cmbPublished.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbPublished.Properties.DropDownRows = 2;
            this.cmbPublished.Properties.Items.AddRange(new object[] {
            "False",
            "True"});
            this.cmbPublished.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPublished.Size = new System.Drawing.Size(364, 20);
            this.cmbPublished.TabIndex = 40;
            // 
            // txtDescription
            // 
            this.txtDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDescription.Location = new System.Drawing.Point(191, 72);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(364, 21);
            this.txtDescription.TabIndex = 38;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(60, 13);
            this.label1.TabIndex = 37;
            this.label1.Text = "Description";
            // 
            // txtADName
            // 
            this.txtADName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtADName.Location = new System.Drawing.Point(191, 44);
            this.txtADName.Name = "txtADName";
            this.txtADName.Size = new System.Drawing.Size(364, 21);
            this.txtADName.TabIndex = 35;
            // 
            // lblADName
            // 
            this.lblADName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblADName.AutoSize = true;
            this.lblADName.Location = new System.Drawing.Point(7, 50);
            this.lblADName.Name = "lblADName";
            this.lblADName.Size = new System.Drawing.Size(174, 13);
            this.lblADName.TabIndex = 32;
            this.lblADName.Text = "AD Access (mydomain\\groupname)";
            // 
            // lblIsServerPublished
            // 
            this.lblIsServerPublished.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblIsServerPublished.AutoSize = true;
            this.lblIsServerPublished.Location = new System.Drawing.Point(7, 107);
            this.lblIsServerPublished.Name = "lblIsServerPublished";
            this.lblIsServerPublished.Size = new System.Drawing.Size(132, 13);
            this.lblIsServerPublished.TabIndex = 31;
            this.lblIsServerPublished.Text = "Publish from App-V Server";
            // 
            // lblGrpName
            // 
            this.lblGrpName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblGrpName.AutoSize = true;
            this.lblGrpName.Location = new System.Drawing.Point(7, 21);
            this.lblGrpName.Name = "lblGrpName";
            this.lblGrpName.Size = new System.Drawing.Size(66, 13);
            this.lblGrpName.TabIndex = 28;
            this.lblGrpName.Text = "Group Name";
            // 
            // txtGrpName
            // 
            this.txtGrpName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtGrpName.Location = new System.Drawing.Point(191, 17);
            this.txtGrpName.Name = "txtGrpName";
            this.txtGrpName.Size = new System.Drawing.Size(364, 21);
            this.txtGrpName.TabIndex = 27;
            // 
            // btnDecOrder
            // 
            this.btnDecOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDecOrder.Enabled = false;
            this.btnDecOrder.Location = new System.Drawing.Point(88, 276);
            this.btnDecOrder.Name = "btnDecOrder";
            this.btnDecOrder.Size = new System.Drawing.Size(75, 23);
            this.btnDecOrder.TabIndex = 29;
            this.btnDecOrder.Text = "Decrease";
            this.btnDecOrder.Click += new System.EventHandler(this.btnDecOrder_Click);
            // 
            // btnIncOrder
            // 
            this.btnIncOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIncOrder.Enabled = false;
            this.btnIncOrder.Location = new System.Drawing.Point(7, 276);
            this.btnIncOrder.Name = "btnIncOrder";
            this.btnIncOrder.Size = new System.Drawing.Size(75, 23);
            this.btnIncOrder.TabIndex = 28;
            this.btnIncOrder.Text = "Increase";
            this.btnIncOrder.Click += new System.EventHandler(this.btnIncOrder_Click);
            // 
            // btnRemovePackage
            // 
            this.btnRemovePackage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemovePackage.Enabled = false;
            this.btnRemovePackage.Location = new System.Drawing.Point(487, 276);
            this.btnRemovePackage.Name = "btnRemovePackage";
            this.btnRemovePackage.Size = new System.Drawing.Size(75, 23);
            this.btnRemovePackage.TabIndex = 27;
            this.btnRemovePackage.Text = "Remove";
            this.btnRemovePackage.Click += new System.EventHandler(this.btnRemovePackage_Click);
            // 
            // btnAddPackage
            // 
            this.btnAddPackage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddPackage.Location = new System.Drawing.Point(406, 276);
            this.btnAddPackage.Name = "btnAddPackage";
            this.btnAddPackage.Size = new System.Drawing.Size(75, 23);
            this.btnAddPackage.TabIndex = 26;
            this.btnAddPackage.Text = "Add";
            this.btnAddPackage.Click += new System.EventHandler(this.btnAddPackage_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(337, 481);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 47;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(418, 481);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 46;
            this.btnCancel.Text = "Cancel";
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.Location = new System.Drawing.Point(500, 481);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(75, 23);
            this.btnHelp.TabIndex = 45;
            this.btnHelp.Text = "Help";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.gcGroupPackages);
            this.groupBox1.Controls.Add(this.btnRemovePackage);
            this.groupBox1.Controls.Add(this.btnDecOrder);
            this.groupBox1.Controls.Add(this.btnAddPackage);
            this.groupBox1.Controls.Add(this.btnIncOrder);
            this.groupBox1.Location = new System.Drawing.Point(12, 163);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(567, 305);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Configured Packages";
            // 
            // gcGroupPackages
            // 
            this.gcGroupPackages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcGroupPackages.Location = new System.Drawing.Point(6, 20);
            this.gcGroupPackages.MainView = this.gvGroupPackages;
            this.gcGroupPackages.Name = "gcGroupPackages";
            this.gcGroupPackages.Size = new System.Drawing.Size(555, 250);
            this.gcGroupPackages.TabIndex = 49;
            this.gcGroupPackages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGroupPackages});
            this.gcGroupPackages.Enter += new System.EventHandler(this.gcGroupPackages_Enter);
            // 
            // gvGroupPackages
            // 
            this.gvGroupPackages.Appearance.ViewCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gvGroupPackages.Appearance.ViewCaption.Options.UseFont = true;
            this.gvGroupPackages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolDT,
            this.gcolOrder});
            this.gvGroupPackages.GridControl = this.gcGroupPackages;
            this.gvGroupPackages.Name = "gvGroupPackages";
            this.gvGroupPackages.OptionsBehavior.Editable = false;
            this.gvGroupPackages.OptionsDetail.EnableMasterViewMode = false;
            this.gvGroupPackages.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvGroupPackages.OptionsView.ShowGroupPanel = false;
            this.gvGroupPackages.OptionsView.ShowViewCaption = true;
            this.gvGroupPackages.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gcolOrder, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvGroupPackages.ViewCaption = "Packages";
            this.gvGroupPackages.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gvGroupPackages_FocusedRowChanged);
            this.gvGroupPackages.RowCountChanged += new System.EventHandler(this.gvGroupPackages_RowCountChanged);
            // 
            // gcolDT
            // 
            this.gcolDT.Caption = "Package";
            this.gcolDT.FieldName = "PackageName";
            this.gcolDT.Name = "gcolDT";
            this.gcolDT.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcolDT.OptionsFilter.AllowAutoFilter = false;
            this.gcolDT.OptionsFilter.AllowFilter = false;
            this.gcolDT.Visible = true;
            this.gcolDT.VisibleIndex = 0;
            // 
            // gcolOrder
            // 
            this.gcolOrder.Caption = "Order";
            this.gcolOrder.FieldName = "Order";
            this.gcolOrder.Name = "gcolOrder";
            this.gcolOrder.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcolOrder.OptionsFilter.AllowAutoFilter = false;
            this.gcolOrder.OptionsFilter.AllowFilter = false;
            this.gcolOrder.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
            this.gcolOrder.Visible = true;
            this.gcolOrder.VisibleIndex = 1;
            // 
            // AppVServerConfigureConnectionGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(587, 516);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.grpBoxConnectionInfo);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AppVServerConfigureConnectionGroupForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configure Connection Group";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppVServerConfigureConnectionGroupForm_FormClosing);
            this.grpBoxConnectionInfo.ResumeLayout(false);
            this.grpBoxConnectionInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPublished.Properties)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGroupPackages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGroupPackages)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpBoxConnectionInfo;
        private System.Windows.Forms.Label lblADName;
        private System.Windows.Forms.Label lblGrpName;
        private System.Windows.Forms.TextBox txtGrpName;
        private DevExpress.XtraEditors.SimpleButton btnRemovePackage;
        private DevExpress.XtraEditors.SimpleButton btnAddPackage;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraEditors.SimpleButton btnDecOrder;
        private DevExpress.XtraEditors.SimpleButton btnIncOrder;
        private System.Windows.Forms.TextBox txtADName;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraGrid.GridControl gcGroupPackages;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGroupPackages;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDT;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOrder;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.ComboBoxEdit cmbPublished;
        private System.Windows.Forms.Label lblIsServerPublished;
    }
}
