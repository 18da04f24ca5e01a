/*
 * Event handlers for a DevExpress master-detail grid that shows the deployment types of
 * _application and, under each one, detail levels for dependencies, supersedence, requirements,
 * return codes and detection methods. Most handlers read the focused detail view from
 * gcDeploymentTypes, check its LevelName to confirm which level they act on, and use
 * gvDeploymentTypes' focused row to find the owning deployment type through
 * GetDeploymentTypeIndexInCollection, where a negative index makes the handler stop. Changes go
 * through persistent objects created or looked up in _cdl, usually behind a confirmation box or a
 * wizard dialog, and are saved before the affected view is refreshed. _depGroupDictionary holds
 * row colours for dependency groups and is rebuilt on demand while rows are painted. The
 * detection-method selection handler sets the enabled state of the group, ungroup, edit and delete
 * buttons.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;

namespace AdminStudio.SCCM.Control
{
    public partial class DeploymentTypeControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Deletes the focused dependency after a Yes answer. If that leaves its group empty, the
        /// group is deleted too; otherwise the remaining priorities are renumbered. Exceptions are
        /// shown in a message box rather than rethrown.
        /// </summary>
        private void btnDeleteDependencies_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcDeploymentTypes.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            // The button acts only on the dependency level; on any other focused level it does
            // nothing.
            if (view.LevelName == "Dependencies")
            {
                // A negative handle means no data row is focused, so there is nothing to delete.
                if (view.FocusedRowHandle >= 0)
                {
                    if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(Properties.Resources.Msg_Err_Del_Dep, Properties.Resources.Msg_Cap_Del_Dep, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                    {
                        try
                        {
                            ASCMDependency dependency = (ASCMDependency)view.GetFocusedRow();
                            // The group is read before Delete so it can still be checked and
                            // renumbered afterwards.
                            ASCMDependencyGroup dependencyGroup = dependency.DependencyGroup;
                            if (dependency == null || dependencyGroup == null)
                                return;
                            dependency.Delete();
                            // The count is read after the delete, so zero means the deleted
                            // dependency was the group's last one.
                            if (dependencyGroup.Dependency.Count == 0)
                            {
                                dependencyGroup.Delete();
                            }
                            else
                            {
                                ResetPriorities(dependencyGroup);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Renumbers the group's dependencies 1..n in collection order and saves each one. For
        /// example, deleting priority 2 from 1,2,3,4 leaves 1,3,4, which become 1,2,3.
        /// </summary>
        private void ResetPriorities(ASCMDependencyGroup dependencyGroup)
        {
            for (int intCunter = 0; intCunter < dependencyGroup.Dependency.Count; intCunter++)
            {
                dependencyGroup.Dependency[intCunter].Priority = intCunter + 1;
                dependencyGroup.Dependency[intCunter].Save();
            }
        }

        /// <summary>
        /// Runs the supersedence wizard for the focused deployment type and adds one supersedence
        /// record per selected entry, saving the deployment type after each addition.
        /// </summary>
        private void btnAddSupersedence_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcDeploymentTypes.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.LevelName != "Supersedence")
                return;

            // The index comes from the master grid rather than the detail view, so it identifies
            // the deployment type that owns the focused supersedence level.
            int deploymentTypeIndex = GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle);
            if (deploymentTypeIndex < 0)
                return;

            // The wizard gets the existing Supersedes collection together with the current
            // deployment type's Oid, name and type.
            SupersedenceWizardForm wizard = new SupersedenceWizardForm(_application.DeploymentTypes[deploymentTypeIndex].Supersedes, _cdl)
            {
                CurrentDeploymentTypeOid = _application.DeploymentTypes[deploymentTypeIndex].Oid,
                CurrentDeploymentName = _application.DeploymentTypes[deploymentTypeIndex].Name,
                CurrentDeploymentType = _application.DeploymentTypes[deploymentTypeIndex].Type
            };
            if (wizard.ShowDialog() == DialogResult.OK)
            {
                foreach (var deploymentType in wizard.SelectedDeploymentTypesForUI)
                {

                    // A non-null lookup by Oid means the superseded deployment type exists in
                    // _cdl, so the record links both deployment types and their packages directly.
                    ASCMDeploymentType _selectedDeploymentType = _cdl.GetObjectByKey<ASCMDeploymentType>(deploymentType.Oid);

                    if (_selectedDeploymentType != null)
                    {
                        ASCMSupercedence supersedence = _cdl.CreateObject<ASCMSupercedence>();
                        supersedence.Package = _application.DeploymentTypes[deploymentTypeIndex].Package;
                        supersedence.DeploymentType = _application.DeploymentTypes[deploymentTypeIndex];
                        supersedence.SupercededPackage = _selectedDeploymentType.Package;
                        supersedence.Source = wizard.Source;
                        supersedence.SupercededDT = _selectedDeploymentType;
                        _application.DeploymentTypes[deploymentTypeIndex].Supersedes.Add(supersedence);
                        _application.DeploymentTypes[deploymentTypeIndex].Save();
                    }
                    else
                    {
                        // When there is no local object, only identifiers are stored. The
                        // application ID is joined to the application by '|', and the scope ID to
                        // the deployment type name. For example, ID "A1" with application "App"
                        // gives "A1|App". The deployment IDs are copied unchanged.
                        string sccmDtIdValue = $"{deploymentType.SccmApplicationID}|{deploymentType.Application}";
                        string sccmDtScopeIdValue = $"{deploymentType.SccmApplicationScopeID}|{deploymentType.Name}";
                        string sccmDeploymentIdValue = deploymentType.SccmDeploymentID;
                        string sccmDeploymentScopeIdValue = deploymentType.SccmDeploymentScopeID;

                        ASCMSupercedence supersedence = _cdl.CreateObject<ASCMSupercedence>();
                        supersedence.ApplicationID = sccmDtIdValue;
                        supersedence.ApplicationScopeID = sccmDtScopeIdValue;
                        supersedence.SupercedenceID = sccmDeploymentIdValue;
                        supersedence.SupercedenceScopeID = sccmDeploymentScopeIdValue;
                        supersedence.Source = wizard.Source;
                        supersedence.DeploymentType = _application.DeploymentTypes[deploymentTypeIndex];
                        _application.DeploymentTypes[deploymentTypeIndex].Supersedes.Add(supersedence);
                        _application.DeploymentTypes[deploymentTypeIndex].Save();
                    }
                }
                // The view is refreshed once, after every selection has been added.
                view.RefreshData();
            }
        }

        /// <summary>
        /// Deletes the focused supersedence row after confirmation. If no deployment type of the
        /// application has any supersedence left, the application's DisplaySupersedes property
        /// value is set to "False" and saved.
        /// </summary>
        private void btnDeleteSupersedence_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcDeploymentTypes.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.LevelName != "Supersedence")
                return;

            if (view.FocusedRowHandle >= 0)
            {
                if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(Properties.Resources.Msg_Err_Del_Sup, Properties.Resources.Msg_Cap_Del_Sup, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                {
                    view.DeleteRow(view.FocusedRowHandle);
                    view.RefreshData();

                    // Check whether we have no supersedences at all in all deployment types for this application 
                    if (!_application.DeploymentTypes.Any(dt => dt.Supersedes.Any()))
                    {
                        // The criteria match on both the property name and the current
                        // application, so only this application's value is changed.
                        ASCMPropertyValue propertyValue = _cdl.FindObject<ASCMPropertyValue>(new DevExpress.Data.Filtering.BinaryOperator("Property.Name", "DisplaySupersedes") & new DevExpress.Data.Filtering.BinaryOperator("Application", _application), false);
                        propertyValue.Value = "False";
                        propertyValue.Save();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the requirement wizard for the focused deployment type when the requirements level
        /// is focused. If no index is found, deploymentType stays null and is passed that way.
        /// </summary>
        private void btnRequirement_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcDeploymentTypes.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            ASCMDeploymentType deploymentType = null;

            if (view.LevelName == "Requirements")
            {
                int deploymentTypeIndex = GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle);
                if (deploymentTypeIndex >= 0)
                {
                    deploymentType = _application.DeploymentTypes[deploymentTypeIndex];
                }

                using (RequirementWizardForm wizard = new RequirementWizardForm(deploymentType, _cdl))
                {
                    // The wizard's connection string is set separately from the _cdl instance
                    // passed to its constructor.
                    wizard.ConnectionString = _cdl.ConnectionString;

                    if (wizard.ShowDialog() == DialogResult.OK)
                    {
                        view.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the wizard preloaded with the focused requirement. A requirement for which
        /// ValidateApkRequirement returns true is refused with a message.
        /// </summary>
        private void btnEditRequirement_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcDeploymentTypes.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.LevelName != "Requirements")
            {
                return;
            }

            int deploymentTypeIndex = GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle);
            // Both a deployment type and a focused detail row are needed before anything is
            // loaded.
            if (deploymentTypeIndex < 0 || view.FocusedRowHandle < 0)
            {
                return;
            }
            ASCMRequirement requirement = view.GetRow(view.FocusedRowHandle) as ASCMRequirement;
            if (ValidateApkRequirement(new List<ASCMRequirement> { requirement }))
            {
                MessageBox.Show("Default requirement cannot be edited", Properties.Resources.Msg_Cap_Del_Req, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            using (RequirementWizardForm wizard = new RequirementWizardForm(_application.DeploymentTypes[deploymentTypeIndex], _cdl))
            {
                // The existing requirement is loaded before the dialog is shown, so the wizard
                // opens in edit mode for that object.
                wizard.LoadRequirement(requirement);

                if (wizard.ShowDialog() == DialogResult.OK)
                {
                    view.RefreshData();
                }
            }
        }

        /// <summary>
        /// Deletes the focused requirement after confirmation, again refusing any requirement that
        /// ValidateApkRequirement accepts.
        /// </summary>
        private void btnDeleteRequirement_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcDeploymentTypes.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view.LevelName != "Requirements")
                return;

            if (view.FocusedRowHandle < 0)
                return;
            ASCMRequirement requirement = view.GetRow(view.FocusedRowHandle) as ASCMRequirement;          

            if (ValidateApkRequirement(new List<ASCMRequirement> { requirement}))
            {
                MessageBox.Show("Default requirement cannot be deleted", Properties.Resources.Msg_Cap_Del_Req, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (System.Windows.Forms.DialogResult.Yes == MessageBox.Show(Properties.Resources.Msg_Err_Del_Req, Properties.Resources.Msg_Cap_Del_Req, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
            {              
                requirement.Delete();                
                view.RefreshData();

                // When exactly one row remains and the deployment type's PackageType is 16384, the
                // edit and delete buttons are enabled only if that remaining requirement is not
                // one ValidateApkRequirement accepts.
                if (view.RowCount == 1)
                {
                    // The _deploymentType field is preferred; if it is null, the deployment type
                    // of the focused master row is used.
                    ASCMDeploymentType deploymentType = _deploymentType ?? _application.DeploymentTypes[GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle)];
                    if ((int)deploymentType.PackageType == 16384)
                    {
                        requirement = view.GetRow(view.FocusedRowHandle) as ASCMRequirement;
                        btnEditRequirement.Enabled = btnDeleteRequirement.Enabled = !ValidateApkRequirement(new List<ASCMRequirement> { requirement });
                    }
                }
            }
        }
   

        /// <summary>
        /// Cancelling here blocks in-place editing of the first detection-method row; the other
        /// rows can still be edited in the grid.
        /// </summary>
        private void gvDetectionMethod_ShowingEditor(object sender, CancelEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;

            if (view != null)
            {
                if (view.IsFirstRow)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Opens DeploymentTypeList modally for this application. The control is refreshed
        /// afterwards however the dialog was closed.
        /// </summary>
        private void btnChangePriority_Click(object sender, EventArgs e)
        {
            using (DeploymentTypeList list = new DeploymentTypeList(_application.Oid, _cdl.ConnectionString))
            {
                list.ShowDialog();
            }

            RefreshDeploymentTypeControl();
        }

        /// <summary>
        /// Adds a return code for the focused deployment type. On OK the new record is tied to the
        /// deployment type's installer and package before it is saved.
        /// </summary>
        private void btnAddReturnCode_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcDeploymentTypes.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            int deploymentTypeIndex = GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle);
            if (view == null || deploymentTypeIndex < 0)
                return;

            ASCMDeploymentType deploymentType = _application.DeploymentTypes[deploymentTypeIndex];
            // The using block disposes the form whether or not the dialog was accepted.
            using (ReturnCodesForm returncodesForm = new ReturnCodesForm(deploymentType.Package))
            {
                returncodesForm.Session = _application.Session;
                returncodesForm.Text = "Add Return Code";
                if (returncodesForm.ShowDialog() == DialogResult.OK)
                {
                    returncodesForm.Returncodes.Installer = deploymentType.Installer;
                    returncodesForm.Returncodes.Package = deploymentType.Package;
                    returncodesForm.Returncodes.Save();
                    view.RefreshData();
                }
            }
        }

        /// <summary>
        /// Edits the focused return code. The form is created first but shown only when a detail
        /// view and a focused data row exist; otherwise it is disposed without being shown.
        /// </summary>
        private void btnEditReturnCode_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcDeploymentTypes.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            int deploymentTypeIndex = GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle);
            if (deploymentTypeIndex < 0)
                return;
            ASCMDeploymentType deploymentType = _application.DeploymentTypes[deploymentTypeIndex];
            using (ReturnCodesForm returncodesForm = new ReturnCodesForm(deploymentType.Package))
            {
                returncodesForm.Session = _application.Session;
                returncodesForm.Text = "Edit Return Code";

                if ((view != null) && (deploymentTypeIndex >= 0) && (view.FocusedRowHandle >= 0))
                {
                    ASCMReturnCodes item = view.GetRow(view.FocusedRowHandle) as ASCMReturnCodes;

                    // The form is loaded with the focused record, and on OK it gets the same
                    // installer and package assignments as a newly added code.
                    returncodesForm.LoadReturnCodes(item);

                    if (returncodesForm.ShowDialog() == DialogResult.OK)
                    {
                        returncodesForm.Returncodes.Installer = deploymentType.Installer;
                        returncodesForm.Returncodes.Package = deploymentType.Package;
                        returncodesForm.Returncodes.Save();
                        view.RefreshData();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the focused row of the focused detail view after confirmation. LevelName is not
        /// checked here, unlike the other delete handlers.
        /// </summary>
        private void btnDeleteReturnCode_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = gcDeploymentTypes.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.FocusedRowHandle >= 0)
            {
                if (System.Windows.Forms.MessageBox.Show("Are you sure you want to delete the selected return code from the list?", "Return Codes", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
                {
                    view.DeleteRow(view.FocusedRowHandle);
                    view.RefreshData();
                }
            }
        }

        /// <summary>
        /// Returns true if any detection method's clause is of type Script. An empty collection
        /// gives false.
        /// </summary>
        private static bool HasScriptDetectionMethod(DevExpress.Xpo.XPCollection<ASCMDetectionMethod> detectionMethods)
        {
            return detectionMethods.FirstOrDefault(x => x.DetectionClause.DetectionType == DetectionTypes.Script) != null;
        }

        /// <summary>
        /// Paints each dependency row with its group's colour, keyed by the GroupName display text.
        /// On a miss the dictionary is rebuilt once and looked up again; a name still missing keeps
        /// the default appearance.
        /// </summary>
        private void gvDependencies_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (e.RowHandle >= 0)
            {
                var cellValue = (System.Convert.ToString(view.GetRowCellDisplayText(e.RowHandle, view.Columns["GroupName"])));
                if (_depGroupDictionary.ContainsKey(cellValue))
                {
                    var color = _depGroupDictionary[cellValue];
                    e.Appearance.BackColor = _depGroupDictionary[cellValue];
                }
                else
                {
                    RefreshDependencyColorDictionary();
                    if (_depGroupDictionary.ContainsKey(cellValue))
                    {
                        var color = _depGroupDictionary[cellValue];
                        e.Appearance.BackColor = _depGroupDictionary[cellValue];
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the group colour map. For each deployment type, index starts at 0 and counts
        /// only newly added names, so groups alternate white and gray (232,232,232). For example,
        /// groups G1,G2,G3 become white, gray, white. A name already added for an earlier
        /// deployment type keeps its first colour and does not advance index.
        /// </summary>
        private void RefreshDependencyColorDictionary()
        {
            if (_application != null)
            {
                _depGroupDictionary.Clear();
                foreach (var deploymentType in _application.DeploymentTypes)
                {
                    int index = 0;
                    foreach (var item in deploymentType.DependencyGroups)
                    {
                        if (!_depGroupDictionary.ContainsKey(item.GroupName))
                        {
                            _depGroupDictionary.Add(item.GroupName, (index % 2 == 0) ? System.Drawing.Color.White : System.Drawing.Color.FromArgb(232, 232, 232));
                            index++;
                        }
                    }
                }
            }            
        }
        /// <summary>
        /// Sets the toolbar and button state from the current detection-method selection.
        /// </summary>
        private void gvDetectionMethod_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Runs only when the focused master row has exactly 9 relations, and reads the detail
            // view at relation index 3.
            if (gvDeploymentTypes.GetRelationCount(gvDeploymentTypes.FocusedRowHandle) == 9)
            {
                DevExpress.XtraGrid.Views.Grid.GridView gridView = gvDeploymentTypes.GetDetailView(gvDeploymentTypes.FocusedRowHandle, 3) as DevExpress.XtraGrid.Views.Grid.GridView;
                if (gridView != null)
                {
                    int[] selectedRows = gridView.GetSelectedRows();
                    // With a multi-row selection, edit and delete are disabled before the grouping
                    // checks start.
                    if (selectedRows.Length > 1)
                    {
                        btnDeleteDetectionMethods.Enabled = false;
                        btnEditDetectionMethods.Enabled = false;
                        // Adjacent selected handles must differ by exactly 1. For example, 2,3,5
                        // has a gap of 2 between 3 and 5, so both grouping buttons are disabled.
                        for (int i = 0; i <= selectedRows.Length - 2; i++)
                        {
                            if (selectedRows[i + 1] - selectedRows[i] > 1)
                            {
                                tsbtnGroup.Enabled = false;
                                tsbtnUnGroup.Enabled = false;
                                return;
                            }
                        }
                        ASCMDetectionMethod firstDetmethod = gridView.GetRow(selectedRows[0]) as ASCMDetectionMethod;
                        ASCMDetectionMethod lastDetmethod = gridView.GetRow(selectedRows[selectedRows.Length - 1]) as ASCMDetectionMethod;
                        // A selection that starts at row 0 and covers every row disables both
                        // grouping buttons.
                        if (selectedRows[0] == 0 && selectedRows.Length == gridView.RowCount)
                        {
                            tsbtnGroup.Enabled = false;
                            tsbtnUnGroup.Enabled = false;
                            return;
                        }
                        // Any Script detection method in the selection disables both grouping
                        // buttons.
                        for (int i = 0; i < selectedRows.Length; i++)
                        {
                            if ((gridView.GetRow(selectedRows[i]) as ASCMDetectionMethod).DetectionClause.DetectionType == DetectionTypes.Script)
                            {
                                tsbtnGroup.Enabled = false;
                                tsbtnUnGroup.Enabled = false;
                                return;
                            }
                        }

                        // Only the first and last selected methods are passed to CanFormAGroup,
                        // and its result decides which of group and ungroup is enabled.
                        switch (CanFormAGroup(firstDetmethod, lastDetmethod))
                        {
                            case DetectionmethodGroupingPossibilities.DifferentBooleanConditions:
                                tsbtnGroup.Enabled = true;
                                tsbtnUnGroup.Enabled = false;
                                break;
                            case DetectionmethodGroupingPossibilities.NotInTheSameLevel:
                                tsbtnGroup.Enabled = false;
                                tsbtnUnGroup.Enabled = false;
                                break;
                            case DetectionmethodGroupingPossibilities.AllInTheSameLevel:
                                tsbtnGroup.Enabled = false;
                                tsbtnUnGroup.Enabled = true;
                                break;
                            case DetectionmethodGroupingPossibilities.NoResult:
                                tsbtnGroup.Enabled = false;
                                tsbtnUnGroup.Enabled = false;
                                break;
                        }
                    }
                    else
                    {
                        // With zero or one selected rows, grouping is off and edit and delete are
                        // enabled.
                        tsbtnGroup.Enabled = false;
                        tsbtnUnGroup.Enabled = false;
                        btnDeleteDetectionMethods.Enabled = true;
                        btnEditDetectionMethods.Enabled = true;
                        return;
                    }
                }
            }
        }
    }
}
