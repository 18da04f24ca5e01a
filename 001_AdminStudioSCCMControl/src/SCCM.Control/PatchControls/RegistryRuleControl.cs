/*
 * Edits one registry rule in a DevExpress WinForms user control and checks its fields as the user
 * types and when focus leaves. The applicability radio group has two modes, 0 and 1. The mode
 * picks which list fills the data type combo, and whether the default-value check or the operators
 * group is enabled. It also decides whether a value name is required. The version check box swaps
 * the operator list, and makes the value be checked as a Version instead of a digits-only DWORD.
 * All checks share one ControlValidator and the errorProvider, and a mode or version change clears
 * the errors and re-validates the enabled children.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using AdminStudio.Utilities.Provider;

namespace AdminStudio.SCCM.Control.PatchControls
{
    public partial class RegistryRuleControl : DevExpress.XtraEditors.XtraUserControl, IPatchControl
    {
        #region Declarations and Constructor

        #region Enums

        /// <summary>
        /// Picks the check chain in ValidateAndReturn: Empty only requires a value, while Type also
        /// requires that the value converts to the type argument.
        /// </summary>
        private enum ValidationType
        {
            Empty,
            Type
        }

        #endregion
        
        #region Private Properties
        
        /// <summary>
        /// The four lists hold enum descriptions. They are filled once in the constructor, and
        /// GetComboxboxData picks one of them by mode and version state.
        /// </summary>
        private List<string> TargetComputerRegistries { get; }

        private List<string> Registries { get; }

        private List<string> VersionOperators { get; }

        private List<string> Operators { get; }

        #endregion

        #region Declarations

        /// <summary>
        /// Shared by every check and reporting through errorProvider. Each use calls Reset first so
        /// that results from an earlier chain do not carry over.
        /// </summary>
        private ControlValidator _controlValidator;

        internal const string ERROR_VALID_DWORD = "A valid DWORD value is required.";
        /// <summary>
        /// Anchored to one to ten ASCII digits. "123" and "0123456789" match, while "", "-1" and
        /// "12a" do not.
        /// </summary>
        private string numericRegex = "^[0-9]{1,10}$";

        #endregion

        public RegistryRuleControl()
        {
            // This is a static BaseEdit setting, so it applies to every editor in the process. It
            // is set before InitializeComponent creates this control's editors.
            DevExpress.XtraEditors.BaseEdit.DefaultErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            
            InitializeComponent();

            // Needs errorProvider, which InitializeComponent creates, so it must come after that
            // call.
            _controlValidator = new ControlValidator(errorProvider);
            this.TargetComputerRegistries = GeneralUtilities.GetEnumDescriptionValues(typeof(TargetComputerRegistryDataType));
            this.Registries = GeneralUtilities.GetEnumDescriptionValues(typeof(RegistryDataType));
            this.VersionOperators = GeneralUtilities.GetEnumDescriptionValues(typeof(VersionOperators));
            this.Operators = GeneralUtilities.GetEnumDescriptionValues(typeof(Operators));

            // Must run after the four lists are filled, because it reads them through
            // GetComboxboxData.
            InitializeDefaultValues();
        }

        #endregion

        #region Initialization

        private void InitializeDefaultValues()
        {
            // Only mode 1 enables the operators group, in EnableControls.
            groupControlRegistryOperators.Enabled = false;
            // With text editing disabled, both combos accept only items from their lists.
            comboBoxEditDataType.Properties.TextEditStyle = comboBoxEditOperator.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            
            comboBoxEditOperator.SetDataSource(GetComboxboxData(RegistryActionType.Operator), 0);

            rdoGrpRegistryApplicability.SelectedIndex = 0;
        }

        /// <summary>
        /// Gets the source for registry combobox.
        /// </summary>        
        private List<string> GetComboxboxData(RegistryActionType enumType)
        {
            // Mode 0 gives TargetComputerRegistries and mode 1 gives Registries. For operators,
            // VersionOperators is returned only in mode 1 with version checked, and Operators
            // otherwise.
            if (enumType == RegistryActionType.Registry)
                return rdoGrpRegistryApplicability.SelectedIndex == 0 ? TargetComputerRegistries : Registries;
            return ((rdoGrpRegistryApplicability.SelectedIndex == 1 && chkVersion.Checked) ? VersionOperators : Operators);
        }

        #endregion 

        #region Control Events

        private void chkDefaultValue_CheckedChanged(object sender, EventArgs e)
        {
            // A default value needs no data type or value. In mode 0 the data type is also set to
            // the RegistrySize description.
            groupControlDataType.Enabled = !chkDefaultValue.Checked;
            groupControlRegistryValue.Enabled = !chkDefaultValue.Checked;
            if (rdoGrpRegistryApplicability.SelectedIndex == 0 && chkDefaultValue.Checked)
            {
                comboBoxEditDataType.SelectedItem = GeneralUtilities.GetEnumDescription(RegistryDataType.RegistrySize);
            }
        }

        private void rdoGrpRegistryApplicability_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unchecking the default value fires its own handler, which re-enables both groups.
            // EnableControls then runs afterwards to set the final enabled state for the new mode.
            comboBoxEditOperator.SelectedIndex = 0;
            comboBoxEditDataType.SetDataSource(GetComboxboxData(RegistryActionType.Registry), 0);
            chkDefaultValue.Checked = false;            
            EnableControls();
            ValidateRegistryChildren();
        }

        private void EnableControls()
        {
            chkDefaultValue.Enabled = (rdoGrpRegistryApplicability.SelectedIndex == 0);
            groupControlRegistryOperators.Enabled = (rdoGrpRegistryApplicability.SelectedIndex == 1);
            // Mode 1 without version enables the group, and so does mode 0 without a default
            // value. Every other case disables it.
            groupControlDataType.Enabled = ((rdoGrpRegistryApplicability.SelectedIndex == 1 && !chkVersion.Checked) || (rdoGrpRegistryApplicability.SelectedIndex == 0 && !chkDefaultValue.Checked));
        }

        private void chkVersion_CheckedChanged(object sender, EventArgs e)
        {
            // The version state decides which operator list applies, so the combo is reloaded and
            // the fields are re-validated.
            groupControlDataType.Enabled = (rdoGrpRegistryApplicability.SelectedIndex == 1 && !chkVersion.Checked);
            comboBoxEditOperator.SetDataSource(GetComboxboxData(RegistryActionType.Operator), 0);
            ValidateRegistryChildren();
        }

        #region KeyValidations

        private void txtSubKey_Properties_Validating(object sender, CancelEventArgs e)
        {
            // The sub key is always required, and cancelling keeps focus on the empty field.
            e.Cancel = !_controlValidator.Reset().ValidateEmptyValue(txtSubKey).Result;
        }

        private void textEditValueName_Validating(object sender, CancelEventArgs e)
        {
            // The value name is required only in mode 1.
            if (rdoGrpRegistryApplicability.SelectedIndex == 1)
                e.Cancel = !_controlValidator.Reset().ValidateEmptyValue(textEditValueName).Result;
        }
                
        private void textEditRegValue_Validating(object sender, CancelEventArgs e)
        {           
            TextEdit textEditRuleRegValue = (TextEdit)sender;
            // Clearing first stops an old error from staying after the text is corrected.
            errorProvider.SetError(textEditRuleRegValue, string.Empty);
            if (chkVersion.Checked)
            {
                // In version mode the value must be present and parse as a Version, or focus
                // cannot leave.
                e.Cancel = !ValidateAndReturn<Version>(textEditRuleRegValue, ValidationType.Type, textEditRuleRegValue.Text);
                return;
            }
            // Data type index 0 is checked as a DWORD. Blank or non-digit text, such as "12a",
            // sets the error here but does not cancel.
            if (!(chkVersion.Checked) && comboBoxEditDataType.SelectedIndex == 0)
            {                
                if (string.IsNullOrEmpty(textEditRuleRegValue.Text.Trim()) | (!string.IsNullOrEmpty(textEditRuleRegValue.Text.Trim()) && !new Regex(numericRegex).IsMatch(textEditRegValue.Text)))
                {
                    errorProvider.SetError(textEditRuleRegValue, ERROR_VALID_DWORD);
                }
            }
        }
             
        private void comboBoxEditDataType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only mode 1 re-checks the value when the data type changes. Index 0 with text "abc"
            // sets the error, and any other case clears it.
            bool isNotValid = rdoGrpRegistryApplicability.SelectedIndex == 1 && comboBoxEditDataType.SelectedIndex == 0 &&
                !new Regex(numericRegex).IsMatch(textEditRegValue.Text);
            ValidateRegistryValue(textEditRegValue, isNotValid, ERROR_VALID_DWORD);
        }

        private void RegistryRuleControl_Validating(object sender, CancelEventArgs e)
        {
            // The Enabled constraint skips controls in disabled groups, so their checks do not
            // run.
            this.ValidateChildren(System.Windows.Forms.ValidationConstraints.Enabled);
        }

        private void ValidateRegistryChildren()
        {
            // Clearing all errors first removes marks left on controls that a mode change has now
            // disabled.
            errorProvider.ClearErrors();
            this.ValidateChildren(System.Windows.Forms.ValidationConstraints.Enabled);
        }

        private void textEditRegValue_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            errorProvider.SetError(textEditRegValue, string.Empty);
            if (!chkVersion.Checked)
            {
                // Uses e.NewValue, the pending text, because Text still holds the value from
                // before the change.
                bool isNotValid = !(new Regex(numericRegex).IsMatch(e.NewValue.ToString())) && comboBoxEditDataType.SelectedIndex == 0;
                ValidateRegistryValue(textEditRegValue, isNotValid, ERROR_VALID_DWORD);
                return;
            }
            bool result = ValidateAndReturn<Version>(textEditRegValue, ValidationType.Type, textEditRegValue.Text);
            // Replaces the validator's message with the version format hint when the check fails,
            // or clears it when the check passes.
            errorProvider.SetError(textEditRegValue, result == false ? "if supplied, a version must be in format x.x.x.x, i.e. 4.0.1.3" : string.Empty);
        }

        /// <summary>
        /// Doing validations and returning boolean
        /// </summary>        
        private  bool ValidateAndReturn<T>(BaseEdit control, ValidationType validationType, string updatedValue)            
        {
            switch (validationType)
            {
                case ValidationType.Empty:
                    return _controlValidator.Reset().ValidateEmptyValue(control).Result;
                case ValidationType.Type:
                    // Chains the empty check and then the type check. Result is false if either
                    // one fails.
                    return _controlValidator.Reset().ValidateEmptyValue(control).ValidateType<T>(control).Result;
                default:
                    // Not reached with the two defined values, and it reports failure.
                    return false;
            }
        }

        private void txtSubKey_EditValueChanging(Object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {            
            // The result is discarded, so this runs the empty check while the user types without
            // blocking the edit. The updatedValue argument is not used by ValidateAndReturn.
            ValidateAndReturn<bool>(txtSubKey, ValidationType.Empty, txtSubKey.Text);
        }

        private void textEditValueName_EditValueChanging(Object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // As in the Validating handler, the value name is checked only in mode 1.
            if (rdoGrpRegistryApplicability.SelectedIndex == 1)                        
                ValidateAndReturn<bool>(textEditValueName, ValidationType.Empty, txtSubKey.Text);
        }

        /// <summary>
        /// Sets errorMessage on the control when isNotValid is true, and otherwise clears its
        /// error.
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
        #endregion 

        #endregion
    }
}
