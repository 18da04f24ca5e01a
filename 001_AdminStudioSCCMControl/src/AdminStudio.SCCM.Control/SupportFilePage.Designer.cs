namespace AdminStudio.SCCM.Control
{
    partial class SupportFilePage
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
            this.clbSupportFiles = new DevExpress.XtraEditors.CheckedListBoxControl();
            ((System.ComponentModel.ISupportInitialize)(this.clbSupportFiles)).BeginInit();
            this.SuspendLayout();
            // 
            // clbSupportFiles
            // 
            this.clbSupportFiles.Location = new System.Drawing.Point(0, 0);
            this.clbSupportFiles.Name = "clbSupportFiles";
            this.clbSupportFiles.Size = new System.Drawing.Size(500, 300);
            this.clbSupportFiles.CheckOnClick = true;
            this.clbSupportFiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clbSupportFiles.TabIndex = 0;
            // 
            // SupportFilePage
            // 
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.clbSupportFiles);
            this.Name = "SupportFilePage";
            ((System.ComponentModel.ISupportInitialize)(this.clbSupportFiles)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.CheckedListBoxControl clbSupportFiles;
    }
}
