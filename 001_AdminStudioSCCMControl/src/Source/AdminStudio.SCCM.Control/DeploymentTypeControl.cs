/*
 * Shows one application's deployment types in a master-detail DevExpress grid and fills the grid's
 * lookup editors with enumerated property values. Through wizard dialogs the user adds, edits and
 * deletes detection methods and adds or edits dependencies. LoadApplicationDeploymentData must run
 * first: it sets _cdl, _application and _detMethodGroups, which the later handlers read. Handlers
 * map the focused master row to a position in _application.DeploymentTypes with
 * GetDeploymentTypeIndexInCollection, and several stop when that position is negative. Changes
 * reach the store through Save calls on the XPO objects or through _cdl, and the grid is then
 * refreshed.
 */
using AdminStudio.DataLayer;
using AdminStudio.Logger;
using AdminStudio.SCCM.Control.Properties;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Service;
using AdminStudio.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.ConfigurationManagement.ApplicationManagement;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.Utilities.Provider;
using AdminStudio.Utilities.PluginHelpers;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Xml.XPath;

namespace AdminStudio.SCCM.Control
{
    public partial class DeploymentTypeControl : XtraUserControl
    {
        #region Data Sources

        /// <summary>
        /// Unbinds the grid and the listed lookup editors from the collections set in
        /// LoadApplicationDeploymentData and BindaDataToControls, so the control holds none of them
        /// until data is loaded again.
        /// </summary>
        private void ReleaseDataSources()
        {
            gcDeploymentTypes.DataSource = null;

            riContentHandlingModeEdit.DataSource = null;
            riOnSlowNetwork.DataSource = null;
            riInstallBehaviour.DataSource = null;
            riLogonRequirement.DataSource = null;
            riProgramVisibility.DataSource = null;
            riOnSlowNetworkMsiExe.DataSource = null;
            riEnforceBehaviour.DataSource = null;
            riIntuneInstallBehaviour.DataSource = null;
            riDeviceRestartBehaviour.DataSource = null;
        }

        #endregion

        #region Control Methods

        /// <summary>
        /// Needs _application from an earlier LoadApplicationDeploymentData call; a null
        /// _application, like any other exception, ends in the logged error and leaves the grid
        /// bound as before.
        /// </summary>
        public void RefreshDeploymentTypeControl()
        {
            Logging.logger.Debug("Method Entered");

            try
            {
                // The reload runs before the rebind so the grid is bound only after the collection
                // has been read again from the store.
                _application.DeploymentTypes.Reload();
                gcDeploymentTypes.DataSource = _application.DeploymentTypesForUI;
                gvDeploymentTypes.RefreshData();
                // Expanding master row 0 opens the detail levels of the first deployment type row
                // without a user click.
                gvDeploymentTypes.ExpandMasterRow(0);
            }
            catch 
            {
                Logging.logger.Error("Exception while refreshing deployment data");
            }

            Logging.logger.Debug("Method Entered");
        }

        /// <summary>
        /// Bind Datasource to the control
        /// Creates the whole Object graph
        /// </summary>
        public void LoadApplicationDeploymentData(int groupRowId, int deploymentTyeID, ClientDataLayer cdl)
        {
            // Stores the data layer and id in fields that the detection method, dependency and
            // editor handlers use later.
            Logging.logger.Debug("Method Entered");

            _deploymentTyeId = deploymentTyeID;
            _cdl = cdl;

            // Null criteria loads every detection method group; the delete handler searches this
            // list for the groups that reference a method.
            _detMethodGroups = _cdl.FindObjects<ASCMDetectionMethodGroup>(null);

            IASCMDeploymentTypeService deploymentTypeService = new ASCMDeploymentTypeService(_cdl);

            // An id of -1 skips the single deployment type lookup, and _deploymentType keeps any
            // value it held before.
            if (deploymentTyeID != -1)
            {
                _deploymentType = deploymentTypeService.GetDeploymentType(deploymentTyeID);
            }

            // With an application already loaded, PostEditor commits a value still open in the
            // gvContent editor to the current objects before _application is replaced, so that
            // typed value is not dropped.
            if (_application != null)
            {
                gvContent.PostEditor();
            }

            // The service may return null; in that case nothing is rebound and the grid keeps its
            // previous data source.
            _application = deploymentTypeService.GetApplicationAndDeploymentType(groupRowId, _deploymentTyeId);

            RefreshDependencyColorDictionary();

            if (_application != null)
            { 
                gcDeploymentTypes.DataSource = _application.DeploymentTypesForUI;
                // Sorting by Priority ascending lists deployment types with lower priority values
                // first.
                gvDeploymentTypes.Columns["Priority"].SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
                BindaDataToControls();
                gvDeploymentTypes.ExpandMasterRow(0);
            }

            Logging.logger.Debug("Method Exit");
        }

