using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AdminStudio.ApplicationFramework.PluginInfo;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Extension;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Service;
using AdminStudio.SCCM.Control.Properties;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider;
using AdminStudioSharedLib;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using AdminStudio.Logger;

namespace AdminStudio.SCCM.Control
{
    public partial class DependencyWizardForm : XtraForm
    {
        #region Constructor

        /// <summary>
        /// The values double as indexes into the rgDependencyType radio items (Catalog 0, SCCM 1,
        /// Auto 2). The constructor uses this to disable the Auto item, and the selection handler
        /// uses it to map an index back to a mode.
        /// </summary>
        private enum WizardMode
        {
            Catalog,
            SCCM,
            Auto
        }

        /// <summary>
        /// Set from the radio group selection. It picks which page list GetAppropriatePage walks
        /// and which processing Finish runs; as an enum field it starts as Catalog.
        /// </summary>
        private WizardMode _wizardMode;
        /// <summary>
        /// Zero-based position in the active mode's page list. GetAppropriatePage moves it before
        /// the page change is accepted, and the page-changing handler steps it back by one when it
        /// cancels the move.
        /// </summary>
        private int _currentWizardPage;
        /// <summary>
        /// Created in StartAutoScan. FormatSystemRequirementsData and SaveRequirement use it later
        /// together with _scannerResults, so both depend on a scan having run first.
        /// </summary>
        private DependencyScannerService _scannerService;
        /// <summary>
        /// The string returned by the scanner. It is handed back to the service to process results
        /// and read requirements, and CleanAutoScanResults deletes it as a file path.
        /// </summary>
        private string _scannerResults;
        /// <summary>
        /// The full list read from SCCM in PrepareSccmDependency. Group changes filter this cached
        /// list instead of querying SCCM again, so it must be loaded before the cbSCCMGroup
        /// selection changes.
        /// </summary>
        private BindingList<ASCMDeploymentTypeForUI> _deploymentTypesFromSccm;
        /// <summary>
        /// Connection built and checked in ProcessSccmCredentials, then used by
        /// PrepareSccmDependency to read deployment types.
        /// </summary>
        private SCCMtree _sccmTree;
        /// <summary>
        /// The three page lists share the same welcome and completion page objects; each list's
        /// order defines Next and Back navigation for its mode.
        /// </summary>
        private readonly List<BaseWizardPage> _autoScanWizardPages = new List<BaseWizardPage>();
        private readonly List<BaseWizardPage> _catalogScanWizardPages = new List<BaseWizardPage>();
        private readonly List<BaseWizardPage> _sccmScanWizardPages = new List<BaseWizardPage>();
        /// <summary>
        /// Maps a .NET version to the architectures of the package PE files that need it.
        /// StartAutoScan fills it and does not clear it, so a repeat scan in the same form adds to
        /// the earlier entries.
        /// </summary>
        private readonly Dictionary<Version, List<string>> _dotNetDependency = new Dictionary<Version, List<string>>();
        private ClientDataLayer _cdl;

        public string GroupName { get; set; }

        public List<ASCMDeploymentTypeForUI> SelectedDeploymentTypesForUI { get; set; }

        // Properties carrying the ASCMDeploymentType details as it makes it easy to expose
        // only the necessary portions.
        public ASCMDeploymentType CurrentDeploymentType { get; set; }
        /// <summary>
        /// These read through CurrentDeploymentType and throw if it is null; the constructor
        /// assigns it before anything else reads them.
        /// </summary>
        public int CurrentDeploymentTypeOid { get { return CurrentDeploymentType.Oid; } }
        public string CurrentDeploymentName { get { return CurrentDeploymentType.Name; } }
        public string CurrentDeploymentFriendlyString { get { return CurrentDeploymentType.Type; } }
        private string CurrentDeployment
        {
            // Produces "Name [Type]". For example, a deployment type named Setup of type MSI gives
            // "Setup [MSI]".
            get { return string.Format("{0} [{1}]", CurrentDeploymentName, CurrentDeploymentFriendlyString); }
        }
        /// <summary>
        /// Catalog after catalog or auto processing (auto-detected picks are catalog deployment
        /// types), SCCM after SCCM processing.
        /// </summary>
        public PackageSource Source { get; set; }

        /// <summary>
        /// Requirements table for the system-info page. FormatSystemRequirementsData loads it from
        /// the scanner only while it is still null, so a value already set here is reused.
        /// </summary>
        public DataSet dsRequirements { get; set; }

        /// <summary>
        /// Expects a non-null deployment type, since its Type is read below. The handlers wired
        /// here drive all page navigation and the finish step.
        /// </summary>
        public DependencyWizardForm(ASCMDeploymentType deploymentType, ClientDataLayer cdl)
        {
            InitializeComponent();
            this._cdl = cdl;
            this.CurrentDeploymentType = deploymentType;
            this.SelectedDeploymentTypesForUI = new List<ASCMDeploymentTypeForUI>();

            this.wcDependency.SelectedPageChanging += this.wcDependency_SelectedPageChanging;
            this.wcDependency.FinishClick += this.wcDependency_FinishClick;

            this.chkSccmUseNTCredentials.Checked = false;

            // set default page and wizard mode
            this.rgDependencyType.SelectedIndex = (int)WizardMode.Catalog;

            // hide 'auto dependency check' option if deployment type is not MSI for now. Autodetect does not work on non-msi installers yet.
            if (!CurrentDeploymentFriendlyString.Equals("MSI", StringComparison.OrdinalIgnoreCase))
            {
                // The comparison ignores case, so "msi" or "Msi" keeps the Auto option enabled;
                // any other type leaves only the catalog and SCCM routes.
                this.rgDependencyType.Properties.Items[(int)WizardMode.Auto].Enabled = false;
            }

            InitializeWizardPages();
        }

        #endregion

        #region Wizard Page Navigation

