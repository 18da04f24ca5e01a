namespace AdminStudio.SCCM.Control
{
    partial class SQLQueryControl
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
            this.lblInstance = new DevExpress.XtraEditors.LabelControl();
            this.rgInstanceSelection = new DevExpress.XtraEditors.RadioGroup();
            this.lblInstanceName = new DevExpress.XtraEditors.LabelControl();
            this.txtInstanceName = new DevExpress.XtraEditors.TextEdit();
            this.lblDB = new DevExpress.XtraEditors.LabelControl();
            this.txtDB = new DevExpress.XtraEditors.TextEdit();
            this.lblColumn = new DevExpress.XtraEditors.LabelControl();
            this.txtColumn = new DevExpress.XtraEditors.TextEdit();
            this.lblSQLscript = new DevExpress.XtraEditors.LabelControl();
            this.memoEditSQLscript = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.rgInstanceSelection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstanceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSQLscript.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInstance
            // 
            this.lblInstance.Location = new System.Drawing.Point(20, 22);
            this.lblInstance.Name = "lblInstance";
            this.lblInstance.Text = "SQL Server instance";
            this.lblInstance.Size = new System.Drawing.Size(130, 16);
            this.lblInstance.TabIndex = 0;
            // 
            // rgInstanceSelection
            // 
            this.rgInstanceSelection.Location = new System.Drawing.Point(160, 19);
            this.rgInstanceSelection.Name = "rgInstanceSelection";
            this.rgInstanceSelection.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Default instance"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "All instances"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Specific instance")});
            this.rgInstanceSelection.SelectedIndexChanged += new System.EventHandler(this.rgInstanceSelection_SelectedIndexChanged);
            this.rgInstanceSelection.Size = new System.Drawing.Size(300, 80);
            this.rgInstanceSelection.TabIndex = 1;
            // 
            // lblInstanceName
            // 
            this.lblInstanceName.Location = new System.Drawing.Point(20, 110);
            this.lblInstanceName.Name = "lblInstanceName";
            this.lblInstanceName.Text = "Instance name";
            this.lblInstanceName.Size = new System.Drawing.Size(130, 16);
            this.lblInstanceName.TabIndex = 2;
            // 
            // txtInstanceName
            // 
            this.txtInstanceName.Location = new System.Drawing.Point(160, 107);
            this.txtInstanceName.Name = "txtInstanceName";
            this.txtInstanceName.Enabled = false;
            this.txtInstanceName.Size = new System.Drawing.Size(300, 22);
            this.txtInstanceName.TabIndex = 3;
            // 
            // lblDB
            // 
            this.lblDB.Location = new System.Drawing.Point(20, 144);
            this.lblDB.Name = "lblDB";
            this.lblDB.Text = "Database";
            this.lblDB.Size = new System.Drawing.Size(130, 16);
            this.lblDB.TabIndex = 4;
            // 
            // txtDB
            // 
            this.txtDB.Location = new System.Drawing.Point(160, 141);
            this.txtDB.Name = "txtDB";
            this.txtDB.Size = new System.Drawing.Size(300, 22);
            this.txtDB.TabIndex = 5;
            // 
            // lblColumn
            // 
            this.lblColumn.Location = new System.Drawing.Point(20, 178);
            this.lblColumn.Name = "lblColumn";
            this.lblColumn.Text = "Column";
            this.lblColumn.Size = new System.Drawing.Size(130, 16);
            this.lblColumn.TabIndex = 6;
            // 
            // txtColumn
            // 
            this.txtColumn.Location = new System.Drawing.Point(160, 175);
            this.txtColumn.Name = "txtColumn";
            this.txtColumn.Size = new System.Drawing.Size(300, 22);
            this.txtColumn.TabIndex = 7;
            // 
            // lblSQLscript
            // 
            this.lblSQLscript.Location = new System.Drawing.Point(20, 212);
            this.lblSQLscript.Name = "lblSQLscript";
            this.lblSQLscript.Text = "SQL query";
            this.lblSQLscript.Size = new System.Drawing.Size(130, 16);
            this.lblSQLscript.TabIndex = 8;
            // 
            // memoEditSQLscript
            // 
            this.memoEditSQLscript.Location = new System.Drawing.Point(160, 209);
            this.memoEditSQLscript.Name = "memoEditSQLscript";
            this.memoEditSQLscript.Size = new System.Drawing.Size(496, 100);
            this.memoEditSQLscript.TabIndex = 9;
            // 
            // SQLQueryControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.memoEditSQLscript);
            this.Controls.Add(this.lblSQLscript);
            this.Controls.Add(this.txtColumn);
            this.Controls.Add(this.lblColumn);
            this.Controls.Add(this.txtDB);
            this.Controls.Add(this.lblDB);
            this.Controls.Add(this.txtInstanceName);
            this.Controls.Add(this.lblInstanceName);
            this.Controls.Add(this.rgInstanceSelection);
            this.Controls.Add(this.lblInstance);
            this.Name = "SQLQueryControl";
            this.Size = new System.Drawing.Size(681, 330);
            ((System.ComponentModel.ISupportInitialize)(this.rgInstanceSelection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstanceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColumn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSQLscript.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblInstance;
        public DevExpress.XtraEditors.RadioGroup rgInstanceSelection;
        private DevExpress.XtraEditors.LabelControl lblInstanceName;
        public DevExpress.XtraEditors.TextEdit txtInstanceName;
        private DevExpress.XtraEditors.LabelControl lblDB;
        public DevExpress.XtraEditors.TextEdit txtDB;
        private DevExpress.XtraEditors.LabelControl lblColumn;
        public DevExpress.XtraEditors.TextEdit txtColumn;
        private DevExpress.XtraEditors.LabelControl lblSQLscript;
        public DevExpress.XtraEditors.MemoEdit memoEditSQLscript;
    }
}