        /// <summary>
        /// Bind Datasource to the controls
        /// </summary>
        private void BindaDataToControls()
        {
            Logging.logger.Debug("Method Entered");

            IASCMApplicationService applicationService = new ASCMApplicationService(_cdl);
            
            // Each lookup gets its own collection from the service, and DropDownRows is set to
            // that collection's count so the whole list shows without scrolling: a property with
            // three enum values opens a three-row dropdown.
            XPCollection<ASCMPropertyValueEnum> contentHandlingModeProperties = applicationService.GetContentHandlingModeProperties();
            riContentHandlingModeEdit.DataSource = contentHandlingModeProperties;
            riContentHandlingModeEdit.DropDownRows = contentHandlingModeProperties.Count;

            XPCollection<ASCMPropertyValueEnum> onSlowNetworkProperties = applicationService.GetPropertyValueEnum("OnSlowNetwork");
            riOnSlowNetwork.DataSource = onSlowNetworkProperties;
            riOnSlowNetwork.DropDownRows = onSlowNetworkProperties.Count;

            XPCollection<ASCMPropertyValueEnum> installBehaviorProperties = applicationService.GetPropertyValueEnum("InstallBehaviour");
            riInstallBehaviour.DataSource = installBehaviorProperties;
            riInstallBehaviour.DropDownRows = installBehaviorProperties.Count;

            XPCollection<ASCMPropertyValueEnum> logonRequirementProperties = applicationService.GetPropertyValueEnum("LogonRequirement");
            riLogonRequirement.DataSource = logonRequirementProperties;
            riLogonRequirement.DropDownRows = logonRequirementProperties.Count;

            XPCollection<ASCMPropertyValueEnum> programVisibilityProperties = applicationService.GetPropertyValueEnum("ProgramVisibility");
            riProgramVisibility.DataSource = programVisibilityProperties;
            riProgramVisibility.DropDownRows = programVisibilityProperties.Count;

            XPCollection<ASCMPropertyValueEnum> msiEnforceBehaviorProperties = applicationService.GetPropertyValueEnum("EnforceBehaviour");
            riEnforceBehaviour.DataSource = msiEnforceBehaviorProperties;
            riEnforceBehaviour.DropDownRows = msiEnforceBehaviorProperties.Count;

            // The MSI/EXE slow network editor gets its own "OnSlowNetworkMsi" value list, separate
            // from the general "OnSlowNetwork" list bound above.
            XPCollection<ASCMPropertyValueEnum> slowNetworkClone = applicationService.GetPropertyValueEnum("OnSlowNetworkMsi");
            riOnSlowNetworkMsiExe.DataSource = slowNetworkClone;
            riOnSlowNetworkMsiExe.DropDownRows = slowNetworkClone.Count;

            XPCollection<ASCMPropertyValueEnum> unInstallContentCost = applicationService.GetPropertyValueEnum("UninstallContentSettings");
            riContentUnInstallContentSettings.DataSource = unInstallContentCost;
            riContentUnInstallContentSettings.DropDownRows = unInstallContentCost.Count;

            XPCollection<ASCMPropertyValueEnum> intuneInstallBehaviorProperties = applicationService.GetPropertyValueEnum("IntuneInstallBehavior");
            riIntuneInstallBehaviour.DataSource = intuneInstallBehaviorProperties;
            riIntuneInstallBehaviour.DropDownRows = intuneInstallBehaviorProperties.Count;

            XPCollection<ASCMPropertyValueEnum> deviceRestartBehaviorProperties = applicationService.GetPropertyValueEnum("DeviceRestartBehavior");
            riDeviceRestartBehaviour.DataSource = deviceRestartBehaviorProperties;
            riDeviceRestartBehaviour.DropDownRows = deviceRestartBehaviorProperties.Count; 

            Logging.logger.Debug("Method Exit");
        }

        
        /// <summary>
        /// Picks the editor for each Value cell of the programs detail view. For each deployment
        /// type the row handle is checked against that type's Programs count before the row is
        /// read. Only the deployment type the row belongs to goes on to choose an editor.
        /// </summary>
        private void gvPrograms_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName != "Value")
                return;

            
            foreach (ASCMDeploymentType deploymentType in _application.DeploymentTypes)
            {
                // Empty program lists and row handles outside 0..Count-1, such as negative
                // special-row handles, are skipped before GetRow is called.
                if (deploymentType.Programs == null || deploymentType.Programs.Count == 0 || e.RowHandle >= deploymentType.Programs.Count || e.RowHandle < 0)
                    continue;
                ASCMPropertyValue packageProgram = ((GridView)sender).GetRow(e.RowHandle) as ASCMPropertyValue;
                if (packageProgram?.DeploymentType != deploymentType)
                    continue;

                // typeof(bool).Name is "Boolean", so this matches properties whose stored type
                // name is exactly that string.
                if (packageProgram.Property.Type == typeof(bool).Name)
                {
                    e.RepositoryItem = riBoolEdit;

                    // An empty RunAs32 is written back as "False", so the check editor shows a
                    // definite unchecked value; this changes the object itself, not only the
                    // display.
                    if (packageProgram.Property.Name == "RunAs32" && string.IsNullOrEmpty(packageProgram.FormattedValue))
                    {
                        packageProgram.FormattedValue = "False";
                    }
                }
                else
                {
                    // SourceUpdateProductCode gets the button editor. InstallCommandLine always
                    // goes through the warning check. Uninstall and repair command lines go
                    // through it only for MSI packages. Other properties keep the grid's default
                    // editor.
                    switch (packageProgram.Property.Name)
                    {
                        case "SourceUpdateProductCode":
                            e.RepositoryItem = riProductCodeButtonEdit;
                            break;

                        case "InstallCommandLine":
                            SetCellWarningIcon(e, packageProgram);
                            break;

                        case "UninstallCommandLine":
                        case "RepairCommandLine":
                            if (deploymentType.PackageType == PackageType.MSI)
                                SetCellWarningIcon(e, packageProgram);                            
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// A new text editor is created on each call and assigned to the cell, so an icon set for
        /// one cell does not carry over to another. InstallCommandLine gets the icon only when
        /// IsCmdLineWarningIconRequired says so; any other property name always gets it.
        /// </summary>
        public void SetCellWarningIcon(CustomRowCellEditEventArgs e, ASCMPropertyValue propertyValue)
        {
            riCommandlines = new RepositoryItemTextEdit();

            string propertyName = propertyValue.Property.Name;
            switch (propertyName)
            {
                case "InstallCommandLine":
                    if (IsCmdLineWarningIconRequired(propertyValue))
                    {
                        DeploymentTypeMessageProvider.GetWarningIconRepositoryItemTextEdit(riCommandlines, propertyValue.Property.Name);
                    }
                    else
                    {
                        // Setting the image to null means an InstallCommandLine cell that needs no
                        // warning shows no icon.
                        riCommandlines.ContextImageOptions.Image = null;
                    }
                    break;
                default:
                    DeploymentTypeMessageProvider.GetWarningIconRepositoryItemTextEdit(riCommandlines, propertyValue.Property.Name);
                    break;
            }

            e.RepositoryItem = riCommandlines;
        }

        private bool IsCmdLineWarningIconRequired(ASCMPropertyValue propertyValue)
        {
            // The deployment type comes from the focused master row, not from the row that owns
            // the cell being edited.
            ASCMDeploymentType deploymentTypeObject = _application.DeploymentTypes[GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle)];

            ASCMPackage packageObject = deploymentTypeObject.Package;
            // Looks for the package data record stored as "csExePackageType" whose key equals
            // "ExePackageType", ignoring case.
            var packageDataForExe = packageObject.ASCMPackageDatas.FirstOrDefault(data => data.StorageName == "csExePackageType" &&
                               data.EntityKey.EqualsIgnoreCase("ExePackageType"));
            // The record's value is mapped to an ExeType by its description; the result is also
            // kept in _isLegacy. Without such a record the package is not treated as legacy.
            _isLegacy = packageDataForExe != null && GeneralUtilities.GetEnumFromDescription<ExeHelper.ExeType>(packageDataForExe.EntityValue, ExeHelper.ExeType.LegacyAddRemoveExe) == ExeHelper.ExeType.LegacyAddRemoveExe;

            if(_isLegacy)
            {
                // For a legacy package the icon is needed when the command line is empty, or when
                // it lacks the package file name once quotes are trimmed from both ends. Example:
                // FileName C:\pkg\setup.exe gives setup.exe, and "setup.exe" /s trims to
                // setup.exe" /s, which contains it, so no icon appears. The match is
                // case-sensitive.
                if (!(propertyValue.Value.IsNullOrEmpty()))
                {
                    return !(propertyValue.Value.Trim(new char[] { '"' }).Contains(Path.GetFileName(packageObject?.FileName)));
                }
                else
                {
                    return true;
                }
            }

            // Packages that are not legacy exe packages never get the command line warning.
            return false;
        }


        #endregion

        #region Detection Methods

        private void btnAddDetectionMethods_Click(object sender, EventArgs e)
        {
            try
            {
                // Acts only when the focused view is the "Detection Method" detail level; other
                // levels return without a change.
                GridView parentGridView = gcDeploymentTypes.FocusedView as GridView;

                if (parentGridView.LevelName != "Detection Method")
                    return;


                int index = GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle);

                if (index < 0)
                    return;

                // The wizard is built before the script check so that creating a second script
                // detection method can be switched off in it.
                DetectionMethodWizardForm dlg = new DetectionMethodWizardForm(_cdl);

                // Disable creation of a New Script detection method, only one per DT and Package
                if (HasScriptDetectionMethod(_application.DeploymentTypes[index].DetectionMethods))
                    dlg.DisableScriptDetectionMethod();

                // Handing over the current methods lets the wizard take the deployment type's
                // existing detection methods into account.
                dlg.currentDetMethods = _application.DeploymentTypes[index].DetectionMethods;

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The method object is created only after OK, so cancelling the dialog leaves
                    // the store unchanged.
                    ASCMDetectionMethod currentDetMethod = _cdl.CreateObject<ASCMDetectionMethod>();
                    currentDetMethod.DetectionClause = dlg.Clause;

                    ASCMDeploymentType deploymentType = _application.DeploymentTypes[index];
                  
                    // The new method is linked to the installer of the matching kind; any other
                    // installer type leaves both links unset.
                    if (deploymentType.Installer is ASCMMsiInstaller)
                        currentDetMethod.MsiInstaller = deploymentType.Installer as ASCMMsiInstaller;
                    else if (deploymentType.Installer is ASCMScriptInstaller)
                        currentDetMethod.ScriptInstaller = deploymentType.Installer as ASCMScriptInstaller;

                    // The count is read before the new method is added: with exactly one existing
                    // method the new one is joined with And, and any other count gives Or.
                    // Examples: an empty list gives Or, one method gives And, two give Or.
                    currentDetMethod.Connector = (_application.DeploymentTypes[index].DetectionMethods.Count == 1) ? ConnectorOperator.And : ConnectorOperator.Or;
                    currentDetMethod.Package = _application.DeploymentTypes[index].Package;
                    // The method is saved first, then added to the deployment type, and then the
                    // deployment type is saved with the new link.
                    currentDetMethod.Save();
                    _application.DeploymentTypes[index].DetectionMethods.Add(currentDetMethod);
                    _application.DeploymentTypes[index].Save();

                    // A File detection clause switches the linked installer's DetectionMethodType
                    // to Enhanced and saves it; other detection types leave the installer as it
                    // was.
                    if (currentDetMethod.DetectionClause.DetectionType == DetectionTypes.File)
                    {                      
                        if (_application.DeploymentTypes[index].Installer is ASCMMsiInstaller)
                        {                          
                            currentDetMethod.MsiInstaller.DetectionMethodType = DetectionMethod.Enhanced;
                            currentDetMethod.MsiInstaller.Save();                            
                        }
                        else if (_application.DeploymentTypes[index].Installer is ASCMScriptInstaller)
                        {                         
                            currentDetMethod.ScriptInstaller.DetectionMethodType = DetectionMethod.Enhanced;
                            currentDetMethod.ScriptInstaller.Save();                           
                        }
                    }

                    parentGridView.RefreshData();
                }
            }
            catch(Exception ex)
            {
                // Only the message is logged; anything saved before the exception stays saved.
                Logging.logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// Needs a valid focused master index and a focused detail row. The detail row handle is
        /// used directly as an index into DetectionMethods, so this relies on the grid rows being
        /// in the collection's order.
        /// </summary>
        private void btnEditDetectionMethods_Click(object sender, EventArgs e)
        {
            GridView parentGridView = gcDeploymentTypes.FocusedView as GridView;

            if (parentGridView.LevelName != "Detection Method")
                return;


            int index = GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle);

            if (index < 0)
                return;

            if (parentGridView.FocusedRowHandle < 0)
                return;

            DetectionMethodWizardForm dlg = new DetectionMethodWizardForm(_cdl);
            dlg.currentDetMethods = _application.DeploymentTypes[index].DetectionMethods;

            ASCMDetectionMethod currentDetMethod = _application.DeploymentTypes[index].DetectionMethods[parentGridView.FocusedRowHandle];

            // Disable creation of a New Script detection method, only one per DT and Package
            if (HasScriptDetectionMethod(_application.DeploymentTypes[index].DetectionMethods))
                dlg.DisableScriptDetectionMethod();

            // The wizard is preloaded with the existing clause so the user edits it rather than
            // starting over.
            dlg.LoadDetectionClause(currentDetMethod.DetectionClause);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Only the clause is replaced; the connector, package and installer links stay as
                // they were.
                currentDetMethod.DetectionClause = dlg.Clause;
                currentDetMethod.Save();
                parentGridView.RefreshData();
            }
        }

