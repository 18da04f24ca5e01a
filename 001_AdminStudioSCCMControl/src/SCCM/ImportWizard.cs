/*
 * Drives a multi-page import wizard. The constructor wires the ImportUIService job events, opens
 * the client data layer and package feed gateway, loads the import plugin list, and then walks the
 * group hierarchy to pick the import option and the starting page. From there the Next handler
 * checks the current page before letting the wizard advance, and the import option it sets steers
 * which file, folder or URL checks apply. Package feed customization pages are built from JSON and
 * inserted after the current page. Any page with a non-null Tag counts as one of those dynamic
 * pages, both when pages are removed and when control values are written back into the JSON.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.Logger;
using AdminStudio.PackageFeed.Service;
using AdminStudio.PackageFeedCustomization;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider.Reg;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
using Newtonsoft.Json.Linq;
using SCCM.Messaging;
using SCCM.Model.Components;
using SCCM.Service;

namespace AdminStudio.SCCM.Control
{
    public partial class ImportWizard : XtraForm
    {
        #region Private Variables
        private PackageFeedSyncState syncStateCompleted = PackageFeedSyncState.Success;
        /// <summary>
        /// Defaults to 1. The constructor overwrites it only for the enterprise policy and
        /// source-selection paths, so the security patch and package feed starts keep 1.
        /// </summary>
        private long selectedGroup = 1;
        /// <summary>
        /// Filled by DetermineCheckedItems from the deploy-system tree when leaving the group
        /// selection page, and cleared just before each fill.
        /// </summary>
        private List<string> selectedApps = new List<string>();
        private string errorTitle = "Error";
        /// <summary>
        /// Stored before the ClientDataLayer is created, because that layer is built from it.
        /// </summary>
        private string connectionString = string.Empty;
        private List<SupportFilePage> supportPages = new List<SupportFilePage>();

        /// <summary>
        /// The pages are built from _packagefeedJsonData only on the first call and cached, so
        /// later calls reinsert the same page objects rather than rebuilding them from changed
        /// JSON.
        /// </summary>
        private void BuildPackagefeedCustomizationWizard()
        {
            if (_dynamicWizardPages == null)
            {
                _dynamicWizardPages = new CustomizationControlBuilder<JArray>(new JsonControlLoader(), new ControlDataBuilder())
                    .LoadControlConfiguration(_packagefeedJsonData)
                    .BuildControls()
                    .Build();
            }

            // Starting at 1 places the first dynamic page directly after the selected page. For
            // example, with SelectedPageIndex 3 and three pages, they land at indexes 4, 5 and 6,
            // in build order.
            int targetIndex = 1;
            if (_dynamicWizardPages != null)
            {
                foreach (WizardPage wizardPage in _dynamicWizardPages)
                {
                    importWizardControl.Pages.Insert(importWizardControl.SelectedPageIndex + targetIndex, wizardPage);
                    targetIndex = targetIndex + 1;
                }
            }
        }

        /// <summary>
        /// Removes the dynamically added wizard pages which were added on PackageFeed selection
        /// </summary>
        private void RemoveDynamicWizardPages()
        {
            // Walks backwards so that removing a page does not shift the indexes of pages not yet
            // visited.
            for (var i = importWizardControl.Pages.Count - 1; i >= 0; i--)
            {
                if (importWizardControl.Pages[i].Tag != null)
                {
                    importWizardControl.Pages.Remove(importWizardControl.Pages[i]);
                }
            }
        }

        /// <summary>
        /// Updates the customization data into JSON
        /// </summary>
        private void UpdateCustomizeJsonData()
        {
            try
            {
                if (_packagefeedJsonData != null)
                {
                    // Groups the JSON entries by their "Tab" token; each group's key is matched to
                    // a page's Text below. If the data is not a JArray, dataJson is null and the
                    // null-conditional lookups leave jsonData null, so no page is processed.
                    List<IGrouping<JToken, JToken>> dataJson = (_packagefeedJsonData as JArray)?.GroupBy(x => x.SelectToken("Tab")).ToList();
                    for (var i = importWizardControl.Pages.Count - 1; i >= 0; i--)
                    {
                        if (importWizardControl.Pages[i].Tag != null)
                        {
                            // Takes the first child control of a dynamic page as its
                            // LayoutControl. A different control type makes the cast throw, which
                            // the catch below logs.
                            LayoutControl layoutControl = (LayoutControl)importWizardControl.Pages[i].Controls[0];
                            IGrouping<JToken, JToken> jsonData =
                                dataJson?.FirstOrDefault(x => x.Key.ToString() == importWizardControl.Pages[i].Text);
                            // Skips pages that have no layout items or no JSON tab matching their
                            // title.
                            if (layoutControl.Items.ItemCount > 0 && jsonData != null)
                            {
                                foreach (JToken item in jsonData)
                                {
                                    ProcessJsonData(item, layoutControl);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so entries handled before the failure keep
                // their updated values.
                Logging.logger.Error("Error Occured while updating Customize data", ex);
            }
        }

        /// <summary>
        /// Finds the layout item whose Text equals the entry's "Title". For a group, each child
        /// item updates the same JSON entry; otherwise the single item does.
        /// </summary>
        private void ProcessJsonData(JToken jsonData, LayoutControl layoutControl)
        {
            JsonCustomizeHelper customizeHelper = new JsonCustomizeHelper();
            var control = layoutControl.Items.FirstOrDefault(x => x.Text == jsonData["Title"].ToString());
            if (control is LayoutControlGroup)
            {
                foreach (dynamic controlItem in ((LayoutControlGroup)control).Items)
                {
                    customizeHelper.UpdateJsonProperty(jsonData, (LayoutControlItem)controlItem);
                }
            }
            else
            {
                customizeHelper.UpdateJsonProperty(jsonData, (LayoutControlItem)control);
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Order matters here: ClientSize is set before InitializeComponent and HandleDpi after it,
        /// and _cdl must exist before GetRootGroupID runs below, because that method queries
        /// through it.
        /// </summary>
        public ImportWizard(string connection, long selectedGroup, bool packagefeed = false)
        {
            connectionString = connection;
            BaseEdit.DefaultErrorIconAlignment = ErrorIconAlignment.MiddleRight;

            this.ClientSize = this.IsDefaultScale() ? new Size(624, 442) : new Size(630, 480);
            InitializeComponent();
            this.HandleDpi();
            this.StartPosition = FormStartPosition.CenterParent;
            Cursor.Current = Cursors.WaitCursor;
            this.serv = new ImportUIService(connection);
            // These subscriptions route the service's job lifecycle callbacks (status, data,
            // warnings, errors, cancellation, completion) into the form's handlers.
            serv.JobStatusEvent += HandleImportStatusEvent;
            serv.JobCompletedEvent += HandleImportCompletedEvent;
            serv.JobCancelledEvent += HandleImportCancelledEvent;
            serv.JobErrorEvent += HandleImportErrorEvent;
            serv.JobStartingEvent += HandleImportStartingEvent;
            serv.JobDataEvent += HandleImportDataEvent;
            serv.JobFinishedEvent += HandleImportFinishedEvent;
            serv.JobWarningEvent += HandleImportWarningEvent;
            
            gvResults.CustomDrawEmptyForeground += GvResults_CustomDrawEmptyForeground;
            
            Cursor.Current = Cursors.Default;
            fileDlg.Multiselect = false;
            fileDlg.FileName = "";
            fileDlg.CheckFileExists = true;
            fileDlg.ShowReadOnly = false;
            folderDlg.Description = Properties.Resources.ResourceManager.GetString("Folder_Dialog");

            _cdl = new ClientDataLayer(connectionString);
            _packageFeedGateway = new ASPackageFeedGatewayFactory().Create(_cdl);

            // Loads plugin info once; IsWebAppPluginAvailable reuses this list instead of asking
            // the service again.
            if (_plugins == null)
            {
                _plugins = serv.GetImportPluginInfo();
            }

            // The root of the selected group's chain picks the start. Root 4 goes straight to file
            // selection as a security patch, and root 10 does the same as an enterprise policy.
            // Anything else, including -1 from a failed lookup, falls to the default branch.
            switch (GetRootGroupID(connection, selectedGroup))
            {
                case 4:
                    optionChosen = ImportOption.SecurityPatch;
                    importWizardControl.SelectedPage = pgFileSelection;
                    break;
                case 10:
                    optionChosen = ImportOption.EnterprisePolicy;
                    this.selectedGroup = selectedGroup;
                    importWizardControl.SelectedPage = pgFileSelection;
                    // Records the tree XPath for the selected enterprise policy group at
                    // construction time.
                    _epGroupXPath = GetEnterprisePolicyTreeXpath(connection, selectedGroup);
                    break;
                default:
                    // When opened for package feed, the wizard starts on the search page with Back
                    // disabled, so the source selection page cannot be reached.
                    if (packagefeed)
                    {
                        optionChosen = ImportOption.PackageFeed;
                        importWizardControl.SelectedPage = pgSearchPackageFeed;
                        pgSearchPackageFeed.AllowBack = false;
                    }
                    else
                    {
                        // Otherwise the source page is shown, with the last chosen option restored
                        // from the registry and the tree image lists set up.
                        this.SetSelectedRadioButton();
                        this.selectedGroup = selectedGroup;
                        this.imageList1.Images.Add(Properties.Resources.Application48);
                        this.imageList1.Images.Add(Properties.Resources.group);
                        imageList1.ColorDepth = ColorDepth.Depth32Bit;
                        tsTreeDeploySysGroups.ImageList = imageList1;
                        treeViewGroups.ImageList = imageList1;

                        // The deep link and web app options are visible only when the license
                        // includes the matching feature.
                        rdoBtnDeepLink.Visible = AdminStudioLicense.HasMobilePack() ? true : false;
                        rdoBtnWebApp.Visible = AdminStudioLicense.HasWebCompatibilityTesting() ? true : false;

                        RenderEvalRestrictionsMessage();
                    }
                    break;
            }

            // Cleared on every path, whichever start page was chosen.
            _deepLinkApplicationName = string.Empty;
        }

        /// <summary>
        /// Picks one of two size sets, depending on whether the display runs at default scale. The
        /// default-scale radio labels use double spaces between words.
        /// </summary>
        private void HandleDpi()
        {
            if (this.IsDefaultScale())
            {
                importWizardControl.Size = new Size(624, 442);
                rtxtBoxSummary.Size = new Size(555, 218);
                txtBoxOutput.Size = new Size(557, 219);
                rdoBtnFile.Text = "Single  application";
                rdoBtnFolder.Text = "Folder  of multiple  applications";
            }
            else
            {
                importWizardControl.Size = new Size(630, 480);
                rtxtBoxSummary.Size = new Size(600, 240);
                txtBoxOutput.Size = new Size(640, 225);
                rdoBtnFile.Text = "Single application";
                rdoBtnFolder.Text = "Folder of multiple applications";
            }
        }

        /// <summary>
        /// Paints only while the results view has no data rows.
        /// </summary>
        private void GvResults_CustomDrawEmptyForeground(object sender, CustomDrawEventArgs e)
        {
            if (this.gvResults.DataRowCount == 0)
            {
                Font font = new Font("Tahoma", 10, FontStyle.Regular);
                Rectangle r = new Rectangle(e.Bounds.Left + 20, e.Bounds.Top + 30, e.Bounds.Width - 5, e.Bounds.Height - 5);
                e.Graphics.DrawString(string.Empty, font, Brushes.Black, r);
            }
        }
        #endregion

        #region GetRootGroupID
        /// <summary>
        /// Returns -1 at once for a non-positive group. Otherwise it climbs parent links through
        /// both the package and patch group tables until the parent is 1, -1, 4 or 10, and returns
        /// that parent. For example, group 57 with parent 23, whose parent is 10, returns 10.
        /// </summary>
        private int GetRootGroupID(string connection, long selectedGroup)
        {
            if (selectedGroup <= 0)
                return -1;
            else
            {
                try
                {
                    return this._cdl.Execute(session =>
                    {
                        long currentID = selectedGroup;
                        string deploySystemsConnection = null;
                        long? parentID = null;

                        while (true)
                        {
                            string sqlGetGroupInfo = string.Format("select ParentGroupCode, DeploymentSystemConnection from cstblGroupPackages where MemberGroupCode= {0} \n" +
                                                                   "UNION \n" +
                                                                   "select ParentGroupCode, DeploymentSystemConnection from cstblGroupPatches where MemberGroupCode= {0} \n",
                                                                    currentID);

                            SelectedQuery selectedQuery = new SelectedQuery(sqlGetGroupInfo);

                            foreach (SelectedData results in session.ExecuteQuery(selectedQuery))
                            {
                                // Only the first row of each result set is read. A null
                                // ParentGroupCode becomes -1, which ends the climb.
                                parentID = results.Rows[0].Values[0] == null ? -1 : (long)results.Rows[0].Values[0];
                                deploySystemsConnection = results.Rows[0].Values[1] == null ? null : results.Rows[0].Values[1].ToString();
                            }

                            // A group on the chain with a deployment system connection selects the
                            // plugin whose assembly is AdminStudio.SCCM.Integrator.dll.
                            if (deploySystemsConnection != null)
                            {
                                _selectedPlugin = serv.GetImportPluginInfo().Where(plugin => plugin.AssemblyName == "AdminStudio.SCCM.Integrator.dll").FirstOrDefault();
                            }

                            if (parentID == 1 || parentID == -1 || parentID == 4 || parentID == 10)
                            {
                                break;
                            }

                            else
                            {
                                currentID = (long)parentID;
                            }
                        }

                        // If no row was found on the first lookup, parentID is still null and the
                        // cast above throws. The catch then turns that into -1.
                        if (parentID != null)
                        {
                            return (int)parentID;
                        }

                        return -1;
                    });
                }
                catch (Exception ex)
                {
                    // Any failure is logged and reported as -1, which sends the constructor to its
                    // default branch.
                    Logging.logger.Error(ex);
                    return -1;
                }
            }
        }

        /// <summary>
        /// Performs a single parent lookup across both group tables and writes the result back
        /// through the ref parameter, or -1 when the scalar is null.
        /// </summary>
        private void GetParentGroupID(ref long selectedGroup)
        {
            string sql = string.Format("select ParentGroupCode from cstblGroupPackages where MemberGroupCode= {0}" +
                                       " UNION select ParentGroupCode from cstblGroupPatches where MemberGroupCode= {0}", selectedGroup);

            var result = this._cdl.Execute(unitOfWork => unitOfWork.ExecuteScalar(sql));

            selectedGroup = (result != null) ? Convert.ToInt32(result) : -1;
        } 
        #endregion

        #region Form Events
        /// <summary>
        /// Matches the registry value "ImportWizardOption" against each source radio button's Tag,
        /// ignoring case. No match or any exception, such as a read failure or a button with a null
        /// Tag, checks the package feed option instead.
        /// </summary>
        private void SetSelectedRadioButton()
        {
            try
            {
                // Get the Source from registry
                string source = (string)RegHelper.regUserSftISASCSMain.GetValue("ImportWizardOption");

                // fetches the selected RadioButton based on the Tag values
                RadioButton selectedBtnSource = flowLayoutPackageSource.Controls.OfType<RadioButton>()
                                                                       .FirstOrDefault(selectedItem => selectedItem.Tag.ToString()
                                                                                                                       .EqualsIgnoreCase(source));
                if (selectedBtnSource != null)
                {
                    selectedBtnSource.Checked = true;
                    return;
                }
                // sets default, if selected RadioButton is not found.
                rdoBtnPackageFeed.Checked = true;
            }
            catch
            {
                // Catches exception from GetValue and sets default
                rdoBtnPackageFeed.Checked = true;
            }
        }
                
        /// <summary>
        /// Used to go to next page of ImportWizard Package Source i.e. from Source Type to File/Folder or DeploySystems/Feed(PackageFeed Options),Loader(WebApp) or Parse Options(DeepLink)
        /// </summary>
        private void importWizardControl_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // On the source page, the checked button's Tag is parsed as an ImportOption name, and
            // later pages validate against that value.
            if (e.Page == pgSourceSelection)
            {
                var selectedSource = flowLayoutPackageSource.Controls.OfType<RadioButton>()
                                                             .FirstOrDefault(selectedItem => selectedItem.Checked);
                if (selectedSource != null && selectedSource.Tag !=null)
                {
                    // sets the enum value corresponding to Tag value of selected source
                    optionChosen = (ImportOption)Enum.Parse(typeof(ImportOption),selectedSource.Tag.ToString(), ignoreCase: true);
                }

                // The web app source needs a plugin that handles the "htm" extension. Setting
                // Handled keeps the wizard on the current page, as in every check below.
                if (rdoBtnWebApp.Checked && !IsWebAppPluginAvailable())
                {
                    MessageBox.Show(Properties.Resources.ResourceManager.GetString("Msg_Err_WebsitePluginUnavailable"), Properties.Resources.ResourceManager.GetString("Msg_Cap_OptionUnavailable"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Handled = true;
                    return;
                }
            }
            else if (e.Page == pgWebSiteDetails)
            {
                string url = txtBoxWebAppURL.Text.ToLower();

                if (!(url.StartsWith("http://") || url.StartsWith("https://")))
                {
                    MessageBox.Show(Properties.Resources.ResourceManager.GetString("Msg_Err_URLValidation"), Properties.Resources.ResourceManager.GetString("Msg_Cap_InvalidURL"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Handled = true;
                    return;
                }
            }
            else if (e.Page == pgDeploySysConnect)
            {
            }
            else if (e.Page == pgDeploySystemGroupSelection)
            {
                // Cleared first so that apps checked on an earlier visit to this page are not
                // counted again.
                selectedApps.Clear();
                DetermineCheckedItems(tsTreeDeploySysGroups.Nodes);

                // Advancing requires at least one checked application in the deploy-system tree.
                if (selectedApps.Count == 0)
                {
                    MessageBox.Show(Properties.Resources.ResourceManager.GetString("Msg_Err_NoSelectedApplication"), Properties.Resources.ResourceManager.GetString("Msg_Cap_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Handled = true;
                    return;
                }
            }
            else if (e.Page == pgTypeSelection)
            {
            }
            else if (e.Page == pgFileSelection)
            {
                if (!ValidateFileSelection())
                {
                    e.Handled = true;
                    return;
                }
            }
            else if(e.Page.GetType() == typeof(SupportFilePage))
            {
                
            }
            else if (e.Page == pgSearchPackageFeed)
            {
                // Fetches the package feed data under a wait cursor before the next page is shown.
                this.Cursor = Cursors.WaitCursor;
                DoGetPackageFeedData();
                this.Cursor = Cursors.Default;
            }
            else if (e.Page == pgPackageFeedVendorSetup)
            {
                // Checks the downloaded file path through the package feed branch of
                // ValidateFileSelection.
                if (!ValidateFileSelection())
                {
                    e.Handled = true;
                    return;
                }
            }
            else if (e.Page == pgGroupSelection && optionChosen == ImportOption.DeepLink)
            {
                // For deep links, requests the application details for the entered URL and holds
                // navigation here. The wait cursor is not reset in this handler.
                this.Cursor = Cursors.WaitCursor;
                serv.GetApplicationDetails(txtBoxFileSelection.Text);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Used to check the availability of Loader/WebApp Plugin
        /// </summary>
        private bool IsWebAppPluginAvailable()
        {
            // Returns true if any plugin lists "htm", compared without regard to case. The break
            // leaves only the inner loop, but that does not change the result.
            Cursor.Current = Cursors.WaitCursor;

            if (_plugins == null)
            {
                _plugins = serv.GetImportPluginInfo();
            }

            bool isAvailable = false;
            foreach (dynamic plugin in _plugins)
            {
                foreach (string extension in plugin.Extensions)
                {
                    if (extension.Equals("htm", System.StringComparison.OrdinalIgnoreCase))
                    {
                        isAvailable = true;
                        break;
                    }
                }
            }

            Cursor.Current = Cursors.Default;

            return isAvailable;
        }

        /// <summary>
        /// Validates the chosen source by import option. File-based options check the extension
        /// first and then existence. A folder import checks that the directory exists, and a deep
        /// link checks the URL against the store's pattern. Other options pass.
        /// </summary>
        private bool ValidateFileSelection()
        {
            switch (optionChosen)
            {
                case ImportOption.PackageFeed:
                case ImportOption.SingleFile:
                case ImportOption.SecurityPatch:
                case ImportOption.EnterprisePolicy:
                    {
                        try
                        {
                            // Package feed imports validate the downloaded file path field; the
                            // other file options use the shared file selection box.
                            string _filePath = (optionChosen == ImportOption.PackageFeed) ? textEditPFDownloadFilePath.Text : txtBoxFileSelection.Text;

                            if (!IsSupportedFile(_filePath))
                            {
                                return this.RenderErrorMessage(_filePath);
                            }

                            if (!File.Exists(_filePath))
                            {
                                MessageBox.Show(Properties.Resources.ResourceManager.GetString("Msg_Err_InvalidFilePath"), Properties.Resources.ResourceManager.GetString("Msg_Cap_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return false;
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, Properties.Resources.ResourceManager.GetString("Msg_Cap_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return false;
                        }
                        break;
                    }
                case ImportOption.MultiFile:
                    if (!Directory.Exists(txtBoxFileSelection.Text))
                    {
                        MessageBox.Show(Properties.Resources.ResourceManager.GetString("Msg_Err_InvalidFolderPath"), Properties.Resources.ResourceManager.GetString("Msg_Cap_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    break;
                // DeepLink plugin file support check and URL validation
                case ImportOption.DeepLink:
                    // An empty store URL pattern fails as well, so a deep link passes only with a
                    // non-empty pattern that matches the entered text.
                    if (string.IsNullOrEmpty(_deepLinkStoreInfo.URLPattern) || !System.Text.RegularExpressions.Regex.Match(txtBoxFileSelection.Text.ToString(), this._deepLinkStoreInfo.URLPattern).Success)
                    {
                        MessageBox.Show(Properties.Resources.ResourceManager.GetString("Msg_Err_InvalidAppPath"), Properties.Resources.ResourceManager.GetString("Msg_Cap_Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                    break;

                default:
                    break;
            }
            

            return true;
        }

        /// <summary>
        /// Always returns false, so callers can return its result directly. A ".msu" file gets a
        /// warning captioned "Package Feed"; any other unsupported type gets an error.
        /// </summary>
        private bool RenderErrorMessage(string filePath)
        {
            string fileExtension = PathExtensions.path_ext(filePath).ToLower();

            if (fileExtension == ".msu") return DisplayErrorMessage("Msg_Err_MSUFileImport", caption: "Package Feed", messageBoxIcon: MessageBoxIcon.Warning);

            return DisplayErrorMessage("Msg_Err_TypeUnsupported", caption: "Error");
        }

        /// <summary>
        /// Always returns false after showing the message, which lets validation paths fail in one
        /// statement.
        /// </summary>
        private bool DisplayErrorMessage(string resourceId, string caption = "Package Feed", MessageBoxIcon messageBoxIcon = MessageBoxIcon.Error)
        {
            MessageBox.Show(Properties.Resources.ResourceManager.GetString(resourceId), caption, MessageBoxButtons.OK, messageBoxIcon);
            return false;
        }

        private bool IsSupportedFile(string filePath)
        {
            // Package feed imports take their extension list from the feed; every other option
            // uses the selected plugin's extensions.
            return IsSupportedExtension(filePath, (optionChosen == ImportOption.PackageFeed) ? GetPackageFeedFileExtensions() : _selectedPlugin.Extensions);
        }

        private bool IsSupportedExtension(string filePath, string[] extensions)
        {
            // Strips the dot and lowercases the extension before the membership check. For
            // example, "C:\x\Setup.MSI" gives ".MSI", then "MSI", then "msi".
            return new FileInfo(filePath).Extension.Replace(".", string.Empty).ToLower().In(extensions);
        }
        #endregion
    }
}