        /// <summary>
        /// Initializes wizard pages array.
        /// </summary>
        private void InitializeWizardPages()
        {
            // Inserting at 0, 1, 2 and so on appends in order, so each page's index is the value
            // _currentWizardPage holds while that page is shown. For example, in SCCM mode:
            // welcome 0, credentials 1, SCCM list 2, summary 3.
            _catalogScanWizardPages.Insert(0, wpDependencyWelcome);
            _catalogScanWizardPages.Insert(1, wpCatalogDependency);
            _catalogScanWizardPages.Insert(2, wpDependencyComplete);

            _sccmScanWizardPages.Insert(0, wpDependencyWelcome);
            _sccmScanWizardPages.Insert(1, wpSCCMCredentials);
            _sccmScanWizardPages.Insert(2, wpSCCMDependency);
            _sccmScanWizardPages.Insert(3, wpDependencyComplete);

            _autoScanWizardPages.Insert(0, wpDependencyWelcome);
            _autoScanWizardPages.Insert(1, wpAutoDetectDependency);
            _autoScanWizardPages.Insert(2, wpScanProgress);
            _autoScanWizardPages.Insert(3, wpAutoScanResults);
            _autoScanWizardPages.Insert(4, wpAutoScanSysInfoPage);
            _autoScanWizardPages.Insert(5, wpDependencyComplete);
        }

        /// <summary>
        /// gets the appropriate wiz next page on backward or forward navigation.
        /// </summary>
        /// <param name="currentPage"></param>
        /// <param name="direction"></param>
        /// <returns></returns>
        private BaseWizardPage GetAppropriatePage(BaseWizardPage currentPage, Direction direction)
        {
            // On the first page, Back returns the same page without changing the index, so the
            // index never goes below zero here.
            if (_currentWizardPage == 0 && direction == Direction.Backward)
            {
                return currentPage;
            }

            switch (_wizardMode)
            {
                case WizardMode.Catalog:
                    // Example: in catalog mode at index 1, Next gives index 2, the completion
                    // page. The index changes here even if the caller later rejects the move.
                    return direction == Direction.Backward ? _catalogScanWizardPages[--_currentWizardPage] : _catalogScanWizardPages[++_currentWizardPage];

                case WizardMode.SCCM:
                    return direction == Direction.Backward ? _sccmScanWizardPages[--_currentWizardPage] : _sccmScanWizardPages[++_currentWizardPage];

                case WizardMode.Auto:
                    // if it's backward navigation and the current page is scan progress,
                    // go back to the Auto detect page
                    if (direction == Direction.Backward && _currentWizardPage == 2)
                    {
                        _currentWizardPage = 1;
                        // Going back from the scan progress page lands on index 1, just as the
                        // generic decrement would. The extra step is resetting the progress bar so
                        // the next scan starts from its minimum.
                        this.pbScanner.Position = this.pbScanner.Properties.Minimum;
                        return _autoScanWizardPages[_currentWizardPage];
                    }

                    return direction == Direction.Backward ? _autoScanWizardPages[--_currentWizardPage] : _autoScanWizardPages[++_currentWizardPage];

                default:
                    // An unknown mode leaves the page and index unchanged.
                    return currentPage;
            }
        }

