namespace AdminStudio.SCCM.Control
{
	partial class FileRequirementTemplateControl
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.cbFileType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.tbPath = new DevExpress.XtraEditors.TextEdit();
			this.lblDriveLetter = new DevExpress.XtraEditors.LabelControl();
			this.tbFileOrFolderName = new DevExpress.XtraEditors.TextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.chkIncludeSubfolders = new DevExpress.XtraEditors.CheckEdit();
			this.chk64BitAssociation = new DevExpress.XtraEditors.CheckEdit();
			this.btnBrowse = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.cbFileType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPath.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tbFileOrFolderName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeSubfolders.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chk64BitAssociation.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(15, 13);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(303, 13);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "Specify the file or folder to assess for compliance on computers";
			//
			// cbFileType
			// 
			this.cbFileType.Location = new System.Drawing.Point(147, 42);
			this.cbFileType.Name = "cbFileType";
			this.cbFileType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cbFileType.Properties.Items.AddRange(new object[] {
			"File",
			"Folder"});
			this.cbFileType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cbFileType.Size = new System.Drawing.Size(332, 20);
			this.cbFileType.TabIndex = 2;
			this.cbFileType.SelectedIndexChanged += new System.EventHandler(this.cbFileType_SelectedIndexChanged);
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(15, 45);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(24, 13);
			this.labelControl8.TabIndex = 1;
			this.labelControl8.Text = "Type";
			//
			// tbPath
			// 
			this.tbPath.Location = new System.Drawing.Point(147, 82);
			this.tbPath.Name = "tbPath";
			this.tbPath.Size = new System.Drawing.Size(332, 20);
			this.tbPath.TabIndex = 5;
			//
			// lblDriveLetter
			// 
			this.lblDriveLetter.Location = new System.Drawing.Point(15, 85);
			this.lblDriveLetter.Name = "lblDriveLetter";
			this.lblDriveLetter.Size = new System.Drawing.Size(22, 13);
			this.lblDriveLetter.TabIndex = 4;
			this.lblDriveLetter.Text = "Path";
			//
			// tbFileOrFolderName
			//
			this.tbFileOrFolderName.Location = new System.Drawing.Point(147, 118);
			this.tbFileOrFolderName.Name = "tbFileOrFolderName";
			this.tbFileOrFolderName.Size = new System.Drawing.Size(332, 20);
			this.tbFileOrFolderName.TabIndex = 7;
			//
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(17, 125);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(89, 13);
			this.labelControl2.TabIndex = 6;
			this.labelControl2.Text = "File or folder name";
			//
			// chkIncludeSubfolders
			// 
			this.chkIncludeSubfolders.Location = new System.Drawing.Point(145, 165);
			this.chkIncludeSubfolders.Name = "chkIncludeSubfolders";
			this.chkIncludeSubfolders.Properties.Caption = "Include subfolders";
			this.chkIncludeSubfolders.Size = new System.Drawing.Size(255, 19);
			this.chkIncludeSubfolders.TabIndex = 8;
			// 
			// chk64BitAssociation
			// 
			this.chk64BitAssociation.Location = new System.Drawing.Point(145, 210);
			this.chk64BitAssociation.Name = "chk64BitAssociation";
			this.chk64BitAssociation.Properties.Caption = "This file or folder is associated with a 64 bit application";
			this.chk64BitAssociation.Size = new System.Drawing.Size(307, 19);
			this.chk64BitAssociation.TabIndex = 9;
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(497, 79);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(75, 23);
			this.btnBrowse.TabIndex = 3;
			this.btnBrowse.Text = "Browse...";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
			// 
			// FileRequirementTemplateControl
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.chk64BitAssociation);
			this.Controls.Add(this.chkIncludeSubfolders);
			this.Controls.Add(this.tbFileOrFolderName);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.tbPath);
			this.Controls.Add(this.lblDriveLetter);
			this.Controls.Add(this.cbFileType);
			this.Controls.Add(this.labelControl8);
			this.Controls.Add(this.labelControl1);
			this.Name = "FileRequirementTemplateControl";
			this.Size = new System.Drawing.Size(690, 356);
			((System.ComponentModel.ISupportInitialize)(this.cbFileType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbPath.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tbFileOrFolderName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIncludeSubfolders.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chk64BitAssociation.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public DevExpress.XtraEditors.LabelControl labelControl1;
		public DevExpress.XtraEditors.ComboBoxEdit cbFileType;
		public DevExpress.XtraEditors.LabelControl labelControl8;
		public DevExpress.XtraEditors.TextEdit tbPath;
		public DevExpress.XtraEditors.LabelControl lblDriveLetter;
		public DevExpress.XtraEditors.TextEdit tbFileOrFolderName;
		public DevExpress.XtraEditors.LabelControl labelControl2;
		public DevExpress.XtraEditors.CheckEdit chkIncludeSubfolders;
		public DevExpress.XtraEditors.CheckEdit chk64BitAssociation;
		private System.Windows.Forms.Button btnBrowse;
	}
}