        /// <summary>
        /// Deletes the focused detection method after a Yes to the confirmation, then removes the
        /// group rows that reference it. Groups where the method is the first or last row are
        /// deleted as a whole; otherwise one row of the smallest group is removed.
        /// </summary>
        private void btnDeleteDetectionMethods_Click(object sender, EventArgs e)
        {
            GridView parentGridView = gcDeploymentTypes.FocusedView as GridView;

            if (parentGridView.LevelName != "Detection Method")
                return;

            if (parentGridView.FocusedRowHandle < 0)
                return;

            if (MessageBox.Show(Resources.Msg_Err_Del_DetMet,
                                Resources.Msg_Cap_Del_DetMet,
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                bool IsDuplicateFound = false;
                int minRowsGroupId = 0;
                // 100 is the starting minimum and marks that no group was found yet; any group
                // with fewer rows replaces it.
                int minRowsCount = 100;

                ASCMDetectionMethod detMethod = parentGridView.GetRow(parentGridView.FocusedRowHandle) as ASCMDetectionMethod;

                // Collects the group id of each group row that references the method being
                // deleted, compared by Oid.
                IEnumerable<int> groupIDArrayEnum = _detMethodGroups.Where(x => !x.DetectionMethod.IsNull() && x.DetectionMethod.Oid == detMethod.Oid).Select(x => x.GroupId);

                int groupCount = 0;
                int[] groupIDArray = groupIDArrayEnum.ToArray();

                // Tracks the smallest group. Example: with the method in group 5 (3 rows) and
                // group 7 (2 rows), the minimum ends as group 7 with a count of 2.
                for (int i = 0; i < groupIDArray.Length; i++)
                {
                    // This gets the group count of the current group
                    groupCount = _detMethodGroups.Count(x => x.GroupId == groupIDArray[i]);

                    if (minRowsCount > groupCount)
                    {
                        minRowsCount = groupCount;
                        minRowsGroupId = groupIDArray[i];
                    }

                    // Checks if the detection line is present in
                    // the first or the last row of the group.
                    if ((_detMethodGroups.Where(x => x.GroupId == groupIDArray[i]).ElementAt(0).DetectionMethod == detMethod) ||
                        _detMethodGroups.Where(x => x.GroupId == groupIDArray[i]).ElementAt(groupCount - 1).DetectionMethod == detMethod)
                    {
                        // When the method is the first or last row of a group, every row of that
                        // group is collected and deleted, and the flag stops the single-row
                        // removal below.
                        IsDuplicateFound = true;
                        // This deletes all the row which fits the criteria for - 
                        // multiple detection methods are connected with "OR" and each detection method
                        // has " And " rules
                        List<ASCMDetectionMethodGroup> temp = new List<ASCMDetectionMethodGroup>();

                        // The query is run again on each pass, but _detMethodGroups is not
                        // replaced until after the loop, so all rows of the group are gathered.
                        for (int k = 0; k < _detMethodGroups.Where(x => x.GroupId == groupIDArray[i]).Count(); k++)
                        {
                            temp.Add(_detMethodGroups.Where(x => x.GroupId == groupIDArray[i]).ElementAt(k));
                        }

                        _cdl.DeleteObjects(temp);
                        // Reloading the list makes later loop passes and later deletes see the
                        // rows as they are now stored.
                        _detMethodGroups = _cdl.FindObjects<ASCMDetectionMethodGroup>(null);
                    }
                }

                DeleteDetectionMethodGroups(detMethod);

                // Removes the first row of the smallest group if no group
                // was deleted as a whole
                if (!IsDuplicateFound && minRowsCount != 100 && minRowsGroupId != 0)
                {
                    // Runs only when no whole group was removed and a group with an id other than
                    // 0 was found. It deletes the first of the method's own rows in that smallest
                    // group.
                    detMethod.DetectionMethodGroups.Where(x => x.GroupId == minRowsGroupId).ElementAt(0).Delete();
                    _detMethodGroups = _cdl.FindObjects<ASCMDetectionMethodGroup>(null);
                }

                // Removes the method from the detail view; the later RefreshData redraws the view.
                parentGridView.DeleteRow(parentGridView.FocusedRowHandle);
                parentGridView.RefreshData();

                // If a row still has focus, the first remaining method of the focused deployment
                // type is set to And. This is set only on the object, not saved here.
                if (parentGridView.FocusedRowHandle >= 0)
                    _application.DeploymentTypes[GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle)].DetectionMethods[0].Connector = ConnectorOperator.And;
            }
        }

