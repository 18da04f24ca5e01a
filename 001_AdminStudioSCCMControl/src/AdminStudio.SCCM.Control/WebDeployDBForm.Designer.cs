namespace AdminStudio.SCCM.Control
{
    partial class WebDeployDBForm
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
            this.lblServer = new DevExpress.XtraEditors.LabelControl();
            this.teServer = new DevExpress.XtraEditors.TextEdit();
            this.lblDatabase = new DevExpress.XtraEditors.LabelControl();
            this.teDatabase = new DevExpress.XtraEditors.TextEdit();
            this.ceWindowsAuthentication = new DevExpress.XtraEditors.CheckEdit();
            this.lblUserName = new DevExpress.XtraEditors.LabelControl();
            this.teUserName = new DevExpress.XtraEditors.TextEdit();
            this.lblPassword = new DevExpress.XtraEditors.LabelControl();
            this.tePassword = new DevExpress.XtraEditors.TextEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblServer
            // 
            this.lblServer.Location = new System.Drawing.Point(12, 15);
            this.lblServer.Name = "lblServer";
            this.lblServer.Size = new System.Drawing.Size(90, 13);
            this.lblServer.Text = "Server:";
            // 
            // teServer
            // 
            this.teServer.Location = new System.Drawing.Point(110, 12);
            this.teServer.Name = "teServer";
            this.teServer.Size = new System.Drawing.Size(250, 20);
            this.teServer.TabIndex = 0;
            // 
            // lblDatabase
            // 
            this.lblDatabase.Location = new System.Drawing.Point(12, 41);
            this.lblDatabase.Name = "lblDatabase";
            this.lblDatabase.Size = new System.Drawing.Size(90, 13);
            this.lblDatabase.Text = "Database:";
            // 
            // teDatabase
            // 
            this.teDatabase.Location = new System.Drawing.Point(110, 38);
            this.teDatabase.Name = "teDatabase";
            this.teDatabase.Size = new System.Drawing.Size(250, 20);
            this.teDatabase.TabIndex = 1;
            // 
            // ceWindowsAuthentication
            // 
            this.ceWindowsAuthentication.Location = new System.Drawing.Point(110, 64);
            this.ceWindowsAuthentication.Name = "ceWindowsAuthentication";
            this.ceWindowsAuthentication.Size = new System.Drawing.Size(250, 19);
            this.ceWindowsAuthentication.Text = "Use Windows authentication";
            this.ceWindowsAuthentication.TabIndex = 2;
            this.ceWindowsAuthentication.CheckedChanged += new System.EventHandler(this.ceWindowsAuthentication_CheckedChanged);
            // 
            // lblUserName
            // 
            this.lblUserName.Location = new System.Drawing.Point(12, 92);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(90, 13);
            this.lblUserName.Text = "Login name:";
            // 
            // teUserName
            // 
            this.teUserName.Location = new System.Drawing.Point(110, 89);
            this.teUserName.Name = "teUserName";
            this.teUserName.Size = new System.Drawing.Size(250, 20);
            this.teUserName.TabIndex = 3;
            // 
            // lblPassword
            // 
            this.lblPassword.Location = new System.Drawing.Point(12, 118);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(90, 13);
            this.lblPassword.Text = "Password:";
            // 
            // tePassword
            // 
            this.tePassword.Location = new System.Drawing.Point(110, 115);
            this.tePassword.Name = "tePassword";
            this.tePassword.Size = new System.Drawing.Size(250, 20);
            this.tePassword.Properties.UseSystemPasswordChar = true;
            this.tePassword.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(204, 147);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(285, 147);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // WebDeployDBForm
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(372, 182);
            this.Controls.Add(this.lblServer);
            this.Controls.Add(this.teServer);
            this.Controls.Add(this.lblDatabase);
            this.Controls.Add(this.teDatabase);
            this.Controls.Add(this.ceWindowsAuthentication);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.teUserName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.tePassword);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "WebDeployDBForm";
            this.Text = "Database Connection";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblServer;
        private DevExpress.XtraEditors.TextEdit teServer;
        private DevExpress.XtraEditors.LabelControl lblDatabase;
        private DevExpress.XtraEditors.TextEdit teDatabase;
        private DevExpress.XtraEditors.CheckEdit ceWindowsAuthentication;
        private DevExpress.XtraEditors.LabelControl lblUserName;
        private DevExpress.XtraEditors.TextEdit teUserName;
        private DevExpress.XtraEditors.LabelControl lblPassword;
        private DevExpress.XtraEditors.TextEdit tePassword;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
