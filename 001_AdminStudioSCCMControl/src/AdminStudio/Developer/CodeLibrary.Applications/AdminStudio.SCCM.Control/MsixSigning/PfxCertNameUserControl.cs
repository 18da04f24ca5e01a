/*
 * A certificate picker control: the user chooses a store location, then a store name, then one of
 * the certificate subjects read from that store, and can view the chosen certificate's details.
 * Each combo box is enabled only after the one before it has a selection. Every change of location
 * or store reloads the subject list through StoreSigningService. BuildCertificateInfo turns the
 * three selections into a PfxCertificateNameInfo, and ValidateChildren checks first that a subject
 * is chosen.
 */
using System.Windows.Forms;
using AdminStudio.Logger;
using AdminStudio.SCCM.Control.MsixSigning.PfxCertificateInfo;
using AdminStudio.Signing.StoreSigning;
using AdminStudio.Utilities.Provider;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;

namespace AdminStudio.SCCM.Control.MsixSigning
{
    public partial class PfxCertNameUserControl : UserControl, IPfxCertificateModelBinder
    {
        public PfxCertNameUserControl()
        {
            InitializeComponent();

            // Only the store location combo starts enabled, so a store name can't be chosen before
            // a location.
            buttonViewDetails.Enabled = false;
            comboBoxStoreName.Enabled = false;
            comboBoxSubject.Enabled = false;
        }

        public PfxCertificate BuildCertificateInfo()
        {
            // The location and store name are cast from SelectedIndex, so each combo's item order
            // must match its enum's order: index 1 ("User") becomes Store value 1. With no subject
            // chosen, SelectedItem is null here.
            var certificateNameInfo = new PfxCertificateNameInfo(
                ((CertSubjectInfo)comboBoxSubject.SelectedItem).SubjectCommonName(),
                (Store)comboBoxStoreLocation.SelectedIndex,
                ((StoreName)comboBoxStoreName.SelectedIndex).GetEnumDescription());
            return certificateNameInfo;
        }

        public override bool ValidateChildren()
        {
            // Short-circuits: when no subject is chosen, the error box is shown and the base
            // validation is skipped.
            return ValidateCertNameInfo() && base.ValidateChildren();
        }

        private bool ValidateCertNameInfo()
        {
            // Trim makes a subject text of only spaces count as empty.
            if (string.IsNullOrEmpty(comboBoxSubject.Text.Trim()))
            {
                XtraMessageBox.Show("Select a certificate subject", "Certificate Subject", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private void HandleCertDetailsBtnVisibility()
        {
            // Sets Enabled, not Visible, and tests only whether the subject text is empty.
            buttonViewDetails.Enabled = !string.IsNullOrEmpty(comboBoxSubject.Text);
        }

        private void comboBoxSubject_SelectedIndexChanged(object sender, EventArgs e)
        {
            HandleCertDetailsBtnVisibility();
        }

        private void comboBoxStoreLocation_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxStoreName.Enabled = true;
            PopulateSubjectsFromCurrentStore();
            HandleCertDetailsBtnVisibility();
        }

        private void comboBoxStoreName_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxSubject.Enabled = true;
            PopulateSubjectsFromCurrentStore();
            HandleCertDetailsBtnVisibility();
        }

        private bool PopulateSubjectsFromCurrentStore()
        {
            // Clearing the items and text first drops the previous store's subjects and leaves the
            // subject text empty, so the details button is disabled until a new subject is picked.
            comboBoxSubject.Properties.Items.Clear();
            comboBoxSubject.ResetText();

            var storeName = ((StoreName)comboBoxStoreName.SelectedIndex).GetEnumDescription();
            // The location is passed as its display text ("Machine" or "User"), not as an index.
            var storeLocation = comboBoxStoreLocation.Text;

            if (string.IsNullOrEmpty(storeName) || string.IsNullOrEmpty(storeLocation))
            {
                return false;
            }

            StoreSigningService storeSigningService = new StoreSigningService();
            List<Tuple<string, string, string>> resultSubjectsWithThumbPrints = storeSigningService.ExtractStoreSubjects(storeName, storeLocation, Logging.logger);
            List<CertSubjectInfo> subs = new List<CertSubjectInfo>();

            foreach (Tuple<string, string, string> subjectInfoTuple in resultSubjectsWithThumbPrints)
            {
                // Tuple items map in order to the CertSubjectInfo constructor's three arguments.
                subs.Add(new CertSubjectInfo(subjectInfoTuple.Item1, subjectInfoTuple.Item2, subjectInfoTuple.Item3));
            }

            comboBoxSubject.Properties.Items.AddRange(subs);

            // Reports whether the store held any subject.
            return resultSubjectsWithThumbPrints.Count > 0;
        }

        private void viewButtonClick(object sender, EventArgs e)
        {
            // The thumbprint, not the subject name, picks out the certificate to display.
            CertSubjectInfo selectedCert = (CertSubjectInfo)comboBoxSubject.SelectedItem;

            StoreSigningService storeSigningService = new StoreSigningService();
            storeSigningService.DisplayCertDetails(
                selectedCert.SubjectThumbPrint, 
                ((StoreName)comboBoxStoreName.SelectedIndex).GetEnumDescription(),
                comboBoxStoreLocation.Text, 
                Logging.logger);
        }
    }
}
