/*
 * Builds the readable summary of a requirement being created in this wizard and provides the
 * helpers that summary and the wizard pages rely on. SetConfirmationText reads the
 * requirement-type radio group ("2" user, "1" device, "0" custom) and gathers text from the
 * matching controls and helper methods into lblRequirements. Lookups of operating systems, custom
 * templates and operators go through _cdl.FindObjects with DevExpress criteria objects. It shares
 * form state such as defn, Requirement, requirementCatagories, osList, selectedOSRequirementValues
 * and the crdc data control. The credential helpers check the SCCM fields, connect through a new
 * _sccmTree and store the settings in the application service, which is where
 * PrepareSccmCredentials later reads them back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Xpo;

using AdminStudio.Controllers;
using AdminStudio.SCCM.Control.Properties;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Service;
using AdminStudio.Utilities;
using AdminStudio.SCCM.Model.Disconnected;
using AdminStudio.SCCM.Extension;
using AdminStudio.SCCM.Helper;
using System.DirectoryServices;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// The form class that is used for creating the Requirement.
    /// </summary>
    public partial class RequirementWizardForm : DevExpress.XtraEditors.XtraForm
    {
        #region Create requirement Expression
        /// <summary>
        /// Rebuilds lblRequirements from the current wizard state. The three requirement-type
        /// checks are separate ifs on one radio value, so at most one of them adds text. If none
        /// matches, or a custom template is not found, the label is set to an empty string.
        /// </summary>
        private void SetConfirmationText()
        {
            StringBuilder sb = new StringBuilder();
            // Each user block is a label line followed by its value and a blank line, except the
            // last. For example, the defaults give "Condition:", "Primary Device", a blank line,
            // then "Operator:", "Equals", and so on.
            if (rgRequirementTypes.Text.Equals("2"))   //User requirement
            {
                sb.Append(string.Format("Condition:{0}", Environment.NewLine));
                sb.Append(string.Format("{0}{1}{1}", cbCondition.Text, Environment.NewLine));

                sb.Append(string.Format("Operator:{0}", Environment.NewLine));
                sb.Append(string.Format("{0}{1}{1}", cbOperator.Text, Environment.NewLine));

                sb.Append(string.Format("Value:{0}", Environment.NewLine));
                sb.Append(string.Format("{0}{1}", cbValue.Text, Environment.NewLine));
            }
            if (rgRequirementTypes.Text.Equals("1"))    //Device requirement
            {
                // A sub-device value of "0" means a single condition built from the combo boxes.
                // Any other value reads the minimum CPU, disk and memory figures from the focused
                // row of the device grid.
                if (rgSubDevice.Text.Equals("0"))
                {
                    sb.Append(string.Format("Condition:{0}", Environment.NewLine));
                    sb.Append(string.Format("{0}{1}{1}", cbDeviceCondition.Text, Environment.NewLine));

                    // For drive free space, a specific drive adds the drive letter on its own
                    // line. With "Specific Drive" and letter "D:" this gives "Specific Drive: ", a
                    // new line, "D:" and a blank line. Any other drive choice shows just the combo
                    // text.
                    if (defn.LogicalName == LogicalName.DriveFreeSpace && cbLogicalDrive.Text == "Specific Drive")
                    {
                        sb.Append(string.Format("{0}: {1}{2}{1}{1}", cbLogicalDrive.Text, Environment.NewLine, txtDriveLetter.Text));
                    }
                    else if (defn.LogicalName == LogicalName.DriveFreeSpace && cbLogicalDrive.Text != "Specific Drive")
                    {
                        sb.Append(string.Format("{0}{1}{1}", cbLogicalDrive.Text, Environment.NewLine));
                    }

                    // The operator line ends with a single newline. The next line then starts
                    // "Value:" with a leading newline, so a blank line still separates the
                    // operator block from the value block.
                    sb.Append(string.Format("Operator:{0}", Environment.NewLine));
                    sb.Append(string.Format("{0}{1}", cmbDeviceOperator.Text, Environment.NewLine));

                    sb.Append(string.Format("{0}Value:{0}", Environment.NewLine));

                    // The value text depends on defn.LogicalName, so defn must already hold the
                    // chosen device definition. Some cases end with a newline and the txtValue
                    // cases do not.
                    switch (defn.LogicalName)
                    {
                        case LogicalName.OperatingSystem:
                            // Joins the display names of the stored OS selection with commas and
                            // no trailing newline. This relies on selectedOSRequirementValues
                            // holding the chosen systems at this point.
                            sb.Append(string.Join(",", selectedOSRequirementValues.Select(checkedOs => checkedOs.DisplayName)));
                            break;
                        case LogicalName.ActiveSiteCode:
                            // Active site code and task-sequence dependency both use
                            // GetSiteInfoValue. They differ only in the flag passed: false here,
                            // true for the task sequence.
                            sb.Append(string.Format("{0}{1}", GetSiteInfoValue(false), Environment.NewLine));
                            break;
                        case LogicalName.TaskSequenceDep:
                            sb.Append(string.Format("{0}{1}", GetSiteInfoValue(true), Environment.NewLine));
                            break;
                        case LogicalName.OrgUnit:
                            // Organizational units come from every row of the OU list, joined with
                            // semicolons by GetOrganizationalUnitValue.
                            sb.Append(string.Format("{0}{1}", GetOrganizationalUnitValue(), Environment.NewLine));
                            break;
                        case LogicalName.OsLanguage:
                            sb.Append(string.Format("{0}{1}", GetSelectedOsLanguageNames(), Environment.NewLine));
                            break;

                        case LogicalName.GroupMembership:
                            // Multi-value operators from GetDeviceOperatorOneOfNoneOf take one
                            // group per line of the multiline box and show them comma-joined. For
                            // example, "G1" and "G2" on two lines become "G1,G2". Other operators
                            // show the single value box.
                            if (GetDeviceOperatorOneOfNoneOf().Contains(cmbDeviceOperator.Text))
                            {
                                sb.Append(string.Join(",", SplitByNewLine(txtBoxValue.Text)));
                            }
                            else
                            {
                                sb.Append(txtValue.Text);
                            }
                            break;
                        case LogicalName.OwnershipCategory:
                            sb.Append(string.Format("{0}{1}", cbOwnershipValue.Text, Environment.NewLine));
                            break;
                        case LogicalName.IsDomainMember:
                        case LogicalName.IsLocked:
                            sb.Append(string.Format("{0}{1}", cbBoolean.Text, Environment.NewLine));
                            break;
                        // These numeric and network definitions fall through to the default. They
                        // and any unlisted definition show the plain value box text.
                        case LogicalName.MemorySlotsIassigned:
                        case LogicalName.MemorySlotsNumber:
                        case LogicalName.NumberOfProcessors:
                        case LogicalName.NumberOfProcessorCores:
                        case LogicalName.LogicalProcessors:
                        case LogicalName.AdapterNetworkConnectionStatus:
                        case LogicalName.VideoControllerColorResolutionList:
                        case LogicalName.VideoControllerRefreshRate:
                        case LogicalName.VideoControllerRefreshRateSetting:
                        case LogicalName.VideoControllerVideoResolutionWidth:
                        case LogicalName.VideoControllerVideoResolutionHeight:
                        default:
                            sb.Append(txtValue.Text);
                            break;
                    }

                    // For "Between", the upper bound is appended only when it is not empty. A
                    // value of 10 with a maximum of 20 reads "10 and 20"; an empty maximum leaves
                    // just "10".
                    if (cmbDeviceOperator.Text == "Between" && !string.IsNullOrEmpty(txtMaxValue.Text))
                    {
                        sb.Append(string.Format(" and {0}", txtMaxValue.Text));
                    }
                }
                else
                {
                    // The focused grid row is cast to WMIInstance. A null row adds nothing, so the
                    // device section stays empty.
                    WMIInstance winfo = (WMIInstance)gvSCCMDeviceRequirements.GetRow(gvSCCMDeviceRequirements.FocusedRowHandle);
                    if (winfo != null)
                    {
                        // Each minimum is shown as a fixed condition with "Greater than or equals
                        // to". The CPU and disk blocks end with a blank line; memory, the last
                        // block, ends with a single newline.
                        if (!string.IsNullOrEmpty(winfo.MinCPU.ToString()))
                        {
                            sb.Append(string.Format("Condition:{0}", Environment.NewLine));
                            sb.Append(string.Format("CPU Speed (MHz){0}", Environment.NewLine));

                            sb.Append(string.Format("Operator:{0}", Environment.NewLine));
                            sb.Append(string.Format("Greater than or equals to{0}", Environment.NewLine));

                            sb.Append(string.Format("Value:{0}", Environment.NewLine));
                            sb.Append(string.Format("{0}{1}{1}", winfo.MinCPU, Environment.NewLine));
                        }
                        if (!string.IsNullOrEmpty(winfo.MinDiskFree.ToString()))
                        {
                            sb.Append(string.Format("Condition:{0}", Environment.NewLine));
                            sb.Append(string.Format("Disk space{0}", Environment.NewLine));

                            sb.Append(string.Format("Operator:{0}", Environment.NewLine));
                            sb.Append(string.Format("Greater than or equals to{0}", Environment.NewLine));

                            sb.Append(string.Format("Value:{0}", Environment.NewLine));
                            sb.Append(string.Format("{0}{1}{1}", winfo.MinDiskFree, Environment.NewLine));
                        }
                        if (!string.IsNullOrEmpty(winfo.MinRAM.ToString()))
                        {
                            sb.Append(string.Format("Condition:{0}", Environment.NewLine));
                            sb.Append(string.Format("Total physical memory (MB){0}", Environment.NewLine));

                            sb.Append(string.Format("Operator:{0}", Environment.NewLine));
                            sb.Append(string.Format("Greater than or equals to{0}", Environment.NewLine));

                            sb.Append(string.Format("Value:{0}", Environment.NewLine));
                            sb.Append(string.Format("{0}{1}", winfo.MinRAM, Environment.NewLine));
                        }

                    }
                }

            }
            // The custom template is found by the trimmed condition name, and only the first match
            // is used. With no match the builder stays empty and the label is cleared.
            if (rgRequirementTypes.Text.Equals("0"))    //Custom requirement
            {
                XPCollection<ASCMCustomRequirementTemplateMetaData> schemeCdl = _cdl.FindObjects<ASCMCustomRequirementTemplateMetaData>(new BinaryOperator("Name", cbCustomCondition.Text.Trim()), false);
                if (schemeCdl.Count > 0)
                {
                    // User/device templates are summarized by setting type. Disconnected templates
                    // get a fixed three-line summary, and any other condition type adds nothing.
                    if (schemeCdl[0].ConditionType == ConditionType.UserDevice)
                    {
                        switch (schemeCdl[0].SettingType)
                        {
                            case SettingType.File:
                            case SettingType.Folder:
                            case SettingType.RegistryKey:
                            case SettingType.RegistryValue:
                            case SettingType.MsiProductVersion:
                            case SettingType.ScriptDataType:
                            case SettingType.WqlQuery:
                            case SettingType.XmlFile:
                                // Starts a fresh builder. The header is "Custom ", a new line,
                                // then the condition name on its own line.
                                sb = new StringBuilder();
                                sb.Append(string.Format("Custom {0}{1}{0}", Environment.NewLine, cbCustomCondition.Text));
                                // The rule type decides between a value comparison and an
                                // existence check. Both are read from the custom requirement data
                                // control crdc.
                                if (crdc.cbCustomRuleType.Text.Trim() == "Value")
                                {
                                    if (crdc.cbCustomProperty.Text == "Attributes")
                                    {
                                        // For attributes, the operator and the displayed value are
                                        // both derived from the attribute selection. The order
                                        // matters because the value text is computed from the
                                        // attributes together with that derived operator.
                                        ASCMFileAttributes attributes = GetFileAttributes(crdc.FileAttributesControl);
                                        ASExpressionOperator op = GetOperatorBasedFileAttributes(attributes);
                                        sb.Append(string.Format("{0}{1}", crdc.cbCustomProperty.Text, Environment.NewLine));
                                        sb.Append(string.Format("{0}{1}", op, Environment.NewLine));
                                        sb.Append(string.Format("{0}{1}", GetValueBasedFileAttributes(attributes, op), Environment.NewLine));
                                    }
                                    else if (crdc.cbCustomProperty.Text == "Permissions")
                                    {
                                        // Permissions add a second heading naming the condition.
                                        // The exclusive radio button shows "Equals"; otherwise
                                        // "All of" is shown, followed by the permission text built
                                        // from the file permission group.
                                        sb.Append(string.Format("Custom Requirement:{0}Permissions of {1}{0}", Environment.NewLine, cbCustomCondition.Text));
                                        if (crdc.cbCustomRuleType.Text.Trim() == "Value")
                                        {
                                            sb.Append(crdc.FilePermissionsControl.rbExclusive.Checked
                                                ? string.Format("Equals{0}", Environment.NewLine)
                                                : string.Format("All of{0}", Environment.NewLine));
                                            sb.Append(string.Format("{0}{1}", GetFilePermissionValue(crdc.FilePermissionsControl.filePermissionGroup), Environment.NewLine));
                                        }
                                    }
                                    else
                                    {
                                        // Only registry key and registry value settings show the
                                        // selected property name before the operator line.
                                        if (schemeCdl[0].SettingType == SettingType.RegistryValue || schemeCdl[0].SettingType == SettingType.RegistryKey)
                                        {
                                            sb.Append(string.Format("{0}{1}", crdc.cbCustomProperty.Text, Environment.NewLine));
                                        }
                                        sb.Append(string.Format("{0}{1}", crdc.cbCustomOperator.Text, Environment.NewLine));

                                        // The operator combo's selected row is cast to
                                        // ASCMExpressionOperatorDefinition, so an operator must be
                                        // selected before this runs. "Between" shows the value
                                        // pair, for example "5 and 9"; other operators show a
                                        // single value.
                                        if ((crdc.cbCustomOperator.GetSelectedDataRow() as ASCMExpressionOperatorDefinition).ASExpressionOperator == ASExpressionOperator.Between)
                                        {
                                            sb.Append(string.Format("{0} and {1}{2}", crdc.tbCustomValue.Text, crdc.tbCustomMaxValue.Text, Environment.NewLine));
                                        }
                                        else
                                        {
                                            sb.Append(string.Format("{0}{1}", crdc.tbCustomValue.Text, Environment.NewLine));
                                        }
                                    }
                                }
                                else if (crdc.cbCustomRuleType.Text.Trim() == "Existential")
                                {
                                    // The existence message is picked from resources by the
                                    // client-drive check box: one string when it is checked and
                                    // another when it is not.
                                    if (crdc.chkExistOnClientDrive.Checked)
                                    {
                                        sb.Append(Resources.ResourceManager.GetString("Msg_Stc_ReqWzd_Exst"));
                                    }
                                    else
                                    {
                                        sb.Append(Resources.ResourceManager.GetString("Msg_Stc_ReqWzd_NotExst"));
                                    }
                                }
                                break;
                            case SettingType.Permissions:
                                // With no property definition selected, the switch exits and the
                                // builder stays as it was at the start, which is empty in this
                                // branch.
                                if (crdc.cbCustomProperty.GetSelectedDataRow() as ASCMCustomRequirementPropertyDefinition == null)
                                {
                                    break;
                                }
                                sb = new StringBuilder();
                                sb.Append(string.Format("Custom Requirement:{0}Permissions of {1}{0}", Environment.NewLine, cbCustomCondition.Text));

                                if (crdc.cbCustomRuleType.Text.Trim().Equals("Value"))
                                {
                                    // Permission settings read the exclusive choice and the
                                    // permission values from registryControl, not from the file
                                    // permissions control used above.
                                    if (registryControl.rbExclusive.Checked)
                                    {
                                        sb.Append("Equals" + Environment.NewLine);
                                    }
                                    else
                                    {
                                        sb.Append("All of" + Environment.NewLine);
                                    }
                                    sb.Append(GetValue(registryControl.registryGroup) + Environment.NewLine);
                                }
                                else if (crdc.cbCustomRuleType.Text.Trim().Equals("Existential"))
                                {
                                    // For existential permission rules, the exists message is
                                    // added without consulting the client-drive check box.
                                    sb.Append(Resources.Msg_Stc_ReqWzd_Exst);
                                }
                                break;
                            case SettingType.VbScriptDataType:
                                // VBScript data settings use the same header, operator and value
                                // layout as the value branch above.
                                sb = new StringBuilder();
                                sb.Append(string.Format("Custom {0}{1}{0}", Environment.NewLine, cbCustomCondition.Text));

                                if (crdc.cbCustomRuleType.Text.Trim().Equals("Value"))
                                {
                                    if (schemeCdl[0].SettingType == SettingType.RegistryValue)
                                    {
                                        sb.Append(string.Format("{0}{1}", crdc.cbCustomProperty.Text, Environment.NewLine));
                                    }
                                    sb.Append(string.Format("{0}{1}", crdc.cbCustomOperator.Text, Environment.NewLine));

                                    if ((crdc.cbCustomOperator.GetSelectedDataRow() as ASCMExpressionOperatorDefinition).ASExpressionOperator == ASExpressionOperator.Between)
                                    {
                                        sb.Append(string.Format("{0} and {1}{2}", crdc.tbCustomValue.Text, crdc.tbCustomMaxValue.Text, Environment.NewLine));
                                    }
                                    else
                                    {
                                        sb.Append(string.Format("{0}{1}", crdc.tbCustomValue.Text, Environment.NewLine));
                                    }
                                }
                                else if (crdc.cbCustomRuleType.Text.Trim().Equals("Existential"))
                                {
                                    if (crdc.chkExistOnClientDrive.Checked)
                                    {
                                        sb.Append(Resources.Msg_Stc_ReqWzd_Exst);
                                    }
                                    else
                                    {
                                        sb.Append(Resources.Msg_Stc_ReqWzd_NotExst);
                                    }
                                }
                                break;
                            default:
                                break;
                        }
                    }
                    else if (schemeCdl.Count > 0 && schemeCdl[0].ConditionType == ConditionType.Disconnected)
                    {
                        // Disconnected templates show the header, then the operator and the value,
                        // each on its own line, with no rule-type branching.
                        sb = new StringBuilder();
                        sb.Append(string.Format("Custom {0}{1}{2}", Environment.NewLine, cbCustomCondition.Text, Environment.NewLine));
                        sb.Append(string.Format("{0}{1}", crdc.cbCustomOperator.Text, Environment.NewLine));
                        sb.Append(string.Format("{0}{1}", crdc.tbCustomValue.Text, Environment.NewLine));
                    }
                }
            }

            // The label always receives the builder's text, which is empty when no branch added
            // anything.
            lblRequirements.Text = sb.ToString();
        }

        /// <summary>
        /// Gets and Formats the selected Os Language Names.
        /// </summary>
        private string GetSelectedOsLanguageNames()
        {
            // Uses the first column (the displayed name) of each checked language. The index check
            // prevents a trailing comma: three checked items give "A,B,C", and none gives an empty
            // string.
            ListView.CheckedListViewItemCollection lvcListViewItems = lvOsLanguage.CheckedItems;
            StringBuilder sb = new StringBuilder();
            foreach (ListViewItem item in lvcListViewItems)
            {
                sb.Append(item.SubItems[0].Text);
                if (lvcListViewItems.IndexOf(item) != lvcListViewItems.Count - 1)
                {
                    sb.Append(",");
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// A linear search that returns the first definition whose LogicalName matches. It returns
        /// null when the list is empty or nothing matches.
        /// </summary>
        private ASCMRequirementDefinition GetRequirementDefinitionByLogicalName(LogicalName name)
        {
            if (requirementCatagories.Count > 0)
            {
                foreach (ASCMRequirementDefinition item in requirementCatagories)
                {
                    if (item.LogicalName == name)
                    {
                        return (item as ASCMRequirementDefinition);
                    }
                }
            }
            return null;
        }

        private void SetDefaultValuesForUser()
        {
            // Defaults for a user requirement. These produce the primary-device summary shown in
            // the user branch of SetConfirmationText.
            cbCondition.Text = "Primary Device";
            cbRuleType.Text = "Value";
            cbOperator.Text = "Equals";
            cbValue.Text = "True";
        }

        #endregion

        #region Operating System

        /// <summary>
        /// Populates the availabled oses from the db.
        /// </summary>
        private void PopulateOsTree()
        {
            // When editing an existing OS requirement, the "all iPhone" and "all iPad" values are
            // first replaced in Requirement.Value by what LoadSelectedRequirements returns.
            // Requirement.Value is then resolved to OS records so they can be pre-checked.
            if (Requirement != null && Requirement.LogicalName.Equals(LogicalName.OperatingSystem))
            {
                if (Requirement.Value == "iOS/All_iPhone")
                {
                    Requirement.Value = LoadSelectedRequirements("iPhone");
                }
                else if (Requirement.Value == "iOS/All_iPad")
                {
                    Requirement.Value = LoadSelectedRequirements("iPad");
                }
                selectedOSRequirementValues = GetOsByLogicalName(Requirement.Value);
            }
            else
            {
                // A new requirement, or one of another kind, has no preselection, so every OS node
                // starts unchecked.
                selectedOSRequirementValues = null;
            }

            // Falls back to an empty list so the Contains check below works when there is no
            // preselection.
            List<AdminStudio.SCCM.Model.ASCMOperatingSystem> checkOsList = selectedOSRequirementValues ?? new List<AdminStudio.SCCM.Model.ASCMOperatingSystem>();

            // Clears both the nodes and the image list before rebuilding. dNodes maps each
            // category key to its parent node, so a key already seen reuses its parent instead of
            // adding a second one.
            treeViewOperatingSystem.Nodes.Clear();
            treeViewOperatingSystem.ImageList = null;
            Dictionary<string, TSTreeNode> dNodes = new Dictionary<string, TSTreeNode>();
            foreach (KeyValuePair<string, List<ASCMOperatingSystem>> kvp in osList)
            {
                TSTreeNode tn = null;
                if (!dNodes.TryGetValue(kvp.Key, out tn))
                {
                    tn = treeViewOperatingSystem.AddNode(null, kvp.Key, CheckState.Unchecked, null);
                    // The parent node's Tag holds the category's OS list. Each child's Tag holds
                    // its ASCMOperatingSystem, and the child is checked when that record is in the
                    // preselection.
                    tn.Tag = kvp.Value;
                    dNodes.Add(kvp.Key, tn);
                }
                foreach (ASCMOperatingSystem os in kvp.Value)
                {
                    TSTreeNode t = treeViewOperatingSystem.AddNode(tn, os.DisplayName, checkOsList.Contains(os) ? CheckState.Checked : CheckState.Unchecked, null);
                    t.Tag = os;
                }
            }
        }

        /// <summary>
        /// Chooses the OS category from the package kind in a fixed priority: iOS, Appx mobile,
        /// MSApp, MSIX, and Windows otherwise. The query then matches that category and any of the
        /// comma-separated logical names, so "x,y" searches for both "x" and "y".
        /// </summary>
        private List<ASCMOperatingSystem> GetOsByLogicalName(string logicalName)
        {

            string OsCategoryType = string.Empty;
            CriteriaOperator CriteriaExpression;

            if (IsIosDeviceRequirement)
            {
                OsCategoryType = IOS;
            }
            else if (IsAppxMobileApp)
            {
                //For Windows Phone Packages
                OsCategoryType = "WindowsPhone";
            }
            else if (deploymentType != null && !IsAppxMobileApp && deploymentType.PackageType == ScopeId.MSApp)
                OsCategoryType = "WindowsAppxC";
            else if (IsMsixType())
            {
                // For MSIX packages, the architecture category of Requirement.Package rewrites the
                // logical name before the query. The category type also comes from the package.
                string MsixPackageCategoryArchitecture = ASCMMsixInstaller.GetCategoryArchitecture(Requirement.Package);
                logicalName = ASCMMsixInstaller.GetLogicalName(logicalName, MsixPackageCategoryArchitecture);
                OsCategoryType = ASCMMsixInstaller.GetCategory(Requirement.Package);

            }
            else
            {
                OsCategoryType = "Windows";
            }

            CriteriaExpression = new BinaryOperator("CategoryType", OsCategoryType);
            CriteriaExpression = CriteriaOperator.And(CriteriaExpression, new InOperator("LogicalName", logicalName.Split(',')));

            List<ASCMOperatingSystem> list = _cdl.FindObjects<ASCMOperatingSystem>(CriteriaExpression, false).ToList();

            return list;
        }

        #endregion

        #region Operators

        /// <summary>
        /// Loads the operator list that fits the named template's data type. The value control is
        /// disabled first and re-enabled only for Boolean. Only Numeric and Boolean pass the
        /// template metadata to the control; the others reset the value text. A data type not
        /// listed keeps the previous operator source.
        /// </summary>
        private void SetOperatorsForSelectedCondition(string conditionName)
        {
            XPCollection<ASCMCustomRequirementTemplateMetaData> collection = _cdl.FindObjects<ASCMCustomRequirementTemplateMetaData>(new BinaryOperator("Name", conditionName), false);
            if (collection.Count > 0)
            {
                crdc.EnableValueControl(false);
                switch (collection[0].DataType)
                {
                    case DataType.Numeric:
                        {
                            crdc.cbCustomOperator.Properties.DataSource = crdc.GetOperators(CustomRequirementDataControl.OperatorType.Relational);
                            crdc.SetCustomRequirementTemplateMetaData(collection[0]);
                            break;
                        }
                    case DataType.Version:
                    case DataType.DateTime:
                    case DataType.Permission:
                        {
                            crdc.cbCustomOperator.Properties.DataSource = crdc.GetOperators(CustomRequirementDataControl.OperatorType.Relational);
                            crdc.ResetValueControlText();
                            break;
                        }
                    case DataType.String:
                        {
                            crdc.cbCustomOperator.Properties.DataSource = crdc.GetOperators(CustomRequirementDataControl.OperatorType.String);
                            crdc.ResetValueControlText();
                            break;
                        }
                    case DataType.Boolean:
                        {
                            crdc.cbCustomOperator.Properties.DataSource = crdc.GetOperators(CustomRequirementDataControl.OperatorType.Boolean);
                            crdc.ResetValueControlText();
                            crdc.SetCustomRequirementTemplateMetaData(collection[0]);
                            crdc.EnableValueControl(true);
                            break;
                        }
                    case DataType.StringArray:
                    case DataType.NumericArray:
                        {
                            crdc.cbCustomOperator.Properties.DataSource = crdc.GetOperators(CustomRequirementDataControl.OperatorType.Array);
                            crdc.ResetValueControlText();
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                // Sets the drop-down height to the operator count, so every operator is visible
                // without scrolling. This reads the data source as an XPCollection of operator
                // definitions.
                XPCollection<ASCMExpressionOperatorDefinition> operators = crdc.cbCustomOperator.Properties.DataSource as XPCollection<ASCMExpressionOperatorDefinition>;
                crdc.cbCustomOperator.Properties.DropDownRows = operators.Count;
            }
        }

        #endregion

        /// <summary>
        /// Fills up the conditiontype combo box.
        /// </summary>
        private void FillConditionTypeComboBox()
        {
            // A null criteria returns every custom template, and each name is appended to whatever
            // the combo list already holds.
            foreach (ASCMCustomRequirementTemplateMetaData itm in _cdl.FindObjects<ASCMCustomRequirementTemplateMetaData>(null, false))
            {
                cbCustomCondition.Properties.Items.Add(itm.Name);
            }
        }

        /// <summary>
        /// Validates in order: server, then site code, then user name when NT credentials are not
        /// used. Each failure shows an error and returns false before any connection is tried. It
        /// returns true only when the connection succeeds and the settings have been stored.
        /// </summary>
        private bool ProcessSccmCredentials()
        {
            if (string.IsNullOrEmpty(tbSccmServer.Text))
            {
                MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_CM_SvrName"), Resources.ResourceManager.GetString("Msg_Err_CM_Cred"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(tbSccmSiteCode.Text))
            {
                MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_CM_SitName"), Resources.ResourceManager.GetString("Msg_Err_CM_Cred"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // A new tree object is created on every call, so each attempt connects with the fields
            // as they are now.
            _sccmTree = new SCCMtree();
            _sccmTree.Server = tbSccmServer.Text;
            _sccmTree.SiteName = tbSccmSiteCode.Text;

            if (!chkSccmUseNTCredentials.Checked)
            {
                if (string.IsNullOrEmpty(tbSccmUsername.Text))
                {
                    MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_CM_UsrName"), Resources.ResourceManager.GetString("Msg_Err_CM_Cred"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                _sccmTree.UserName = tbSccmUsername.Text;
                _sccmTree.Password = tbSccmPassword.Text;
            }
            else
            {
                // With NT credentials, the user name and password are sent as empty strings.
                _sccmTree.UserName = "";
                _sccmTree.Password = "";
            }

            try
            {
                // The wait cursor is restored in the finally block, even when the connection fails
                // or throws.
                this.Cursor = Cursors.WaitCursor;

                if (_sccmTree.ConnectToSCCM())
                {
                    // The stored settings hold the server, site code and user-name field but no
                    // password. The user-name text is stored even when NT credentials were chosen.
                    SCCMServerCredentials credentials = new SCCMServerCredentials()
                    {
                        UserName = tbSccmUsername.Text,
                        Server = tbSccmServer.Text,
                        SiteCode = tbSccmSiteCode.Text
                    };

                    ASCMApplicationService.SetSCCMServerCredentials(credentials);
                }
                else
                {
                    MessageBox.Show(Resources.ResourceManager.GetString("Msg_Err_CM_ConnFail"), Resources.ResourceManager.GetString("Msg_Err_CM_Cred"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            return true;
        }

        private void PrepareSccmCredentials()
        {
            // Refills the server, site code and user name from the stored settings. The password
            // field is not filled.
            SCCMServerCredentials credentials = ASCMApplicationService.GetSCCMServerCredentials();
            tbSccmServer.Text = credentials.Server;
            tbSccmSiteCode.Text = credentials.SiteCode;
            tbSccmUsername.Text = credentials.UserName;
        }

        private string GetOsLanguageValues()
        {
            // Same joining as GetSelectedOsLanguageNames but uses the second column. This gives
            // the value stored for each language rather than its displayed name.
            ListView.CheckedListViewItemCollection lvcListViewItems = lvOsLanguage.CheckedItems;
            StringBuilder sb = new StringBuilder();
            foreach (ListViewItem item in lvcListViewItems)
            {
                sb.Append(item.SubItems[1].Text);
                if (lvcListViewItems.IndexOf(item) != lvcListViewItems.Count - 1)
                {
                    sb.Append(",");
                }
            }
            return sb.ToString();
        }

        private string GetOrganizationalUnitValue()
        {
            StringBuilder sb = new StringBuilder();
            // Uses every row of the OU list, checked or not. The second column must parse as a
            // boolean ("True" or "False"), or bool.Parse throws. Rows "OU=A" with True and "OU=B"
            // with False give "OU=A(Include sub OU);OU=B".
            foreach (ListViewItem item in lvOU.Items)
            {
                sb.Append(item.SubItems[0].Text);
                if (bool.Parse(item.SubItems[1].Text))
                {
                    sb.Append("(Include sub OU)");
                }
                if (lvOU.Items.IndexOf(item) != lvOU.Items.Count - 1)
                {
                    sb.Append(";");
                }
            }
            return sb.ToString();
        }
    }
}