        #endregion

        #region   Dependencies

        /// <summary>
        /// Opens the dependency wizard for the focused deployment type. On OK, each selected
        /// deployment type is added as a dependency under the dialog's group name and source. A
        /// cancel or a negative index changes nothing, and the grid is not refreshed here.
        /// </summary>
        public void LaunchDependencyWizard()
        {
            int index = GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle);

            if (index < 0) return;

            DependencyWizardForm dlg = new DependencyWizardForm(_application.DeploymentTypes[index], _cdl);

            if(dlg.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            foreach(ASCMDeploymentTypeForUI selectedDeplementType in dlg.SelectedDeploymentTypesForUI)
            {
                ASCMApplicationService.AddDependencyToCatalog(dlg.GroupName, dlg.Source, _application.DeploymentTypes[index], selectedDeplementType, _cdl);
            }
        }

        /// <summary>
        /// Inside a transaction, counts the dependencies that belong to the same dependency group
        /// OID and uses that count as the priority. Example: a group with three dependencies gives
        /// Priority 3.
        /// </summary>
        private void SetDependencyPriority(ASCMDependency dependency)
        {
            _cdl.ExecuteInTransaction(uow => 
            {
                using (XPCollection<ASCMDependency> dependenciesPriorityCurrent = new XPCollection<ASCMDependency>(uow, new BinaryOperator("DependencyGroup", dependency.DependencyGroup.OID)))
                {
                    dependency.Priority = dependenciesPriorityCurrent.Count;
                }

                return true;
            });
        }

