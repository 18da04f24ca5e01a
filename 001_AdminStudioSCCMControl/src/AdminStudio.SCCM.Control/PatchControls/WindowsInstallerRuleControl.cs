/*
 * Hosts the editors for a Windows Installer rule: product, patch and version fields in one group,
 * and component product codes and names in another, with a pair of option buttons choosing which
 * group is active. Each text editor is checked as its value changes and when it loses focus,
 * through ValidateAndReturn, which records the outcome under the editor's name in _controls.
 * Setting IsValidState then turns that record into the OK button state of the parent
 * RuleTypeControl: OK is enabled only while no recorded editor is invalid. Switching the option
 * resets the records so that the inactive group cannot block OK, then revalidates the active
 * group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using AdminStudio.SCCM.Model.Disconnected;
using AdminStudio.SCCM.Model;

namespace AdminStudio.SCCM.Control.PatchControls
{
    public partial class WindowsInstallerRuleControl : XtraUserControl, IPatchControl, INotifyPropertyChanged
    {
        #region Fields

        /// <summary>
        /// Maps each editor's Name to its last validation result. Any false entry disables OK on
        /// the parent form. Entries start true, so OK is not blocked before the user edits
        /// anything.
        /// </summary>
        private Dictionary<string, bool> _controls = new Dictionary<string, bool>();
        private ControlValidator _controlValidator;
        private bool _isValidState;

        #endregion Fields

        #region Validation types

        /// <summary>
        /// Selects the checks ValidateAndReturn runs: non-empty only, parse-as-T only, or both in
        /// that order.
        /// </summary>
        private enum ValidationType
        {
            Empty,
            Type,
            Both
        }
        #endregion

        #region Properties

        /// <summary>
        /// Gets a System.Boolean value indicating the current option is Product or Patch
        /// </summary>
        private bool IsProductSelected
        {
            get { return optionButtonProduct.Checked; }
        }

        /// <summary>
        /// Gets a System.Boolean value indicating the current option is Component or Feature
        /// </summary>
        private bool IsComponentSelected
        {
            get { return optionButtonComponent.Checked; }
        }

        /// <summary>
        /// Gets a System.Boolean value indicating if the rule control state is valid
        /// </summary>
        public bool IsValidState
        {
            // OK follows the _controls entries and not this flag. For example, the ParentChanged
            // handler sets false here, yet OK still comes out enabled if every entry is true.
            get
            {
                return _isValidState;
            }
            set
            {
                _isValidState = value;
                OnPropertyChanged();
            }
        }

        #endregion Properties

        #region Methods
                
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Expects the parent form to be a RuleTypeControl. While the control has no parent form,
        /// the flags are still recorded but OK is not touched.
        /// </summary>
        private void OnPropertyChanged()
        {
            if (ParentForm != null)
                ((RuleTypeControl)ParentForm).EnableOkButton = !_controls.ContainsValue(false);
        }

        #endregion Methods
        #region Constructor

        public WindowsInstallerRuleControl()
        {
            // DefaultErrorIconAlignment is a static BaseEdit setting, so it is assigned before
            // InitializeComponent creates the editors.
            BaseEdit.DefaultErrorIconAlignment = ErrorIconAlignment.MiddleRight;
            InitializeComponent();
            this._controlValidator = new ControlValidator(this.errorProvider);
            // The component group starts disabled, which matches the product option being the
            // starting choice.
            this.groupControlComp.Enabled = false;
            this.ParentChanged += new System.EventHandler(this.WindowsInstallerRuleControl_ParentChanged);

            PropertyChanged += this.WindowsInstallerRuleControl_PropertyChanged;
            // Registers only the TextEdits that sit directly inside a top-level GroupControl, each
            // marked valid. Add throws if two such editors share a Name.
            this.Controls.OfType<GroupControl>().ToList().ForEach(x => x.Controls.OfType<TextEdit>().ToList().ForEach(y => this._controls.Add(y.Name, true)));
            this.textEditProductCode.ResetText();
        }

        private void WindowsInstallerRuleControl_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsValidState)));
        }

        #endregion Constructor

        #region Events

        private void textEditProductCode_Validating(object sender, CancelEventArgs e)
        {
            // In component mode the product fields are ignored, so any error is cleared and focus
            // may leave.
            if (this.IsComponentSelected)
            {
                this.errorProvider.ClearErrors();
                e.Cancel = false;
                return;
            }

            // Both means the field must be non-empty and must parse as a Guid. Cancelling keeps
            // the focus in the field until it does.
            this.IsValidState = ValidateAndReturn<Guid>(this.textEditProductCode, ValidationType.Both);
            e.Cancel = !IsValidState;
        }

        private void textEditProductCode_EditValueChanging(object sender, ChangingEventArgs e)
        {
            IsValidState = ValidateAndReturn<Guid>(this.textEditProductCode, ValidationType.Both);
        }

        private void textEditPatchCode_Validating(object sender, CancelEventArgs e)
        {
            if (IsComponentSelected)
                return;

            // Type only, so unlike the product code this field is not checked for emptiness here.
            IsValidState = ValidateAndReturn<Guid>(this.textEditPatchCode, ValidationType.Type);
            e.Cancel = !IsValidState;
        }

        private void textEditPatchCode_EditValueChanging(object sender, ChangingEventArgs e)
        {
            IsValidState = ValidateAndReturn<Guid>(this.textEditPatchCode, ValidationType.Type);
        }

        private void textEditMaximumVersion_Validating(object sender, CancelEventArgs e)
        {
            if (IsComponentSelected)
                return;

            // The maximum and minimum version fields must parse as a Version. Their two values are
            // not compared with each other.
            IsValidState = ValidateAndReturn<Version>(this.textEditMaximumVersion, ValidationType.Type);
            e.Cancel = !IsValidState;
        }

        private void textEditMaximumVersion_EditValueChanging(object sender, ChangingEventArgs e)
        {
            IsValidState = ValidateAndReturn<Version>(this.textEditMaximumVersion, ValidationType.Type);
        }

        private void textEditMinimumVersion_Validating(object sender, CancelEventArgs e)
        {
            if (IsComponentSelected)
                return;
            IsValidState = ValidateAndReturn<Version>(this.textEditMinimumVersion, ValidationType.Type);
            e.Cancel = !IsValidState;
        }

        private void textEditMinimumVersion_EditValueChanging(object sender, ChangingEventArgs e)
        {
            IsValidState = ValidateAndReturn<Version>(this.textEditMinimumVersion, ValidationType.Type);
        }

        private void textEditCompProductCode_Validating(object sender, CancelEventArgs e)
        {
            // Mirrors the product-code check for component mode: in product mode these fields are
            // skipped.
            if (this.IsProductSelected)
            {
                this.errorProvider.ClearErrors();
                e.Cancel = false;
                return;
            }

            this.IsValidState = ValidateAndReturn<Guid>(this.textEditCompProductCode, ValidationType.Both);
            e.Cancel = !IsValidState;
        }

        private void textEditCompProductCode_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The same result also enables the add button, so only a non-empty, Guid-parsable
            // product code can be added to listBoxControl1.
            this.IsValidState = this.buttonProdCodeAdd.Enabled = ValidateAndReturn<Guid>(this.textEditCompProductCode, ValidationType.Both);
        }

        private void textEditCompName_Validating(object sender, CancelEventArgs e)
        {
            if (this.IsProductSelected)
            {
                this.errorProvider.ClearErrors();
                e.Cancel = false;
                return;
            }
            // Only emptiness is checked. The Guid type argument has no effect for
            // ValidationType.Empty.
            this.IsValidState = ValidateAndReturn<Guid>(this.textEditCompName, ValidationType.Empty);
            e.Cancel = !IsValidState;
        }

        private void textEditCompName_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The same result gates buttonCompAdd, so only a non-empty name can be added to
            // listBoxControl2.
            this.IsValidState = this.buttonCompAdd.Enabled = ValidateAndReturn<Guid>(this.textEditCompName, ValidationType.Empty);
        }

        private void buttonProdCodeAdd_Click(object sender, EventArgs e)
        {
            this.listBoxControl1.Items.Add(this.textEditCompProductCode.Text);
        }

        private void buttonProdCodeDelete_Click(object sender, EventArgs e)
        {
            this.listBoxControl1.Items.Remove(this.listBoxControl1.SelectedItem);
        }

        private void listBoxControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which keeps delete disabled.
            this.buttonProdCodeDelete.Enabled = this.listBoxControl1.SelectedIndex >= 0;
        }

        private void buttonCompAdd_Click(object sender, EventArgs e)
        {
            this.listBoxControl2.Items.Add(this.textEditCompName.Text);
            this.buttonCompClear.Enabled = true;
        }

        private void buttonCompDelete_Click(object sender, EventArgs e)
        {
            this.listBoxControl2.Items.Remove(this.listBoxControl2.SelectedItem);
            // Clear stays enabled only while listBoxControl2 still holds items.
            this.buttonCompClear.Enabled = this.listBoxControl2.Items.Count > 0;
        }

        private void buttonCompClear_Click(object sender, EventArgs e)
        {
            this.listBoxControl2.Items.Clear();
            this.buttonCompClear.Enabled = false;
        }

        private void listBoxControl2_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.buttonCompDelete.Enabled = this.listBoxControl2.SelectedIndex >= 0;
        }

        private void optionButtonProduct_CheckedChanged(object sender, EventArgs e)
        {
            // Reads both option buttons, so the two groups are always enabled opposite to each
            // other whichever button raised the event.
            this.groupControlProduct.Enabled = this.optionButtonProduct.Checked;
            this.groupControlComp.Enabled = this.optionButtonComponent.Checked;
            // The reset must run before ValidateChildren. With ValidationConstraints.Enabled only
            // the editors in the now-enabled group raise Validating, and those handlers overwrite
            // the entries the reset set to false.
            ResetValidators();
            ValidateChildren(ValidationConstraints.Enabled);
        }

        private void ResetValidators()
        {
            // ClearErrors removes the error icons left by the previously active group.
            this.errorProvider.ClearErrors();

            // In product mode these four entries become false until revalidated, and the component
            // entries become true so the disabled group cannot hold OK off. In component mode the
            // values are swapped.
            this._controls[this.textEditProductCode.Name] = this._controls[this.textEditPatchCode.Name] = this._controls[this.textEditMaximumVersion.Name] =
            this._controls[this.textEditMinimumVersion.Name] = this.IsComponentSelected;

            this._controls[this.textEditCompName.Name] = this._controls[this.textEditCompProductCode.Name] = this.IsProductSelected;
        }

        #endregion Events

        #region General

        private void WindowsInstallerRuleControl_ParentChanged(object sender, System.EventArgs e)
        {
            IsValidState = false;
        }

        /// <summary>
        /// Each call starts from _controlValidator.Reset(), so no result carries over from an
        /// earlier editor. The chained checks combine into Result.
        /// </summary>
        private bool ValidateAndReturn<T>(BaseEdit textEdit, ValidationType validationType)
        {
            bool result = false;
            switch (validationType)
            {
                case ValidationType.Both:
                    result = _controlValidator.Reset().ValidateEmptyValue(textEdit).ValidateType<T>(textEdit).Result;
                    break;
                case ValidationType.Empty:
                    result = _controlValidator.Reset().ValidateEmptyValue(textEdit).Result;
                    break;
                case ValidationType.Type:
                    result = _controlValidator.Reset().ValidateType<T>(textEdit).Result;
                    break;
            }

            // The Dictionary indexer adds the key if it is missing, so an editor not registered in
            // the constructor still gets an entry here.
            this._controls[textEdit.Name] = result;

            return result;
        }

        #endregion General
    }
}
