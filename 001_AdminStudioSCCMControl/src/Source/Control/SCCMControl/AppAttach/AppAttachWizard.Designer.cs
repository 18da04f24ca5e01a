namespace AdminStudio.SCCM.Control.AppAttach
{
    partial class AppAttachWizard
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
            this.components = new System.ComponentModel.Container();
            this.wizardControlAppAttach = new DevExpress.XtraWizard.WizardControl();
            this.wizPageOptions = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.textEditImageSize = new DevExpress.XtraEditors.TextEdit();
            this.textBoxRootDirectory = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.buttonBrowseDialog = new DevExpress.XtraEditors.ButtonEdit();
            this.comboBoxEditImageType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.wizPageSummary = new DevExpress.XtraWizard.WizardPage();
            this.memoEditSummary = new DevExpress.XtraEditors.MemoEdit();
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.memoEditOutput = new DevExpress.XtraEditors.MemoEdit();
            this.folderBrowserDialog = new DevExpress.XtraEditors.XtraFolderBrowserDialog(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControlAppAttach)).BeginInit();
            this.wizardControlAppAttach.SuspendLayout();
            this.wizPageOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImageSize.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRootDirectory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonBrowseDialog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditImageType.Properties)).BeginInit();
            this.wizPageSummary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSummary.Properties)).BeginInit();
            this.completionWizardPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditOutput.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // wizardControlAppAttach
            // 
            this.wizardControlAppAttach.Controls.Add(this.wizPageOptions);
            this.wizardControlAppAttach.Controls.Add(this.wizPageSummary);
            this.wizardControlAppAttach.Controls.Add(this.completionWizardPage);
            this.wizardControlAppAttach.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizardControlAppAttach.HelpVisible = true;
            this.wizardControlAppAttach.ImageWidth = 216;
            this.wizardControlAppAttach.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.wizardControlAppAttach.MinimumSize = new System.Drawing.Size(117, 123);
            this.wizardControlAppAttach.Name = "wizardControlAppAttach";
            this.wizardControlAppAttach.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.wizPageOptions,
            this.wizPageSummary,
            this.completionWizardPage});
            this.wizardControlAppAttach.Size = new System.Drawing.Size(803, 534);
            this.wizardControlAppAttach.Text = "Create MSIX App Attach Wizard";
            this.wizardControlAppAttach.UseCancelButton = false;
            this.wizardControlAppAttach.WizardStyle = DevExpress.XtraWizard.WizardStyle.WizardAero;
            this.wizardControlAppAttach.SelectedPageChanged += new DevExpress.XtraWizard.WizardPageChangedEventHandler(this.wizardControlAppAttach_SelectedPageChanged);
            this.wizardControlAppAttach.CancelClick += new System.ComponentModel.CancelEventHandler(this.wizardControlAppAttach_CancelClick);
            this.wizardControlAppAttach.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControlAppAttach_NextClick);
            this.wizardControlAppAttach.HelpClick += new DevExpress.XtraWizard.WizardButtonClickEventHandler(this.wizardControlAppAttach_HelpClick);
            // 
            // wizPageOptions
            // 
            this.wizPageOptions.Controls.Add(this.textEditImageSize);
            this.wizPageOptions.Controls.Add(this.textBoxRootDirectory);
            this.wizPageOptions.Controls.Add(this.labelControl6);
            this.wizPageOptions.Controls.Add(this.labelControl5);
            this.wizPageOptions.Controls.Add(this.buttonBrowseDialog);
            this.wizPageOptions.Controls.Add(this.comboBoxEditImageType);
            this.wizPageOptions.Controls.Add(this.labelControl4);
            this.wizPageOptions.Controls.Add(this.labelControl3);
            this.wizPageOptions.Controls.Add(this.labelControl2);
            this.wizPageOptions.Controls.Add(this.labelControl1);
            this.wizPageOptions.IntroductionText = "";
            this.wizPageOptions.Name = "wizPageOptions";
            this.wizPageOptions.Size = new System.Drawing.Size(729, 323);
            this.wizPageOptions.Text = "MSIX App Attach Options";
            // 
            // textEditImageSize
            // 
            this.textEditImageSize.Location = new System.Drawing.Point(225, 143);
            this.textEditImageSize.Name = "textEditImageSize";
            this.textEditImageSize.Size = new System.Drawing.Size(311, 22);
            this.textEditImageSize.TabIndex = 23;
            this.textEditImageSize.Validating += new System.ComponentModel.CancelEventHandler(this.textEditImageSize_Validating);
            // 
            // textBoxRootDirectory
            // 
            this.textBoxRootDirectory.Location = new System.Drawing.Point(225, 20);
            this.textBoxRootDirectory.Name = "textBoxRootDirectory";
            this.textBoxRootDirectory.Size = new System.Drawing.Size(311, 22);
            this.textBoxRootDirectory.TabIndex = 21;
            this.textBoxRootDirectory.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxRootDirectory_Validating);
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(542, 146);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(17, 16);
            this.labelControl6.TabIndex = 16;
            this.labelControl6.Text = "MB";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(41, 23);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(116, 16);
            this.labelControl5.TabIndex = 14;
            this.labelControl5.Text = "Root Directry Name:";
            // 
            // buttonBrowseDialog
            // 
            this.buttonBrowseDialog.Location = new System.Drawing.Point(225, 204);
            this.buttonBrowseDialog.Margin = new System.Windows.Forms.Padding(4);
            this.buttonBrowseDialog.Name = "buttonBrowseDialog";
            this.buttonBrowseDialog.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonBrowseDialog.Size = new System.Drawing.Size(424, 22);
            this.buttonBrowseDialog.TabIndex = 24;
            this.buttonBrowseDialog.Click += new System.EventHandler(this.ButtonBrowseDialog_Click);
            this.buttonBrowseDialog.Validating += new System.ComponentModel.CancelEventHandler(this.buttonBrowseDialog_Validating);
            // 
            // comboBoxEditImageType
            // 
            this.comboBoxEditImageType.EditValue = "VHD";
            this.comboBoxEditImageType.Location = new System.Drawing.Point(225, 79);
            this.comboBoxEditImageType.Name = "comboBoxEditImageType";
            this.comboBoxEditImageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditImageType.Properties.Items.AddRange(new object[] {
            "VHD",
            "VHDX"});
            this.comboBoxEditImageType.Size = new System.Drawing.Size(311, 22);
            this.comboBoxEditImageType.TabIndex = 22;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(41, 281);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(323, 16);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Click Next to begin creating MSIX App Attach Image File.";
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(41, 207);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(98, 16);
            this.labelControl3.TabIndex = 9;
            this.labelControl3.Text = "Output Directory:";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(41, 146);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(103, 16);
            this.labelControl2.TabIndex = 8;
            this.labelControl2.Text = "MSIX Image Size:";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(41, 82);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(149, 16);
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Output MSIX Image Type:";
            // 
            // wizPageSummary
            // 
            this.wizPageSummary.Controls.Add(this.memoEditSummary);
            this.wizPageSummary.Name = "wizPageSummary";
            this.wizPageSummary.Size = new System.Drawing.Size(729, 323);
            this.wizPageSummary.Text = "Summary";
            // 
            // memoEditSummary
            // 
            this.memoEditSummary.Location = new System.Drawing.Point(0, 0);
            this.memoEditSummary.Name = "memoEditSummary";
            this.memoEditSummary.Properties.ReadOnly = true;
            this.memoEditSummary.Size = new System.Drawing.Size(729, 320);
            this.memoEditSummary.TabIndex = 0;
            // 
            // completionWizardPage
            // 
            this.completionWizardPage.Controls.Add(this.progressBarControl);
            this.completionWizardPage.Controls.Add(this.memoEditOutput);
            this.completionWizardPage.FinishText = "";
            this.completionWizardPage.Name = "completionWizardPage";
            this.completionWizardPage.Size = new System.Drawing.Size(729, 323);
            this.completionWizardPage.Text = "Creating MSIX App Attach";
            // 
            // progressBarControl
            // 
            this.progressBarControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarControl.EditValue = "0";
            this.progressBarControl.Location = new System.Drawing.Point(0, 288);
            this.progressBarControl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.EndColor = System.Drawing.Color.Green;
            this.progressBarControl.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBarControl.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBarControl.Properties.StartColor = System.Drawing.Color.Green;
            this.progressBarControl.Size = new System.Drawing.Size(729, 22);
            this.progressBarControl.TabIndex = 4;
            // 
            // memoEditOutput
            // 
            this.memoEditOutput.Location = new System.Drawing.Point(0, 0);
            this.memoEditOutput.Name = "memoEditOutput";
            this.memoEditOutput.Properties.ReadOnly = true;
            this.memoEditOutput.Size = new System.Drawing.Size(729, 263);
            this.memoEditOutput.TabIndex = 0;
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.SelectedPath = "folderBrowserDialog";
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // AppAttachWizard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 534);
            this.Controls.Add(this.wizardControlAppAttach);
            this.IconOptions.ShowIcon = false;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(117, 123);
            this.Name = "AppAttachWizard";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppAttachWizard_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.wizardControlAppAttach)).EndInit();
            this.wizardControlAppAttach.ResumeLayout(false);
            this.wizPageOptions.ResumeLayout(false);
            this.wizPageOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditImageSize.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxRootDirectory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonBrowseDialog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditImageType.Properties)).EndInit();
            this.wizPageSummary.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEditSummary.Properties)).EndInit();
            this.completionWizardPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditOutput.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraWizard.WizardControl wizardControlAppAttach;
        private DevExpress.XtraWizard.WelcomeWizardPage wizPageOptions;
        private DevExpress.XtraWizard.WizardPage wizPageSummary;
        private DevExpress.XtraWizard.CompletionWizardPage completionWizardPage;
        private DevExpress.XtraEditors.ButtonEdit buttonBrowseDialog;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditImageType;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.MemoEdit memoEditSummary;
        private DevExpress.XtraEditors.MemoEdit memoEditOutput;
        private DevExpress.XtraEditors.XtraFolderBrowserDialog folderBrowserDialog;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider dxErrorProvider;
        private DevExpress.XtraEditors.TextEdit textBoxRootDirectory;
        private DevExpress.XtraEditors.TextEdit textEditImageSize;
    }
}
