namespace AdminStudio.SCCM.Control
{
    partial class DependencyEditControl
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
            this.lblGroupName = new DevExpress.XtraEditors.LabelControl();
            this.teGroupName = new DevExpress.XtraEditors.TextEdit();
            this.lblDependencies = new DevExpress.XtraEditors.LabelControl();
            this.lbDependencies = new DevExpress.XtraEditors.ListBoxControl();
            this.btnIncreasePriority = new DevExpress.XtraEditors.SimpleButton();
            this.btnDecreasePriority = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.lbDependencies)).BeginInit();
            this.SuspendLayout();
            // 
            // lblGroupName
            // 
            this.lblGroupName.Location = new System.Drawing.Point(12, 15);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(70, 13);
            this.lblGroupName.Text = "Group name:";
            // 
            // teGroupName
            // 
            this.teGroupName.Location = new System.Drawing.Point(88, 12);
            this.teGroupName.Name = "teGroupName";
            this.teGroupName.Size = new System.Drawing.Size(300, 20);
            this.teGroupName.TabIndex = 0;
            // 
            // lblDependencies
            // 
            this.lblDependencies.Location = new System.Drawing.Point(12, 44);
            this.lblDependencies.Name = "lblDependencies";
            this.lblDependencies.Size = new System.Drawing.Size(300, 13);
            this.lblDependencies.Text = "Dependencies (highest priority first):";
            // 
            // lbDependencies
            // 
            this.lbDependencies.Location = new System.Drawing.Point(12, 63);
            this.lbDependencies.Name = "lbDependencies";
            this.lbDependencies.Size = new System.Drawing.Size(295, 180);
            this.lbDependencies.TabIndex = 1;
            // 
            // btnIncreasePriority
            // 
            this.btnIncreasePriority.Location = new System.Drawing.Point(313, 63);
            this.btnIncreasePriority.Name = "btnIncreasePriority";
            this.btnIncreasePriority.Size = new System.Drawing.Size(75, 23);
            this.btnIncreasePriority.Text = "Increase";
            this.btnIncreasePriority.Click += new System.EventHandler(this.btnIncreasePriority_Click);
            // 
            // btnDecreasePriority
            // 
            this.btnDecreasePriority.Location = new System.Drawing.Point(313, 92);
            this.btnDecreasePriority.Name = "btnDecreasePriority";
            this.btnDecreasePriority.Size = new System.Drawing.Size(75, 23);
            this.btnDecreasePriority.Text = "Decrease";
            this.btnDecreasePriority.Click += new System.EventHandler(this.btnDecreasePriority_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(232, 255);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(313, 255);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // 
            // DependencyEditControl
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 290);
            this.Controls.Add(this.lblGroupName);
            this.Controls.Add(this.teGroupName);
            this.Controls.Add(this.lblDependencies);
            this.Controls.Add(this.lbDependencies);
            this.Controls.Add(this.btnIncreasePriority);
            this.Controls.Add(this.btnDecreasePriority);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Name = "DependencyEditControl";
            this.Text = "Edit Dependency Group";
            ((System.ComponentModel.ISupportInitialize)(this.lbDependencies)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl lblGroupName;
        private DevExpress.XtraEditors.TextEdit teGroupName;
        private DevExpress.XtraEditors.LabelControl lblDependencies;
        private DevExpress.XtraEditors.ListBoxControl lbDependencies;
        private DevExpress.XtraEditors.SimpleButton btnIncreasePriority;
        private DevExpress.XtraEditors.SimpleButton btnDecreasePriority;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
