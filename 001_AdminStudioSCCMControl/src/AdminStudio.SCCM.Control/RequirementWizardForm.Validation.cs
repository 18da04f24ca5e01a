/*
 * Validates the requirement wizard's input and prepares its condition, operating system and mask
 * settings. The validators read the text of the custom-requirement controls (crdc) and the device
 * controls. Some show an error message box and stop at the first failed check;
 * ValidateRequiredFields only returns a flag. Version input is checked by a shared pattern in
 * ValidateValue, and for Between ranges CompareVersions then checks the pair. SetDeviceRequirement
 * and InitializeOsList use deploymentType to choose which requirement definitions and operating
 * systems appear, and store the operating systems in osList. SetTextValueMask clears the value-box
 * masks, then sets new ones from the selected condition text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Management;
using System.Resources;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control.Properties;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace AdminStudio.SCCM.Control
{
	/// <summary>
	/// Summary description for RequirementWizardForm.
	/// </summary>
	public partial class RequirementWizardForm : XtraForm
    {
        #region Private Methods

        #region Validations

        /// <summary>
        /// Both checks apply only when the trimmed rule type is "Value", so other rule types pass
        /// without a property or group. A key property must be chosen, and the registry group must
        /// exist and hold at least one permission entry.
        /// </summary>
        private bool ValidateRegistryKeyData()
        {
            if ((crdc.cbCustomProperty.Text == string.Empty) && (crdc.cbCustomRuleType.Text.Trim() == "Value"))
            {
                MessageBox.Show(Resources.Msg_Err_CustReq_Sel_RegKey, Resources.Msg_Cap_RegKeyReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The null checks are ordered so the conditional-or stops before reading a member of a
            // null group or a null permission list.
            if ((registryControl.registryGroup == null) || (registryControl.registryGroup.RegistryPermissions == null) || (registryControl.registryGroup.RegistryPermissions.Count <= 0))
            {
                if (crdc.cbCustomRuleType.Text.Trim() == "Value")
                {
                    MessageBox.Show(Resources.Msg_Err_CustReq_Sel_RegKeyGrp, Resources.Msg_Cap_RegKeyReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Checks run in this order: operator, property, then version. The first failure shows its
        /// message and returns false. Unlike the registry and file checks, the rule type is
        /// compared here without trimming.
        /// </summary>
        private bool ValidateAssemblyData()
        {
            if ((crdc.cbCustomRuleType.Text == "Value") && string.IsNullOrEmpty(crdc.cbCustomOperator.Text))
            {
                MessageBox.Show(Resources.Msg_Err_CustReq_Sel_Oprtr, Resources.Msg_Cap_ReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if ((crdc.cbCustomRuleType.Text == "Value") && (crdc.cbCustomProperty.Text == string.Empty))
            {
                MessageBox.Show(Resources.Msg_Err_CustReq_Sel_AssemblyProperty, Resources.Msg_Cap_AssemblyReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The version check depends only on the property being "Version", whatever the rule
            // type.
            if ((crdc.cbCustomProperty.Text == "Version") && !ValidateCustomRequirementVersionData())
                return false;

            return true;
        }

        private bool ValidateCustomRequirementVersionData()
        {
            Regex versionRegex = new Regex(@"^(\*|\d+(\.\d+){1,3})$",
                                         RegexOptions.Compiled | RegexOptions.IgnoreCase);

            // The lower value goes through ValidateValue, so a multi-line value has each of its
            // lines checked against the same pattern.
            if (!ValidateValue(crdc.tbCustomValue.Text, "Version"))
            {
                MessageBox.Show(Resources.Msg_Err_CustReq_VerVal, Resources.Msg_Cap_ReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // Only Between uses an upper value. CompareVersions returns true when the lower value
            // is not below the upper one, so "2.0" to "1.5" and "1.0" to "1.0" both show the
            // comparison error.
            if (crdc.cbCustomOperator.Text == "Between")
            {
                if (!versionRegex.IsMatch(crdc.tbCustomMaxValue.Text))
                {
                    MessageBox.Show(Resources.Msg_Err_CustReq_VerMaxVal, Resources.Msg_Cap_ReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                else if (CompareVersions(crdc.tbCustomValue.Text.Trim(), crdc.tbCustomMaxValue.Text.Trim()))
                {
                    MessageBox.Show(Resources.Msg_Err_DetWzd_ValCmpre, Resources.Msg_Cap_ReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Follows the same rules as ValidateRegistryKeyData, applied to the file permission group
        /// of the custom-requirement controls.
        /// </summary>
        private bool ValidateFilePermissionData()
        {
            if ((crdc.cbCustomProperty.Text == string.Empty) && (crdc.cbCustomRuleType.Text.Trim() == "Value"))
            {
                MessageBox.Show(Resources.Msg_Err_CustReq_Sel_FilePer, Resources.Msg_Cap_FileReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if ((crdc.FilePermissionsControl.filePermissionGroup == null) || 
                (crdc.FilePermissionsControl.filePermissionGroup.FilePermissions == null) || 
                (crdc.FilePermissionsControl.filePermissionGroup.FilePermissions.Count <= 0))
            {
                if (crdc.cbCustomRuleType.Text.Trim() == "Value")
                {
                    MessageBox.Show(Resources.Msg_Err_CustReq_Sel_FileGrp, Resources.Msg_Cap_FileReqWzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns false when the condition or rule type is empty. Most failed checks only clear
        /// isValid and checking goes on. The site-code, OU and language branches return false at
        /// once. No message is shown here, so the caller decides how to report the result.
        /// </summary>
        private bool ValidateRequiredFields()
        {
            bool isValid = true;

            if (cbDeviceCondition.Text != string.Empty)
            {
                if (cbDeviceRuleType.Text != string.Empty)
                {
                    // The cast expects the selected row of the condition box to be an
                    // ASCMRequirementDefinition.
                    ASCMRequirementDefinition requirementDefinition = (ASCMRequirementDefinition)cbDeviceCondition.GetSelectedDataRow();

                    // A free-volume-space condition needs a drive choice. The "Specific Drive"
                    // choice also needs a drive letter.
                    if (requirementDefinition.LogicalName == LogicalName.VolSpace)
                    {
                        if (cbLogicalDrive.Text != string.Empty)
                        {
                            if ((cbLogicalDrive.Text == "Specific Drive") && (txtDriveLetter.Text == string.Empty))
                                isValid = false;
                        }
                        else
                            isValid = false;
                    }

                    // Every condition needs an operator.
                    if (cmbDeviceOperator.Text == string.Empty)
                        isValid = false;

                    if (requirementDefinition.LogicalName == LogicalName.OperatingSystem)
                    {
                        // An operating system condition needs at least one selected operating
                        // system value.
                        if (selectedOSRequirementValues == null || !selectedOSRequirementValues.Any())
                            isValid = false;
                    }
                    else if (defn.LogicalName == LogicalName.ConfigMgrSiteCode || defn.LogicalName == LogicalName.ADSite)
                    {
                        // Site-code and AD-site conditions need at least one row in the site code
                        // grid.
                        if (gvSiteCode.RowCount == 0)
                            return false;
                    }
                    else if (defn.LogicalName == LogicalName.OU)
                    {
                        if (lvOU.Items.Count == 0)
                            return false;
                    }
                    else if (defn.LogicalName == LogicalName.OSLanguage)
                    {
                        if (lvOsLanguage.CheckedIndices.Count == 0)
                            return false;
                    }
                    else if (defn.LogicalName == LogicalName.IPadOSRequirement)
                    {
                        // For this condition, Between needs only the upper value. The one-of and
                        // none-of operators read the multi-line box txtBoxValue. Every other
                        // operator reads txtValue.
                        if (cmbDeviceOperator.Text == "Between")
                        {
                            if (txtMaxValue.Text.Trim() == string.Empty)
                                isValid = false;
                        }                        
                        else if (GetDeviceOperatorOneOfNoneOf().Contains(cmbDeviceOperator.Text))
                        {
                            if (txtBoxValue.Text.Trim() == string.Empty)
                                isValid = false;
                        }
                        else if (txtValue.Text.Trim() == string.Empty)
                        {
                            isValid = false;
                        }
                    }
                    else if (defn.LogicalName == LogicalName.IOSOwnership)
                    {
                        if (cbOwnershipValue.Text == string.Empty)
                        {
                            isValid = false;
                        }
                    }
                    else
                    {
                        // Every other condition needs a single value, except the two
                        // installed-certificate conditions. Between also needs an upper value.
                        if (txtValue.Text.Trim() == string.Empty && defn.LogicalName != LogicalName.InstalledCertificate
                            && defn.LogicalName != LogicalName.IOSInstalledCertificate)
                        {
                            isValid = false;
                        }

                        if (cmbDeviceOperator.Text == "Between" && txtMaxValue.Text.Trim() == string.Empty)
                            isValid = false;
                    }
                }
                else
                    isValid = false;
            }
            else
                isValid = false;

            return isValid;
        }

        /// <summary>
        /// Splits the value on Environment.NewLine so each line of a multi-line entry is checked,
        /// and returns false at the first line that fails. A type string not listed in the switch
        /// returns true. Any exception, such as the NullReferenceException from Contains on a null
        /// value, is caught and gives false.
        /// </summary>
        private bool ValidateValue(string value, string type)
        {
            bool valid = true;

            try
            {
                string[] values;
                if (value.Contains(Environment.NewLine))
                {
                    values = SplitByNewLine(value);
                }
                else{
                    values = new string[1];
                    values[0] = value;
                }

                switch (type)
                {
                    case "Integer":
                        for (int i = 0; i < values.Length; i++)
                        {
                            int iValidateValue;
                            // For example "12" passes and "12.5" fails. TryParse uses the current
                            // culture's number rules.
                            valid = int.TryParse(values[i], out iValidateValue);

                            if (!valid)
                                return false;
                        }
                        break;

                    case "FloatingPoint":
                        for (int i = 0; i < values.Length; i++)
                        {
                            float floatValue;
                            // float.TryParse also follows the current culture, so the accepted
                            // decimal separator depends on the machine's settings.
                            valid = float.TryParse(values[i], out floatValue);
                            if (!valid)
                                return false;
                        }
                        break;

                    case "Version":
                        for (int i = 0; i < values.Length; i++)
                        {
                            // This is the same pattern as in ValidateCustomRequirementVersionData,
                            // so "*" or two to four numeric parts are accepted.
                            Regex iosVersionRegex = new Regex(@"^(\*|\d+(\.\d+){1,3})$",
                                         RegexOptions.Compiled | RegexOptions.IgnoreCase);

                            if (!iosVersionRegex.IsMatch(values[i]))
                                return false;
                        }
                        break;

                    case "DateAndTime":
                        for (int i = 0; i < values.Length; i++)
                        {
                            DateTime dateToValidate;
                            // Dates are parsed with the current culture's formats, so the same
                            // text can pass on one machine and fail on another.
                            valid = DateTime.TryParse(values[i], out dateToValidate);
                            if (!valid)
                                return false;
                        }
                        break;

                    case "Int64":
                        foreach (var value2 in values)
                        {
                            long iValidateValue;
                            valid = long.TryParse(value2, out iValidateValue);

                            if (!valid)
                                return false;
                        }
                        break;
                }
            }
            catch
            {
                valid = false;
            }

            return valid;
        }

        /// <summary>
        /// Mobile applications get a filter that lists the allowed LogicalName values, joined with
        /// OR. Desktop applications get a filter that excludes a list. The installer tests run in
        /// order and only the first match sets the filter. When none matches, the collection's
        /// existing filter stays.
        /// </summary>
        private void SetDeviceRequirement(XPCollection<ASCMRequirementDefinition> requirementCondition)
        {
            if (IsMobileApplication())
            {
                if (deploymentType.Installer is ASCMIpaDeepLinkInstaller)
                {
                    requirementCondition.Filter = new BinaryOperator("LogicalName", RequirementDefinition.ManagedApps) |
                                           new BinaryOperator("LogicalName", RequirementDefinition.IOSOwnership);
                }
                else if (deploymentType.Installer is ASCMIpaInstaller)
                {
                    requirementCondition.Filter = new BinaryOperator("LogicalName", RequirementDefinition.OperatingSystem) |
                                           new BinaryOperator("LogicalName", RequirementDefinition.SupportApiVersion) |
                                           new BinaryOperator("LogicalName", RequirementDefinition.ManagedApps) |
                                           new BinaryOperator("LogicalName", RequirementDefinition.IOSOwnership);
                }
                else if (deploymentType.Installer is ASCMApkInstaller)
                {
                    requirementCondition.Filter = new BinaryOperator("LogicalName", RequirementDefinition.IOSOwnership);
                }
                else if (IsAppxMobileApp)
                {
                    requirementCondition.Filter = new BinaryOperator("LogicalName", RequirementDefinition.ManagedApps) |
                                           new BinaryOperator("LogicalName", RequirementDefinition.OperatingSystem) |
                                           new BinaryOperator("LogicalName", RequirementDefinition.IOSOwnership);
                }

                // The radio-group entries at these fixed positions are disabled for every mobile
                // application, even when no installer branch matched.
                this.rgRequirementTypes.Properties.Items[0].Enabled = false;
                this.rgRequirementTypes.Properties.Items[2].Enabled = false;
                this.rgSubDevice.Properties.Items[1].Enabled = false;
            }
            else
            {
                // Keeps only definitions whose LogicalName is not in the exclusion list from
                // GetDesktopExludeRequirementDefinitions.
                requirementCondition.Filter = new NotOperator(new InOperator("LogicalName", GetDesktopExludeRequirementDefinitions()));
            }
        }

        private IEnumerable<RequirementDefinition> GetDesktopExludeRequirementDefinitions()
        {
            // Every desktop package excludes these two definitions. Appx, MSIX and Appx deep-link
            // packages also exclude Displays and Ram, which makes four.
            IEnumerable<RequirementDefinition> desktopExludeRequirementDefinitions = new List<RequirementDefinition>()
            {
                RequirementDefinition.InstalledCertificate,
                RequirementDefinition.SupportApiVersion
            };

            // The casts work because the variable was created as a List.
            if (IsAppxType() || IsMsixType() || IsAppxDeepLink())
            {
                ((List<RequirementDefinition>)desktopExludeRequirementDefinitions).Add(RequirementDefinition.Displays);
                ((List<RequirementDefinition>)desktopExludeRequirementDefinitions).Add(RequirementDefinition.Ram);
            }

            return desktopExludeRequirementDefinitions;
        }

        private bool IsMobileApplication()
        {
            // && binds tighter than ||, so the null check on deploymentType guards only the APK
            // test.
            return IsIosDeviceRequirement || IsAppxMobileApp || deploymentType != null && deploymentType.Installer is ASCMApkInstaller;
        }

        /// <summary>
        /// Rebuilds osList on each call, keyed by parent node with that node's operating systems as
        /// values. The first matching branch chooses the category used to find parent nodes.
        /// </summary>
        private void InitializeOsList()
        {
            XPCollection<ASCMOperatingSystem> osListFromDb = _cdl.FindObjects<ASCMOperatingSystem>(new SortProperty("DisplayOrder", DevExpress.Xpo.DB.SortingDirection.Ascending));
            osList = new Dictionary<string, List<ASCMOperatingSystem>>();
            IEnumerable<string> parentNodes;
            if (IsIosDeviceRequirement)
            {
                // GetParentOsNode leaves its category filter on osListFromDb, so the child lookups
                // below see only operating systems of the chosen category.
                parentNodes = GetParentOsNode(osListFromDb, IOS);
            }
            else if (IsAppxMobileApp)
            {
                parentNodes = GetParentOsNode(osListFromDb, "WindowsPhone");
            }
            else if (deploymentType != null && !IsAppxMobileApp && deploymentType.PackageType == PackageType.WindowsAppxC)
            {
                parentNodes = GetParentOsNode(osListFromDb, "WindowsAppxC");
            }
            else if (IsMsixType())
            {
                parentNodes = GetParentOsNode(osListFromDb, ASCMMsixInstaller.GetCategory(deploymentType.Package));
            }
            else
            {
                parentNodes = GetParentOsNode(osListFromDb, "Windows");
            }

            // Regular Appx and Appx deep-link packages that are neither mobile nor WindowsAppxC
            // lose these parent nodes. Except compares exact names and also removes duplicates.
            if (deploymentType != null && (deploymentType.Installer is ASCMAppxInstaller || deploymentType.Installer is ASCMAppxDeepLinkInstaller)
                && !IsAppxMobileApp && deploymentType.PackageType != PackageType.WindowsAppxC)
            {
                List<string> windowsNames = new List<string>();
                windowsNames.Add("Windows XP");
                windowsNames.Add("Windows Vista");
                windowsNames.Add("Windows 7");
                windowsNames.Add("Windows Server 2008");
                windowsNames.Add("Windows Server 2003");
                windowsNames.Add("Windows Embedded");
                windowsNames.Add("Windows 2003");
                windowsNames.Add("Windows 2008");

                parentNodes = parentNodes.Except(windowsNames);
            }

            foreach (var parentNode in parentNodes)
            {
                // A parent node's children are the entries whose AuthoringScopeId equals that
                // node.
                List<ASCMOperatingSystem> childNodeList = osListFromDb.Where(os => os.AuthoringScopeId == parentNode).ToList();
                FilterArm64OperatingSystem(parentNode, childNodeList);
                // For SxS and WindowsAppxC packages, reads the package's processor architecture
                // from its stored package data and parses it case-insensitively. If there is no
                // data row or the text does not parse, the list is left unchanged.
                if (deploymentType != null && (deploymentType.PackageType == PackageType.WindowsAppxSxS || deploymentType.PackageType == PackageType.WindowsAppxC))
                {
                    ASCMPackageData packageArchitecture = _cdl.FindObject<ASCMPackageData>(new BinaryOperator("EntityKey", "IdentityProcessorArchitecture") &
                        new BinaryOperator("PkgRowID_", deploymentType.Package.RowID), false);
                    ASCMAppxInstaller.ProcessorArchitecture processorArchitecture;
                    if (packageArchitecture != null && Enum.TryParse(packageArchitecture.EntityValue, true, out processorArchitecture))
                    {
                        switch (processorArchitecture)
                        {
                            // Neutral packages drop entries containing the 32 marker and both arm8
                            // entries. Arm packages drop only the arm8 entries. x86 packages drop
                            // entries containing the 32 or the 64 marker. Any other architecture
                            // keeps every entry.
                            case ASCMAppxInstaller.ProcessorArchitecture.neutral:
                                childNodeList.RemoveAll(x => x.LogicalName.Contains(processArchitecture32));
                                childNodeList.RemoveAll(x => x.LogicalName.In(new[] { arm8Client, arm8_1Client }));
                                break;

                            case ASCMAppxInstaller.ProcessorArchitecture.arm:
                                childNodeList.RemoveAll(x => x.LogicalName.In(new[] { arm8Client, arm8_1Client }));
                                break;

                            case ASCMAppxInstaller.ProcessorArchitecture.x86:
                                childNodeList.RemoveAll(x => x.LogicalName.Contains(processArchitecture32));
                                childNodeList.RemoveAll(x => x.LogicalName.Contains(processArchitecture64));
                                break;
                        }
                    }
                }

                // The Holographic and Team entries stay only for Appx, Appx deep-link and MSIX
                // installers, or when there is no deployment type.
                if (deploymentType != null && !(deploymentType.Installer is ASCMAppxInstaller)
                    && !(deploymentType.Installer is ASCMAppxDeepLinkInstaller) && !(deploymentType.Installer is ASCMMsixInstaller))
                {
                    childNodeList.RemoveAll(x => x.LogicalName.In(new[] { "Windows/All_Holographic_Enterprise_Windows_10_higher", "Windows/All_Holographic_Windows_10_higher", "Windows/All_Team_Windows_10_higher" }));
                }

                // Parent nodes left with no children are left out. Parent nodes are distinct, so
                // Add does not receive a duplicate key.
                if (childNodeList.Count > 0)
                {
                    osList.Add(parentNode, childNodeList.ToList());
                }
            }
        }

        /// <summary>
        /// Applies only to the WINDOWS10 parent node and to packages that are not SxS or
        /// WindowsAppxC. Entries containing ARM_64_APPX are removed unless some child has category
        /// "Msix32". All is true for an empty list, but removing from an empty list changes
        /// nothing.
        /// </summary>
        private void FilterArm64OperatingSystem(string parentNode, List<ASCMOperatingSystem> childNodeList)
        {
            if (deploymentType != null && parentNode.Equals(WINDOWS10)
                && !deploymentType.PackageType.In(new[] { PackageType.WindowsAppxSxS, PackageType.WindowsAppxC }))
            {
                if (childNodeList.All(x => x.CategoryType != "Msix32"))
                { 
                    childNodeList.RemoveAll(x => x.LogicalName.Contains(ARM_64_APPX));
                }
            }
        }

        /// <summary>
        /// Changes the Filter of the collection it is given, which the caller relies on. Distinct
        /// makes each parent node appear once, and the sequence is evaluated only when enumerated.
        /// </summary>
        private static IEnumerable<string> GetParentOsNode(XPCollection<ASCMOperatingSystem> osListFromDb, string categoryType)
        {
            osListFromDb.Filter = new BinaryOperator("CategoryType", categoryType);
            return osListFromDb.Select(os => os.AuthoringScopeId).Distinct();
        }

        /// <summary>
        /// Matching ignores case because the property name is upper-cased. The result is a type
        /// string for ValidateValue. Unknown names give an empty string, which ValidateValue's
        /// switch accepts.
        /// </summary>
        private string GetDataType(string fileProperty)
        {
            switch (fileProperty.ToUpper())
            {
                case "DATE CREATED":
                case "DATE MODIFIED":
                    return "DateAndTime";

                case "FILE VERSION":
                    return "Version";

                case "SIZE":
                    return "Integer";

                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns true when the lower version is not strictly below the upper one. "*" on either
        /// side returns false. Parts are compared numerically from the left, and the first
        /// differing part decides. For example "1.10" against "1.9" returns true, because 10 is
        /// greater than 9.
        /// </summary>
        private bool CompareVersions(string minVersion, string maxVersion)
        {
            if (minVersion == "*" || maxVersion == "*")
                return false;

            string[] minArray = minVersion.Split('.');
            string[] maxArray = maxVersion.Split('.');
            // With equal length and all parts equal, such as "1.2" and "1.2", the result is true.
            if (minArray.Length == maxArray.Length)
            {
                for (int i = 0; i < minArray.Length; i++)
                {
                    if (Convert.ToInt32(minArray[i]) > Convert.ToInt32(maxArray[i]))
                        return true;
                    else if (Convert.ToInt32(minArray[i]) < Convert.ToInt32(maxArray[i]))
                        return false;
                }

                return true;
            }
            else if (minArray.Length < maxArray.Length)
            {
                // A shorter lower version with an equal prefix is below the upper one, so "1.2"
                // against "1.2.1" returns false.
                for (int i = 0; i < minArray.Length; i++)
                {
                    if (Convert.ToInt32(minArray[i]) > Convert.ToInt32(maxArray[i]))
                        return true;
                    else if (Convert.ToInt32(minArray[i]) < Convert.ToInt32(maxArray[i]))
                        return false;
                }

                return false;
            }
            else if (minArray.Length > maxArray.Length)
            {
                // A longer lower version with an equal prefix counts as not below, so "1.2.1"
                // against "1.2" returns true.
                for (int i = 0; i < maxArray.Length; i++)
                {
                    if (Convert.ToInt32(minArray[i]) > Convert.ToInt32(maxArray[i]))
                        return true;
                    else if (Convert.ToInt32(minArray[i]) < Convert.ToInt32(maxArray[i]))
                        return false;
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Clears the value and upper-value masks first so a mask from the previous condition does
        /// not stay on. It then chooses new masks by the upper-cased condition text. txtDriveLetter
        /// and the site-code editor get masks here but are not cleared by this method.
        /// </summary>
        private void SetTextValueMask()
        {
            this.txtValue.Properties.Mask.EditMask = "";
            this.txtValue.Properties.Mask.MaskType = MaskType.None;
            this.txtMaxValue.Properties.Mask.EditMask = "";
            this.txtMaxValue.Properties.Mask.MaskType = MaskType.None;

            switch (cbDeviceCondition.Text.ToUpper())
            {
                case "CPU SPEED (MHZ)":
                case "DISK SPACE":
                case "TOTAL PHYSICAL MEMORY (MB)":
                case "ALLOW ALL TRUSTED APPS":
                    // DevExpress RegEx masks read \R. as the culture's decimal separator. This
                    // allows whole numbers with up to two decimal places, such as 2400 or 2.5.
                    this.txtValue.Properties.Mask.EditMask = @"\d+(\R.\d{0,2})?";
                    this.txtValue.Properties.Mask.MaskType = MaskType.RegEx;
                    this.txtMaxValue.Properties.Mask.EditMask = @"\d+(\R.\d{0,2})?";
                    this.txtMaxValue.Properties.Mask.MaskType = MaskType.RegEx;
                    this.txtDriveLetter.Properties.Mask.EditMask = @"[A-Za-z]{1}[:]{1}";
                    this.txtDriveLetter.Properties.Mask.MaskType = MaskType.RegEx;
                    break;

                case "NUMBER OF PROCESSORS":
                case "WINDOWS STORE INACTIVE/WINDOWS STORE GLOBAL CONDITION":
                    // Allows a positive integer of 1 to 18 digits with no leading zero, so "8" is
                    // allowed and "0" is rejected.
                    this.txtValue.Properties.Mask.EditMask = @"[1-9]\d{0,17}";
                    this.txtValue.Properties.Mask.MaskType = MaskType.RegEx;
                    break;

                case "CONFIGURATION MANAGER SITE":
                    // Site codes are exactly three letters or digits, and the mask is set on the
                    // grid's repository editor.
                    this.repTxtEditSiteCode.Mask.EditMask = @"[A-Za-z0-9]{3}";
                    this.repTxtEditSiteCode.Mask.MaskType = MaskType.RegEx;
                    break;

                case "MINIMUM OPERATING SYSTEM":
                    // Allows one digit with an optional one-digit fraction, such as "9" or "8.1".
                    // Two-digit major versions cannot be typed.
                    this.txtValue.Properties.Mask.EditMask = @"\d{1}(\.\d{1})?";
                    this.txtValue.Properties.Mask.MaskType = MaskType.RegEx;
                    break;

                default:
                    this.txtValue.Properties.Mask.EditMask = "";
                    this.txtValue.Properties.Mask.MaskType = MaskType.None;
                    this.txtMaxValue.Properties.Mask.EditMask = "";
                    this.txtMaxValue.Properties.Mask.MaskType = MaskType.None;
                    break;
            }
        }

        #endregion

        #endregion
    }
}