        /// <summary>
        /// Runs the mode's processing with saving turned on, which fills
        /// SelectedDeploymentTypesForUI (and in auto mode writes requirements), and stores the
        /// result in e.Cancel. The form then sets OK and closes in every mode, whatever that result
        /// was.
        /// </summary>
        private void wcDependency_FinishClick(object sender, CancelEventArgs e)
        {
            switch (_wizardMode)
            {
                case WizardMode.Catalog:
                    e.Cancel = ProcessCatalogDependency(true);
                    break;
                case WizardMode.SCCM:
                    e.Cancel = ProcessSccmDependency(true);
                    break;
                case WizardMode.Auto:
                    e.Cancel = ProcessAutoDependency(true);
                    // The scanner output is deleted only after ProcessAutoDependency, because
                    // SaveRequirement reads it during that call.
                    CleanAutoScanResults();
                    break;
                default:
                    Logging.logger.Debug(string.Format("Invalid or unknown wizard mode: {0}", _wizardMode));
                    break;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void wcDependency_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            // get the appropriate wiz page
            BaseWizardPage currentPage = GetAppropriatePage(e.PrevPage, e.Direction);

            // determine if it is the first page
            if (currentPage == wpDependencyWelcome)
            {
                // The welcome page is accepted in every mode without checks, which also lets the
                // user change the mode there.
                e.Page = currentPage;
                return;
            }

            switch (_wizardMode)
            {
                case WizardMode.Catalog:
                    if (currentPage == wpCatalogDependency)
                    {
                        // Coming back from the summary page passes false, so the grid keeps the
                        // user's checked rows; arriving from the welcome page reloads it.
                        PrepareCatalogDependency(e.PrevPage != wpDependencyComplete);
                        e.Page = currentPage;
                        return;
                    }
                    else if (currentPage == wpDependencyComplete)
                    {
                        // Moving onto the summary page validates the group and selection without
                        // saving and fills the confirmation text. On failure, the break below
                        // cancels the move.
                        if (ProcessCatalogDependency(false))
                        {
                            e.Page = currentPage;
                            return;
                        }
                    }
                    break;
                case WizardMode.SCCM:
                    if (currentPage == wpSCCMCredentials)
                    {
                        PrepareSccmCredentials();
                        e.Page = currentPage;
                        return;
                    }
                    else if (currentPage == wpSCCMDependency)
                    {
                        // The SCCM list page is reachable only after a successful connection. This
                        // also runs when going back from the summary page, reconnecting with the
                        // fields' current values.
                        if (ProcessSccmCredentials())
                        {
                            PrepareSccmDependency(e.PrevPage != wpDependencyComplete);
                            e.Page = currentPage;
                            return;
                        }
                    }
                    else if (currentPage == wpDependencyComplete)
                    {
                        if (ProcessSccmDependency(false))
                        {
                            e.Page = currentPage;
                            return;
                        }
                    }
                    break;
                case WizardMode.Auto:
                    if (currentPage == wpAutoDetectDependency)
                    {
                        PrepareAutoDependency();
                        e.Page = currentPage;
                        return;
                    }
                    else if (currentPage == wpScanProgress)
                    {
                        // Scanning starts in the SelectedPageChanged handler once this page is
                        // shown, not here.
                        e.Page = currentPage;
                        return;
                    }
                    else if (currentPage == wpAutoScanResults) // all the scanning and processing has already been done.
                    {
                        e.Page = currentPage;
                        return;
                    }
                    else if (currentPage == wpAutoScanSysInfoPage)
                    {
                        // Validation of the results grid runs when moving onto the
                        // system-requirements page, so a missing group or an invalid checked row
                        // blocks leaving the results page.
                        if (ProcessAutoDependency(false))
                        {
                            e.Page = currentPage;
                            this.lblSysRequirementsHeader.Text = string.Format(Resources.Msg_Stc_DepWzd_AutoScanReq, CurrentDeploymentName);
                            // ideally, processing should happen when hitting Finish button, however at that point
                            // e will be set to Cancel, thus loading Data set into the grid and call it done right here for now.
                            FormatSystemRequirementsData();
                            return;
                        }
                    }
                    else if (currentPage == wpDependencyComplete)
                    {
                        // The summary page is accepted with no further checks; its text was set
                        // when the system-requirements page was entered.
                        e.Page = currentPage;
                        return;
                    }
                    break;
            }

            // if not done so far, and user hit Next, cancel and decrement the page count
            e.Cancel = true;
            // Undoes the step GetAppropriatePage applied for the rejected move, so the index keeps
            // matching the page still shown. Example: on SCCM credentials at index 1, Next with a
            // failed connection goes to 2, then back to 1.
            _currentWizardPage--;
        }
   

        /// <summary>
        /// With NT credentials checked, the user name and password controls are disabled, and
        /// ProcessSccmCredentials then sends empty strings for both.
        /// </summary>
        private void chkSccmUseNTCredentials_CheckedChanged(object sender, EventArgs e)
        {
            this.labelSccmUserName.Enabled = !chkSccmUseNTCredentials.Checked;
            this.labelSccmPassword.Enabled = !chkSccmUseNTCredentials.Checked;
            this.tbSccmUsername.Enabled = !chkSccmUseNTCredentials.Checked;
            this.tbSccmPassword.Enabled = !chkSccmUseNTCredentials.Checked;
        }

        #endregion

        #region Catalog Page Methods

        /// <summary>
        /// The group combos are refilled on every call; refreshGrid decides whether the catalog
        /// grid is reloaded, which discards checked rows.
        /// </summary>
        private void PrepareCatalogDependency(bool refreshGrid)
        {
            FillGroupComboBox();
            if (refreshGrid == true)
            {
                IASCMDeploymentTypeService dts = new ASCMDeploymentTypeService(this._cdl);
                List<int> dependencyIDs = new List<int>();

                // An empty ID list is passed here; cbGroup_SelectedIndexChanged reloads the grid
                // with the IDs already in the chosen group.
                this.gcCatalogDependency.DataSource = dts.GetAllDeploymentTypesForUI(dependencyIDs, CurrentDeploymentTypeOid);
            }
        }

        /// <summary>
        /// gets the current list of dependency ids.
        /// </summary>
        /// <param name="packageSource"></param>
        /// <returns></returns>
        public List<int> GetCurrentDependencyIdsBasedOnSource(PackageSource packageSource)
        {
            // Collects the Oids of dependent deployment types already linked to the current
            // deployment type as Catalog dependencies in the group named in that source's combo:
            // cbGroup for Catalog, cbAutoDepGroup for AutoScan. Names compare after trimming both
            // sides, so "Core " matches "Core". Any other source returns an empty list.
            List<int> currentDependencyIds = new List<int>();
            foreach (ASCMDependency dependency in CurrentDeploymentType.DependencyList)
            {

                if (packageSource == PackageSource.Catalog)
                {
                    // if Catalog
                    if (dependency.Source == packageSource && dependency.GroupName.Trim() == this.cbGroup.Text.Trim())
                    {

                        currentDependencyIds.Add(dependency.DependentDT.Oid);
                    }
                }
                else if (packageSource == PackageSource.AutoScan)
                {
                    // if auto scan

                    // autoscanned deployment types are stored as Catalog dependencies
                    if (dependency.Source == PackageSource.Catalog && dependency.GroupName.Trim() == this.cbAutoDepGroup.Text.Trim())
                    {
                        currentDependencyIds.Add(dependency.DependentDT.Oid);
                    }
                }
            }
            return currentDependencyIds;
        }

        /// <summary>
        ///   Saves all selected dependencies into selecteDeploymentTypes memebr variable.
        /// </summary>
        private bool ProcessCatalogDependency(bool saveToCatalog)
        {
            // Shared by navigation and Finish. With saveToCatalog false it validates and builds
            // the summary text; with true it appends checked rows to SelectedDeploymentTypesForUI.
            // It returns false after showing an error when the group is empty or nothing is
            // checked.
            this.labelConfirmationMessage.Text = "";
            if (string.IsNullOrEmpty(this.cbGroup.Text))
            {
                MessageBox.Show(Resources.Msg_Err_GrpName, Resources.Msg_Cap_Dep_Wzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // GroupName must be set before BuildFinishDialogContent, which writes it into the
            // summary header.
            GroupName = this.cbGroup.Text.Trim();
            this.Source = PackageSource.Catalog;

            bool atLeastOneSelected = false;
            StringBuilder confirmationMessage =BuildFinishDialogContent();

            for (int i = 0; i < this.gvCatalogDependency.DataRowCount; i++)
            {
                var asDeploymentType = this.gvCatalogDependency.GetRow(i) as ASCMDeploymentTypeForUI;
                if (asDeploymentType.Selected)
                {
                    atLeastOneSelected = true;
                    if (saveToCatalog)
                    {
                        // Rows are appended without checking whether the list already holds them.
                        SelectedDeploymentTypesForUI.Add(asDeploymentType);
                    }
                    else
                    {
                        // Each checked row adds a line such as "App - Name" under the summary
                        // header.
                        confirmationMessage.AppendFormat("{0} - {1}\r\n", asDeploymentType.Application, asDeploymentType.Name);
                    }
                }
            }

            if (!atLeastOneSelected)
            {
                MessageBox.Show(Resources.Msg_Err_Sel_DT, Resources.Msg_Cap_Dep_Wzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // if not trying to save, update confirmation page text
            if (saveToCatalog == false)
            {
                this.labelConfirmationMessage.Text = confirmationMessage.ToString();
            }

            return true;
        }

        #endregion Catalog Page Methods

        #region SCCM Page Methods

        private void PrepareSccmCredentials()
        {
            // Only server, site code and user name are restored; the password box is left as it
            // is.
            SCCMServerCredentials credentials = ASCMApplicationService.GetSCCMServerCredentials();
            this.tbSccmServer.Text = credentials.Server;
            this.tbSccmSiteCode.Text = credentials.SiteCode;
            this.tbSccmUsername.Text = credentials.UserName;
        }

        /// <summary>
        /// Checks if user has provided the necessary credentials.
        /// </summary>
        /// <returns></returns>
        private bool ProcessSccmCredentials()
        {
            // Checks run in order: server, site code, then user name only when NT credentials are
            // unchecked. The first failure shows its message and stops.
            if (string.IsNullOrEmpty(this.tbSccmServer.Text))
            {
                MessageBox.Show(Resources.Msg_Err_CM_SvrName, Resources.Msg_Err_CM_Cred, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(this.tbSccmSiteCode.Text))
            {
                MessageBox.Show(Resources.Msg_Err_CM_SitName, Resources.Msg_Err_CM_Cred, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // A new SCCMtree is made on each call, replacing any from an earlier attempt.
            _sccmTree = new SCCMtree
            {
                Server = this.tbSccmServer.Text,
                SiteName = this.tbSccmSiteCode.Text
            };

            if (!chkSccmUseNTCredentials.Checked)
            {
                if (string.IsNullOrEmpty(this.tbSccmUsername.Text))
                {
                    MessageBox.Show(Resources.Msg_Err_CM_UsrName, Resources.Msg_Err_CM_Cred, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                _sccmTree.UserName = this.tbSccmUsername.Text;
                _sccmTree.Password = this.tbSccmPassword.Text;
            }
            else
            {
                // With NT credentials checked, the connection gets an empty user name and
                // password.
                _sccmTree.UserName = _sccmTree.Password = "";
            }

            try
            {
                // The finally block restores the default cursor on every exit, including the
                // returns inside try and exceptions thrown by ConnectToSCCM.
                this.Cursor = Cursors.WaitCursor;
                // Credentials are stored only after a successful connection and without the
                // password. The stored user name is the text box value even when NT credentials
                // are in use.
                if (_sccmTree.ConnectToSCCM())
                {
                    // save credentials for later use
                    ASCMApplicationService.SetSCCMServerCredentials(
                        new SCCMServerCredentials
                        {
                            UserName = tbSccmUsername.Text,
                            Server = tbSccmServer.Text,
                            SiteCode = tbSccmSiteCode.Text
                        });
                    return true;
                }

                MessageBox.Show(Resources.Msg_Err_CM_ConnFail, Resources.Msg_Err_CM_Cred, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        private void PrepareSccmDependency(bool refreshGrid)
        {
            // With refreshGrid false, the cached SCCM list and the grid are left as they are.
            FillGroupComboBox();

            if (refreshGrid == true)
            {
                try
                {
                    this.Cursor = Cursors.WaitCursor;
                    // get all deployment types from SCCM.
                    _deploymentTypesFromSccm = _sccmTree.GetDeploymentTypes();
                    // The result is also kept in _deploymentTypesFromSccm, so cbSCCMGroup changes
                    // can filter it without another SCCM call.
                    this.gcSccmDependency.DataSource = _deploymentTypesFromSccm;
                    // Clearing the group selection means the user must pick or type a group before
                    // ProcessSccmDependency accepts the page.
                    this.cbSCCMGroup.SelectedIndex = -1;
                }
                finally
                {
                    this.Cursor = Cursors.Default;
                }
            }
        }

        private bool ProcessSccmDependency(bool saveToCatalog)
        {
            // Same contract as ProcessCatalogDependency, but it uses the SCCM grid and combo and
            // sets Source to SCCM. Here the group text is trimmed before the empty check, so a
            // whitespace-only name is rejected.
            this.labelConfirmationMessage.Text = "";
            if (string.IsNullOrEmpty(cbSCCMGroup.Text.Trim()))
            {
                MessageBox.Show(Resources.Msg_Err_GrpName, Resources.Msg_Cap_Dep_Wzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            GroupName = cbSCCMGroup.Text.Trim();
            this.Source = PackageSource.SCCM;

            var atLeastOneSelected = false;
            var confirmationMessage = BuildFinishDialogContent();

            for (int i = 0; i < this.gvSccmDependency.DataRowCount; i++)
            {
                var selectedDT = (ASCMDeploymentTypeForUI)this.gvSccmDependency.GetRow(i);
                if (selectedDT.Selected)
                {
                    atLeastOneSelected = true;
                    if (saveToCatalog)
                    {
                        SelectedDeploymentTypesForUI.Add(selectedDT);
                    }
                    else
                    {
                        confirmationMessage.AppendFormat("{0} - {1}\r\n", selectedDT.Application, selectedDT.Name);
                    }
                }
            }

            if (!atLeastOneSelected)
            {
                MessageBox.Show(Resources.Msg_Err_Sel_DT, Resources.Msg_Cap_Dep_Wzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // if not trying to save, update confirmation page text
            if (saveToCatalog == false)
            {
                labelConfirmationMessage.Text = confirmationMessage.ToString();
            }
            return true;
        }

        /// <summary>
        /// Builds simple finish wizard page text.
        /// </summary>
        /// <returns></returns>
        private StringBuilder BuildFinishDialogContent()
        {
            // Summary layout: intro text, a target line formatted with name and type, a blank
            // line, the group line, a blank line, then the dependency heading. Callers append one
            // line per dependency, and since this reads GroupName, they assign it first.
            var sb = new StringBuilder();
            sb.Append(Resources.Msg_Stc_DepWzd_SumTxt);
            sb.AppendFormat(Resources.Msg_Stc_DepWzd_SumTxt_TarDT, CurrentDeploymentName, CurrentDeploymentFriendlyString);
            sb.AppendLine();
            sb.AppendLine();
            sb.AppendFormat(Resources.Msg_Stc_DepWzd_SumTxt_GrpName, GroupName);
            sb.AppendLine();
            sb.AppendLine();
            sb.Append(Resources.Msg_Stc_DepWzd_SumTxt_Dep);
            return sb;
        }

        #endregion SCCM Page Methods

        #region Auto Detect Page Methods

        private void PrepareAutoDependency()
        {
            // Shows the same "Name [Type]" text as the CurrentDeployment property.
            this.lblPackageName.Text = string.Format("{0} [{1}]", CurrentDeploymentName, CurrentDeploymentFriendlyString);
            FillGroupComboBox();
        }

        private void CleanAutoScanResults()
        {
            // Treats _scannerResults as a file path and does nothing when it is null or empty.
            // Only IOException is caught and logged; other exceptions reach the Finish handler.
            try
            {
                if (!string.IsNullOrEmpty(_scannerResults))
                {
                    File.Delete(_scannerResults);
                }
            }
            catch (IOException ex)
            {
                Logging.logger.Debug(string.Format("Unable to delete file {0}", _scannerResults), ex);
            }
        }
        
        /// <summary>
        /// Start the wizard after the details page.
        /// </summary>
        private void StartAutoScan()
        {
            // Two steps on a 0 to 2 bar: one after the scanner returns output, one after the
            // results grid is bound, so the bar is full when the scan completes.
            this.pbScanner.Properties.Maximum = 2;
            this.pbScanner.Properties.Minimum = 0;
            this.pbScanner.Properties.Step = 1;

            string packageFileName;
            string xmlStr = string.Empty;

            // The connection string for the helper classes is a resource prefix followed by the
            // data layer's connection string.
            string connString = Resources.Msg_Stc_SQLSvr_ConnStr + _cdl.ConnectionString;

            // Computed outside the try, so a failure here propagates out of the page-changed
            // handler instead of being logged.
            packageFileName = GetPackageFileName(CurrentDeploymentType.Package, connString);
          
            try
            {
                // Get PE files from package in order to figure out Take DotNet and user mode requirements
                BinaryOperator solidsCriteria = new BinaryOperator("PkgRowId_", CurrentDeploymentType.Package);
                // Reads ASCMPEBasicData rows for this package. When none exist and the package
                // file is an .msi, PE data is imported first and the collection reloaded, so later
                // scans find the rows already stored.
                using (var filtered = _cdl.FindObjects<ASCMPEBasicData>(solidsCriteria, false))
                {
                    if (filtered.Count == 0 && Path.GetExtension(packageFileName).Equals(".msi", StringComparison.OrdinalIgnoreCase)) // import PE data to the db
                    {
                        new PEDataImporterClass().ImportPEData((uint)CurrentDeploymentType.Package.RowID, packageFileName, connString);
                        filtered.Reload();
                    }
                    
                    // Narrows the rows to .NET PE files while keeping the package criterion.
                    filtered.Filter = solidsCriteria & new BinaryOperator("IsDotNETPE", true);

                    foreach (ASCMPEBasicData item in filtered)
                    {
                        // The first character is dropped before parsing; for example, "v4.5" gives
                        // Version 4.5, and the output string adds the "v" back. A value Version
                        // cannot parse throws, ending the loop through the catch below.
                        Version version = new Version(item.VersionOfDotNET.Substring(1));

                        // first time: add version
                        // uses foreach loop and key value pair in case where the PE's DotNet version and architecture are the same as another PE's.
                        // if archiecture or version aren't same do another search.
                        if (_dotNetDependency.Count != 0)
                        {
                            _dotNetDependency.OrderBy(x => x.Key);
                            Version maxValue = _dotNetDependency.First().Key;

                            // When the first key the dictionary enumerates is above 2.0 and the
                            // new version is higher, that key's architecture list moves under the
                            // new version. Example: {4.0:[x86]} plus a 4.5 x64 PE gives 4.5 with
                            // [x86], then x64 is added below, ending as {4.5:[x86,x64]}. A key of
                            // 2.0 or lower is never raised this way.
                            if (maxValue > new Version(2, 0) && version > maxValue)
                            {
                                _dotNetDependency.Add(version, _dotNetDependency[maxValue]);
                                _dotNetDependency.Remove(maxValue);
                            }
                        }

                        List<string> value;
                        if (_dotNetDependency.TryGetValue(version, out value))
                        {
                            // Architectures are kept unique within each version's list.
                            if (!value.Contains(item.Architecture))
                            {
                                _dotNetDependency[version].Add(item.Architecture);
                            }
                        }
                        else
                        {
                            var architectureList = new List<string>();
                            architectureList.Add(item.Architecture);
                            _dotNetDependency.Add(version, architectureList);
                        }
                    }
                }

                // then parse the dictionary and structure in the form 'DotNetVersion;Architecture1,Architecture2*DotNetVersion;Architecture'
                foreach (var item in _dotNetDependency)
                {
                    if (!string.IsNullOrEmpty(xmlStr))
                    {
                        xmlStr += '*';
                    }

                    // Example: {4.5:[x86,x64], 2.0:[x86]} becomes "v4.5;x86,x64*v2.0;x86", in
                    // dictionary enumeration order, with '*' only between entries.
                    xmlStr += string.Format("v{0};{1}", item.Key, string.Join(",", item.Value));
                }

            }
            catch (Exception ex)
            {
                // Any failure in this block is logged and shown, and the scan continues with the
                // .NET string built so far, which may be empty.
                Logging.logger.Error("Error while attempting to perform auto scan", ex);
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }

            // The scanner gets the package path and the .NET string; its raw result is kept for
            // ProcessResults, GetRequirements and later deletion.
            _scannerService = new DependencyScannerService(packageFileName, xmlStr);
            
            // start scanning process
            _scannerResults = _scannerService.GetDependencyResults();
            pbScanner.PerformStep();

            // convert the scanner results to a list of processed results
            ScannerResults processedResults = _scannerService.ProcessResults(_scannerResults);

            // create list of app catalog dependencies
            ASCMDeploymentTypeService service = new ASCMDeploymentTypeService(this._cdl);
            // Existing IDs come from the Catalog source, which reads cbGroup's group, not
            // cbAutoDepGroup.
            BindingList<ASCMDeploymentTypeForUI> catalogDependencyList = service.GetAllDeploymentTypesForUI(this.GetCurrentDependencyIdsBasedOnSource(PackageSource.Catalog), CurrentDeploymentTypeOid);

            // prepare lookup grid
            DataSet ds = new DataSet("MatchingLookupDataSet");
            // Lookup table with one Application/Oid row per catalog entry; it is bound to
            // MatchedLookupGrid only when the scan produced results.
            DataTable dt = ds.Tables.Add();
            dt.Columns.Add("Application");
            dt.Columns.Add("Oid");
            foreach (var dependency in catalogDependencyList)
            {
                DataRow dr = dt.NewRow();
                dr["Application"] = dependency.Application;
                dr["Oid"] = dependency.Oid;
                dt.Rows.Add(dr);
            }

            // if there are no results from scanning, show the whole catalog list
            if (processedResults.Count == 0)
            {
                this.lblAutoResultsHeader.Text = Resources.Msg_Stc_DepWzd_AutoDepHdr;
                this.gcAutoScanResults.DataSource = catalogDependencyList;
                // The column is switched to bind to Name and then found again under that field
                // name to set its caption. If no DependencyName column exists this is skipped, but
                // the Oid column is still hidden.
                if (this.gvAutoScanResults.Columns["DependencyName"] != null)
                {
                    this.gvAutoScanResults.Columns["DependencyName"].FieldName = "Name";
                    this.gvAutoScanResults.Columns["Name"].Caption = Resources.Msg_Cap_DepWzd_AutoScan;
                }
                this.gvAutoScanResults.Columns["Oid"].Visible = false;

                pbScanner.PerformStep();
            }
            else
            {
                // create a display for results and corresponding dependencies
                var filteredResults = from result in processedResults
                                      from depTypeUI in catalogDependencyList
                                      let score = processedResults.GetMatchScore(depTypeUI.Application, result)
                                      where score > 0
                                      orderby score descending
                                      select new
                                      {
                                          DependencyName = result,
                                          DeploymentType = depTypeUI
                                      };

                // substitute strongly typed lists
                BindingList<ASCMDeploymentTypeForUI> autoScanResults = new BindingList<ASCMDeploymentTypeForUI>();

                // The query pairs every scan result with every catalog entry, keeps pairs with a
                // positive GetMatchScore and orders them highest score first. It is deferred, so
                // Count() here and the foreach below each run the scoring.
                if (filteredResults.Count() > 0)
                {
                    // we have match(es), show them by default
                    foreach (var matchedDependency in filteredResults)
                    {
                        // Catalog entries are reference objects (rows elsewhere are read with as),
                        // so setting DependencyName here changes the entry inside
                        // catalogDependencyList itself.
                        ASCMDeploymentTypeForUI depType = matchedDependency.DeploymentType;
                        depType.DependencyName = matchedDependency.DependencyName;
                        depType.DependencyNameInCatalog = depType.Application;
                        autoScanResults.Add(depType);
                    }
                }
                else
                {
                    // show no match warning
                    lblAutoResultInstructions.Text = Resources.Msg_Stc_DepWzd_NoAppsInCatalog;
                    // When no pair scored above zero, the whole catalog list is shown with a
                    // warning, as in the empty-results branch.
                    autoScanResults = catalogDependencyList;
                }

                //// Setup ComboBox Lookup
                this.MatchedLookupGrid.DataSource = ds.Tables[0];
                this.MatchedLookupGrid.PopulateViewColumns();
                // The lookup columns are generated from the table, and Oid is hidden so only
                // Application shows.
                this.MatchedLookupGrid.View.Columns["Oid"].Visible = false;

                this.gcAutoScanResults.DataSource = autoScanResults;

                // done
                pbScanner.PerformStep();
            }

            this.lblProgress.Text = Resources.Msg_Stc_DepWzd_ScanFin;
            this.lblDoneScanning.Visible = true;
            // Next on the progress page is enabled only here, after either branch has bound its
            // grid.
            this.wpScanProgress.AllowNext = true;
        }

        private void FormatSystemRequirementsData()
        {
            // Needs a completed scan, since _scannerService is used when dsRequirements is null.
            // Only the first table is bound; an empty DataSet leaves the grid unchanged.
            if (dsRequirements == null)
            {
                dsRequirements = _scannerService.GetRequirements(_scannerResults);
            }

            if (dsRequirements.Tables.Count > 0)
            {
                this.gcSysRequirements.DataSource = dsRequirements.Tables[0];
            }
        }

        /// <summary>
        /// Saves all selected dependencies into selecteDeploymentTypes memebr variable.
        /// </summary>
        private bool ProcessAutoDependency(bool saveToCatalog)
        {
            this.labelConfirmationMessage.Text = "";
           
            // Unlike the catalog and SCCM routes, selecting nothing is allowed. A group is
            // required only when at least one row is checked, and the summary then says no
            // dependency will be added.
            bool isDependencySelected = IsAnyDependencySelected();

            if (isDependencySelected && string.IsNullOrEmpty(cbAutoDepGroup.Text))
            {
                MessageBox.Show(Resources.Msg_Err_GrpName, Resources.Msg_Cap_Dep_Wzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // GroupName may end up empty when nothing is selected.
            GroupName = cbAutoDepGroup.Text.Trim();
            this.Source = PackageSource.Catalog;
            
            StringBuilder sb;

            if (isDependencySelected)
            {
                sb = BuildFinishDialogContent();
            }
            else
            {
                sb = new StringBuilder();
                sb.Append(Resources.Msg_Stc_DepWzd_SumTxt_DepNotAdded);
            }

            // loop through the results page grid
            for (int i = 0; i < this.gvAutoScanResults.DataRowCount; i++)
            {
                var dep = this.gvAutoScanResults.GetRow(i) as ASCMDeploymentTypeForUI;
                if (dep.Selected)
                {
                    // A checked row with Oid 0 stops processing with an error and blocks the page
                    // move or leaves Finish's result false.
                    if (dep.Oid == 0)
                    {
                        MessageBox.Show(Resources.Msg_Err_DepWzd_AutScn, Resources.Msg_Cap_Dep_Wzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    if (saveToCatalog)
                    {
                        // Skips deployment types that are already Catalog dependencies in the
                        // group named in cbAutoDepGroup, compared by Oid.
                        if (DeploymentTypeAlreadyExistsInSelectedGroup(dep) == false)
                        {
                            // It needs to be added as it doesn't exist in the current target deployment.
                            SelectedDeploymentTypesForUI.Add(dep);
                        }
                    }
                    else
                    {
                        // The summary line uses the catalog object loaded by Oid, not the grid
                        // row; if the lookup returns null, that row is left out of the text.
                        ASCMDeploymentType depType = _cdl.GetObjectByKey<ASCMDeploymentType>(dep.Oid);

                        if (depType != null) sb.AppendFormat("{0} - {1}\r\n", depType.Application, depType.Name);
                    }
                }
            }

            // update summary thing
            if (!saveToCatalog)
            {
                this.labelConfirmationMessage.Text = sb.ToString();
            }
            if (saveToCatalog)
            {
                // Requirement records are written only on Finish, after the selection loop.
                SaveRequirement();
            }

            return true;
        }

        private void SaveRequirement()
        {
            // Fetches requirements from the scanner output again; this local DataSet hides the
            // dsRequirements property. In one transaction, each row of the first table is read as:
            // column 1 a LogicalName name used to find the requirement definition, column 2 an
            // ASExpressionOperator name, column 3 the value. Column 0 is not read.
            try
            {
                using(DataSet dsRequirements = _scannerService.GetRequirements(_scannerResults))
                {
                if (dsRequirements != null && dsRequirements.Tables.Count > 0)
                {
                    _cdl.ExecuteInTransaction( // create new scope for all changes
                    delegate(UnitOfWork uow)
                    {
                        foreach (DataRow drv in dsRequirements.Tables[0].Rows)
                        {
                            // Enum.Parse throws on an unknown name, and reqDef[0] throws when no
                            // definition matches; either ends in the catch below as a message box.
                            CriteriaOperator criteria = CriteriaOperator.Parse(string.Format("LogicalName='{0}'",
                                        Enum.Parse(typeof(LogicalName), drv.ItemArray[1].ToString())));

                            using (XPCollection<ASCMRequirementDefinition> reqDef = new XPCollection<ASCMRequirementDefinition>(uow, criteria))
                            {
                                ASCMDeploymentType deploymentType = uow.GetObjectByKey(typeof(ASCMDeploymentType), CurrentDeploymentTypeOid) as ASCMDeploymentType;

                                // Each requirement is created in the unit of work with category
                                // "Device", linked to the current deployment type reloaded in this
                                // unit and to its package. Value example: "a/b_c" is stored as
                                // "a,b c".
                                ASCMRequirement req = new ASCMRequirement(uow)
                                {
                                    DeploymentType = deploymentType,
                                    Package = deploymentType?.Package,
                                    RequirementDefinition = reqDef[0],
                                    Category = "Device",
                                    Operator = (ASExpressionOperator)Enum.Parse(typeof(ASExpressionOperator), drv.ItemArray[2].ToString()),
                                    Value = drv.ItemArray[3].ToString().Replace('/', ',').Replace('_', ' ')
                                };
                            }
                        }

                        // The delegate returns true once every row has been handled.
                        return true;
                    }
                    );
                }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown with the caption "Requirements" and not rethrown, so Finish
                // still closes the form.
                MessageBox.Show(ex.Message, "Requirements", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private bool IsAnyDependencySelected()
        {
            // Returns true at the first checked row; the direct cast throws if a row is not an
            // ASCMDeploymentTypeForUI.
            for (int i = 0; i < this.gvAutoScanResults.DataRowCount; i++)
            {
                var selectedDT = (ASCMDeploymentTypeForUI)this.gvAutoScanResults.GetRow(i);
                if (selectedDT.Selected)
                {
                    return true;
                }
            }
            return false;
        }

        #endregion Auto Detect Page Methods

        #region Welcome Page Methods

        private void rgDependencyType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The radio index is turned into text and parsed as the enum: "0" gives Catalog, "1"
            // SCCM, "2" Auto, matching the declaration order of WizardMode.
            Enum.TryParse(((RadioGroup)sender).SelectedIndex.ToString(), out _wizardMode);
        }
        
        private void wcDependency_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            // Runs after a page is shown. Entering the scan progress page in auto mode, whether
            // forward from the detect page or back from the results page, runs a full scan
            // synchronously on the UI thread.
            if (_wizardMode == WizardMode.Auto && e.Page == wpScanProgress)
            {
                StartAutoScan();
            }
        }
        
        private void FillGroupComboBox()
        {
            // Loads the groups of the current deployment type. cbGroup is cleared on each call;
            // the SCCM and auto combos are only added to, and the Contains checks stop repeats on
            // later calls.
            cbGroup.Properties.Items.Clear();

            CriteriaOperator groupCriteria = CriteriaOperator.Parse("DeploymentType.Oid=" + this.CurrentDeploymentTypeOid);
            using (var dependencyGroups = _cdl.FindObjects<ASCMDependencyGroup> (groupCriteria, false) )
            {
                foreach (ASCMDependencyGroup group in dependencyGroups)
                {
                    if (!cbGroup.Properties.Items.Contains(group.GroupName.Trim()))
                    {
                        cbGroup.Properties.Items.Add(group.GroupName);
                    }

                    if (!cbSCCMGroup.Properties.Items.Contains(group.GroupName.Trim()))
                    {
                        cbSCCMGroup.Properties.Items.Add(group.GroupName);
                    }

                    if (!cbAutoDepGroup.Properties.Items.Contains(group.GroupName.Trim()))
                    {
                        cbAutoDepGroup.Properties.Items.Add(group.GroupName);
                    }
                }
            }
        }

        private void cbGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Reloads the catalog grid with the IDs already in the newly chosen group, read
            // through cbGroup's text.
            IASCMDeploymentTypeService dts = new ASCMDeploymentTypeService(this._cdl);
            List<int> dependencyIDs = GetCurrentDependencyIdsBasedOnSource(PackageSource.Catalog);

            this.gcCatalogDependency.DataSource = dts.GetAllDeploymentTypesForUI(dependencyIDs, CurrentDeploymentTypeOid);
        }

        private bool DeploymentTypeAlreadyExistsInSelectedGroup(ASCMDeploymentTypeForUI dtui)
        {
            // get current dependencies from the same source for the group
            var currentDependencyIDs = this.GetCurrentDependencyIdsBasedOnSource(PackageSource.AutoScan);
            return currentDependencyIDs.Contains(dtui.Oid);
        }

        private void cbSCCMGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Requires _deploymentTypesFromSccm to have been loaded by PrepareSccmDependency; a
            // null list makes the foreach throw.
            this.gcSccmDependency.DataSource = GetDeploymentTypesForSelectedGroupSCCM();
        }

        private BindingList<ASCMDeploymentTypeForUI> GetDeploymentTypesForSelectedGroupSCCM()
        {
            BindingList<ASCMDeploymentTypeForUI> newresults = new BindingList<ASCMDeploymentTypeForUI>();

            foreach (ASCMDeploymentTypeForUI dtui in this._deploymentTypesFromSccm)
            {
                // only add deployment types which do NOT exist in the selected group.
                if (DeploymentTypeExistsInSelectedGroupFromSccm(dtui) == false)
                {
                    // Entries are shared with the cached list, so changing the group clears the
                    // check mark on every entry that is kept.
                    dtui.Selected = false;
                    newresults.Add(dtui);
                }
            }

            return newresults;
        }

        private bool DeploymentTypeExistsInSelectedGroupFromSccm(ASCMDeploymentTypeForUI depType)
        {
            // Matches by SCCM ID (SccmDeploymentID against DependencyID), not by Oid, among SCCM
            // dependencies in the group named in cbSCCMGroup, with names trimmed.
            foreach (ASCMDependency dependency in CurrentDeploymentType.DependencyList)
            {
                // if from SCCM source && the same dependency group && dependency id is same, it already exists.
                if (dependency.Source == PackageSource.SCCM && dependency.GroupName.Trim() == this.cbSCCMGroup.Text.Trim() && depType.SccmDeploymentID == dependency.DependencyID)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the package file.
        /// </summary>
        /// <returns></returns>
        private static string GetPackageFileName(ASCMPackage package, string sConnectionString)
        {
            // With repository flag 1, the path is built as
            // {repo}\Packages\{RowID}\{OriginalMsiFileName}; for example, repo "D:\Repo", RowID 42
            // and "app.msi" give "D:\Repo\Packages\42\app.msi". If the flag is not 1 or the folder
            // is missing, package.FileName is returned.
            if (package.SoftwareRepositoryFlag == 1)
            {
                string RepositoryPath, Person, PersonPassword;

                new ApplicationCatalogClass().GetSWRepCredentials(sConnectionString, out RepositoryPath, out Person, out PersonPassword);

                if (Directory.Exists(RepositoryPath))
                {
                    return string.Format(@"{0}\Packages\{1}\{2}", RepositoryPath, package.RowID, package.OriginalMsiFileName);    // has to be SWR path otherwise it fails
                }
            }

            return package.FileName;
        }

        private void wcDependency_HelpClick(object sender, WizardButtonClickEventArgs e)
        {
            HelpHandler(e.Page);
        }

        private void HelpHandler(BaseWizardPage page)
        {
            // Each wizard page maps to its own help topic; a page that matches none passes an
            // empty topic.
            string topicFile = string.Empty;

            if (page == wpDependencyWelcome)
            {
                topicFile = "AMDepWizard_Welcome.htm";
            }
            else if (page == wpCatalogDependency)
            {
                topicFile = "AMDepWizard_DT.htm";
            }
            else if (page == wpSCCMCredentials)
            {
                topicFile = "AMDepWizard_SCCM.htm";
            }
            else if (page == wpSCCMDependency)
            {
                topicFile = "AMDepWizard_DTSCCM.htm";
            }
            else if (page == wpAutoDetectDependency)
            {
                topicFile = "AMDepWizard_AutoDetect.htm";
            }
            else if (page == wpAutoScanResults)
            {
                topicFile = "AMDepWizard_AutoScanResults.htm";
            }
            else if (page == wpAutoScanSysInfoPage)
            {
                topicFile = "AMDepWizard_SysReq.htm";
            }
            else if (page == wpScanProgress)
            {
                topicFile = "AMDepWizard_ScanProg.htm";
            }
            else if (page == wpDependencyComplete)
            {
                topicFile = "AMDepWizard_Summary.htm";
            }

            GeneralUtilities.ShowASHelp(this, topicFile);
        }
        
        private void wcDependency_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // The help request (for example F1) uses the currently selected page, while the help
            // button uses the page from its event arguments.
            HelpHandler(wcDependency.SelectedPage);
        }

        #endregion Help button handlers
    }
}
