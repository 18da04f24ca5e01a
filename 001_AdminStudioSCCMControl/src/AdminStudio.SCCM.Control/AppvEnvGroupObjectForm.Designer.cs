namespace AdminStudio.SCCM.Control
{
    partial class AppvEnvGroupObjectForm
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
            this.lblDeploymentTypes = new DevExpress.XtraEditors.LabelControl();
            this.clbDeploymentTypes = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.clbDeploymentTypes)).BeginInit();
            this.SuspendLayout();
            // 
            // lblDeploymentTypes
            // 
            this.lblDeploymentTypes.Location = new System.Drawing.Point(12, 12);
            this.lblDeploymentTypes.Name = "lblDeploymentTypes";
            this.lblDeploymentTypes.Size = new System.Drawing.Size(300, 13);
            this.lblDeploymentTypes.Text = "App-V Deployment Types:";
            // 
            // clbDeploymentTypes
            // 
            this.clbDeploymentTypes.Location = new System.Drawing.Point(12, 31);
            this.clbDeploymentTypes.Name = "clbDeploymentTypes";
            this.clbDeploymentTypes.Size = new System.Drawing.Size(400, 220);
            this.clbDeploymentTypes.CheckOnClick = true;
            this.clbDeploymentTypes.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(256, 263);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(337, 263);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // AppvEnvGroupObjectForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(424, 298);
            this.Controls.Add(this.lblDeploymentTypes);
            this.Controls.Add(this.clbDeploymentTypes);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "AppvEnvGroupObjectForm";
            this.Text = "Specify Applications";
            ((System.ComponentModel.ISupportInitialize)(this.clbDeploymentTypes)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblDeploymentTypes;
        private DevExpress.XtraEditors.CheckedListBoxControl clbDeploymentTypes;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
