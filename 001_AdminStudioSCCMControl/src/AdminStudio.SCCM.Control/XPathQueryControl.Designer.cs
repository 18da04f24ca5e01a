namespace AdminStudio.SCCM.Control
{
    partial class XPathQueryControl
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
            this.lblPath = new DevExpress.XtraEditors.LabelControl();
            this.tbPath = new DevExpress.XtraEditors.TextEdit();
            this.lblFileName = new DevExpress.XtraEditors.LabelControl();
            this.tbFileName = new DevExpress.XtraEditors.TextEdit();
            this.chkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
            this.chkIs64Bit = new DevExpress.XtraEditors.CheckEdit();
            this.lblXPathQuery = new DevExpress.XtraEditors.LabelControl();
            this.tbXPathQuery = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tbPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFileName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeSubfolders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIs64Bit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbXPathQuery.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPath
            // 
            this.lblPath.Location = new System.Drawing.Point(20, 22);
            this.lblPath.Name = "lblPath";
            this.lblPath.Text = "Path";
            this.lblPath.Size = new System.Drawing.Size(95, 16);
            this.lblPath.TabIndex = 0;
            // 
            // tbPath
            // 
            this.tbPath.Location = new System.Drawing.Point(128, 19);
            this.tbPath.Name = "tbPath";
            this.tbPath.Size = new System.Drawing.Size(528, 22);
            this.tbPath.TabIndex = 1;
            // 
            // lblFileName
            // 
            this.lblFileName.Location = new System.Drawing.Point(20, 56);
            this.lblFileName.Name = "lblFileName";
            this.lblFileName.Text = "XML file name";
            this.lblFileName.Size = new System.Drawing.Size(95, 16);
            this.lblFileName.TabIndex = 2;
            // 
            // tbFileName
            // 
            this.tbFileName.Location = new System.Drawing.Point(128, 53);
            this.tbFileName.Name = "tbFileName";
            this.tbFileName.Size = new System.Drawing.Size(528, 22);
            this.tbFileName.TabIndex = 3;
            // 
            // chkIncludeSubfolders
            // 
            this.chkIncludeSubfolders.Location = new System.Drawing.Point(126, 84);
            this.chkIncludeSubfolders.Name = "chkIncludeSubfolders";
            this.chkIncludeSubfolders.Properties.Caption = "Include subfolders";
            this.chkIncludeSubfolders.Size = new System.Drawing.Size(530, 20);
            this.chkIncludeSubfolders.TabIndex = 4;
            // 
            // chkIs64Bit
            // 
            this.chkIs64Bit.Location = new System.Drawing.Point(126, 108);
            this.chkIs64Bit.Name = "chkIs64Bit";
            this.chkIs64Bit.Properties.Caption = "This file is associated with a 64-bit application";
            this.chkIs64Bit.Size = new System.Drawing.Size(530, 20);
            this.chkIs64Bit.TabIndex = 5;
            // 
            // lblXPathQuery
            // 
            this.lblXPathQuery.Location = new System.Drawing.Point(20, 142);
            this.lblXPathQuery.Name = "lblXPathQuery";
            this.lblXPathQuery.Text = "XPath query";
            this.lblXPathQuery.Size = new System.Drawing.Size(95, 16);
            this.lblXPathQuery.TabIndex = 6;
            // 
            // tbXPathQuery
            // 
            this.tbXPathQuery.Location = new System.Drawing.Point(128, 139);
            this.tbXPathQuery.Name = "tbXPathQuery";
            this.tbXPathQuery.Size = new System.Drawing.Size(528, 80);
            this.tbXPathQuery.TabIndex = 7;
            // 
            // XPathQueryControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbXPathQuery);
            this.Controls.Add(this.lblXPathQuery);
            this.Controls.Add(this.chkIs64Bit);
            this.Controls.Add(this.chkIncludeSubfolders);
            this.Controls.Add(this.tbFileName);
            this.Controls.Add(this.lblFileName);
            this.Controls.Add(this.tbPath);
            this.Controls.Add(this.lblPath);
            this.Name = "XPathQueryControl";
            this.Size = new System.Drawing.Size(681, 240);
            ((System.ComponentModel.ISupportInitialize)(this.tbPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbFileName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncludeSubfolders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIs64Bit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbXPathQuery.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblPath;
        private DevExpress.XtraEditors.TextEdit tbPath;
        private DevExpress.XtraEditors.LabelControl lblFileName;
        private DevExpress.XtraEditors.TextEdit tbFileName;
        private DevExpress.XtraEditors.CheckEdit chkIncludeSubfolders;
        private DevExpress.XtraEditors.CheckEdit chkIs64Bit;
        private DevExpress.XtraEditors.LabelControl lblXPathQuery;
        private DevExpress.XtraEditors.MemoEdit tbXPathQuery;
    }
}
