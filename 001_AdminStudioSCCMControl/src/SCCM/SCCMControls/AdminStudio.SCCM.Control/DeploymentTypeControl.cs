/*
 * Part of a DevExpress user control for editing the deployment types of an SCCM application. It
 * handles events from the master deployment-type grid and its detail views: requirements, return
 * codes, detection methods, dependencies, supersedence, user experience, content and install
 * behavior. Most handlers read the focused detail view from gcDeploymentTypes. They find the
 * current deployment type by passing the focused row of gvDeploymentTypes through
 * GetDeploymentTypeIndexInCollection into _application.DeploymentTypes. Reads, saves and deletes
 * go through the shared data layer _cdl, and _detMethodGroups is a cache that is reloaded from it
 * when a lookup misses. Several handlers address rows by fixed position, such as row 6 or the row
 * just below the focused one, so they depend on the order of the property rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.CommonDialogs;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Dragging;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control.Properties;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Service;
using AdminStudio.SCCM.Service.Disconnected;
using AdminStudio.SCCM.Update.Tasks;
using AdminStudio.Utilities;

namespace AdminStudio.SCCM.Control
{
    public partial class DeploymentTypeControl : XtraUserControl
    {
        #region Methods

        /// <summary>
        /// Builds the bracket text shown around a detection method for grouping. Only groups
        /// belonging to the focused deployment type count. With isGroupStart it appends "(" for
        /// each group that detMethod opens, meaning it is that group's first member. Otherwise it
        /// appends ")" for each group it closes, meaning it is the last member. A method that opens
        /// two groups yields "((", and a method with no groups yields an empty string.
        /// </summary>
        private string GetGroupString(ASCMDetectionMethod detMethod, bool isGroupStart)
        {
            if (detMethod == null)
                throw new ArgumentNullException(nameof(detMethod));

            // The index comes from the focused row of the deployment-type grid, not from
            // detMethod, so the result depends on which deployment type is focused.
            int deploymentTypeIndex = GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle);

            StringBuilder str = new StringBuilder();

            if (detMethod.DetectionMethodGroups.Count > 0)
            {
                if (isGroupStart == true)
                {
                    for (int i = 0; i < detMethod.DetectionMethodGroups.Count; i++)
                    {
                        ASCMDetectionMethodGroup group = detMethod.DetectionMethodGroups[i];
                        // Matches cached group records that have the same GroupId and the focused
                        // deployment type; the query is deferred and runs again on each Count or
                        // ElementAt.
                        var groups = _detMethodGroups.Where(x => x.GroupId == group.GroupId && x.DeploymentType == _application.DeploymentTypes[deploymentTypeIndex]);

                        // A miss may mean the cache is stale, so every group record is reloaded
                        // from _cdl and the query repeated; if it is still empty, nothing is
                        // appended for this group.
                        if (!groups.Any())
                        {
                            _detMethodGroups = _cdl.FindObjects<ASCMDetectionMethodGroup>();
                            groups = _detMethodGroups.Where(x => x.GroupId == group.GroupId && x.DeploymentType == _application.DeploymentTypes[deploymentTypeIndex]);
                        }

                        // Membership order is the cache order, so "first member" means the first
                        // matching record in _detMethodGroups.
                        if (groups != null && groups.Count() != 0 && detMethod == groups.ElementAt(0).DetectionMethod)
                        {
                            str.Append("(");
                        }
                    }
                }
                else
                {
                    for (int i = 0; i < detMethod.DetectionMethodGroups.Count; i++)
                    {
                        ASCMDetectionMethodGroup group = detMethod.DetectionMethodGroups[i];
                        var groups = _detMethodGroups.Where(x => x.GroupId == group.GroupId && x.DeploymentType == _application.DeploymentTypes[deploymentTypeIndex]);

                        if (groups.Count() == 0)
                        {
                            _detMethodGroups = _cdl.FindObjects<ASCMDetectionMethodGroup>();
                            groups = _detMethodGroups.Where(x => x.GroupId == group.GroupId && x.DeploymentType == _application.DeploymentTypes[deploymentTypeIndex]);
                        }

                        // A group with a single member gets "(" from the start call and ")" from
                        // the end call, so it still shows as bracketed.
                        if (groups != null && groups.Count() != 0 && detMethod == groups.ElementAt(groups.Count() - 1).DetectionMethod)
                        {
                            str.Append(")");
                        }
                    }
                }
            }
            return str.ToString();
        }

        #endregion
     
        #region Event Handlers

        #region Execution Requirement Event handlers

        /// <summary>
        /// Edit and delete are only enabled while the requirements view has at least one row;
        /// sender is taken to be a GridView.
        /// </summary>
        private void gvRequirements_RowCountChanged(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;

            if (gridView.RowCount == 0)
            {
                btnDeleteRequirement.Enabled = false;
                btnEditRequirement.Enabled = false;
            }
            else
            {
                btnDeleteRequirement.Enabled = true;
                btnEditRequirement.Enabled = true;
            }
        }

        #endregion

        #region ReturnCode Event handlers

        private void gvReturnCodes_RowCountChanged(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;

            if (gridView.RowCount == 0)
            {
                btnDeleteReturnCode.Enabled = false;
                btnEditReturnCode.Enabled = false;
            }
            else
            {
                btnDeleteReturnCode.Enabled = true;
                btnEditReturnCode.Enabled = true;
            }
        }

        #endregion

        #region Detection Method Event handlers
        private void gvDetectionMethod_RowCountChanged(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;

            if (gridView.RowCount == 0)
            {
                btnDeleteDetectionMethods.Enabled = false;
                btnEditDetectionMethods.Enabled = false;

            }
            else
            {
                btnDeleteDetectionMethods.Enabled = true;
                btnEditDetectionMethods.Enabled = true;
            }
        }

        #endregion

        #region Dependencies Event handlers

        private void gvDependencies_RowCountChanged(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;

            if (gridView.RowCount == 0)
            {
                // The chained assignment sets both the delete button and the toolbar edit button
                // to the same state.
                btnDeleteDependencies.Enabled = tsbtnEditDependency.Enabled = false;
            }
            else
            {
                btnDeleteDependencies.Enabled = tsbtnEditDependency.Enabled = true;
            }
        }

        #endregion

        #region supersedence Event handlers

        /// <summary>
        /// Supersedence offers only a delete button here, so it is the only one toggled.
        /// </summary>
        private void gvSupersedence_RowCountChanged(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;

            if (gridView.RowCount == 0)
            {
                btnDeleteSupersedence.Enabled = false;
            }
            else
            {
                btnDeleteSupersedence.Enabled = true;
            }
        }
        #endregion

        #region GridControl Events

        /// <summary>
        /// A drop is accepted only when a column is dragged into the group panel; for any other
        /// target, or a non-column drag, DropInfo is not a ColumnPositionInfo and the drop is
        /// rejected.
        /// </summary>
        private void GridView_DragDropOver(object sender, DevExpress.XtraGrid.Views.Base.DragObjectOverEventArgs e)
        {
            ColumnPositionInfo colInfo = e.DropInfo as ColumnPositionInfo;
            e.DropInfo.Valid = (colInfo != null && colInfo.InGroupPanel);
        }

        /// <summary>
        /// Clears the cell's button rectangle for deployment types whose package flags report no
        /// detail view, so no expand button is drawn for rows that have nothing to expand.
        /// </summary>
        private void gvDeploymentTypes_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (!(sender is GridView gridView))
                return;

            GridCellInfo info = (GridCellInfo)e.Cell;

            int deploymentTypeIndex = GetDeploymentTypeIndexInCollection(e.RowHandle);
            ASCMDeploymentType deploymentType = _application.DeploymentTypes[deploymentTypeIndex];

            if (!deploymentType.Package.Flags.HasDetailView())
                info.CellButtonRect = Rectangle.Empty;
        }

        #endregion
     
        #region User Experience Event Handlers

        /// <summary>
        /// Chooses the editor for each Value cell of the user-experience grid from the row's
        /// property name; rows with other names keep the column's default editor. Other columns and
        /// negative row handles, such as group rows, are skipped.
        /// </summary>
        private void gvUserExp_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName != "Value" || e.RowHandle < 0)
                return;

            if (!(sender is GridView gridView))
                return;

            if (gridView.GetRow(e.RowHandle) is ASCMPropertyValue propertyValue)
            {
                if (propertyValue.Property.Name == "InstallBehaviour")
                    e.RepositoryItem = riInstallBehaviour;
                else if (propertyValue.Property.Name == "LogonRequirement")
                    e.RepositoryItem = riLogonRequirement;
                else if (propertyValue.Property.Name == "ProgramVisibility")
                    e.RepositoryItem = riProgramVisibility;
                else if (propertyValue.Property.Name == "EnforceBehaviour")
                    e.RepositoryItem = riEnforceBehaviour;
                else if (propertyValue.PropertyName == "ExecuteTime" || propertyValue.PropertyName == "MaxExecuteTime")
                    e.RepositoryItem = riNumericSpinEdit;
                else if (propertyValue.PropertyName == "RequiresUserInteraction")
                    e.RepositoryItem = riBoolReqUserInteraction;
                else if (propertyValue.PropertyName == "ProvisionForAllUsers")
                {
                    // An empty ProvisionForAllUsers value is set to "False" so the check editor
                    // starts in a defined state.
                    e.RepositoryItem = riBoolProvisionForAllUsers;

                    if (string.IsNullOrEmpty(propertyValue.FormattedValue))
                        propertyValue.FormattedValue = bool.FalseString;
                }
            }
        }

        /// <summary>
        /// A double-click on a row or cell of the virtual-environment grid opens that App-V
        /// environment's properties dialog. The dialog is titled "&lt;name&gt; Properties" and is
        /// disposed when it closes; clicks on headers or empty space do nothing.
        /// </summary>
        private void gvVirtualEnvironments_DoubleClick(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo((e as MouseEventArgs).Location);
            if (info.InRow || info.InRowCell)
            {
                if (view.FocusedRowHandle >= 0)
                {
                    ASCMAppVEnv appveEnv = (ASCMAppVEnv)view.GetRow(view.FocusedRowHandle);

                    using (AppvEnvironMentForm appvEnvironMentForm = new AppvEnvironMentForm(_cdl, appveEnv))
                    {
                        appvEnvironMentForm.Text = appveEnv.AppVEnvName + " Properties";
                        appvEnvironMentForm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the cell as text, treats empty as 0 and converts the rest to an int. A value
        /// outside minVal..maxVal marks the row invalid and puts the message on the "Value" column,
        /// whatever colName is. With min 0 and max 120, "150" fails with "The value must be between
        /// 0 and 120".
        /// </summary>
        private static void ValidateExecuteTime(ValidateRowEventArgs e, GridView userExperienceView, GridColumn colName, int maxVal, int minVal)
        {
            string strFieldValueToBeValidated = userExperienceView.GetRowCellValue(e.RowHandle, colName).ToString();
            int fieldValue = string.IsNullOrEmpty(strFieldValueToBeValidated) ? 0 : Convert.ToInt32(strFieldValueToBeValidated);
            if (!(fieldValue <= maxVal && fieldValue >= minVal))
            {
                e.Valid = false;
                string errorMsg = String.Format("The value must be between {0} and {1}", minVal, maxVal);
                userExperienceView.SetColumnError(userExperienceView.Columns["Value"], errorMsg);
            }
        }

        /// <summary>
        /// NoAction suppresses the grid's own error dialog, so the column error set during
        /// validation is the only feedback shown.
        /// </summary>
        private void gvUserExp_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
        }

        /// <summary>
        /// EditValueChanging fires before the new value is committed, so the dependent
        /// user-interaction row is updated from the pending value.
        /// </summary>
        private void riLogonRequirement_EditValueChanging(object sender, ChangingEventArgs e)
        {
            SetReqUserInteraction(e.NewValue.ToString());
        }

        /// <summary>
        /// Writes value into the "Value" cell at rowHandleIndex, but only when the focused detail
        /// view's Name equals gridView; otherwise it does nothing. The whole data-source list is
        /// then saved through _cdl when it is an IList&lt;ASCMPropertyValue&gt;.
        /// </summary>
        private void SetRowValueByIndex(string gridView, int rowHandleIndex, string value)
        {
            GridView userExperienceView = gcDeploymentTypes.FocusedView as GridView;
            if (userExperienceView.Name != gridView)
                return;

            userExperienceView.SetRowCellValue(rowHandleIndex, "Value", value);
            if (userExperienceView.DataSource is IList<ASCMPropertyValue> dataSource)
                _cdl.SaveObjects(dataSource);
        }

        /// <summary>
        /// Enum.Parse throws for a name that LogonRequirement does not define. For Null, the
        /// user-interaction editor is read-only exactly when _isUser is set. For False and True,
        /// row 6 of gvUserExp is set to "False" and the editor is locked.
        /// </summary>
        private void SetReqUserInteraction(string logonRequirement)
        {
            if (Enum.Parse(typeof(LogonRequirement), logonRequirement) is LogonRequirement result)
            {
                switch (result)
                {
                    case LogonRequirement.Null:
                        riBoolReqUserInteraction.ReadOnly = _isUser;
                        break;

                    case LogonRequirement.False:
                        SetRowValueByIndex("gvUserExp", 6, bool.FalseString);
                        riBoolReqUserInteraction.ReadOnly = true;                        
                        break;

                    case LogonRequirement.True:
                        SetRowValueByIndex("gvUserExp", 6, bool.FalseString);
                        riBoolReqUserInteraction.ReadOnly = true;
                        break;
                }
            }
        }

        #endregion

        #region Content Event Handlers

        /// <summary>
        /// Cancels editing of the Uninstall checkbox for rows that isDisabled rejects; other
        /// columns are never blocked.
        /// </summary>
        private void gvSupersedence_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            GridView view = sender as GridView;
            if (view == null || view.FocusedColumn.FieldName != "Uninstall")
                return;

            if (isDisabled(view, view.FocusedRowHandle))
                e.Cancel = true;
        }

        /// <summary>
        /// App Store rows are disabled when the old deployment type text contains "[iOS]". For
        /// other sources, a row is disabled when the superseded package's flags equal IsSmsxPackage
        /// exactly, and a null superseded package leaves it enabled. The test is equality, so flags
        /// combining IsSmsxPackage with others do not match.
        /// </summary>
        private bool isDisabled(GridView view, int rowHandle)
        {
            ASCMSupercedence supercedence = view.GetRow(rowHandle) as ASCMSupercedence;

            switch (supercedence.Source)
            {
                case PackageSource.AppStore:
                    if (supercedence.OldDeploymentType.Contains("[iOS]"))
                        return true;

                    break;

                default:
                    if (supercedence.SupercededPackage != null)
                        if (supercedence.SupercededPackage.Flags == PackageFlags.IsSmsxPackage)
                            return true;

                    break;
            }

            return false;
        }

        /// <summary>
        /// Acts only for App-V packages, where the original file extension is "sft", compared
        /// without case after the dot is trimmed; a null extension becomes empty. _deploymentType
        /// takes precedence over the focused grid row.
        /// </summary>
        private void riOnSlowNetwork_EditValueChanged(object sender, EventArgs e)
        {
            ASCMDeploymentType selectedDeploymentType = _deploymentType != null ? _deploymentType : _application.DeploymentTypes[GetDeploymentTypeIndexInCollection(this.gvDeploymentTypes.FocusedRowHandle)];
            string extension = (Path.GetExtension(selectedDeploymentType.Package.OriginalMsiFileName) ?? string.Empty).TrimStart('.');

            if (extension.EqualsIgnoreCase("sft") && gcDeploymentTypes.FocusedView is ColumnView gv)
            {
                // Closing the editor and updating the row commits the new slow-network value
                // before SetAppVLoadContent reads it back from the content properties.
                gv.CloseEditor();
                gv.UpdateCurrentRow();

                SetAppVLoadContent(selectedDeploymentType);
            }
        }

        /// <summary>
        /// Reads OnSlowNetwork and then OnFastNetwork from the first content entry. When both are
        /// "DownloadContentForStreaming", the bool editor is locked and row 6 of gvContent is
        /// forced to "False". In every other case the editor is unlocked.
        /// </summary>
        private void SetAppVLoadContent(ASCMDeploymentType deploymentType)
        {
            var onSlow = deploymentType.Contents[0].Properties.First(x => x.PropertyName.Equals("OnSlowNetwork")).Value;

            if (onSlow.Equals("DownloadContentForStreaming"))
            {
                var onFast = deploymentType.Contents[0].Properties.First(x => x.PropertyName.Equals("OnFastNetwork")).Value;

                if (onFast.Equals("DownloadContentForStreaming"))
                {
                    riBoolEditDisabled.ReadOnly = true;
                    SetRowValueByIndex(gvContent.Name, 6, bool.FalseString);
                    return;
                }
            }
            riBoolEditDisabled.ReadOnly = false;
        }

        /// <summary>
        /// Validates only the SourceUpdateProductCode row, and lets empty values through.
        /// Guid.TryParse accepts forms with or without braces and hyphens, while "abc" is rejected
        /// with "Specify a valid GUID".
        /// </summary>
        private void gvPrograms_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            object row = (sender as GridView)?.GetFocusedRow();
            if (row == null)
                return;

            if (!(row is ASCMPropertyValue propertyValue))
                return;

            string value = e.Value?.ToString();
            if (string.IsNullOrEmpty(value))
                return;

            if (string.Equals(propertyValue.PropertyName, "SourceUpdateProductCode"))
            {
                if (!Guid.TryParse(value, out Guid result))
                {
                    e.Valid = false;
                    e.ErrorText = "Specify a valid GUID";
                    return;
                }
            }
        }
        /// <summary>
        /// Reacts to a change of the uninstall-content setting; an unparseable value leaves res at
        /// the enum's default. The first two cases clear the row directly below the focused one,
        /// taken to be the uninstall location row. The third passes the focused row itself to
        /// SetupUnInstallContentLocation.
        /// </summary>
        private void riContentUnInstallcontentsettings_EditValueChanged(object sender, EventArgs e)
        {
            if (!(gcDeploymentTypes.FocusedView is GridView gridView))
                return;

            if (!(sender is LookUpEdit unInstallContentSettings))
                return;

            Enum.TryParse(Convert.ToString(unInstallContentSettings.EditValue), out UnInstallContentSettings res);
            riUninstallContentButtonEdit.ReadOnly = true;
            switch (res)
            {
                case UnInstallContentSettings.UseThesePackageContent:
                    SetRowValueByIndex(gvContent.Name, (gridView.FocusedRowHandle + 1), string.Empty);
                    riUninstallContentButtonEdit.ReadOnly = true;
                    break;

                case UnInstallContentSettings.CliendCacheDataOnly:
                    SetUnistallContentLocation(gridView.FocusedRowHandle + 1, string.Empty);
                    break;

                case UnInstallContentSettings.NoContentIsDownloadedNeccessary:
                    SetupUnInstallContentLocation(gridView, gridView.FocusedRowHandle);
                    break;
            }
        }

        /// <summary>
        /// Locks the folder-browse editor before writing; the write only happens while gvContent is
        /// the focused view, as SetRowValueByIndex requires.
        /// </summary>
        private void SetUnistallContentLocation(int currentRow, string value)
        {
            riUninstallContentButtonEdit.ReadOnly = true;
            SetRowValueByIndex(gvContent.Name, currentRow, value);
        }
        #endregion

        #region Button Click Events

        #region Install Behavior Event Handlers

        /// <summary>
        /// Sets add, edit and delete together.
        /// </summary>
        private void EnableInstallBehavior(bool enable)
        {
            btnAddInstallBehavior.Enabled = enable;
            btnEditInstallBehavior.Enabled = enable;
            btnDeleteInstallBehavior.Enabled = enable;
        }

        /// <summary>
        /// Sets edit and delete but leaves add unchanged, so adding stays possible when no behavior
        /// is selected.
        /// </summary>
        private void EnableInstallBehaviorEditors(bool enable)
        {
            btnEditInstallBehavior.Enabled = enable;
            btnDeleteInstallBehavior.Enabled = enable;
        }

        /// <summary>
        /// Opens the install-behavior dialog for the deployment type focused in the master grid.
        /// </summary>
        private void btnAddInstallBehavior_Click(object sender, EventArgs e)
        {
            new InstallBehaviorControl(SelectedDeploymentType).ShowDialog();
        }

        /// <summary>
        /// Acts only when the focused detail view is the "Install Behavior" level and a data row is
        /// focused. The existing behavior is loaded into the dialog before it is shown.
        /// </summary>
        private void btnEditInstallBehavior_Click(object sender, EventArgs e)
        {
            if (!(gcDeploymentTypes.FocusedView is GridView view && view.LevelName == "Install Behavior"))
                return;
 
            if (view.FocusedRowHandle < 0)
                return;

            ASCMInstallBehavior installBehavior = view.GetRow(view.FocusedRowHandle) as ASCMInstallBehavior;
            if (installBehavior == null)
                return;

            using (InstallBehaviorControl installBehaviorControl = new InstallBehaviorControl(SelectedDeploymentType))
            {
                installBehaviorControl.LoadInstallBehavior(installBehavior);
                installBehaviorControl.ShowDialog();
            }
        }

        /// <summary>
        /// Deletes the focused install behavior only after the user answers Yes; any other answer,
        /// or a row that is not an ASCMInstallBehavior, changes nothing.
        /// </summary>
        private void btnDeleteInstallBehavior_Click(object sender, EventArgs e)
        {
            if (!(gcDeploymentTypes.FocusedView is GridView view && view.LevelName == "Install Behavior"))
                return;

            if (view.FocusedRowHandle < 0)
                return;

            if (DialogResult.Yes != MessageBox.Show(Resources.Msg_Err_Del_InstallBehavior, Resources.Msg_Cap_Del_InstallBehavior, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation))
                return;

            var row = view.GetRow(view.FocusedRowHandle);

            if (row is ASCMInstallBehavior installBehavior)
                installBehavior.Delete();
        }

        /// <summary>
        /// Evaluated on each access, so it follows the focused row of the master grid.
        /// </summary>
        private ASCMDeploymentType SelectedDeploymentType => _application.DeploymentTypes[GetDeploymentTypeIndexInCollection(gvDeploymentTypes.FocusedRowHandle)];
        #endregion

        #region Content Event Handlers

        /// <summary>
        /// Lets the user pick an uninstall content folder and stores it in the focused row. A local
        /// pick such as C:\apps yields a non-UNC Uri and is silently ignored, while \\server\share
        /// is kept.
        /// </summary>
        private void riUninstallContentButtonEdit_Clicked(object sender, EventArgs e)
        {
            XtraFolderBrowserDialog folderBrowserDialog = new XtraFolderBrowserDialog();
            folderBrowserDialog.DialogStyle = FolderBrowserDialogStyle.Wide;
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;

            string folderPath = folderBrowserDialog.SelectedPath;

            Uri uncPath = new Uri(folderPath);
            if (!uncPath.IsUnc)
                return;

            if (!(gcDeploymentTypes.FocusedView is GridView gridView))
                return;

            SetUnistallContentLocation(gridView.FocusedRowHandle, folderPath);
        }

        /// <summary>
        /// When focus lands on UninstallContentLocation and the row above holds
        /// UseThesePackageContent, the browse handler is attached. Removing it first keeps exactly
        /// one subscription, so repeated focusing does not open several dialogs.
        /// </summary>
        private void gvContent_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (!(sender is GridView gridView))
                return;

            if ((gridView.GetRow(e.FocusedRowHandle) as ASCMPropertyValue).Property.Name == "UninstallContentLocation")
            {
                if ((gridView.GetRow(e.FocusedRowHandle - 1) as ASCMPropertyValue).FormattedValue == UnInstallContentSettings.UseThesePackageContent.ToString())
                {
                    riUninstallContentButtonEdit.Click -= riUninstallContentButtonEdit_Clicked;
                    riUninstallContentButtonEdit.Click += riUninstallContentButtonEdit_Clicked;
                }
            }
        }

        #endregion

        /// <summary>
        /// Removes every group record whose DetectionMethod equals detMethod, matched by an
        /// equality criterion on that property.
        /// </summary>
        private void DeleteDetectionMethodGroups(ASCMDetectionMethod detMethod)
        {
            var groups = _cdl.FindObjects<ASCMDetectionMethodGroup>(new BinaryOperator("DetectionMethod", detMethod));
            _cdl.DeleteObjects(groups);
        }

        /// <summary>
        /// Checks Location and UninstallContentLocation rows; other rows pass. The value must be an
        /// absolute UNC URI, so "\\server\share\app" passes while "C:\apps" or relative text fails.
        /// The row checked is the focused row, and the previous row is found from e.RowHandle.
        /// </summary>
        private void GvContent_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView gv = sender as GridView;
            ASCMPropertyValue proValue = gv?.GetFocusedRow() as ASCMPropertyValue;

            if (proValue == null)
                return;

            if (proValue.Property.Name != "UninstallContentLocation" && proValue.Property.Name != "Location")
                return;

            // An uninstall location below a CliendCacheDataOnly setting is not checked, because
            // that setting clears the location.
            if ((gv.GetRow(e.RowHandle - 1) as ASCMPropertyValue)?.FormattedValue == UnInstallContentSettings.CliendCacheDataOnly.ToString() && proValue.Property.Name != "Location")
                return;

            if (!Uri.TryCreate(proValue.FormattedValue, UriKind.Absolute, out Uri uncPath) || !uncPath.IsUnc)
            {
                e.Valid = false;
                e.ErrorText = "Please enter valid UNC path";
            }
            else
            {
                // A valid Location is copied into the UninstallContentLocation row when one
                // exists, and the grid is refreshed so the copy shows.
                if (proValue.Property.Name == "Location")
                {
                    if (gv.DataSource is IList<ASCMPropertyValue> dataSource)
                    {
                        ASCMPropertyValue uninstallContentLocation = dataSource.FirstOrDefault(x => x.PropertyName == "UninstallContentLocation");
                        if (uninstallContentLocation != null)
                            uninstallContentLocation.FormattedValue = proValue.FormattedValue;
                    }
                    gv.RefreshData();
                }
            }
        }

        #endregion

        #endregion

        /// <summary>
        /// Releases the designer-created components only on an explicit dispose, then lets the base
        /// control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
