namespace AdminStudio.SCCM.Control
{
    partial class DeploymentTypeList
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.lbDeploymentTypes = new DevExpress.XtraEditors.ListBoxControl();
            this.btnIncrease = new DevExpress.XtraEditors.SimpleButton();
            this.btnDecrease = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 12);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Text = "ConfigMgr evaluates the deployment types in this order (highest priority first).";
            this.lblDescription.Size = new System.Drawing.Size(440, 16);
            this.lblDescription.TabIndex = 0;
            // 
            // lbDeploymentTypes
            // 
            this.lbDeploymentTypes.Location = new System.Drawing.Point(12, 36);
            this.lbDeploymentTypes.Name = "lbDeploymentTypes";
            this.lbDeploymentTypes.Size = new System.Drawing.Size(330, 200);
            this.lbDeploymentTypes.TabIndex = 1;
            // 
            // btnIncrease
            // 
            this.btnIncrease.Location = new System.Drawing.Point(352, 36);
            this.btnIncrease.Name = "btnIncrease";
            this.btnIncrease.Text = "Increase Priority";
            this.btnIncrease.Click += new System.EventHandler(this.btnIncrease_Click);
            this.btnIncrease.Size = new System.Drawing.Size(120, 27);
            this.btnIncrease.TabIndex = 2;
            // 
            // btnDecrease
            // 
            this.btnDecrease.Location = new System.Drawing.Point(352, 69);
            this.btnDecrease.Name = "btnDecrease";
            this.btnDecrease.Text = "Decrease Priority";
            this.btnDecrease.Click += new System.EventHandler(this.btnDecrease_Click);
            this.btnDecrease.Size = new System.Drawing.Size(120, 27);
            this.btnDecrease.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(296, 248);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Size = new System.Drawing.Size(85, 27);
            this.btnOK.TabIndex = 4;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(387, 248);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Size = new System.Drawing.Size(85, 27);
            this.btnCancel.TabIndex = 5;
            // 
            // DeploymentTypeList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 287);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDecrease);
            this.Controls.Add(this.btnIncrease);
            this.Controls.Add(this.lbDeploymentTypes);
            this.Controls.Add(this.lblDescription);
            this.Name = "DeploymentTypeList";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Deployment Type Priority";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.ListBoxControl lbDeploymentTypes;
        private DevExpress.XtraEditors.SimpleButton btnIncrease;
        private DevExpress.XtraEditors.SimpleButton btnDecrease;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
