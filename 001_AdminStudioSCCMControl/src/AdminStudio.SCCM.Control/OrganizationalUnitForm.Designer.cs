namespace AdminStudio.SCCM.Control
{
    partial class OrganizationalUnitForm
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
            this.lblOUName = new DevExpress.XtraEditors.LabelControl();
            this.txtOUName = new DevExpress.XtraEditors.TextEdit();
            this.chkIncludeOU = new DevExpress.XtraEditors.CheckEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.txtOUName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOU.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblOUName
            // 
            this.lblOUName.Location = new System.Drawing.Point(12, 15);
            this.lblOUName.Name = "lblOUName";
            this.lblOUName.Text = "Organizational unit (OU)";
            this.lblOUName.Size = new System.Drawing.Size(160, 16);
            this.lblOUName.TabIndex = 0;
            // 
            // txtOUName
            // 
            this.txtOUName.Location = new System.Drawing.Point(12, 37);
            this.txtOUName.Name = "txtOUName";
            this.txtOUName.Size = new System.Drawing.Size(456, 22);
            this.txtOUName.TabIndex = 1;
            // 
            // chkIncludeOU
            // 
            this.chkIncludeOU.Location = new System.Drawing.Point(10, 67);
            this.chkIncludeOU.Name = "chkIncludeOU";
            this.chkIncludeOU.Properties.Caption = "Include sub-organizational units";
            this.chkIncludeOU.Size = new System.Drawing.Size(456, 20);
            this.chkIncludeOU.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(292, 100);
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.btnOK.Size = new System.Drawing.Size(85, 27);
            this.btnOK.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(383, 100);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Size = new System.Drawing.Size(85, 27);
            this.btnCancel.TabIndex = 4;
            // 
            // OrganizationalUnitForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 140);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkIncludeOU);
            this.Controls.Add(this.txtOUName);
            this.Controls.Add(this.lblOUName);
            this.Name = "OrganizationalUnitForm";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Organizational Unit";
            ((System.ComponentModel.ISupportInitialize)(this.txtOUName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeOU.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblOUName;
        public DevExpress.XtraEditors.TextEdit txtOUName;
        public DevExpress.XtraEditors.CheckEdit chkIncludeOU;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
