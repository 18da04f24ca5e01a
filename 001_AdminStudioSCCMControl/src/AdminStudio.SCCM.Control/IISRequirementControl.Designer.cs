namespace AdminStudio.SCCM.Control
{
    partial class IISRequirementControl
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
            this.lblMetabasePath = new DevExpress.XtraEditors.LabelControl();
            this.tbMetabasePath = new DevExpress.XtraEditors.TextEdit();
            this.lblPropertyId = new DevExpress.XtraEditors.LabelControl();
            this.tbPropertyId = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tbMetabasePath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPropertyId.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMetabasePath
            // 
            this.lblMetabasePath.Location = new System.Drawing.Point(20, 22);
            this.lblMetabasePath.Name = "lblMetabasePath";
            this.lblMetabasePath.Size = new System.Drawing.Size(95, 16);
            this.lblMetabasePath.TabIndex = 0;
            this.lblMetabasePath.Text = "Metabase path";
            // 
            // tbMetabasePath
            // 
            this.tbMetabasePath.Location = new System.Drawing.Point(128, 19);
            this.tbMetabasePath.Name = "tbMetabasePath";
            this.tbMetabasePath.Size = new System.Drawing.Size(528, 22);
            this.tbMetabasePath.TabIndex = 1;
            // 
            // lblPropertyId
            // 
            this.lblPropertyId.Location = new System.Drawing.Point(20, 56);
            this.lblPropertyId.Name = "lblPropertyId";
            this.lblPropertyId.Size = new System.Drawing.Size(95, 16);
            this.lblPropertyId.TabIndex = 2;
            this.lblPropertyId.Text = "Property ID";
            // 
            // tbPropertyId
            // 
            this.tbPropertyId.Location = new System.Drawing.Point(128, 53);
            this.tbPropertyId.Name = "tbPropertyId";
            this.tbPropertyId.Size = new System.Drawing.Size(200, 22);
            this.tbPropertyId.TabIndex = 3;
            // 
            // IISRequirementControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbPropertyId);
            this.Controls.Add(this.lblPropertyId);
            this.Controls.Add(this.tbMetabasePath);
            this.Controls.Add(this.lblMetabasePath);
            this.Name = "IISRequirementControl";
            this.Size = new System.Drawing.Size(681, 166);
            ((System.ComponentModel.ISupportInitialize)(this.tbMetabasePath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPropertyId.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblMetabasePath;
        private DevExpress.XtraEditors.LabelControl lblPropertyId;
        public DevExpress.XtraEditors.TextEdit tbMetabasePath;
        public DevExpress.XtraEditors.TextEdit tbPropertyId;
    }
}
