namespace AdminStudio.SCCM.Control
{
    partial class AssemblyRequirementControl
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
            this.labelDescrption = new DevExpress.XtraEditors.LabelControl();
            this.labelName = new DevExpress.XtraEditors.LabelControl();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelDescrption
            // 
            this.labelDescrption.Location = new System.Drawing.Point(20, 22);
            this.labelDescrption.Name = "labelDescrption";
            this.labelDescrption.Size = new System.Drawing.Size(512, 16);
            this.labelDescrption.TabIndex = 0;
            this.labelDescrption.Text = "Specify an assembly from the global assembly cache to assess compliance on comput" +
    "ers.";
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(20, 63);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(91, 16);
            this.labelName.TabIndex = 1;
            this.labelName.Text = "Assembly Name";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(128, 62);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(528, 22);
            this.txtName.TabIndex = 2;
            // 
            // AssemblyRequirementControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.labelDescrption);
            this.Name = "AssemblyRequirementControl";
            this.Size = new System.Drawing.Size(681, 166);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelDescrption;
        private DevExpress.XtraEditors.LabelControl labelName;
        private DevExpress.XtraEditors.TextEdit txtName;
    }
}
