/*
 * Collects a .pfx path and its password for package signing. ValidateChildren checks the path
 * before the base validation runs. BuildCertificateInfo then tests the password by opening the
 * file. It returns only the path and password, not the loaded certificate.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using AdminStudio.SCCM.Control.MsixSigning.PfxCertificateInfo;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control.MsixSigning
{
    /// <summary>
    /// The signing page's certificate file choice: a .pfx file and its password.
    /// </summary>
    public partial class PfxFileInformationUserControl : UserControl, IPfxCertificateModelBinder
    {
        public PfxFileInformationUserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The certificate of the file; null when the file cannot be opened with the password.
        /// </summary>
        public PfxCertificate BuildCertificateInfo()
        {
            try
            {
                // Loads the certificate only as a test and disposes it at once. A wrong password
                // or an unreadable file throws CryptographicException.
                using (new X509Certificate2(tePfxFile.Text.Trim(), tePassword.Text))
                {
                    return new PfxFileInfo(tePfxFile.Text.Trim(), tePassword.Text);
                }
            }
            catch (CryptographicException)
            {
                return null;
            }
        }

        public override bool ValidateChildren()
        {
            // With &&, base validation runs only after the file check passes, so a bad path shows
            // just one message.
            return ValidatePfxFile() && base.ValidateChildren();
        }

        private bool ValidatePfxFile()
        {
            string file = tePfxFile.Text.Trim();
            // The path is trimmed and its extension compared without case, so "cert.PFX" is
            // accepted and "cert.p12" is not.
            if (file.Length == 0 || !File.Exists(file) || !".pfx".Equals(Path.GetExtension(file), StringComparison.OrdinalIgnoreCase))
            {
                XtraMessageBox.Show("Select an existing certificate file (.pfx)", "Certificate File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Personal Information Exchange (*.pfx)|*.pfx";
                // The path changes only when the user confirms. Cancel keeps the text already
                // entered.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    tePfxFile.Text = dialog.FileName;
            }
        }
    }
}
