/*
 * Lists the packages found under one catalog group and every group below it, filters them by a
 * search text, and opens the identifier create dialog for the focused package. The constructor
 * walks the catalog tree to collect group IDs. It then loads the applications in those groups and
 * keeps the distinct non-null packages of their deployment types in _packages. ShowPackages
 * filters that cached list on each search without querying again. Creating an identifier passes
 * the package's product name, version and manufacturer to the dialog, and reports the returned
 * identifier only when the dialog ends with OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.Common;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Model;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

namespace AdminStudio.Platform.Core.InventoryAdapter
{
    /// <summary>
    /// Searches the packages of a catalog group and the groups below it by product name or publisher and creates a
    /// Welrotec (FlexNet) local identifier for the selected one.
    /// </summary>
    public partial class WelrotecApplicationSearchControl : XtraForm, IWelrotecApplicationSearchControl
    {
        /// <summary>
        /// Passed on to the identifier dialog, so both read and write through the same data layer.
        /// </summary>
        private readonly ClientDataLayer _cdl;
        /// <summary>
        /// Loaded once in the constructor; each search only filters this list.
        /// </summary>
        private readonly List<ASCMPackage> _packages;

        public WelrotecApplicationSearchControl(string connectionString, long groupID)
        {
            InitializeComponent();
            _cdl = new ClientDataLayer(connectionString);
            // the group and the groups below it, as the catalog tree holds them
            List<ASAppPackageGroupTree> tree = _cdl.Execute(session => ASGetAppPackageGroupTree.ExecASGetAppPackageGroupTreeIntoObjects(session)).ToList();
            List<int> groups = new List<int> { (int)groupID };
            // Breadth-first walk: groups grows while it is iterated, so each appended child is
            // visited in turn. Except(groups) drops IDs already listed, which stops repeated tree
            // rows from looping. Example: start 5, children of 5 are 7 and 9, child of 7 is 12, so
            // groups becomes 5, 7, 9, 12.
            for (int i = 0; i < groups.Count; i++)
                groups.AddRange(tree.Where(node => !node.IsPackage() && node.ParentId == groups[i]).Select(node => node.MemberGroupId).Except(groups).ToList());
            // Distinct keeps a package shared by several deployment types from showing more than
            // once.
            _packages = _cdl.FindObjects<ASCMApplication>(new InOperator("GroupID", groups))
                .SelectMany(application => application.DeploymentTypes)
                .Select(deploymentType => deploymentType.Package)
                .Where(package => package != null)
                .Distinct()
                .ToList();
            ShowPackages();
        }

        private void ShowPackages()
        {
            // A blank search shows every package; otherwise a package matches when its product
            // name or manufacturer contains the text in any case, e.g. "adobe" matches "Adobe
            // Reader".
            string text = teSearch.Text.Trim();
            gcPackages.DataSource = _packages
                .Where(p => text.Length == 0 || Contains(p.ProductName, text) || Contains(p.Manufacturer, text))
                .ToList();
        }

        private static bool Contains(string value, string text)
        {
            // A null field never matches; the ordinal comparison ignores case without culture
            // rules.
            return value != null && value.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            ShowPackages();
        }

        private void btnCreateIdentifier_Click(object sender, EventArgs e)
        {
            // A negative row handle (no focused row, or a group row) yields no package, and the
            // click does nothing.
            ASCMPackage package = gvPackages.FocusedRowHandle >= 0 ? gvPackages.GetRow(gvPackages.FocusedRowHandle) as ASCMPackage : null;
            if (package == null)
                return;

            ApplicationDetails details = new ApplicationDetails { ProductName = package.ProductName, Version = package.ProductVersion, Publisher = package.Manufacturer };
            using (WelrotecIdentifierCreateDialog dialog = new WelrotecIdentifierCreateDialog(_cdl, details))
            {
                // Only an OK result with a non-empty identifier is reported; a cancel shows no
                // message.
                if (dialog.ShowDialog(this) == DialogResult.OK && !string.IsNullOrEmpty(dialog.GetFID()))
                    XtraMessageBox.Show("Welrotec identifier " + dialog.GetFID() + " created for " + package.ProductName, Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
