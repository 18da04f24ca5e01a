/*
 * Keeps a list of registry permissions, one for each user or group, on a registry-key group object
 * and shows them in a list view. Add checks the input, creates the group through the data layer
 * when there is none yet, refuses a name already in the list, then adds the permission and
 * redraws. Remove deletes the selected permissions and redraws. UpdatePermissionList rebuilds the
 * view from a collection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using DevExpress.Xpo;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Editor of the permissions that a registry key's access control list must hold (one permission a user or group) and whether
    /// they must be the only ones (exclusive). The requirement wizard saves the group.
    /// </summary>
    public partial class RegistryPermissionControl : XtraUserControl
    {
        private readonly ClientDataLayer _cdl;

        /// <summary>
        /// Null until a caller sets it or the first valid Add creates it; Remove does nothing while
        /// it is null.
        /// </summary>
        public ASCMRegistryKeyGroup registryGroup;

        public RegistryPermissionControl(ClientDataLayer cdl)
        {
            _cdl = cdl;
            InitializeComponent();
        }

        /// <summary>
        /// Clears and refills the view, so calling it after each change keeps the view in step with
        /// the group; each row's Tag holds its permission object, which Remove reads back.
        /// </summary>
        public void UpdatePermissionList(XPCollection<ASCMRegistryPermission> permissions)
        {
            lvPermissions.Items.Clear();
            foreach (ASCMRegistryPermission permission in permissions)
            {
                lvPermissions.Items.Add(new ListViewItem(new[] { permission.GroupName, permission.PermissionType }) { Tag = permission });
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string groupName = tbGroupName.Text.Trim();
            // The name is trimmed first, so a name of only spaces counts as empty.
            if (groupName.Length == 0 || string.IsNullOrEmpty(cbPermissionType.Text))
            {
                XtraMessageBox.Show("Specify a user or group and its permission.", "Permissions", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (registryGroup == null)
            {
                registryGroup = _cdl.CreateObject<ASCMRegistryKeyGroup>();
            }
            // Ignores case, so "Users" blocks a later "USERS".
            if (registryGroup.RegistryPermissions.Any(p => string.Equals(p.GroupName, groupName, StringComparison.OrdinalIgnoreCase)))
            {
                XtraMessageBox.Show(string.Format("A permission of {0} is already in the list.", groupName), "Permissions", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The permission is created in the group's own session.
            registryGroup.RegistryPermissions.Add(new ASCMRegistryPermission(registryGroup.Session) { GroupName = groupName, PermissionType = cbPermissionType.Text });
            UpdatePermissionList(registryGroup.RegistryPermissions);
            // Only the name is cleared; the chosen permission type stays for the next entry.
            tbGroupName.Text = string.Empty;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (registryGroup == null)
            {
                return;
            }
            foreach (ListViewItem item in lvPermissions.SelectedItems)
            {
                ASCMRegistryPermission permission = (ASCMRegistryPermission)item.Tag;
                registryGroup.RegistryPermissions.Remove(permission);
                permission.Delete();
            }
            UpdatePermissionList(registryGroup.RegistryPermissions);
        }
    }
}
