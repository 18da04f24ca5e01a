/*
 * Runs a dialog that creates or edits an install behavior for the deployment type given to the
 * constructor. If LoadInstallBehavior is called before the dialog is used, saving updates that
 * behavior; otherwise saving creates a new one. The OK button and Enter in either text box both go
 * through Save. Save closes with DialogResult.OK only when saving succeeded; otherwise it leaves
 * the dialog open after showing an error.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Model.Disconnected;
using AdminStudio.Logger;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Create/Update Deployment Type specific install behavior.
    /// </summary>
    public partial class InstallBehaviorControl : XtraForm
    {
        private readonly ASCMDeploymentType _deploymentType;
        /// <summary>
        /// Null until LoadInstallBehavior runs or a create succeeds; SaveInstallBehavior uses its
        /// nullness to choose between update and create.
        /// </summary>
        private ASCMInstallBehavior _installBehavior;

        public InstallBehaviorControl(ASCMDeploymentType deploymentType)
        {
            _deploymentType = deploymentType;
            InitializeComponent();
            // Pressing Enter in either box saves exactly as the OK button does.
            txtFileName.KeyPress += KeyPressEventHandler;
            txtDisplayName.KeyPress += KeyPressEventHandler;
        }

        /// <summary>
        /// For Editing Install Behavior
        /// </summary>
        /// <param name="installBehavior">ASCMInstallBehavior</param>
        public void LoadInstallBehavior(ASCMInstallBehavior installBehavior)
        {
            // Must be called before the user saves, or the dialog will create a new behavior
            // instead of editing this one.
            _installBehavior = installBehavior;
            txtFileName.Text = _installBehavior.Name;
            txtDisplayName.Text = _installBehavior.DisplayName;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void KeyPressEventHandler(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                Save();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Save();
        }

        private void Save()
        {
            // Any exception from validation, creation or the model's Save is caught here: the user
            // sees a generic message, the details are logged, and the dialog stays open.
            try
            {
                if (!SaveInstallBehavior())
                    return;

                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                ShowError("Error while saving install behavior. Please refer to logs for more details.");
                Logging.logger.Error(ex.ToString());
            }
        }

        private bool SaveInstallBehavior()
        {
            if (_installBehavior != null)
            {
                return UpdateInstallBehavior();
            }

            return CreateInstallBehavior();
        }

        private bool CreateInstallBehavior()
        {
            if (!ValidateInstallBehavior())
                return false;

            _installBehavior = ASCMInstallBehavior.CreateInstallBehavior(_deploymentType, txtFileName.Text, txtDisplayName.Text);
            _installBehavior.Save();

            return true;
        }

        private bool UpdateInstallBehavior()
        {
            // Validation runs only when the name changes ignoring case. A case-only change such as
            // "Setup.exe" to "setup.EXE" goes to the else branch, which keeps the old Name and
            // updates only DisplayName.
            if (!_installBehavior.Name.Equals(txtFileName.Text, StringComparison.OrdinalIgnoreCase))
            {
                if (!ValidateInstallBehavior())
                    return false;

                _installBehavior.Name = txtFileName.Text;
                _installBehavior.DisplayName = txtDisplayName.Text;
            }
            else
            {
                _installBehavior.DisplayName = txtDisplayName.Text;
            }

            _installBehavior.Save();
            return true;
        }
        
        private bool ValidateInstallBehavior()
        {
            // The duplicate check uses the trimmed name, scoped to this deployment type, and runs
            // before the emptiness and file-name checks.
            if (ASCMInstallBehavior.Exists(_deploymentType, txtFileName.Text.Trim()))
            {
                ShowError($"{txtFileName.Text.Trim()} already exists.");
                return false;
            }

            // Rejects a blank or whitespace-only name, then passes the untrimmed text to
            // IsValidFileName.
            if (!string.IsNullOrEmpty(txtFileName.Text.Trim()) && ASCMInstallBehavior.IsValidFileName(txtFileName.Text))
            {
                return true;
            }

            ShowError("Specify a valid executable file.");
            return false;
        }

        private static void ShowError(string message)
        {
            XtraMessageBox.Show(message, "Install Behavior", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
