namespace AdminStudio.SCCM.Control
{
    partial class ScripControl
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
            this.lblScriptType = new DevExpress.XtraEditors.LabelControl();
            this.cbScriptType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblScript = new DevExpress.XtraEditors.LabelControl();
            this.tbScriptContents = new DevExpress.XtraEditors.MemoEdit();
            this.chkUse32Bitfor64Bit = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseLoggedOnCredentials = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cbScriptType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbScriptContents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUse32Bitfor64Bit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseLoggedOnCredentials.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblScriptType
            // 
            this.lblScriptType.Location = new System.Drawing.Point(20, 22);
            this.lblScriptType.Name = "lblScriptType";
            this.lblScriptType.Size = new System.Drawing.Size(80, 16);
            this.lblScriptType.TabIndex = 0;
            this.lblScriptType.Text = "Script type";
            // 
            // cbScriptType
            // 
            this.cbScriptType.Location = new System.Drawing.Point(128, 19);
            this.cbScriptType.Name = "cbScriptType";
            this.cbScriptType.Properties.Items.AddRange(new object[] {
            "PowerShell",
            "VBScript",
            "JScript"});
            this.cbScriptType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cbScriptType.Size = new System.Drawing.Size(200, 22);
            this.cbScriptType.TabIndex = 1;
            // 
            // lblScript
            // 
            this.lblScript.Location = new System.Drawing.Point(20, 56);
            this.lblScript.Name = "lblScript";
            this.lblScript.Size = new System.Drawing.Size(80, 16);
            this.lblScript.TabIndex = 2;
            this.lblScript.Text = "Script";
            // 
            // tbScriptContents
            // 
            this.tbScriptContents.Location = new System.Drawing.Point(128, 53);
            this.tbScriptContents.Name = "tbScriptContents";
            this.tbScriptContents.Size = new System.Drawing.Size(528, 150);
            this.tbScriptContents.TabIndex = 3;
            // 
            // chkUse32Bitfor64Bit
            // 
            this.chkUse32Bitfor64Bit.Location = new System.Drawing.Point(126, 213);
            this.chkUse32Bitfor64Bit.Name = "chkUse32Bitfor64Bit";
            this.chkUse32Bitfor64Bit.Properties.Caption = "Run scripts by using 32-bit scripting host on 64-bit devices";
            this.chkUse32Bitfor64Bit.Size = new System.Drawing.Size(530, 20);
            this.chkUse32Bitfor64Bit.TabIndex = 4;
            // 
            // chkUseLoggedOnCredentials
            // 
            this.chkUseLoggedOnCredentials.Location = new System.Drawing.Point(126, 239);
            this.chkUseLoggedOnCredentials.Name = "chkUseLoggedOnCredentials";
            this.chkUseLoggedOnCredentials.Properties.Caption = "Run script by using the logged on user credentials";
            this.chkUseLoggedOnCredentials.Size = new System.Drawing.Size(530, 20);
            this.chkUseLoggedOnCredentials.TabIndex = 5;
            // 
            // ScripControl
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkUseLoggedOnCredentials);
            this.Controls.Add(this.chkUse32Bitfor64Bit);
            this.Controls.Add(this.tbScriptContents);
            this.Controls.Add(this.lblScript);
            this.Controls.Add(this.cbScriptType);
            this.Controls.Add(this.lblScriptType);
            this.Name = "ScripControl";
            this.Size = new System.Drawing.Size(681, 270);
            ((System.ComponentModel.ISupportInitialize)(this.cbScriptType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbScriptContents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUse32Bitfor64Bit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseLoggedOnCredentials.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblScriptType;
        private DevExpress.XtraEditors.LabelControl lblScript;
        public DevExpress.XtraEditors.ComboBoxEdit cbScriptType;
        public DevExpress.XtraEditors.MemoEdit tbScriptContents;
        public DevExpress.XtraEditors.CheckEdit chkUse32Bitfor64Bit;
        public DevExpress.XtraEditors.CheckEdit chkUseLoggedOnCredentials;
    }
}