        private void btnAddDependencies_Click(object sender, EventArgs e)
        {
            LaunchDependencyWizard();
        }

        /// <summary>
        /// Creates an instance of the edit dependencies wizard
        /// and pases the dependency group object to it
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEditDependencies_Click(object sender, EventArgs e)
        {
            // Acts only when the "Dependencies" detail level has a focused data row.
            GridView parentGridView = gcDeploymentTypes.FocusedView as GridView;

            if(parentGridView.LevelName == "Dependencies" && parentGridView.FocusedRowHandle >= 0)
            {
                ASCMDependency focusedRow = (ASCMDependency)parentGridView.GetFocusedRow();

                DependencyEditControl dependencyEditDlg = new DependencyEditControl(focusedRow.DependencyGroup);
                dependencyEditDlg.ShowDialog();

                // Runs after the dialog closes, whatever result it returned, so any changes it
                // stored are shown again from the data store.
                ReloadDependencies(focusedRow.DependencyGroup);
            }
        }

        /// <summary>
        /// Reload the priority order and source from the datastore
        /// </summary>
        /// <param name="dependencyGroup">Dependency group</param>
        private void ReloadDependencies(ASCMDependencyGroup dependencyGroup)
        {
            // Each dependency object in the group is reloaded one by one so its priority and
            // source reflect what is stored.
            for (int i = 0; i < dependencyGroup.Dependency.Count; i++)
                dependencyGroup.Dependency[i].Reload();
        }
        #endregion
    }
}
