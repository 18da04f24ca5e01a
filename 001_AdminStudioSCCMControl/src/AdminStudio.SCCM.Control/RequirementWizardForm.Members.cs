/*
 * Builds and saves the device-category requirement from the requirement wizard's device page.
 * ProcessDeviceRequirement sets the requirement's definition, operator, value and drive, then
 * saves it. GetDeviceRequirementValue turns the page's controls into one comma-joined string,
 * chosen first by the condition's logical name and then by the operator. Both read the form's
 * shared defn, deploymentType and Requirement, so defn must be set before the call.
 */
using System.Linq;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Service;
using AdminStudio.Utilities;

namespace AdminStudio.SCCM.Control
{
    public partial class RequirementWizardForm
    {
        /// <summary>
        /// Requirement of the device: the chosen condition and operator, and the value as the device page holds it
        /// (the form LoadDeviceRequirements reads back).
        /// </summary>
        private void ProcessDeviceRequirement()
        {
            // A requirement already loaded is updated in place; only a first save creates one
            // through _cdl.
            if (Requirement == null)
                Requirement = _cdl.CreateObject<ASCMRequirement>();

            // Without a deployment type, the requirement keeps whatever deployment type and
            // package it already had.
            if (deploymentType != null)
            {
                Requirement.DeploymentType = deploymentType;
                Requirement.Package = deploymentType.Package;
            }

            Requirement.RequirementDefinition = defn;
            Requirement.Category = "Device";
            Requirement.Operator = ASCMApplicationService.GetOperatorForText(cmbDeviceOperator.Text);
            // The operator is set first because the value's shape depends on it.
            Requirement.Value = GetDeviceRequirementValue(Requirement.Operator);

            // Only the three disk-space conditions carry a drive. "Specific Drive" with letter C:
            // gives "Specific Drive,C:", and any other choice is stored as its text alone.
            if (defn.LogicalName == LogicalName.FreeDiskSpace || defn.LogicalName == LogicalName.DriveFreeSpace || defn.LogicalName == LogicalName.VolSpace)
                Requirement.Drive = cbLogicalDrive.Text == "Specific Drive" ? cbLogicalDrive.Text + "," + txtDriveLetter.Text : cbLogicalDrive.Text;

            Requirement.Save();
        }

        private string GetDeviceRequirementValue(ASExpressionOperator deviceOperator)
        {
            switch (defn.LogicalName)
            {
                case LogicalName.OperatingSystem:
                    // Each chosen operating system contributes its logical name, so two choices
                    // give "a,b".
                    return string.Join(",", selectedOSRequirementValues.Select(os => os.LogicalName));
                case LogicalName.ActiveSiteCode:
                case LogicalName.ADSite:
                    // The false and true arguments pick the two kinds of site value for these two
                    // groups of conditions.
                    return GetSiteInfoValue(false);
                case LogicalName.TaskSequenceDep:
                case LogicalName.SiteCode:
                case LogicalName.ConfigMgrSiteCode:
                    return GetSiteInfoValue(true);
                case LogicalName.OrgUnit:
                case LogicalName.OU:
                case LogicalName.DomainOU:
                    return GetOrganizationalUnitValue();
                case LogicalName.OperatingSystemLanguage:
                    return GetOsLanguageValues();
                case LogicalName.Ownership:
                case LogicalName.OwnershipCategory:
                case LogicalName.IOSOwnership:
                case LogicalName.PrimaryUser:
                    return cbOwnershipValue.Text;
                case LogicalName.IsDomainMember:
                case LogicalName.IsLocked:
                case LogicalName.MultiProcessor:
                case LogicalName.Cooling:
                case LogicalName.Encrypted:
                case LogicalName.Virtualized:
                    return cbBoolean.Text;
            }

            // Conditions not matched above fall through to the operator-based value boxes.
            if (deviceOperator == ASExpressionOperator.OneOf || deviceOperator == ASExpressionOperator.NoneOf)
                return string.Join(",", SplitByNewLine(txtBoxValue.Text));

            // Between stores "min,max", so 10 and 20 give "10,20". Every other operator takes the
            // single value box.
            return deviceOperator == ASExpressionOperator.Between ? txtValue.Text + "," + txtMaxValue.Text : txtValue.Text;
        }
    }
}
