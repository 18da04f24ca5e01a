using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Xpo;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Service;
using AdminStudio.DataLayer;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using AdminStudio.Utilities;

namespace AdminStudio.SCCM.Control
{
    public partial class ExpressionBuilderControl : XtraUserControl
    {
        private ClientDataLayer _cdl;
        public RequirementGroup rootGrp;
        // Since we want to handle the behavior of row deletion automatically,
        //isDeleting flag is controlled using a bool flag
        private bool isDeleting = false;
        // Number of group openings still to be marked while the grid is rebuilt.
        static int i = 0;

        public ExpressionBuilderControl(bool UpdateCondition, string connectionstring)
        {
            InitializeComponent();
            _cdl = new ClientDataLayer(connectionstring);
            rootGrp = new RequirementGroup();
            // Routes every selection change through RowStateChanged as a Selected change, so the
            // group buttons follow the selection.
            gvExpressionClause.SelectionChanged += (s, e) => gvExpressionClause_RowStateChanged(s, new DataGridViewRowStateChangedEventArgs(null, DataGridViewElementStates.Selected));
            if (!UpdateCondition)  //Don't show edit and remove buttons for configmgrrequirements.
            {
                btnEditClause.Enabled = false;
                btnRemoveClause.Enabled = false;
            }
        }

        private void btnAddClause_Click(object sender, EventArgs e)
        {
            RequirementWizardForm newRequirement = new RequirementWizardForm(null, _cdl);
            newRequirement.btnCreate.Visible = false;

            if (newRequirement.rgSubDevice.Properties.Items.Count > 0) //Disable AnyPlatform required that applies
                newRequirement.rgSubDevice.Properties.Items[1].Enabled = false;
            
            newRequirement.ShowDialog();
            // The dialog result isn't checked; a non-null Requirement alone decides whether a
            // clause is added.
            if (newRequirement.Requirement != null)
                AddRequirement(newRequirement.Requirement);

            SetPreviewText();
            ResetSelection();
        }

        /// <summary>
        /// After a multi-row selection only the first row stays selected.
        /// </summary>
        private void ResetSelection()
        {
            // Only one item should be selected at any given time.
            if (gvExpressionClause.Rows.Count > 0 && gvExpressionClause.SelectedRows.Count > 1)
            {
                gvExpressionClause.ClearSelection();
                gvExpressionClause.Rows[0].Selected = true;
            }
        }

        private void btnEditClause_Click(object sender, EventArgs e)
        {
            // Works on SelectedRows[0]; the button is enabled only when exactly one row is
            // selected.
            RequirementWizardForm editRequirement = new RequirementWizardForm(null, _cdl);
            editRequirement.btnCreate.Visible = false;
            if (editRequirement.rgSubDevice.Properties.Items.Count > 0) //Disable AnyPlatform required that applies
                editRequirement.rgSubDevice.Properties.Items[1].Enabled = false;

            //Load values in Requiremnet Wizard using data from Selected row's Clause column.
            editRequirement.LoadRequirement(gvExpressionClause.SelectedRows[0].Cells["colClause"].Tag as ASCMRequirement);
            if (editRequirement.ShowDialog() == DialogResult.OK)
            {
                ASCMRequirement requirement = editRequirement.Requirement;
                // Update current row's cell with selected requirement
                gvExpressionClause.SelectedRows[0].Cells["colClause"].Tag = requirement;
                gvExpressionClause.SelectedRows[0].Cells["colClause"].Value = requirement.Clause;
            }

            SetPreviewText();
        }

