/*
 * Turns the wizard's editor controls into requirement strings and back, and switches which editors
 * are visible for each device rule. File-attribute radio panels become an ASCMFileAttributes
 * object, which then yields an operator and a braced list of attribute names. Permission groups,
 * site codes and dates become comma- or space-joined text. The siteCodes table is shared:
 * GetSiteInfoRows fills it from text and GetSiteInfoValue reads it back. The Enable helpers turn
 * on only their own controls and hide a few others, so anything an earlier call left visible stays
 * until ResetAllControls or the Reset helpers hide it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AdminStudio.Utilities;
using AdminStudio.SCCM.Model;

namespace AdminStudio.SCCM.Control
{
    public partial class RequirementWizardForm : DevExpress.XtraEditors.XtraForm
    {
        #region Utilities

        /// <summary>
        /// Lists the matching attributes inside braces. For OneOf it lists those whose state is
        /// NotConfigured; for any other operator it lists those that are Configured. For example,
        /// with Archive and Hidden Configured and an operator of Equals, the result is "{" +
        /// ARCHIVE + "," + HIDDEN + "}", using the FileAttributeConstants values.
        /// </summary>
        private string GetValueBasedFileAttributes(ASCMFileAttributes fileAttributes, ASExpressionOperator _operator)
        {
            StringBuilder sb = new StringBuilder();

            if (_operator == ASExpressionOperator.OneOf)
            {
                sb.Append("{");
                if (fileAttributes.Archive == FileAttributeType.NotConfigured)
                    sb.Append(FileAttributeConstants.ARCHIVE + ",");
                if (fileAttributes.Compressed == FileAttributeType.NotConfigured)
                    sb.Append(FileAttributeConstants.COMPRESSED + ",");
                if (fileAttributes.Encrypted == FileAttributeType.NotConfigured)
                    sb.Append(FileAttributeConstants.ENCRYPTED + ",");
                if (fileAttributes.Hidden == FileAttributeType.NotConfigured)
                    sb.Append(FileAttributeConstants.HIDDEN + ",");
                if (fileAttributes.ReadOnly == FileAttributeType.NotConfigured)
                    sb.Append(FileAttributeConstants.READONLY + ",");
                if (fileAttributes.System == FileAttributeType.NotConfigured)
                    sb.Append(FileAttributeConstants.SYSTEM + ",");

                // Each append ends with a comma, so this drops the comma after the last listed
                // name before the closing brace.
                sb.Remove(sb.Length - 1, 1);

                sb.Append("}");
            }
            else
            {
                sb.Append("{");
                if (fileAttributes.Archive == FileAttributeType.Configured)
                    sb.Append(FileAttributeConstants.ARCHIVE + ",");
                if (fileAttributes.Compressed == FileAttributeType.Configured)
                    sb.Append(FileAttributeConstants.COMPRESSED + ",");
                if (fileAttributes.Encrypted == FileAttributeType.Configured)
                    sb.Append(FileAttributeConstants.ENCRYPTED + ",");
                if (fileAttributes.Hidden == FileAttributeType.Configured)
                    sb.Append(FileAttributeConstants.HIDDEN + ",");
                if (fileAttributes.ReadOnly == FileAttributeType.Configured)
                    sb.Append(FileAttributeConstants.READONLY + ",");
                if (fileAttributes.System == FileAttributeType.Configured)
                    sb.Append(FileAttributeConstants.SYSTEM + ",");

                sb.Remove(sb.Length - 1, 1);

                sb.Append("}");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns Equals as soon as any attribute is Configured, and OneOf only when none is.
        /// Paired with GetValueBasedFileAttributes, a OneOf result therefore always lists the
        /// NotConfigured attributes. For example, Archive NotConfigured and the rest
        /// DoNotConfigured gives OneOf with a value of {ARCHIVE}.
        /// </summary>
        private ASExpressionOperator GetOperatorBasedFileAttributes(ASCMFileAttributes fileAttributes)
        {
            if (fileAttributes.Archive == FileAttributeType.Configured)
                return ASExpressionOperator.Equals;

            if (fileAttributes.Compressed == FileAttributeType.Configured)
                return ASExpressionOperator.Equals;

            if (fileAttributes.Encrypted == FileAttributeType.Configured)
                return ASExpressionOperator.Equals;

            if (fileAttributes.Hidden == FileAttributeType.Configured)
                return ASExpressionOperator.Equals;

            if (fileAttributes.ReadOnly == FileAttributeType.Configured)
                return ASExpressionOperator.Equals;

            if (fileAttributes.System == FileAttributeType.Configured)
                return ASExpressionOperator.Equals;

            return ASExpressionOperator.OneOf;
        }

        /// <summary>
        /// Reads one radio panel per attribute from the attributes control and stores the mapped
        /// state on a new object from _cdl.
        /// </summary>
        private ASCMFileAttributes GetFileAttributes(FileAttributesControl fileAttributesControl)
        {
            ASCMFileAttributes fileAttributes = _cdl.CreateObject<ASCMFileAttributes>();

            fileAttributes.Archive = GetFileAttributeType(fileAttributesControl.pArchive);
            fileAttributes.Compressed = GetFileAttributeType(fileAttributesControl.pCompressed);
            fileAttributes.Encrypted = GetFileAttributeType(fileAttributesControl.pEncrypted);
            fileAttributes.Hidden = GetFileAttributeType(fileAttributesControl.pHidden);
            fileAttributes.ReadOnly = GetFileAttributeType(fileAttributesControl.pReadOnly);
            fileAttributes.System = GetFileAttributeType(fileAttributesControl.pSystem);

            return fileAttributes;
        }

        /// <summary>
        /// Maps the checked radio button by its Name. A name containing "verify" (any case) and the
        /// digit 3 gives DoNotConfigured. A name containing "off" (any case) and the digit 2 gives
        /// NotConfigured. Any other checked button gives Configured. The panel is expected to have
        /// one checked RadioButton.
        /// </summary>
        private FileAttributeType GetFileAttributeType(Panel panel)
        {
            RadioButton rb = panel.Controls.OfType<RadioButton>().FirstOrDefault(r => r.Checked);

            if (rb.Name.ToLower().Contains("verify") && rb.Name.Contains("3"))
                return FileAttributeType.DoNotConfigured;

            if (rb.Name.ToLower().Contains("off") && rb.Name.Contains("2"))
                return FileAttributeType.NotConfigured;

            return FileAttributeType.Configured;
        }

        /// <summary>
        /// Writes each registry permission as "PermissionType User {GroupName}" and separates them
        /// with spaces; Trim removes the last trailing space. For example, Read/Admins and
        /// Write/Users give "Read User {Admins} Write User {Users}", and an empty list gives "".
        /// </summary>
        private string GetValue(ASCMRegistryKeyGroup ascmRegistryKeyGroup)
        {
            StringBuilder sb = new StringBuilder();

            foreach (var permission in ascmRegistryKeyGroup.RegistryPermissions)
            {
                // The doubled braces in the format string produce literal braces around the group
                // name.
                sb.Append(String.Format("{0} User {{{1}}} ", permission.PermissionType, permission.GroupName));
            }

            return sb.ToString().Trim();
        }

        /// <summary>
        /// Uses the same format as GetValue but for file permissions, so the two outputs match in
        /// shape for registry and file rules.
        /// </summary>
        private string GetFilePermissionValue(ASCMFilePermissionGroup filePermissionGroup)
        {
            StringBuilder sb = new StringBuilder();

            foreach (var permission in filePermissionGroup.FilePermissions)
            {
                sb.Append(String.Format("{0} User {{{1}}} ", permission.PermissionType, permission.GroupName));
            }

            return sb.ToString().Trim();
        }

        /// <summary>
        /// Joins the first column of every siteCodes row with commas, and upper-cases each code
        /// when isConfigMgrSite is true. For example, rows "abc" and "x1" give "ABC,X1". A null
        /// table or an empty table gives an empty string.
        /// </summary>
        private string GetSiteInfoValue(bool isConfigMgrSite)
        {
            string siteInfoValue = string.Empty;
            if (siteCodes != null)
            {
                foreach (DataRow dr in siteCodes.Rows)
                {
                    if (isConfigMgrSite)
                        siteInfoValue = siteInfoValue + dr[0].ToString().ToUpper() + ",";
                    else
                        siteInfoValue = siteInfoValue + dr[0] + ",";
                }
            }

            // Only strips the trailing comma when at least one row was appended.
            return siteInfoValue.Length > 0 ? siteInfoValue.Remove(siteInfoValue.Length - 1) : siteInfoValue;
        }

        /// <summary>
        /// Normalizes user-entered dates through DateTime.Parse, so the output uses the current
        /// culture's default DateTime text. OneOf and GListIn join every line with commas, Between
        /// yields "min,max" from value and maxValue, and every other operator yields a single date.
        /// Text that cannot be parsed makes DateTime.Parse throw a FormatException.
        /// </summary>
        private string GetFormattedDateString(ASExpressionOperator aSExpressionOperator, string value, string maxValue)
        {
            StringBuilder sb = new StringBuilder();

            if (aSExpressionOperator == ASExpressionOperator.OneOf || aSExpressionOperator == ASExpressionOperator.GListIn)
            {
                // Splitting on '\r' and '\n' separately, with empty entries removed, lets a "\r\n"
                // pair or blank lines produce no empty dates.
                string[] dates = value.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < dates.Length; i++)
                {
                    if (i == (dates.Length - 1))
                        sb.Append(DateTime.Parse(dates[i]));
                    else
                        sb.Append(DateTime.Parse(dates[i]) + ",");
                }
            }
            else if(aSExpressionOperator == ASExpressionOperator.Between)
                sb.Append(String.Format("{0},{1}", DateTime.Parse(value), DateTime.Parse(maxValue)));
            else
                sb.Append(DateTime.Parse(value));

            return sb.ToString();
        }

        /// <summary>
        /// Does the reverse of GetSiteInfoValue: it clears the shared siteCodes table and adds one
        /// "SiteCode" row per comma-separated part, without trimming. For example, "A,B" gives two
        /// rows, and an empty string gives one row holding an empty code.
        /// </summary>
        private DataTable GetSiteInfoRows(string value)
        {
            siteCodes.Clear();

            string[] siteInfoCollection = value.Split(',');

            foreach (string siteCode in siteInfoCollection)
            {
                DataRow drow = siteCodes.NewRow();
                drow["SiteCode"] = siteCode;
                this.siteCodes.Rows.Add(drow);
            }

            return siteCodes;
        }

        /// <summary>
        /// The operator lists below are display labels for cmbDeviceOperator.
        /// GetDeviceOperatorSetAll is the default set plus "One of" and "None of".
        /// </summary>
        private string[] GetDeviceOperatorSetDefault()
        {
            return new string[] { "Equals", "Not equal to", "Greater than", "Less than", "Between", "Greater than or equal to", "Less than or equal to" };
        }

        private string[] GetDeviceOperatorOneOfNoneOf()
        {
            return new string[] { "One of", "None of" };
        }

        private string[] GetDeviceOperatorEqualNotEqual()
        {
            return new string[] { "Equals", "Not equal to" };
        }

        private string[] GetDeviceOperatorEquals()
        {
            return new string[] { "Equals" };
        }

        private string[] GetDeviceOperatorSetAll()
        {
            return new string[] { "Equals", "Not equal to", "Greater than", "Less than", "Between", "Greater than or equal to", "Less than or equal to", "One of", "None of" };
        }

        /// <summary>
        /// Clearing before adding means each call replaces the operator list instead of extending
        /// it.
        /// </summary>
        private void SetDeviceSingleOperator(string operatorValue)
        {
            cmbDeviceOperator.Properties.Items.Clear();
            cmbDeviceOperator.Properties.Items.Add(operatorValue);
        }

        private void SetDeviceOperators(string[] operatorCollection)
        {
            cmbDeviceOperator.Properties.Items.Clear();
            cmbDeviceOperator.Properties.Items.AddRange(operatorCollection);
        }

        private void EnableFreeDiskSpaceControls()
        {
            lblLogicalDrive.Visible = true;
            cbLogicalDrive.Visible = true;
        }

        private void EnableDriveLetterControls()
        {
            lblDriveLetter.Visible = true;
            txtDriveLetter.Visible = true;
        }

        /// <summary>
        /// Appends the unit to both labels when one is given; for example, "MB" gives "Minimum
        /// Value (MB)" and "Maximum Value (MB)". It shows the min and max text boxes and hides the
        /// multiline box.
        /// </summary>
        private void EnableMinMaxControls(string unit)
        {
            if (!String.IsNullOrEmpty(unit))
            {
                lblValue.Text = String.Format("Minimum Value ({0})", unit);
                lblMaxValue.Text = String.Format("Maximum Value ({0})", unit);
            }
            else
            {
                lblValue.Text = "Minimum Value";
                lblMaxValue.Text = "Maximum Value";
            }

            lblValue.Visible = true;
            txtValue.Visible = true;
            lblMaxValue.Visible = true;
            txtMaxValue.Visible = true;
            txtBoxValue.Visible = false;
        }

        /// <summary>
        /// Shows the OS tree, hides the plain value editors, and limits the operator choice to One
        /// of or None of.
        /// </summary>
        private void EnableOperatingSystemControls()
        {
            lblOperatingSystem.Visible = true;
            treeViewOperatingSystem.Visible = true;
            PopulateOsTree();

            lblValue.Visible = false;
            txtValue.Visible = false;
            txtBoxValue.Visible = false;
            SetDeviceOperators(GetDeviceOperatorOneOfNoneOf());
            cmbDeviceOperator.Visible = true;
        }

        /// <summary>
        /// Swaps the value editors for the site code grid and its add and delete buttons, and
        /// offers only the One of and None of operators.
        /// </summary>
        private void EnableSiteCodeControls()
        {
            lblOperatingSystem.Visible = false;
            treeViewOperatingSystem.Visible = false;
            lblValue.Visible = false;
            txtValue.Visible = false;
            txtBoxValue.Visible = false;
            SetDeviceOperators(GetDeviceOperatorOneOfNoneOf());
            cmbDeviceOperator.Visible = true;
            lblSiteCode.Visible = true;
            gcSiteCode.Visible = true;
            btnAddSiteCode.Visible = true;
            btnDelSiteCode.Visible = true;
        }

        /// <summary>
        /// Shows panelOU in place of the value text boxes and offers only the One of and None of
        /// operators.
        /// </summary>
        private void EnableSiteControls()
        {
            SetDeviceOperators(GetDeviceOperatorOneOfNoneOf());
            cmbDeviceOperator.Visible = true;
            panelOU.Visible = true;
            txtValue.Visible = false;
            txtBoxValue.Visible = false;
        }

        /// <summary>
        /// Replaces the single-line txtValue with txtBoxValue as a multiline, vertically scrolling
        /// box of 251x60. Setting Multiline here is what turns on the per-line check in
        /// txtBoxValue_TextChanged.
        /// </summary>
        private void EnableTxtBoxValueMultiLine()
        {
            txtValue.Visible = false;
            txtBoxValue.Visible = true;
            txtBoxValue.Multiline = true;
            txtBoxValue.AcceptsReturn = true;
            txtBoxValue.ScrollBars = ScrollBars.Vertical;
            txtBoxValue.Size = new Size(251, 60);
        }

        /// <summary>
        /// Shows the OS language list with the One of and None of operators and hides txtValue.
        /// </summary>
        private void EnableOsLanguageControls()
        {
            SetDeviceOperators(GetDeviceOperatorOneOfNoneOf());
            cmbDeviceOperator.Visible = true;
            lvOsLanguage.Visible = true;
            txtValue.Visible = false;
            txtValue.Visible = false;
            lblOperatingSystemLang.Visible = true;
        }

        /// <summary>
        /// Brings the form back to a single "Value" text box with the operator combo shown, hides
        /// every rule-specific editor, and sets cbBoolean back to its first item.
        /// </summary>
        private void ResetControlStatus()
        {
            lblLogicalDrive.Visible = false;
            lblDriveLetter.Visible = false;
            cbLogicalDrive.Visible = false;
            txtDriveLetter.Visible = false;
            lblMaxValue.Visible = false;
            txtMaxValue.Visible = false;
            lblOperatingSystem.Visible = false;
            treeViewOperatingSystem.Visible = false;
            lblValue.Visible = true;
            txtValue.Visible = true;
            cmbDeviceOperator.Visible = true;
            cmbDeviceOperator.SuspendLayout();
            lblValue.Text = "Value";
            panelOU.Visible = false;
            lvOsLanguage.Visible = false;
            lblOperatingSystemLang.Visible = false;
            txtBoxValue.Visible = false;
            cbBoolean.Visible = false;
            cbBoolean.SelectedIndex = 0;
        }

        private void ResetValueControls()
        {
            lblMaxValue.Visible = false;
            txtMaxValue.Visible = false;
            txtBoxValue.Visible = false;
            lblValue.Text = "Value";
        }

        private void ResetDriveLetterControls()
        {
            lblDriveLetter.Visible = false;
            txtDriveLetter.Visible = false;
        }

        /// <summary>
        /// A SelectedIndex of -1 clears the selection in the operator and rule-type combos, so no
        /// stale choice remains for the next rule.
        /// </summary>
        private void ResetControlText()
        {
            cbLogicalDrive.Text = String.Empty;
            txtDriveLetter.Text = String.Empty;
            cmbDeviceOperator.SelectedIndex = -1;
            cbDeviceRuleType.SelectedIndex = -1;
            txtValue.Text = String.Empty;
            txtMaxValue.Text = String.Empty;
            txtBoxValue.Text = String.Empty;
        }

        private void ResetSiteControls()
        {
            lblSiteCode.Visible = false;
            gcSiteCode.Visible = false;
            btnAddSiteCode.Visible = false;
            btnDelSiteCode.Visible = false;
        }

        private void ResetOwnerShipControls()
        {
            lblOwnship.Visible = false;
            cbOwnershipValue.Visible = false;
        }

        /// <summary>
        /// Loads the default operator list first, then resets visibility and text. ResetControlText
        /// runs after the list is replaced, so its SelectedIndex of -1 applies to the new list.
        /// </summary>
        private void ResetAllControls()
        {
            SetDeviceOperators(GetDeviceOperatorSetDefault());
            ResetControlStatus();
            ResetValueControls();
            ResetDriveLetterControls();
            ResetControlText();
            ResetSiteControls();
            ResetOwnerShipControls();
        }

        /// <summary>
        /// Validates only in multiline mode. Every non-empty line must be all digits and at most 18
        /// characters long, so any line that passes fits in a 64-bit integer. For example,
        /// "123\r\nabc" sets the error, while blank lines are ignored.
        /// </summary>
        private void txtBoxValue_TextChanged(object sender, EventArgs e)
        {
            if (txtBoxValue.Multiline)
            {
                bool hasInvalidLine = SplitByNewLine(txtBoxValue.Text)
                    .Any(line => !System.Text.RegularExpressions.Regex.IsMatch(line, "^[0-9]*$") || line.Length > 18);

                if (hasInvalidLine)
                    errorProvider.SetError(txtBoxValue, "Specify one integer in each line.");
                else
                    errorProvider.Clear();
            }
        }

        /// <summary>
        /// Splits on Environment.NewLine as a whole string and drops empty lines, unlike the
        /// per-character split used for dates.
        /// </summary>
        private string[] SplitByNewLine(string txt)
        {
            return txt.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        #endregion

        /// <summary>
        /// Disposes the designer's components container only on an explicit dispose, then lets the
        /// base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
