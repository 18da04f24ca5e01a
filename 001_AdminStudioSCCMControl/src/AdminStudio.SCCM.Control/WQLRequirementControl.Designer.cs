namespace AdminStudio.SCCM.Control
{
    partial class WQLRequirementControl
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
            this.lblNamespace = new DevExpress.XtraEditors.LabelControl();
            this.tbNamespace = new DevExpress.XtraEditors.TextEdit();
            this.lblClass = new DevExpress.XtraEditors.LabelControl();
            this.tbClass = new DevExpress.XtraEditors.TextEdit();
            this.lblProperty = new DevExpress.XtraEditors.LabelControl();
            this.tbProperty = new DevExpress.XtraEditors.TextEdit();
            this.lblWhereClause = new DevExpress.XtraEditors.LabelControl();
            this.tbWhereClause = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tbNamespace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProperty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWhereClause.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNamespace
            // 
            this.lblNamespace.Location = new System.Drawing.Point(20, 22);
            this.lblNamespace.Name = "lblNamespace";
            this.lblNamespace.Text = "Namespace";
            this.lblNamespace.Size = new System.Drawing.Size(95, 16);
            this.lblNamespace.TabIndex = 0;
            // 
            // tbNamespace
            // 
            this.tbNamespace.Location = new System.Drawing.Point(128, 19);
            this.tbNamespace.Name = "tbNamespace";
            this.tbNamespace.Properties.NullValuePrompt = "root\\cimv2";
            this.tbNamespace.Size = new System.Drawing.Size(528, 22);
            this.tbNamespace.TabIndex = 1;
            // 
            // lblClass
            // 
            this.lblClass.Location = new System.Drawing.Point(20, 56);
            this.lblClass.Name = "lblClass";
            this.lblClass.Text = "Class";
            this.lblClass.Size = new System.Drawing.Size(95, 16);
            this.lblClass.TabIndex = 2;
            // 
            // tbClass
            // 
            this.tbClass.Location = new System.Drawing.Point(128, 53);
            this.tbClass.Name = "tbClass";
            this.tbClass.Size = new System.Drawing.Size(528, 22);
            this.tbClass.TabIndex = 3;
            // 
            // lblProperty
            // 
            this.lblProperty.Location = new System.Drawing.Point(20, 90);
            this.lblProperty.Name = "lblProperty";
            this.lblProperty.Text = "Property";
            this.lblProperty.Size = new System.Drawing.Size(95, 16);
            this.lblProperty.TabIndex = 4;
            // 
            // tbProperty
            // 
            this.tbProperty.Location = new System.Drawing.Point(128, 87);
            this.tbProperty.Name = "tbProperty";
            this.tbProperty.Size = new System.Drawing.Size(528, 22);
            this.tbProperty.TabIndex = 5;
            // 
            // lblWhereClause
            // 
            this.lblWhereClause.Location = new System.Drawing.Point(20, 124);
            this.lblWhereClause.Name = "lblWhereClause";
            this.lblWhereClause.Text = "WQL query WHERE clause";
            this.lblWhereClause.Size = new System.Drawing.Size(150, 16);
            this.lblWhereClause.TabIndex = 6;
            // 
            // tbWhereClause
            // 
            this.tbWhereClause.Location = new System.Drawing.Point(128, 143);
            this.tbWhereClause.Name = "tbWhereClause";
            this.tbWhereClause.Size = new System.Drawing.Size(528, 60);
            this.tbWhereClause.TabIndex = 7;
            // 
            // WQLRequirementControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbWhereClause);
            this.Controls.Add(this.lblWhereClause);
            this.Controls.Add(this.tbProperty);
            this.Controls.Add(this.lblProperty);
            this.Controls.Add(this.tbClass);
            this.Controls.Add(this.lblClass);
            this.Controls.Add(this.tbNamespace);
            this.Controls.Add(this.lblNamespace);
            this.Name = "WQLRequirementControl";
            this.Size = new System.Drawing.Size(681, 220);
            ((System.ComponentModel.ISupportInitialize)(this.tbNamespace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbProperty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbWhereClause.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblNamespace;
        public DevExpress.XtraEditors.TextEdit tbNamespace;
        private DevExpress.XtraEditors.LabelControl lblClass;
        public DevExpress.XtraEditors.TextEdit tbClass;
        private DevExpress.XtraEditors.LabelControl lblProperty;
        public DevExpress.XtraEditors.TextEdit tbProperty;
        private DevExpress.XtraEditors.LabelControl lblWhereClause;
        public DevExpress.XtraEditors.MemoEdit tbWhereClause;
    }
}
