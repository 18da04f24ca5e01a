namespace AdminStudio.SCCM.Control.MsixSigning
{
    partial class PfxCertNameUserControl
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBoxStoreName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxStoreLocation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxSubject = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.buttonViewDetails = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxStoreName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxStoreLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSubject.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxStoreName
            // 
            this.comboBoxStoreName.Location = new System.Drawing.Point(194, 94);
            this.comboBoxStoreName.Name = "comboBoxStoreName";
            this.comboBoxStoreName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxStoreName.Properties.DropDownRows = 5;
            this.comboBoxStoreName.Properties.Items.AddRange(new object[] {
            "Personal",
            "Trusted Root Certification Authorities",
            "Enterprise Trust",
            "Intermediate Certification Authorities"});
            this.comboBoxStoreName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxStoreName.Size = new System.Drawing.Size(384, 22);
            this.comboBoxStoreName.TabIndex = 2;
            this.comboBoxStoreName.SelectedIndexChanged += new System.EventHandler(this.comboBoxStoreName_SelectedIndexChanged);
            // 
            // comboBoxStoreLocation
            // 
            this.comboBoxStoreLocation.Location = new System.Drawing.Point(194, 20);
            this.comboBoxStoreLocation.Name = "comboBoxStoreLocation";
            this.comboBoxStoreLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxStoreLocation.Properties.DropDownRows = 4;
            this.comboBoxStoreLocation.Properties.Items.AddRange(new object[] {
            "Machine",
            "User"});
            this.comboBoxStoreLocation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxStoreLocation.Size = new System.Drawing.Size(384, 22);
            this.comboBoxStoreLocation.TabIndex = 4;
            this.comboBoxStoreLocation.SelectedIndexChanged += new System.EventHandler(this.comboBoxStoreLocation_SelectedIndexChanged);
            // 
            // comboBoxSubject
            // 
            this.comboBoxSubject.Location = new System.Drawing.Point(194, 177);
            this.comboBoxSubject.Name = "comboBoxSubject";
            this.comboBoxSubject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxSubject.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxSubject.Size = new System.Drawing.Size(384, 22);
            this.comboBoxSubject.TabIndex = 5;
            this.comboBoxSubject.SelectedIndexChanged += new System.EventHandler(this.comboBoxSubject_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(3, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(149, 16);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Certificate Store Location";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(3, 100);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(135, 16);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "Certificate Store Name";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(3, 184);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(110, 16);
            this.labelControl3.TabIndex = 12;
            this.labelControl3.Text = "Certificate Subject";
            // 
            // buttonViewDetails
            // 
            this.buttonViewDetails.Location = new System.Drawing.Point(612, 173);
            this.buttonViewDetails.Name = "buttonViewDetails";
            this.buttonViewDetails.Size = new System.Drawing.Size(94, 29);
            this.buttonViewDetails.TabIndex = 13;
            this.buttonViewDetails.Text = "View Details";
            this.buttonViewDetails.Click += new System.EventHandler(this.viewButtonClick);
            // 
            // PfxCertNameUserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.buttonViewDetails);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.comboBoxSubject);
            this.Controls.Add(this.comboBoxStoreLocation);
            this.Controls.Add(this.comboBoxStoreName);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "PfxCertNameUserControl";
            this.Size = new System.Drawing.Size(730, 234);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxStoreName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxStoreLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSubject.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxStoreName;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxStoreLocation;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSubject;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton buttonViewDetails;
    }
}