        //This Method removes requirements from the list and refreshes group values
        private void btnRemoveClause_Click(object sender, EventArgs e)
        {
            int[] indices = GetFirstAndLastSelectedGridIndices(gvExpressionClause.SelectedRows);

            for (int i = indices[0]; i <= indices[1]; i++)
            {
                if (!gvExpressionClause.Rows[i].Selected)
                    continue;
                ASCMRequirement requirement = gvExpressionClause.Rows[i].Cells["colClause"].Tag as ASCMRequirement;

                RequirementGroup group = gvExpressionClause.Rows[i].Cells["colGroupStart"].Tag as RequirementGroup;
                // An earlier iteration may have dissolved this row's group through RefreshGroup.
                // The dissolved group keeps its parent reference but is no longer in that parent's
                // list, so climb to the nearest group still attached, which now holds the
                // requirement.
                while (group != null && group.parent != null && !group.parent.requirementList.Contains(group))
                    group = group.parent;
                if (requirement != null)
                {
                    // Remove requirement from grp list
                    group.requirementList.Remove(requirement);
                    // If only one member is left in the group, remove this group as well
                    RefreshGroup(group);
                }
            }

            // The grid is rebuilt from rootGrp instead of patched, because removals can dissolve
            // groups and move brackets on other rows. isDeleting stops RowStateChanged from
            // evaluating group buttons while the rows are cleared.
            isDeleting = true;
            gvExpressionClause.Rows.Clear();
            isDeleting = false;
            RefreshGrid(rootGrp);
            SetPreviewText();
        }

        private void btnGroup_Click(object sender, EventArgs e)
        {
            int[] indices = GetFirstAndLastSelectedGridIndices(gvExpressionClause.SelectedRows);
            RequirementGroup commonParent = GetCommonAncestor(gvExpressionClause.SelectedRows, indices);

            int firstSelectedRowIndex = GetRequirementIndex(commonParent, gvExpressionClause.Rows[indices[0]]);
            int lastSelectedRowIndex = GetRequirementIndex(commonParent, gvExpressionClause.Rows[indices[1]]);

            // The range spans the top-level items of commonParent that hold the first and last
            // selected rows, so whole subgroups in between move too. Example: root [A, B, C, D]
            // with B..C selected becomes [A, [B, C], D].
            List<Object> reqs = commonParent.requirementList.GetRange(firstSelectedRowIndex, lastSelectedRowIndex - firstSelectedRowIndex + 1);
            commonParent.requirementList.RemoveRange(firstSelectedRowIndex, lastSelectedRowIndex - firstSelectedRowIndex + 1);
            RequirementGroup newGroup = new RequirementGroup();
            newGroup.parent = commonParent;
            newGroup.requirementList = reqs;

            commonParent.requirementList.Insert(firstSelectedRowIndex, newGroup);
            // Moved subgroups must point at the new group, or the ancestor walks would skip it.
            foreach (object obj in newGroup.requirementList)
            {
                if (obj.GetType() == typeof(RequirementGroup))
                    (obj as RequirementGroup).parent = newGroup;
            }
            //Set group of newly created group to selected rows
            foreach (DataGridViewRow dataGridViewRow in gvExpressionClause.SelectedRows)
            {
                // Only rows directly in commonParent are retagged; rows inside moved subgroups
                // keep their own group, whose parent is now newGroup.
                if ((dataGridViewRow.Cells["colGroupStart"].Tag as RequirementGroup) == commonParent)
                    dataGridViewRow.Cells["colGroupStart"].Tag = newGroup;
            }

            // The new brackets go on the first and last selected rows, matching how RefreshGrid
            // renders a group.
            UpdateUI(true, indices);
            SetGroupUngroupButtonStatus();
            SetPreviewText();
        }

        private void btnUngroup_Click(object sender, EventArgs e)
        {
            int[] indices = GetFirstAndLastSelectedGridIndices(gvExpressionClause.SelectedRows);
            RequirementGroup grp = GetCommonAncestor(gvExpressionClause.SelectedRows, indices);
            // Here grp is the group that exactly spans the selection, which IsGroup required for
            // the button to be enabled.
            UngroupRequirement(grp);
            foreach (DataGridViewRow dataGridViewRow in gvExpressionClause.SelectedRows)
            {
                if ((dataGridViewRow.Cells["colGroupStart"].Tag as RequirementGroup) == grp)
                    dataGridViewRow.Cells["colGroupStart"].Tag = grp.parent;
            }
            UpdateUI(false, indices);
            SetGroupUngroupButtonStatus();
            SetPreviewText();
        }

