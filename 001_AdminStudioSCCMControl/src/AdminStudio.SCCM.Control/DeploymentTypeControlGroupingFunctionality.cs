/*
 * Adds detection method grouping to DeploymentTypeControl for the deployment type focused in
 * gvDeploymentTypes. The Group and Ungroup toolbar handlers act on the rows selected in that
 * type's detection method detail grid: they write or delete ASCMDetectionMethodGroup records
 * through _cdl, then refresh the grid and swap which button is enabled. CanFormAGroup compares the
 * groups that a first and a last detection method already belong to. _detMethodGroups holds all
 * group memberships; the first member it yields for a GroupId counts as the group's start, and the
 * last counts as its end. The unbound column handler fills the group start and end columns through
 * GetGroupString.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using AdminStudio.SCCM.Model;
using AdminStudio.DataLayer;
using AdminStudio.Utilities;

namespace AdminStudio.SCCM.Control
{
    public partial class DeploymentTypeControl
    {
        /// <summary>
        /// Returns False when no deployment type is focused or when no rule below matches. Returns
        /// True when an existing group runs exactly from startDetMetod to EndDetMethod. Returns
        /// BothFalse for the cases the rules below pick out. Every GroupId on either method must
        /// have at least one row in _detMethodGroups, because ElementAt(0) and ElementAt(Count() -
        /// 1) are read on those rows without a check.
        /// </summary>
        private DetectionmethodGroupingPossibilities CanFormAGroup(ASCMDetectionMethod startDetMetod, ASCMDetectionMethod EndDetMethod)
        {
            // Stays False unless a branch below sets or returns something else.
            DetectionmethodGroupingPossibilities returnVal = DetectionmethodGroupingPossibilities.False;
            IEnumerable<ASCMDetectionMethodGroup> groupElements = new List<ASCMDetectionMethodGroup>();

            int deploymentTypeIndex = GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle);
            if (deploymentTypeIndex >= 0)
            {
                // Neither method has a group list, so neither can be in any group.
                if (startDetMetod.DetectionMethodGroups == null && EndDetMethod.DetectionMethodGroups == null)
                {
                    returnVal = DetectionmethodGroupingPossibilities.BothFalse;
                }
                else if ((startDetMetod.DetectionMethodGroups == null || startDetMetod.DetectionMethodGroups.Count == 0) && (EndDetMethod.DetectionMethodGroups == null || EndDetMethod.DetectionMethodGroups.Count == 0))
                {
                    returnVal = DetectionmethodGroupingPossibilities.BothFalse;
                }
                else if (startDetMetod.DetectionMethodGroups != null && startDetMetod.DetectionMethodGroups.Count != 0)
                {
                    // Orders the start method's groups by how many members each has, smallest
                    // first. For example, groups A with 2 members and B with 4 members sort as A,
                    // B, so index 0 is the tightest group around the method.
                    IEnumerable<ASCMDetectionMethodGroup> sortStartGroups = from ASCMDetectionMethodGroup grp in startDetMetod.DetectionMethodGroups
                                                                            orderby _detMethodGroups.Where(x => x.GroupId == grp.GroupId).Count()
                                                                            select grp;
                    // Both methods are in at least one group, so the rules below compare their
                    // group lists.
                    if (EndDetMethod.DetectionMethodGroups != null && EndDetMethod.DetectionMethodGroups.Count != 0)
                    {
                        IEnumerable<ASCMDetectionMethodGroup> sortEndGroups = from ASCMDetectionMethodGroup grp in EndDetMethod.DetectionMethodGroups
                                                                              orderby _detMethodGroups.Where(x => x.GroupId == grp.GroupId).Count()
                                                                              select grp;
                        // 1. End detection is already present in the start detection 
                        for (int i = 0; i < (sortStartGroups.Count()); i++)
                        {
                            // Matches a group whose first member is the start method and whose
                            // last member is the end method, meaning the selection is exactly that
                            // group.
                            groupElements = _detMethodGroups.Where(x => x.GroupId == sortStartGroups.ElementAt(i).GroupId);
                            if ((startDetMetod == groupElements.ElementAt(0).DetectionMethod) && (EndDetMethod == groupElements.ElementAt(groupElements.Count() - 1).DetectionMethod))
                            {
                                return DetectionmethodGroupingPossibilities.True;
                            }
                        }
                        // 2. The start detection is already present in the end detection
                        //  1. It is in a group 2. Part of a group 
                        //  2. It is in any group in any place in the group even at End.
                        for (int i = 0; i < (sortStartGroups.Count()); i++)
                        {
                            groupElements = _detMethodGroups.Where(x => x.GroupId == sortStartGroups.ElementAt(i).GroupId);
                            // The start method opens this group. If the end method closes it, the
                            // selection is that group; otherwise the next larger group is checked.
                            if (startDetMetod == groupElements.ElementAt(0).DetectionMethod)
                            {
                                if ((EndDetMethod == groupElements.ElementAt(groupElements.Count() - 1).DetectionMethod))
                                {
                                    return DetectionmethodGroupingPossibilities.True;
                                }
                                // Skips the largest group, because it has no next element to
                                // compare.
                                if (i != sortStartGroups.Count() - 1)
                                {
                                    // The start method opens a group that sits directly inside the
                                    // end method's smallest group.
                                    if (sortStartGroups.ElementAt(i + 1).GroupId == sortEndGroups.ElementAt(0).GroupId)
                                        return DetectionmethodGroupingPossibilities.BothFalse;
                                }
                            }
                            // The end method's smallest group appears in the start's list at this
                            // position, and both methods belong to the same number of groups.
                            if (sortStartGroups.ElementAt(i).GroupId == sortEndGroups.ElementAt(0).GroupId && sortStartGroups.Count() == sortEndGroups.Count())
                            {
                                return DetectionmethodGroupingPossibilities.BothFalse;
                            }
                        }
                        // 3. End is with in any group and not at the end 
                        for (int i = 0; i < (sortEndGroups.Count()); i++)
                        {
                            groupElements = _detMethodGroups.Where(x => x.GroupId == sortEndGroups.ElementAt(i).GroupId);
                            // The index check comes before ElementAt(i + 1), so the short-circuit
                            // keeps the largest end group from reading past the list. This matches
                            // when the end method closes a group nested directly in the start
                            // method's smallest group.
                            if ((EndDetMethod == groupElements.ElementAt(groupElements.Count() - 1).DetectionMethod && i != sortEndGroups.Count() - 1) &&
                               (sortEndGroups.ElementAt(i + 1).GroupId == sortStartGroups.ElementAt(0).GroupId))
                            {
                                return DetectionmethodGroupingPossibilities.BothFalse;
                            }
                        }
                        // Both methods sit in at least two groups and share their second-smallest
                        // one. The rule then checks whether the start opens its smallest group and
                        // the end closes its own smallest group.
                        if (sortStartGroups.Count() >= 2 && sortEndGroups.Count() >= 2 && sortStartGroups.ElementAt(1).GroupId == sortEndGroups.ElementAt(1).GroupId)
                        {
                            groupElements = _detMethodGroups.Where(x => x.GroupId == sortStartGroups.ElementAt(0).GroupId);
                            if (startDetMetod == groupElements.ElementAt(0).DetectionMethod)
                            {
                                groupElements = _detMethodGroups.Where(x => x.GroupId == sortEndGroups.ElementAt(0).GroupId);
                                if (EndDetMethod == groupElements.ElementAt(groupElements.Count() - 1).DetectionMethod)
                                {
                                    return DetectionmethodGroupingPossibilities.BothFalse;
                                }
                            }

                        }
                        
                        // 4. Two Deteciton methods selected are not the part of any group (both has different groupdIds)
                        bool b = true;
                        // b stays true only when no GroupId appears in both lists, so the outer
                        // loop stops as soon as a shared group is found.
                        foreach (ASCMDetectionMethodGroup startGroup in sortStartGroups)
                        {
                            if (!b)
                            {
                                break;
                            }
                            foreach (ASCMDetectionMethodGroup endGroup in sortEndGroups)
                            {
                                if (startGroup.GroupId == endGroup.GroupId)
                                {
                                    b = false;
                                    break;
                                }
                            }
                        }
                        if (b)
                        {
                            // With no shared group, checks whether the start opens its largest
                            // group and the end closes its largest group.
                            groupElements = _detMethodGroups.Where(x => x.GroupId == sortStartGroups.ElementAt(sortStartGroups.Count() - 1).GroupId);
                            if (startDetMetod == groupElements.ElementAt(0).DetectionMethod)
                            {
                                groupElements = _detMethodGroups.Where(x => x.GroupId == sortEndGroups.ElementAt(sortEndGroups.Count() - 1).GroupId);
                                if (EndDetMethod == groupElements.ElementAt(groupElements.Count() - 1).DetectionMethod)
                                {
                                    return DetectionmethodGroupingPossibilities.BothFalse;
                                }

                            }
                        }
                    }
                    else if (EndDetMethod.DetectionMethodGroups != null && EndDetMethod.DetectionMethodGroups.Count == 0)
                    {
                        // Looks at the start method's largest group, the last one after the
                        // ascending sort.
                        groupElements = _detMethodGroups.Where(x => x.GroupId == sortStartGroups.ElementAt(sortStartGroups.Count() - 1).GroupId);
                        if (startDetMetod == groupElements.ElementAt(0).DetectionMethod)
                        {
                            return DetectionmethodGroupingPossibilities.BothFalse;
                        }
                    }
                }
                else if (EndDetMethod.DetectionMethodGroups != null && EndDetMethod.DetectionMethodGroups.Count != 0)
                {
                    // Only the end method is in groups. The loop finds its group with the most
                    // members; on a tie, the first such group in list order is kept. For example,
                    // groups 5 (3 rows) and 7 (3 rows) give 5.
                    int maxRowsGroupId = 0; int temp = 0;
                    IEnumerable<int> groupIdList = from ASCMDetectionMethodGroup x in EndDetMethod.DetectionMethodGroups
                                                   select x.GroupId;
                    for (int i = 0; i < (groupIdList.Count()); i++)
                    {
                        if (_detMethodGroups.Where(x => x.GroupId == groupIdList.ElementAt(i)).Count() > temp)
                        {
                            maxRowsGroupId = groupIdList.ElementAt(i);
                            temp = _detMethodGroups.Where(x => x.GroupId == groupIdList.ElementAt(i)).Count();
                        }
                    }
                    // maxRowsGroupId stays 0 if no group has rows, and the Count() > 0 check then
                    // skips the ElementAt call.
                    groupElements = _detMethodGroups.Where(x => x.GroupId == maxRowsGroupId);
                    if (groupElements.Count() > 0 && groupElements.ElementAt(groupElements.Count() - 1).DetectionMethod == EndDetMethod)
                    {
                        return DetectionmethodGroupingPossibilities.BothFalse;
                    }
                }
            }
            // Reached when no rule returned early; the value is False or BothFalse from the
            // branches above.
            return returnVal;
        }

        private void tsbtnGroup_Click(object sender, EventArgs e)
        {
            // The checks below return without changes unless a deployment type's detection method
            // detail view is focused.
            int deploymentTypeIndex = GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle);

            if (deploymentTypeIndex < 0) //Not a deployment type
                return;

            if (gvDeploymentTypes.GetRelationCount(gvDeploymentTypes.FocusedRowHandle) != 9) //Not Detection Method Section
                return;

            GridView gvDetectionMethod = gvDeploymentTypes.GetDetailView(gvDeploymentTypes.FocusedRowHandle, 3) as GridView;

            if (gvDetectionMethod == null) //Not Detection Method Section
                return;

            int[] rowIndexes = gvDetectionMethod.GetSelectedRows();
            // Grouping needs at least two selected detection methods.
            if (rowIndexes.Length <= 1)
                return;

            // Creates one group record per selected row, linking the detection method to the
            // focused deployment type and saving it.
            foreach (int i in rowIndexes)
            {
                //Add a new group of detection methods.
                //Specify the group ID of the newly added group.
                int newGroupId = ((_detMethodGroups.Count == 0) ? 1 : _detMethodGroups.Select(x => x.GroupId).Max() + 1);

                ASCMDetectionMethodGroup newGroupedMethods = _cdl.CreateObject<ASCMDetectionMethodGroup>();
                newGroupedMethods.DetectionMethod = gvDetectionMethod.GetRow(i) as ASCMDetectionMethod;
                newGroupedMethods.GroupId = newGroupId;
                newGroupedMethods.DeploymentType = _application.DeploymentTypes[deploymentTypeIndex];
                newGroupedMethods.Save();
            }

            gvDetectionMethod.RefreshData();

            // The buttons are swapped with no check on how many records were saved.
            tsbtnGroup.Enabled = false;
            tsbtnUnGroup.Enabled = true;
        }

        private void tsbtnUnGroup_Click(object sender, EventArgs e)
        {
            int deploymentTypeIndex = GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle);

            if (deploymentTypeIndex < 0) //Not a deployment type
                return;

            if (gvDeploymentTypes.GetRelationCount(gvDeploymentTypes.FocusedRowHandle) != 9) //Not Detection Method Section
                return;

            GridView gvDetectionMethod = gvDeploymentTypes.GetDetailView(gvDeploymentTypes.FocusedRowHandle, 3) as GridView;

            if (gvDetectionMethod == null) //Not Detection Method Section
                return;

            // As in grouping, at least two rows must be selected.
            int[] rowIndexes = gvDetectionMethod.GetSelectedRows();
            if (rowIndexes.Length <= 1)
                return;

            // Only the first and last selected rows matter; rows between them are not read.
            ASCMDetectionMethod startDetMetod = gvDetectionMethod.GetRow(rowIndexes[0]) as ASCMDetectionMethod;
            ASCMDetectionMethod EndDetMethod = gvDetectionMethod.GetRow(rowIndexes[rowIndexes.Length - 1]) as ASCMDetectionMethod;

            // A start method with a null group list deletes nothing, and the buttons below are
            // still swapped.
            if (startDetMetod.DetectionMethodGroups != null)
            foreach (int groupId in startDetMetod.DetectionMethodGroups.Select(x => x.GroupId))
            {
                int rowCount = _detMethodGroups.Where(x => x.GroupId == groupId).Count();

                // Matches the group that begins at the start method and ends at the end method.
                if (_detMethodGroups.Where(x => x.GroupId == groupId).ElementAt(0).DetectionMethod == startDetMetod && _detMethodGroups.Where(x => x.GroupId == groupId).ElementAt(rowCount - 1).DetectionMethod == EndDetMethod)
                {
                    // Copies the members into a list before deleting, then reloads
                    // _detMethodGroups so later lookups no longer see the deleted GroupId.
                    List<ASCMDetectionMethodGroup> groupedMethodsList = new List<ASCMDetectionMethodGroup>();
                    groupedMethodsList.AddRange(_detMethodGroups.Where(x => x.GroupId == groupId));
                    _cdl.DeleteObjects(groupedMethodsList);
                    _detMethodGroups.Reload();
                    gvDetectionMethod.RefreshData();
                    // Only the first matching group is removed.
                    break;
                }
            }
            // These run whether or not a group was deleted.
            tsbtnGroup.Enabled = true;
            tsbtnUnGroup.Enabled = false;
        }

        #region Enable Disable Grouping Toolbar buttons methods
        private void gvDetectionMethod_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Responds only when the grid asks for a value; set-data requests are ignored. The
            // true flag asks GetGroupString for the start-column text.
            if ((e.Column.FieldName == "colDMGroupStart" && e.IsGetData))
            {
                e.Value = GetGroupString(e.Row as ASCMDetectionMethod, true);
            }
            if ((e.Column.FieldName == "colDMGroupEnd" && e.IsGetData))
            {
                // Passes false for the end-column text.
                e.Value = GetGroupString(e.Row as ASCMDetectionMethod, false);
            }

        }
        #endregion
    }
}
