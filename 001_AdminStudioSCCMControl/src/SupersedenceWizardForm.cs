/*
 * Runs a wizard dialog where the user picks the deployment types that the current deployment type
 * supersedes, taken either from the local catalog or from a configuration manager server. The
 * radio group on the welcome page chooses the branch. Value "0" loads catalog deployment types
 * into a grid. Value "1" first goes through a credentials page that connects an SCCMtree, then
 * loads that server's deployment types. Each branch hides or flags deployment types already
 * present in the supplied currentSuperseds collection for its source. Moving forward from a
 * selection page writes a summary on the completion page, and Finish fills
 * SelectedDeploymentTypesForUI and Source for the caller to read once the dialog returns OK.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Extension;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Model.Disconnected;
using AdminStudio.SCCM.Service;
using AdminStudio.SCCM.Control.Properties;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;

namespace AdminStudio.SCCM.Control
{
    public partial class SupersedenceWizardForm : XtraForm
    {
        /// <summary>
        /// Existing supersedence records of the current deployment type; this form only reads them,
        /// to exclude or mark entries that are already superseded.
        /// </summary>
        private XPCollection<ASCMSupercedence> currentSuperseds;
        private ClientDataLayer _cdl;
        /// <summary>
        /// Connection created by ProcessSccmCredentials; PrepareSccmSupersedence reads it, so the
        /// credentials page must succeed before the ConfigMgr grid can be filled.
        /// </summary>
        private SCCMtree sccmTree;
        /// <summary>
        /// Filled on Finish with the selected rows of the grid for the chosen source; callers read
        /// it together with Source.
        /// </summary>
        public List<ASCMDeploymentTypeForUI> SelectedDeploymentTypesForUI { get; set; }
        /// <summary>
        /// Oid of the deployment type being edited; passed to GetAllDeploymentTypesForUI together
        /// with the oids it already supersedes.
        /// </summary>
        public int CurrentDeploymentTypeOid { get; set; }
        public string CurrentDeploymentName { get; set; }
        public string CurrentDeploymentType { get; set; }
        /// <summary>
        /// Set by ProcessSupersedence to the source of the grid it last processed, so the caller
        /// knows which kind of supersedence the selections are.
        /// </summary>
        public PackageSource Source { get; set; }
        /// <summary>
        /// Label used at the end of the summary; for example, name "App" and type "MSI" give "App
        /// [MSI]".
        /// </summary>
        private string CurrentDeployment { get { return CurrentDeploymentName + " [" + CurrentDeploymentType + "]"; } }

        public SupersedenceWizardForm(XPCollection<ASCMSupercedence> currentSuperseds, ClientDataLayer cdl)
        {
            InitializeComponent();
            SelectedDeploymentTypesForUI = new List<ASCMDeploymentTypeForUI>();
            this.currentSuperseds = currentSuperseds;
            _cdl = cdl;
            // Page navigation is routed by hand in the changing handler, which overrides the
            // wizard's default next and previous pages.
            wcSupersedence.SelectedPageChanging += wcSupersedence_SelectedPageChanging;
            wcSupersedence.FinishClick += wcSupersedence_FinishClick;
            chkSccmUseNTCredentials.Checked = false; //Defaulting the background processes to userconfigmgradministrator credentials
            rgSupersedenceType.SelectedIndex = 1;//Initialising the supersedence type as configmgr supersedence
        }

        /// <summary>
        /// On Finish, runs the selection check again for the chosen branch with saveToCatalog true,
        /// so the selected rows are copied into SelectedDeploymentTypesForUI; the dialog then
        /// closes with OK.
        /// </summary>
        private void wcSupersedence_FinishClick(object sender, CancelEventArgs e)
        {
            // The radio group's text holds the value of the selected item: "0" means catalog and
            // "1" means ConfigMgr.
            if (rgSupersedenceType.Text == "0")
                e.Cancel = ProcessCatalogSupersedence(true);
            else if (rgSupersedenceType.Text == "1")
                e.Cancel = ProcessSccmSupersedence(true);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Routes the pages explicitly. From welcome it goes to either the catalog page or the
        /// credentials page. From a selection page it moves on to the completion page only if at
        /// least one row is selected. Going back returns to the earlier page of the same branch.
        /// </summary>
        private void wcSupersedence_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
        {
            if (e.PrevPage == wpSupersedenceWelcome && e.Direction == Direction.Forward)
            {
                if (rgSupersedenceType.Text == "0")
                {
                    PrepareCatalogSupersedence();
                    e.Page = wpCatalogSupersedence;
                }
                else if (rgSupersedenceType.Text == "1")
                {
                    PrepareSccmCredentials();
                    e.Page = wpSCCMCredentials;
                }
                else
                {
                    // No branch value is selected, so the handler shows an error and the wizard
                    // stays on the welcome page.
                    MessageBox.Show(Resources.Msg_Err_SupWzd_Sel_SupType, Resources.Msg_Cap_Sup_Wzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }
            }
            else if (e.PrevPage == wpCatalogSupersedence && e.Direction == Direction.Forward)
            {
                // Passing false only validates the selection and writes the summary; no rows are
                // collected at this point.
                if (ProcessCatalogSupersedence(false))
                    e.Page = wpSupersedenceComplete;
                else
                    e.Cancel = true;
            }
            else if (e.PrevPage == wpSCCMCredentials && e.Direction == Direction.Forward)
            {
                e.Page = wpSCCMSupersedence;
                // The connection is attempted here, so a failed login keeps the user on the
                // credentials page; the server is queried for deployment types only after it
                // succeeds.
                if (ProcessSccmCredentials())
                {
                    PrepareSccmSupersedence();
                    e.Page = wpSCCMSupersedence;
                }
                else
                    e.Cancel = true;
            }
            else if (e.PrevPage == wpSCCMSupersedence && e.Direction == Direction.Forward)
            {
                if (ProcessSccmSupersedence(false))
                    e.Page = wpSupersedenceComplete;
                else
                    e.Cancel = true;
            }
            else if ((e.PrevPage == wpCatalogSupersedence || e.PrevPage == wpSCCMCredentials) && e.Direction == Direction.Backward)
                e.Page = wpSupersedenceWelcome;
            else if (e.PrevPage == wpSCCMSupersedence && e.Direction == Direction.Backward)
                e.Page = wpSCCMCredentials;
            else if (e.PrevPage == wpSupersedenceComplete && e.Direction == Direction.Backward)
            {
                // Going back from the summary returns to the selection page of the branch chosen
                // on welcome.
                if (rgSupersedenceType.Text == "0")
                    e.Page = wpCatalogSupersedence;
                else if (rgSupersedenceType.Text == "1")
                    e.Page = wpSCCMSupersedence;
            }
        }

        /// <summary>
        /// Disables the user name and password fields while the current Windows identity is used
        /// instead.
        /// </summary>
        private void chkSccmUseNTCredentials_CheckedChanged(object sender, EventArgs e)
        {
            labelSccmUserName.Enabled = !chkSccmUseNTCredentials.Checked;
            labelSccmPassword.Enabled = !chkSccmUseNTCredentials.Checked;
            tbSccmUsername.Enabled = !chkSccmUseNTCredentials.Checked;
            tbSccmPassword.Enabled = !chkSccmUseNTCredentials.Checked;
        }

        #region Catalog Supersedence methods
        /// <summary>
        /// Fills the catalog grid through the data layer, passing the oids of catalog deployment
        /// types that are already superseded.
        /// </summary>
        private void PrepareCatalogSupersedence()
        {
            IASCMDeploymentTypeService service = new ASCMDeploymentTypeService(_cdl);            
            List<int> currentCatalogSupersedes = GetCurrentSupersedenceIdsBasedOnSource(PackageSource.Catalog);
            gcCatalogSupersedence.DataSource = service.GetAllDeploymentTypesForUI(currentCatalogSupersedes, CurrentDeploymentTypeOid);
        }

        /// <summary>
        /// Collects the SupercededDT oids of existing records with the given source; for example,
        /// records Catalog→5, ConfigMgr→9 and Catalog→7 give [5, 7] for Catalog. Returns an empty
        /// list when nothing matches.
        /// </summary>
        public List<int> GetCurrentSupersedenceIdsBasedOnSource(PackageSource packageSource)
        {
            List<int> currentIds = new List<int>();
            foreach (ASCMSupercedence asSupercedence in currentSuperseds)
            {
                if (asSupercedence.Source == packageSource)
                    currentIds.Add(asSupercedence.SupercededDT.Oid);
            }
            return currentIds;
        }
        #endregion

        #region ConfigMgr Supersedence methods

        /// <summary>
        /// Pre-fills the server, site code and user name from the stored credentials; the password
        /// is not filled in and has to be typed.
        /// </summary>
        private void PrepareSccmCredentials()
        {
            var sccmServerCredentials = ASCMApplicationService.GetSCCMServerCredentials();
            tbSccmServer.Text = sccmServerCredentials.Server;
            tbSccmSiteCode.Text = sccmServerCredentials.SiteCode;
            tbSccmUsername.Text = sccmServerCredentials.UserName;
        }

        /// <summary>
        /// Validates the credentials page, connects, and keeps the connection in sccmTree. On any
        /// failure it shows an error and returns false, which cancels the page change.
        /// </summary>
        private bool ProcessSccmCredentials()
        {
            if (string.IsNullOrEmpty(tbSccmServer.Text))
            {
                MessageBox.Show(Resources.Msg_Err_CM_SvrName, Resources.Msg_Err_CM_Cred, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (string.IsNullOrEmpty(tbSccmSiteCode.Text))
            {
                MessageBox.Show(Resources.Msg_Err_CM_SitName, Resources.Msg_Err_CM_Cred, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // A user name is required only when the Windows identity option is off.
            if (!chkSccmUseNTCredentials.Checked && string.IsNullOrEmpty(tbSccmUsername.Text))
            {
                MessageBox.Show(Resources.Msg_Err_CM_UsrName, Resources.Msg_Err_CM_Cred, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            
            // When the Windows identity option is checked, the connection gets an empty user name
            // and password.
            sccmTree = new SCCMtree
            {
                Server = tbSccmServer.Text,
                SiteName = tbSccmSiteCode.Text,
                UserName = !chkSccmUseNTCredentials.Checked ? tbSccmUsername.Text : string.Empty,
                Password = !chkSccmUseNTCredentials.Checked ? tbSccmPassword.Text : string.Empty
            };

            // The wait cursor is reset on both the failure and the success path, because
            // ConnectToSCCM may take a while.
            Cursor = Cursors.WaitCursor;
            if (!sccmTree.ConnectToSCCM())
            {
                Cursor = Cursors.Default; 
                MessageBox.Show(Resources.Msg_Err_CM_ConnFail, Resources.Msg_Err_CM_Cred, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            Cursor = Cursors.Default;
            // After a successful connection, the entered server, site code and user name are
            // stored for the next prefill; the password is not part of them.
            ASCMApplicationService.SetSCCMServerCredentials(new SCCMServerCredentials
                {
                    UserName = tbSccmUsername.Text,
                    Server = tbSccmServer.Text,
                    SiteCode = tbSccmSiteCode.Text
                });
            return true;
        }

        /// <summary>
        /// Needs sccmTree from a successful ProcessSccmCredentials; it queries the server and binds
        /// the filtered list to the grid.
        /// </summary>
        private void PrepareSccmSupersedence()
        {
            Cursor = Cursors.WaitCursor;
            BindingList<ASCMDeploymentTypeForUI> deploymentTypesFromSCCM = sccmTree.GetDeploymentTypes();
            gcSccmSupersedence.DataSource = GetSupersedesForCurrentDT(deploymentTypesFromSCCM);
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Builds a new list that keeps the server's order but leaves out deployment types that are
        /// already superseded.
        /// </summary>
        private BindingList<ASCMDeploymentTypeForUI> GetSupersedesForCurrentDT(BindingList<ASCMDeploymentTypeForUI> deploymentTypesFromSCCM)
        {
            var deploymentTypes = new BindingList<ASCMDeploymentTypeForUI>();
            foreach (ASCMDeploymentTypeForUI deploymentType in deploymentTypesFromSCCM)
            {
                if (DeploymentTypeAlreadyAdded(deploymentType)) continue;
                deploymentTypes.Add(deploymentType);
            }
            return deploymentTypes;
        }

        /// <summary>
        /// Scans currentSuperseds for a ConfigMgr record whose SupercedenceID equals the server
        /// deployment id; catalog records never match here, even when their id value is equal.
        /// </summary>
        private bool DeploymentTypeAlreadyAdded(ASCMDeploymentTypeForUI deploymentType)
        {
            foreach (ASCMSupercedence asSupercedence in currentSuperseds)
            {
                if (asSupercedence.Source == PackageSource.ConfigMgr && deploymentType.SccmDeploymentID == asSupercedence.SupercedenceID) 
                    return true;
            }
            return false;
        }
        #endregion

        #region common supersedence methods

        private bool ProcessSccmSupersedence(bool saveToCatalog)
        {
            return ProcessSupersedence(gvSccmSupersedence, PackageSource.ConfigMgr, saveToCatalog);
        }

        private bool ProcessCatalogSupersedence(bool saveToCatalog)
        {
            return ProcessSupersedence(gvCatalogSupersedence, PackageSource.Catalog, saveToCatalog);
        }

        /// <summary>
        /// Shared by both branches. It walks every data row of the grid and checks the Selected
        /// flag. With saveToCatalog true, selected rows are added to SelectedDeploymentTypesForUI;
        /// with false, one summary line per selected row is added to the text. Returns false after
        /// an error message when no row is selected.
        /// </summary>
        private bool ProcessSupersedence(GridView view, PackageSource source, bool saveToCatalog)
        {
            labelConfirmationMessage.Text = "";
            Source = source;
            bool selected = false;
            var builder = new System.Text.StringBuilder();
            builder.Append(Resources.Msg_Stc_SupWzd_Fin);
            // DataRowCount counts data rows only, so GetRow(i) returns the bound
            // ASCMDeploymentTypeForUI objects.
            for (int i = 0; i < view.DataRowCount; i++)
            {
                var selectedDeploymentType = view.GetRow(i) as ASCMDeploymentTypeForUI;
                if (selectedDeploymentType.Selected)
                {
                    selected = true;
                    if (saveToCatalog)
                        SelectedDeploymentTypesForUI.Add(selectedDeploymentType);
                    else
                        builder.AppendFormat("{0} - {1}\r\n", selectedDeploymentType.Application, selectedDeploymentType.Name);
                }
            }
            // The summary ends with a newline resource, a closing resource and then the current
            // deployment label.
            builder.Append(Resources.Msg_Stc_DepWzd_SumTxt_newLine);
            builder.Append(Resources.Msg_Stc_SupWzd_SumSup);
            builder.Append(CurrentDeployment);
            if (!selected)
            {
                MessageBox.Show(Resources.Msg_Err_SupWzd_Sel_DT, Resources.Msg_Cap_Sup_Wzd, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Only the validation pass fills the confirmation label; on the Finish pass it stays
            // empty after being cleared above.
            if (!saveToCatalog)
                labelConfirmationMessage.Text = builder.ToString();
            return true;
        }
        #endregion

        #region Help Button Processing

        private void wcSupersedence_HelpClick(object sender, WizardButtonClickEventArgs e)
        {
            HelpHandler(e.Page);
        }

        /// <summary>
        /// Maps the wizard page to its help topic file; any other page passes an empty topic.
        /// </summary>
        private void HelpHandler(BaseWizardPage page)
        {
            string helpTopic = string.Empty;
            if (page == wpSupersedenceWelcome)
                helpTopic = @"AMSuperWizard_Welcome.htm";
            else if (page == wpCatalogSupersedence)
                helpTopic = @"AMSuperWizard_DT.htm";
            else if (page == wpSCCMCredentials)
                helpTopic = @"AMSuperWizard_CMC.htm";
            else if (page == wpSCCMSupersedence)
                helpTopic = @"AMSuperWizard_DTCM12.htm";
            else if (page == wpSupersedenceComplete)
                helpTopic = @"AMSuperWizard_Summary.htm";

            GeneralUtilities.ShowASHelp(this, helpTopic);
        }

        /// <summary>
        /// F1 help uses the page currently shown, while the Help button uses the page carried by
        /// its event.
        /// </summary>
        private void wcSupersedence_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            HelpHandler(wcSupersedence.SelectedPage);
        }

        #endregion        
    }
}
