/*
 * Runs a multi-page wizard dialog that builds one ASCMDetectionClause of four kinds: file or
 * folder, registry, MSI product code, or script. The welcome page's radio group picks the kind.
 * SelectedPageChanging then sends the user to the matching detail page, validates it, calls
 * GetDetectionClause to build Clause, and shows Clause's summary on the completion page.
 * LoadDetectionClause fills the same controls from an existing clause for editing, and it relies
 * on the change handlers below, which clear and repopulate dependent fields, so the order of its
 * assignments matters. Between ranges are stored as "min,max" and One of/None of lists as
 * comma-joined values; these are converted to and from newline-separated text boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;

using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraWizard;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Control.Properties;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Service;
using DevExpress.XtraEditors;
using System.Linq;
using AdminStudio.Utilities.Provider;
using AdminStudio.Utilities;

namespace AdminStudio.SCCM.Control
{

    /// <summary>
    /// A wizard to guide instantiation of a detection clause.
    /// </summary>
    public partial class DetectionMethodWizardForm : XtraForm
    {
        #region Global Variables

        /// <summary>
        /// Details read from the MSI chosen with btnBrowseMSI_Click, looked up by the keys
        /// ProductCode, ProductVersion and UpgradeCode. It stays null until a file is browsed.
        /// cbMsiProperty_SelectedValueChanged uses that null to decide whether to validate typed
        /// input, and cbMsiProperty_SelectedIndexChanged uses a non-empty dictionary to autofill
        /// the value box.
        /// </summary>
        Dictionary<string, string> msiDetails;
        /// <summary>
        /// Tells a wizard opened to create a clause apart from one being filled by
        /// LoadDetectionClause; only WarningsBasedOnCurrentDMethods reads it.
        /// </summary>
        enum WizardLoadType
        {
            New,
            Edit
        };

        /// <summary>
        /// Data layer that GetDetectionClause uses to create every new ASCMDetectionClause; it is
        /// assigned in the constructor and must be set before any detail page is processed.
        /// </summary>
        ClientDataLayer _cdl;
        /// <summary>
        /// Starts as New; LoadDetectionClause switches it to Edit only while its own body runs and
        /// sets it back before returning.
        /// </summary>
        WizardLoadType WizLoadType = WizardLoadType.New;

        #endregion

        #region Constructor
        /// <summary>
        /// Reset runs before SelectedPageChanging is subscribed, so selecting the welcome page
        /// inside Reset does not run the navigation logic. FillScriptDropDown fills the script type
        /// list once, because Reset clears text and flags but never touches that list.
        /// </summary>
        public DetectionMethodWizardForm(ClientDataLayer cdl)
        {
            this.InitializeComponent();
            Reset();
            FillScriptDropDown();
            wcDetectionMethod.SelectedPageChanging += new WizardPageChangingEventHandler(wcDetectionMethod_SelectedPageChanging);
            wcDetectionMethod.FinishClick += new System.ComponentModel.CancelEventHandler(wcDetectionMethod_FinishClick);

            this._cdl = cdl;

        }
#endregion

        #region Properties
        /// <summary>
        /// Replaced with a freshly created object each time a Process method passes validation, so
        /// going back and forward leaves only the latest one here. Callers read it after the dialog
        /// closes with DialogResult.OK, and AddConfirmationText reads it for the summary text.
        /// </summary>
        public ASCMDetectionClause Clause { get; set; }

        /// <summary>
        /// Detection methods already attached, supplied by the caller; only
        /// WarningsBasedOnCurrentDMethods reads it, and both null and an empty collection count as
        /// having none.
        /// </summary>
        public XPCollection<ASCMDetectionMethod> currentDetMethods { get; set; }

        /// <summary>
        /// The getter compares the radio group's Text with each enum value's integer written as a
        /// string, so each radio item's value must be that integer. It falls back to FileSystem
        /// when nothing matches. The setter selects by index, so the item order must also follow
        /// the enum values. A value not listed leaves the selection unchanged.
        /// </summary>
        public DetectionTypes DetectionType
        {
            get
            {
                if (this.rgDetectionType.Text == ((int)DetectionTypes.FileSystem).ToString())
                    return DetectionTypes.FileSystem;
                if (this.rgDetectionType.Text == ((int)DetectionTypes.Registry).ToString())
                    return DetectionTypes.Registry;
                if (this.rgDetectionType.Text == ((int)DetectionTypes.MsiProductCode).ToString())
                    return DetectionTypes.MsiProductCode;
                if (this.rgDetectionType.Text == ((int)DetectionTypes.Script).ToString())
                    return DetectionTypes.Script;
                return DetectionTypes.FileSystem;
            }
            set
            {
                if (value == DetectionTypes.FileSystem)
                    this.rgDetectionType.SelectedIndex = (int)DetectionTypes.FileSystem;
                else if (value == DetectionTypes.Registry)
                    this.rgDetectionType.SelectedIndex = (int)DetectionTypes.Registry;
                else if (value == DetectionTypes.MsiProductCode)
                    this.rgDetectionType.SelectedIndex = (int)DetectionTypes.MsiProductCode;
                else if (value == DetectionTypes.Script)
                    this.rgDetectionType.SelectedIndex = (int)DetectionTypes.Script;
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds Clause from the detail page of the selected type, so edits made after going
        /// back from the completion page are picked up. The Process method's return value is
        /// assigned to e.Cancel, and the form then sets DialogResult.OK and closes.
        /// </summary>
        private void wcDetectionMethod_FinishClick(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.rgDetectionType.Text == ((int)DetectionTypes.FileSystem).ToString())
                e.Cancel = this.ProcessFileSystemDetection(true);
            else if (this.rgDetectionType.Text == ((int)DetectionTypes.Registry).ToString())
                e.Cancel = this.ProcessRegistryDetection(true);
            else if (this.rgDetectionType.Text == ((int)DetectionTypes.MsiProductCode).ToString())
                e.Cancel = this.ProcessMsiDetection(true);
            else if (this.rgDetectionType.Text == ((int)DetectionTypes.Script).ToString())
                e.Cancel = this.ProcessScriptDetection(true);

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Replaces the wizard's linear page order with routing by detection type. Forward from
        /// welcome goes to exactly one detail page. Forward from a detail page reaches wpComplete
        /// only after that page validates and builds Clause. Backward from any detail page returns
        /// to welcome, and backward from wpComplete returns to the detail page of the selected
        /// type.
        /// </summary>
        void wcDetectionMethod_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if (e.PrevPage == this.wpWelcome && e.Direction == Direction.Forward)
            {
                //displaying warning message if user is creating script rule and detection rules are already existing.
                bool warningResult = true;
                if (e.PrevPage == this.wpWelcome && e.Direction == Direction.Forward)
                    warningResult = WarningsBasedOnCurrentDMethods(currentDetMethods);

                // A No answer to the script warning cancels the change and keeps the user on the
                // welcome page with nothing prepared.
                if (warningResult)
                {
                    // Each Prepare method runs just before its page is shown; of the four, only
                    // PrepareRegistryDetection changes any control.
                    if (this.rgDetectionType.Text == ((int)DetectionTypes.FileSystem).ToString())
                    {
                        this.PrepareFileSystemDetection();
                        e.Page = this.wpFileSystemDetection;
                    }
                    else if (this.rgDetectionType.Text == ((int)DetectionTypes.Registry).ToString())
                    {
                        this.PrepareRegistryDetection();
                        e.Page = this.wpRegistryDetection;
                    }
                    else if (this.rgDetectionType.Text == ((int)DetectionTypes.MsiProductCode).ToString())
                    {
                        this.PrepareMsiDetection();
                        e.Page = this.wpMsiDetection;
                    }
                    else if (this.rgDetectionType.Text == ((int)DetectionTypes.Script).ToString())
                    {
                        this.PrepareScriptDetection();
                        e.Page = this.wpScript;
                    }
                }
                else
                {
                    e.Cancel = true;
                    e.Page = this.wpWelcome;
                    return;
                }
            }
            else if (e.PrevPage == this.wpFileSystemDetection && e.Direction == Direction.Forward)
            {
                // On success Clause has just been rebuilt, and AddConfirmationText must run after
                // that because it formats the new Clause; on failure the validation message has
                // already been shown and the move is cancelled.
                if (this.ProcessFileSystemDetection(false))
                {
                    e.Page = this.wpComplete;
                    this.AddConfirmationText();
                }
                else
                    e.Cancel = true;
            }
            else if (e.PrevPage == this.wpRegistryDetection && e.Direction == Direction.Forward)
            {
                if (this.ProcessRegistryDetection(false))
                {
                    e.Page = this.wpComplete;
                    this.AddConfirmationText();
                }
                else
                    e.Cancel = true;
            }
            else if (e.PrevPage == this.wpMsiDetection && e.Direction == Direction.Forward)
            {
                // The product code must parse as a GUID before the property checks in
                // ProcessMsiDetection run. On failure, e.Page is pointed back at wpMsiDetection
                // after the message, so the user stays on the MSI page.
                if (IsProductCodeValid(this.tbMsiProductCode.Text))
                {
                    if (this.ProcessMsiDetection(false))
                    {
                        e.Page = this.wpComplete;
                        this.AddConfirmationText();
                    }
                    else
                        e.Cancel = true;
                }
                else
                {
                    MessageBox.Show(Resources.Msg_Err_DetWzd_PrdCode, Resources.Msg_Cap_DetWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Page = this.wpMsiDetection;
                }
            }
            else if (e.PrevPage == this.wpScript && e.Direction == Direction.Forward)
            {
                // The script type and the script body must both be non-blank after trimming;
                // otherwise an error is shown and e.Page stays on the script page.
                if (string.IsNullOrEmpty(this.cbScriptType.Text.Trim()) | string.IsNullOrEmpty(this.tbScriptContents.Text.Trim()))
                {
                    MessageBox.Show(Resources.Msg_Err_DetWzd_AllFlds, Resources.Msg_Cap_DetWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Page = this.wpScript;
                }
                else if (this.ProcessScriptDetection(false))
                {
                    e.Page = this.wpComplete;
                    this.AddConfirmationText();
                }
                else
                    e.Cancel = true;
            }
            else if (e.PrevPage == this.wpFileSystemDetection || e.PrevPage == this.wpRegistryDetection
                || e.PrevPage == this.wpMsiDetection || e.PrevPage == this.wpScript)
            {
                // Backward from any detail page always lands on the welcome page rather than on
                // whatever page stands before it in the wizard control.
                if (e.Direction == Direction.Backward)
                    e.Page = this.wpWelcome;
            }
            else if (e.PrevPage == this.wpComplete && e.Direction == Direction.Backward)
            {
                // Going back from the summary uses the same radio value as the forward route, so
                // the user returns to the page that produced Clause.
                if (this.rgDetectionType.Text == ((int)DetectionTypes.FileSystem).ToString())
                    e.Page = this.wpFileSystemDetection;
                else if (this.rgDetectionType.Text == ((int)DetectionTypes.Registry).ToString())
                    e.Page = this.wpRegistryDetection;
                else if (this.rgDetectionType.Text == ((int)DetectionTypes.MsiProductCode).ToString())
                    e.Page = this.wpMsiDetection;
                else if (this.rgDetectionType.Text == ((int)DetectionTypes.Script).ToString())
                    e.Page = this.wpScript;
            }
        }

        /// <summary>
        /// Prefixes the resource's finish text to Clause.ToString(true). Clause must already have
        /// been built by a Process call, as it is on every route in SelectedPageChanging that
        /// reaches wpComplete.
        /// </summary>
        private void AddConfirmationText()
        {
            this.labelConfirmation.Text = Resources.Msg_Stc_DetWzd_Fin + this.Clause.ToString(true);
        }

        /// <summary>
        /// Leaves the file system page as it is; SelectedPageChanging still calls it in the same
        /// way as the other Prepare methods.
        /// </summary>
        private void PrepareFileSystemDetection()
        {
           //do nothing
        }

        /// <summary>
        /// When ValidateFileSystemDetection fails, it has already shown its own message and Clause
        /// is left untouched; otherwise Clause is rebuilt and true is returned.
        /// </summary>
        private bool ProcessFileSystemDetection(bool save)
        {
            if (!this.ValidateFileSystemDetection())
                return false;
            else
                this.GetDetectionClause();
            return true;
        }

        private void PrepareMsiDetection()
        {
            //do nothing 
        }

        private void PrepareScriptDetection()
        {
            //do nothing 
        }

        /// <summary>
        /// With existence-only unchecked, a property must be chosen and the value must fit it. For
        /// Version the value must be '*' or two to four dot-separated numbers, such as 5.1 or
        /// 5.1.2600.0; a bare 5 fails. Any other property, Upgrade Code included, needs a GUID.
        /// Existence-only skips all of these checks. On success Clause is rebuilt.
        /// </summary>
        private bool ProcessMsiDetection(bool save)
        {
            if (this.chkMsiCheckForExistenceOnly.Checked == false)
            {
                if (string.IsNullOrEmpty(this.cbMsiProperty.Text))
                {
                    MessageBox.Show(Resources.Msg_Err_DetWzd_Sel_MSIProp, Resources.Msg_Cap_DetWzd_MSI, 
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (this.cbMsiProperty.Text.ToUpper() == "VERSION")
                {
                    // Pattern shared across this form: either a lone '*' or one number followed by
                    // one to three '.number' groups, anchored at both ends so that no extra text
                    // is allowed.
                    Regex regex = new Regex(@"^(\*|\d+(\.\d+){1,3})$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    if(!regex.IsMatch(this.tbMsiValue.Text))
                    {
                        MessageBox.Show(Resources.Msg_Err_DetWzd_ValVer, Resources.Msg_Cap_DetWzd_MSI,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    // Every property text other than Version lands here, so the value must parse
                    // as a GUID just like the product code.
                    if (!IsProductCodeValid(this.tbMsiValue.Text))
                    {
                        MessageBox.Show(Resources.Msg_Err_DetWzd_ValUpgCode, Resources.Msg_Cap_DetWzd_MSI,
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }

            this.GetDetectionClause();
            return true;
        }

        /// <summary>
        /// Entering the registry page defaults to an existence-only check. Through
        /// chkRegistryCheckForExistenceOnly_CheckedChanged this disables the operator and value
        /// controls until the user unchecks it.
        /// </summary>
        private void PrepareRegistryDetection()
        {
            this.chkRegistryCheckForExistenceOnly.Checked = true;
        }

        /// <summary>
        /// Performs no validation of its own; on the forward path SelectedPageChanging has already
        /// required a script type and a body before calling it.
        /// </summary>
        private bool ProcessScriptDetection(bool save)
        {
            this.GetDetectionClause();
            return true;
        }

        /// <summary>
        /// Same pattern as the file system case: the validation chain shows the first failing
        /// message, and only a full pass rebuilds Clause.
        /// </summary>
        private bool ProcessRegistryDetection(bool save)
        {
            if (!this.ValidateRegistryDetection())
                return false;
            else
                this.GetDetectionClause();
            return true;
        }
        
        /// <summary>
        /// Returns every page to its empty default and selects the file system type on the welcome
        /// page.
        /// </summary>
        private void Reset()
        {
            this.rgDetectionType.SelectedIndex = (int) DetectionTypes.FileSystem;
            this.wcDetectionMethod.SelectedPage = this.wpWelcome;
            this.cbFileSystemType.Text = "";
            this.tbFileSystemPath.Text = "";
            this.tbFileSystemFileOrFolderName.Text = "";
            this.chkFileSystemExistenseOnly.Checked = false;
            this.cbFileSystemProperties.Text = "";
            this.cbFileSystemOperator.Text = "";
            this.tbFileSystemPropertyValue.Text = "";
            this.cbRegistryHive.Text = "";
            this.tbRegistryKey.Text = "";
            this.tbRegistryValue.Text = "";
            this.chkUseDefaultRegistryValue.Checked = false;
            this.chkRegistryAssocistedWith32BitApp.Checked = false;
            this.chkRegistryCheckForExistenceOnly.Checked = false;
            this.cbRegistryOperator.Text = "";
            this.cbRegistryValue.Text = "";
            // The data type, existence box, operator and value start disabled.
            // tbRegistryValue_EditValueChanged or chkUseDefaultRegistryValue_CheckedChanged
            // enables them once a value name or the default value is chosen.
            this.cbRegistryDataType.Enabled = false;
            this.chkRegistryCheckForExistenceOnly.Enabled = false;
            this.cbRegistryOperator.Enabled = false;
            this.cbRegistryValue.Enabled = false;
            this.tbMsiProductCode.Text = "";
            this.chkMsiCheckForExistenceOnly.Checked = false;
            this.cbMsiProperty.Text = "";
            this.cbMsiOperator.Text = "";
            this.tbMsiValue.Text = "";
            this.chkRunScriptAs32Bit.Checked = false;
        }

        /// <summary>
        /// Fills the controls for one clause and selects its detail page so the user can edit it.
        /// While the Edit flag is set, WarningsBasedOnCurrentDMethods returns true without
        /// prompting for anything triggered during the load. Within each branch, the selector
        /// combos are set before the fields they control, because their change handlers clear or
        /// repopulate those fields.
        /// </summary>
        public void LoadDetectionClause(ASCMDetectionClause clause)
        {
            this.WizLoadType = WizardLoadType.Edit;
            if (clause.DetectionType == DetectionTypes.FileSystem)
            {
                this.rgDetectionType.SelectedIndex = (int) DetectionTypes.FileSystem;
                
                this.wcDetectionMethod.SelectedPage = this.wpFileSystemDetection;
                // Setting the type raises cbFileSystemType_SelectedIndexChanged, which clears the
                // path and name and refills the property list, so the path and name are assigned
                // after it.
                if (clause.FileSystemType == FileSystemTypes.File)
                    this.cbFileSystemType.Text = "File";
                else if (clause.FileSystemType == FileSystemTypes.Folder)
                    this.cbFileSystemType.Text = "Folder";
                else
                    this.cbFileSystemType.SelectedText = "";
                this.tbFileSystemPath.Text = clause.FileSystemPath;
                this.tbFileSystemFileOrFolderName.Text = clause.FileSystemName;
                this.chkFileAssWith32BitApp.Checked = clause.AssociatedWith32BitAppOn64Bit;
                this.chkFileSystemExistenseOnly.Checked = clause.CheckForExistenceOnly;
                if (clause.CheckForExistenceOnly == false)
                {
                    // An unknown FileSystemProperty throws ArgumentOutOfRangeException, so a
                    // clause that stores comparison data must hold one of these four.
                    switch (clause.FileSystemProperty)
                    {
                        case FileSystemProperties.DateModified:
                            this.cbFileSystemProperties.Text = "Date Modified";
                            break;
                        case FileSystemProperties.DateCreated:
                            this.cbFileSystemProperties.Text = "Date Created";
                            break;
                        case FileSystemProperties.Version:
                            this.cbFileSystemProperties.Text = "Version";
                            break;
                        case FileSystemProperties.Size:
                            this.cbFileSystemProperties.Text = "Size (Bytes)";
                            break;
                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                    //the same drop down cannot display the ">" sign correctly, hence mapping it to text 
                    this.cbFileSystemOperator.Text = this.GetTextForOperator(clause.Operator);
                    // A Between value is stored as min,max. For example, 100,2048 puts 100 in the
                    // minimum box and 2048 in the maximum box; only the first two comma-separated
                    // parts are read.
                    if (this.cbFileSystemOperator.Text == "Between")
                    {
                        string[] values = clause.Value.Split(new string[] { "," }, StringSplitOptions.None);
                        this.tbFileSystemPropertyValue.Text = values[0];
                        this.tbValFS.Text = values[1];
                    }
                    else
                    {
                        // Other operators keep their comma list. Replacing the commas with
                        // newlines turns One of data such as 1,2,3 into three lines for the
                        // multiline box, and GetValue reverses this when saving.
                        this.tbFileSystemPropertyValue.Text = clause.Value;
                        this.tbFileSystemPropertyValue.Text = this.tbFileSystemPropertyValue.Text.Replace(",", Environment.NewLine);
                    }
                }
            }
            else if (clause.DetectionType == DetectionTypes.Registry)
            {
                this.rgDetectionType.SelectedIndex = (int) DetectionTypes.Registry;
                this.wcDetectionMethod.SelectedPage = this.wpRegistryDetection;
                // A hive value not listed here leaves the combo with the text it already had.
                switch (clause.RegistryHive)
                {
                    case RegistryRootKey.ClassesRoot:
                        this.cbRegistryHive.Text = "HKEY_CLASSES_ROOT";
                        break;
                    case RegistryRootKey.CurrentConfig:
                        this.cbRegistryHive.Text = "HKEY_CURRENT_CONFIG";
                        break;
                    case RegistryRootKey.CurrentUser:
                        this.cbRegistryHive.Text = "HKEY_CURRENT_USER";
                        break;
                    case RegistryRootKey.LocalMachine:
                        this.cbRegistryHive.Text = "HKEY_LOCAL_MACHINE";
                        break;
                    case RegistryRootKey.Users:
                        this.cbRegistryHive.Text = "HKEY_USERS";
                        break;
                }
                this.tbRegistryKey.Text = clause.RegistryKey;
                this.tbRegistryValue.Text = clause.RegistryValue;
                this.chkUseDefaultRegistryValue.Checked = clause.UseDefaultKeyValue;
                this.chkRegistryAssocistedWith32BitApp.Checked = clause.AssociatedWith32BitAppOn64Bit;
                // The existence flag is assigned after the value name and the default flag because
                // tbRegistryValue_EditValueChanged and chkUseDefaultRegistryValue_CheckedChanged
                // both force it on.
                this.chkRegistryCheckForExistenceOnly.Checked = clause.CheckForExistenceOnly;
                this.cbRegistryDataType.EditValue = clause.RegistryValueType.ToString();
                if(clause.CheckForExistenceOnly == false )
                {
                    // The stored DataType text replaces the enum name written just above, and it
                    // drives PopulateOperaratorsForRegistry through the data type change handler,
                    // so the operator is set only after the list has been rebuilt.
                    this.cbRegistryDataType.Text = clause.DataType;
                    //the same drop down cannot display the ">" sign correctly, hence mapping it to text 
                    this.cbRegistryOperator.Text = this.GetTextForOperator(clause.Operator);

                    // Between data is split the same way as for files: the first part goes in the
                    // value combo and the second in the maximum box.
                    if (this.cbRegistryOperator.Text == "Between")
                    {
                        string[] values = clause.Value.Split(new string[] { "," }, StringSplitOptions.None);
                        this.cbRegistryValue.Text = values[0];
                        this.tbValRegistry.Text = values[1];
                    }
                    else
                    {
                        // Comma lists become one value per line for the One of and None of
                        // operators, which the multiline value box expects.
                        this.cbRegistryValue.Text = clause.Value;
                        this.cbRegistryValue.Text = this.cbRegistryValue.Text.Replace(",", Environment.NewLine);
                    }
                }
            }
            else if (clause.DetectionType == DetectionTypes.MsiProductCode)
            {
                this.rgDetectionType.SelectedIndex = (int) DetectionTypes.MsiProductCode;
                this.wcDetectionMethod.SelectedPage = this.wpMsiDetection;
                this.tbMsiProductCode.Text = clause.MsiProductCode;
                this.chkMsiCheckForExistenceOnly.Checked = clause.CheckForExistenceOnly;
                if(clause.CheckForExistenceOnly == false )
                {
                    // The property is set before the operator because PopulateOperaratorsForMSI
                    // clears and refills the operator list; a property other than these two leaves
                    // the combo unchanged.
                    if (clause.MsiProperty == MsiProperties.UpgradeCode)
                        this.cbMsiProperty.Text = "Upgrade Code";
                    else if (clause.MsiProperty == MsiProperties.Version)
                        this.cbMsiProperty.Text = "Version";

                    //the same drop down cannot display the ">" sign correctly, hence mapping it to text 
                    this.cbMsiOperator.Text = this.GetTextForOperator(clause.Operator);
                    // msiDetails is still null here, so cbMsiProperty_SelectedIndexChanged did not
                    // overwrite the value box before this assignment.
                    this.tbMsiValue.Text = clause.Value;
                }
            }
            else if (clause.DetectionType == DetectionTypes.Script)
            {
                this.rgDetectionType.SelectedIndex = (int) DetectionTypes.Script;
                this.chkRunScriptAs32Bit.Checked = clause.RunScriptAs32Bit;
                this.wcDetectionMethod.SelectedPage = this.wpScript;
                // cbScriptType holds ScriptType values, so the enum name selects the matching
                // item. The contents are assigned after it because
                // cbScriptType_SelectedIndexChanged clears them.
                this.cbScriptType.Text = clause.ScriptType.ToString();
                this.tbScriptContents.Text = clause.ScriptContent;

                // Script text with bare line feeds gets CRLF endings so the box shows separate
                // lines; for example, a\nb becomes a\r\nb. Text that already contains any carriage
                // return is left alone so that no line ending is doubled.
                if (this.tbScriptContents.Text.Contains("\n") && !this.tbScriptContents.Text.Contains("\r"))
                    this.tbScriptContents.Text = this.tbScriptContents.Text.Replace("\n", "\r\n");
            }
            // Reset here so that later navigation from the welcome page prompts about script rules
            // in the normal way.
            this.WizLoadType = WizardLoadType.New;
        }

        /// <summary>
        /// gets the text for the selecte operator
        /// </summary>
        public string GetTextForOperator(ASExpressionOperator expressionOperator)
        {
            // Returns the label shown in the operator combos. An operator not listed returns an
            // empty string, which matches no combo item. GetOperatorForText performs the reverse
            // mapping.
            string operatorText = "";
            switch (expressionOperator)
            {
                case ASExpressionOperator.Equals:
                    operatorText = "Equals";
                    break;
                case ASExpressionOperator.NotEquals:
                    operatorText = "Not Equal to";
                    break;
                case ASExpressionOperator.GreaterThanEquals:
                    operatorText = "Greater than or equal to";
                    break;
                case ASExpressionOperator.GreaterThan:
                    operatorText = "Greater than";
                    break;
                case ASExpressionOperator.LessThan:
                    operatorText = "Less than";
                    break;
                case ASExpressionOperator.LesserThanEquals:
                    operatorText = "Less than or equal to";
                    break;
                case ASExpressionOperator.Between:
                    operatorText = "Between";
                    break;
                case ASExpressionOperator.OneOf:
                    operatorText = "One of";
                    break;
                case ASExpressionOperator.NoneOf:
                    operatorText = "None of";
                    break;
                case ASExpressionOperator.BeginsWith:
                    operatorText = "Begins with";
                    break;
                case ASExpressionOperator.NotBeginsWith:
                    operatorText = "Does not begin with";
                    break;
                case ASExpressionOperator.EndsWith:
                    operatorText = "Ends with";
                    break;
                case ASExpressionOperator.NotEndsWith:
                    operatorText = "Does not end with";
                    break;
                case ASExpressionOperator.Contains:
                    operatorText = "Contains";
                    break;
                case ASExpressionOperator.NotContains:
                    operatorText = "Does not contain";
                    break;
            }
            return operatorText;
        }

        /// <summary>
        /// gets the operator for the selected text
        /// </summary>
        public ASExpressionOperator GetOperatorForText(string operatorString)
        {
            // Labels must match, case included, the items added by PopulateOperaratorsForRegistry
            // and PopulateOperaratorsForMSI and the labels from GetTextForOperator.
            switch (operatorString)
            {
                case "Equals":
                    return ASExpressionOperator.Equals;
                case "Not Equal to":
                    return ASExpressionOperator.NotEquals;
                case "Greater than or equal to":
                    return ASExpressionOperator.GreaterThanEquals;
                case "Greater than":
                    return ASExpressionOperator.GreaterThan;
                case "Less than":
                    return ASExpressionOperator.LessThan;
                case "Less than or equal to":
                    return ASExpressionOperator.LesserThanEquals;
                case "Between":
                    return ASExpressionOperator.Between;
                case "One of":
                    return ASExpressionOperator.OneOf;
                case "None of":
                    return ASExpressionOperator.NoneOf;
                case "Begins with":
                    return ASExpressionOperator.BeginsWith;
                case "Does not begin with":
                    return ASExpressionOperator.NotBeginsWith;
                case "Ends with":
                    return ASExpressionOperator.EndsWith;
                case "Does not end with":
                    return ASExpressionOperator.NotEndsWith;
                case "Contains":
                    return ASExpressionOperator.Contains;
                case "Does not contain":
                    return ASExpressionOperator.NotContains;
            }
            // Any other text, including an empty combo, maps to Equals.
            return ASExpressionOperator.Equals;
        }

        /// <summary>
        /// Creates a new ASCMDetectionClause through _cdl on every call and copies the selected
        /// type's page into it. Only that type's fields are set, and the comparison fields keep
        /// their defaults when existence-only is checked. It expects the page to have been
        /// validated first, because the Enum.Parse and DateTime.Parse calls reached from here throw
        /// on bad text.
        /// </summary>
        private void GetDetectionClause()
        {
            this.Clause = this._cdl.CreateObject<ASCMDetectionClause>();
            // Marks the two date properties, whose values go through GetFormattedDateString
            // instead of GetValue.
            bool isModified = false;
            if (this.rgDetectionType.Text == ((int)DetectionTypes.FileSystem).ToString())
            {
                this.Clause.DetectionType = DetectionTypes.FileSystem;
                // Any type text other than File, including an empty one, is stored as Folder.
                this.Clause.FileSystemType = ( this.cbFileSystemType.Text == "File" ? FileSystemTypes.File : FileSystemTypes.Folder);
                this.Clause.FileSystemPath = this.tbFileSystemPath.Text;
                this.Clause.FileSystemName = this.tbFileSystemFileOrFolderName.Text;
                this.Clause.AssociatedWith32BitAppOn64Bit = this.chkFileAssWith32BitApp.Checked;
                this.Clause.CheckForExistenceOnly = this.chkFileSystemExistenseOnly.Checked;
                // With existence-only checked, the property, operator and value are not written at
                // all.
                if (this.chkFileSystemExistenseOnly.Checked == false)
                {
                    if (this.cbFileSystemProperties.Text == "Date Modified")
                    {
                        this.Clause.FileSystemProperty = FileSystemProperties.DateModified;
                        isModified = true;
                    }
                    else if (this.cbFileSystemProperties.Text == "Date Created")
                    {
                        this.Clause.FileSystemProperty = FileSystemProperties.DateCreated;
                        isModified = true;
                    }
                    else if (this.cbFileSystemProperties.Text == "Version")
                        this.Clause.FileSystemProperty = FileSystemProperties.Version;
                    else if (this.cbFileSystemProperties.Text == "Size (Bytes)")
                        this.Clause.FileSystemProperty = FileSystemProperties.Size;
                    //the same drop down cannot display the ">" sign correctly, hence mapping it to text 
                    this.Clause.Operator = this.GetOperatorForText(this.cbFileSystemOperator.Text);
                    // Dates are reparsed and rewritten, so for Between the two boxes become two
                    // dates joined by one comma, and for One of each line becomes one
                    // comma-separated date.
                    if (isModified)
                        this.Clause.Value = GetFormattedDateString(this.cbFileSystemOperator.Text, this.tbFileSystemPropertyValue.Text, this.tbValFS.Text);
                    else
                    {
                        this.Clause.Value = this.GetValue(this.tbFileSystemPropertyValue.Text);

                        // For non-date Between, the minimum box goes through GetValue and the
                        // maximum is appended; for instance 1.0 and 2.0 give 1.0,2.0.
                        if (this.cbFileSystemOperator.Text == "Between")
                            this.Clause.Value += "," + this.tbValFS.Text;
                    }
                }
            }
            else if (this.rgDetectionType.Text == ((int)DetectionTypes.Registry).ToString())
            {
                this.Clause.DetectionType = DetectionTypes.Registry;
                // Hive text not in this list leaves RegistryHive at the new object's default.
                if (this.cbRegistryHive.Text == "HKEY_CLASSES_ROOT")
                    this.Clause.RegistryHive = RegistryRootKey.ClassesRoot;
                else if (this.cbRegistryHive.Text == "HKEY_CURRENT_CONFIG")
                    this.Clause.RegistryHive = RegistryRootKey.CurrentConfig;
                else if (this.cbRegistryHive.Text == "HKEY_CURRENT_USER")
                    this.Clause.RegistryHive = RegistryRootKey.CurrentUser;
                else if (this.cbRegistryHive.Text == "HKEY_LOCAL_MACHINE")
                    this.Clause.RegistryHive = RegistryRootKey.LocalMachine;
                else if (this.cbRegistryHive.Text == "HKEY_USERS")
                    this.Clause.RegistryHive = RegistryRootKey.Users;
                this.Clause.RegistryKey = this.tbRegistryKey.Text;
                this.Clause.RegistryValue = this.tbRegistryValue.Text;
                this.Clause.UseDefaultKeyValue = this.chkUseDefaultRegistryValue.Checked;
                this.Clause.AssociatedWith32BitAppOn64Bit = this.chkRegistryAssocistedWith32BitApp.Checked;
                this.Clause.CheckForExistenceOnly = this.chkRegistryCheckForExistenceOnly.Checked;
                // DataType keeps the combo text itself. RegistryValueType is parsed from that text
                // only when the combo is enabled, which happens once a value name or the default
                // value has been chosen; Enum.Parse needs the text to be a RegistryValueTypes
                // name.
                this.Clause.DataType = this.cbRegistryDataType.Text;
                if (this.cbRegistryDataType.Enabled)
                    this.Clause.RegistryValueType = (RegistryValueTypes)Enum.Parse(typeof(RegistryValueTypes), this.cbRegistryDataType.Text);
                // Comparison data is stored only when the existence box is both enabled and
                // unchecked. A disabled box means neither a value name nor the default value was
                // chosen, so only the key's existence is recorded.
                if (this.chkRegistryCheckForExistenceOnly.Enabled == true && this.chkRegistryCheckForExistenceOnly.Checked == false)
                {
                    // the same drop down cannot display the ">" sign correctly, hence mapping it to text
                    this.Clause.Operator = this.GetOperatorForText(this.cbRegistryOperator.Text);
                    // A list entered one value per line becomes comma-joined here, matching the
                    // split that LoadDetectionClause performs.
                    this.Clause.Value = this.GetValue(this.cbRegistryValue.Text);

                    if(this.cbRegistryOperator.Text == "Between")
                        this.Clause.Value += "," + this.tbValRegistry.Text;
                }
            }
            else if (this.rgDetectionType.Text == ((int)DetectionTypes.MsiProductCode).ToString())
            {
                this.Clause.DetectionType = DetectionTypes.MsiProductCode;
                this.Clause.MsiProductCode = this.tbMsiProductCode.Text;
                this.Clause.CheckForExistenceOnly = this.chkMsiCheckForExistenceOnly.Checked;
                // Existence-only stores just the product code; otherwise the property, operator
                // and raw value text are copied without any reformatting.
                if (this.chkMsiCheckForExistenceOnly.Checked == false)
                {
                    if (this.cbMsiProperty.Text == "Upgrade Code")
                        this.Clause.MsiProperty = MsiProperties.UpgradeCode;
                    else if (this.cbMsiProperty.Text == "Version")
                        this.Clause.MsiProperty = MsiProperties.Version;
                    //the same drop down cannot display the ">" sign correctly, hence mapping it to text 
                    this.Clause.Operator = this.GetOperatorForText(this.cbMsiOperator.Text);
                    this.Clause.Value = this.tbMsiValue.Text;
                }
            }
            else if (this.rgDetectionType.Text == ((int)DetectionTypes.Script).ToString())
            {
                this.Clause.DetectionType = DetectionTypes.Script;
                this.Clause.ScriptContent = this.tbScriptContents.Text;
                this.Clause.RunScriptAs32Bit = this.chkRunScriptAs32Bit.Checked;
                // The combo holds ScriptType values, so its text is always an enum name when an
                // item has been picked.
                this.Clause.ScriptType = (ScriptType)Enum.Parse(typeof(ScriptType), this.cbScriptType.Text);
            }
        }

        /// <summary>
        /// Converts newline-separated list text into the comma form stored in Clause.Value. For
        /// example, 1\r\n2\r\n3\r\n trims to 1\r\n2\r\n3 and becomes 1,2,3. Text without a newline,
        /// such as a single value, comes back unchanged and untrimmed.
        /// </summary>
        private string GetValue(string value)
        {
            if (value.Contains(Environment.NewLine))
            {
                // Trimming first removes trailing blank lines so that they do not become trailing
                // commas; blank lines in the middle are kept, so 1\r\n\r\n2 gives 1,,2.
                value = value.Trim().Replace(Environment.NewLine, ",");
            }
            return value;
        }

        /// <summary>
        /// Choosing the default value enables the existence box and the data type and disables the
        /// value name field, so a named value and the default value are not entered together. Every
        /// toggle, on or off, re-checks existence-only, so the user must uncheck it to compare
        /// data.
        /// </summary>
        private void chkUseDefaultRegistryValue_CheckedChanged(object sender, EventArgs e)
        {
            this.chkRegistryCheckForExistenceOnly.Enabled = this.chkUseDefaultRegistryValue.Checked;
            this.chkRegistryCheckForExistenceOnly.Checked = true;
            this.tbRegistryValue.Enabled = !this.chkUseDefaultRegistryValue.Checked;
            this.cbRegistryDataType.Enabled = this.chkUseDefaultRegistryValue.Checked;
        }

        /// <summary>
        /// Existence-only disables the property, operator and both value boxes, matching
        /// GetDetectionClause, which skips those fields in that mode.
        /// </summary>
        private void chkFileSystemExistenseOnly_CheckedChanged(object sender, EventArgs e)
        {
            this.cbFileSystemProperties.Enabled = !this.chkFileSystemExistenseOnly.Checked;
            this.cbFileSystemOperator.Enabled = !this.chkFileSystemExistenseOnly.Checked;
            this.tbFileSystemPropertyValue.Enabled = !this.chkFileSystemExistenseOnly.Checked;
            this.tbValFS.Enabled = !this.chkFileSystemExistenseOnly.Checked;
        }

        /// <summary>
        /// Existence-only disables the operator and both value inputs. This state is also what
        /// validateRegistryValues and GetDetectionClause test before reading them.
        /// </summary>
        private void chkRegistryCheckForExistenceOnly_CheckedChanged(object sender, EventArgs e)
        {
            this.cbRegistryOperator.Enabled = !this.chkRegistryCheckForExistenceOnly.Checked;
            this.cbRegistryValue.Enabled = !this.chkRegistryCheckForExistenceOnly.Checked;
            this.tbValRegistry.Enabled = !this.chkRegistryCheckForExistenceOnly.Checked;
        }

        /// <summary>
        /// Existence-only for MSI disables the property, operator and value, so only the product
        /// code remains in use.
        /// </summary>
        private void chkMsiCheckForExistenceOnly_CheckedChanged(object sender, EventArgs e)
        {
            this.cbMsiProperty.Enabled = !this.chkMsiCheckForExistenceOnly.Checked;
            this.cbMsiOperator.Enabled = !this.chkMsiCheckForExistenceOnly.Checked;
            this.tbMsiValue.Enabled = !this.chkMsiCheckForExistenceOnly.Checked;
        }

        /// <summary>
        /// Adds the ScriptType values themselves, so the combo text is the enum name that
        /// Enum.Parse turns back into a ScriptType in GetDetectionClause and btnFileDilalog_Click.
        /// </summary>
        private void FillScriptDropDown()
        {
            foreach (ScriptType name in Enum.GetValues(typeof(ScriptType)))
            {
                this.cbScriptType.Properties.Items.Add(name);
            }
        }

        /// <summary>
        /// Loads a script file into the contents box. A script type must be chosen first because it
        /// decides the file filter. The dialog's previous file name is cleared so that the dialog
        /// opens empty.
        /// </summary>
        private void btnFileDilalog_Click(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.cbScriptType.Text))
            {
                MessageBox.Show(Resources.Msg_Err_DetWzd_Sel_ScriptType, 
                    Resources.Msg_Cap_DetWzd_Script, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // A type other than the three listed keeps whatever filter the dialog already had.
            ScriptType st = (ScriptType)Enum.Parse(typeof(ScriptType), this.cbScriptType.Text);
            if (st == ScriptType.PowerShell)
                this.openScriptFileDialog.Filter = "PowerShell files | *.ps1";
            else if (st == ScriptType.JScript)
                this.openScriptFileDialog.Filter = "JScript files | *.js";
            else if (st == ScriptType.VBScript)
                this.openScriptFileDialog.Filter = "VBScript files | *.vbs";
            if (!String.IsNullOrEmpty(openScriptFileDialog.FileName))
                openScriptFileDialog.FileName = String.Empty;

            if (this.openScriptFileDialog.ShowDialog() == DialogResult.OK)
            {
                string filenameString = this.openScriptFileDialog.FileName;
                try
                {
                    string contents = File.ReadAllText(filenameString);
                    // Only files shorter than 4000 characters are accepted, so 3999 is the longest
                    // that loads; longer files show a message and leave the box as it was. An
                    // IOException while reading also leaves the box unchanged, with no message.
                    if(contents.Length<4000)
                        this.tbScriptContents.Text = contents;
                    else
                        MessageBox.Show(Resources.Msg_Err_DetWzd_FilLen, 
                            Resources.Msg_Cap_DetWzd_Script, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                catch (IOException)
                {
                }
            }
        }

        /// <summary>
        /// Changing the script type clears the body and the 32-bit setting, so a body is never kept
        /// under a type other than the one it was loaded or typed for.
        /// </summary>
        private void cbScriptType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.tbScriptContents.Text = String.Empty;
            this.chkRunScriptAs32Bit.Checked = false;
        }

        /// <summary>
        /// not allowing the client to configure any types of script detection type
        /// </summary>
        public void DisableScriptDetectionMethod()
        {
            // Disables the fourth radio item. Because the DetectionType setter selects items by
            // enum value, this is the script item only while DetectionTypes.Script equals 3.
            rgDetectionType.Properties.Items[3].Enabled = false;
             
        }

        #region Utility Methods
        /// <summary>
        /// Whether the given product code is valid
        /// </summary>
        private bool IsProductCodeValid(string productCode)
        {
            // Accepts any text the Guid constructor parses, such as 32 hex digits with or without
            // hyphens and braces; null, empty or malformed text raises an exception and gives
            // false.
            try
            {
                Guid myguid = new Guid(productCode);
                return true;
            }
            catch
            {
                return false;
            }
        }
#endregion

        /// <summary>
        /// Between shows the maximum box and relabels the first box as Minimum; any other operator
        /// hides it and restores the Value label.
        /// </summary>
        private void cbFileSystemOperator_SelectedValueChanged(object sender, EventArgs e)
        {           
            if (this.cbFileSystemOperator.Text == "Between" )
            {
                labelControl5.Text = "Minimum:";
                this.tbValFS.Visible = true;
                this.lblMaximum.Visible = true;
            }
            else
            {
                this.tbValFS.Visible = false;
                labelControl5.Text = "Value:";
                this.lblMaximum.Visible = false;
            }

            // One of and None of make the value box multiline, accepting Enter and showing a
            // vertical scrollbar at 240x50, so each value can go on its own line for GetValue to
            // join.
            this.tbFileSystemPropertyValue.Multiline = this.cbFileSystemOperator.Text.ToLower() == "one of" || this.cbFileSystemOperator.Text.ToLower() == "none of";
            if (this.tbFileSystemPropertyValue.Multiline)
            {
                this.tbFileSystemPropertyValue.Multiline = true;
                this.tbFileSystemPropertyValue.AcceptsReturn = true;
                this.tbFileSystemPropertyValue.ScrollBars = ScrollBars.Vertical;
                this.tbFileSystemPropertyValue.Size = new Size(240, 50);
            }
        }

        /// <summary>
        /// Mirrors the file system operator handler for the registry page: Between reveals the
        /// maximum box, and list operators get a multiline value box.
        /// </summary>
        private void cbRegistryOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbRegistryOperator.Text == "Between" )
            {
                labelControl13.Text = "Minimum:";
                this.lblValRegistry.Visible = true;
                this.tbValRegistry.Visible = true;
            }
            else
            {
                this.lblValRegistry.Visible = false;
                this.tbValRegistry.Visible = false;
                labelControl13.Text = "Value:";
            }

            // The list form of the registry value box is sized 200x28 and accepts Enter, so each
            // line is one list entry.
            this.cbRegistryValue.Multiline = this.cbRegistryOperator.Text.ToLower() == "one of" || this.cbRegistryOperator.Text.ToLower() == "none of";
            if (this.cbRegistryValue.Multiline)
            {
                this.cbRegistryValue.Multiline = true;
                this.cbRegistryValue.AcceptsReturn = true;
                this.cbRegistryValue.ScrollBars = ScrollBars.Vertical;
                this.cbRegistryValue.Size = new Size(200, 28);
            }
        }

        /// <summary>
        /// A new data type rebuilds the operator list and hides the maximum box, since the Between
        /// pair belongs to the operator that was just replaced.
        /// </summary>
        private void cbRegistryDataType_SelectedValueChanged(object sender, EventArgs e)
        {
            this.PopulateOperaratorsForRegistry(this.cbRegistryDataType.Text);
            this.lblValRegistry.Visible = false;
            this.tbValRegistry.Visible = false;
            labelControl13.Text = "Value:";
        }

        /// <summary>
        /// String gets the equality, prefix, suffix, contains and list operators but no Between.
        /// Version and Integer get the equality, ordering, Between and list operators. MULTI-STRING
        /// VALUE gets only All of. The first item, Equals or All of, is preselected. Any other type
        /// text leaves the list as it was.
        /// </summary>
        private void PopulateOperaratorsForRegistry(string operatortext)
        {
            switch (operatortext.ToUpper())
            {
                
                case "STRING":
                    cbRegistryOperator.Properties.Items.Clear();
                    this.cbRegistryOperator.Text = string.Empty;
                    cbRegistryOperator.Properties.Items.Add("Equals");
                    cbRegistryOperator.Properties.Items.Add("Not Equal to");
                    cbRegistryOperator.Properties.Items.Add("Begins with");
                    cbRegistryOperator.Properties.Items.Add("Does not begin with");
                    cbRegistryOperator.Properties.Items.Add("Ends with");
                    cbRegistryOperator.Properties.Items.Add("Does not end with");
                    cbRegistryOperator.Properties.Items.Add("Contains");
                    cbRegistryOperator.Properties.Items.Add("Does not contain");
                    cbRegistryOperator.Properties.Items.Add("One of");
                    cbRegistryOperator.Properties.Items.Add("None of");
                    cbRegistryOperator.SelectedIndex = 0;
                    break;

                case "VERSION":
                case "INTEGER":
                    cbRegistryOperator.Properties.Items.Clear();
                    this.cbRegistryOperator.Text = string.Empty;
                    cbRegistryOperator.Properties.Items.Add("Equals");
                    cbRegistryOperator.Properties.Items.Add("Not Equal to");
                    cbRegistryOperator.Properties.Items.Add("Greater than");
                    cbRegistryOperator.Properties.Items.Add("Less than");
                    cbRegistryOperator.Properties.Items.Add("Between");
                    cbRegistryOperator.Properties.Items.Add("Greater than or equal to");
                    cbRegistryOperator.Properties.Items.Add("Less than or equal to");
                    cbRegistryOperator.Properties.Items.Add("One of");
                    cbRegistryOperator.Properties.Items.Add("None of");
                    cbRegistryOperator.SelectedIndex = 0;
                    break;
                case "MULTI-STRING VALUE":
                    cbRegistryOperator.Properties.Items.Clear();
                    this.cbRegistryOperator.Text = string.Empty;
                    cbRegistryOperator.Properties.Items.Add("All of");
                    cbRegistryOperator.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// Live validation runs only while no MSI has been browsed and comparison is on; after
        /// that, the operators are refilled for the new property.
        /// </summary>
        private void cbMsiProperty_SelectedValueChanged(object sender, EventArgs e)
        {
            if (msiDetails == null && !chkMsiCheckForExistenceOnly.Checked)
            {
                ValidateInput();
            }
            this.PopulateOperaratorsForMSI(this.cbMsiProperty.Text);
        }

        /// <summary>
        /// Version gets the equality and ordering operators without Between or lists; Upgrade Code
        /// gets only Equals. Other property text leaves the list untouched.
        /// </summary>
        private void PopulateOperaratorsForMSI(string property)
        {
            switch (property.ToUpper())
            {
                case "VERSION":
                    cbMsiOperator.Properties.Items.Clear();
                    this.cbMsiOperator.Text = string.Empty;
                    cbMsiOperator.Properties.Items.Add("Equals");
                    cbMsiOperator.Properties.Items.Add("Not Equal to");
                    cbMsiOperator.Properties.Items.Add("Greater than");
                    cbMsiOperator.Properties.Items.Add("Less than");
                    cbMsiOperator.Properties.Items.Add("Greater than or equal to");
                    cbMsiOperator.Properties.Items.Add("Less than or equal to");
                    cbMsiOperator.SelectedIndex = 0;
                    break;
                case "UPGRADE CODE":
                    cbMsiOperator.Properties.Items.Clear();
                    this.cbMsiOperator.Text = string.Empty;
                    cbMsiOperator.Properties.Items.Add("Equals");
                    cbMsiOperator.SelectedIndex = 0;
                    break;
            }
        }

        /// <summary>
        /// File Browse Buttons
        /// </summary>

        private void btnFileBrowse_Click(object sender, EventArgs e)
        {
            // File selection splits the chosen file into its folder and file name. Folder
            // selection splits the chosen folder into its parent and its own name. With no type
            // chosen, an error is shown instead of a dialog.
            if (this.cbFileSystemType.Text == "File")
            {
                OpenFileDialog ofd = new OpenFileDialog();
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    this.tbFileSystemPath.Text = Path.GetDirectoryName(ofd.FileName);
                    this.tbFileSystemFileOrFolderName.Text = Path.GetFileName(ofd.FileName);
                }
            }

            else if (this.cbFileSystemType.Text == "Folder")
            {
                FolderBrowserDialog fld = new FolderBrowserDialog();
                if (fld.ShowDialog() == DialogResult.OK)
                {
                    // A root folder such as C:\ has no parent, so the whole selection goes into
                    // the path and the name is left empty, which ValidateFileSystemDetection then
                    // rejects. Otherwise C:\Apps\Tool splits into the path C:\Apps and the name
                    // Tool.
                    if (Directory.GetParent(fld.SelectedPath) == null)
                    {
                        this.tbFileSystemPath.Text = fld.SelectedPath;
                        this.tbFileSystemFileOrFolderName.Text = string.Empty;
                    }
                    else
                    {
                        this.tbFileSystemPath.Text = Directory.GetParent(fld.SelectedPath).FullName;
                        this.tbFileSystemFileOrFolderName.Text = new DirectoryInfo(fld.SelectedPath).Name;
                    }
                }
            }
            else
                MessageBox.Show(Resources.Msg_Err_DetWzd_Sel_FileType,
                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// A new type invalidates the path, the name and the chosen property, so all three are
        /// cleared before the property list is rebuilt.
        /// </summary>
        private void cbFileSystemType_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.tbFileSystemPath.Text = string.Empty;
            this.tbFileSystemFileOrFolderName.Text = string.Empty;
            this.cbFileSystemProperties.SelectedItem = null;
            //the Version and Size properties are not available for a folder, hence removing them from the list
            if (this.cbFileSystemType.Text == "File")
            {
                // Files are offered all four properties, matching the cases LoadDetectionClause
                // and GetDetectionClause handle.
                this.cbFileSystemProperties.Properties.Items.Clear();
                this.cbFileSystemProperties.Properties.Items.Add("Date Modified");
                this.cbFileSystemProperties.Properties.Items.Add("Date Created");
                this.cbFileSystemProperties.Properties.Items.Add("Version");
                this.cbFileSystemProperties.Properties.Items.Add("Size (Bytes)");
            }
            else if (this.cbFileSystemType.Text == "Folder")
            {
                // Folders get only the two date properties.
                this.cbFileSystemProperties.Properties.Items.Clear();
                this.cbFileSystemProperties.Properties.Items.Add("Date Modified");
                this.cbFileSystemProperties.Properties.Items.Add("Date Created");
            }
        }

        /// <summary>
        /// Reads the MSI's details through ASCMApplicationService.GetProductCode after clearing the
        /// property, operator and value, so none of those stay tied to a previous file.
        /// </summary>
        private void btnBrowseMSI_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "Windows Installer File | *.msi";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.tbMsiValue.Text = string.Empty;
                this.cbMsiProperty.SelectedIndex = -1;
                this.cbMsiOperator.SelectedIndex = -1;
                msiDetails = new Dictionary<string, string>();
                //read the product code from the selected file
                msiDetails = ASCMApplicationService.GetProductCode(ofd.FileName);
                // An empty result shows an error and leaves the product code box as it was; the
                // now-empty dictionary also stops later autofill.
                if (msiDetails.Count == 0)
                    MessageBox.Show(Resources.Msg_Err_DetWzd_MSIRead, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A non-empty result is indexed by ProductCode, and the error marks are cleared
                // because the property and value were just reset.
                if(msiDetails.Count > 0)
                {
                    this.tbMsiProductCode.Text = msiDetails["ProductCode"];
                    errorProvider.Clear();
                }
            }
        }

        /// <summary>
        /// After an MSI has been browsed, choosing Version or Upgrade Code fills the value from the
        /// ProductVersion or UpgradeCode entry. The indexer requires that key to exist whenever the
        /// dictionary is non-empty.
        /// </summary>
        private void cbMsiProperty_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cbMsiProperty.Text == "Version")
            {
                if (msiDetails != null && msiDetails.Count > 0)
                    this.tbMsiValue.Text = msiDetails["ProductVersion"];
            }
            else if (this.cbMsiProperty.Text == "Upgrade Code")
            {
                if (msiDetails != null && msiDetails.Count > 0)
                    this.tbMsiValue.Text = msiDetails["UpgradeCode"];
            }
        }

        /// <summary>
        /// Checks in order: hive, key, a data type whenever the default value is used or a value
        /// name is given, then, for the default value with comparison on, an operator and a value
        /// or a Between pair. The first failure shows its message and returns false.
        /// </summary>
        private bool ValidateRegistryDetection()
        {
            if (string.IsNullOrEmpty(this.cbRegistryHive.Text.Trim()))
            {
                MessageBox.Show(Resources.Msg_Err_DetWzd_Sel_Reghive,
                    Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(this.tbRegistryKey.Text.Trim()))
            {
                MessageBox.Show(Resources.Msg_Err_DetWzd_Sel_RegKey,
                    Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // The value name is tested untrimmed, so a name of only spaces still requires a data
            // type.
            if (this.chkUseDefaultRegistryValue.Checked || !string.IsNullOrEmpty(this.tbRegistryValue.Text))
            {
                if (string.IsNullOrEmpty(this.cbRegistryDataType.Text.Trim()))
                {
                    MessageBox.Show(Resources.Msg_Err_DetWzd_Sel_DatType,
                        Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            // These presence checks apply only to the default value; for a named value,
            // validateRegistryValues checks formats but not that an operator was chosen.
            if (this.chkUseDefaultRegistryValue.Checked && this.chkRegistryCheckForExistenceOnly.Checked == false)
            {
                if (string.IsNullOrEmpty(this.cbRegistryOperator.Text.Trim()))
                {
                    MessageBox.Show(Resources.Msg_Err_DetWzd_Sel_Oprt,
                        Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (this.cbRegistryOperator.Text.ToUpper() == "BETWEEN")
                {
                    if (string.IsNullOrEmpty(this.cbRegistryValue.Text.Trim()))
                    {
                        MessageBox.Show(Resources.Msg_Err_DetWzd_MinVal, 
                            Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    if (string.IsNullOrEmpty(this.tbValRegistry.Text.Trim()))
                    {
                        MessageBox.Show(Resources.Msg_Err_DetWzd_MaxVal,
                            Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
                else
                {
                    if (string.IsNullOrEmpty(this.cbRegistryValue.Text.Trim()))
                    {
                        MessageBox.Show(Resources.Msg_Err_DetWzd_Val,
                            Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            // Format and range checks come last, after every required field is known to be
            // present.
            return validateRegistryValues();
        }

        /// <summary>
        /// Runs only when comparison is active and the operator combo is enabled. Integer and
        /// Version values get format and range checks here; String and Multi-String values get
        /// none.
        /// </summary>
        private bool validateRegistryValues( )
        {
            if (this.chkRegistryCheckForExistenceOnly.Checked == false && this.cbRegistryOperator.Enabled == true)
            {
                Regex regex = null;
                // Integer Between needs two int values with the minimum strictly below the
                // maximum, so 5 and 5 fail and so do 9 and 3.
                if (this.cbRegistryDataType.Text.Trim().ToUpper() == "INTEGER")
                {
                    if (this.cbRegistryOperator.Text.ToUpper()=="BETWEEN")
                    {
                        int tempVal;
                        if (!int.TryParse(cbRegistryValue.Text, out tempVal))
                        {
                            MessageBox.Show(Resources.Msg_Err_DetWzd_IntMinVal,
                                Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }

                        if (!int.TryParse(this.tbValRegistry.Text, out tempVal))
                        {
                            MessageBox.Show(Resources.Msg_Err_DetWzd_IntMaxVal,
                                Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;                                
                        }

                        // Both values already passed int.TryParse above, so these conversions
                        // succeed on the same text.
                        int minValue = Convert.ToInt32(this.cbRegistryValue.Text.Trim());
                        int maxValue = Convert.ToInt32(this.tbValRegistry.Text.Trim());

                        if (minValue >= maxValue)
                        {
                            MessageBox.Show(Resources.Msg_Err_DetWzd_ValCmpre, Resources.Msg_Cap_DetWzd_RegHive, 
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    else
                    {
                        // Other integer operators accept each line that long.TryParse accepts; the
                        // message chosen depends on whether a list operator is selected.
                        if (!ValidateValue(this.cbRegistryValue.Text.Trim(), "Integer"))
                        {
                            if (this.cbRegistryOperator.Text.ToUpper()=="ONE OF" || this.cbRegistryOperator.Text.ToUpper()=="NONE OF")
                                MessageBox.Show(Resources.Msg_Err_DetWzd_MultiInt,
                                    Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else 
                                MessageBox.Show(Resources.Msg_Err_DetWzd_IntVal,
                                    Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        // Only One of and None of may span several lines; a single-value operator
                        // with a line break is rejected even if each line is a valid integer.
                        if (this.cbRegistryOperator.Text.ToLower().Trim() != "none of" && this.cbRegistryOperator.Text.ToLower().Trim() != "one of")
                        {
                            if (this.cbRegistryValue.Text.Contains(Environment.NewLine))
                            {
                                MessageBox.Show(Resources.Msg_Err_DetWzd_SingleVal,
                                    Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                    }
                }
                else if (this.cbRegistryDataType.Text.Trim().ToUpper() == "VERSION")
                {
                    // Version checks use the shared pattern: each Between bound must match it, and
                    // the minimum must be below the maximum according to CompareVersions.
                    regex = new Regex(@"^(\*|\d+(\.\d+){1,3})$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                    if (this.cbRegistryOperator.Text.ToUpper() == "BETWEEN")
                    {
                        if (!regex.IsMatch(this.cbRegistryValue.Text))
                        {
                            MessageBox.Show(Resources.Msg_Err_DetWzd_MinValVer,
                                Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        if (!regex.IsMatch(this.tbValRegistry.Text))
                        {
                            MessageBox.Show(Resources.Msg_Err_DetWzd_MaxValVer,
                                Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        // CompareVersions returns true when the minimum is not below the maximum;
                        // for example, 2.0 against 1.9 and 1.0 against 1.0 both fail here.
                        if (this.CompareVersions(this.cbRegistryValue.Text.Trim(), this.tbValRegistry.Text.Trim()))
                        {
                            MessageBox.Show(Resources.Msg_Err_DetWzd_ValCmpre,
                                Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                    else
                    {
                        if (!ValidateValue(this.cbRegistryValue.Text, "Version"))
                        {
                            if (this.cbRegistryOperator.Text.ToUpper()=="ONE OF" || this.cbRegistryOperator.Text.ToUpper()=="NONE OF")
                                MessageBox.Show(Resources.Msg_Err_DetWzd_MultiVersion,
                                    Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            else
                                MessageBox.Show(Resources.Msg_Err_DetWzd_ValVer, 
                                    Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;                            
                        }
                    }
                    // For single-value version operators this rejects line breaks; with Between it
                    // checks only the minimum box.
                    if (this.cbRegistryOperator.Text.ToLower().Trim() != "none of" && this.cbRegistryOperator.Text.ToLower().Trim() != "one of")
                    {
                        if (this.cbRegistryValue.Text.Contains(Environment.NewLine))
                        {
                            MessageBox.Show(Resources.Msg_Err_DetWzd_SingleVal,
                                Resources.Msg_Cap_DetWzd_RegHive, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Requires a type, path and name, and, when comparing, a value, operator and property,
        /// plus a maximum for Between. Values are then checked by property, and finally the path
        /// must be absolute or start with an environment variable. The first failure shows its
        /// message and returns false.
        /// </summary>
        private bool ValidateFileSystemDetection()
        {
            if (string.IsNullOrEmpty(this.cbFileSystemType.Text.Trim()))
            {
                MessageBox.Show(Resources.Msg_Err_DetWzd_Sel_FileType, 
                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(this.tbFileSystemPath.Text.Trim()))
            {
                MessageBox.Show(Resources.Msg_Err_DetWzd_FilPath, 
                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(this.tbFileSystemFileOrFolderName.Text.Trim()))
            {
                MessageBox.Show(Resources.Msg_Err_DetWzd_Filname, 
                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Existence-only skips every value check, but the path format check at the end still
            // applies.
            if (chkFileSystemExistenseOnly.Checked == false)
            {
                if (string.IsNullOrEmpty(this.tbFileSystemPropertyValue.Text.Trim()))
                {
                    MessageBox.Show(Resources.Msg_Err_DetWzd_Val, 
                        Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (this.cbFileSystemOperator.Text == "")
                {
                    MessageBox.Show(Resources.Msg_Err_DetWzd_Sel_Oprt, 
                        Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                if (this.cbFileSystemProperties.Text == "")
                {
                    MessageBox.Show(Resources.Msg_Err_DetWzd_FilnPpt, 
                        Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // The maximum box is required only for Between; its format is checked with the
                // minimum in the per-property branches below.
                if (this.cbFileSystemOperator.Text == "Between" && string.IsNullOrEmpty(this.tbValFS.Text.Trim()))
                {
                    MessageBox.Show(Resources.Msg_Err_DetWzd_MaxVal, 
                        Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                if (!string.IsNullOrEmpty(this.tbFileSystemPropertyValue.Text.Trim()))
                {
                    //date properties validation
                    if (this.cbFileSystemProperties.Text == "Date Modified" | this.cbFileSystemProperties.Text == "Date Created")
                    {
                        // Both dates must parse, and the minimum must be strictly earlier than the
                        // maximum; the one-second gap seeded by
                        // cbFileSystemOperator_SelectedIndexChanged passes this check.
                        if (this.cbFileSystemOperator.Text == "Between")
                        {
                            DateTime dt;
                            if (!DateTime.TryParse(this.tbFileSystemPropertyValue.Text.Trim(), out dt))
                            {
                                MessageBox.Show(Resources.Msg_Err_DetWzd_MinDate,
                                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                            if (!DateTime.TryParse(this.tbValFS.Text.Trim(), out dt))
                            {
                                MessageBox.Show(Resources.Msg_Err_DetWzd_MaxDate,
                                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                            // The conversions repeat the successful TryParse calls above, so they
                            // read the same dates.
                            DateTime minDate = Convert.ToDateTime(this.tbFileSystemPropertyValue.Text.Trim());
                            DateTime maxDate = Convert.ToDateTime(this.tbValFS.Text.Trim());
                            if (minDate >= maxDate)
                            {
                                MessageBox.Show(Resources.Msg_Err_DetWzd_ValCmpre,
                                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                        else
                        {
                            // Non-Between date operators accept one date or, for the list
                            // operators, one date per line.
                            if (!ValidateValue(this.tbFileSystemPropertyValue.Text, "DateAndTime"))
                            {
                                MessageBox.Show(Resources.Msg_Err_DetWzd_ValDate,
                                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                    }
                    //version property validations
                    else if (this.cbFileSystemProperties.Text == "Version")
                    {
                        // Version bounds use the shared pattern, and CompareVersions then requires
                        // the minimum to be below the maximum.
                        Regex regex = new Regex(@"^(\*|\d+(\.\d+){1,3})$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                        if (this.cbFileSystemOperator.Text == "Between")
                        {
                            if (!regex.IsMatch(this.tbFileSystemPropertyValue.Text))
                            {
                                MessageBox.Show(Resources.Msg_Err_DetWzd_MinValVer,
                                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                            if (!regex.IsMatch(this.tbValFS.Text))
                            {
                                MessageBox.Show(Resources.Msg_Err_DetWzd_MaxValVer,
                                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                            if (this.CompareVersions(this.tbFileSystemPropertyValue.Text.Trim(), this.tbValFS.Text.Trim()))
                            {
                                MessageBox.Show(Resources.Msg_Err_DetWzd_ValCmpre,
                                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                        else
                        {
                            if (!ValidateValue(this.tbFileSystemPropertyValue.Text, "Version"))
                            {
                                MessageBox.Show(Resources.Msg_Err_DetWzd_ValVer,
                                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                    }
                    else if (this.cbFileSystemProperties.Text == "Size (Bytes)")
                    {
                        // Size Between requires both bounds to parse as int, with the minimum
                        // strictly smaller.
                        if (this.cbFileSystemOperator.Text == "Between")
                        {
                            int testInt;
                            if (!int.TryParse(this.tbFileSystemPropertyValue.Text.Trim(), out testInt))
                            {
                                MessageBox.Show(Resources.Msg_Err_DetWzd_MinSize, 
                                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                            if (!int.TryParse(this.tbValFS.Text.Trim(), out testInt))
                            {
                                MessageBox.Show(Resources.Msg_Err_DetWzd_MaxSize, 
                                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }

                            // Between sizes must fit in int, up to 2147483647, while single and
                            // list sizes go through long in ValidateValue.
                            int minValue = Convert.ToInt32(this.tbFileSystemPropertyValue.Text.Trim());
                            int maxValue = Convert.ToInt32(this.tbValFS.Text.Trim());
                            if (minValue >= maxValue)
                            {
                                MessageBox.Show(Resources.Msg_Err_DetWzd_ValCmpre,
                                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                        else
                        {
                            // Non-Between sizes are accepted one per line through ValidateValue's
                            // Integer case.
                            if (!ValidateValue(this.tbFileSystemPropertyValue.Text.Trim(), "Integer"))
                            {
                                MessageBox.Show(Resources.Msg_Err_DetWzd_Size,
                                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                    }
                }
            }

            // Accepts a drive letter or a single leading backslash, followed by a lone backslash
            // or by backslash-separated segments without / : * ? < > " or |. For example, C:\ and
            // C:\Program Files\App pass, while Program Files or a bare C: fail. Paths that start
            // with an environment variable are accepted through IsEnvironmentVariable instead.
            Regex regEx = new Regex(@"^(([a-zA-Z]\:)|(\\))(\\{1}|((\\{1})[^\\]([^/:*?<>""|]*))+)$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
            if (!regEx.IsMatch(this.tbFileSystemPath.Text) && !IsEnvironmentVariable(this.tbFileSystemPath.Text.Trim()))
            {
                MessageBox.Show(Resources.Msg_Err_DetWzd_PathFormat,
                    Resources.Msg_Cap_DetWzd_File, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks one value, or a newline-separated list, against a type name: Integer uses
        /// long.TryParse, FloatingPoint uses float.TryParse, Version uses the shared pattern, and
        /// DateAndTime uses DateTime.TryParse. An unknown type name passes, and any exception, such
        /// as a null value, gives false.
        /// </summary>
        private bool ValidateValue(string value, string type)
        {
            try
            {
                string[] values;
                // A list is split on both CR and LF with empty entries removed, so 1\r\n\r\n2
                // checks only 1 and 2; text without a newline is checked whole, and an empty
                // string fails every numeric or date parse.
                if (value.Contains(Environment.NewLine))
                {
                    //skip empty new lines
                    values = value.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                }
                else
                {
                    values = new string[1];
                    values[0] = value;
                }
                switch (type)
                {
                    case "Integer":
                        for (int counter = 0; counter < values.Length; counter++)
                        {
                            long testVal;
                            if (!long.TryParse(values[counter], out testVal))
                                return false;
                        }
                        break;
                    case "FloatingPoint":
                        for (int counter = 0; counter < values.Length; counter++)
                        {
                            float testVal;
                            if (!float.TryParse(values[counter], out testVal))
                                return false;
                        }
                        break;
                    case "Version":
                        Regex regex = new Regex(@"^(\*|\d+(\.\d+){1,3})$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                        for (int counter = 0; counter < values.Length; counter++)
                        {
                            if (!regex.IsMatch(values[counter]))
                                return false;
                        }
                        break;
                    case "DateAndTime":
                        for (int counter = 0; counter < values.Length; counter++)
                        {
                            DateTime dt;
                            if (!DateTime.TryParse(values[counter], out dt))
                                return false;
                        }
                        break;
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        private bool IsEnvironmentVariable(string pathString)
        {
            // Matches %NAME% followed by zero or more backslash segments. The name may hold
            // letters, digits and parentheses, so %ProgramFiles(x86)%\App passes, while a path
            // that starts with a drive letter does not.
            Regex sysRegex = new Regex(@"^(%[a-zA-Z0-9()]+%)((\\[a-zA-Z0-9-!~`@#$+,^&()_. ]+)*)$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
            return sysRegex.IsMatch(pathString);
        }

        /// <summary>
        /// Validation function to compare two input versions The maxversion should be greater than minversion.
        /// </summary>
        /// <param name="minVersion">string variable to hold the min version to be compared</param>
        /// <param name="maxVersion">string variable to hold the max version to be compared</param>
        /// <returns>true if minversion is not less than maxversion</returns>
        private bool CompareVersions(string minVersion, string maxVersion)
        {
            // Compares the parts as integers and stops at the first part that differs. When all
            // shared parts match, equal length returns true (1.2 against 1.2), a shorter minimum
            // returns false (1.2 against 1.2.1), and a longer minimum returns true (1.2.1 against
            // 1.2).
            string[] minVersionArray = minVersion.Split(new char[] { '.' });
            string[] maxVersionArray = maxVersion.Split(new char[] { '.' });
            // Example: 1.10 against 1.9 compares 1 with 1, then 10 with 9, and returns true
            // because the parts are compared as numbers rather than text.
            if (minVersionArray.Length == maxVersionArray.Length)
            {
                for (int counter = 0; counter < minVersionArray.Length; counter++)
                {
                    if (Convert.ToInt32(minVersionArray[counter]) > Convert.ToInt32(maxVersionArray[counter]))
                        return true;
                    else if (Convert.ToInt32(minVersionArray[counter]) < Convert.ToInt32(maxVersionArray[counter]))
                        return false;
                    else
                        continue;
                }
                return true;
            }

            else if (minVersionArray.Length < maxVersionArray.Length)
            {
                // A shorter minimum that matches the maximum's prefix counts as lower, so it is
                // accepted.
                for (int counter = 0; counter < minVersionArray.Length; counter++)
                {
                    if (Convert.ToInt32(minVersionArray[counter]) > Convert.ToInt32(maxVersionArray[counter]))
                        return true;
                    else if (Convert.ToInt32(minVersionArray[counter]) < Convert.ToInt32(maxVersionArray[counter]))
                        return false;
                    else
                        continue;
                }
                return false;
            }
            else if (minVersionArray.Length > maxVersionArray.Length)
            {
                // A longer minimum that matches the maximum's whole length counts as not lower, so
                // it is rejected.
                for (int counter = 0; counter < maxVersionArray.Length; counter++)
                {
                    if (Convert.ToInt32(minVersionArray[counter]) > Convert.ToInt32(maxVersionArray[counter]))
                        return true;
                    else if (Convert.ToInt32(minVersionArray[counter]) < Convert.ToInt32(maxVersionArray[counter]))
                        return false;
                    else
                        continue;
                }
                return true;
            }
            else
                return false;
        }


        /// <summary>
        /// Naming a value enables the data type and the existence box and disables the default
        /// value box; clearing the name reverses this. Either way existence-only is re-checked, so
        /// comparison stays off until the user unchecks it.
        /// </summary>
        private void tbRegistryValue_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(this.tbRegistryValue.Text))
            {
                this.cbRegistryDataType.Enabled = true;
                this.chkRegistryCheckForExistenceOnly.Checked = true;
                this.chkRegistryCheckForExistenceOnly.Enabled = true;
                this.chkUseDefaultRegistryValue.Enabled = false;
            }
            else
            {
                this.cbRegistryDataType.Enabled = false;
                this.chkUseDefaultRegistryValue.Enabled = true;
                this.chkRegistryCheckForExistenceOnly.Checked = true;
                this.chkRegistryCheckForExistenceOnly.Enabled = false;
            }
        }

        private void tbFileSystemFileOrFolderName_EditValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(this.tbFileSystemFileOrFolderName.Text))
                this.chkUseDefaultRegistryValue.Enabled = true;
            else
                this.chkUseDefaultRegistryValue.Enabled = false;
        }

        /// <summary>
        /// Choosing a new property clears the operator and both value boxes, because values entered
        /// for one property, such as a date, do not fit another, such as a size.
        /// </summary>
        private void cbFileSystemProperties_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cbFileSystemOperator.SelectedIndex = -1;
            this.tbFileSystemPropertyValue.Text = this.tbValFS.Text = string.Empty;
            //udpating date values for the first time edit or the first time selectin of property value
            if (this.tbFileSystemPropertyValue.Text == string.Empty)
            {
                this.tbFileSystemPropertyValue.Text = string.Empty;
                this.tbValFS.Text = string.Empty;
            }
        }

        /// <summary>
        /// Changing the operator clears both values. For date properties it seeds the minimum with
        /// the current time and the maximum with one second later, for example 10:00:00 and
        /// 10:00:01, in the current culture's format that the date validation parses back.
        /// </summary>
        private void cbFileSystemOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.tbFileSystemPropertyValue.Text = this.tbValFS.Text = string.Empty;
            if (this.cbFileSystemProperties.Text == "Date Modified" || this.cbFileSystemProperties.Text == "Date Created")
            {
                this.tbFileSystemPropertyValue.Text = DateTime.Now.ToString();
                this.tbValFS.Text = DateTime.Now.AddSeconds(1).ToString();
            }
        }

        /// <summary>
        /// Prompts only when a new clause is being created and methods already exist. Choosing
        /// Script with existing methods asks for confirmation; choosing another type asks only if
        /// an existing method is a script, once, at the first one found. The Yes or No answer
        /// decides the result, and every other case returns true.
        /// </summary>
        private bool WarningsBasedOnCurrentDMethods(XPCollection<ASCMDetectionMethod> detMethods)
        {
            if (detMethods == null || detMethods.Count <= 0 || this.WizLoadType == WizardLoadType.Edit)
                return true;

            if (this.rgDetectionType.Text == ((int)DetectionTypes.Script).ToString())
            {
                if (detMethods.Count > 0)
                {
                    // The resource text receives two newlines as its first format argument, which
                    // places a blank line inside the warning.
                    if (MessageBox.Show(String.Format(Resources.Msg_War_DetWiz_SciptAdd, (Environment.NewLine + Environment.NewLine)), 
                        Resources.Msg_Cap_DetMethodWiz, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                        return true;
                    else
                        return false;
                }
            }
            else
            {
                // Each existing method's DetectionClause is read, so every method in the
                // collection must have one.
                foreach (ASCMDetectionMethod method in detMethods)
                {
                    if (method.DetectionClause.DetectionType == DetectionTypes.Script)
                    {
                        if (MessageBox.Show(String.Format(Resources.Msg_War_DetWiz_SciptExists, (Environment.NewLine + Environment.NewLine)).ToString(),
                            Resources.Msg_Cap_DetMethodWiz, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                            return true;
                        else
                            return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Parses each date and writes it back in DateTime's default string form. Unparsable text
        /// throws, so ValidateFileSystemDetection must pass before this runs.
        /// </summary>
        private string GetFormattedDateString(string aSExpressionOperator, string value, string maxValue)
        {
            StringBuilder value1 = new StringBuilder();
            // List operators split the text on line breaks, skip blank lines, and join the parsed
            // dates with commas, with no comma after the last one.
            if (aSExpressionOperator.ToLower().Trim() == "none of" || aSExpressionOperator.ToLower().Trim() =="one of")
            {
                string[] values = value.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                for (int count = 0; count < values.Length; count++)
                {
                    if (count == values.Length - 1)
                        value1.Append(DateTime.Parse(values[count]));
                    else
                        value1.Append(DateTime.Parse(values[count]) + ",");
                }
            }
            else if (aSExpressionOperator.ToLower().Trim() == "between")
            {
                // Between joins the two parsed bounds as min,max, the form LoadDetectionClause
                // splits back into two boxes; any other operator stores one date.
                value1.Append(DateTime.Parse(value) + "," + DateTime.Parse(maxValue));
            }
            else
                value1.Append(DateTime.Parse(value));

            return value1.ToString();
        }

        /// <summary>
        /// Validates the MSI value as it is typed, except in existence-only mode, where the value
        /// is not used.
        /// </summary>
        private void tbMsiValue_TextChanged(object sender, EventArgs e)
        {
            if (!this.chkMsiCheckForExistenceOnly.Checked)
                ValidateInput();
        }

        /// <summary>
        /// Marks tbMsiValue with the error provider when its text is non-empty and does not fit the
        /// chosen property: the shared version pattern for VERSION, a GUID for UPGRADE CODE. This
        /// only flags the box; ProcessMsiDetection does the check that blocks moving on.
        /// </summary>
        public void ValidateInput()
        {                                                   
            if ("VERSION".EqualsIgnoreCase(this.cbMsiProperty.Text))
            {
                Regex regex = new Regex(@"^(\*|\d+(\.\d+){1,3})$", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                // Empty text or a matching value clears every error mark on the provider, not just
                // the mark on this box.
                if (this.tbMsiValue.Text != string.Empty && !regex.IsMatch(this.tbMsiValue.Text))
                {
                    errorProvider.SetError(this.tbMsiValue, Resources.Msg_Err_DetWzd_Version);
                }
                else
                    errorProvider.Clear();
            }
            else if ("UPGRADE CODE".EqualsIgnoreCase(this.cbMsiProperty.Text))
            {
                // Upgrade codes use the same GUID parse as product codes, so braces and hyphens
                // are optional.
                if (this.tbMsiValue.Text != string.Empty && !IsProductCodeValid(this.tbMsiValue.Text))
                {
                    errorProvider.SetError(this.tbMsiValue, Resources.Msg_Err_DetWzd_UpgCode);
                }
                else 
                    errorProvider.Clear();
            }
        }

        #region Help Methods
        /// <summary>
        /// Shows help for the page the help button was pressed on.
        /// </summary>
        private void wcDetectionMethod_HelpClick(object sender, WizardButtonClickEventArgs e)
        {
            this.HelpHandler(e.Page);
        }

        /// <summary>
        /// Maps each wizard page to its help topic file; a page not listed passes an empty file
        /// name to GeneralUtilities.ShowASHelp.
        /// </summary>
        private void HelpHandler(BaseWizardPage page)
        {
            string file = String.Empty;
            if(page == this.wpWelcome)
                file = "AMDMWizard_Welcome.htm";
            else if (page == this.wpFileSystemDetection)
                file = "AMDMWizard_FileSys.htm";
            else if (page == this.wpRegistryDetection)
                file = "AMDMWizard_Reg.htm";
            else if (page == this.wpMsiDetection)
                file = "AMDMWizard_MSI.htm";
            else if (page == this.wpScript)
                file = "AMDMWizard_Script.htm";
            else if (page == this.wpComplete)
                file = "AMDMWizard_Summary.htm";

            GeneralUtilities.ShowASHelp(this, file);
        }
        /// <summary>
        /// F1 help uses whichever page is currently selected rather than a page carried in the
        /// event arguments.
        /// </summary>
        private void wcDetectionMethod_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            this.HelpHandler(this.wcDetectionMethod.SelectedPage);
        }

#endregion
}
}