        /// <summary>
        /// Splices grp's members into its parent at grp's old position and reparents moved
        /// subgroups. grp itself keeps its parent reference.
        /// </summary>
        private void UngroupRequirement(RequirementGroup grp)
        {
            RequirementGroup oldParent = grp.parent;
            int oldIndex = oldParent.requirementList.IndexOf(grp);
            oldParent.requirementList.Remove(grp);

            oldParent.requirementList.InsertRange(oldIndex, grp.requirementList);
            foreach (object obj in grp.requirementList)
            {
                if (obj.GetType() == typeof(RequirementGroup))
                    (obj as RequirementGroup).parent = oldParent;
            }
        }

        private void colConnector_SelectedValueChanged(object sender, EventArgs e)
        {
            DataGridViewComboBoxEditingControl dataGridViewComboBoxEditingControl = sender as DataGridViewComboBoxEditingControl;
            ASCMRequirement req = gvExpressionClause.SelectedRows[0].Cells["colClause"].Tag as ASCMRequirement;
            // Any text other than "AND" is stored as OR.
            req.Connector = dataGridViewComboBoxEditingControl.Text == "AND" ? ConnectorOperator.AND : ConnectorOperator.OR;

            gvExpressionClause.SelectedRows[0].Cells["colClause"].Tag = req;

            // The combo's choice isn't committed to the cell yet, so the preview reads the edited
            // value.
            SetPreviewText(true);
        }

        private void gvExpressionClause_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // The other columns are read-only, so the only editing control shown is the connector
            // combo.
            DataGridViewComboBoxEditingControl combo = (DataGridViewComboBoxEditingControl)e.Control;
            combo.SelectedValueChanged += new EventHandler(colConnector_SelectedValueChanged);
            combo.GotFocus += new EventHandler(colConnector_DropDown);
        }

        private void gvExpressionClause_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            btnRemoveClause.Enabled = gvExpressionClause.Rows.Count > 0;
            btnEditClause.Enabled = gvExpressionClause.SelectedRows.Count == 1;

