namespace AdminStudio.SCCM.Control
{
    partial class ActiveDirectoryQueryRequirementControl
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblLdap = new DevExpress.XtraEditors.LabelControl();
            this.labelDn = new DevExpress.XtraEditors.LabelControl();
            this.lblSearchFilter = new DevExpress.XtraEditors.LabelControl();
            this.lblSearchScope = new DevExpress.XtraEditors.LabelControl();
            this.lblProperty = new DevExpress.XtraEditors.LabelControl();
            this.lblQuery = new DevExpress.XtraEditors.LabelControl();
            this.txtLdapPrefix = new DevExpress.XtraEditors.TextEdit();
            this.txtDn = new DevExpress.XtraEditors.TextEdit();
            this.txtSearchFilter = new DevExpress.XtraEditors.TextEdit();
            this.txtProperty = new DevExpress.XtraEditors.TextEdit();
            this.txtQuery = new DevExpress.XtraEditors.TextEdit();
            this.cmbSearchScope = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblActiveDirectoyDesc = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.txtLdapPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearchScope.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLdap
            // 
            this.lblLdap.Location = new System.Drawing.Point(15, 35);
            this.lblLdap.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblLdap.Name = "lblLdap";
            this.lblLdap.Size = new System.Drawing.Size(56, 13);
            this.lblLdap.TabIndex = 0;
            this.lblLdap.Text = "LDAP Prefix";
            // 
            // labelDn
            // 
            this.labelDn.Location = new System.Drawing.Point(15, 69);
            this.labelDn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelDn.Name = "labelDn";
            this.labelDn.Size = new System.Drawing.Size(93, 13);
            this.labelDn.TabIndex = 1;
            this.labelDn.Text = "Distinguished Name";
            // 
            // lblSearchFilter
            // 
            this.lblSearchFilter.Location = new System.Drawing.Point(15, 107);
            this.lblSearchFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblSearchFilter.Name = "lblSearchFilter";
            this.lblSearchFilter.Size = new System.Drawing.Size(60, 13);
            this.lblSearchFilter.TabIndex = 2;
            this.lblSearchFilter.Text = "Search Filter";
            // 
            // lblSearchScope
            // 
            this.lblSearchScope.Location = new System.Drawing.Point(15, 146);
            this.lblSearchScope.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblSearchScope.Name = "lblSearchScope";
            this.lblSearchScope.Size = new System.Drawing.Size(65, 13);
            this.lblSearchScope.TabIndex = 3;
            this.lblSearchScope.Text = "Search Scope";
            // 
            // lblProperty
            // 
            this.lblProperty.Location = new System.Drawing.Point(15, 184);
            this.lblProperty.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblProperty.Name = "lblProperty";
            this.lblProperty.Size = new System.Drawing.Size(42, 13);
            this.lblProperty.TabIndex = 4;
            this.lblProperty.Text = "Property";
            // 
            // lblQuery
            // 
            this.lblQuery.Location = new System.Drawing.Point(15, 222);
            this.lblQuery.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblQuery.Name = "lblQuery";
            this.lblQuery.Size = new System.Drawing.Size(30, 13);
            this.lblQuery.TabIndex = 5;
            this.lblQuery.Text = "Query";
            // 
            // txtLdapPrefix
            // 
            this.txtLdapPrefix.EditValue = "LDAP://";
            this.txtLdapPrefix.Location = new System.Drawing.Point(125, 32);
            this.txtLdapPrefix.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtLdapPrefix.Name = "txtLdapPrefix";
            this.txtLdapPrefix.Properties.MaxLength = 250;
            this.txtLdapPrefix.Size = new System.Drawing.Size(445, 20);
            this.txtLdapPrefix.TabIndex = 6;
            this.txtLdapPrefix.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // txtDn
            // 
            this.txtDn.Location = new System.Drawing.Point(125, 66);
            this.txtDn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDn.Name = "txtDn";
            this.txtDn.Properties.MaxLength = 250;
            this.txtDn.Size = new System.Drawing.Size(445, 20);
            this.txtDn.TabIndex = 7;
            this.txtDn.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // txtSearchFilter
            // 
            this.txtSearchFilter.Location = new System.Drawing.Point(125, 105);
            this.txtSearchFilter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtSearchFilter.Name = "txtSearchFilter";
            this.txtSearchFilter.Properties.MaxLength = 250;
            this.txtSearchFilter.Size = new System.Drawing.Size(445, 20);
            this.txtSearchFilter.TabIndex = 8;
            this.txtSearchFilter.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // txtProperty
            // 
            this.txtProperty.Location = new System.Drawing.Point(125, 181);
            this.txtProperty.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtProperty.Name = "txtProperty";
            this.txtProperty.Properties.MaxLength = 250;
            this.txtProperty.Size = new System.Drawing.Size(445, 20);
            this.txtProperty.TabIndex = 9;
            this.txtProperty.EditValueChanged += new System.EventHandler(this.control_EditValueChanged);
            // 
            // txtQuery
            // 
            this.txtQuery.Location = new System.Drawing.Point(125, 219);
            this.txtQuery.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtQuery.Name = "txtQuery";
            this.txtQuery.Properties.MaxLength = 250;
            this.txtQuery.Properties.ReadOnly = true;
            this.txtQuery.Size = new System.Drawing.Size(445, 20);
            this.txtQuery.TabIndex = 10;
            // 
            // cmbSearchScope
            // 
            this.cmbSearchScope.Location = new System.Drawing.Point(125, 141);
            this.cmbSearchScope.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cmbSearchScope.Name = "cmbSearchScope";
            this.cmbSearchScope.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSearchScope.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSearchScope.Size = new System.Drawing.Size(445, 20);
            this.cmbSearchScope.TabIndex = 11;
            // 
            // lblActiveDirectoyDesc
            // 
            this.lblActiveDirectoyDesc.Location = new System.Drawing.Point(13, 9);
            this.lblActiveDirectoyDesc.Name = "lblActiveDirectoyDesc";
            this.lblActiveDirectoyDesc.Size = new System.Drawing.Size(340, 13);
            this.lblActiveDirectoyDesc.TabIndex = 12;
            this.lblActiveDirectoyDesc.Text = "Specify the Active Directory query to assess compliance on computers.";
            // 
            // ActiveDirectoryQueryRequirementControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblActiveDirectoyDesc);
            this.Controls.Add(this.cmbSearchScope);
            this.Controls.Add(this.txtQuery);
            this.Controls.Add(this.txtProperty);
            this.Controls.Add(this.txtSearchFilter);
            this.Controls.Add(this.txtDn);
            this.Controls.Add(this.txtLdapPrefix);
            this.Controls.Add(this.lblQuery);
            this.Controls.Add(this.lblProperty);
            this.Controls.Add(this.lblSearchScope);
            this.Controls.Add(this.lblSearchFilter);
            this.Controls.Add(this.labelDn);
            this.Controls.Add(this.lblLdap);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "ActiveDirectoryQueryRequirementControl";
            this.Size = new System.Drawing.Size(584, 267);
            ((System.ComponentModel.ISupportInitialize)(this.txtLdapPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuery.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSearchScope.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblLdap;
        private DevExpress.XtraEditors.LabelControl labelDn;
        private DevExpress.XtraEditors.LabelControl lblSearchFilter;
        private DevExpress.XtraEditors.LabelControl lblSearchScope;
        private DevExpress.XtraEditors.LabelControl lblProperty;
        private DevExpress.XtraEditors.LabelControl lblQuery;
        private DevExpress.XtraEditors.TextEdit txtLdapPrefix;
        private DevExpress.XtraEditors.TextEdit txtDn;
        private DevExpress.XtraEditors.TextEdit txtSearchFilter;
        private DevExpress.XtraEditors.TextEdit txtProperty;
        private DevExpress.XtraEditors.TextEdit txtQuery;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSearchScope;
        private DevExpress.XtraEditors.LabelControl lblActiveDirectoyDesc;
    }
}
