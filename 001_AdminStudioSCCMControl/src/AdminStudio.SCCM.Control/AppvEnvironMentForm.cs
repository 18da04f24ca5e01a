/*
 * Edits an App-V environment's name and its list of groups. Group deletions wait until OK, and
 * group additions are undone on cancel. A null environment means create: a new object is made, and
 * _isNew records that it must be deleted if the form is cancelled. Adding or editing a group opens
 * the group dialog; an added group that comes back editable joins the list and _addedGroups. OK
 * validates the name, saves the environment and deletes the removed groups; closing any other way
 * restores removed groups and deletes added ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Creates (environment null) or edits an App-V virtual environment: its name and its groups of App-V
    /// deployment types, each group edited in the App-V environment group dialog.
    /// </summary>
    public partial class AppvEnvironMentForm : XtraForm
    {
        private readonly ClientDataLayer _cdl;
        private readonly ASCMAppVEnv _appvEnv;
        /// <summary>
        /// True only when the constructor received null, so a cancel deletes the environment
        /// created here.
        /// </summary>
        private readonly bool _isNew;
        /// <summary>
        /// Groups created in this session; deleted again if the form closes without OK.
        /// </summary>
        private readonly List<ASCMAppVEnvGroup> _addedGroups = new List<ASCMAppVEnvGroup>();
        /// <summary>
        /// Groups removed from the list in this session; deleted from the catalog only on OK.
        /// </summary>
        private readonly List<ASCMAppVEnvGroup> _deletedGroups = new List<ASCMAppVEnvGroup>();

        public AppvEnvironMentForm(ClientDataLayer cdl, ASCMAppVEnv appvEnv)
        {
            InitializeComponent();
            _cdl = cdl;
            _isNew = appvEnv == null;
            _appvEnv = appvEnv ?? cdl.CreateObject<ASCMAppVEnv>();

            teEnvName.Text = _appvEnv.AppVEnvName;
            gcGroups.DataSource = _appvEnv.AppVEnvGroups;
        }

        private ASCMAppVEnvGroup FocusedGroup
        {
            // Null when no row is focused or the handle is negative (a group row).
            get { return gvGroups.FocusedRowHandle >= 0 ? gvGroups.GetRow(gvGroups.FocusedRowHandle) as ASCMAppVEnvGroup : null; }
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            ASCMAppVEnvGroup group = _cdl.CreateObject<ASCMAppVEnvGroup>();
            group.isNewlyAdded = true;
            using (AppVEnvGroupForm groupForm = new AppVEnvGroupForm(_cdl, group) { Text = "Create App-V Environment Group" })
            {
                groupForm.ShowDialog(this);
            }

            // the group dialog marks a group it saved as editable and deletes a new group it cancelled
            if (group.isEditable)
            {
                _appvEnv.AppVEnvGroups.Add(group);
                _addedGroups.Add(group);
            }
            // The grid is bound to the collection changed directly, so it is refreshed to show the
            // change.
            gcGroups.RefreshDataSource();
        }

        private void btnEditGroup_Click(object sender, EventArgs e)
        {
            ASCMAppVEnvGroup group = FocusedGroup;
            if (group == null)
                return;

            using (AppVEnvGroupForm groupForm = new AppVEnvGroupForm(_cdl, group) { Text = group.AppVEnvGroupName + " Properties" })
            {
                groupForm.ShowDialog(this);
            }
            gcGroups.RefreshDataSource();
        }

        private void btnDeleteGroup_Click(object sender, EventArgs e)
        {
            ASCMAppVEnvGroup group = FocusedGroup;
            if (group == null)
                return;

            // deleted on OK, kept on Cancel
            _appvEnv.AppVEnvGroups.Remove(group);
            _deletedGroups.Add(group);
            gcGroups.RefreshDataSource();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = teEnvName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                XtraMessageBox.Show("Please give App-V Environment name", "App-V Environment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Names must be unique, ignoring case, among the other environments; the current one
            // is excluded, so saving it under its own name passes.
            if (_cdl.FindObjects<ASCMAppVEnv>().Any(env => env != _appvEnv && string.Equals(env.AppVEnvName, name, StringComparison.OrdinalIgnoreCase)))
            {
                XtraMessageBox.Show("An App-V Environment named " + name + " already exists", "App-V Environment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            _appvEnv.AppVEnvName = name;
            _appvEnv.Save();
            // Runs after the environment is saved; a group added and then removed in this session
            // is also in _deletedGroups, so it is deleted here as well.
            _cdl.DeleteObjects(_deletedGroups);
            DialogResult = DialogResult.OK;
        }

        private void AppvEnvironMentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close; after OK there is nothing to undo.
            if (DialogResult == DialogResult.OK)
                return;

            // Cancel: the deleted groups stay, the groups saved by the group dialog for this environment go again
            foreach (ASCMAppVEnvGroup group in _deletedGroups.Except(_addedGroups))
                _appvEnv.AppVEnvGroups.Add(group);
            // Except(_addedGroups) above keeps groups created here out of the restored list; every
            // group added here is deleted, removing what the group dialog saved.
            _cdl.DeleteObjects(_addedGroups);
            // An environment created by this form is removed entirely on cancel.
            if (_isNew)
                _appvEnv.Delete();
        }
    }
}
