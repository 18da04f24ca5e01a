/*
 * Shows and edits one catalog package in a tabbed control, with tabs for package properties,
 * deployment data, software tags, web deploy settings, bundled packages and dependencies.
 * LoadDeploymentView first clears earlier state, then opens a ClientDataLayer on the given
 * connection string, finds the package by row ID and fills each tab, adding one tab per matching
 * plugin. Grid events copy edits back onto _package, which is saved after each change. Editor
 * buttons open file, folder and support-file dialogs, or send a command to the host window.
 * Choosing an installation folder rescans its binaries' PE headers and rewrites the per-package PE
 * rows through raw SQL in a unit of work.
 */
using AdminStudio.Utilities;
using DevExpress.XtraEditors;
using System;
using System.Linq;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Holds the loaded package and its data layer between calls, so every member that reads
    /// _package or _cdl needs LoadDeploymentView to have run first; ReleaseDeploymentView clears
    /// _package again.
    /// </summary>
    public class CatalogDeploymentViewControl : XtraUserControl
    {
        /// <summary>
        /// The package shown by the control. LoadDeploymentView sets it and ResetDataSources sets
        /// it back to null; the grid handlers, save paths and PE-scan code all read it.
        /// </summary>
        private AdminStudio.SCCM.Model.ASCMPackage _package;
        /// <summary>
        /// Window handle given to LoadDeploymentView; riButtonEdit_ButtonClick sends its WM_COMMAND
        /// message to this window.
        /// </summary>
        private IntPtr _mainFrameHandle;
        /// <summary>
        /// Built anew in CreateDeploymentDataTab whenever at least one active plugin exists. It
        /// creates persistent class info for a plugin's property table when none is found for it.
        /// </summary>
        private AdminStudio.SCCM.Model.XPClassGenerator _classGenerator;
        /// <summary>
        /// Used three ways by CreateDeploymentDataTab: as the table-info Guid for the
        /// install-choice control, and as the suffix of both that tab's name and its control's
        /// name.
        /// </summary>
        private const string PKG_IMPORT_GUID = "E5D52AB9-23D4-4DCD-B791-098A81FA14BE";
        private const string INTUNE_PLUGIN_ID = "E36D3170-FBEA-4288-9A30-34313599D9DE";
        /// <summary>
        /// These property names are compared against the grid's "Property" text after it is
        /// lower-cased and trimmed, so they must stay lower-case to match.
        /// </summary>
        private const string TRANSFORMS = "transforms";
        private const string PATCHES = "patches";
        private const string FILE = "file";
        /// <summary>
        /// Also compared with EqualsIgnoreCase in several places, so its case only matters where
        /// the code uses plain == against the lower-cased text.
        /// </summary>
        private const string INSTALLATION_FILE = "installation files location";
        /// <summary>
        /// The standard Windows WM_COMMAND message number, posted to the host window through
        /// SendMessage.
        /// </summary>
        private const int WM_COMMAND = 0x0111;
        /// <summary>
        /// Passed as the message's wParam when button index 1 of riButtonEdit is clicked; the host
        /// window decides what the command does.
        /// </summary>
        private const int ID_REDEPLOY_PACKAGE = 32924;
        /// <summary>
        /// Created anew for each LoadDeploymentView. Its Execute and ExecuteInTransaction calls
        /// wrap the session or unit-of-work work used throughout the control.
        /// </summary>
        private AdminStudio.DataLayer.ClientDataLayer _cdl;
        /// <summary>
        /// Container for designer components such as toolTipController1 and imageCollection1;
        /// Dispose disposes it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelProductName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox imgPkgType;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.LabelControl label2;
        private System.Windows.Forms.PictureBox fileWarning;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.GridControl gcWebDeployOptionalSettings;
        private DevExpress.XtraGrid.Views.Grid.GridView gvWebDeployOptionalSettings;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riWebDeployButtonEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView4;
        private DevExpress.XtraGrid.GridControl gcCatalogPackageView;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCatalogPackageView;
        /// <summary>
        /// Bound to the "Property" field. Code reads this text by name, or as ItemArray[1] of the
        /// row, to decide how each row behaves.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colProperty;
        /// <summary>
        /// Bound to the "Value" field, which is ItemArray[2] of the row; it is the only column
        /// whose editor UpdateGrid swaps for the text editors.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colValue;
        /// <summary>
        /// Has three buttons, indexed 0 (locate or reimport), 1 (redeploy) and 2 (plain).
        /// ShowButton and UpdateGrid switch their visibility, and riButtonEdit_ButtonClick branches
        /// on the index.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riButtonEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riTextEdit;
        /// <summary>
        /// Masks input with the system password character; UpdateGrid assigns it to the "password"
        /// row.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit riPasswordEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraTab.XtraTabPage xtpSuitePackages;
        private DevExpress.XtraGrid.GridControl gcSuitePackages;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSuitePackages;
        private DevExpress.XtraGrid.Columns.GridColumn Package;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn ProductVersion;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView3;
        private DevExpress.XtraTab.XtraTabPage xtpWebDeploySettings;
        private System.Windows.Forms.GroupBox gbOptionalProviders;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LookUpEdit editServer;
        private DevExpress.XtraEditors.LabelControl lblServer;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private CustomDeploymentTypeControl xucCustomDeploymentTypeControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtpSoftwareTags;
        private SoftwareTagsControl sftSoftwareTags;
        private DevExpress.XtraTab.XtraTabPage xtpSccmMetata;
        private DeploymentTypeControl xucSccmDeploymentView;
        private DevExpress.XtraTab.XtraTabPage xtpPackageView;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView6;
        private DevExpress.XtraTab.XtraTabControl xtcCatalogDeployment;
        private DevExpress.XtraGrid.Columns.GridColumn FileName;
        private DevExpress.XtraTab.XtraTabPage xtraTabDependencies;
        private DevExpress.XtraGrid.GridControl gcDependencies;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDependencies;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView8;
        /// <summary>
        /// First page in the tab control's page list; the designer disables it and gives it the
        /// header background colour.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        /// <summary>
        /// A one-button editor for the installation-files row. It shares riButtonEdit_ButtonClick,
        /// and its only button has index 0, so clicks take the non-redeploy branch.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit riButtonEditInstallationFile;

        /// <summary>
        /// Native user32 SendMessage, which does not return until the target window has handled the
        /// message.
        /// </summary>
        [global::System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool SendMessage(IntPtr hWnd, int msg, int hParam, int lParam);

        public CatalogDeploymentViewControl()
        {
            this.InitializeComponent();
            // The package grid's CellValueChanged handler is attached here and not in
            // InitializeComponent, so it works only on instances built with this constructor.
            gvCatalogPackageView.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gvCatalogPackageView_CellValueChanged);
        }

        /// <summary>
        /// Gives callers direct access to the software tags child control that the designer
        /// creates.
        /// </summary>
        public SoftwareTagsControl SoftwareTagsControl => sftSoftwareTags;

        /// <summary>
        /// Steps run in a fixed order: credentials are saved while the grid is still bound, pending
        /// edits are posted, both grids are unbound, and then the child deployment view and plugin
        /// tabs save their own data.
        /// </summary>
        public void SaveDeploymentView()
        {
            // SaveWebAppCredentials reads gcCatalogPackageView.DataSource as a DataTable, so it
            // must run before that DataSource is set to null a few lines down.
            if (_package != null && _package.PkgType.IsWebApplication() && gcCatalogPackageView.DataSource != null)
            {
                SaveWebAppCredentials();
            }

            if (xucSccmDeploymentView == null)
            {
                return;
            }

            if (_package != null)
            {
                // PostEditor commits a half-typed cell value, which fires CellValueChanged and
                // saves it to _package before the grid loses its data.
                gvCatalogPackageView?.PostEditor();

                if (gcCatalogPackageView?.DataSource != null)
                {
                    gcCatalogPackageView.DataSource = null;
                }

                if (gcSuitePackages?.DataSource != null)
                {
                    gcSuitePackages.DataSource = null;
                }
            }
            
            // Runs even before any load, because the only guard above is the null check on this
            // designer-created control.
            xucSccmDeploymentView.SaveDeploymentView();
            DynamicUIHelper.SaveDeploymentView(xtcCatalogDeployment);
        }

        /// <summary>
        /// Writes the grid's "user name" and "password" rows to the two ASCMPackageData rows stored
        /// under StorageName "WebAppCustomTable". It returns early, writing nothing, if the package
        /// row no longer exists, the edit cannot be posted, or either stored row is missing.
        /// </summary>
        private void SaveWebAppCredentials()
        {
            // Looks the package up again by RowID so that a package deleted elsewhere is skipped
            // rather than written to.
            if (_cdl.FindObject<AdminStudio.SCCM.Model.ASCMPackage>(new DevExpress.Data.Filtering.BinaryOperator("RowID", _package.RowID)) == null)
            {
                return;
            }

            DevExpress.XtraGrid.Views.Grid.GridView grid = (DevExpress.XtraGrid.Views.Grid.GridView)gcCatalogPackageView.FocusedView;
            if (grid != null)
            {
                // If the editor value fails validation (PostEditor) or the row cannot be committed
                // (UpdateCurrentRow), nothing is saved.
                if (!grid.PostEditor() || !grid.UpdateCurrentRow())
                {
                    return;
                }
            }
            
            // The DataSource is the first table of _package.ToDataSet(), as bound in
            // LoadDeploymentView; the rows are copied from this table, not from the package
            // object.
            System.Data.DataTable dt = (System.Data.DataTable)gcCatalogPackageView.DataSource;
            // The stored user name and password rows are found by EntityKey "User" and "Password"
            // for this package; each query returns one object or null.
            AdminStudio.SCCM.Model.ASCMPackageData credential = _cdl.FindObject<AdminStudio.SCCM.Model.ASCMPackageData>(new DevExpress.Data.Filtering.BinaryOperator("EntityKey", "User") & new DevExpress.Data.Filtering.BinaryOperator("PkgRowID_", _package) & new DevExpress.Data.Filtering.BinaryOperator("StorageName", "WebAppCustomTable"));
            AdminStudio.SCCM.Model.ASCMPackageData pwd = _cdl.FindObject<AdminStudio.SCCM.Model.ASCMPackageData>(new DevExpress.Data.Filtering.BinaryOperator("EntityKey", "Password") & new DevExpress.Data.Filtering.BinaryOperator("PkgRowID_", _package) & new DevExpress.Data.Filtering.BinaryOperator("StorageName", "WebAppCustomTable"));

            // NOTE: Reloading package here will remove all unsaved changes to UI that user haven't saved.
            _package.Reload();

            // Both stored rows must already exist; this method never creates them.
            if (credential == null || pwd == null)
            {
                return;
            }

            
            // Each row is matched on its trimmed, lower-cased Property text, so " User Name"
            // becomes "user name" and hits the first case. Other rows are only logged at debug
            // level.
            foreach (System.Data.DataRow row in dt.Rows)
            {
                string property = row["Property"].ToString().ToLower().Trim();
                switch (property)
                {
                    case "user name":
                        credential.EntityValue = row["Value"].ToString();
                        break;
                    case "password":
                        // Only the value produced by EncryptString is stored in pwd.EntityValue;
                        // the grid row keeps whatever the user typed.
                        AdminStudio.Utilities.Provider.GeneralUtilities utils = new AdminStudio.Utilities.Provider.GeneralUtilities("");
                        pwd.EntityValue = utils.EncryptString(row["Value"].ToString());
                        break;
                    default:
                        Logger.Logging.logger.Debug("Property not recognized");
                        break;
                }
            }

            // Both rows are saved even when only one of them matched a grid row.
            credential.Save();
            pwd.Save();
        }

        /// <summary>
        /// Unlock tables and Close Catalog
        /// </summary>
        public void ReleaseDeploymentView()
        {
            // Saving comes first so pending grid edits are written before the session is closed
            // and _package is cleared.
            this.SaveDeploymentView();
            this.ResetDataSources();
        }

        /// <summary>
        /// This method is to Close XPO Session
        /// </summary>
        private void ResetDataSources()
        {
            // The catalog operations helper closes the XPO session before the grids are unbound.
            AdminStudio.SCCM.Integration.SccmCatalogOperations ops = new AdminStudio.SCCM.Integration.SccmCatalogOperations();
            ops.CloseXPOSession();

            if (gcCatalogPackageView != null && gcCatalogPackageView.DataSource != null)
            {
                gcCatalogPackageView.DataSource = null;
            }

            // From here until the next LoadDeploymentView, handlers that read _package have no
            // package to work on.
            _package = null;
            gcSuitePackages.DataSource = null;
        }

        /// <summary>
        /// Fill Controls with Deployment View Information
        /// </summary>
        /// <param name="appGroupID"></param>
        /// <param name="packageID"></param>
        public void LoadDeploymentView(int appGroupID, int packageID, string connectionString, IntPtr hWnd)
        {
            // Clears any previously loaded package and closes its session before a new data layer
            // is opened.
            this.ResetDataSources();
            // Any exception is only logged, so a failure part-way leaves the tabs that were
            // already filled as they are and the later ones unset.
            try
            {
                // A new data layer is opened for each load; every later query in the control goes
                // through it.
                _cdl = new AdminStudio.DataLayer.ClientDataLayer(connectionString);
                _mainFrameHandle = hWnd;

                // Fill the Catalog Package Properties Tab 
                _package = _cdl.FindObject<AdminStudio.SCCM.Model.ASCMPackage>(new DevExpress.Data.Filtering.BinaryOperator("RowID", packageID));
                
                // The tags tab is shown only when the package type says it supports software tags.
                xtpSoftwareTags.PageVisible = _package.PkgType.SupportsSoftwareTag();

                // ShowImage falls back to _package.Flags when the type has no image, so _package
                // must be assigned before this call.
                ShowImage(_package.PkgType.Image);
                labelProductName.Text = _package.DisplayedProductName;
                // UpdateGrid and the click handler read ItemArray[1] as the property name and
                // ItemArray[2] as its value, so this table's column order matters.
                gcCatalogPackageView.DataSource = _package.ToDataSet().Tables[0];
                AdminStudio.SCCM.Service.IASCMDeploymentTypeService deploymentTypeService = new AdminStudio.SCCM.Service.ASCMDeploymentTypeService(_cdl);
                // The returned ID is passed on as systemID and as dtOid to the deployment-data
                // loaders and to CreateDeploymentDataTab.
                int systemID = _cdl.Execute(session => deploymentTypeService.GetDeploymentIDForPackage(appGroupID, packageID, session));
                
                xucSccmDeploymentView.LoadApplicationDeploymentData(appGroupID, systemID, _cdl);

                // Plugin tabs are rebuilt on every load; CreateDeploymentDataTab first removes the
                // ones added last time.
                this.CreateDeploymentDataTab(connectionString, appGroupID, systemID);
                this.sftSoftwareTags.Create(this._cdl, packageID);
                xtcCatalogDeployment.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Center;
                xtcCatalogDeployment.ShowToolTips = DevExpress.Utils.DefaultBoolean.True;

                // The deployment metadata tab is hidden for the two package types listed and shown
                // for all others.
                xtpSccmMetata.PageVisible = !this._package.Flags.In(Utilities.PackageType.Intune, Utilities.PackageType.WebApplication);

                // load wedeploy details for webapp pkg only
                xtpWebDeploySettings.PageVisible = (this._package.Flags == Utilities.PackageType.WebApplication) && Utilities.AdminStudioLicense.HasWebCompatibilityTesting();

                // This tab is visible only for web application packages, and only when the license
                // check passes.
                if (xtpWebDeploySettings.PageVisible)
                {
                    // The optional providers box stays hidden until a server is selected.
                    gbOptionalProviders.Visible = false;

                    var iisServers = _cdl.FindObjects<AdminStudio.SCCM.Model.ASIISServers>();
                    editServer.Properties.DataSource = iisServers;
                    editServer.Properties.DisplayMember = "ConnectionName";

                    var savedWebDeployParameterValues = _cdl.FindObjects<AdminStudio.SCCM.Model.ASWebDeployParameterValue>(new DevExpress.Data.Filtering.BinaryOperator("PkgRowID_", _package.RowID));

                    // Preselects the first server in list order that has saved parameter values
                    // for this package. For example, if saved values point to servers with Oids
                    // {7, 3} and the list is [3, 5, 7], index 0 is chosen. First throws when no
                    // listed server matches, and the outer catch logs it.
                    if (savedWebDeployParameterValues.NotNullAndAny())
                    {
                        var distinctIISIDs = savedWebDeployParameterValues.Select(value => value.IISId.Oid).Distinct();

                        var firstServer = iisServers.IndexOf(iisServers.First(iisServer => iisServer.Oid.In(distinctIISIDs.ToArray())));
                        editServer.ItemIndex = firstServer;
                    }

                    // ItemIndex is -1 when no server is selected, which leaves the parameter grid
                    // unbound and the box hidden.
                    if (editServer.ItemIndex > -1)
                    {
                        gcWebDeployOptionalSettings.DataSource = this.CreateWebDeployParameters();
                        gbOptionalProviders.Visible = true;
                    }
                }

                // The bundled packages tab is shown only when the package has suite children.
                xtpSuitePackages.PageVisible = _package.ASCMSuitePackagesCollection.Count > 0;

                // Bundled Packages View

                ShowImage(_package.PkgType.Image);
                labelProductName.Text = _package.DisplayedProductName;
                
                // Shortens the FileName of each suite child in memory before those children are
                // bound below.
                FormatFileName();
                // Suite rows are queried by ParentPkgRowID_, whereas FormatFileName walks
                // _package.ASCMSuitePackagesCollection.
                gcSuitePackages.DataSource = _cdl.FindObjects<AdminStudio.SCCM.Model.ASCMSuitePackages>(new DevExpress.Data.Filtering.BinaryOperator("ParentPkgRowID_", _package));
                // Dependencies are loaded only for the two package types listed; for other types
                // the tab stays hidden.
                this.xtraTabDependencies.PageVisible = this._package.Flags.In(Utilities.PackageType.WindowsStore, Utilities.PackageType.ArmMsix);
                if (this.xtraTabDependencies.PageVisible)
                {
                    LoadAppxDependencies();
                }
            }
            catch (Exception ex)
            {
                AdminStudio.Logger.Logging.logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// ResultSet[0] holds one metadata row per selected column, with the column name at
        /// Values[0] and the DBColumnType name at Values[2]. These become XPDataView properties
        /// before ResultSet[1] supplies the data rows.
        /// </summary>
        private void LoadAppxDependencies()
        {
            try
            {
                this._cdl.Execute(session =>
                {
                    DevExpress.Xpo.XPDataView view = new DevExpress.Xpo.XPDataView();
                    var rawData = session.ExecuteQueryWithMetadata($"Select Name, MinVersion, Publisher from AppxPackageDependencies where PkgRowID_ = {this._package.RowID}");
                    foreach (var row in rawData.ResultSet[0].Rows)
                    {
                        view.AddProperty((string)row.Values[0], DevExpress.Xpo.DB.DBColumn.GetType((DevExpress.Xpo.DB.DBColumnType)(Enum.Parse(typeof(DevExpress.Xpo.DB.DBColumnType), (string)row.Values[2]))));
                    }
                    view.LoadData(new DevExpress.Xpo.DB.SelectedData(rawData.ResultSet[1]));

                    this.gcDependencies.DataSource = view;
                    // Execute needs a value back from the lambda; the grid has already been bound
                    // inside it.
                    return true;
                });
            }
            catch (Exception ex)
            {
                // On failure the error is logged and the dependencies grid keeps its previous data
                // source.
                AdminStudio.Logger.Logging.logger.Error(ex.Message);
            }
        }

        /// <summary>
        /// For children whose parent is a dmg or pkg application, FileName is cut to the last
        /// "name.app" segment that is followed by a backslash. "C:\\x\\My App.app\\Contents\\y"
        /// becomes "My App.app". For all other children, FileName becomes the bare file name, so
        /// "C:\\p\\setup.msi" becomes "setup.msi".
        /// </summary>
        private void FormatFileName()
        {
            foreach (AdminStudio.SCCM.Model.ASCMSuitePackages suitePackage in _package.ASCMSuitePackagesCollection)
            {
                if (suitePackage.ParentPkgRowID_.Flags.In(Utilities.PackageType.DmgApplication, Utilities.PackageType.PkgApplication))
                {
                    // [\w\s]+ excludes dots and hyphens, so "My-App.app\\" matches only
                    // "App.app\\"; a path ending in ".app" with no backslash after it does not
                    // match and is left unchanged.
                    string pattern = @"([\w\s]+)\.app(\\)";
                    var matches = System.Text.RegularExpressions.Regex.Matches(suitePackage.FileName, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);

                    if (matches.Count > 0)
                    {
                        var match = matches[matches.Count - 1];
                        if (match != null)
                        {
                            suitePackage.FileName = match.ToString().TrimEnd('\\');
                        }
                    }
                }
                else
                {
                    suitePackage.FileName = System.IO.Path.GetFileName(suitePackage.FileName);
                }
            }
        }

        /// <summary>
        /// Create Install Choice Tab
        /// </summary>
        /// <param name="pkgPluginID"></param>
        /// <param name="CustomInstallChoiceControl"></param>
        /// <returns></returns>
        private DevExpress.XtraTab.XtraTabPage CreateInstallChoiceTab(string pkgPluginID, CustomInstallChoiceControl CustomInstallChoiceControl)
        {
            AdminStudio.Logger.Logging.logger.Debug("Method Entered");

            // The page is added to the tab control while hidden, then named with the same
            // "DynamicPluginTab" prefix that CreateTab uses, filled with the choice control and
            // shown.
            DevExpress.XtraTab.XtraTabPage pluginTab = new DevExpress.XtraTab.XtraTabPage();
            // When the page loses focus, its choice control is checked for changes made to the
            // pkg.
            pluginTab.LostFocus += new EventHandler(this.CustomChoiceTab_LostFocus);
            pluginTab.PageVisible = false;
            xtcCatalogDeployment.TabPages.Add(pluginTab);
            pluginTab.Name = "DynamicPluginTab" + pkgPluginID;
            pluginTab.Controls.Add(CustomInstallChoiceControl);
            pluginTab.Text = "Pkg Installer Choices";
            pluginTab.Size = new System.Drawing.Size(793, 469);
            pluginTab.PageVisible = true;

            CustomInstallChoiceControl.Dock = System.Windows.Forms.DockStyle.Fill;
            CustomInstallChoiceControl.Location = new System.Drawing.Point(0, 0);
            // CustomChoiceTab_LostFocus finds this control by the "xucCustomInstallChoiceControl"
            // name prefix, so the prefix must not change.
            CustomInstallChoiceControl.Name = "xucCustomInstallChoiceControl" + pkgPluginID;
            CustomInstallChoiceControl.Size = new System.Drawing.Size(793, 469);
            CustomInstallChoiceControl.TabIndex = 0;

            pluginTab.PageVisible = true;

            AdminStudio.Logger.Logging.logger.Debug("Method Exit");
            return pluginTab;
        }

        /// <summary>
        /// Walks the page's controls from last to first and shows one warning box for each choice
        /// control whose PkgModified flag is set.
        /// </summary>
        private void CustomChoiceTab_LostFocus(object sender, EventArgs e)
        {
            for (int i = (((DevExpress.XtraTab.XtraTabPage)sender).Controls.Count - 1); i >= 0; i--)
            {
                if (((DevExpress.XtraTab.XtraTabPage)sender).Controls[i].Name.StartsWith("xucCustomInstallChoiceControl"))
                {
                    if (((CustomInstallChoiceControl)((DevExpress.XtraTab.XtraTabPage)sender).Controls[i]).PkgModified)
                    {
                        System.Windows.Forms.MessageBox.Show("The installer choices for this Pkg have not been updated in the original file.", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Sets each cell's button rectangle to empty before it is drawn, so the bundled packages
        /// grid draws no editor buttons.
        /// </summary>
        private void gvSuitePackages_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).CellButtonRect = System.Drawing.Rectangle.Empty;
        }

        /// <summary>
        /// Builds one row for every optional-provider parameter except "File path/Connection
        /// string", taking Value from the value saved for this package and the selected server.
        /// Selected is true only when a saved, non-empty value exists; a saved "" gives Value ""
        /// and Selected false. The method reads server.Oid, so it is only called when
        /// editServer.ItemIndex &gt; -1.
        /// </summary>
        private System.Collections.Generic.List<WebDeployParameterValueUI> CreateWebDeployParameters()
        {
            AdminStudio.SCCM.Model.ASIISServers server = editServer.GetSelectedDataRow() as AdminStudio.SCCM.Model.ASIISServers;
            System.Collections.Generic.List<WebDeployParameterValueUI> webDeployParameters = new System.Collections.Generic.List<WebDeployParameterValueUI>();
            this._cdl.Execute(session =>
            {
                // Saved values are limited to this package, the selected server, and parameters
                // whose provider Type is "Optional".
                var savedParameterValues = new DevExpress.Xpo.XPCollection<AdminStudio.SCCM.Model.ASWebDeployParameterValue>(session,
                                                        new DevExpress.Data.Filtering.BinaryOperator("PkgRowID_", this._package) & new DevExpress.Data.Filtering.BinaryOperator("IISId", server) & new DevExpress.Data.Filtering.BinaryOperator("ParameterOid.ProviderOid.Type", "Optional"));

                var parameters = new DevExpress.Xpo.XPCollection<AdminStudio.SCCM.Model.ASWebDeployParameter>(session, new DevExpress.Data.Filtering.BinaryOperator("ProviderOid.Type", "Optional"));

                foreach (AdminStudio.SCCM.Model.ASWebDeployParameter parameter in parameters.Where(param => param.ParameterName != "File path/Connection string"))
                {
                    // A saved value counts only when both its parameter Oid and its provider Oid
                    // match the parameter being built.
                    AdminStudio.SCCM.Model.ASWebDeployParameterValue value = savedParameterValues.FirstOrDefault(x => x.ParameterOid.Oid == parameter.Oid && x.ParameterOid.ProviderOid.Oid == parameter.ProviderOid.Oid);
                    webDeployParameters.Add(
                        new WebDeployParameterValueUI()
                        {
                            ProviderID = parameter.ProviderOid.Oid,
                            ProviderName = parameter.ProviderOid.ProviderName,
                            ProviderDisplayName = parameter.ProviderOid.DisplayName,
                            ParameterID = parameter.Oid,
                            ParameterName = parameter.ParameterName,
                            IISServer = server.Oid,
                            Value = value != null ? value.Value : string.Empty,
                            Selected = value != null && value.Value != string.Empty
                        });
                }
                return true;
            });
            
            return webDeployParameters;
        }

        /// <summary>
        /// The tab title is the plugin name cut at " Distribution": "Foo Distribution System"
        /// becomes "Foo Deployment Data". If the name lacks " Distribution", IndexOf returns -1 and
        /// Remove throws ArgumentOutOfRangeException.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage CreateTab(AdminStudio.ApplicationFramework.SharedObjects.SupportedPlugin plugin, CustomDeploymentTypeControl customControl)
        {
            DevExpress.XtraTab.XtraTabPage pluginTab = new DevExpress.XtraTab.XtraTabPage();
            // The page is added to the end of the tab list before it is configured; the caller
            // sets its visibility.
            xtcCatalogDeployment.TabPages.Add(pluginTab);
            pluginTab.Name = "DynamicPluginTab" + plugin.PluginID;
            pluginTab.Controls.Add(customControl);
            pluginTab.Text = plugin.PluginName.Remove(plugin.PluginName.IndexOf(" Distribution")) + " Deployment Data";
            pluginTab.Size = new System.Drawing.Size(793, 469);

            customControl.Dock = System.Windows.Forms.DockStyle.Fill;
            customControl.Location = new System.Drawing.Point(0, 0);
            customControl.Name = "xucCustomDeploymentTypeControl" + plugin.PluginID;
            customControl.Size = new System.Drawing.Size(793, 469);
            customControl.TabIndex = 0;
            return pluginTab;
        }

        /// <summary>
        /// Runs inside one session. A file extension of "pkg" adds the install-choice tab. If no
        /// plugins are active, it stops there. Otherwise it adds a tab for every plugin that
        /// supports ISupportDynamicUI, and only the tabs whose extension list contains the
        /// package's extension are shown and loaded.
        /// </summary>
        private void CreateDeploymentDataTab(string connectionString, int appGroupID, int dtOid)
        {
            DynamicUIHelper.RemovePluginTabs(xtcCatalogDeployment);

            System.Collections.Generic.List<AdminStudio.ApplicationFramework.SharedObjects.SupportedPlugin> supportedPlugins = DynamicUIHelper.GetActivePlugins(connectionString);
            CustomInstallChoiceControl customInstallChoiceControl = null;
            _cdl.Execute(session =>
            {
                // Equals is an ordinal, case-sensitive comparison, so "PKG" does not add the
                // install-choice tab.
                if (_package.PkgType.FileExtension.Equals("pkg"))
                {
                    AdminStudio.Utilities.DistributionSystemTableInfo msiInfo = new AdminStudio.Utilities.DistributionSystemTableInfo(new Guid(PKG_IMPORT_GUID));
                    customInstallChoiceControl = new CustomInstallChoiceControl();
                    customInstallChoiceControl.Package = this._package;
                    customInstallChoiceControl.FillPropertyTables(msiInfo);
                    // The tab is created and attached before LoadApplicationInstallChoiceData
                    // fills the control.
                    this.CreateInstallChoiceTab(PKG_IMPORT_GUID, customInstallChoiceControl);
                    customInstallChoiceControl.LoadApplicationInstallChoiceData(connectionString, this._cdl, appGroupID, dtOid);

                }

                // Do not create property data tabs if there are no active plugins
                if (supportedPlugins.Count <= 0)
                {
                    return false;
                }

                _classGenerator = new AdminStudio.SCCM.Model.XPClassGenerator(_cdl);
                // Deep-link types use the type's FileExtension; all others use the original file's
                // extension without its dot, so "C:\\in\\app.MSI" gives "MSI", and a name with no
                // extension gives "".
                var extension = this._package.Flags.IsDeepLinkType() ? this._package.PkgType.FileExtension : (System.IO.Path.GetExtension(this._package.OriginalMsiFileName) ?? string.Empty).TrimStart('.');
                CustomDeploymentTypeControl customControl = null;

                // Plugins are filtered on the interface name as a string, taken from
                // typeof(ISupportDynamicUI).Name.
                foreach (AdminStudio.ApplicationFramework.SharedObjects.SupportedPlugin plugin in supportedPlugins.Where(x => x.SupportedInterfaces.Contains(typeof(PluginInfo.ISupportDynamicUI).Name)).Select(y => y))
                {
                    AdminStudio.Utilities.DistributionSystemTableInfo dsTableInfo = new AdminStudio.Utilities.DistributionSystemTableInfo(plugin.PluginID);
                    // In case of the previous uninstalled the plugin, table classes information will not be created and updated. Create it if it is not existing.
                    if(_classGenerator.GetXPClassInfoForTable(dsTableInfo.PropertyTable) == null)
                    {
                        _classGenerator.GenerateXpClassesFromTable(dsTableInfo);
                    }
                    // A control and tab are created for every filtered plugin, including those
                    // whose tab is then hidden.
                    customControl = new CustomDeploymentTypeControl();
                    DevExpress.XtraTab.XtraTabPage pluginTab = this.CreateTab(plugin, customControl);
                   
                    // FileExtensions is split on commas and each entry is compared exactly as
                    // split, ignoring case, so a space after a comma becomes part of that entry.
                    if (plugin.FileExtensions.Split(',').ToList().Contains(extension, StringComparer.OrdinalIgnoreCase))
                    {
                        pluginTab.PageVisible = true;
                        customControl.CurrentPlugin = plugin;
                        customControl.FillPropertyTables(_classGenerator, dsTableInfo);
                        // The package is read back through the deployment type found by dtOid; its
                        // RowID keys the saved-property count.
                        AdminStudio.SCCM.Model.ASCMPackage package = session.FindObject<AdminStudio.SCCM.Model.ASCMDeploymentType>(new DevExpress.Data.Filtering.BinaryOperator("Oid", dtOid)).Package;
                        string query = String.Format("SELECT count(*) FROM {0} WHERE Package = {1}", dsTableInfo.PropertyValueTable, package.RowID);
                        int savedPropertyCount = Convert.ToInt32(session.ExecuteScalar(query));

                        // If this package has no saved rows in the plugin's value table yet,
                        // default rows are created before the data is loaded.
                        if (savedPropertyCount <= 0)
                        {                            
                            customControl.CreateDefaultCustomTableProperties(session, dtOid);
                        }
                        customControl.LoadApplicationDeploymentData(connectionString, appGroupID, dtOid);                        
                    }
                    else
                    {
                        pluginTab.PageVisible = false;
                    }
                }
                return true;
            });
        }

        /// <summary>
        /// Shows button 0 when buttonIndex is 0 and button 1 for any other index, hides button 2,
        /// sets the tooltip and picks the package tab's image: image 0 for button 0, otherwise
        /// image 2 for the one package type tested and image 1 for the rest. Both callers in this
        /// file pass 0.
        /// </summary>
        private void ShowButton(DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit editorButtons, int buttonIndex, string toolTipString)
        {
            // Button visibility is set on editorButtons, but the hide and tooltip lines always act
            // on riButtonEdit, which is also the only argument passed.
            riButtonEdit.Buttons[2].Visible = false;

            //only show on at a time
            if (buttonIndex == 0)
            {
                editorButtons.Buttons[0].Visible = true;
                editorButtons.Buttons[1].Visible = false;
                // Set tooltip text
                riButtonEdit.Buttons[0].ToolTip = toolTipString;
                xtpPackageView.Image = imageCollection1.Images[0];
            }
            else
            {
                editorButtons.Buttons[0].Visible = false;
                editorButtons.Buttons[1].Visible = true;
                // Set tooltip text
                riButtonEdit.Buttons[1].ToolTip = toolTipString;
                if (_package.PkgType.IsPackageType(Utilities.PackageType.AppV5Application))
                {
                    xtpPackageView.Image = imageCollection1.Images[2];
                }
                else
                {
                    xtpPackageView.Image = imageCollection1.Images[1];
                }
            }

            fileWarning.Visible = true;
            xtcCatalogDeployment.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Center;
        }

        /// <summary>
        /// Chooses the editor for one package-grid cell from its row's property name, ItemArray[1].
        /// Because it runs from CustomRowCellEdit, the file-state checks and the
        /// installation-location sync below run each time the grid asks for a cell editor.
        /// </summary>
        public void UpdateGrid(System.Data.DataRowView drv, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (drv != null && e.RepositoryItem != null)
            {
                if (drv.Row.ItemArray.Length != 0)
                {
                    // Reload reads the package again from the database before the checks below use
                    // it.
                    _package.Reload();
                    string propertyString = drv.Row.ItemArray[1].ToString().ToLower().Trim();

                    // For the file row: a web URL hides the warning and keeps the default editor.
                    // A missing file shows button 0 with the locate message. A modified main,
                    // transform or patch file shows button 0 with the modified message. Otherwise,
                    // for non-repository packages, only plain button 2 is shown.
                    if (propertyString == FILE)
                    {
                        if (AdminStudio.Utilities.WebAppHelper.IsWebUrl(_package.FileName))
                        {
                            fileWarning.Visible = false;
                            return;
                        }

                        if (!_package.DoesMainFileExist())
                        {
                            // Edit Button for Update Package Dialog
                            e.RepositoryItem = riButtonEdit;

                            ShowButton(riButtonEdit, 0, Properties.Resources.Msg_Reimport_LocateFile);
                        }
                        else
                        {
                            if (_package.HasMainFileBeenModified() || _package.HasTransformBeenModified() || _package.HasPatchBeenModified())
                            {
                                // Edit Button for Update Package Dialog
                                e.RepositoryItem = riButtonEdit;

                                ShowButton(riButtonEdit, 0, String.Format(global::AdminStudio.SCCM.Control.Properties.Resources.Msg_Reimport_ModifiedFile, _package.OriginalMsiFileName));
                            }
                            else
                            {
                                // Only a SoftwareRepositoryFlag of 0 gets the plain button 2;
                                // other values keep the default editor.
                                if (_package.SoftwareRepositoryFlag == 0)
                                {
                                    // Edit Button for Update Package Dialog
                                    e.RepositoryItem = riButtonEdit;
                                    riButtonEdit.Buttons[0].Visible = riButtonEdit.Buttons[1].Visible = false;
                                    riButtonEdit.Buttons[2].Visible = true;
                                }
                                fileWarning.Visible = false;
                            }
                        }
                    }
                    else if (propertyString.EqualsIgnoreCase(INSTALLATION_FILE))
                    {
                        // Besides setting the button editor, this keeps the database in step with
                        // the cell text. An empty cell clears a stored location, and a different
                        // path (compared ignoring case) is saved and rescanned.
                        e.RepositoryItem = riButtonEditInstallationFile;
                        var value = drv.Row.ItemArray[2].ToString();
                        // When the cell is empty and the package has no location, or the cell
                        // equals the stored location, nothing is written.
                        if (value.Length == 0 && _package.InstallationLocation.Length > 0)
                        {
                            this.HandlEmptyInstallationLocation();
                        }
                        else if (value.Length > 0 && !value.EqualsIgnoreCase(_package.InstallationLocation))
                        {
                            this.SetInstallationFileLocation(value);
                        }
                    }
                    else if ((propertyString == TRANSFORMS && IsSupportFileEditable(true)) ||
                             (propertyString == PATCHES && IsSupportFileEditable(false)))
                    {
                        // Edit Button for Update Package Dialog
                        e.RepositoryItem = riButtonEdit;
                    }
                    else if (e.Column.FieldName == "Value")
                    {
                        // Domain and user name rows get a plain text editor and the password row
                        // the masked editor, but only in the Value column.
                        if (propertyString.Equals("domain", StringComparison.OrdinalIgnoreCase) || propertyString.Equals("user name", StringComparison.OrdinalIgnoreCase))
                        {
                            e.RepositoryItem = riTextEdit;
                        }
                        else if(propertyString.Equals("password", StringComparison.OrdinalIgnoreCase))
                        {
                            e.RepositoryItem = riPasswordEdit;
                        }
                    }
                }
            }
            else
            {
                // Without a row, or without an editor chosen by the grid, the editor is cleared.
                e.RepositoryItem = null;
            }
        }

        /// <summary>
        /// Editing is allowed only for packages with SoftwareRepositoryFlag 0 that have at least
        /// one file of the requested kind: transforms when isTransform is true, patches otherwise.
        /// </summary>
        private bool IsSupportFileEditable(bool isTransform)
        {
            if (_package.SoftwareRepositoryFlag == 0)
            {
                if (!isTransform)
                {
                    return _package.ASCMPatchFiles.Any();
                }

                return _package.ASCMTransformFiles.Any();
            }

            return false;
        }

        /// <summary>
        /// This method will launch Dependency Wizards
        /// </summary>
        public bool LaunchDependencyWizard(int appGroupID, int packageID, string connectionString)
        {
            //Switch the Deployment View tab to Deployment Data tab 
            xtcCatalogDeployment.SelectedTabPageIndex = 1;
            // Index 1 refers to the second page in the designer's page order, after the disabled
            // xtraTabPage3. Pages added later by CreateTab go to the end and do not shift it. The
            // method returns false whatever the wizard does, and ignores its parameters.
            xucSccmDeploymentView.LaunchDependencyWizard();
            return false;
        }

        /// <summary>
        /// Maps a package type flag to a built-in resource image; several types share an image, and
        /// any type not listed gets Application48.
        /// </summary>
        private System.Drawing.Image GetDefaultImage(AdminStudio.Utilities.PackageType packageType)
        {
            switch (packageType)
            {
                case Utilities.PackageType.Empty: return Properties.Resources.MSI48;
                case Utilities.PackageType.LegacyApplication: return Properties.Resources.Legacy48;
                case Utilities.PackageType.PowerShell: return Properties.Resources.Ps148;
                case Utilities.PackageType.AppV5Application: return Properties.Resources.AppV48;
                case Utilities.PackageType.WindowsStore: return Properties.Resources.AppX48;
                case Utilities.PackageType.ArmMsix: return Properties.Resources.AppX48;
                case Utilities.PackageType.CitrixApplication: return Properties.Resources.Citrix48;
                case Utilities.PackageType.ThinApp: 
                case Utilities.PackageType.ThinAppViaDeepLink: return Properties.Resources.ThinApp48;
                case Utilities.PackageType.OracleSoftwareDelivery: return Properties.Resources.OSC48;
                case Utilities.PackageType.NCP: return Properties.Resources.NCP48;
                case Utilities.PackageType.WebApplication: return Properties.Resources.WebApp48;
                case Utilities.PackageType.iOS8MobileApp: return Properties.Resources.iOS48;
                case Utilities.PackageType.AndroidAppPackage: return Properties.Resources.APK48;
                case Utilities.PackageType.GooglePlayStore: return Properties.Resources.GooglePlayStore48;
                case Utilities.PackageType.AppleAppStore: return Properties.Resources.AppleAppStore48;
                case Utilities.PackageType.WindowsPhoneStore: return Properties.Resources.WindowsPhoneStore48;
                case Utilities.PackageType.XapDeepLink: return Properties.Resources.XapDeepLink48;
                case Utilities.PackageType.WebDeployPackage: return Properties.Resources.WebDeploy48;
                case Utilities.PackageType.PkgApplication: return Properties.Resources.Pkg;
                case Utilities.PackageType.DmgApplication: return Properties.Resources.Dmg;
                case Utilities.PackageType.MacStore: return Properties.Resources.AppleAppStore48;
                case Utilities.PackageType.Msix: return Properties.Resources.Msix48;
                case Utilities.PackageType.Intune: return Properties.Resources.Intune32;
                default: return Properties.Resources.Application48;
            }
        }

        /// <summary>
        /// Uses the package type's own image when it has one, and falls back to GetDefaultImage of
        /// _package.Flags otherwise.
        /// </summary>
        private void ShowImage(System.Drawing.Image image)
        {
            if (image == null)
            {
                imgPkgType.Image = GetDefaultImage(_package.Flags);
            }
            else
            {
                imgPkgType.Image = image;
            }
        }

        /// <summary>
        /// A drag is valid only when a column is dropped on the group panel; every other drop
        /// target is marked invalid.
        /// </summary>
        private void gvCatalogPackageView_DragObjectOver(object sender, DevExpress.XtraGrid.Views.Base.DragObjectOverEventArgs e)
        {
            DevExpress.XtraGrid.Dragging.ColumnPositionInfo pi = e.DropInfo as DevExpress.XtraGrid.Dragging.ColumnPositionInfo;
            e.DropInfo.Valid = (pi != null) ? pi.InGroupPanel : false;
        }

        /// <summary>
        /// Any exception from choosing the editor, including from the database reload in
        /// UpdateGrid, is swallowed, so the cell keeps its default editor.
        /// </summary>
        private void gvCatalogPackageView_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            try
            {
                System.Data.DataRowView dataRowView = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as System.Data.DataRowView;

                if (dataRowView != null)
                {
                    UpdateGrid(dataRowView, e);
                }
            }
            catch { }
        }

        /// <summary>
        /// Only the listed rows may open an editor; every other row is cancelled. The file row also
        /// needs a non-repository package whose FileName is not a web URL. Transforms and patches
        /// need IsSupportFileEditable to pass.
        /// </summary>
        private void gvCatalogPackageView_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string propertyString = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRowCellValue(((DevExpress.XtraGrid.Views.Grid.GridView)sender).FocusedRowHandle, "Property").ToString().ToLower().Trim();

            if (propertyString == "manufacturer" ||
                propertyString == "administrator comments" ||
                propertyString == "software version" ||
                propertyString == "domain" ||
                propertyString == "user name" ||
                propertyString == "password" ||
                propertyString == "displayed product name" ||
                propertyString == INSTALLATION_FILE ||
                (propertyString == FILE && _package.SoftwareRepositoryFlag == 0 && !AdminStudio.Utilities.WebAppHelper.IsWebUrl(_package.FileName)) ||
                (propertyString == TRANSFORMS && IsSupportFileEditable(true)) ||
                (propertyString == PATCHES && IsSupportFileEditable(false)))
            {
                e.Cancel = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Only the installation-files row is checked. An empty value passes (UpdateGrid then
        /// clears the stored location); any other value must be an absolute path to an existing
        /// directory, so "sub\\dir" fails IsPathRooted.
        /// </summary>
        private void gvCatalogPackageView_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            var column = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (column != null)
            {
                var dataRowObject = column.GetFocusedRow();
                if (dataRowObject != null)
                {
                    var drv = dataRowObject as System.Data.DataRowView;
                    if (drv != null && drv.Row.ItemArray[1].ToString().Trim().EqualsIgnoreCase(INSTALLATION_FILE))
                    {
                        if (e.Value.ToString().Length > 0)
                        {
                            if (!(System.IO.Path.IsPathRooted(e.Value.ToString()) && System.IO.Directory.Exists(e.Value.ToString())))
                            {
                                e.Valid = false;
                                e.ErrorText = "Specify a valid directory.";
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Serves both button editors. Index 1 sends the redeploy command. Any other index branches
        /// on the focused row: file opens a file dialog, installation files opens a folder dialog,
        /// and transforms or patches open the support-files dialog.
        /// </summary>
        private void riButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)gcCatalogPackageView.FocusedView;
            // The warning icon is hidden on any button click, before the branch is chosen.
            fileWarning.Visible = false;

            // Redeploy Button Clicked
            if (e.Button.Index == 1)
            {
                try
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;

                    // SendMessage waits for the host window to handle the command; the finally
                    // block restores the cursor even if this throws.
                    SendMessage(_mainFrameHandle, WM_COMMAND, ID_REDEPLOY_PACKAGE, 0);

                    xtcCatalogDeployment.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Center;
                    // Tab tooltips are turned off after a redeploy; LoadDeploymentView turns them
                    // back on.
                    xtcCatalogDeployment.ShowToolTips = DevExpress.Utils.DefaultBoolean.False;
                }
                finally
                {
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                }
            }
            else
            {
                System.Data.DataRowView dataRowView = gvCatalogPackageView.GetRow(gvCatalogPackageView.FocusedRowHandle) as System.Data.DataRowView;

                // Save Changes on Modified File

                if (dataRowView != null)
                {
                    if (dataRowView.Row.ItemArray.Length != 0)
                    {
                        string propertyString = dataRowView.Row.ItemArray[1].ToString().ToLower().Trim();

                        if (propertyString == FILE)
                        {
                            UpdateFilePath(view);
                        }
                        else if (propertyString.EqualsIgnoreCase(INSTALLATION_FILE))
                        {
                            try
                            {
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                                UpdateFolderPath(view);

                            }
                            finally
                            {
                                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                            }
                        }
                        else if (propertyString.In(new[] { TRANSFORMS, PATCHES }))
                        {
                            // The dialog edits _package's support files directly; after OK, the
                            // refreshed TransformsText or PatchesText is written to the cell and
                            // the install command line is rewritten.
                            SupportFilesControl supportPropertiesControl = new SupportFilesControl(_package, propertyString);
                            if (supportPropertiesControl.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                            {
                                var val = propertyString == TRANSFORMS ? _package.TransformsText : _package.PatchesText;
                                view.SetRowCellValue(view.FocusedRowHandle, view.FocusedColumn, val);
                                SaveCommandLine(propertyString);
                            }                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rewrites the InstallCommandLine property of the package's first parent application. An
        /// existing TRANSFORMS="..." or PATCH="..." assignment is replaced by a semicolon-joined
        /// list of the current files; if there is no such quoted assignment, the text is left as it
        /// is.
        /// </summary>
        private void SaveCommandLine(string fieldName)
        {
            // Both First calls throw if there is no parent application or no InstallCommandLine
            // property.
            AdminStudio.SCCM.Model.ASCMPropertyValue appProperty = _package.ParentApplications.First().Properties.Where(prop => prop.PropertyName == "InstallCommandLine").First();
            if (fieldName == TRANSFORMS)
            {
                string pattern = "TRANSFORMS";
                string val = _package.ASCMTransformFiles.Select(x => x.TransformFile.Replace(System.IO.Directory.GetParent(_package.FileName).FullName, "").TrimStart('\\')).Aggregate((prev, next) => prev + ";" + next);
                appProperty.Value = System.Text.RegularExpressions.Regex.Replace(appProperty.Value, string.Format("{0}\\s*=\\s*\"[^\"]*\"", pattern), string.Format("{0}=\"{1}\"", pattern, val), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            else
            {
                string pattern = "PATCH";
                // Patch files keep their full paths; Aggregate throws here too if the list is
                // empty.
                string val = _package.ASCMPatchFiles.Select(x => x.PatchFile).Aggregate((prev, next) => prev + ";" + next);
                appProperty.Value = System.Text.RegularExpressions.Regex.Replace(appProperty.Value, string.Format("{0}\\s*=\\s*\"[^\"]*\"", pattern), string.Format("{0}=\"{1}\"", pattern, val), System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }

            appProperty.Save();
        }

        /// <summary>
        /// The filter offers only files with the current file's extension, with a filter string of
        /// the form "&lt;type description&gt; | *.msi". The new path is saved only after the user
        /// also accepts the warning box.
        /// </summary>
        private void UpdateFilePath(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            openFileDialog.Filter = string.Format("{0} | *{1}", _package.PkgType.PackageTypeDescription, System.IO.Path.GetExtension(_package.FileName));

            if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (System.Windows.Forms.MessageBox.Show("Please make sure to copy the necessary support files to the new Package location. Also, change the Transform and Patches Location, if applicable. If there is change in the package, please reimport the package using the Reimport Package Option. Do you want to save the changes?", "Warning", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.OK)
                {
                    _package.FileName = openFileDialog.FileName;
                    _package.Save();
                    // The cell is updated after the save, so the grid shows the value just stored.
                    view.SetRowCellValue(view.FocusedRowHandle, view.FocusedColumn, _package.FileName);
                }
            }
        }

        /// <summary>
        /// If saving the location or rescanning it throws, the error is logged and the cell keeps
        /// its old text.
        /// </summary>
        private void UpdateFolderPath(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            System.Windows.Forms.FolderBrowserDialog folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            if (folderDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    this.SetInstallationFileLocation(folderDialog.SelectedPath);
                    view.SetRowCellValue(view.FocusedRowHandle, view.FocusedColumn, _package.InstallationLocation);
                }
                catch (Exception ex)
                {
                    AdminStudio.Logger.Logging.logger.Error(ex.Message);
                }
            }
        }

        /// <summary>
        /// The location is saved before the scan, so a scan that fails still leaves the new
        /// location stored.
        /// </summary>
        private void SetInstallationFileLocation(string location)
        {
            _package.SetInstallationLocation(location);
            _package.Save();

            this.ExtractFileSummaryInformation(location);
        }

        /// <summary>
        /// Deletes the earlier location-derived PE rows, then scans exe, com, sys, dll and ocx
        /// files under the folder and its subfolders. Each valid PE file's rows are inserted and
        /// its flags are ORed into one summary, which GetPESummaryQuery merges into cstblPESummary.
        /// If no files are found, the summary is left as it is.
        /// </summary>
        public void ExtractFileSummaryInformation(string location)
        {
            string[] extensions = new string[] { "exe", "com", "sys", "dll", "ocx" };
            this.DeleteExitingRecords();
            // Directory.GetFiles throws when the folder does not exist; the editor's validation
            // only checks text typed into the cell.
            var files = extensions.Select(x => "*." + x).SelectMany(x => System.IO.Directory.GetFiles(location, x, System.IO.SearchOption.AllDirectories));
            if (files.Count() <= 0)
            {
                return;
            }
            // Each flag ends up true if any scanned file set it.
            bool Has16BitFile = false, Has32BitFile = false, Has64BitFile = false, UsesDotNET = false, HasDriver = false, HasTSAwareFile = false, HasSelfRegisteringFile = false;
            int sequence = 1;
            string tableName = string.Empty;

            this._cdl.ExecuteInTransaction(uow =>
            {
                // Files are ordered by extension, so files whose rows go to the same table tend to
                // arrive one after another.
                foreach (string file in files.OrderBy(System.IO.Path.GetExtension))
                {
                    if (System.IO.File.Exists(file))
                    {
                        PluginInfo.PeHeaderReader reader = new PluginInfo.PeHeaderReader(file);
                        if (reader.IsPEHeaderValid)
                        {
                            // Sequence numbering example: the first file is passed 2. If its table
                            // differs from the last one seen (at first ""), the existing maximum
                            // for that table, say 5, is fetched, and its rows get 6. The next file
                            // of the same table is passed 7 and keeps it. A file for a new table
                            // is passed 8 but is renumbered to that table's maximum + 1.
                            var data = reader.GetPeHeaderInformation(file, ++sequence, this._package.RowID);
                            if(!tableName.EqualsIgnoreCase(data.Key))
                            {
                                sequence = this.GetSequence(data.Key) + 1;
                                data.Value.ForEach(x => x["Sequence"] = sequence);
                                tableName = data.Key;
                            }

                            // Insert errors reported by SQL are logged and skipped by
                            // ProcessCustomSql; the scan goes on.
                            ProcessCustomSql(uow, this.GetTableInsertQueries(data.Value, data.Key));

                            Has16BitFile |= reader.Is16Bit;
                            Has32BitFile |= reader.Is32Bit;
                            Has64BitFile |= reader.Is64Bit;
                            UsesDotNET |= reader.IsDotNET;
                            HasDriver |= reader.IsDriver;
                            HasSelfRegisteringFile |= reader.IsSelfRegistering;
                            HasTSAwareFile |= reader.IsTSAware;
                        }
                    }
                }

                // Booleans are stored as 1 or 0; the keys become column names in the INSERT built
                // by GetTableInsertQueries.
                var peBaseData = new System.Collections.Generic.Dictionary<string, object>()
                    {
                        {"PkgRowId_", this._package.RowID},
                        {"Has16BitFile", Has16BitFile ? 1 : 0},
                        {"Has32BitFile", Has32BitFile ? 1 : 0},
                        {"Has64BitFile", Has64BitFile ? 1 : 0},
                        {"HasDriver", HasDriver ? 1 : 0},
                        {"UsesDotNET", UsesDotNET ? 1 : 0},
                        {"HasTSAwareFile", HasTSAwareFile ? 1 : 0},
                        {"HasSelfRegisteringFile", HasSelfRegisteringFile ? 1 : 0},
                    };

                ProcessCustomSql(uow, this.GetPESummaryQuery(peBaseData));

                return true;
            });           
        }

        /// <summary>
        /// Undoes what a location scan added. Example: before a location is set, the package has
        /// summary row R1 with Deleted 0. A scan marks R1 Deleted = 1 and inserts merged row R2.
        /// Clearing the location deletes R2 and sets R1 back to Deleted 0, then stores an empty
        /// location.
        /// </summary>
        private void HandlEmptyInstallationLocation()
        {
            this._cdl.ExecuteInTransaction(uow =>
            {
                // DeleteExitingRecords runs in its own ExecuteInTransaction, separate from the
                // unit of work used for the two queries below.
                this.DeleteExitingRecords();
                string queryString1 = $"delete from cstblPESummary where PkgRowID_ = {this._package.RowID} and Deleted = 0";
                string queryString2 = $"Update cstblPESummary set Deleted = 0 where PkgRowID_ = {this._package.RowID} and Deleted = 1";
                var queries = new System.Collections.Generic.List<string>() { queryString1, queryString2};
                ProcessCustomSql(uow, queries);
                _package.SetInstallationLocation(string.Empty);
                _package.Save();
                return true;
            });
        }


        /// <summary>
        /// For this package, deletes from the three PE data tables every row whose Sequence is
        /// shared by a row with EntityKey 'IsInstallationLocation'; rows in other sequences stay.
        /// </summary>
        private void DeleteExitingRecords()
        {
            this._cdl.ExecuteInTransaction(uow =>
            {
                System.Collections.Generic.List<string> queries = new System.Collections.Generic.List<string>()
                {
                    String.Format(peTableDeleteQuery, "cstblPEApplicationData", this._package.RowID),
                    String.Format(peTableDeleteQuery, "cstblPEDriverData", this._package.RowID),
                    String.Format(peTableDeleteQuery, "cstblPEDllData", this._package.RowID),
                };

                ProcessCustomSql(uow, queries);
                return true;
            });
        }

        /// <summary>
        /// Returns the highest Sequence this package has in the table, or 0 when it has none (a
        /// null max) or when the query throws.
        /// </summary>
        private int GetSequence(string tableName)
        {
            try
            {
                return this._cdl.Execute(session =>
                {
                   var max = session.ExecuteQuery($"select max(Sequence) from {tableName} where PkgRowId_ = {this._package.RowID}").ResultSet[0].Rows[0];

                   if (max.Values[0] != null)
                   {
                       return Int32.Parse(max.Values[0].ToString());
                   }

                   return 0;
                });
            }
            catch { }

            return 0;
        }

        /// <summary>
        /// {0} is the table name and {1} the package row ID; each is used twice, once in the outer
        /// delete and once in the subquery.
        /// </summary>
        private string peTableDeleteQuery = "delete from {0} where PkgRowID_ = {1} and [Sequence] IN (select[Sequence] from {0} where PkgRowID_ = {1} and EntityKey = 'IsInstallationLocation')";

        /// <summary>
        /// Reads the package's summary rows ordered by RowId. With no rows, it inserts peBaseData.
        /// With one row, it marks that row Deleted = 1 and inserts a merged row. With two or more,
        /// it updates the second row with the merged flags. Merging keeps a flag at 1 when the
        /// first row has it set, and otherwise uses the new scan's value.
        /// </summary>
        private System.Collections.Generic.IEnumerable<string> GetPESummaryQuery(System.Collections.Generic.Dictionary<string, object> peBaseData)
        {
            DevExpress.Xpo.DB.SelectedData xpResult = null;
            this._cdl.Execute(session =>
            {
                xpResult = session.ExecuteQuery($"select Has16BitFile, Has32BitFile, Has64BitFile, HasDriver, UsesDotNET, HasTSAwareFile, HasSelfRegisteringFile, RowId, Deleted from cstblPESummary where PkgRowId_ = {this._package.RowID} order by RowId");
                return true;
            });

            var rows = xpResult.ResultSet[0].Rows;
            if (rows.Count() > 0)
            {
                var row = rows[0];
                if (rows.Count() == 1)
                {
                    // The {1} inside the interpolated string is the literal 1, so the one existing
                    // row is flagged Deleted = 1 for HandlEmptyInstallationLocation to restore
                    // later.
                    string updateQuery = $"update cstblPESummary set Deleted = {1} where RowId = {Convert.ToInt32(row.Values[7].ToString())}";
                    string insertQuery = String.Format(this.insertQueryString,
                    this._package.RowID,
                    Convert.ToBoolean(row.Values[0].ToString()) ? 1 : peBaseData["Has16BitFile"],
                    Convert.ToBoolean(row.Values[1].ToString()) ? 1 : peBaseData["Has32BitFile"],
                    Convert.ToBoolean(row.Values[2].ToString()) ? 1 : peBaseData["Has64BitFile"],
                    Convert.ToBoolean(row.Values[3].ToString()) ? 1 : peBaseData["HasDriver"],
                    Convert.ToBoolean(row.Values[4].ToString()) ? 1 : peBaseData["UsesDotNET"],
                    Convert.ToBoolean(row.Values[5].ToString()) ? 1 : peBaseData["HasTSAwareFile"],
                    Convert.ToBoolean(row.Values[6].ToString()) ? 1 : peBaseData["HasSelfRegisteringFile"]
                    );

                    return new System.Collections.Generic.List<string>() { updateQuery, insertQuery };
                }
                else
                {
                    // Merge example: if the first row has HasDriver set and the scan found no
                    // driver, HasDriver stays 1; if the first row lacks Has64BitFile and the scan
                    // found a 64-bit file, it becomes 1.
                    string updateQueryString = String.Format("Update cstblPESummary set Has16BitFile = {0}, Has32BitFile = {1}, Has64BitFile = {2},"
                                + " HasDriver = {3}, UsesDotNET = {4}, HasTSAwareFile = {5}, HasSelfRegisteringFile = {6} where RowId = {7} and PkgRowId_ = {8}",
                        Convert.ToBoolean(row.Values[0].ToString()) ? 1 : peBaseData["Has16BitFile"],
                        Convert.ToBoolean(row.Values[1].ToString()) ? 1 : peBaseData["Has32BitFile"],
                        Convert.ToBoolean(row.Values[2].ToString()) ? 1 : peBaseData["Has64BitFile"],
                        Convert.ToBoolean(row.Values[3].ToString()) ? 1 : peBaseData["HasDriver"],
                        Convert.ToBoolean(row.Values[4].ToString()) ? 1 : peBaseData["UsesDotNET"],
                        Convert.ToBoolean(row.Values[5].ToString()) ? 1 : peBaseData["HasTSAwareFile"],
                        Convert.ToBoolean(row.Values[6].ToString()) ? 1 : peBaseData["HasSelfRegisteringFile"],
                        Convert.ToInt32(rows[1].Values[7].ToString()),
                        this._package.RowID
                    );
                    return new System.Collections.Generic.List<string>() { updateQueryString };
                }
            }

            // With no summary row yet, a single INSERT is built from the scan's values alone.
            return this.GetTableInsertQueries(new System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>>() { peBaseData }, "cstblPESummary");
        }

        /// <summary>
        /// Runs the queries in order on the unit of work. A SqlExecutionErrorException is logged as
        /// a warning and the next query still runs; any other exception stops the loop and
        /// propagates.
        /// </summary>
        private static void ProcessCustomSql(DevExpress.Xpo.UnitOfWork uow, System.Collections.Generic.IEnumerable<string> queries)
        {
            foreach (var query in queries)
            {
                try
                {
                    uow.ExecuteNonQuery(query);
                }
                catch (DevExpress.Xpo.DB.Exceptions.SqlExecutionErrorException ex)
                {
                    // To ignore the issue - 'Violation of PRIMARY KEY constraint 'cstblPESummary_attindex1'. Cannot insert duplicate key in object 'dbo.cstblPESummary'.'
                    AdminStudio.Logger.Logging.logger.Warn("The following query reported errors that were ignored", ex);
                }
            }
        }

        /// <summary>
        /// Placeholders {0} to {7} are the package row ID and the seven flags, in the column order
        /// listed; Deleted is always inserted as 0.
        /// </summary>
        private readonly string insertQueryString = "INSERT INTO cstblPESummary (PkgRowId_, Has16BitFile, Has32BitFile, Has64BitFile, HasDriver, UsesDotNET, HasTSAwareFile, HasSelfRegisteringFile, Deleted) VALUES ({0},{1},{2},{3},{4},{5},{6},{7},0)";
        /// <summary>
        /// Yields one INSERT per dictionary, built only as the caller enumerates. Column names come
        /// from the keys, each wrapped in brackets. Values are taken in the same order as the keys,
        /// since a Dictionary lists Keys and Values in matching order. A null value is written as
        /// NULL; every other value passes through SanitizeParameter.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> GetTableInsertQueries(System.Collections.Generic.List<System.Collections.Generic.Dictionary<string, object>> rows, string tableName)
        {
            foreach (var row in rows)
            {
                string query = String.Format("INSERT INTO {0} ({1}) VALUES ({2})", tableName, String.Join(",", row.Keys.Select(input => $"[{input}]")), String.Join(",", row.Values.Select(input => input == null ? "NULL" : AdminStudio.Utilities.Provider.GeneralUtilities.SanitizeParameter(input))));            
                yield return query;
            }
        }

        private void UpdatePackageWithFileName(string fileName)
        {
            // The grid is rebuilt after the save so it shows the stored file name.
            _package.FileName = fileName;
            _package.Save();
            RefreshDataSource(gvCatalogPackageView.FocusedRowHandle);
        }

        /// <summary>
        /// Binds a fresh table from ToDataSet and then restores focus to the row that was focused
        /// before the rebind.
        /// </summary>
        private void RefreshDataSource(int rowHandle)
        {
            gcCatalogPackageView.DataSource = _package.ToDataSet().Tables[0];
            gvCatalogPackageView.FocusedRowHandle = rowHandle;
        }

        /// <summary>
        /// Copies the editor's current value into the package field named by the focused row's
        /// Property text, then saves _package. Rows without a case, such as domain or password,
        /// still trigger a save but change nothing here; their values are stored by
        /// SaveWebAppCredentials.
        /// </summary>
        private void gvCatalogPackageView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            string propertyString = view.GetRowCellValue(view.FocusedRowHandle, "Property").ToString().ToLower().Trim();
            switch(propertyString)
            {
                case "manufacturer":
                    _package.Manufacturer = view.EditingValue.ToString();
                    break;
                case "administrator comments":
                    _package.Comments = view.EditingValue.ToString();
                    break;
                case "software version":
                    _package.ProductVersion = view.EditingValue.ToString();
                    break;
                case "displayed product name":
                    _package.DisplayedProductName = view.EditingValue.ToString();
                    break;
            }
            _package.Save();
        }

        /// <summary>
        /// Each server change rebuilds the parameter rows for the newly selected server, or hides
        /// the box when nothing is selected.
        /// </summary>
        private void editServer_EditValueChanged(object sender, EventArgs e)
        {
            if (editServer.ItemIndex > -1)
            {
                gcWebDeployOptionalSettings.DataSource = this.CreateWebDeployParameters();
                gbOptionalProviders.Visible = true;
            }
            else
            {
                gbOptionalProviders.Visible = false;
            }
        }

        private void gvWebDeployMainSettings_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            this.SaveWebDeployDetails(sender, e);
        }

        /// <summary>
        /// Looks for a saved value for the selected server, this package and the edited parameter.
        /// If one exists, a Selected row updates it and an unselected row deletes it. Otherwise a
        /// Selected row creates one; for a provider of Type "Main", the stored value is the Host of
        /// OriginalMsiFileName parsed as a Uri.
        /// </summary>
        private void SaveWebDeployDetails(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
            // The row is taken from the focused row, and its Selected and Value are read when the
            // lambda runs below.
            WebDeployParameterValueUI wdParameterRow = view.GetRow(view.FocusedRowHandle) as WebDeployParameterValueUI;
            AdminStudio.SCCM.Model.ASIISServers iISServer = editServer.GetSelectedDataRow() as AdminStudio.SCCM.Model.ASIISServers;
            this._cdl.Execute(session =>
            {
                AdminStudio.SCCM.Model.ASWebDeployParameter parameter = session.FindObject<AdminStudio.SCCM.Model.ASWebDeployParameter>(new DevExpress.Data.Filtering.BinaryOperator("Oid", wdParameterRow.ParameterID));
                var value = new DevExpress.Xpo.XPCollection<AdminStudio.SCCM.Model.ASWebDeployParameterValue>(session, new DevExpress.Data.Filtering.BinaryOperator("IISId", iISServer) &
                                                                                                        new DevExpress.Data.Filtering.BinaryOperator("PkgRowID_", _package) &
                                                                                                        new DevExpress.Data.Filtering.BinaryOperator("ParameterOid", parameter)).FirstOrDefault();
                if (value != null)
                {
                    if (wdParameterRow.Selected)
                    {
                        value.Value = wdParameterRow.Value;
                        value.Save();
                        return true;
                    }

                    value.Delete();
                    return true;
                }

                // An unselected row with no saved value leaves the database unchanged.
                if(wdParameterRow.Selected)
                {
                    // The Uri constructor throws UriFormatException if OriginalMsiFileName is not
                    // a valid URI.
                    var packageUri = new Uri(_package.OriginalMsiFileName);
                    new AdminStudio.SCCM.Model.ASWebDeployParameterValue(session) { IISId = iISServer, ParameterOid = parameter, PkgRowID_ = _package, Value = parameter.ProviderOid.Type == "Main" ? packageUri.Host : wdParameterRow.Value}.Save();
                    gvWebDeployOptionalSettings.RefreshData();
                }
                return true;
            });
        }

        private void gvWebDeployOptionalSettings_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            this.SaveWebDeployDetails(sender, e);
        }

        /// <summary>
        /// Only rows whose ParameterName is exactly "Connection string" get the button editor in
        /// the Value column; RowHandle &gt;= 0 skips rows such as the new-item row.
        /// </summary>
        private void gvWebDeployOptionalSettings_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column.FieldName == "Value")
            {
                if (e.RowHandle >= 0)
                {
                    WebDeployParameterValueUI parameter = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as WebDeployParameterValueUI;
                    if (parameter.ParameterName == "Connection string")
                    {
                        e.RepositoryItem = this.riWebDeployButtonEdit;
                    }
                }
            }
        }

        /// <summary>
        /// The dialog opens with the cell's current text, and the text is replaced only when the
        /// dialog returns OK.
        /// </summary>
        private void riWebDeployButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DevExpress.XtraEditors.ButtonEdit buttonEdit = sender as DevExpress.XtraEditors.ButtonEdit;
            WebDeployDBForm form = new WebDeployDBForm(buttonEdit.Text);
            if(form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                buttonEdit.Text = form.ConnectionString;
            }
        }

        /// <summary>
        /// Header and cell drawing use the same shared helper arguments (5, 3, 3), so both draw
        /// alike.
        /// </summary>
        private void gvCatalogPackageView_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            AdminStudio.Options.Controls.Util.GridViewCustomDrawColumnHeader(sender, e, 5, 3, 3);
        }

        private void gvCatalogPackageView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            AdminStudio.Options.Controls.Util.GridViewCustomDrawCell(sender, e, 5, 3, 3);
        }

        /// <summary>
        /// Disposes the designer component container before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds the layout. The order of riButtonEdit's three buttons sets the indexes 0, 1 and 2
        /// used by ShowButton, UpdateGrid and the click handler. The order of pages added to
        /// xtcCatalogDeployment sets SelectedTabPageIndex values. Both button editors are wired to
        /// riButtonEdit_ButtonClick here, while the package grid's CellValueChanged is wired in the
        /// constructor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CatalogDeploymentViewControl));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            fileWarning = new System.Windows.Forms.PictureBox();
            toolTipController1 = new DevExpress.Utils.ToolTipController(components);
            labelProductName = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            imgPkgType = new System.Windows.Forms.PictureBox();
            imageCollection1 = new DevExpress.Utils.ImageCollection(components);
            label2 = new DevExpress.XtraEditors.LabelControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcWebDeployOptionalSettings = new DevExpress.XtraGrid.GridControl();
            gvWebDeployOptionalSettings = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            riWebDeployButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            gridView5 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcCatalogPackageView = new DevExpress.XtraGrid.GridControl();
            gvCatalogPackageView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colProperty = new DevExpress.XtraGrid.Columns.GridColumn();
            colValue = new DevExpress.XtraGrid.Columns.GridColumn();
            riButtonEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            riTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            riPasswordEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            riButtonEditInstallationFile = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridView6 = new DevExpress.XtraGrid.Views.Grid.GridView();
            xtpSuitePackages = new DevExpress.XtraTab.XtraTabPage();
            gcSuitePackages = new DevExpress.XtraGrid.GridControl();
            gvSuitePackages = new DevExpress.XtraGrid.Views.Grid.GridView();
            Package = new DevExpress.XtraGrid.Columns.GridColumn();
            FileName = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            ProductVersion = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            xtpWebDeploySettings = new DevExpress.XtraTab.XtraTabPage();
            gbOptionalProviders = new System.Windows.Forms.GroupBox();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            editServer = new DevExpress.XtraEditors.LookUpEdit();
            lblServer = new DevExpress.XtraEditors.LabelControl();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            xtpSoftwareTags = new DevExpress.XtraTab.XtraTabPage();
            sftSoftwareTags = new SoftwareTagsControl();
            xtpSccmMetata = new DevExpress.XtraTab.XtraTabPage();
            xucSccmDeploymentView = new DeploymentTypeControl();
            xtpPackageView = new DevExpress.XtraTab.XtraTabPage();
            xtcCatalogDeployment = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabDependencies = new DevExpress.XtraTab.XtraTabPage();
            gcDependencies = new DevExpress.XtraGrid.GridControl();
            gvDependencies = new DevExpress.XtraGrid.Views.Grid.GridView();
            repositoryItemButtonEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            gridView8 = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)fileWarning).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imgPkgType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcWebDeployOptionalSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvWebDeployOptionalSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)riWebDeployButtonEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gcCatalogPackageView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvCatalogPackageView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)riButtonEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)riTextEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)riPasswordEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)riButtonEditInstallationFile).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).BeginInit();
            xtpSuitePackages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcSuitePackages).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvSuitePackages).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).BeginInit();
            xtpWebDeploySettings.SuspendLayout();
            gbOptionalProviders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)editServer.Properties).BeginInit();
            xtpSoftwareTags.SuspendLayout();
            xtpSccmMetata.SuspendLayout();
            xtpPackageView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtcCatalogDeployment).BeginInit();
            xtcCatalogDeployment.SuspendLayout();
            xtraTabDependencies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gcDependencies).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gvDependencies).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView8).BeginInit();
            SuspendLayout();
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // fileWarning
            // 
            fileWarning.BackColor = System.Drawing.Color.Transparent;
            fileWarning.Image = (System.Drawing.Image)resources.GetObject("fileWarning.Image");
            fileWarning.Location = new System.Drawing.Point(5, 33);
            fileWarning.MaximumSize = new System.Drawing.Size(37, 37);
            fileWarning.Name = "fileWarning";
            fileWarning.Size = new System.Drawing.Size(14, 14);
            fileWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            fileWarning.TabIndex = 11;
            fileWarning.TabStop = false;
            // 
            // toolTipController1
            // 
            toolTipController1.AllowHtmlText = true;
            toolTipController1.AutoPopDelay = 1000;
            toolTipController1.Rounded = true;
            toolTipController1.ShowBeak = true;
            toolTipController1.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;
            // 
            // labelProductName
            // 
            labelProductName.AutoSize = true;
            labelProductName.BackColor = System.Drawing.Color.Transparent;
            labelProductName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            labelProductName.ForeColor = System.Drawing.Color.White;
            labelProductName.Location = new System.Drawing.Point(61, 10);
            labelProductName.Name = "labelProductName";
            labelProductName.Size = new System.Drawing.Size(83, 13);
            labelProductName.TabIndex = 0;
            labelProductName.Text = "ProductName";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = System.Drawing.Color.Transparent;
            label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            label1.ForeColor = System.Drawing.Color.White;
            label1.Location = new System.Drawing.Point(62, 29);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(146, 13);
            label1.TabIndex = 1;
            label1.Text = "Home Deployment Type View";
            // 
            // imgPkgType
            // 
            imgPkgType.BackColor = System.Drawing.Color.Transparent;
            imgPkgType.Image = (System.Drawing.Image)resources.GetObject("imgPkgType.Image");
            imgPkgType.Location = new System.Drawing.Point(17, 12);
            imgPkgType.MaximumSize = new System.Drawing.Size(37, 37);
            imgPkgType.Name = "imgPkgType";
            imgPkgType.Size = new System.Drawing.Size(37, 37);
            imgPkgType.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            imgPkgType.TabIndex = 3;
            imgPkgType.TabStop = false;
            // 
            // imageCollection1
            // 
            imageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("imageCollection1.ImageStream");
            imageCollection1.Images.SetKeyName(0, "files_question.png");
            imageCollection1.Images.SetKeyName(1, "16x16-Warning.png");
            imageCollection1.Images.SetKeyName(2, "Cut_AppV_Question.png");
            // 
            // label2
            // 
            label2.Appearance.ForeColor = System.Drawing.Color.White;
            label2.Appearance.Options.UseForeColor = true;
            label2.Dock = System.Windows.Forms.DockStyle.Right;
            label2.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            label2.Location = new System.Drawing.Point(1000, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(0, 13);
            label2.TabIndex = 9;
            // 
            // gridView2
            // 
            gridView2.DetailHeight = 490;
            gridView2.FixedLineWidth = 3;
            gridView2.GridControl = gcWebDeployOptionalSettings;
            gridView2.Name = "gridView2";
            // 
            // gcWebDeployOptionalSettings
            // 
            gcWebDeployOptionalSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            gcWebDeployOptionalSettings.Location = new System.Drawing.Point(3, 17);
            gcWebDeployOptionalSettings.MainView = gvWebDeployOptionalSettings;
            gcWebDeployOptionalSettings.Name = "gcWebDeployOptionalSettings";
            gcWebDeployOptionalSettings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { riWebDeployButtonEdit });
            gcWebDeployOptionalSettings.Size = new System.Drawing.Size(918, 454);
            gcWebDeployOptionalSettings.TabIndex = 4;
            gcWebDeployOptionalSettings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvWebDeployOptionalSettings, gridView5, gridView2 });
            // 
            // gvWebDeployOptionalSettings
            // 
            gvWebDeployOptionalSettings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn8, gridColumn9, gridColumn10, gridColumn11, gridColumn12, gridColumn13, gridColumn14 });
            gvWebDeployOptionalSettings.DetailHeight = 490;
            gvWebDeployOptionalSettings.FixedLineWidth = 3;
            gvWebDeployOptionalSettings.GridControl = gcWebDeployOptionalSettings;
            gvWebDeployOptionalSettings.Name = "gvWebDeployOptionalSettings";
            gvWebDeployOptionalSettings.OptionsView.ShowGroupPanel = false;
            gvWebDeployOptionalSettings.CustomRowCellEdit += gvWebDeployOptionalSettings_CustomRowCellEdit;
            gvWebDeployOptionalSettings.CellValueChanged += gvWebDeployOptionalSettings_CellValueChanged;
            // 
            // gridColumn8
            // 
            gridColumn8.Caption = "Selected";
            gridColumn8.ColumnEdit = repositoryItemCheckEdit1;
            gridColumn8.FieldName = "Selected";
            gridColumn8.MaxWidth = 64;
            gridColumn8.MinWidth = 64;
            gridColumn8.Name = "gridColumn8";
            gridColumn8.Visible = true;
            gridColumn8.VisibleIndex = 0;
            gridColumn8.Width = 64;
            // 
            // gridColumn9
            // 
            gridColumn9.Caption = "Web Deploy Provider";
            gridColumn9.FieldName = "ProviderDisplayName";
            gridColumn9.MinWidth = 26;
            gridColumn9.Name = "gridColumn9";
            gridColumn9.OptionsColumn.AllowEdit = false;
            gridColumn9.OptionsColumn.ReadOnly = true;
            gridColumn9.Visible = true;
            gridColumn9.VisibleIndex = 1;
            gridColumn9.Width = 96;
            // 
            // gridColumn10
            // 
            gridColumn10.FieldName = "ProviderID";
            gridColumn10.MinWidth = 26;
            gridColumn10.Name = "gridColumn10";
            gridColumn10.Width = 96;
            // 
            // gridColumn11
            // 
            gridColumn11.Caption = "value";
            gridColumn11.FieldName = "ParameterID";
            gridColumn11.MinWidth = 26;
            gridColumn11.Name = "gridColumn11";
            gridColumn11.Width = 96;
            // 
            // gridColumn12
            // 
            gridColumn12.Caption = "Parameter Name";
            gridColumn12.FieldName = "ParameterName";
            gridColumn12.MinWidth = 26;
            gridColumn12.Name = "gridColumn12";
            gridColumn12.OptionsColumn.AllowEdit = false;
            gridColumn12.OptionsColumn.ReadOnly = true;
            gridColumn12.Visible = true;
            gridColumn12.VisibleIndex = 2;
            gridColumn12.Width = 96;
            // 
            // gridColumn13
            // 
            gridColumn13.Caption = "gridColumn5";
            gridColumn13.FieldName = "IISServer";
            gridColumn13.MinWidth = 26;
            gridColumn13.Name = "gridColumn13";
            gridColumn13.Width = 96;
            // 
            // gridColumn14
            // 
            gridColumn14.Caption = "Value";
            gridColumn14.FieldName = "Value";
            gridColumn14.MinWidth = 26;
            gridColumn14.Name = "gridColumn14";
            gridColumn14.Visible = true;
            gridColumn14.VisibleIndex = 3;
            gridColumn14.Width = 96;
            // 
            // riWebDeployButtonEdit
            // 
            riWebDeployButtonEdit.AutoHeight = false;
            riWebDeployButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            riWebDeployButtonEdit.Name = "riWebDeployButtonEdit";
            riWebDeployButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            riWebDeployButtonEdit.ButtonClick += riWebDeployButtonEdit_ButtonClick;
            // 
            // gridView5
            // 
            gridView5.DetailHeight = 490;
            gridView5.FixedLineWidth = 3;
            gridView5.GridControl = gcWebDeployOptionalSettings;
            gridView5.Name = "gridView5";
            // 
            // gridView4
            // 
            gridView4.DetailHeight = 490;
            gridView4.FixedLineWidth = 3;
            gridView4.GridControl = gcCatalogPackageView;
            gridView4.Name = "gridView4";
            // 
            // gcCatalogPackageView
            // 
            gcCatalogPackageView.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gcCatalogPackageView.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            gcCatalogPackageView.Location = new System.Drawing.Point(15, 15);
            gcCatalogPackageView.LookAndFeel.SkinName = "Caramel";
            gcCatalogPackageView.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            gcCatalogPackageView.LookAndFeel.UseDefaultLookAndFeel = false;
            gcCatalogPackageView.MainView = gvCatalogPackageView;
            gcCatalogPackageView.Name = "gcCatalogPackageView";
            gcCatalogPackageView.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { riButtonEdit, riTextEdit, riPasswordEdit, riButtonEditInstallationFile });
            gcCatalogPackageView.Size = new System.Drawing.Size(939, 505);
            gcCatalogPackageView.TabIndex = 0;
            gcCatalogPackageView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvCatalogPackageView, gridView1, gridView6, gridView4 });
            // 
            // gvCatalogPackageView
            // 
            gvCatalogPackageView.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gvCatalogPackageView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colProperty, colValue });
            gvCatalogPackageView.DetailHeight = 490;
            gvCatalogPackageView.FixedLineWidth = 3;
            gvCatalogPackageView.GridControl = gcCatalogPackageView;
            gvCatalogPackageView.Name = "gvCatalogPackageView";
            gvCatalogPackageView.OptionsView.ShowGroupPanel = false;
            gvCatalogPackageView.OptionsView.ShowIndicator = false;
            gvCatalogPackageView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            gvCatalogPackageView.DragObjectOver += gvCatalogPackageView_DragObjectOver;
            gvCatalogPackageView.CustomDrawColumnHeader += gvCatalogPackageView_CustomDrawColumnHeader;
            gvCatalogPackageView.CustomDrawCell += gvCatalogPackageView_CustomDrawCell;
            gvCatalogPackageView.CustomRowCellEdit += gvCatalogPackageView_CustomRowCellEdit;
            gvCatalogPackageView.ShowingEditor += gvCatalogPackageView_ShowingEditor;
            gvCatalogPackageView.ValidatingEditor += gvCatalogPackageView_ValidatingEditor;
            // 
            // colProperty
            // 
            colProperty.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            colProperty.AppearanceCell.Options.UseFont = true;
            colProperty.Caption = "Property";
            colProperty.FieldName = "Property";
            colProperty.MinWidth = 26;
            colProperty.Name = "colProperty";
            colProperty.OptionsColumn.AllowEdit = false;
            colProperty.OptionsColumn.AllowFocus = false;
            colProperty.Visible = true;
            colProperty.VisibleIndex = 0;
            colProperty.Width = 233;
            // 
            // colValue
            // 
            colValue.Caption = "Value";
            colValue.FieldName = "Value";
            colValue.MinWidth = 26;
            colValue.Name = "colValue";
            colValue.Visible = true;
            colValue.VisibleIndex = 1;
            colValue.Width = 764;
            // 
            // riButtonEdit
            // 
            riButtonEdit.AutoHeight = false;
            editorButtonImageOptions1.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions1.Image");
            editorButtonImageOptions2.Image = (System.Drawing.Image)resources.GetObject("editorButtonImageOptions2.Image");
            riButtonEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "One or more Windows Installer files are not in the original import directory.", null, superToolTip1, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "The modification dates for the package has changed", null, superToolTip2, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton() });
            riButtonEdit.Name = "riButtonEdit";
            riButtonEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            riButtonEdit.ButtonClick += riButtonEdit_ButtonClick;
            // 
            // riTextEdit
            // 
            riTextEdit.AutoHeight = false;
            riTextEdit.Name = "riTextEdit";
            // 
            // riPasswordEdit
            // 
            riPasswordEdit.AutoHeight = false;
            riPasswordEdit.Name = "riPasswordEdit";
            riPasswordEdit.UseSystemPasswordChar = true;
            // 
            // riButtonEditInstallationFile
            // 
            riButtonEditInstallationFile.AutoHeight = false;
            riButtonEditInstallationFile.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            riButtonEditInstallationFile.Name = "riButtonEditInstallationFile";
            riButtonEditInstallationFile.ButtonClick += riButtonEdit_ButtonClick;
            // 
            // gridView1
            // 
            gridView1.DetailHeight = 490;
            gridView1.FixedLineWidth = 3;
            gridView1.GridControl = gcCatalogPackageView;
            gridView1.Name = "gridView1";
            // 
            // gridView6
            // 
            gridView6.DetailHeight = 490;
            gridView6.FixedLineWidth = 3;
            gridView6.GridControl = gcCatalogPackageView;
            gridView6.Name = "gridView6";
            // 
            // xtpSuitePackages
            // 
            xtpSuitePackages.Controls.Add(gcSuitePackages);
            xtpSuitePackages.Name = "xtpSuitePackages";
            xtpSuitePackages.Size = new System.Drawing.Size(968, 536);
            xtpSuitePackages.Text = "Bundled Packages";
            // 
            // gcSuitePackages
            // 
            gcSuitePackages.Dock = System.Windows.Forms.DockStyle.Fill;
            gcSuitePackages.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            gcSuitePackages.Location = new System.Drawing.Point(0, 0);
            gcSuitePackages.LookAndFeel.SkinName = "Caramel";
            gcSuitePackages.LookAndFeel.UseDefaultLookAndFeel = false;
            gcSuitePackages.MainView = gvSuitePackages;
            gcSuitePackages.Name = "gcSuitePackages";
            gcSuitePackages.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemButtonEdit1, repositoryItemTextEdit1, repositoryItemTextEdit2 });
            gcSuitePackages.ShowOnlyPredefinedDetails = true;
            gcSuitePackages.Size = new System.Drawing.Size(968, 536);
            gcSuitePackages.TabIndex = 1;
            gcSuitePackages.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvSuitePackages, gridView3 });
            // 
            // gvSuitePackages
            // 
            gvSuitePackages.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { Package, FileName, gridColumn2, ProductVersion });
            gvSuitePackages.DetailHeight = 490;
            gvSuitePackages.FixedLineWidth = 3;
            gvSuitePackages.GridControl = gcSuitePackages;
            gvSuitePackages.Name = "gvSuitePackages";
            gvSuitePackages.OptionsView.ShowGroupPanel = false;
            gvSuitePackages.CustomDrawCell += gvSuitePackages_CustomDrawCell;
            // 
            // Package
            // 
            Package.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            Package.AppearanceCell.Options.UseFont = true;
            Package.Caption = "Package";
            Package.FieldName = "PackageName";
            Package.MinWidth = 26;
            Package.Name = "Package";
            Package.OptionsColumn.AllowEdit = false;
            Package.OptionsColumn.AllowFocus = false;
            Package.Visible = true;
            Package.VisibleIndex = 0;
            Package.Width = 255;
            // 
            // FileName
            // 
            FileName.Caption = "File Name";
            FileName.FieldName = "FileName";
            FileName.MinWidth = 26;
            FileName.Name = "FileName";
            FileName.OptionsColumn.AllowEdit = false;
            FileName.OptionsColumn.AllowFocus = false;
            FileName.Visible = true;
            FileName.VisibleIndex = 1;
            FileName.Width = 252;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "ProductCode";
            gridColumn2.FieldName = "ProductCode";
            gridColumn2.MinWidth = 26;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.OptionsColumn.AllowEdit = false;
            gridColumn2.OptionsColumn.AllowFocus = false;
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 2;
            gridColumn2.Width = 338;
            // 
            // ProductVersion
            // 
            ProductVersion.Caption = "Version";
            ProductVersion.FieldName = "ProductVersion";
            ProductVersion.MinWidth = 26;
            ProductVersion.Name = "ProductVersion";
            ProductVersion.OptionsColumn.AllowEdit = false;
            ProductVersion.OptionsColumn.AllowFocus = false;
            ProductVersion.Visible = true;
            ProductVersion.VisibleIndex = 3;
            ProductVersion.Width = 149;
            // 
            // repositoryItemButtonEdit1
            // 
            repositoryItemButtonEdit1.AutoHeight = false;
            repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "One or more Windows Installer files are not in the original import directory.", null, superToolTip3, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "The modification dates for the package has changed", null, superToolTip4, DevExpress.Utils.ToolTipAnchor.Default) });
            repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
            // 
            // repositoryItemTextEdit1
            // 
            repositoryItemTextEdit1.AutoHeight = false;
            repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            repositoryItemTextEdit2.AutoHeight = false;
            repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            repositoryItemTextEdit2.UseSystemPasswordChar = true;
            // 
            // gridView3
            // 
            gridView3.DetailHeight = 490;
            gridView3.FixedLineWidth = 3;
            gridView3.GridControl = gcSuitePackages;
            gridView3.Name = "gridView3";
            // 
            // xtpWebDeploySettings
            // 
            xtpWebDeploySettings.Controls.Add(gbOptionalProviders);
            xtpWebDeploySettings.Controls.Add(panelControl1);
            xtpWebDeploySettings.Name = "xtpWebDeploySettings";
            xtpWebDeploySettings.Size = new System.Drawing.Size(968, 536);
            xtpWebDeploySettings.Text = "Web Deploy Settings";
            // 
            // gbOptionalProviders
            // 
            gbOptionalProviders.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            gbOptionalProviders.Controls.Add(gcWebDeployOptionalSettings);
            gbOptionalProviders.Location = new System.Drawing.Point(0, 63);
            gbOptionalProviders.Name = "gbOptionalProviders";
            gbOptionalProviders.Size = new System.Drawing.Size(924, 474);
            gbOptionalProviders.TabIndex = 5;
            gbOptionalProviders.TabStop = false;
            gbOptionalProviders.Text = "Optional Providers";
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(editServer);
            panelControl1.Controls.Add(lblServer);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(968, 57);
            panelControl1.TabIndex = 3;
            // 
            // editServer
            // 
            editServer.EditValue = "Select IIS Server";
            editServer.Location = new System.Drawing.Point(125, 21);
            editServer.Name = "editServer";
            editServer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            editServer.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ConnectionName", "ConnectionName"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ServerName", "Name8", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserName", "Name9", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Password", "Name10", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IISVersion", "Name11", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SharedLocation", "Name12", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            editServer.Size = new System.Drawing.Size(314, 22);
            editServer.TabIndex = 2;
            editServer.EditValueChanged += editServer_EditValueChanged;
            // 
            // lblServer
            // 
            lblServer.Location = new System.Drawing.Point(15, 24);
            lblServer.Name = "lblServer";
            lblServer.Size = new System.Drawing.Size(68, 13);
            lblServer.TabIndex = 1;
            lblServer.Text = "Select Server:";
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.PageVisible = false;
            xtraTabPage2.Size = new System.Drawing.Size(968, 536);
            xtraTabPage2.Text = "Citrix Deployment Data";
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.PageVisible = false;
            xtraTabPage1.Size = new System.Drawing.Size(968, 536);
            // 
            // xtpSoftwareTags
            // 
            xtpSoftwareTags.Controls.Add(sftSoftwareTags);
            xtpSoftwareTags.Name = "xtpSoftwareTags";
            xtpSoftwareTags.Size = new System.Drawing.Size(968, 536);
            xtpSoftwareTags.Text = "Software Identification Tag";
            // 
            // sftSoftwareTags
            // 
            sftSoftwareTags.Dock = System.Windows.Forms.DockStyle.Fill;
            sftSoftwareTags.Location = new System.Drawing.Point(0, 0);
            sftSoftwareTags.Margin = new System.Windows.Forms.Padding(4);
            sftSoftwareTags.Name = "sftSoftwareTags";
            sftSoftwareTags.Size = new System.Drawing.Size(968, 536);
            sftSoftwareTags.TabIndex = 0;
            // 
            // xtpSccmMetata
            // 
            xtpSccmMetata.Controls.Add(xucSccmDeploymentView);
            xtpSccmMetata.Name = "xtpSccmMetata";
            xtpSccmMetata.Size = new System.Drawing.Size(968, 536);
            xtpSccmMetata.Text = "Deployment Data";
            // 
            // xucSccmDeploymentView
            // 
            xucSccmDeploymentView.Dock = System.Windows.Forms.DockStyle.Fill;
            xucSccmDeploymentView.Location = new System.Drawing.Point(0, 0);
            xucSccmDeploymentView.LookAndFeel.UseDefaultLookAndFeel = false;
            xucSccmDeploymentView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            xucSccmDeploymentView.Name = "xucSccmDeploymentView";
            xucSccmDeploymentView.Size = new System.Drawing.Size(968, 536);
            xucSccmDeploymentView.TabIndex = 0;
            // 
            // xtpPackageView
            // 
            xtpPackageView.Appearance.PageClient.BackColor = System.Drawing.Color.White;
            xtpPackageView.Appearance.PageClient.Options.UseBackColor = true;
            xtpPackageView.Controls.Add(gcCatalogPackageView);
            xtpPackageView.ImageOptions.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            xtpPackageView.Name = "xtpPackageView";
            xtpPackageView.Size = new System.Drawing.Size(968, 536);
            xtpPackageView.Text = "Package Information";
            // 
            // xtcCatalogDeployment
            // 
            xtcCatalogDeployment.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            xtcCatalogDeployment.AppearancePage.Header.BackColor = System.Drawing.Color.FromArgb(0, 84, 159);
            xtcCatalogDeployment.AppearancePage.Header.BorderColor = System.Drawing.Color.FromArgb(0, 84, 159);
            xtcCatalogDeployment.AppearancePage.Header.Font = new System.Drawing.Font("Calibri", 10F);
            xtcCatalogDeployment.AppearancePage.Header.ForeColor = System.Drawing.Color.White;
            xtcCatalogDeployment.AppearancePage.Header.Options.UseBackColor = true;
            xtcCatalogDeployment.AppearancePage.Header.Options.UseBorderColor = true;
            xtcCatalogDeployment.AppearancePage.Header.Options.UseFont = true;
            xtcCatalogDeployment.AppearancePage.Header.Options.UseForeColor = true;
            xtcCatalogDeployment.AppearancePage.HeaderActive.BackColor = System.Drawing.Color.White;
            xtcCatalogDeployment.AppearancePage.HeaderActive.BorderColor = System.Drawing.Color.White;
            xtcCatalogDeployment.AppearancePage.HeaderActive.Font = new System.Drawing.Font("Calibri", 10F);
            xtcCatalogDeployment.AppearancePage.HeaderActive.ForeColor = System.Drawing.Color.Black;
            xtcCatalogDeployment.AppearancePage.HeaderActive.Options.UseBackColor = true;
            xtcCatalogDeployment.AppearancePage.HeaderActive.Options.UseBorderColor = true;
            xtcCatalogDeployment.AppearancePage.HeaderActive.Options.UseFont = true;
            xtcCatalogDeployment.AppearancePage.HeaderActive.Options.UseForeColor = true;
            xtcCatalogDeployment.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            xtcCatalogDeployment.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            xtcCatalogDeployment.Location = new System.Drawing.Point(17, 60);
            xtcCatalogDeployment.LookAndFeel.SkinName = "Caramel";
            xtcCatalogDeployment.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            xtcCatalogDeployment.LookAndFeel.UseDefaultLookAndFeel = false;
            xtcCatalogDeployment.Name = "xtcCatalogDeployment";
            xtcCatalogDeployment.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Near;
            xtcCatalogDeployment.SelectedTabPage = xtpPackageView;
            xtcCatalogDeployment.ShowToolTips = DevExpress.Utils.DefaultBoolean.True;
            xtcCatalogDeployment.Size = new System.Drawing.Size(968, 560);
            xtcCatalogDeployment.TabIndex = 2;
            xtcCatalogDeployment.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage3, xtpPackageView, xtpSccmMetata, xtpSoftwareTags, xtraTabPage1, xtraTabPage2, xtpWebDeploySettings, xtpSuitePackages, xtraTabDependencies });
            xtcCatalogDeployment.ToolTipController = toolTipController1;
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Appearance.PageClient.BackColor = System.Drawing.Color.FromArgb(0, 84, 159);
            xtraTabPage3.Appearance.PageClient.Options.UseBackColor = true;
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.PageEnabled = false;
            xtraTabPage3.Size = new System.Drawing.Size(968, 536);
            // 
            // xtraTabDependencies
            // 
            xtraTabDependencies.Controls.Add(gcDependencies);
            xtraTabDependencies.Name = "xtraTabDependencies";
            xtraTabDependencies.Size = new System.Drawing.Size(968, 536);
            xtraTabDependencies.Text = "Package Dependencies";
            // 
            // gcDependencies
            // 
            gcDependencies.Dock = System.Windows.Forms.DockStyle.Fill;
            gcDependencies.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            gcDependencies.Location = new System.Drawing.Point(0, 0);
            gcDependencies.LookAndFeel.SkinName = "Caramel";
            gcDependencies.LookAndFeel.UseDefaultLookAndFeel = false;
            gcDependencies.MainView = gvDependencies;
            gcDependencies.Name = "gcDependencies";
            gcDependencies.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemButtonEdit2, repositoryItemTextEdit3, repositoryItemTextEdit4 });
            gcDependencies.ShowOnlyPredefinedDetails = true;
            gcDependencies.Size = new System.Drawing.Size(968, 536);
            gcDependencies.TabIndex = 2;
            gcDependencies.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvDependencies, gridView8 });
            // 
            // gvDependencies
            // 
            gvDependencies.DetailHeight = 490;
            gvDependencies.FixedLineWidth = 3;
            gvDependencies.GridControl = gcDependencies;
            gvDependencies.Name = "gvDependencies";
            gvDependencies.OptionsBehavior.Editable = false;
            gvDependencies.OptionsBehavior.ReadOnly = true;
            gvDependencies.OptionsMenu.EnableColumnMenu = false;
            gvDependencies.OptionsMenu.EnableFooterMenu = false;
            gvDependencies.OptionsMenu.EnableGroupPanelMenu = false;
            gvDependencies.OptionsMenu.ShowAutoFilterRowItem = false;
            gvDependencies.OptionsView.ShowGroupPanel = false;
            // 
            // repositoryItemButtonEdit2
            // 
            repositoryItemButtonEdit2.AutoHeight = false;
            repositoryItemButtonEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "One or more Windows Installer files are not in the original import directory.", null, superToolTip5, DevExpress.Utils.ToolTipAnchor.Default), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, "The modification dates for the package has changed", null, superToolTip6, DevExpress.Utils.ToolTipAnchor.Default) });
            repositoryItemButtonEdit2.Name = "repositoryItemButtonEdit2";
            // 
            // repositoryItemTextEdit3
            // 
            repositoryItemTextEdit3.AutoHeight = false;
            repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit4
            // 
            repositoryItemTextEdit4.AutoHeight = false;
            repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            repositoryItemTextEdit4.UseSystemPasswordChar = true;
            // 
            // gridView8
            // 
            gridView8.DetailHeight = 490;
            gridView8.FixedLineWidth = 3;
            gridView8.GridControl = gcDependencies;
            gridView8.Name = "gridView8";
            // 
            // CatalogDeploymentViewControl
            // 
            Appearance.BackColor = System.Drawing.Color.FromArgb(0, 84, 159);
            Appearance.Font = new System.Drawing.Font("Calibri", 10F);
            Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            Appearance.Options.UseBackColor = true;
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(fileWarning);
            Controls.Add(label2);
            Controls.Add(imgPkgType);
            Controls.Add(label1);
            Controls.Add(labelProductName);
            Controls.Add(xtcCatalogDeployment);
            LookAndFeel.SkinName = "Caramel";
            LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Flat;
            LookAndFeel.UseDefaultLookAndFeel = false;
            Margin = new System.Windows.Forms.Padding(0);
            Name = "CatalogDeploymentViewControl";
            Size = new System.Drawing.Size(1000, 632);
            ((System.ComponentModel.ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)fileWarning).EndInit();
            ((System.ComponentModel.ISupportInitialize)imgPkgType).EndInit();
            ((System.ComponentModel.ISupportInitialize)imageCollection1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcWebDeployOptionalSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvWebDeployOptionalSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)riWebDeployButtonEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView5).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView4).EndInit();
            ((System.ComponentModel.ISupportInitialize)gcCatalogPackageView).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvCatalogPackageView).EndInit();
            ((System.ComponentModel.ISupportInitialize)riButtonEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)riTextEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)riPasswordEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)riButtonEditInstallationFile).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView6).EndInit();
            xtpSuitePackages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcSuitePackages).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvSuitePackages).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView3).EndInit();
            xtpWebDeploySettings.ResumeLayout(false);
            gbOptionalProviders.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)editServer.Properties).EndInit();
            xtpSoftwareTags.ResumeLayout(false);
            xtpSccmMetata.ResumeLayout(false);
            xtpPackageView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtcCatalogDeployment).EndInit();
            xtcCatalogDeployment.ResumeLayout(false);
            xtraTabDependencies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gcDependencies).EndInit();
            ((System.ComponentModel.ISupportInitialize)gvDependencies).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemTextEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView8).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
