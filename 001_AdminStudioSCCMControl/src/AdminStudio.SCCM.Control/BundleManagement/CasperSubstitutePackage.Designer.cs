namespace AdminStudio.SCCM.Control
{
	partial class CasperSubstitutePackage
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
			this.components = new System.ComponentModel.Container();
			this.toolTipWarning = new System.Windows.Forms.ToolTip(this.components);
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
			this.rgApplications = new DevExpress.XtraEditors.RadioGroup();
			this.lblApplications = new DevExpress.XtraEditors.ListBoxControl();
			this.imageListApplications = new System.Windows.Forms.ImageList(this.components);
			this.tvApplicationTreeView = new System.Windows.Forms.TreeView();
			((System.ComponentModel.ISupportInitialize)(this.rgApplications.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lblApplications)).BeginInit();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(219, 291);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 15;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(300, 291);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 16;
			this.btnCancel.Text = "Cancel";
			// 
			// btnHelp
			// 
			this.btnHelp.Location = new System.Drawing.Point(385, 291);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 20;
			this.btnHelp.Text = "Help";
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// rgApplications
			// 
			this.rgApplications.Location = new System.Drawing.Point(13, 12);
			this.rgApplications.Name = "rgApplications";
			this.rgApplications.Properties.Columns = 2;
			this.rgApplications.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem("Casper", "Select package from Casper"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("Catalog", "Select package from Catalog")});
			this.rgApplications.Size = new System.Drawing.Size(446, 49);
			this.rgApplications.TabIndex = 21;
			this.rgApplications.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
			// 
			// lblApplications
			// 
			this.lblApplications.Location = new System.Drawing.Point(13, 67);
			this.lblApplications.Name = "lblApplications";
			this.lblApplications.Size = new System.Drawing.Size(447, 218);
			this.lblApplications.TabIndex = 22;
			// 
			// imageListApplications
			// 
			this.imageListApplications.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageListApplications.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListApplications.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// tvApplicationTreeView
			// 
			this.tvApplicationTreeView.Location = new System.Drawing.Point(13, 67);
			this.tvApplicationTreeView.Name = "tvApplicationTreeView";
			this.tvApplicationTreeView.Size = new System.Drawing.Size(446, 218);
			this.tvApplicationTreeView.TabIndex = 23;
			this.tvApplicationTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvApplicationTreeView_AfterSelect);
			// 
			// CasperSubstitutePackage
			// 
			this.Appearance.BackColor = System.Drawing.Color.White;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(471, 323);
			this.Controls.Add(this.tvApplicationTreeView);
			this.Controls.Add(this.lblApplications);
			this.Controls.Add(this.rgApplications);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CasperSubstitutePackage";
			this.ShowIcon = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Select substitute package";
			((System.ComponentModel.ISupportInitialize)(this.rgApplications.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lblApplications)).EndInit();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.ToolTip toolTipWarning;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnCancel;
		private DevExpress.XtraEditors.SimpleButton btnHelp;
		private DevExpress.XtraEditors.RadioGroup rgApplications;
		private DevExpress.XtraEditors.ListBoxControl lblApplications;
		private System.Windows.Forms.ImageList imageListApplications;
		private System.Windows.Forms.TreeView tvApplicationTreeView;
	}
}
