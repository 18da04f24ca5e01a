/*
 * A dialog that signs one package with a certificate the user describes. The chosen entry in
 * cmbEditCertInfoType decides which input control is put into panelPfx, and btnSign_Click works on
 * panelPfx.Controls[0]. On Sign, that control is validated and turned into a PfxCertificate. The
 * certificate and the package's file path go to SignPackageService, the package record's IsSigned
 * data is updated, and the result is shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.Logger;
using AdminStudio.SCCM.Control.MsixSigning.PfxCertificateInfo;
using AdminStudio.SCCM.Control.MsixSigning.SignPackageService;
using AdminStudio.SCCM.Control.Properties;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace AdminStudio.SCCM.Control.MsixSigning
{
    public partial class SignPackageControl : Form
    {
        private readonly string _connectionString;
        private readonly long _packageId;

        public SignPackageControl(string connectionString, long packageId)
        {
            _connectionString = connectionString;
            _packageId = packageId;
            InitializeComponent();
            // Must run after InitializeComponent, because it uses the designer-created combo box.
            InitializeControls();
        }

        private void cmbEditCertInfoType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clears the result text from an earlier attempt when the certificate input type
            // changes.
            lblSignResult.Text = string.Empty;
            string selectedType = cmbEditCertInfoType.SelectedItem.ToString();
            LoadCertificateInfoControl(selectedType);
        }

        private void btnSign_Click(object sender, EventArgs e)
        {
            // Invalid input stops here, so no certificate is built and nothing is signed.
            if (!ValidateCertificateInformation())
            {
                return;
            }

            // With an empty panel, or a first control that is not a binder, the click does
            // nothing.
            if (panelPfx.Controls.Count > 0 && panelPfx.Controls[0] is IPfxCertificateModelBinder)
            {
                PfxCertificate certificate =
                    ((IPfxCertificateModelBinder) panelPfx.Controls[0]).BuildCertificateInfo();
                // A null certificate means the entered values could not be turned into certificate
                // information.
                if (certificate == null)
                {
                    XtraMessageBox.Show(Resources.Msg_Error_BuildCertInfo, "Sign Package Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    SignPackage(certificate);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private bool ValidateCertificateInformation()
        {
            if (panelPfx.Controls.Count > 0)
            {
                // ValidateChildren raises validation on the child's controls. A first control that
                // is not a UserControl yields false and blocks signing. An empty panel yields
                // true, but btnSign_Click then skips signing anyway.
                return (panelPfx.Controls[0] as UserControl)?.ValidateChildren() ?? false;
            }

            return true;
        }

        /// <summary>
        ///     Initializes certificate info combo box and loads first entry based on certificate info.
        /// </summary>
        private void InitializeControls()
        {
            cmbEditCertInfoType.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;

            ComboBoxItemCollection itemCollection = cmbEditCertInfoType.Properties.Items;

            // Item order sets the indexes: 0 is PfxFile and 1 is CertificateName, so the default
            // selection below is the PFX file input.
            itemCollection.Add(new ComboBoxItem(PfxCertificateInfoType.PfxFile.GetEnumDescription()));
            itemCollection.Add(new ComboBoxItem(PfxCertificateInfoType.CertificateName.GetEnumDescription()));

            cmbEditCertInfoType.SelectedIndex = 0;
        }

        /// <summary>
        ///     Loads pfx information control based on selected Pfx certification info type.
        /// </summary>
        private void LoadCertificateInfoControl(string selectedType)
        {
            // Maps the display text back to the enum. Unknown text gives None, which matches no
            // case, so nothing is added to the panel.
            PfxCertificateInfoType pfxCertificateInfoType =
                selectedType.GetEnumFromDescription(PfxCertificateInfoType.None);

            switch (pfxCertificateInfoType)
            {
                case PfxCertificateInfoType.PfxFile:
                    panelPfx.AddControlToPanel(new PfxFileInformationUserControl());
                    break;

                case PfxCertificateInfoType.CertificateName:
                    panelPfx.AddControlToPanel(new PfxCertNameUserControl());
                    break;
            }
        }

        private void SignPackage(PfxCertificate certificate)
        {
            try
            {
                SignPackageService.SignPackageService signPackageService =
                    new SignPackageService.SignPackageService();
                // A missing package gives null here, so the service receives a null file name and
                // its result decides what follows. Any exception from lookup, signing or saving is
                // shown below, and the dialog stays open.
                ASCMPackage package = GetPackage(_packageId);
                SignPackageResult signPackageResult = signPackageService.SignPackage(certificate, package?.FileName);
                UpdateIsSignedFlag(package, signPackageResult);
                DisplaySignResult(signPackageResult);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Sign Package Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private ASCMPackage GetPackage(long packageId)
        {
            // Drops everything up to and including the first ';'. For example,
            // "A;Server=s;Database=d" becomes "Server=s;Database=d". With no ';', IndexOf returns
            // -1, Remove(0, 0) runs, and the string is used whole.
            ClientDataLayer clientDataLayer = new ClientDataLayer(_connectionString.Remove(0, _connectionString.IndexOf(';') + 1));
            ASCMPackage package = clientDataLayer.FindObject<ASCMPackage>(new BinaryOperator("RowID", packageId));
            return package;
        }

        private void UpdateIsSignedFlag(ASCMPackage package, SignPackageResult signPackageResult)
        {
            // Only Succeeded and CompletedWithWarnings mark the package as signed. Every other
            // result leaves the record unchanged.
            if (signPackageResult.SignResultType == SignResultType.Succeeded ||
                signPackageResult.SignResultType == SignResultType.CompletedWithWarnings)
            {
                // Looks for the csMsixCustomTable row whose key matches IsSigned, ignoring case.
                // If there is no package or no such row, the update is skipped with a warning.
                ASCMPackageData isSignedData = package?.ASCMPackageDatas.FirstOrDefault(data =>
                    data.StorageName == "csMsixCustomTable" && data.EntityKey.EqualsIgnoreCase("IsSigned"));

                if(package == null || isSignedData == null)
                {
                    Logging.logger.Warn("Package or package data found null. Skipping updating IsSigned flag.");
                    return;
                }

                // Stores "1" and takes the file's current UTC write time, so the saved date
                // matches the file after signing.
                isSignedData.EntityValue = "1";
                package.FileModifiedDate = File.GetLastWriteTimeUtc(package.FileName);

                package.Save();
                // The package and its data row are saved in two separate calls, package first.
                isSignedData.Save();
            }
        }

        private void DisplaySignResult(SignPackageResult signPackageResult)
        {
            switch (signPackageResult.SignResultType)
            {
                // These three results show an error and keep the dialog open so the user can
                // change the certificate and retry.
                case SignResultType.Failed:
                case SignResultType.PackageNotFound:
                case SignResultType.SignToolNotFound:
                    XtraMessageBox.Show(signPackageResult.Message, "Sign Package Error", MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    break;
                case SignResultType.CompletedWithWarnings:
                    // With only an OK button, the dialog closes once the message returns OK. Any
                    // result type not listed here does nothing.
                    if (XtraMessageBox.Show(signPackageResult.Message, "Sign Package Warning", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning) == DialogResult.OK)
                    {
                        Close();
                    }

                    break;
                case SignResultType.Succeeded:
                    if (XtraMessageBox.Show(signPackageResult.Message, "Sign Package", MessageBoxButtons.OK,
                            MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        Close();
                    }
                    break;
            }
        }
    }
}
