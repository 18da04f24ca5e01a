namespace AdminStudio.SCCM.Control
{
    partial class RegistryTemplateControl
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
            this.lblUserText = new DevExpress.XtraEditors.LabelControl();
            this.lblHive = new DevExpress.XtraEditors.LabelControl();
            this.cbHives = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblKey = new DevExpress.XtraEditors.LabelControl();
            this.tbRegistryContents = new DevExpress.XtraEditors.TextEdit();
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.tbValue = new DevExpress.XtraEditors.TextEdit();
            this.chkIsAssociatedWith64BitApplication = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbHives.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRegistryContents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAssociatedWith64BitApplication.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUserText
            // 
            this.lblUserText.Location = new System.Drawing.Point(20, 10);
            this.lblUserText.Name = "lblUserText";
            this.lblUserText.Text = "";
            this.lblUserText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblUserText.Size = new System.Drawing.Size(636, 32);
            this.lblUserText.TabIndex = 0;
            // 
            // lblHive
            // 
            this.lblHive.Location = new System.Drawing.Point(20, 56);
            this.lblHive.Name = "lblHive";
            this.lblHive.Text = "Hive";
            this.lblHive.Size = new System.Drawing.Size(95, 16);
            this.lblHive.TabIndex = 1;
            // 
            // cbHives
            // 
            this.cbHives.Location = new System.Drawing.Point(128, 53);
            this.cbHives.Name = "cbHives";
            this.cbHives.Properties.Items.AddRange(new object[] {
            "HKEY_CLASSES_ROOT",
            "HKEY_CURRENT_USER",
            "HKEY_LOCAL_MACHINE",
            "HKEY_USERS"});
            this.cbHives.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbHives.Size = new System.Drawing.Size(300, 22);
            this.cbHives.TabIndex = 2;
            // 
            // lblKey
            // 
            this.lblKey.Location = new System.Drawing.Point(20, 90);
            this.lblKey.Name = "lblKey";
            this.lblKey.Text = "Key";
            this.lblKey.Size = new System.Drawing.Size(95, 16);
            this.lblKey.TabIndex = 3;
            // 
            // tbRegistryContents
            // 
            this.tbRegistryContents.Location = new System.Drawing.Point(128, 87);
            this.tbRegistryContents.Name = "tbRegistryContents";
            this.tbRegistryContents.Size = new System.Drawing.Size(528, 22);
            this.tbRegistryContents.TabIndex = 4;
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(20, 124);
            this.lblValue.Name = "lblValue";
            this.lblValue.Text = "Value";
            this.lblValue.Visible = false;
            this.lblValue.Size = new System.Drawing.Size(95, 16);
            this.lblValue.TabIndex = 5;
            // 
            // tbValue
            // 
            this.tbValue.Location = new System.Drawing.Point(128, 121);
            this.tbValue.Name = "tbValue";
            this.tbValue.Visible = false;
            this.tbValue.Size = new System.Drawing.Size(528, 22);
            this.tbValue.TabIndex = 6;
            // 
            // chkIsAssociatedWith64BitApplication
            // 
            this.chkIsAssociatedWith64BitApplication.Location = new System.Drawing.Point(126, 155);
            this.chkIsAssociatedWith64BitApplication.Name = "chkIsAssociatedWith64BitApplication";
            this.chkIsAssociatedWith64BitApplication.Properties.Caption = "";
            this.chkIsAssociatedWith64BitApplication.Size = new System.Drawing.Size(530, 20);
            this.chkIsAssociatedWith64BitApplication.TabIndex = 7;
            // 
            // RegistryTemplateControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkIsAssociatedWith64BitApplication);
            this.Controls.Add(this.tbValue);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.tbRegistryContents);
            this.Controls.Add(this.lblKey);
            this.Controls.Add(this.cbHives);
            this.Controls.Add(this.lblHive);
            this.Controls.Add(this.lblUserText);
            this.Name = "RegistryTemplateControl";
            this.Size = new System.Drawing.Size(681, 190);
            ((System.ComponentModel.ISupportInitialize)(this.cbHives.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbRegistryContents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsAssociatedWith64BitApplication.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public DevExpress.XtraEditors.LabelControl lblUserText;
        private DevExpress.XtraEditors.LabelControl lblHive;
        public DevExpress.XtraEditors.ComboBoxEdit cbHives;
        private DevExpress.XtraEditors.LabelControl lblKey;
        public DevExpress.XtraEditors.TextEdit tbRegistryContents;
        public DevExpress.XtraEditors.LabelControl lblValue;
        public DevExpress.XtraEditors.TextEdit tbValue;
        public DevExpress.XtraEditors.CheckEdit chkIsAssociatedWith64BitApplication;
    }
}
