/*
 * Windows Forms user control, built on DevExpress editors, for editing a file-based patch rule.
 * The constructor fills four string lists from the description values of four enums and ties a
 * ControlValidator to the control's errorProvider. Validation goes through that validator or
 * through errorProvider directly. Validating handlers either cancel the focus change on empty
 * input or set and clear error messages. ValidateRegistryChildren clears the errors before
 * revalidating the enabled children, so icons from an earlier pass do not linger.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AdminStudio.SCCM.Service.Patches;

namespace AdminStudio.SCCM.Control.PatchControls
{
    public partial class FileRuleControl : XtraUserControl, IPatchControl
    {
        internal const string ERROR_VALID_DWORD = "A valid DWORD value is required.";
        /// <summary>
        /// Shared by every check; each use starts with Reset so an earlier result does not leak
        /// into the next one.
        /// </summary>
        private ControlValidator _controlValidator;

        List<string> TargetComputerRegistries { get; }
        List<string> Registries { get; }
        List<string> VersionOperators { get; }
        List<string> Operators { get; }

        /// <summary>
        /// Accepts one to ten digits only, e.g. "4294967295" matches while "12345678901" or "-1" do
        /// not.
        /// </summary>
        string numericRegex = @"^[0-9]{1,10}$";

        public FileRuleControl()
        {
            // Static setting, applied before InitializeComponent so the editors created there pick
            // up the right-middle icon placement.
            BaseEdit.DefaultErrorIconAlignment = ErrorIconAlignment.MiddleRight;

            InitializeComponent();

            _controlValidator = new ControlValidator(errorProvider);

            TargetComputerRegistries = AdminStudio.Utilities.Provider.GeneralUtilities.GetEnumDescriptionValues(typeof(TargetComputerRegistryDataType));
            Registries = AdminStudio.Utilities.Provider.GeneralUtilities.GetEnumDescriptionValues(typeof(RegistryDataType));
            VersionOperators = AdminStudio.Utilities.Provider.GeneralUtilities.GetEnumDescriptionValues(typeof(AdminStudio.SCCM.Control.PatchControls.VersionOperators));
            Operators = AdminStudio.Utilities.Provider.GeneralUtilities.GetEnumDescriptionValues(typeof(AdminStudio.SCCM.Control.PatchControls.Operators));

            InitializeDefaultValues();
        }

        private void InitializeDefaultValues()
        {
        }

        private void txtSubKey_Properties_Validating(object sender, CancelEventArgs e)
        {
            // the registry's SubKey and Value boxes, when the file is found through the registry (txtSubKey lies hidden behind the file group)
            if (!checkEdit1.Checked || sender == txtSubKey)
                return;

            // Cancelling keeps focus in the editor while it is empty and the check box is ticked.
            e.Cancel = !_controlValidator.Reset()
                .ValidateEmptyValue((BaseEdit)sender)
                .Result;

            bool isValid = ValidateAndReturn<bool>((BaseEdit)sender, ValidationType.Empty, ((BaseEdit)sender).Text);
        }

        private void RegistryRuleControl_Validating(object sender, CancelEventArgs e)
        {
            // Only enabled children are validated; disabled editors raise no errors.
            ValidateChildren(ValidationConstraints.Enabled);
        }

        private void ValidateRegistryChildren()
        {
            errorProvider.ClearErrors();
            ValidateChildren(ValidationConstraints.Enabled);
        }

        /// <summary>
        /// Builds a fresh validation chain for the requested kind and returns its combined result.
        /// </summary>
        private bool ValidateAndReturn<T>(BaseEdit control, ValidationType validationType, string updatedValue)
        {
            switch (validationType)
            {
                case ValidationType.Empty:
                    return _controlValidator.Reset()
                        .ValidateEmptyValue(control)
                        .Result;

                // Type validation first requires a non-empty value, then that the text converts to
                // T; both must pass.
                case ValidationType.Type:
                    return _controlValidator.Reset()
                        .ValidateEmptyValue(control)
                        .ValidateType<T>(control)
                        .Result;
                
                default:
                    // An unrecognised validation type counts as invalid.
                    return false;
            }
        }
            
        /// <summary>
        /// Shows errorMessage beside the control when isNotValid is true; otherwise sets an empty
        /// message, which removes the error icon.
        /// </summary>
        private void ValidateRegistryValue(BaseEdit control, bool isNotValid, string errorMessage)
        {
            if (isNotValid)
            {
                errorProvider.SetError(control, errorMessage);
            }
            else
            {
                errorProvider.SetError(control, string.Empty);
            }
        }

        private void textEditPath_Validating(object sender, CancelEventArgs e)
        {

        }

        private void textEditFileName_Validating(object sender, CancelEventArgs e)
        {

        }

        private void textEditPath_Properties_Validating(object sender, CancelEventArgs e)
        {

        }

        private void textEditFileName_Properties_Validating(object sender, CancelEventArgs e)
        {

        }

        private void textEditVersion_Properties_Validating(object sender, CancelEventArgs e)
        {

        }

        private void textEditSize_Properties_Validating(object sender, CancelEventArgs e)
        {

        }
    }
}
