/*
 * Edits the permission entries of filePermissionGroup. Add checks the input and creates the group
 * through the data layer on first use. It rejects a second entry for the same user or group and
 * appends the new permission in the group's own session. Remove takes the selected entries out of
 * the collection and deletes them. Both actions then redraw the list from the group's collection.
 * Each list item keeps its permission object in Tag, so Remove can reach it.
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
    /// Editor of the permissions that a file's access control list must hold (one permission a user or group) and whether
    /// they must be the only ones (exclusive). The requirement wizard saves the group.
    /// </summary>
    public partial class FilePermissionControl : XtraUserControl
    {
        private readonly ClientDataLayer _cdl;

        /// <summary>
        /// Set by the caller to edit an existing group. When it is still null, the first successful
        /// Add creates one.
        /// </summary>
        public ASCMFilePermissionGroup filePermissionGroup;

        public FilePermissionControl(ClientDataLayer cdl)
        {
            _cdl = cdl;
            InitializeComponent();
        }

        /// <summary>
        /// Rebuilds the whole list, with one row per permission: user or group name, then
        /// permission type.
        /// </summary>
        public void UpdatePermissionList(XPCollection<ASCMFilePermission> permissions)
        {
            lvPermissions.Items.Clear();
            foreach (ASCMFilePermission permission in permissions)
            {
                lvPermissions.Items.Add(new ListViewItem(new[] { permission.GroupName, permission.PermissionType }) { Tag = permission });
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The name is trimmed, so a name of only spaces counts as empty and is rejected, as is
            // a blank permission type.
            string groupName = tbGroupName.Text.Trim();
            if (groupName.Length == 0 || string.IsNullOrEmpty(cbPermissionType.Text))
            {
                XtraMessageBox.Show("Specify a user or group and its permission.", "Permissions", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (filePermissionGroup == null)
            {
                filePermissionGroup = _cdl.CreateObject<ASCMFilePermissionGroup>();
            }
            // The match ignores case, so "Users" blocks a later "users" even when the permission
            // type differs.
            if (filePermissionGroup.FilePermissions.Any(p => string.Equals(p.GroupName, groupName, StringComparison.OrdinalIgnoreCase)))
            {
                XtraMessageBox.Show(string.Format("A permission of {0} is already in the list.", groupName), "Permissions", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Created in the group's Session so that the permission and its group belong to the
            // same unit of work.
            filePermissionGroup.FilePermissions.Add(new ASCMFilePermission(filePermissionGroup.Session) { GroupName = groupName, PermissionType = cbPermissionType.Text });
            UpdatePermissionList(filePermissionGroup.FilePermissions);
            // Clears only the name, leaving the permission type chosen for the next entry.
            tbGroupName.Text = string.Empty;
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in lvPermissions.SelectedItems)
            {
                ASCMFilePermission permission = (ASCMFilePermission)item.Tag;
                // Detaches the permission from the group, then marks the object itself deleted in
                // its session.
                filePermissionGroup.FilePermissions.Remove(permission);
                permission.Delete();
            }
            UpdatePermissionList(filePermissionGroup.FilePermissions);
        }
    }
}
