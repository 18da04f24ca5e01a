/*
 * Lets the user choose one kind of system rule: Windows version, Windows language, processor
 * architecture or WMI query. Each kind is a radio button, and only the editors for the checked one
 * are enabled. The constructor fills the combos from enum descriptions and then checks the version
 * option, which runs the shared CheckedChanged handler. Choosing a named OS fills and locks the
 * five version number fields from OsVersion.VersionDetailsData, while Custom clears and unlocks
 * them. Validation goes through ValidateChildren on enabled children only, and per-field handlers
 * report errors on ErrorProvider through _controlValidator.
 */
using System.ComponentModel;
using System.Windows.Forms;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control.PatchControls
{
    /// <summary>
    /// User control to display system row details (like version, os, wmi query)
    /// </summary>
    public partial class SystemRuleControl : DevExpress.XtraEditors.XtraUserControl, IPatchControl
    {
        /// <summary>
        /// Shared checker that writes to ErrorProvider; every use calls Reset() first so results
        /// from an earlier check do not carry over.
        /// </summary>
        private ControlValidator _controlValidator;

        private bool IsVersionSelected
        {
            get { return radioButtonVersion.Checked; }
        }

        private bool IsLanguageSelected
        {
            get { return radioButtonLanguage.Checked; }
        }

        private bool IsArchitectureSelected
        {
            get { return radioButtonArchitecture.Checked; }
        }

        private bool IsQuerySelected
        {
            get { return radioButtonQuery.Checked; }
        }


        /// <summary>
        /// Constructor
        /// </summary>
        public SystemRuleControl()
        {
            // Set before InitializeComponent creates the editors.
            DevExpress.XtraEditors.BaseEdit.DefaultErrorIconAlignment = ErrorIconAlignment.MiddleRight;

            InitializeComponent();

            _controlValidator = new ControlValidator(this.ErrorProvider);

            SetComboValues();

            // This runs anyRadioOption_CheckedChanged, so the control starts with only the version
            // group enabled and validated.
            radioButtonVersion.Checked = true;
        }

        /// <summary>
        /// Populates lov comboboxes
        /// </summary>
        private void SetComboValues()
        {
            this.comboBoxOperator.SetDataSource(GeneralUtilities.GetEnumDescriptionValues(typeof(VersionOperators)), 0);

            this.comboBoxEditArchitecture.SetDataSource(GeneralUtilities.GetEnumDescriptionValues(typeof(WindowsProcessorArchitecture)), 0);

            this.comboBoxType.SetDataSource(GeneralUtilities.GetEnumDescriptionValues(typeof(WindowsVersionType)), 0);

            this.comboBoxEditLanguage.SetDataSource(GeneralUtilities.GetEnumDescriptionValues(typeof(WindowsLanguage)), 0);
            // GetHashCode on an enum gives its underlying value, so this only selects English if
            // the description list is in enum value order starting at zero.
            this.comboBoxEditLanguage.SelectedIndex = WindowsLanguage.English.GetHashCode();


            this.comboBoxEditVersion.SetDataSource(GeneralUtilities.GetEnumDescriptionValues(typeof(WindowsOsVersion)), 0);
        }

        /// <summary>
        /// Manages the order of validation for each radio option checked
        /// </summary>
        private void anyRadioOption_CheckedChanged(object sender, System.EventArgs e)
        {
            // Drops errors left by the previously selected option before the editors are
            // re-enabled.
            ErrorProvider.ClearErrors();

            groupControlWmiQuery.Enabled = this.IsQuerySelected;
            comboBoxEditArchitecture.Enabled = this.IsArchitectureSelected;
            comboBoxEditLanguage.Enabled = this.IsLanguageSelected;
            groupControlVersion.Enabled = this.IsVersionSelected;

            // Disabled groups are skipped here, so only the newly selected option is checked.
            ValidateControl();
        }

        /// <summary>
        /// Validate Patch details system row control
        /// </summary>
        private void systemRuleControl_Validating(object sender, CancelEventArgs e)
        {
            ValidateControl();
        }

        /// <summary>
        /// Once true, version_Validating stops checking fields; it is reset when Custom is chosen
        /// or when all five version fields are blank.
        /// </summary>
        bool _IsVersionValid = false;

        private void version_Validating(object sender, CancelEventArgs e)
        {
            TextEdit editText = (TextEdit)sender;

            if (this.IsVersionSelected && !_IsVersionValid)
            {
                // For example "6" passes both checks, "" fails the empty check and "6a" fails the
                // int check; a failure leaves the error icon showing but does not set e.Cancel.
                if (_controlValidator.Reset().ValidateEmptyValue(editText).ValidateType<int>(editText).Result)
                {
                    ErrorProvider.ClearErrors();

                    _IsVersionValid = true;
                }
            }
        }

        private void wmiQuery_Validating(object sender, CancelEventArgs e)
        {
            if (this.IsQuerySelected)
                e.Cancel = !_controlValidator.Reset().ValidateEmptyValue(this.TextWmiQuery).Result;
        }

        /// <summary>
        /// Populates details based on windows os name
        /// </summary>
        private void comboBoxEditVersion_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A description that matches no enum value is treated as Custom.
            var selectedOS = GeneralUtilities.GetEnumFromDescription<WindowsOsVersion>(this.comboBoxEditVersion.SelectedItem.ToString(), WindowsOsVersion.Custom);

            if (selectedOS == WindowsOsVersion.Custom)
            {
                panelVersion.Enabled = true;

                textEditMajorVersion.Text = null;
                textEditMinorVersion.Text = null;
                textEditBuildNum.Text = null;
                textEditSpMajorVersion.Text = null;
                textEditSpMinorVersion.Text = null;

                _IsVersionValid = false;

                // Revalidates so the now-empty fields show their errors straight away.
                ValidateControl();

                return;
            }
            panelVersion.Enabled = false;
            ErrorProvider.ClearErrors();

            var osVersion = OsVersion.VersionDetailsData[GeneralUtilities.GetEnumFromDescription<WindowsOsVersion>(this.comboBoxEditVersion.SelectedItem.ToString(), WindowsOsVersion.Custom)];

            textEditMajorVersion.Text = osVersion.MajorMinorBuild.Major.ToString();
            textEditMinorVersion.Text = osVersion.MajorMinorBuild.Minor.ToString();
            // A negative build means the OS has no fixed build number, so the field is left blank.
            textEditBuildNum.Text = osVersion.MajorMinorBuild.Build < 0 ? null : osVersion.MajorMinorBuild.Build.ToString();
            textEditSpMajorVersion.Text = osVersion.SpMajorMinor.Major.ToString();
            textEditSpMinorVersion.Text = osVersion.SpMajorMinor.Minor.ToString();
            this.comboBoxType.EditValue = osVersion.VersionType;
        }

        private void textEdit_VersionChanged(object sender, System.EventArgs e)
        {
            // Runs on Leave; only when every field is blank does it re-arm the checks and
            // revalidate.
            if (textEditBuildNum.Text.IsNullOrEmptyOrWhiteSpace() && textEditMajorVersion.Text.IsNullOrEmptyOrWhiteSpace() &&
                textEditMinorVersion.Text.IsNullOrEmptyOrWhiteSpace() && textEditSpMajorVersion.Text.IsNullOrEmptyOrWhiteSpace() &&
                textEditSpMinorVersion.Text.IsNullOrEmptyOrWhiteSpace())
            {
                _IsVersionValid = false;
                ValidateControl();
            }
        }

        public bool ValidateControl()
        {
            // True only if every enabled child passes its Validating handler.
            return ValidateChildren(ValidationConstraints.Enabled);
        }
    }
}
