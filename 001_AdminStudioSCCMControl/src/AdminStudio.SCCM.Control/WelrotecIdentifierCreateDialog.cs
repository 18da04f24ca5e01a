/*
 * Collects a product name, version, publisher and edition, creates a local application through
 * IntegrationService, and can assign it a software classification. The constructor fills the name,
 * version and publisher boxes from the ApplicationDetails it is given. The classification list is
 * fetched only when the combo box first gets focus. The Create button builds an ARLApplication,
 * runs the create call inside a ClientDataLayer session, stores the returned identifier in _FID,
 * and assigns the selected classification if there is one. Callers read the identifier through
 * GetFID after the dialog closes.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AdminStudio.Common;
using AdminStudio.DataLayer;
using AdminStudio.ESB.Integration;
using AdminStudio.Utilities;
using AdminStudio.Logger;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// A class for the Welrotec Local Identifier Dialog.
    /// </summary>
    public class WelrotecIdentifierCreateDialog : XtraForm
    {
        /// <summary>
        /// Data layer whose Execute method supplies the session for every service call in this
        /// dialog.
        /// </summary>
        private AdminStudio.DataLayer.ClientDataLayer _cdl;
        /// <summary>
        /// Supplies the original name, version and publisher, which go into the edit boxes and,
        /// unedited, into the non-normalized fields of the created record.
        /// </summary>
        private ApplicationDetails _application;
        /// <summary>
        /// Holds whatever CreateApplication returned; it is null until Create is clicked.
        /// </summary>
        private string _FID;
        /// <summary>
        /// Used by btnCreate_Click; LoadClassifications creates its own IntegrationService instance
        /// instead.
        /// </summary>
        private IntegrationService _fnmpService;
        private System.ComponentModel.IContainer components;
        private GroupBox groupBoxFNMP;
        private ComboBoxEdit cmbSoftwareClassifications;
        private LabelControl labelControl1;
        private SimpleButton btnCreate;
        private LabelControl lblSearch;
        private LabelControl lblProductName;
        private SimpleButton btnCancel;
        private LabelControl lblVersion;
        private LabelControl lblEdition;
        private LabelControl lblPublisher;
        private ButtonEdit txtProductName;
        private ButtonEdit txtProductPublisher;
        private ButtonEdit txtProductEdition;
        private ButtonEdit txtProductVersion;

        /// <summary>
        /// Gets the FID that has been created
        /// </summary>
        public string GetFID()
        {
            // Returns null if Create was never clicked, and an empty or null value if creation
            // failed.
            return _FID;
        }

        public WelrotecIdentifierCreateDialog(AdminStudio.DataLayer.ClientDataLayer cdl, ApplicationDetails application)
        {            
            InitializeComponent();
            _cdl = cdl;
            _application = application;
            _fnmpService = new IntegrationService();

            // Each edit box has one Plus button, and all four are sent to the same handler, which
            // empties that box.
            txtProductName.ButtonClick += new ButtonPressedEventHandler(clearEditButton_ButtonClick); 
            txtProductVersion.ButtonClick += new ButtonPressedEventHandler(clearEditButton_ButtonClick); 
            txtProductPublisher.ButtonClick += new ButtonPressedEventHandler(clearEditButton_ButtonClick); 
            txtProductEdition.ButtonClick += new ButtonPressedEventHandler(clearEditButton_ButtonClick); 

            // Edition is left blank because ApplicationDetails is only read for name, version and
            // publisher.
            txtProductName.Text = _application.ProductName;
            txtProductVersion.Text = _application.Version;
            txtProductPublisher.Text = _application.Publisher;

            // Classifications are not loaded here; the first entry into the combo box triggers the
            // fetch.
            cmbSoftwareClassifications.Enter += new EventHandler(cmbSoftwareClassifications_Enter);
        }

        private void clearEditButton_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // A sender that is not a ButtonEdit is ignored.
            ButtonEdit edit = sender as ButtonEdit;
            if (edit != null)
            {
                edit.EditValue = string.Empty;
            }
        }

        private void cmbSoftwareClassifications_Enter(object sender, EventArgs e)
        {
            // Loads only while the list is empty. After an error message the list stays empty, so
            // the next entry tries again. When no classifications exist the combo is disabled, so
            // it cannot be entered again.
            if (cmbSoftwareClassifications.Properties.Items.Count == 0)
            {
                LoadClassifications();
            }
        }

        private List<string> LoadClassifications()
        {

            // The service fills this by reference, and it carries any error message.
            FNMPResponse response = null;
            IntegrationService fnmpService = new IntegrationService();
            Cursor.Current = Cursors.WaitCursor;
            var result = _cdl.Execute(session => fnmpService.GetSoftwareClassifications(session, ref response));
            // An empty result with an error message shows that message. An empty result with no
            // message disables the combo and writes a debug log entry.
            if (result == null || result.Count <= 0)
            {
                if ((response != null) && (!string.IsNullOrEmpty (response.ErrorMessage)))
                {
                    MessageBox.Show(response.ErrorMessage);
                }
                else
                {
                    cmbSoftwareClassifications.Enabled = false;
                    Logging.logger.Debug("No Classifications defined in FNMS");
                }
            }
            else
            {
                for (int i = 0; i < result.Count(); ++i)
                {
                    // Null or empty names become "None" so every position keeps a visible entry.
                    // This matters because the position is later turned into the classification
                    // ID.
                    result[i] = string.IsNullOrEmpty(result[i]) ? "None" : result[i];
                }
                cmbSoftwareClassifications.Properties.Items.AddRange(result);
            }
            Cursor.Current = Cursors.Default;

            // The Enter handler ignores this return value.
            return result;
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            FNMPResponse apiResponse = null;
            // Only the product name is required; version, publisher and edition may be empty.
            if (string.IsNullOrEmpty(txtProductName.Text))
            {
                MessageBox.Show("Please enter the Product Name",
                                    "",
                                    System.Windows.Forms.MessageBoxButtons.OK,
                                    System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            // Normalized fields take the edited text, while the original fields take the unedited
            // ApplicationDetails values; Edition and WelrotecID start empty.
            ARLApplication application1 = new ARLApplication();
            application1.NormalizedProductName = txtProductName.Text;
            application1.NormalizedProductVersion = txtProductVersion.Text;
            application1.NormalizedPublisher = txtProductPublisher.Text;
            application1.NormalizedEdition = txtProductEdition.Text;
            application1.WelrotecID = string.Empty;
            application1.ProductName = _application.ProductName;
            application1.ProductVersion = _application.Version;
            application1.Publisher = _application.Publisher;
            application1.Edition = string.Empty;

            Cursor.Current = Cursors.WaitCursor;
            _FID = _cdl.Execute(session => _fnmpService.CreateApplication(session, application1, ref apiResponse));
            Cursor.Current = Cursors.Default;

            // A null or empty identifier means creation failed. A blank service message is
            // replaced by a default text, and setting DialogResult to Cancel closes the modal
            // dialog.
            if (string.IsNullOrEmpty(_FID))
            {
                if (string.IsNullOrEmpty(apiResponse.ErrorMessage))
                {
                    apiResponse.ErrorMessage = "Could not create Local Application.";
                }
                MessageBox.Show(apiResponse.ErrorMessage, 
                    string.Empty,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                DialogResult = DialogResult.Cancel;
                return;
            }

            // The classification ID sent is the zero-based position plus one, so the third entry
            // (index 2) is sent as 3; -1 means nothing is selected and the assignment is skipped.
            int classificationID = cmbSoftwareClassifications.SelectedIndex;
            if (classificationID > -1)
            {
                var result = _cdl.Execute(session => _fnmpService.AssignClassification(_FID, classificationID+1,session, ref apiResponse));
                if (!result)
                {
                    // A failed assignment keeps the created identifier, and the code still goes on
                    // to show the success message.
                    if ( MessageBox.Show(string.Format("Could not assign classification to the created application. {0}", apiResponse.ErrorMessage),
                                        string.Empty,
                                        System.Windows.Forms.MessageBoxButtons.OK,
                                        System.Windows.Forms.MessageBoxIcon.Error) ==
                       DialogResult.OK)
                    {
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            // Setting DialogResult to OK closes the dialog so the caller can read the identifier
            // through GetFID.
            if (MessageBox.Show(string.Format("A new local application with the Welrotec Identifier ({0}) is created successfully.", _FID),
                                             "",
                                            System.Windows.Forms.MessageBoxButtons.OK,
                                            System.Windows.Forms.MessageBoxIcon.Information) ==
                                            DialogResult.OK)
            {
                DialogResult = DialogResult.OK;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnCancel has DialogResult Cancel and is also the form's CancelButton, so both clicking
        /// it and pressing Esc close the dialog with Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxFNMP = new System.Windows.Forms.GroupBox();
            this.lblPublisher = new DevExpress.XtraEditors.LabelControl();
            this.cmbSoftwareClassifications = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.btnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.lblSearch = new DevExpress.XtraEditors.LabelControl();
            this.lblProductName = new DevExpress.XtraEditors.LabelControl();
            this.lblVersion = new DevExpress.XtraEditors.LabelControl();
            this.lblEdition = new DevExpress.XtraEditors.LabelControl();
            this.txtProductName = new DevExpress.XtraEditors.ButtonEdit();
            this.txtProductVersion = new DevExpress.XtraEditors.ButtonEdit();
            this.txtProductEdition = new DevExpress.XtraEditors.ButtonEdit();
            this.txtProductPublisher = new DevExpress.XtraEditors.ButtonEdit();
            this.groupBoxFNMP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSoftwareClassifications.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductEdition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductPublisher.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxFNMP
            // 
            this.groupBoxFNMP.Controls.Add(this.txtProductPublisher);
            this.groupBoxFNMP.Controls.Add(this.txtProductEdition);
            this.groupBoxFNMP.Controls.Add(this.txtProductVersion);
            this.groupBoxFNMP.Controls.Add(this.txtProductName);
            this.groupBoxFNMP.Controls.Add(this.lblPublisher);
            this.groupBoxFNMP.Controls.Add(this.cmbSoftwareClassifications);
            this.groupBoxFNMP.Controls.Add(this.labelControl1);
            this.groupBoxFNMP.Controls.Add(this.btnCreate);
            this.groupBoxFNMP.Controls.Add(this.btnCancel);
            this.groupBoxFNMP.Controls.Add(this.lblSearch);
            this.groupBoxFNMP.Controls.Add(this.lblProductName);
            this.groupBoxFNMP.Controls.Add(this.lblVersion);
            this.groupBoxFNMP.Controls.Add(this.lblEdition);
            this.groupBoxFNMP.Location = new System.Drawing.Point(21, 12);
            this.groupBoxFNMP.Name = "groupBoxFNMP";
            this.groupBoxFNMP.Size = new System.Drawing.Size(530, 236);
            this.groupBoxFNMP.TabIndex = 1;
            this.groupBoxFNMP.TabStop = false;
            this.groupBoxFNMP.Text = "Application Details";
            // 
            // lblPublisher
            // 
            this.lblPublisher.Location = new System.Drawing.Point(19, 132);
            this.lblPublisher.Name = "lblPublisher";
            this.lblPublisher.Size = new System.Drawing.Size(47, 13);
            this.lblPublisher.TabIndex = 85;
            this.lblPublisher.Text = "Publisher:";
            // 
            // cmbSoftwareClassifications
            // 
            this.cmbSoftwareClassifications.Location = new System.Drawing.Point(154, 155);
            this.cmbSoftwareClassifications.Name = "cmbSoftwareClassifications";
            this.cmbSoftwareClassifications.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSoftwareClassifications.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbSoftwareClassifications.Size = new System.Drawing.Size(318, 20);
            this.cmbSoftwareClassifications.TabIndex = 76;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(19, 157);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(66, 13);
            this.labelControl1.TabIndex = 75;
            this.labelControl1.Text = "Classification:";
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(314, 196);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(75, 23);
            this.btnCreate.TabIndex = 74;
            this.btnCreate.Text = "Create";
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(399, 196);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 66;
            this.btnCancel.Text = "Cancel";
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(19, 20);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(380, 13);
            this.lblSearch.TabIndex = 69;
            this.lblSearch.Text = "Following details will be used to create application in FlexNet Manager Platform.";
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(19, 53);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(71, 13);
            this.lblProductName.TabIndex = 67;
            this.lblProductName.Text = "Product Name:";
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(19, 79);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(39, 13);
            this.lblVersion.TabIndex = 66;
            this.lblVersion.Text = "Version:";
            // 
            // lblEdition
            // 
            this.lblEdition.Location = new System.Drawing.Point(19, 104);
            this.lblEdition.Name = "lblEdition";
            this.lblEdition.Size = new System.Drawing.Size(36, 13);
            this.lblEdition.TabIndex = 64;
            this.lblEdition.Text = "Edition:";
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(154, 54);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.txtProductName.Size = new System.Drawing.Size(318, 20);
            this.txtProductName.TabIndex = 86;
            // 
            // txtProductVersion
            // 
            this.txtProductVersion.Location = new System.Drawing.Point(154, 77);
            this.txtProductVersion.Name = "txtProductVersion";
            this.txtProductVersion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.txtProductVersion.Size = new System.Drawing.Size(318, 20);
            this.txtProductVersion.TabIndex = 87;
            // 
            // txtProductEdition
            // 
            this.txtProductEdition.Location = new System.Drawing.Point(154, 103);
            this.txtProductEdition.Name = "txtProductEdition";
            this.txtProductEdition.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.txtProductEdition.Size = new System.Drawing.Size(318, 20);
            this.txtProductEdition.TabIndex = 88;
            // 
            // txtProductPublisher
            // 
            this.txtProductPublisher.Location = new System.Drawing.Point(154, 129);
            this.txtProductPublisher.Name = "txtProductPublisher";
            this.txtProductPublisher.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.txtProductPublisher.Size = new System.Drawing.Size(318, 20);
            this.txtProductPublisher.TabIndex = 89;
            // 
            // WelrotecIdentifierCreateDialog
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(574, 267);
            this.Controls.Add(this.groupBoxFNMP);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Location = new System.Drawing.Point(463, 529);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WelrotecIdentifierCreateDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Welrotec Local Identifier";
            this.groupBoxFNMP.ResumeLayout(false);
            this.groupBoxFNMP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSoftwareClassifications.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductEdition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductPublisher.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
