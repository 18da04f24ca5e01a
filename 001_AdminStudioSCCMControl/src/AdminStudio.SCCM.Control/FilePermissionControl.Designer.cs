namespace AdminStudio.SCCM.Control
{
    partial class FilePermissionControl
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
            this.lblGroupName = new DevExpress.XtraEditors.LabelControl();
            this.tbGroupName = new DevExpress.XtraEditors.TextEdit();
            this.cbPermissionType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.lvPermissions = new System.Windows.Forms.ListView();
            this.chGroupName = new System.Windows.Forms.ColumnHeader();
            this.chPermission = new System.Windows.Forms.ColumnHeader();
            this.btnRemove = new DevExpress.XtraEditors.SimpleButton();
            this.rbExclusive = new System.Windows.Forms.RadioButton();
            this.rbNonExclusive = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.tbGroupName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPermissionType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGroupName
            // 
            this.lblGroupName.Location = new System.Drawing.Point(20, 12);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Text = "User or group";
            this.lblGroupName.Size = new System.Drawing.Size(95, 16);
            this.lblGroupName.TabIndex = 0;
            // 
            // tbGroupName
            // 
            this.tbGroupName.Location = new System.Drawing.Point(128, 9);
            this.tbGroupName.Name = "tbGroupName";
            this.tbGroupName.Size = new System.Drawing.Size(250, 22);
            this.tbGroupName.TabIndex = 1;
            // 
            // cbPermissionType
            // 
            this.cbPermissionType.Location = new System.Drawing.Point(388, 9);
            this.cbPermissionType.Name = "cbPermissionType";
            this.cbPermissionType.Properties.Items.AddRange(new object[] {
            "Read",
            "Write",
            "Read & Execute",
            "Modify",
            "Full Control"});
            this.cbPermissionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbPermissionType.Size = new System.Drawing.Size(160, 22);
            this.cbPermissionType.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(558, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Text = "Add";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            this.btnAdd.Size = new System.Drawing.Size(98, 25);
            this.btnAdd.TabIndex = 3;
            // 
            // lvPermissions
            // 
            this.lvPermissions.Location = new System.Drawing.Point(20, 42);
            this.lvPermissions.Name = "lvPermissions";
            this.lvPermissions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chGroupName,
            this.chPermission});
            this.lvPermissions.FullRowSelect = true;
            this.lvPermissions.View = System.Windows.Forms.View.Details;
            this.lvPermissions.Size = new System.Drawing.Size(528, 110);
            this.lvPermissions.TabIndex = 4;
            // 
            // chGroupName
            // 
            this.chGroupName.Text = "User or group";
            this.chGroupName.Width = 300;
            // 
            // chPermission
            // 
            this.chPermission.Text = "Permission";
            this.chPermission.Width = 200;
            // 
            // btnRemove
            // 
            this.btnRemove.Location = new System.Drawing.Point(558, 42);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.Text = "Remove";
            this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
            this.btnRemove.Size = new System.Drawing.Size(98, 25);
            this.btnRemove.TabIndex = 5;
            // 
            // rbExclusive
            // 
            this.rbExclusive.Location = new System.Drawing.Point(20, 160);
            this.rbExclusive.Name = "rbExclusive";
            this.rbExclusive.Text = "Only these permissions are allowed (exclusive)";
            this.rbExclusive.Size = new System.Drawing.Size(528, 20);
            this.rbExclusive.TabIndex = 6;
            // 
            // rbNonExclusive
            // 
            this.rbNonExclusive.Location = new System.Drawing.Point(20, 184);
            this.rbNonExclusive.Name = "rbNonExclusive";
            this.rbNonExclusive.Text = "These permissions are required, others are allowed too";
            this.rbNonExclusive.Checked = true;
            this.rbNonExclusive.Size = new System.Drawing.Size(528, 20);
            this.rbNonExclusive.TabIndex = 7;
            // 
            // FilePermissionControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbNonExclusive);
            this.Controls.Add(this.rbExclusive);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.lvPermissions);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.cbPermissionType);
            this.Controls.Add(this.tbGroupName);
            this.Controls.Add(this.lblGroupName);
            this.Name = "FilePermissionControl";
            this.Size = new System.Drawing.Size(681, 215);
            ((System.ComponentModel.ISupportInitialize)(this.tbGroupName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbPermissionType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblGroupName;
        private DevExpress.XtraEditors.TextEdit tbGroupName;
        private DevExpress.XtraEditors.ComboBoxEdit cbPermissionType;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private System.Windows.Forms.ListView lvPermissions;
        private System.Windows.Forms.ColumnHeader chGroupName;
        private System.Windows.Forms.ColumnHeader chPermission;
        private DevExpress.XtraEditors.SimpleButton btnRemove;
        public System.Windows.Forms.RadioButton rbExclusive;
        public System.Windows.Forms.RadioButton rbNonExclusive;
    }
}