            if (e.StateChanged != DataGridViewElementStates.Selected || isDeleting)
                return;
            SetGroupUngroupButtonStatus();
        }

        private void AddRequirement(ASCMRequirement requirement)
        {
            rootGrp.requirementList.Add(requirement);
            // The first row has no connector; every later addition defaults to AND. New clauses
            // always go to the end of the root group, outside any brackets.
            requirement.Connector = (gvExpressionClause.Rows.Count == 0) ? ConnectorOperator.None : ConnectorOperator.AND;

            // Add a new row to expression builder grid.
            int index = gvExpressionClause.Rows
                .Add(new object[] { GetConnectorText(requirement.Connector), "", requirement.Clause, "" });

            // Set the currently added Requirement as the Tag for Clauses and Group Start columns 
            // to retrieve the same data later during group ung group or remove from the grid.
            gvExpressionClause.Rows[index].Cells["colGroupStart"].Tag = rootGrp;
            gvExpressionClause.Rows[index].Cells["colClause"].Tag = requirement;

            SetConnectorDropdownItems(index);

        }

        private void SetConnectorDropdownItems(int index)
        {
            // Row 0 can't take a connector. For later rows the empty item is dropped from the
            // column's list so only AND or OR can be picked.
            if (index == 0)
            {
                gvExpressionClause.Rows[index].Cells["colConnector"].ReadOnly = true;
                (gvExpressionClause.Rows[index].Cells["colConnector"].OwningColumn as DataGridViewComboBoxColumn).DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            }
            else if ((gvExpressionClause.Rows[index].Cells["colConnector"].OwningColumn as DataGridViewComboBoxColumn).Items.Contains(""))
                (gvExpressionClause.Rows[index].Cells["colConnector"].OwningColumn as DataGridViewComboBoxColumn).Items.Remove("");
        }

        /// <summary>
        /// Updates the group markers of the grid after grouping or ungrouping.
        /// </summary>
        /// <param name="markAsGroup">Ungroup/Auto</param>
        /// <param name="indices">Array containing first and last indices out of all the selected rows of the grid</param>
        private void UpdateUI(bool markAsGroup, int[] indices)
        {
            if (markAsGroup)
            {
                DataGridViewCell cell = gvExpressionClause.Rows[indices[0]].Cells["colGroupStart"];
                cell.Value = cell.Value + "(";
                DataGridViewCell cell1 = gvExpressionClause.Rows[indices[1]].Cells["colGroupEnd"];
                cell1.Value = cell1.Value + ")";
            }
            else
            {
                // Removes one "(" and one ")". Remove throws when IndexOf finds no bracket, so
                // this branch needs a selection that spans a bracketed group.
                gvExpressionClause.Rows[indices[0]].Cells["colGroupStart"].Value = gvExpressionClause.Rows[indices[0]].Cells["colGroupStart"].Value.ToString().Remove(gvExpressionClause.Rows[indices[0]].Cells["colGroupStart"].Value.ToString().IndexOf('('), 1);
                gvExpressionClause.Rows[indices[1]].Cells["colGroupEnd"].Value = gvExpressionClause.Rows[indices[1]].Cells["colGroupEnd"].Value.ToString().Remove(gvExpressionClause.Rows[indices[1]].Cells["colGroupEnd"].Value.ToString().IndexOf(')'), 1);
            }
        }

        private void SetGroupUngroupButtonStatus()
        {
            if (gvExpressionClause.SelectedRows.Count <= 1 || rootGrp.requirementList.Count <= 0)
            {
                btnGroup.Enabled = btnUngroup.Enabled = false;
            }
            else
            {
                int[] indices = GetFirstAndLastSelectedGridIndices(gvExpressionClause.SelectedRows);
                RequirementGroup grp = GetCommonAncestor(gvExpressionClause.SelectedRows, indices);
                bool isGroupable = IsGroupable(grp, gvExpressionClause.Rows, indices);
                bool isGrp = false;
                if (isGroupable) isGrp = IsGroup(grp, gvExpressionClause.Rows, indices);

                bool isRowSkipped = IsRowSkippedInSelection(indices);

                int noOfSelectedRows = gvExpressionClause.SelectedRows.Count;

                // Both buttons need a contiguous selection of more than one row. Ungroup applies
                // when the selection is exactly one group, Group when it is groupable and not
                // already a group.
                btnUngroup.Enabled = isGrp && noOfSelectedRows > 1 && !isRowSkipped;
                btnGroup.Enabled = !isGrp & isGroupable && noOfSelectedRows > 1 && !isRowSkipped;
            }
        }

        /// <summary>
        /// SelectedRows is not ordered by row index, so scan for the smallest and largest. At least
        /// one row must be selected.
        /// </summary>
        private int[] GetFirstAndLastSelectedGridIndices(DataGridViewSelectedRowCollection dataGridViewSelectedRowCollection)
        {
            int firstIndex, lastIndex;
            firstIndex = dataGridViewSelectedRowCollection[0].Index;
            lastIndex = dataGridViewSelectedRowCollection[0].Index;
            foreach (DataGridViewRow dataGridViewRow in dataGridViewSelectedRowCollection)
            {
                if (dataGridViewRow.Index < firstIndex)
                    firstIndex = dataGridViewRow.Index;

                if (dataGridViewRow.Index > lastIndex)
                    lastIndex = dataGridViewRow.Index;
            }
            return (new int[] { firstIndex, lastIndex });

        }

        /// <summary>
        /// Sets the text of the preview textbox
        /// </summary>
        /// <param name="useUpdatedConnectorValue">To be set to true only if selected value of connector dropdown has been changed 
        /// and not yet saved in the Requirement Group object.</param>
        private void SetPreviewText(bool useUpdatedConnectorValue = false)
        {
            txtPreview.Text = string.Empty;
            StringBuilder expr = new StringBuilder();
            foreach (DataGridViewRow dataGridViewRow in gvExpressionClause.Rows)
            {
                // When the combobox cell is in focus, the cell value is empty, hence 
                // we must use the formatted value of the cell.
                object connector = (useUpdatedConnectorValue) ? dataGridViewRow.Cells["colConnector"].EditedFormattedValue : dataGridViewRow.Cells["colConnector"].Value;
                // Each row contributes its four cells separated by single spaces; empty cells
                // still leave their space.
                expr.Append(string.Format("{0} {1} {2} {3} ", connector, dataGridViewRow.Cells["colGroupStart"].Value, dataGridViewRow.Cells["colClause"].Value,
                    dataGridViewRow.Cells["colGroupEnd"].Value));
            }
            txtPreview.Text = expr.ToString();
        }

        //This method is called when connector cell is in focus and the combo is dropped. This ensures that 
        //the combo backcolor is set to white all the time.
        private void colConnector_DropDown(object sender, EventArgs e)
        {
            DataGridViewComboBoxEditingControl cbSender = (DataGridViewComboBoxEditingControl)sender;
            cbSender.BackColor = Color.White;
        }

        public int Save()
        {
            if (rootGrp != null && rootGrp.requirementList.Count > 0)
            {
                // New ids start one above the highest stored Group value, or at 1 when nothing is
                // stored. An empty expression saves nothing and returns -1.
                int grpId = 1;
                XPCollection<ASCMRequirementGroup> requirementGroupList = _cdl.FindObjects<ASCMRequirementGroup>(new SortProperty("Group", DevExpress.Xpo.DB.SortingDirection.Descending));
                // With the descending sort this fetches only the row with the highest Group.
                requirementGroupList.TopReturnedObjects = 1;
                if (requirementGroupList.Count > 0)
                    grpId = requirementGroupList[0].Group + 1;
                SaveGroup(grpId, rootGrp);
                return grpId;
            }
            else
                return -1;
        }

        public int UpdateExpression(int groupId)
        {
            // Save picks its id after the delete, so the returned id is not necessarily groupId;
            // callers need the returned value.
            DeleteGroup(groupId);
            return Save();
        }

        public void DeleteGroup(int groupId)
        {
            List<ASCMRequirementGroup> requirementGroupList = new List<ASCMRequirementGroup>();
            GetRequirementGroupCollection(groupId, _cdl, ref requirementGroupList);
            _cdl.DeleteObjects<ASCMRequirementGroup>(requirementGroupList);
        }

        /// <summary>
        /// Collects every row of groupId and, following rows that have no Requirement, every nested
        /// group's rows, parents before children.
        /// </summary>
        private void GetRequirementGroupCollection(int groupId, ClientDataLayer cdl, ref List<ASCMRequirementGroup> requirementGroupList)
        {
            XPCollection<ASCMRequirementGroup> groupList = cdl.FindObjects<ASCMRequirementGroup>(new BinaryOperator("Group", groupId), false);
            foreach (ASCMRequirementGroup group in groupList)
            {
                requirementGroupList.Add(group);
                if (group.Requirement == null)
                {
                    GetRequirementGroupCollection(group.RequirementGroup, _cdl, ref requirementGroupList);
                }
            }
        }

        /// <summary>
        /// Writes one ASCMRequirementGroup row per member, all with Group = grpId. A requirement
        /// row has RequirementGroup -1. A subgroup row points at a fresh id one above the highest
        /// id used so far, and the recursion returns the highest id used in that subtree so later
        /// siblings don't reuse it. Example: SaveGroup(5, [A, [B, [C]], D, [E]]) gives 6 and 7 to
        /// the nested groups, 8 to [E], and returns 8.
        /// </summary>
        private int SaveGroup(int grpId, RequirementGroup requirementGroup)
        {
            int maxGrpId = grpId;
            foreach (object obj in requirementGroup.requirementList)
            {
                ASCMRequirementGroup reqGrp = _cdl.CreateObject<ASCMRequirementGroup>();
                reqGrp.Group = grpId;
                if (obj is ASCMRequirement)
                {
                    reqGrp.Requirement = obj as ASCMRequirement;
                    reqGrp.RequirementGroup = -1;
                }
                else
                {
                    reqGrp.Requirement = null;
                    reqGrp.RequirementGroup = maxGrpId + 1;
                    int newGrpId = SaveGroup(reqGrp.RequirementGroup, obj as RequirementGroup);
                    if (newGrpId > maxGrpId)
                        maxGrpId = newGrpId;
                }
                // Child rows are saved by the recursive call before the row that points to them.
                reqGrp.Save();
            }
            return maxGrpId;
        }

        /// <summary>
        /// Refreshes the group.
        /// </summary>
        /// <param name="grp">Grp.</param>
        private void RefreshGroup(RequirementGroup grp)
        {
            // If there's only one member in the group, then we should remove the group.
            if (grp.requirementList.Count == 1)
            {
                // A one-member group is dissolved into its parent. The root itself is never
                // removed; when its only member is a group, that group's members are lifted into
                // the root. Only this level is checked, so a parent left with one member stays as
                // it is.
                if (grp.parent == null)
                {
                    // Root node
                    // Check if there is any group inside, if so, remove the group
                    if (grp.requirementList[0] is RequirementGroup)
                        UngroupRequirement(grp.requirementList[0] as RequirementGroup);
                }
                else
                    UngroupRequirement(grp);
            }
        }

        /// <summary>
        /// Appends one grid row per requirement of group, depth first. Opening brackets are
        /// deferred: i counts the nested groups entered since the last row, and the next
        /// requirement row takes that many "(". When a non-root group finishes, the grid's current
        /// last row gets a ")". Example: root [A, [[B, C], D]] gives rows A, "((" B, C ")", D ")".
        /// Rows are appended to whatever the grid already holds.
        /// </summary>
        public void RefreshGrid(RequirementGroup group)
        {
            // i is static, so it is reset only when the walk starts at rootGrp; a walk started on
            // a subgroup continues from the previous count.
            if (rootGrp == group)
                i = 0;
            foreach (object obj in group.requirementList)
            {
                if (obj is ASCMRequirement)
                {
                    ASCMRequirement req = obj as ASCMRequirement;

                    // The first row of the rebuilt grid never carries a connector, and None is
                    // written back into the requirement, so a clause that moves to the top after a
                    // removal loses its AND/OR.
                    if (gvExpressionClause.Rows.Count == 0)
                        req.Connector = ConnectorOperator.None;
                    int index = gvExpressionClause.Rows
                        .Add(new object[] { GetConnectorText(req.Connector), "", req.Clause, "" });
                    gvExpressionClause.Rows[index].Cells["colGroupStart"].Tag = group;
                    gvExpressionClause.Rows[index].Cells["colClause"].Tag = req;
                    SetConnectorDropdownItems(index);

                    while (i > 0)
                    {
                        DataGridViewCell cell = gvExpressionClause.Rows[index].Cells["colGroupStart"];
                        cell.Value = cell.Value + "(";
                        i--;
                    }
                }
                else if (obj is RequirementGroup)
                {
                    i++;
                    RequirementGroup subGrp = obj as RequirementGroup;
                    RefreshGrid(subGrp);
                }
            }

            if (rootGrp != group)
            {
                DataGridViewCell cell = gvExpressionClause.Rows[gvExpressionClause.Rows.Count - 1].Cells["colGroupEnd"];
                cell.Value = cell.Value + ")";
            }
        }

        /// <summary>
        /// This method finds the common ancestor of the selected BOs in the grid
        /// </summary>
        /// <param name="dataGridViewSelectedRowCollection">Sorted Collection of selected rows of grid</param>
        /// <param name="indices">Array containing first and last indices out of all the selected rows of the grid</param>
        /// <returns></returns>
        private RequirementGroup GetCommonAncestor(DataGridViewSelectedRowCollection dataGridViewSelectedRowCollection, int[] indices)
        {
            RequirementGroup commonAncestor = gvExpressionClause.Rows[indices[0]].Cells["colGroupStart"].Tag as RequirementGroup;
            foreach (DataGridViewRow dataGridViewRow in dataGridViewSelectedRowCollection)
            {
                RequirementGroup rowGroup = dataGridViewRow.Cells["colGroupStart"].Tag as RequirementGroup;

                commonAncestor = GetCommonAncestor(commonAncestor, rowGroup);

                if (commonAncestor == null)
                    return null;
            }
            return commonAncestor;
        }

        /// <summary>
        /// Returns Common ancestor between two selected requirement groups
        /// </summary>
        /// <param name="group">The nested-most "group" that contains both the BOs</param>
        /// <param name="rowGroup"> The "group" of its parent "Requirement Group"</param>
        /// <returns></returns>
        private RequirementGroup GetCommonAncestor(RequirementGroup group, RequirementGroup rowGroup)
        {
            // Walks group upward and returns the first level that is rowGroup or one of rowGroup's
            // ancestors; null when they share none.
            while (group != null)
            {
                if (group == rowGroup)
                    return group;

                RequirementGroup firstSelectedRequirementGroup = rowGroup;
                do
                {
                    firstSelectedRequirementGroup = firstSelectedRequirementGroup.parent;
                    if (group == firstSelectedRequirementGroup)
                        return group;
                }
                while (firstSelectedRequirementGroup != null);
                group = group.parent;
            }
            return group;
        }

        /// <summary>
        /// Finds the index of the given group and state in the given group
        /// </summary>
        /// <param name="parentGrp">Parent Group</param>
        /// <param name="dataGridViewRow">Grid Row having group object and state cell</param>
        /// <returns>Index of the given Requirement Group or state in the given Group</returns>
        private int GetRequirementIndex(RequirementGroup parentGrp, DataGridViewRow dataGridViewRow)
        {
            // A requirement directly in parentGrp gives its own position; otherwise the position
            // of the subgroup that contains the row.
            int index = -1;
            ASCMRequirement stateRequirement = dataGridViewRow.Cells["colClause"].Tag as ASCMRequirement;
            
            index = parentGrp.requirementList.IndexOf(stateRequirement);
            
            if (index == -1)
                index = GetRequirementIndex(parentGrp, dataGridViewRow.Cells["colGroupStart"].Tag as RequirementGroup);
            
            return index;
        }

        /// <summary>
        /// Recursively finds the index of the given Requirement Group within the given Group.
        /// </summary>
        /// <param name="parentGrp">Group in which the given group should be found</param>
        /// <param name="rowGroup">search Group </param>
        /// <returns>returns index of any direct/indirect child Group</returns>
        private int GetRequirementIndex(RequirementGroup parentGrp, RequirementGroup rowGroup)
        {
            // parentGrp must be rowGroup or above it in the tree; rowGroup is climbed until a
            // level sits directly in parentGrp's list, and that position is returned.
            int index = -1;
            while (true)
            {
                index = parentGrp.requirementList.IndexOf(rowGroup);
                if (index != -1)
                    break;

                rowGroup = rowGroup.parent;
            }
            return index;
        }

        /// <summary>
        /// Finds Whether the group is already grouped or not
        /// </summary>
        /// <param name="group">Common Parent Group</param>
        /// <param name="dataGridViewRowCollection">Grid rows of the expression</param>
        /// <param name="indices">Array containing first and last indices out of all the selected rows of the grid</param>
        /// <returns></returns>
        private bool IsGroup(RequirementGroup group, DataGridViewRowCollection dataGridViewRowCollection, int[] indices)
        {
            // Selecting every row means the whole root, where neither grouping nor ungrouping
            // applies.
            if (IsCompleteRootGroup())
                return false;
            int index1, index2;
            // The selection is an existing group when it covers every item of the common ancestor.
            index1 = GetRequirementIndex(group, dataGridViewRowCollection[indices[0]]);
            index2 = GetRequirementIndex(group, dataGridViewRowCollection[indices[1]]);

            // To check if the currently selected rows are already grouped together
            // we search for the common parent group of the rows. If the group has 
            // only the selected rows, it implies the group already exists and has 
            // been selected. So show ungrouping option.
            return index2 - index1 + 1 == group.requirementList.Count;
        }

        /// <summary>
        /// The selection can be grouped only if it doesn't cut through a group: climbing from the
        /// first row to the common group, every level must be at index 0; climbing from the last
        /// row, every level must be the last item. Example: in [A, [B, C], D], selecting C..D fails
        /// because C is not first in [B, C].
        /// </summary>
        private bool IsGroupable(RequirementGroup group, DataGridViewRowCollection dataGridViewRowCollection, int[] indices)
        {
            if (IsCompleteRootGroup()) return false;

            bool isFirstElemMemberOfGroup = false;
            bool isLastElemMemberOfGroup = false;
            RequirementGroup parent = dataGridViewRowCollection[indices[0]].Cells["colGroupStart"].Tag as RequirementGroup;
            // 1. Check if the requirement at the start of the element is part of the group
            if (group == parent)
                isFirstElemMemberOfGroup = true;
            else
            {
                isFirstElemMemberOfGroup = GetRequirementIndex(parent, dataGridViewRowCollection[indices[0]]) == 0;
                while (isFirstElemMemberOfGroup)
                {
                    if (parent.parent == group)
                        break;
                    isFirstElemMemberOfGroup = GetRequirementIndex(parent.parent, parent) == 0;
                    parent = parent.parent;
                }
            }

            // 2. Check if the requirement at the last index is part of the group.
            parent = dataGridViewRowCollection[indices[1]].Cells["colGroupStart"].Tag as RequirementGroup;
            if (group == parent)
                isLastElemMemberOfGroup = true;
            else
            {
                isLastElemMemberOfGroup = GetRequirementIndex(parent, dataGridViewRowCollection[indices[1]]) ==
                    parent.requirementList.Count - 1;
                while (isLastElemMemberOfGroup)
                {
                    if (parent.parent == group)
                        break;
                    isLastElemMemberOfGroup = GetRequirementIndex(parent.parent, parent) == parent.parent.requirementList.Count - 1;
                    parent = parent.parent;
                }
            }
            return (isFirstElemMemberOfGroup && isLastElemMemberOfGroup);
        }

        private bool IsCompleteRootGroup()
        {
            return gvExpressionClause.SelectedRows.Count == gvExpressionClause.Rows.Count;
        }

        private static string GetConnectorText(ConnectorOperator conOperator)
        {
            if (conOperator == ConnectorOperator.AND)
                return "AND";
            else if (conOperator == ConnectorOperator.OR)
                return "OR";
            else return string.Empty;
        }

        /// <summary>
        /// A selection is contiguous when last = first + count - 1, e.g. rows 2, 3, 4: 2 + 3 - 1 =
        /// 4.
        /// </summary>
        private bool IsRowSkippedInSelection(int[] indices)
        {
            //Example: 1,3 followed by Shift + 7; indices[0]=1 and indices[1]=7 and the condition returns true.
            return !(indices[0] + gvExpressionClause.SelectedRows.Count - 1 == indices[1]);
        }


        public void LoadExpressionBuilderControl(ASCMRequirementExpression expression)
        {
            rootGrp = ASCMApplicationService.LoadGroup(expression.Group, this._cdl, null);
            RefreshGrid(rootGrp);
            SetPreviewText();
        }
    }
}
