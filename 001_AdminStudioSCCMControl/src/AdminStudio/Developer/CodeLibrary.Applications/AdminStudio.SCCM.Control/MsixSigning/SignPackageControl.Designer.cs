namespace AdminStudio.SCCM.Control.MsixSigning
{
    partial class SignPackageControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSign = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblCertInformation = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblSignResult = new DevExpress.XtraEditors.LabelControl();
            this.panelPfx = new DevExpress.XtraEditors.PanelControl();
            this.cmbEditCertInfoType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblCertInfoType = new DevExpress.XtraEditors.LabelControl();
            this.lblCertDetailsDescription = new DevExpress.XtraEditors.LabelControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPfx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEditCertInfoType.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSign
            // 
            this.btnSign.Location = new System.Drawing.Point(573, 464);
            this.btnSign.Margin = new System.Windows.Forms.Padding(4);
            this.btnSign.Name = "btnSign";
            this.btnSign.Size = new System.Drawing.Size(101, 28);
            this.btnSign.TabIndex = 1;
            this.btnSign.Text = "Sign";
            this.btnSign.Click += new System.EventHandler(this.btnSign_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(681, 464);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(121, 28);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Close";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblCertInformation
            // 
            this.lblCertInformation.Appearance.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold);
            this.lblCertInformation.Appearance.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblCertInformation.Appearance.Options.UseFont = true;
            this.lblCertInformation.Appearance.Options.UseForeColor = true;
            this.lblCertInformation.Location = new System.Drawing.Point(21, 13);
            this.lblCertInformation.Margin = new System.Windows.Forms.Padding(4);
            this.lblCertInformation.Name = "lblCertInformation";
            this.lblCertInformation.Size = new System.Drawing.Size(209, 22);
            this.lblCertInformation.TabIndex = 3;
            this.lblCertInformation.Text = "Certificate Information";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.lblSignResult);
            this.panel1.Controls.Add(this.panelPfx);
            this.panel1.Controls.Add(this.cmbEditCertInfoType);
            this.panel1.Controls.Add(this.lblCertInfoType);
            this.panel1.Controls.Add(this.lblCertDetailsDescription);
            this.panel1.Location = new System.Drawing.Point(21, 56);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(781, 383);
            this.panel1.TabIndex = 4;
            // 
            // lblSignResult
            // 
            this.lblSignResult.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.lblSignResult.Appearance.Options.UseFont = true;
            this.lblSignResult.Appearance.Options.UseTextOptions = true;
            this.lblSignResult.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.lblSignResult.Location = new System.Drawing.Point(19, 334);
            this.lblSignResult.Name = "lblSignResult";
            this.lblSignResult.Size = new System.Drawing.Size(0, 17);
            this.lblSignResult.TabIndex = 25;
            // 
            // panelPfx
            // 
            this.panelPfx.Appearance.BackColor = System.Drawing.Color.White;
            this.panelPfx.Appearance.Options.UseBackColor = true;
            this.panelPfx.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelPfx.Location = new System.Drawing.Point(16, 119);
            this.panelPfx.Margin = new System.Windows.Forms.Padding(4);
            this.panelPfx.Name = "panelPfx";
            this.panelPfx.Size = new System.Drawing.Size(708, 207);
            this.panelPfx.TabIndex = 24;
            // 
            // cmbEditCertInfoType
            // 
            this.cmbEditCertInfoType.Location = new System.Drawing.Point(227, 76);
            this.cmbEditCertInfoType.Margin = new System.Windows.Forms.Padding(4);
            this.cmbEditCertInfoType.Name = "cmbEditCertInfoType";
            this.cmbEditCertInfoType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEditCertInfoType.Size = new System.Drawing.Size(272, 22);
            this.cmbEditCertInfoType.TabIndex = 23;
            this.cmbEditCertInfoType.SelectedIndexChanged += new System.EventHandler(this.cmbEditCertInfoType_SelectedIndexChanged);
            // 
            // lblCertInfoType
            // 
            this.lblCertInfoType.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.lblCertInfoType.Appearance.Options.UseFont = true;
            this.lblCertInfoType.Location = new System.Drawing.Point(20, 77);
            this.lblCertInfoType.Margin = new System.Windows.Forms.Padding(4);
            this.lblCertInfoType.Name = "lblCertInfoType";
            this.lblCertInfoType.Size = new System.Drawing.Size(169, 17);
            this.lblCertInfoType.TabIndex = 22;
            this.lblCertInfoType.Text = "Select Certificate for Signing";
            // 
            // lblCertDetailsDescription
            // 
            this.lblCertDetailsDescription.Appearance.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.lblCertDetailsDescription.Appearance.Options.UseFont = true;
            this.lblCertDetailsDescription.Location = new System.Drawing.Point(20, 21);
            this.lblCertDetailsDescription.Margin = new System.Windows.Forms.Padding(4);
            this.lblCertDetailsDescription.Name = "lblCertDetailsDescription";
            this.lblCertDetailsDescription.Size = new System.Drawing.Size(287, 17);
            this.lblCertDetailsDescription.TabIndex = 21;
            this.lblCertDetailsDescription.Text = "Specify ceritificate details to sign MSIX package.";
            // 
            // SignPackageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(824, 505);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblCertInformation);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSign);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SignPackageControl";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sign MSIX Package";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelPfx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEditCertInfoType.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSign;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.LabelControl lblCertInformation;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.LabelControl lblSignResult;
        private DevExpress.XtraEditors.PanelControl panelPfx;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEditCertInfoType;
        private DevExpress.XtraEditors.LabelControl lblCertInfoType;
        private DevExpress.XtraEditors.LabelControl lblCertDetailsDescription;
    }
}
