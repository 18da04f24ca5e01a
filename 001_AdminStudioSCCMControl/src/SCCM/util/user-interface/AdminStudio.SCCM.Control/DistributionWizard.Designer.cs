namespace AdminStudio.SCCM.Control
{
    partial class DistributionWizard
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
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.wcDistributionWizard = new DevExpress.XtraWizard.WizardControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pgTargetDetails = new DevExpress.XtraWizard.WizardPage();
            this.cmbBoxServerTypes = new System.Windows.Forms.ComboBox();
            this.cmbBoxNames = new System.Windows.Forms.ComboBox();
            this.lblTargetDetails2 = new System.Windows.Forms.Label();
            this.lblTargetDetails3 = new System.Windows.Forms.Label();
            this.lblTargetDetails4 = new System.Windows.Forms.Label();
            this.completionWizardPage1 = new DevExpress.XtraWizard.CompletionWizardPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBarControl1 = new DevExpress.XtraEditors.ProgressBarControl();
            this.txtBoxOutput = new System.Windows.Forms.TextBox();
            this.pgSourceApps = new DevExpress.XtraWizard.WizardPage();
            this.treeViewSourceApps = new TSTreeView();
            this.label5 = new System.Windows.Forms.Label();
            this.pgSummary = new DevExpress.XtraWizard.WizardPage();
            this.rtxtBoxSummary = new System.Windows.Forms.RichTextBox();
            this.lblSummary1 = new System.Windows.Forms.Label();
            this.lblSummary2 = new System.Windows.Forms.Label();
            this.pgDestinationGroup = new DevExpress.XtraWizard.WizardPage();
            this.lblDeploySystemGroupSelection1 = new System.Windows.Forms.Label();
            this.treeViewDeploySysGroups = new System.Windows.Forms.TreeView();
            this.btnNewGroup = new DevExpress.XtraEditors.SimpleButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.wcDistributionWizard)).BeginInit();
            this.wcDistributionWizard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pgTargetDetails.SuspendLayout();
            this.completionWizardPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).BeginInit();
            this.pgSourceApps.SuspendLayout();
            this.pgSummary.SuspendLayout();
            this.pgDestinationGroup.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // wcDistributionWizard
            // 
            this.wcDistributionWizard.Controls.Add(this.pictureBox1);
            this.wcDistributionWizard.Controls.Add(this.pgTargetDetails);
            this.wcDistributionWizard.Controls.Add(this.completionWizardPage1);
            this.wcDistributionWizard.Controls.Add(this.pgSourceApps);
            this.wcDistributionWizard.Controls.Add(this.pgSummary);
            this.wcDistributionWizard.Controls.Add(this.pgDestinationGroup);
            this.wcDistributionWizard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wcDistributionWizard.HelpVisible = true;
            this.wcDistributionWizard.ImageWidth = 216;
            this.wcDistributionWizard.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wcDistributionWizard.MinimumSize = new System.Drawing.Size(117, 123);
            this.wcDistributionWizard.Name = "wcDistributionWizard";
            this.wcDistributionWizard.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.pgTargetDetails,
            this.pgSourceApps,
            this.pgDestinationGroup,
            this.pgSummary,
            this.completionWizardPage1});
            this.wcDistributionWizard.Size = new System.Drawing.Size(728, 544);
            this.wcDistributionWizard.Text = "Distribution Wizard";
            this.wcDistributionWizard.UseCancelButton = false;
            this.wcDistributionWizard.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wcDistributionWizard.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControl1_SelectedPageChanged);
            this.wcDistributionWizard.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl1_SelectedPageChanging);
            this.wcDistributionWizard.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControl1_CancelClick);
            this.wcDistributionWizard.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl1_NextClick);
            this.wcDistributionWizard.HelpClick += new DevExpress.XtraWizard.WizardButtonClickEventHandler(this.wizardControl1_HelpClick);
            this.wcDistributionWizard.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.wcDistributionWizard_HelpRequested);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Location = new System.Drawing.Point(653, 62);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pictureBox1.MaximumSize = new System.Drawing.Size(37, 39);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(37, 39);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // pgTargetDetails
            // 
            this.pgTargetDetails.Controls.Add(this.cmbBoxServerTypes);
            this.pgTargetDetails.Controls.Add(this.cmbBoxNames);
            this.pgTargetDetails.Controls.Add(this.lblTargetDetails2);
            this.pgTargetDetails.Controls.Add(this.lblTargetDetails3);
            this.pgTargetDetails.Controls.Add(this.lblTargetDetails4);
            this.pgTargetDetails.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgTargetDetails.Name = "pgTargetDetails";
            this.pgTargetDetails.Size = new System.Drawing.Size(654, 333);
            this.pgTargetDetails.Text = "Target Server Details";
            // 
            // cmbBoxServerTypes
            // 
            this.cmbBoxServerTypes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxServerTypes.FormattingEnabled = true;
            this.cmbBoxServerTypes.Location = new System.Drawing.Point(122, 54);
            this.cmbBoxServerTypes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbBoxServerTypes.Name = "cmbBoxServerTypes";
            this.cmbBoxServerTypes.Size = new System.Drawing.Size(508, 24);
            this.cmbBoxServerTypes.TabIndex = 4;
            this.cmbBoxServerTypes.DropDown += new System.EventHandler(this.cmbBoxServerTypes_DropDown);
            this.cmbBoxServerTypes.SelectionChangeCommitted += new System.EventHandler(this.cmbBoxServerTypes_SelectionChangeCommitted);
            // 
            // cmbBoxNames
            // 
            this.cmbBoxNames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxNames.FormattingEnabled = true;
            this.cmbBoxNames.Location = new System.Drawing.Point(122, 87);
            this.cmbBoxNames.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmbBoxNames.Name = "cmbBoxNames";
            this.cmbBoxNames.Size = new System.Drawing.Size(508, 24);
            this.cmbBoxNames.TabIndex = 5;
            this.cmbBoxNames.SelectionChangeCommitted += new System.EventHandler(this.cmbBoxNames_SelectionChangeCommitted);
            // 
            // lblTargetDetails2
            // 
            this.lblTargetDetails2.AutoSize = true;
            this.lblTargetDetails2.Location = new System.Drawing.Point(7, 91);
            this.lblTargetDetails2.Name = "lblTargetDetails2";
            this.lblTargetDetails2.Size = new System.Drawing.Size(121, 17);
            this.lblTargetDetails2.TabIndex = 2;
            this.lblTargetDetails2.Text = "Connection name:";
            // 
            // lblTargetDetails3
            // 
            this.lblTargetDetails3.AutoSize = true;
            this.lblTargetDetails3.Location = new System.Drawing.Point(7, 58);
            this.lblTargetDetails3.Name = "lblTargetDetails3";
            this.lblTargetDetails3.Size = new System.Drawing.Size(85, 17);
            this.lblTargetDetails3.TabIndex = 1;
            this.lblTargetDetails3.Text = "Server type:";
            // 
            // lblTargetDetails4
            // 
            this.lblTargetDetails4.AutoSize = true;
            this.lblTargetDetails4.Location = new System.Drawing.Point(3, 0);
            this.lblTargetDetails4.Name = "lblTargetDetails4";
            this.lblTargetDetails4.Size = new System.Drawing.Size(644, 34);
            this.lblTargetDetails4.TabIndex = 0;
            this.lblTargetDetails4.Text = "Choose the type of server you want to distribute to. Then choose the named connection and enter the \npassword.";
            // 
            // completionWizardPage1
            // 
            this.completionWizardPage1.Controls.Add(this.label3);
            this.completionWizardPage1.Controls.Add(this.label2);
            this.completionWizardPage1.Controls.Add(this.progressBarControl1);
            this.completionWizardPage1.Controls.Add(this.txtBoxOutput);
            this.completionWizardPage1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.completionWizardPage1.Name = "completionWizardPage1";
            this.completionWizardPage1.Size = new System.Drawing.Size(654, 333);
            this.completionWizardPage1.Text = "Distributing...";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(448, 293);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(202, 16);
            this.label3.TabIndex = 3;
            this.label3.Text = "        ";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 287);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 17);
            this.label2.TabIndex = 2;
            // 
            // progressBarControl1
            // 
            this.progressBarControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControl1.EditValue = "0";
            this.progressBarControl1.Location = new System.Drawing.Point(5, 314);
            this.progressBarControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBarControl1.Name = "progressBarControl1";
            this.progressBarControl1.Properties.EndColor = System.Drawing.Color.Green;
            this.progressBarControl1.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBarControl1.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarControl1.Properties.StartColor = System.Drawing.Color.Green;
            this.progressBarControl1.Size = new System.Drawing.Size(646, 17);
            this.progressBarControl1.TabIndex = 3;
            // 
            // txtBoxOutput
            // 
            this.txtBoxOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBoxOutput.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtBoxOutput.Location = new System.Drawing.Point(5, 5);
            this.txtBoxOutput.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtBoxOutput.Multiline = true;
            this.txtBoxOutput.Name = "txtBoxOutput";
            this.txtBoxOutput.ReadOnly = true;
            this.txtBoxOutput.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtBoxOutput.Size = new System.Drawing.Size(112, 19);
            this.txtBoxOutput.TabIndex = 2;
            this.txtBoxOutput.WordWrap = false;
            // 
            // pgSourceApps
            // 
            this.pgSourceApps.Controls.Add(this.treeViewSourceApps);
            this.pgSourceApps.Controls.Add(this.label5);
            this.pgSourceApps.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgSourceApps.Name = "pgSourceApps";
            this.pgSourceApps.Size = new System.Drawing.Size(654, 333);
            this.pgSourceApps.Text = "Choose Applications";
            // 
            // treeViewSourceApps
            // 
            this.treeViewSourceApps.Location = new System.Drawing.Point(7, 32);
            this.treeViewSourceApps.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.treeViewSourceApps.Name = "treeViewSourceApps";
            this.treeViewSourceApps.Size = new System.Drawing.Size(140, 118);
            this.treeViewSourceApps.TabIndex = 1;
            this.treeViewSourceApps.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeViewSourceApps_NodeMouseClick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(285, 17);
            this.label5.TabIndex = 0;
            this.label5.Text = "Select the applications you want to distribute.";
            // 
            // pgSummary
            // 
            this.pgSummary.Controls.Add(this.rtxtBoxSummary);
            this.pgSummary.Controls.Add(this.lblSummary1);
            this.pgSummary.Controls.Add(this.lblSummary2);
            this.pgSummary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgSummary.Name = "pgSummary";
            this.pgSummary.Size = new System.Drawing.Size(654, 333);
            this.pgSummary.Text = "Summary";
            // 
            // rtxtBoxSummary
            // 
            this.rtxtBoxSummary.AcceptsTab = true;
            this.rtxtBoxSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxtBoxSummary.BackColor = System.Drawing.SystemColors.Window;
            this.rtxtBoxSummary.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtxtBoxSummary.Location = new System.Drawing.Point(7, 38);
            this.rtxtBoxSummary.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rtxtBoxSummary.Name = "rtxtBoxSummary";
            this.rtxtBoxSummary.ReadOnly = true;
            this.rtxtBoxSummary.Size = new System.Drawing.Size(113, 113);
            this.rtxtBoxSummary.TabIndex = 6;
            this.rtxtBoxSummary.Text = "Coming soon...";
            // 
            // lblSummary1
            // 
            this.lblSummary1.AutoSize = true;
            this.lblSummary1.Location = new System.Drawing.Point(3, 316);
            this.lblSummary1.Name = "lblSummary1";
            this.lblSummary1.Size = new System.Drawing.Size(197, 17);
            this.lblSummary1.TabIndex = 5;
            this.lblSummary1.Text = "Click Next to begin distributing.";
            // 
            // lblSummary2
            // 
            this.lblSummary2.AutoSize = true;
            this.lblSummary2.Location = new System.Drawing.Point(3, 7);
            this.lblSummary2.Name = "lblSummary2";
            this.lblSummary2.Size = new System.Drawing.Size(137, 17);
            this.lblSummary2.TabIndex = 4;
            this.lblSummary2.Text = "Review your options.";
            // 
            // pgDestinationGroup
            // 
            this.pgDestinationGroup.Controls.Add(this.lblDeploySystemGroupSelection1);
            this.pgDestinationGroup.Controls.Add(this.treeViewDeploySysGroups);
            this.pgDestinationGroup.Controls.Add(this.btnNewGroup);
            this.pgDestinationGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pgDestinationGroup.Name = "pgDestinationGroup";
            this.pgDestinationGroup.Size = new System.Drawing.Size(654, 333);
            this.pgDestinationGroup.Text = "Destination Group";
            // 
            // lblDeploySystemGroupSelection1
            // 
            this.lblDeploySystemGroupSelection1.AutoSize = true;
            this.lblDeploySystemGroupSelection1.Location = new System.Drawing.Point(3, 0);
            this.lblDeploySystemGroupSelection1.Name = "lblDeploySystemGroupSelection1";
            this.lblDeploySystemGroupSelection1.Size = new System.Drawing.Size(179, 17);
            this.lblDeploySystemGroupSelection1.TabIndex = 3;
            this.lblDeploySystemGroupSelection1.Text = "Select the destination group";
            // 
            // treeViewDeploySysGroups
            // 
            this.treeViewDeploySysGroups.Location = new System.Drawing.Point(3, 33);
            this.treeViewDeploySysGroups.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.treeViewDeploySysGroups.Name = "treeViewDeploySysGroups";
            this.treeViewDeploySysGroups.Size = new System.Drawing.Size(649, 264);
            this.treeViewDeploySysGroups.TabIndex = 2;
            this.treeViewDeploySysGroups.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tsTreeDeploySysGroups_AfterSelect);
            // 
            // btnNewGroup
            // 
            this.btnNewGroup.Enabled = false;
            this.btnNewGroup.Location = new System.Drawing.Point(566, 304);
            this.btnNewGroup.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNewGroup.Name = "btnNewGroup";
            this.btnNewGroup.Size = new System.Drawing.Size(87, 28);
            this.btnNewGroup.TabIndex = 2;
            this.btnNewGroup.Text = "New Group...";
            this.btnNewGroup.Visible = false;
            this.btnNewGroup.Click += new System.EventHandler(this.newGroupButton_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // DistributionWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(728, 544);
            this.Controls.Add(this.wcDistributionWizard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.IconOptions.ShowIcon = false;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DistributionWizard";
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DistributionWizard_FormClosing);
            this.Shown += new System.EventHandler(this.DistributionWizard_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.wcDistributionWizard)).EndInit();
            this.wcDistributionWizard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pgTargetDetails.ResumeLayout(false);
            this.pgTargetDetails.PerformLayout();
            this.completionWizardPage1.ResumeLayout(false);
            this.completionWizardPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl1.Properties)).EndInit();
            this.pgSourceApps.ResumeLayout(false);
            this.pgSourceApps.PerformLayout();
            this.pgSummary.ResumeLayout(false);
            this.pgSummary.PerformLayout();
            this.pgDestinationGroup.ResumeLayout(false);
            this.pgDestinationGroup.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraWizard.WizardControl wcDistributionWizard;
        private DevExpress.XtraWizard.WizardPage pgTargetDetails;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage1;
        private System.Windows.Forms.Label lblTargetDetails2;
        private System.Windows.Forms.Label lblTargetDetails3;
        private System.Windows.Forms.Label lblTargetDetails4;
        private System.Windows.Forms.ComboBox cmbBoxServerTypes;
        private System.Windows.Forms.ComboBox cmbBoxNames;
        private DevExpress.XtraWizard.WizardPage pgSourceApps;
        private TSTreeView treeViewSourceApps;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraWizard.WizardPage pgSummary;
        private System.Windows.Forms.RichTextBox rtxtBoxSummary;
        private System.Windows.Forms.Label lblSummary1;
        private System.Windows.Forms.Label lblSummary2;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl1;
        private System.Windows.Forms.TextBox txtBoxOutput;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraWizard.WizardPage pgDestinationGroup;
        private System.Windows.Forms.TreeView treeViewDeploySysGroups;
        private DevExpress.XtraEditors.SimpleButton btnNewGroup;
        private System.Windows.Forms.Label lblDeploySystemGroupSelection1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ImageList imageList1;
    }
}
