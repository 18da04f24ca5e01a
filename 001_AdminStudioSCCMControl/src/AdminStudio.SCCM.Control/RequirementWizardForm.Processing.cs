/*
 * Turns the choices on the requirement wizard's pages into stored ASCMRequirement objects and
 * routes the wizard between its pages. The page-changing handler picks the next page from the
 * requirement-type and sub-device radio groups. It also validates the device, custom and
 * SCCM-device pages before the finish page can be reached, and sends the Previous button back
 * along the same route. Four of the Process methods fill the shared Requirement field, which is
 * created through _cdl only while it is still null, so a requirement already loaded is overwritten
 * in place. They link it to deploymentType and its package when one is set, then save it. The
 * SCCM-device path instead builds new requirements from the focused grid row and settles clashes
 * with requirements already on the deployment type, and the two value-changed handlers show the
 * value, unit and drive-letter controls that the chosen operator and drive option need.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Service;
using AdminStudio.Utilities;
using DevExpress.Xpo;
using System.Collections;
using AdminStudio.DataLayer;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using AdminStudio.ApplicationFramework;
using AdminStudio.WPFFramework;
using AdminStudio.SCCM.Helper;
using AdminStudio.SCCM.Integrator;

namespace AdminStudio.SCCM.Control
{
    public partial class RequirementWizardForm : XtraForm
    {
        /// <summary>
        /// Stores a custom requirement that is a plain comparison: the operator comes from the
        /// selected row of the custom operator combo and the value is the raw text of
        /// tbCustomValue, not parsed or range-checked here. A row must be selected in
        /// cbCustomOperator, because the as cast gives null for anything else and the operator is
        /// read from it straight away.
        /// </summary>
        private void ProcessRequirementExpression(ASCMCustomRequirementTemplateMetaData reqTemplateMetadata)
        {
            // Reuses the requirement being edited, so an update keeps the same catalog object; a
            // new one is created only the first time.
            if (Requirement == null)
                Requirement = _cdl.CreateObject<ASCMRequirement>();

            Requirement.CustomRequirementTemplate = reqTemplateMetadata;
            Requirement.Category = "Custom";
            ASCMExpressionOperatorDefinition selectedOperatorDefinition = crdc.cbCustomOperator.GetSelectedDataRow() as ASCMExpressionOperatorDefinition;
            Requirement.Operator = selectedOperatorDefinition.ASExpressionOperator;
            Requirement.Value = crdc.tbCustomValue.Text;

            // Without a deployment type the requirement is saved with no link; with one, the
            // requirement points both at the deployment type and at that type's package.
            if (deploymentType != null)
            {
                Requirement.DeploymentType = deploymentType;
                Requirement.Package = deploymentType.Package;
            }
           
            Requirement.Save();
        }

        /// <summary>
        /// Stores a custom registry requirement. The rule type text is parsed into RuleType first,
        /// so text that names no RuleType member makes Enum.Parse throw before anything is saved. A
        /// rule type of Value stores a comparison against the registry key group; every other rule
        /// type is stored as an existence check.
        /// </summary>
        private void ProcessCustomRegistrykeyRequirement(ASCMCustomRequirementTemplateMetaData reqTemplateMetadata)
        {
            if (Requirement == null)
                Requirement = _cdl.CreateObject<ASCMRequirement>();

            Requirement.CustomRequirementTemplate = reqTemplateMetadata;
            Requirement.Category = "Custom";
            Requirement.RuleType = (AdminStudio.Utilities.RuleType)Enum.Parse(typeof(AdminStudio.Utilities.RuleType), crdc.cbCustomRuleType.Text);

            if (deploymentType != null)
            {
                Requirement.DeploymentType = deploymentType;
                Requirement.Package = deploymentType.Package;
            }
           
            // Trimmed, so " Value " from the combo still takes this branch.
            if (crdc.cbCustomRuleType.Text.Trim() == "Value")
            {
                // A property row must be selected, as for the operator combo; its FileProperty
                // becomes the requirement's property.
                ASCMCustomRequirementPropertyDefinition def = crdc.cbCustomProperty.GetSelectedDataRow() as ASCMCustomRequirementPropertyDefinition;
                Requirement.Property = def.FileProperty;
                Requirement.Value = GetValue(registryControl.registryGroup);
                // The same Exclusive radio button sets both the operator (checked gives NotEquals,
                // unchecked Equals) and, below, the group's Exclusive flag, so the two agree.
                Requirement.Operator = registryControl.rbExclusive.Checked ? ASExpressionOperator.NotEquals : ASExpressionOperator.Equals;
                Requirement.RegistryKeyGroup = registryControl.registryGroup;
                // The requirement that refers to the group is saved first, then the Exclusive flag
                // is copied onto the group, each registry permission of the group is saved, and
                // the group itself last.
                Requirement.Save();

                registryControl.registryGroup.Exclusive = registryControl.rbExclusive.Checked;
                foreach (var item in registryControl.registryGroup.RegistryPermissions)
                    item.Save();

                registryControl.registryGroup.Save();
            }
            else
            {
                // Existence rule: the check box sets ExistOnClientDevice, the operator is always
                // Exist, and the value is the check box state written as "True" or "False".
                Requirement.ExistOnClientDevice = crdc.chkExistOnClientDrive.Checked;
                Requirement.Operator = ASExpressionOperator.Exist;
                Requirement.Value = crdc.chkExistOnClientDrive.Checked ? "True" : "False";

                Requirement.Save();
            }
        }

        /// <summary>
        /// Process Requirements for Devices - Processor, Hard Disk and Memory
        /// </summary>
        private void ProcessSCCMDeviceRequirements()
        {
            // Reads the grid's focused row, not its selection; the page-changing handler lets the
            // user finish this page only when at least one row is selected.
            WMIInstance selectedClassInstance = gvSCCMDeviceRequirements.GetRow(gvSCCMDeviceRequirements.FocusedRowHandle) as WMIInstance;

            // Each index of values pairs with the same index of reqDef: 0 is CPU speed, 1 disk
            // space, 2 total physical memory.
            string[] values = new string[] { selectedClassInstance.MinCPU.ToString(), 
                                             selectedClassInstance.MinDiskFree.ToString(),
                                             selectedClassInstance.MinRAM.ToString(),
                                             selectedClassInstance.MinDiskSize.ToString()};

            XPCollection<ASCMRequirementDefinition> definitions = _cdl.FindObjects<ASCMRequirementDefinition>();
            ASCMRequirementDefinition[] reqDef = new ASCMRequirementDefinition[4];  // Create array of 4 nullable type with initializes to null

            // First throws InvalidOperationException when no definition has that display name, so
            // all three device definitions must be in the catalog before this runs.
            reqDef[0] = definitions.First(x => x.DisplayName == "CPU Speed (MHz)");
            reqDef[1] = definitions.First(x => x.DisplayName == "Disk space");
            reqDef[2] = definitions.First(x => x.DisplayName == "Total physical memory (MB)");

            List<ASCMRequirement> nonemptyRequirements = new List<ASCMRequirement>();
            // Each non-empty value becomes a new Device requirement with GreaterThanEquals; for
            // example a MinRAM of 2048 gives "Total physical memory (MB)" at least 2048. Nothing
            // is saved until the end of the method.
            for (int i = 0; i < 3; i++)
            {
                if (!string.IsNullOrEmpty(values[i]))
                {
                    var req = _cdl.CreateObject<ASCMRequirement>();
                    req.Category = "Device";
                    req.Operator = ASExpressionOperator.GreaterThanEquals;
                    req.RequirementDefinition = reqDef[i];
                    req.Value = values[i];

                    // For disk space, binds Requirementdefinition and Drive to System Drive. 
                    // So that when user works on same wiazrd to update the created deployment type he wont be shown another "Disk Space" requirementdefinition
                    if (i == 1) req.Drive = "System Drive";
                    
                    nonemptyRequirements.Add(req);
                }
            }

            // Update the deployment type of wizard with selected device requirements
            if (deploymentType != null)
            {
                var requirements = deploymentType.Requirements;
                IList<ASCMRequirement> exsitingRequirements = new List<ASCMRequirement>();
                // Collects the deployment type's stored requirements whose definition matches one
                // of the new ones; a stored RAM requirement is caught only when the new list also
                // has a RAM requirement.
                foreach (var requirement in requirements)
                {
                    foreach (var nonempty in nonemptyRequirements)
                    {
                        if (requirement.RequirementDefinition == nonempty.RequirementDefinition) exsitingRequirements.Add(requirement);
                    }
                }

                // If wizard contains exsiting requirements then ask user whether to replace the existing ones
                if (exsitingRequirements.Count > 0)
                {
                    if (MessageBox.Show(Properties.Resources.Msg_Info_ReqWzd_Replcae, Properties.Resources.Msg_Cap_ReqWzd, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        // Yes: the matching stored requirements are deleted and all new ones are
                        // kept, so the new values replace the old.
                        _cdl.DeleteObjects<ASCMRequirement>(exsitingRequirements);
                    }
                    else
                    {
                        // No: each new requirement that clashes with a stored one is taken out of
                        // the list and deleted, leaving the stored one. Example: stored CPU, new
                        // CPU and RAM, answer No; only the new RAM requirement is saved, beside
                        // the old CPU one.
                        foreach (ASCMRequirement requirement in exsitingRequirements)
                        {
                            ASCMRequirement req = nonemptyRequirements.FirstOrDefault(x => x.RequirementDefinition == requirement.RequirementDefinition);
                            if (req == null) continue;
                            nonemptyRequirements.Remove(req);
                            req.Delete();
                        }
                    }
                }

                // Only the new requirements still in the list are linked to the deployment type
                // and its package.
                foreach (ASCMRequirement requirement in nonemptyRequirements)
                {
                    requirement.DeploymentType = deploymentType;
                    requirement.Package = deploymentType.Package;
                }
            }

            // Saves the remaining new requirements in one call; without a deployment type they are
            // saved with no link to one.
            _cdl.SaveObjects<ASCMRequirement>(nonemptyRequirements);
        }

        /// <summary>
        /// Requirement for user
        /// </summary>
        private void ProcessUserRequirement()
        {   
            // Creates ASCMRequirement only when requirement is creeated first time
            if (Requirement == null)
                Requirement = _cdl.CreateObject<ASCMRequirement>();

            if (deploymentType != null)
            {
                Requirement.DeploymentType = deploymentType;
                Requirement.Package = deploymentType.Package;
            }

            // User requirements always use the SCCMUser definition; the operator is mapped from
            // the operator combo's display text by ASCMApplicationService.GetOperatorForText, and
            // the value is the combo text as chosen or typed.
            Requirement.RequirementDefinition = GetRequirementDefinitionByLogicalName(LogicalName.SCCMUser);
            Requirement.Category = "User";
            Requirement.Operator = ASCMApplicationService.GetOperatorForText(cmbDeviceOperator.Text);
            Requirement.Value = cbValue.Text;

            Requirement.Save();
        }

        /// <summary>
        /// Stores a custom file-system requirement, parsing the rule type first as the registry
        /// path does. Value rules branch on the property: most properties store an operator and a
        /// value, file attributes store an attribute object with an operator and value derived from
        /// it, and file permissions store a permission group. An Existential rule stores an
        /// existence check; any other rule type keeps only the template, category and rule type.
        /// </summary>
        private void ProcessCustomFileSystemRequirement(ASCMCustomRequirementTemplateMetaData reqTemplateMetadata)
        {
            if (Requirement == null)
                Requirement = _cdl.CreateObject<ASCMRequirement>();

            Requirement.CustomRequirementTemplate = reqTemplateMetadata;
            Requirement.Category = "Custom";
            Requirement.RuleType = (AdminStudio.Utilities.RuleType)Enum.Parse(typeof(AdminStudio.Utilities.RuleType), crdc.cbCustomRuleType.Text);

            if (crdc.cbCustomRuleType.Text.Trim() == "Value")
            {
                ASCMCustomRequirementPropertyDefinition def = crdc.cbCustomProperty.GetSelectedDataRow() as ASCMCustomRequirementPropertyDefinition;
                Requirement.Property = def.FileProperty;

                // Properties other than attributes and permissions take their operator from the
                // operator combo, which must have a selected row.
                if (Requirement.Property != CustomRequirementProperty.FileAttributes && Requirement.Property != CustomRequirementProperty.FilePermission)
                {
                    ASCMExpressionOperatorDefinition operatorDef = crdc.cbCustomOperator.GetSelectedDataRow() as ASCMExpressionOperatorDefinition;
                    Requirement.Operator = operatorDef.ASExpressionOperator;

                    // Creation and modification dates pass the operator with both the value and
                    // the maximum-value text to GetFormattedDateString.
                    if (def.FileProperty == CustomRequirementProperty.CreatedOn || def.FileProperty == CustomRequirementProperty.ModifiedOn)
                    {
                        Requirement.Value = GetFormattedDateString(Requirement.Operator, crdc.tbCustomValue.Text, crdc.tbCustomMaxValue.Text);
                    }
                    else
                    {
                        // Between joins minimum and maximum with a comma; other operators turn
                        // each line of a multi-line value into one comma-separated item, so "1.0"
                        // and "2.0" on two lines give "1.0,2.0".
                        if (Requirement.Operator == ASExpressionOperator.Between)
                            Requirement.Value = string.Format("{0},{1}", crdc.tbCustomValue.Text, crdc.tbCustomMaxValue.Text);   //Between operator use the format "value1, value2" e.g "34, 67"
                        else
                            Requirement.Value = crdc.tbCustomValue.Text.Replace(Environment.NewLine, ",");
                    }
                }
                else if (Requirement.Property == CustomRequirementProperty.FileAttributes)
                {
                    // The attribute choices are read into one ASCMFileAttributes object first,
                    // because the operator is derived from it and the value is derived from both
                    // it and that operator.
                    ASCMFileAttributes fileAttributes = GetFileAttributes(crdc.FileAttributesControl);
                    Requirement.FileAttributes = fileAttributes;
                    Requirement.Operator = GetOperatorBasedFileAttributes(fileAttributes);
                    Requirement.Value = GetValueBasedFileAttributes(fileAttributes, Requirement.Operator);
                }
                else if (Requirement.Property == CustomRequirementProperty.FilePermission)
                {
                    // Follows the registry permission path: the exclusive radio picks NotEquals or
                    // Equals, the requirement is saved, then the group's Exclusive flag is set and
                    // each file permission and the group are saved. The requirement is saved once
                    // more at the end of the method.
                    Requirement.Value = GetFilePermissionValue(crdc.FilePermissionsControl.filePermissionGroup);
                    Requirement.Operator = crdc.FilePermissionsControl.rbExclusive.Checked ? ASExpressionOperator.NotEquals : ASExpressionOperator.Equals;
                    Requirement.FilePermissionGroup = crdc.FilePermissionsControl.filePermissionGroup;
                    Requirement.Save();

                    crdc.FilePermissionsControl.filePermissionGroup.Exclusive = crdc.FilePermissionsControl.rbExclusive.Checked;
                    foreach (var item in crdc.FilePermissionsControl.filePermissionGroup.FilePermissions)
                        item.Save();

                    crdc.FilePermissionsControl.filePermissionGroup.Save();
                }
            }
            else if (crdc.cbCustomRuleType.Text.Trim() == "Existential")
            {
                Requirement.ExistOnClientDevice = crdc.chkExistOnClientDrive.Checked;
                // bool.ToString gives "True" or "False", the same strings the registry existence
                // path writes.
                Requirement.Value = crdc.chkExistOnClientDrive.Checked.ToString();
                Requirement.Operator = ASExpressionOperator.Exist;
            }
            
            // Linked after the rule-type branches, just before the final save that stores
            // everything set above.
            if (deploymentType != null)
            {
                Requirement.DeploymentType = deploymentType;
                Requirement.Package = deploymentType.Package;
            }
            
            Requirement.Save();
        }

        #region Callback Methods
        /// <summary>
        /// Chooses the next wizard page from the page being left and the direction: setting e.Page
        /// replaces the wizard's default next page and e.Cancel keeps the user where they are.
        /// Forward from welcome, rgRequirementTypes text "0" goes to custom, "1" to device
        /// (straight to the device page in update mode, otherwise through the sub-device choice),
        /// "2" to user; anything else shows an error and stays.
        /// </summary>
        private void wcRequirement_SelectedPageChanging(object sender, DevExpress.XtraWizard.WizardPageChangingEventArgs e)
        {
            // If User has selected "Find Custom Requirements"
            if (e.PrevPage == wpWelcome && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                if (rgRequirementTypes.Text == "0")
                {
                    e.Page = wpCustom;
                    return;
                }
                // If User has selected "Find Device Requirements"
                else if (rgRequirementTypes.Text == "1")
                {
                    e.Page = (_isUpdateMode) ? wpDevice : wpSubDevice;
                    return;
                }
                else if (rgRequirementTypes.Text == "2")
                {
                    e.Page = wpUser;
                    SetDefaultValuesForUser();  // Initialize the SCCMUser default values
                    return;
                }
                else
                {
                    MessageBox.Show(Properties.Resources.Msg_Err_ReqWzd_Sel_ReqType, Properties.Resources.Msg_Cap_ReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
            else if (e.PrevPage == wpSubDevice && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // On the sub-device page, "0" leads to entering a device requirement by hand; the
                // other route first gathers SCCM credentials so that recommended requirements can
                // be looked up.
                if (rgSubDevice.Text == "0") // If seclected option is "Create Requirement for this Device"
                {
                    e.Page = wpDevice;
                    return;
                }
                else if (rgRequirementTypes.Text == "1") // If user has selected the "Find Recommended Requirements"
                {
                    // Get credentials
                    PrepareSccmCredentials();
                    e.Page = wpSCCMCredential;
                    return;
                }
                else
                {
                    MessageBox.Show(Properties.Resources.Msg_Err_ReqWzd_Sel_ReqType, Properties.Resources.Msg_Cap_ReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
            }
            else if (e.PrevPage == wpSCCMCredential && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // The SCCM device list is loaded only once the credentials are accepted; when
                // ProcessSccmCredentials returns false the user stays on the credential page.
                if (ProcessSccmCredentials())
                {
                    LoadSccmDeviceRequirements();
                    e.Page = wpSCCMDevice;
                    return;
                }
                else
                    e.Cancel = true;

            }
            else if (e.PrevPage == wpDevice && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // Validates if all fields are populated
                if (!ValidateRequiredFields())
                {
                    MessageBox.Show(Properties.Resources.Msg_Err_DetWzd_AllFlds, Properties.Resources.Msg_Cap_ReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
                else
                {
                    #region Validations
                    // If selected operator is "Between" then the value must be lesser than maximum value
                    if (cmbDeviceOperator.Text == "Between")
                    {
                        decimal minvalue = Convert.ToDecimal(txtValue.Text.Trim());
                        if (!ValidateValue(txtMaxValue.Text, "Int64"))
                        {
                            MessageBox.Show(Properties.Resources.Msg_Err_CustReq_IntVal, Properties.Resources.Msg_Cap_ReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                        }
                        else
                        {
                            decimal maxvalue = Convert.ToDecimal(txtMaxValue.Text.Trim());
                            // Equal bounds are refused too: minimum 100 with maximum 100 fails,
                            // 100 with 200 passes.
                            if (minvalue >= maxvalue)
                            {
                                MessageBox.Show(Properties.Resources.Msg_Err_DetWzd_ValCmpre, Properties.Resources.Msg_Cap_ReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                e.Cancel = true;
                            }
                        }
                    }

                    // For OperatingSystem2 the value must be an Int64; it is read from the
                    // multi-line box for the one-of/none-of operators and from txtValue otherwise,
                    // the same choice cmbDeviceOperator_EditValueChanged uses to show one of the
                    // two.
                    if (defn.LogicalName.Equals(LogicalName.OperatingSystem2))
                    {
                        if (!ValidateValue(GetDeviceOperatorOneOfNoneOf().Contains(cmbDeviceOperator.Text) ? txtBoxValue.Text : txtValue.Text, "Int64"))
                        {
                            MessageBox.Show(Properties.Resources.Msg_Err_CustReq_IntVal, Properties.Resources.Msg_Cap_ReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            e.Cancel = true;
                        }
                    }

                    if (!string.IsNullOrEmpty(cbDeviceRuleType.Text))
                    {
                        ASCMRequirementDefinition device = cbDeviceCondition.GetSelectedDataRow() as ASCMRequirementDefinition;

                        // For AD site and distribution point conditions the first column of every
                        // siteCodes row must be filled; the first blank row shows the site-name or
                        // site-code message, by condition, and stops the scan.
                        if (device.LogicalName.In(LogicalName.ADSite, LogicalName.DistributionPoint))
                        {
                            foreach (DataRow dr in siteCodes.Rows)
                            {
                                if (string.IsNullOrEmpty(dr[0].ToString()))
                                {

                                    MessageBox.Show((device.LogicalName == LogicalName.ADSite) ? Properties.Resources.Msg_Err_ReqWzd_SiteNameBlank : Properties.Resources.Msg_Err_ReqWzd_SiteCodeBlank, Properties.Resources.Msg_Cap_ReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    e.Cancel = true;
                                    break;
                                }
                            }
                        }
                    }
                    #endregion

                    e.Page = wpFinish;
                    SetConfirmationText();
                }
            }
            else if (e.PrevPage == wpSCCMDevice && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                    // You should only be able to move forward to the corresponding pages or you can directly finish.
                if (gvSCCMDeviceRequirements.SelectedRowsCount == 0 && e.Direction == DevExpress.XtraWizard.Direction.Forward)
                {
                    MessageBox.Show(Properties.Resources.Msg_Err_ReqWzd_Sel_Prdt, Properties.Resources.Msg_Cap_ReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                }
                else
                {
                    e.Page = wpFinish;
                    SetConfirmationText();
                }
            }
            else if ((e.PrevPage == wpCustom || e.PrevPage == wpSubDevice || e.PrevPage == wpUser) && e.Direction == DevExpress.XtraWizard.Direction.Backward)
            {
                // Previous from custom, sub-device or user always returns to the welcome page.
                e.Page = wpWelcome;
            }
            else if (e.PrevPage == wpCustom && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                // ValidateCustReqFields shows no message from this handler; a failed check only
                // keeps the custom page.
                if (!ValidateCustReqFields())
                {
                    e.Cancel = true;
                    return;
                }

                e.Page = wpFinish;
                SetConfirmationText();
            }
            else if (e.PrevPage == wpUser && e.Direction == DevExpress.XtraWizard.Direction.Forward)
            {
                e.Page = wpFinish;
                SetConfirmationText();
            }
            // Shows backtrack wizard page according to the selection of radio buttons on welcome page on clicking Previous button on finish page
            else if (e.PrevPage == wpFinish && e.Direction == DevExpress.XtraWizard.Direction.Backward)
            {
                // Cleared on the way back so that an old summary is not left on the label.
                lblRequirements.Text = string.Empty;
                // Going back from finish follows the same choices as going forward, so the user
                // lands on the page they filled in.
                if (rgRequirementTypes.Text == "0")
                {
                    e.Page = wpCustom;
                    return;
                }
                else if (rgRequirementTypes.Text == "1")
                {
                    // Sub-device choice "0" means the hand-entered device page; any other choice
                    // means the SCCM recommendation page.
                    e.Page = (rgSubDevice.Text == "0") ? wpDevice : wpSCCMDevice;
                    return;
                }
                else if (rgRequirementTypes.Text == "2")
                {
                    e.Page = wpUser;
                    return;
                }
            }
            else if (e.PrevPage == wpDevice || e.PrevPage == wpSCCMDevice)
            {
                // Last case: Previous from the device or SCCM device page returns to the
                // sub-device choice; their forward moves are handled above.
                if (e.Direction == DevExpress.XtraWizard.Direction.Backward)
                {
                    e.Page = wpSubDevice;
                }
            }
        }

        #region User: To show requirement and value according to selected SCCM User property

        /// <summary>
        /// Resets the value controls first so that nothing shown for the previous operator stays
        /// visible, then stops while no condition definition is chosen.
        /// </summary>
        private void cmbDeviceOperator_EditValueChanged(object sender, EventArgs e)
        {
            ResetValueControls();

            #region Set label and text control visibility in operator editvalue choice list
            if (defn == null) return;

            // Between shows a minimum and maximum pair labelled MHz for clock speed, MB for free
            // disk space and RAM, and with no unit otherwise.
            if (cmbDeviceOperator.Text == "Between")
            {
                switch (defn.LogicalName)
                {
                    case LogicalName.ClockSpeed:
                        EnableMinMaxControls("MHz");
                        break;
                    case LogicalName.FreeDiskSpace:
                    case LogicalName.RAM:
                        EnableMinMaxControls("MB");
                        break;
                    default:
                        EnableMinMaxControls(string.Empty);
                        break;
                }
            }
            else
            {
                switch (defn.LogicalName)
                {
                    case LogicalName.ClockSpeed:
                        lblValue.Text = "Value (MHz)";
                        break;
                    case LogicalName.OperatingSystem2:
                        lblValue.Text = "Value";
                        // The one-of/none-of operators get the multi-line box; every other
                        // operator gets the single-line txtValue.
                        if (GetDeviceOperatorOneOfNoneOf().Contains(cmbDeviceOperator.Text)) EnableTxtBoxValueMultiLine();
                        else txtValue.Visible = true;
                        break;
                    case LogicalName.NumberOfProcessors:
                    case LogicalName.OrgUnit:
                        lblValue.Text = "Value";
                        break;
                    case LogicalName.FreeDiskSpace:
                    case LogicalName.RAM:
                        lblValue.Text = "Value (MB)";
                        break;
                    default:
                        // Conditions not listed here get no value label.
                        lblValue.Text = string.Empty;
                        break;
                }
            }
            #endregion
        }
        #endregion

        #region Drive Letter - To show specific textextbox and label according to the selection of combobox in drive letter
        /// <summary>
        /// Resets on every change, so moving away from Specific Drive hides the drive letter
        /// controls again.
        /// </summary>
        private void cbLogicalDrive_SelectedValueChanged(object sender, EventArgs e)
        {
            ResetDriveLetterControls();
            if (cbLogicalDrive.Text == "Specific Drive")
            {
                EnableDriveLetterControls();
            }
        }
        #endregion
        #endregion
    }
}
