/*
 * Offers the catalog's App-V deployment types (App-V 5 .appv or App-V 4 .sft) that are not already
 * in an environment group as checkable items, and appends the checked ones to the group's
 * deployment types. A deployment type is left out when its name equals the PackageName of a
 * non-deleted group entry. Checked items get DTOrder values after the current highest, plus the
 * isNewlyAdded flag. The form itself saves nothing.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Picks the catalog's App-V deployment types to add to an App-V environment group; they join the group
    /// after its last deployment type, marked newly added (the group dialog saves or drops them).
    /// </summary>
    public partial class AppvEnvGroupObjectForm : XtraForm
    {
        private readonly ASCMAppVEnvGroup _group;

        public AppvEnvGroupObjectForm(ClientDataLayer cdl, ASCMAppVEnvGroup group)
        {
            InitializeComponent();
            _group = group;

            // Deleted entries are ignored, so their deployment types are listed again.
            var inGroup = group.GroupDeploymentTypes.Where(o => !o.isDeleted).Select(o => o.PackageName).ToList();
            foreach (ASCMDeploymentType deploymentType in cdl.FindObjects<ASCMDeploymentType>())
            {
                if (IsAppVPackage(deploymentType.Package) && !inGroup.Contains(deploymentType.Name))
                    clbDeploymentTypes.Items.Add(new CheckedListBoxItem(deploymentType, deploymentType.Name));
            }
        }

        /// <summary>An App-V package: an .appv (App-V 5) or .sft (App-V 4) file.</summary>
        private static bool IsAppVPackage(ASCMPackage package)
        {
            // The ?? string.Empty keeps null away from GetExtension; a package with neither name
            // gives an empty extension, which matches neither type.
            string extension = package == null ? null : Path.GetExtension(package.OriginalMsiFileName ?? package.FileName ?? string.Empty);
            return ".appv".Equals(extension, StringComparison.OrdinalIgnoreCase) || ".sft".Equals(extension, StringComparison.OrdinalIgnoreCase);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (clbDeploymentTypes.CheckedItems.Count == 0)
            {
                XtraMessageBox.Show("Select at least one Deployment Type", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // DTOrder continues from the highest non-deleted value, or from 0 when there is none:
            // two checked items on a group whose top is 3 become 4 and 5.
            int order = _group.GroupDeploymentTypes.Where(o => !o.isDeleted).Select(o => o.DTOrder).DefaultIfEmpty(0).Max();
            foreach (CheckedListBoxItem item in clbDeploymentTypes.CheckedItems)
            {
                ASCMAppVEnvGroupObject groupObject = new ASCMAppVEnvGroupObject(_group.Session);
                groupObject.PackageName = item.Description;
                groupObject.DTOrder = ++order;
                // Marks the entry as unsaved for the dialog that owns the group.
                groupObject.isNewlyAdded = true;
                _group.GroupDeploymentTypes.Add(groupObject);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
