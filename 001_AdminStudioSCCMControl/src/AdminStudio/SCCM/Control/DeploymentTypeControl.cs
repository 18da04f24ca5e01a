/*
 * A WinForms user control that lists an application's deployment types in a DevExpress master grid
 * and shows detail tabs for each one, with the set of tabs depending on the package type. The
 * constructor reads a file-extension-to-tab-names map from an XML file beside the assembly. It
 * then wires the master-row events so that the tab names in _currentDeploymentTypeTabs pick each
 * detail's default view and its child data. Master row handles are turned into indexes of
 * _application.DeploymentTypes through GetDeploymentTypeIndexInCollection before priority edits or
 * new detection methods are saved. The selected install behaviour filters the logon requirement
 * choices and sets the user interaction row of the user experience grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Reflection;
using System.IO;
using DevExpress.Utils;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Card.ViewInfo;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.Xpo;

using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider.XML;
using AdminStudio.DataLayer;
using AdminStudio.Logger;
using AdminStudio.ApplicationFramework.UsageTracking;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Model.Disconnected;
using AdminStudio.SCCM.Integrator;
using AdminStudio.SCCM.Service;

namespace AdminStudio.SCCM.Control
{
    public partial class DeploymentTypeControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Source of the DeploymentTypes list that every grid handler indexes into; the handlers
        /// dereference it without a null check, so it must be set before the grid raises row,
        /// filter or detail events.
        /// </summary>
        private ASCMApplication _application;
        private ASCMDeploymentType _deploymentType;

        private Dictionary<string, Color> _depGroupDictionary = new Dictionary<string, Color>();
        /// <summary>
        /// Maps a file extension to its ordered tab names; filled once by LoadDeploymentTypeTabs,
        /// and all extensions of one PackageType element share the same list instance.
        /// </summary>
        private Dictionary<string, List<string>> _deploymentTypeTabs = new Dictionary<string, List<string>>();

        /// <summary>
        /// When -1, the master grid keeps its default filtering; any other value makes
        /// gvDeploymentTypes_CustomRowFilter show only the deployment type whose Oid equals it.
        /// </summary>
        private int _deploymentTyeId;

        private const int _viewCount = 9;
        /// <summary>
        /// Passed to DeploymentTypeMessageProvider when building the tooltip for a Programs value
        /// cell.
        /// </summary>
        private bool _isLegacy;
        /// <summary>
        /// Reset on every SetLogonRequirement call and left true only when the execution context
        /// parses to User.
        /// </summary>
        private bool _isUser;

        private PackageType _viewSwitch;
        private XPCollection<ASCMDetectionMethodGroup> _detMethodGroups;

        /// <summary>
        /// Ordered tab names for the deployment type being shown; the master grid's relation index
        /// is used as a position in this list, so its order decides which tab maps to which
        /// relation, and null disables the default-view and child-list handlers.
        /// </summary>
        private List<string> _currentDeploymentTypeTabs;
        /// <summary>
        /// Used to persist the user experience property values after the default logon requirement
        /// is written.
        /// </summary>
        private ClientDataLayer _cdl;

        private IContainer components;
        public GridControl gcDeploymentTypes;
        private GridView gvContent;
        private GridColumn colContentPropertyName;
        private GridColumn colContentPropertyValue;
        private GridView gvPrograms;
        private GridView gvReturnCodes;
        private GridColumn colProgramsPropertyName;
        private GridColumn colProgramsPropertyValue;
        private GridView gvDetectionMethod;
        private GridColumn colDMConnector;
        private RepositoryItemComboBox riAndOrEdit;
        private GridColumn colDMDetectionClause;
        private GridView gvRequirements;
        private RepositoryItemLookUpEdit riRequirementsOperatorEdit;
        private GridView gvDependencies;
        private GridColumn colDepName;
        private GridColumn collDepApp;
        private GridColumn colDepTechnology;
        private GridColumn colDepAutoInstall;
        private RepositoryItemComboBox riAutoInstallTrueFalse;
        private GridView gvSupersedence;
        private GridColumn colApplicationName;
        private GridColumn colOldDT;
        private GridColumn colReplacementDT;
        private GridColumn colUnistall;
        private RepositoryItemComboBox rUninstallTrueFalse;
        private GridView gvDeploymentTypes;
        private GridColumn colPriority;
        private GridColumn colName;
        private GridColumn colType;
        private RepositoryItemComboBox riBoolEdit;
        private RepositoryItemLookUpEdit riContentHandlingModeEdit;
        private RepositoryItemLookUpEdit riContentUnInstallContentSettings;
        private RepositoryItemLookUpEdit riOnSlowNetwork;
        private RepositoryItemLookUpEdit riInstallBehaviour;
        private RepositoryItemLookUpEdit riEnforceBehaviour;
        private RepositoryItemLookUpEdit riLogonRequirement;
        private RepositoryItemLookUpEdit riProgramVisibility;
        private RepositoryItemButtonEdit riProductCodeButtonEdit;
        private RepositoryItemCheckedComboBoxEdit riOperatingSystem;
        private ToolStrip toolStrip1;
        private ToolStripButton btnAddDetectionMethods;
        private ToolStripButton btnDeleteDetectionMethods;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnAddDependencies;
        private ToolStripButton tsbtnEditDependency;
        private ToolStripButton btnDeleteDependencies;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnAddSupersedence;
        private ToolStripButton btnDeleteSupersedence;
        private ToolStripButton btnEditDetectionMethods;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnAddRequirement;
        private GridColumn grdCondition;
        private GridColumn grdOperator;
        private GridColumn grdValue;
        private GridColumn grdCategory;
        private GridColumn grdDrive;
        private ToolStripButton btnDeleteRequirement;
        private ToolStripButton btnEditRequirement;
        private GridColumn colSource;
        private GridColumn colSupersedenceSource;
        private ToolStripButton tsbtnGroup;
        private ToolStripButton tsbtnUnGroup;
        private ToolStripSeparator toolStripSeparator4;
        private GridColumn colDMGroupStart;
        private GridColumn colDMGroupEnd;
        private RepositoryItemLookUpEdit riOnSlowNetworkMsiExe;
        private GridColumn colReturnCodeValue;
        private GridColumn colReturnCodeCodeType;
        private GridColumn colReturnCodeName;
        private GridColumn colReturnCodeDescription;
        private ToolStripButton btnAddReturnCode;
        private ToolStripButton btnEditReturnCode;
        private ToolStripButton btnDeleteReturnCode;
        private ToolStripSeparator toolStripSeparator5;
        private GridColumn colValue;
        private GridColumn colCodeType;
        private GridColumn colNameRC;
        private GridColumn colDescription;
        private GridView gvUserExp;
        private GridColumn colUserExpPropertyName;
        private GridColumn colUserExpPropertyValue;
        private GridView gvVirtualEnvironments;
        private GridColumn gColEnvName;
        private GridView gvDetMetAppx;
        private GridView gvFrmWrk;
        private GridColumn property;
        private GridColumn value;
        private GridColumn name;
        private GridColumn minVersion;
        private GridColumn architecture;
        private GridColumn includedWith;
        private RepositoryItemSpinEdit riNumericSpinEdit;
        private RepositoryItemComboBox riBoolReqUserInteraction;
        private RepositoryItemComboBox riBoolProvisionForAllUsers;
        private RepositoryItemTextEdit riContent;
        private RepositoryItemComboBox riBoolEditDisabled;
        private RepositoryItemTextEdit riCommandlines;
        private RepositoryItemTextEdit riUnistallContentLocation;
        private RepositoryItemButtonEdit riUninstallContentButtonEdit;
        private ToolTipController toolTipController1;
        private GridView gvPublishing;
        private GridColumn checkEdit;
        private GridColumn gridColumnName;
        private GridColumn gridColumnVersion;
        private FolderBrowserDialog folderDlg;
        private GridColumn gridColumnTarget;
        private ToolStripButton btnAddInstallBehavior;
        private ToolStripButton btnEditInstallBehavior;
        private GridView gvInstallBehavior;
        private GridColumn gcInstallBehaviorName;
        private GridColumn gcInstallBehaviorDisplayName;
        private ToolStripButton btnDeleteInstallBehavior;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tsbtnPriority;
        private RepositoryItemLookUpEdit riIntuneInstallBehaviour;
        private RepositoryItemLookUpEdit riDeviceRestartBehaviour;

        #region Constructors

        public DeploymentTypeControl()
        {
            // Must run first, because every following line dereferences controls, views and
            // editors that it creates.
            InitializeComponent();

            // Fills _deploymentTypeTabs before any master-row handler is attached, so tab lookups
            // never see a half-built map.
            LoadDeploymentTypeTabs();

            // To remove the DevExpress Navigation Panel
            this.gcDeploymentTypes.UseEmbeddedNavigator = false;

            // Disabling the Group panel for gvDeploymentTypes
            this.gvDeploymentTypes.OptionsView.ShowGroupPanel = false;
            // Only the relations predefined in the LevelTree are shown, and those are the nodes
            // that gvDeploymentTypes_MasterRowGetLevelDefaultView looks up by tab name.
            this.gcDeploymentTypes.ShowOnlyPredefinedDetails = true;

            // deployment types ToolTip
            this.gcDeploymentTypes.ToolTipController.GetActiveObjectInfo += ToolTipController_GetActiveObjectInfo;

            this.gvContent.OptionsView.ShowGroupPanel = false;

            this.gvPrograms.OptionsView.ShowGroupPanel = false;
            this.gvPrograms.CustomRowCellEdit += gvPrograms_CustomRowCellEdit;

            this.gvUserExp.OptionsView.ShowGroupPanel = false;

            this.gvDetectionMethod.OptionsView.ShowGroupPanel = false;

            this.gvRequirements.OptionsView.ShowGroupPanel = false;

            this.gvDependencies.OptionsView.ShowGroupPanel = false;

            this.gvSupersedence.OptionsView.ShowGroupPanel = false;

            // Allow Empty row for Detail view
            this.gvDeploymentTypes.OptionsDetail.AllowExpandEmptyDetails = true;


            //Event which controls the which relation (tab) to show for the master row
            this.gvDeploymentTypes.MasterRowGetChildList += gvDeploymentTypes_MasterRowGetChildList;

            // Together with the child-list handler above, these events let the tab set of the
            // current deployment type drive the master row's relations.
            this.gvDeploymentTypes.MasterRowGetRelationName += gvDeploymentTypes_MasterRowGetRelationName;

            this.gvDeploymentTypes.MasterRowGetRelationCount += gvDeploymentTypes_MasterRowGetRelationCount;

            this.gvDeploymentTypes.MasterRowGetLevelDefaultView += gvDeploymentTypes_MasterRowGetLevelDefaultView;

            // Allow Empty row for Detail view
            this.gvDeploymentTypes.MasterRowEmpty += gvDeploymentTypes_MasterRowEmpty;
            // Copies an edited priority from the UI row back to the persisted deployment type.
            this.gvDeploymentTypes.RowUpdated += gvDeploymentTypes_RowUpdated;
            // Restricts the master grid to a single deployment type whenever _deploymentTyeId is
            // not -1.
            this.gvDeploymentTypes.CustomRowFilter += gvDeploymentTypes_CustomRowFilter;  
            this.gcDeploymentTypes.FocusedViewChanged += gcDeploymentTypes_FocusedViewChanged;

            // Changing the install behaviour re-filters the logon requirement choices and resets
            // the user interaction row.
            riInstallBehaviour.EditValueChanged += riInstallBehaviour_EditValueChanged;
            // Keeps the install behaviour editors enabled only while that grid has rows.
            this.gvInstallBehavior.RowCountChanged += gvInstallBehavior_RowCountChanged;

            // Links newly added detection methods to the focused deployment type's installer and
            // package.
            this.gvDetectionMethod.RowUpdated += gvDetectionMethod_RowUpdated;

            this.gvContent.CustomRowCellEdit += gvContent_CustomRowCellEdit;

            // All dependency, detection method, supersedence, requirement, grouping, return code
            // and install behaviour actions start disabled.
            btnAddDependencies.Enabled = false;
            btnDeleteDependencies.Enabled = false;
            tsbtnEditDependency.Enabled = false;

            btnAddDetectionMethods.Enabled = false;
            btnEditDetectionMethods.Enabled = false;
            btnDeleteDetectionMethods.Enabled = false;

            btnAddSupersedence.Enabled = false;
            btnDeleteSupersedence.Enabled = false;

            btnAddRequirement.Enabled = false;
            btnEditRequirement.Enabled = false;
            btnDeleteRequirement.Enabled = false;

            tsbtnGroup.Enabled = false;
            tsbtnUnGroup.Enabled = false;

            btnAddReturnCode.Enabled = false;
            btnEditReturnCode.Enabled = false;
            btnDeleteReturnCode.Enabled = false;

            EnableInstallBehavior(false);

            // Only the dependency name column merges, so consecutive rows with the same name show
            // as one cell while their other columns stay separate.
            this.gvDependencies.OptionsView.AllowCellMerge = true;
            colDepName.OptionsColumn.AllowMerge = DefaultBoolean.True;
            collDepApp.OptionsColumn.AllowMerge = DefaultBoolean.False;
            colDepTechnology.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colDepAutoInstall.OptionsColumn.AllowMerge = DefaultBoolean.False;
            this.colSource.OptionsColumn.AllowMerge = DefaultBoolean.False;

            #region ProductCode Button

            // The product code button opens an MSI picker and writes that package's ProductCode
            // into the SourceUpdateProductCode property.
            this.riProductCodeButtonEdit.ButtonClick += ProductCodeBrowse_Clicked;

            #endregion ProductCode Button

            folderDlg.Description = Properties.Resources.Folder_Dialog;
        }

        private void gvInstallBehavior_RowCountChanged(object sender, EventArgs e)
        {
            // With a null or non-GridView sender, the null-conditional result is null, and null !=
            // 0 is true, so the editors are enabled.
            EnableInstallBehaviorEditors((sender as GridView)?.RowCount != 0);
        }

        private void ToolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // The hint is only offered in the Programs detail grid, identified by comparing view
            // names.
            GridView focusedView = this.gcDeploymentTypes.FocusedView as GridView;
            if (focusedView == null || focusedView.Name != gvPrograms.Name)
            {
                return;
            }

            GridHitInfo hitInfo = focusedView.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo == null)
            {
                return;
            }

            // Only cells of the Value column can carry the context image that triggers the hint.
            if (hitInfo.HitTest == GridHitTest.RowCell && hitInfo.Column.FieldName == "Value")
            {
                GridViewInfo viewInfo = gvPrograms.GetViewInfo() as GridViewInfo;
                if (viewInfo == null)
                {
                    return;
                }

                GridCellInfo cellInfo = viewInfo.GetGridCellInfo(hitInfo);
                TextEditViewInfo editViewInfo = cellInfo.ViewInfo as TextEditViewInfo;

                Point point = e.ControlMousePosition;
                // Makes the mouse position relative to the cell, because ContextImageBounds is
                // tested in cell coordinates; a pointer at (250,40) over a cell at (200,30)
                // becomes (50,10).
                point.Offset(-cellInfo.Bounds.X, -cellInfo.Bounds.Y);

                if (editViewInfo != null && editViewInfo.ContextImageBounds.Contains(point))
                {
                    toolTipController1.ShowHint(DeploymentTypeMessageProvider.GetToolTipMessage(editViewInfo, _isLegacy));
                    // Keeps the hint open while the pointer is over it, so the user can read or
                    // select its text.
                    toolTipController1.KeepWhileHovered = true;
                }
            }
        }

        private void LoadDeploymentTypeTabs()
        {
            // Reads ISCMIDE.xml from the executing assembly's folder; if it cannot be loaded, the
            // map stays empty and no deployment type gets tabs from it.
            XDocument config = XMLHelper.LoadXML(Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "ISCMIDE.xml"));
            if (config == null)
            {
                return;
            }

            foreach (XElement packageTypeElement in config.Descendants("PackageType"))
            {
                try
                {
                    // The ext attribute is split on commas without trimming, so "msi,mst"
                    // registers the keys "msi" and "mst", while "msi, mst" would register " mst"
                    // with a leading space.
                    string[] extensions = packageTypeElement.Attribute("ext").Value != null ? packageTypeElement.Attribute("ext").Value.Split(',') : null;
                    if (extensions != null && extensions.Count() > 0)
                    {
                        // Collects the name attribute of each Tab under any SCCM descendant, in
                        // document order, which later becomes the relation order.
                        List<string> tabs = packageTypeElement.Descendants("SCCM")
                            .SelectMany(packageType => packageType.Elements("Tab"), (packageType, tab) => tab.Attribute("name").Value)
                            .ToList();

                        foreach (string extension in extensions)
                        {
                            // If two PackageType elements list the same extension, the first one
                            // read keeps it and later ones are ignored.
                            if (!_deploymentTypeTabs.ContainsKey(extension))
                            {
                                _deploymentTypeTabs.Add(extension, tabs);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An element without an ext attribute, or a Tab without a name, throws inside
                    // the try; the error is logged and that PackageType adds no keys, while the
                    // remaining elements are still processed.
                    Logging.logger.Error(ex);
                }
            }
        }

        private void riInstallBehaviour_EditValueChanged(object sender, EventArgs e)
        {
            // The lookup's display text is used as an ExecutionContextType name.
            var riInstallBehavior = sender as LookUpEdit;
            SetLogonRequirement(riInstallBehavior.Text);
        }

        private void SetLogonRequirement(string executionContextType)
        {
            // Enum.Parse is case-sensitive here and throws for text that is not a member name, so
            // the lookup's display texts must match the enum names exactly.
            var obj = (ExecutionContextType) Enum.Parse(typeof (ExecutionContextType), executionContextType);

            _isUser = false;
            if (obj == ExecutionContextType.User)
            {
                _isUser = true;
                riBoolReqUserInteraction.ReadOnly = true;
                // Writes to the fixed row index 6 of gvUserExp, so that grid's row order must keep
                // the user interaction setting at that position.
                SetRowValueByIndex("gvUserExp", 6, "True");
                // For the User context, user interaction is forced to True and locked, and only
                // the LogonRequirement entries whose Value is 'True' remain selectable.
                SetLogonRequirementDataSource(CriteriaOperator.Parse("Enum ='LogonRequirement' AND Value='True'", new object[0]));
                return;
            }

            if (obj == ExecutionContextType.System)
            {
                riBoolReqUserInteraction.ReadOnly = false;
                SetRowValueByIndex("gvUserExp", 6, "False");
                // The System context unlocks user interaction, sets it to False and offers every
                // LogonRequirement entry.
                SetLogonRequirementDataSource(CriteriaOperator.Parse("Enum ='LogonRequirement'", new object[0]));
                return;
            }

            if (obj == ExecutionContextType.Any)
            {
                riBoolReqUserInteraction.ReadOnly = false;
                SetRowValueByIndex("gvUserExp", 6, "False");
                SetLogonRequirementDataSource(CriteriaOperator.Parse("Enum ='LogonRequirement' AND Value='True' OR Value='Null'", new object[0]));
                return;
            }
        }

        private void SetLogonRequirementDataSource(CriteriaOperator criteriaOperator)
        {
            GridView focusedView = this.gcDeploymentTypes.FocusedView as GridView;
            // Assumes the editor's DataSource is an XPCollection of ASCMPropertyValueEnum; the
            // filter is applied to that same collection in place.
            XPCollection<ASCMPropertyValueEnum> propertyCollection = this.riLogonRequirement.DataSource as XPCollection<ASCMPropertyValueEnum>;

            propertyCollection.Filter = criteriaOperator;
            this.riLogonRequirement.DataSource = propertyCollection;

            // Sizes the dropdown to the number of filtered entries so all of them show without
            // scrolling; the following [0] needs at least one entry to pass the filter.
            this.riLogonRequirement.DropDownRows = propertyCollection.Count;
            SetLogonRequirementDefaultSelection(focusedView, propertyCollection[0]);
        }

        /// <summary>
        /// Acts only when the focused detail view is the user experience grid; it writes the first
        /// filtered entry into row 1's Value column and then saves the whole bound collection.
        /// </summary>
        private void SetLogonRequirementDefaultSelection(GridView view, ASCMPropertyValueEnum property)
        {
            if (view.Name == "gvUserExp")
            {
                view.SetRowCellValue(1, "Value", property.Value);

                if (view.DataSource is XPCollection<ASCMPropertyValue> data)
                {
                    _cdl.SaveObjects<ASCMPropertyValue>(data);
                }
            }
        }

        private void ProductCodeBrowse_Clicked(object sender, EventArgs e)
        {
            var fileDlg = new System.Windows.Forms.OpenFileDialog()
            {
                Filter = "Windows Installer File | *.msi",
                Multiselect = false
            };

            GridView view = this.gcDeploymentTypes.FocusedView as GridView;

            // Cancelling the dialog leaves everything unchanged; on OK, ProductCode is read from
            // the chosen MSI's properties.
            if (fileDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var productCode = ASCMApplicationService.GetProductCode(fileDlg.FileName)["ProductCode"];

                XPCollection<ASCMPropertyValue> collection = view.DataSource as XPCollection<ASCMPropertyValue>;
                // Temporarily filters the grid's own data source down to the
                // SourceUpdateProductCode property; nothing is written unless exactly one property
                // matches.
                collection.Filter = CriteriaOperator.Parse("Property.Name='SourceUpdateProductCode'");
                if (collection.Count ==1)
                {
                    ASCMPropertyValue property = collection[0];
                    if (property != null)
                    {
                        property.FormattedValue = productCode;
                        property.Save();

                        if (view.FocusedRowHandle >= 0)
                        {
                            // Redraws the focused row so the grid shows the value just saved.
                            view.RefreshRow(view.FocusedRowHandle);
                        }
                    }
                }
                // Clears the temporary filter so the detail grid lists all properties again.
                collection.Filter = null;
            }
        }

        private void gvDeploymentTypes_CustomRowFilter(object sender, RowFilterEventArgs e)
        {
            if (_deploymentTyeId != -1)
            {
                // Uses ListSourceRow directly as an index into _application.DeploymentTypes, which
                // relies on the grid's data source having the same order; with _deploymentTyeId
                // 12, only the row whose Oid is 12 stays visible.
                e.Visible = _application.DeploymentTypes[e.ListSourceRow].Oid == _deploymentTyeId;
                e.Handled = true;
            }
        }

        private void gvDetectionMethod_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Negative row handles are the grid's new-item row, so only newly added detection
            // methods are linked and saved here; edits to existing rows pass through untouched.
            if (e.RowHandle < 0)
            {
                var detMethod = e.Row as ASCMDetectionMethod;

                if (((gcDeploymentTypes.FocusedView as GridView).FocusedRowHandle >= 0))
                {
                    var inst =_application.DeploymentTypes[GetDeploymentTypeIndexInCollection(this.gvDeploymentTypes.FocusedRowHandle)].Installer;
                    // The as cast leaves MsiInstaller null when the deployment type's installer is
                    // not an ASCMMsiInstaller, while Package is taken from the same deployment
                    // type in either case.
                    detMethod.MsiInstaller = inst as ASCMMsiInstaller;
                    detMethod.Package = _application.DeploymentTypes[GetDeploymentTypeIndexInCollection(this.gvDeploymentTypes.FocusedRowHandle)].Package;

                    detMethod.Save();
                }
            }
        }

        private void gvDeploymentTypes_RowUpdated(object sender, RowObjectEventArgs e)
        {
            // Maps the grid row handle to its index in _application.DeploymentTypes, because grid
            // order and collection order may differ.
            var dmtRow = GetDeploymentTypeIndexInCollection(e.RowHandle);
            // Saves only when the priority actually changed; for example, a UI priority of 3
            // against a stored 2 sets the stored value to 3 and saves, while edits to other fields
            // save nothing here.
            if(_application.DeploymentTypes[dmtRow].Priority != (e.Row as ASCMDeploymentTypeForUI).Priority)
            {
                _application.DeploymentTypes[dmtRow].Priority = (e.Row as ASCMDeploymentTypeForUI).Priority;
                _application.DeploymentTypes[dmtRow].Save(); 
            }
        }

        private void gvDeploymentTypes_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            // Every master row reports that it has detail data, so the expand button appears even
            // when a tab has nothing to show.
            e.IsEmpty = false;
        }

        private void gvDeploymentTypes_MasterRowGetLevelDefaultView(object sender, MasterRowGetLevelDefaultViewEventArgs e)
        {
            if (_currentDeploymentTypeTabs != null && e.RelationIndex >= 0)
            {
                // Turns the relation index into a tab name and uses that name as a LevelTree key;
                // with tabs ["Content","Programs"] and RelationIndex 1, the "Programs" node's
                // template becomes the default view.
                e.DefaultView = gcDeploymentTypes.LevelTree.Nodes[_currentDeploymentTypeTabs.ElementAt(e.RelationIndex)].LevelTemplate;
            }
        }

        private void gvDeploymentTypes_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            if (_currentDeploymentTypeTabs != null && e.RowHandle >= 0)
            {
                var dmtRow = GetDeploymentTypeIndexInCollection(e.RowHandle);
                var deployTypeRow = _application.DeploymentTypes[dmtRow];

                try
                {
                    // LoadProperties fills the child list for the chosen tab; any exception is
                    // logged and swallowed, so the detail still opens with whatever list e holds.
                    LoadProperties(deployTypeRow, _currentDeploymentTypeTabs.ElementAt(e.RelationIndex), e);
                }
                catch (Exception ex)
                {
                    Logging.logger.Error(ex.Message, ex);
                }
            }
        }
        #endregion Constructors
    }
}
