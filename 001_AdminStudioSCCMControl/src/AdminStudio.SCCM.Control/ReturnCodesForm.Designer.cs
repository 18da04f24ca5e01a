namespace AdminStudio.SCCM.Control
{
    partial class ReturnCodesForm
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
            this.lblValue = new DevExpress.XtraEditors.LabelControl();
            this.teValue = new DevExpress.XtraEditors.TextEdit();
            this.lblCodeType = new DevExpress.XtraEditors.LabelControl();
            this.cbCodeType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.teName = new DevExpress.XtraEditors.TextEdit();
            this.lblDescription = new DevExpress.XtraEditors.LabelControl();
            this.meDescription = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblValue
            // 
            this.lblValue.Location = new System.Drawing.Point(12, 15);
            this.lblValue.Name = "lblValue";
            this.lblValue.Size = new System.Drawing.Size(90, 13);
            this.lblValue.Text = "Return code:";
            // 
            // teValue
            // 
            this.teValue.Location = new System.Drawing.Point(110, 12);
            this.teValue.Name = "teValue";
            this.teValue.Size = new System.Drawing.Size(250, 20);
            this.teValue.TabIndex = 0;
            // 
            // lblCodeType
            // 
            this.lblCodeType.Location = new System.Drawing.Point(12, 41);
            this.lblCodeType.Name = "lblCodeType";
            this.lblCodeType.Size = new System.Drawing.Size(90, 13);
            this.lblCodeType.Text = "Code type:";
            // 
            // cbCodeType
            // 
            this.cbCodeType.Location = new System.Drawing.Point(110, 38);
            this.cbCodeType.Name = "cbCodeType";
            this.cbCodeType.Size = new System.Drawing.Size(250, 20);
            this.cbCodeType.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(12, 67);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(90, 13);
            this.lblName.Text = "Name:";
            // 
            // teName
            // 
            this.teName.Location = new System.Drawing.Point(110, 64);
            this.teName.Name = "teName";
            this.teName.Size = new System.Drawing.Size(250, 20);
            this.teName.TabIndex = 2;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(12, 93);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(90, 13);
            this.lblDescription.Text = "Description:";
            // 
            // meDescription
            // 
            this.meDescription.Location = new System.Drawing.Point(110, 90);
            this.meDescription.Name = "meDescription";
            this.meDescription.Size = new System.Drawing.Size(250, 70);
            this.meDescription.TabIndex = 3;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(204, 172);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(285, 172);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            // 
            // ReturnCodesForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(374, 207);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.teValue);
            this.Controls.Add(this.lblCodeType);
            this.Controls.Add(this.cbCodeType);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.teName);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.meDescription);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReturnCodesForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Return Code";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblValue;
        private DevExpress.XtraEditors.TextEdit teValue;
        private DevExpress.XtraEditors.LabelControl lblCodeType;
        private DevExpress.XtraEditors.ComboBoxEdit cbCodeType;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.TextEdit teName;
        private DevExpress.XtraEditors.LabelControl lblDescription;
        private DevExpress.XtraEditors.MemoEdit meDescription;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
