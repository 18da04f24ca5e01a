namespace AdminStudio.SCCM.Control.MsixSigning
{
    partial class PfxFileInformationUserControl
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
            this.lblPfxFile = new DevExpress.XtraEditors.LabelControl();
            this.tePfxFile = new DevExpress.XtraEditors.TextEdit();
            this.btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.tePassword = new DevExpress.XtraEditors.TextEdit();
            this.SuspendLayout();
            // 
            // lblPfxFile
            // 
            this.lblPfxFile.Location = new System.Drawing.Point(3, 9);
            this.lblPfxFile.Name = "lblPfxFile";
            this.lblPfxFile.Size = new System.Drawing.Size(90, 13);
            this.lblPfxFile.Text = "Certificate file:";
            // 
            // tePfxFile
            // 
            this.tePfxFile.Location = new System.Drawing.Point(100, 6);
            this.tePfxFile.Name = "tePfxFile";
            this.tePfxFile.Size = new System.Drawing.Size(250, 20);
            this.tePfxFile.TabIndex = 0;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(356, 5);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(3, 35);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(90, 13);
            this.lblPassword.Text = "Password:";
            // 
            // tePassword
            // 
            this.tePassword.Location = new System.Drawing.Point(100, 32);
            this.tePassword.Name = "tePassword";
            this.tePassword.Size = new System.Drawing.Size(250, 20);
            this.tePassword.Properties.UseSystemPasswordChar = true;
            this.tePassword.TabIndex = 2;
            // 
            // PfxFileInformationUserControl
            // 
            this.ClientSize = new System.Drawing.Size(440, 60);
            this.Controls.Add(this.lblPfxFile);
            this.Controls.Add(this.tePfxFile);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.tePassword);
            this.Name = "PfxFileInformationUserControl";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblPfxFile;
        private DevExpress.XtraEditors.TextEdit tePfxFile;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit tePassword;
    }
}
