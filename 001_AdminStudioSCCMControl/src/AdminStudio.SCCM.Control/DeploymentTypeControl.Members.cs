using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace AdminStudio.SCCM.Control
{
    public partial class DeploymentTypeControl
    {
        /// <summary>
        /// Posts the open edit of the deployment type grids, saves the property values of the application's
        /// deployment types and releases the data sources.
        /// </summary>
        public void SaveDeploymentView()
        {
            if (_application == null)
                return;

            if (gcDeploymentTypes.FocusedView is GridView view)
            {
                view.PostEditor();
                view.UpdateCurrentRow();
            }

            foreach (ASCMDeploymentType deploymentType in _application.DeploymentTypes)
            {
                _cdl.SaveObjects(deploymentType.Programs);
                _cdl.SaveObjects(deploymentType.Supersedes);
                foreach (ASCMContent content in deploymentType.Contents)
                    _cdl.SaveObjects(content.Properties);
            }

            ReleaseDataSources();
        }

        /// <summary>
        /// Index in the application's deployment types of the deployment type shown in the row
        /// (the grid sorts and filters its rows), -1 when the row shows none.
        /// </summary>
        private int GetDeploymentTypeIndexInCollection(int rowHandle)
        {
            if (_application == null || !(gvDeploymentTypes.GetRow(rowHandle) is ASCMDeploymentTypeForUI row))
                return -1;

            return _application.DeploymentTypes.Select(dt => dt.Oid).ToList().IndexOf(row.Oid);
        }

        /// <summary>Fills the tab (relation) of the deployment type's detail with its rows.</summary>
        private void LoadProperties(ASCMDeploymentType deploymentType, string tabName, MasterRowGetChildListEventArgs e)
        {
            switch (tabName)
            {
                case "Content":
                    e.ChildList = deploymentType.Contents.Count > 0 ? deploymentType.Contents[0].Properties : null;
                    break;
                case "Programs":
                    e.ChildList = GetProgramProperties(deploymentType, false);
                    break;
                case "User Experience":
                    e.ChildList = GetProgramProperties(deploymentType, true);
                    break;
                case "Detection Method":
                    e.ChildList = deploymentType.DetectionMethods;
                    break;
                case "Requirements":
                    e.ChildList = deploymentType.Requirements;
                    break;
                case "Dependencies":
                    e.ChildList = deploymentType.DependencyList;
                    break;
                case "Supersedence":
                    e.ChildList = deploymentType.Supersedes;
                    break;
                case "Return Codes":
                    e.ChildList = deploymentType.Installer?.ReturnCodes;
                    break;
                case "Install Behavior":
                    e.ChildList = deploymentType.InstallBehaviors;
                    break;
            }
        }

        /// <summary>The program settings that ConfigMgr shows on a deployment type's User Experience tab.</summary>
        private static readonly string[] UserExperienceProperties = { "InstallBehaviour", "LogonRequirement", "ProgramVisibility", "EnforceBehaviour",
            "ExecuteTime", "MaxExecuteTime", "RequiresUserInteraction", "ProvisionForAllUsers" };

        /// <summary>The deployment type's program property values of the User Experience tab, or those of the Programs tab.</summary>
        private XPCollection<ASCMPropertyValue> GetProgramProperties(ASCMDeploymentType deploymentType, bool userExperience)
        {
            CriteriaOperator category = new InOperator("Property.Name", UserExperienceProperties);
            return _cdl.FindObjects<ASCMPropertyValue>(new BinaryOperator("DeploymentType", deploymentType) & (userExperience ? category : new NotOperator(category)));
        }

        /// <summary>
        /// Whether the requirements hold a default requirement of an Android (APK) deployment type: the import sets
        /// its conditions, the requirement wizard offers APKs only the ownership condition.
        /// </summary>
        private static bool ValidateApkRequirement(List<ASCMRequirement> requirements)
        {
            return requirements.Any(r => r?.DeploymentType != null && r.DeploymentType.PackageType == PackageType.Android && r.LogicalName != LogicalName.IOSOwnership);
        }

        /// <summary>Uninstall content as the install content: the uninstall content location takes the content location.</summary>
        private void SetupUnInstallContentLocation(GridView gridView, int rowHandle)
        {
            ASCMPropertyValue location = (gridView.DataSource as IEnumerable)?.OfType<ASCMPropertyValue>().FirstOrDefault(x => x.PropertyName == "Location");
            SetUnistallContentLocation(rowHandle + 1, location?.FormattedValue ?? string.Empty);
        }

        /// <summary>The tabs of the deployment type's detail follow its package's file extension (ISCMIDE.xml).</summary>
        private void gvDeploymentTypes_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            int index = GetDeploymentTypeIndexInCollection(e.RowHandle);
            _currentDeploymentTypeTabs = null;

            if (index >= 0)
            {
                string extension = Path.GetExtension(_application.DeploymentTypes[index].Package?.OriginalMsiFileName ?? string.Empty).TrimStart('.').ToLowerInvariant();
                _deploymentTypeTabs.TryGetValue(extension, out _currentDeploymentTypeTabs);
            }

            e.RelationCount = _currentDeploymentTypeTabs?.Count ?? 0;
        }

        private void gvDeploymentTypes_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            if (_currentDeploymentTypeTabs != null && e.RelationIndex >= 0 && e.RelationIndex < _currentDeploymentTypeTabs.Count)
                e.RelationName = _currentDeploymentTypeTabs[e.RelationIndex];
        }

        /// <summary>The tool buttons act on the focused tab: add where it is open, edit and delete where it has rows.</summary>
        private void gcDeploymentTypes_FocusedViewChanged(object sender, ViewFocusEventArgs e)
        {
            GridView view = e.View as GridView;
            string level = view?.LevelName;
            bool hasRows = view != null && view.RowCount > 0;

            btnAddDetectionMethods.Enabled = level == "Detection Method";
            btnEditDetectionMethods.Enabled = btnDeleteDetectionMethods.Enabled = level == "Detection Method" && hasRows;
            btnAddRequirement.Enabled = level == "Requirements";
            btnEditRequirement.Enabled = btnDeleteRequirement.Enabled = level == "Requirements" && hasRows;
            btnAddDependencies.Enabled = level == "Dependencies";
            tsbtnEditDependency.Enabled = btnDeleteDependencies.Enabled = level == "Dependencies" && hasRows;
            btnAddSupersedence.Enabled = level == "Supersedence";
            btnDeleteSupersedence.Enabled = level == "Supersedence" && hasRows;
            btnAddReturnCode.Enabled = level == "Return Codes";
            btnEditReturnCode.Enabled = btnDeleteReturnCode.Enabled = level == "Return Codes" && hasRows;
            EnableInstallBehavior(level == "Install Behavior");
            EnableInstallBehaviorEditors(level == "Install Behavior" && hasRows);
            tsbtnGroup.Enabled = tsbtnUnGroup.Enabled = false;
        }

        /// <summary>Editors of the content settings, by property (each look-up lists the values of the enum of its name).</summary>
        private void gvContent_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName != "Value" || !(sender is GridView gridView) || !(gridView.GetRow(e.RowHandle) is ASCMPropertyValue propertyValue))
                return;

            switch (propertyValue.PropertyName)
            {
                case "Location":
                    e.RepositoryItem = riContent;
                    break;
                case "OnFastNetwork":
                    e.RepositoryItem = riContentHandlingModeEdit;
                    break;
                case "OnSlowNetwork":
                    e.RepositoryItem = riOnSlowNetwork;
                    break;
                case "OnSlowNetworkMsi":
                    e.RepositoryItem = riOnSlowNetworkMsiExe;
                    break;
                case "RequireLoad":
                    e.RepositoryItem = riBoolEditDisabled;
                    break;
                case "UninstallContentSettings":
                    e.RepositoryItem = riContentUnInstallContentSettings;
                    break;
                case "UninstallContentLocation":
                    e.RepositoryItem = riUninstallContentButtonEdit;
                    break;
                default:
                    if (propertyValue.Property?.Type == typeof(bool).Name)
                        e.RepositoryItem = riBoolEdit;
                    break;
            }
        }

        /// <summary>Estimated and maximum run times are minutes within ConfigMgr's bounds.</summary>
        private void gvUserExp_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (!(sender is GridView gridView) || !(gridView.GetRow(e.RowHandle) is ASCMPropertyValue propertyValue))
                return;

            if (propertyValue.PropertyName == "MaxExecuteTime")
                ValidateExecuteTime(e, gridView, colUserExpPropertyValue, 720, 15);
            else if (propertyValue.PropertyName == "ExecuteTime")
                ValidateExecuteTime(e, gridView, colUserExpPropertyValue, 720, 0);
        }
    }
}
