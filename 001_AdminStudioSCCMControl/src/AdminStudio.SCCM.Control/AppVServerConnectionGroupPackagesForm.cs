/*
 * Offers the catalog's App-V 5 deployment types that are not yet in a connection group as
 * checkable items, and appends the checked ones to the group's package collection. Matching is by
 * name: a deployment type whose name equals the PackageName of a non-deleted group entry is left
 * out. The new entries are numbered after the highest current order and flagged isNewlyAdded. Only
 * the in-memory collection is changed; this form calls no save.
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
    /// Picks the catalog's App-V packages to add to an App-V Server connection group; they join the group after
    /// its last package, marked newly added (the configure dialog saves or drops them).
    /// </summary>
    public partial class AppVServerConnectionGroupPackagesForm : XtraForm
    {
        private readonly ASAppVServerConnectionGroup _connectionGroup;

        public AppVServerConnectionGroupPackagesForm(ClientDataLayer cdl, ASAppVServerConnectionGroup connectionGroup)
        {
            InitializeComponent();
            _connectionGroup = connectionGroup;

            // Entries marked deleted don't count, so a package removed earlier is offered again.
            var inGroup = connectionGroup.APPVConGroupPkgCollection.Where(p => !p.isDeleted).Select(p => p.PackageName).ToList();
            foreach (ASCMDeploymentType deploymentType in cdl.FindObjects<ASCMDeploymentType>())
            {
                if (IsAppV5Package(deploymentType.Package) && !inGroup.Contains(deploymentType.Name))
                    clbPackages.Items.Add(new CheckedListBoxItem(deploymentType, deploymentType.Name));
            }
        }

        /// <summary>Connection groups hold App-V 5 packages (.appv).</summary>
        private static bool IsAppV5Package(ASCMPackage package)
        {
            // The original file name takes precedence over the package file name; a missing
            // package, or no name at all, gives false.
            string fileName = package == null ? null : package.OriginalMsiFileName ?? package.FileName;
            return fileName != null && ".appv".Equals(Path.GetExtension(fileName), StringComparison.OrdinalIgnoreCase);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (clbPackages.CheckedItems.Count == 0)
            {
                XtraMessageBox.Show("Select at least one package", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Highest order among non-deleted entries, or 0 for an empty group; e.g. orders 1, 2,
            // 3 make the checked items 4, 5 and so on.
            int order = _connectionGroup.APPVConGroupPkgCollection.Where(p => !p.isDeleted).Select(p => p.Order).DefaultIfEmpty(0).Max();
            foreach (CheckedListBoxItem item in clbPackages.CheckedItems)
            {
                // Created in the group's own session, the one its collection's objects belong to.
                ASAppVServerConnectionGroupPackages package = new ASAppVServerConnectionGroupPackages(_connectionGroup.Session);
                package.PackageName = item.Description;
                package.Order = ++order;
                package.isNewlyAdded = true;
                _connectionGroup.APPVConGroupPkgCollection.Add(package);
            }
            DialogResult = DialogResult.OK;
        }
    }
}
