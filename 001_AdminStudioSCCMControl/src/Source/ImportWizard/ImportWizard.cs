/*
 * Drives page navigation and launch for an import wizard form with many source options. The
 * page-changing handler chooses the next page from the previous page, the direction and
 * optionChosen, and on forward moves it prepares the page being entered. The page-changed handler
 * sets focus and, on the progress page, copies the chosen inputs into an ImportProcessData and
 * starts backgroundWorker1. Support-file pages are inserted and removed at run time, and much of
 * the routing finds them by their index after pgNewName in the Pages collection, so that order
 * must hold. Cancel and form closing stop the job, dispose the service and save the last choices
 * to the user registry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraWizard;
using AdminStudio.ApplicationFramework.Shared;
using AdminStudio.PackageFeed.Service;
using AdminStudio.PackageFeedCustomization;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider.Reg;
using AdminStudio.SCCM.Model.Disconnected;
using Microsoft.Win32;
using AdminStudio.ApplicationFramework.PluginInfo;
using AdminStudio.RUI.UsageTracking;

namespace AdminStudio.SCCM.Control
{
	public partial class ImportWizard : XtraForm
	{
        /// <summary>
        /// Runs after the wizard has switched pages. The progress branch is where the import
        /// actually starts, so anything the background work needs must be copied into data here and
        /// not read later from controls.
        /// </summary>
        private void importWizardControl_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            // Called on every page change, so Next takes focus whenever the button exists and is
            // enabled.
            SetNextButtonAsDefault();

            #region Select Node

            if (e.Page == this.pgGroupSelection)
            {
                this.treeViewGroups.Focus();
            }

            #endregion

            #region Progress

            else if (e.Page == this.pgProgress)
            {
                this.txtBoxOutput.Clear();
                // The assignment sets AllowBack to false and passes that same false on, so Finish
                // is disabled and Cancel enabled while the import runs; the cancel handler later
                // reverses this by passing true.
                this.EnableFinishButton(this.pgProgress.AllowBack = false);

                ImportWizard.ImportProcessData data = new ImportWizard.ImportProcessData();
                
                // Security patch uses an empty group path and enterprise policy the stored XPath.
                // Every other option reads SelectedNode.FullPath, which needs a selected node; the
                // group page only allows Next when one is selected.
                if (this.optionChosen == ImportOption.SecurityPatch)
                {
                    data.groupPath = string.Empty;
                }
                else if (this.optionChosen == ImportOption.EnterprisePolicy)
                {
                    data.groupPath = this._epGroupXPath;
                }
                else
                {
                    data.groupPath = this.treeViewGroups.SelectedNode.FullPath;
                }
                data.uiService = this.serv;
                data.optionChosen = this.optionChosen;
                data.maintainFolderStructure = this.cbMaintainFolderStructure.Checked;

                #region Build data structures for backgroud thread args

                // One list of checked support-file descriptions is built per support page, in
                // supportPages order, so supportFiles[i] belongs to support page i. Package feed
                // takes its file from the download path field and passes null support files.
                if (this.optionChosen.In(ImportOption.SingleFile, ImportOption.PackageFeed))
                {
                    List<string>[] arrList = new List<string>[supportPages.Count];
                    for (int index = 0; index < supportPages.Count; index++)
                    {
                        SupportFilePage p = supportPages[index];
                        List<string> oList = new List<string>();
                        foreach (CheckedListBoxItem c in p.GetCheckedItems())
                        {
                            oList.Add(c.Description);
                        }
                        arrList[index] = oList;
                    }
                    this.pgProgress.AllowCancel = true;
                    data.pkgFile = this.optionChosen == ImportOption.PackageFeed ? textEditPFDownloadFilePath.Text : txtBoxFileSelection.Text;
                    data.supportFiles = this.optionChosen == ImportOption.PackageFeed ? null : arrList;
                }
                else if (this.optionChosen == ImportOption.MultiFile)
                {
                    // The array is sized from CheckedItemsCount and filled from CheckedItems, with
                    // each item's Value cast to Guid, so both must describe the same checked set.
                    Guid[] plugins = new Guid[this.checkedListBoxTypes.CheckedItemsCount];
                    int i = 0;
                    foreach (CheckedListBoxItem item in this.checkedListBoxTypes.CheckedItems)
                    {
                        plugins[i++] = (Guid)item.Value;
                    }
                    this.pgProgress.AllowCancel = true;
                    data.pkgFolder = this.sourceFolder;
                    data.selectedPluginIds = plugins;
                    // Support files are applied only when their option is visible and also
                    // checked.
                    data.applySupportFiles = this._bSupportFilesVisible && chkboxApplySupportFiles.Checked;
                }
                else if (this.optionChosen == ImportOption.WebSite)
                {
                    // AllowCancel is not set in this branch or the deep-link branch, unlike the
                    // file, folder, patch and policy branches.
                    data.pkgFile = this.txtBoxWebAppURL.Text;
                    data.password = this.textBox6.Text;
                    data.webUserName = this.textBox5.Text;
                }
                else if (this.optionChosen == ImportOption.DeepLink)
                {
                    data.pkgFile = this.txtBoxFileSelection.Text;
                }
                else if (this.optionChosen == ImportOption.SecurityPatch || this.optionChosen == ImportOption.EnterprisePolicy)
                {
                    this.pgProgress.AllowCancel = true;
                    data.pkgFile = this.txtBoxFileSelection.Text;
                }
                else
                {
                    // The remaining option reads the connection from cmbBoxNames and copies
                    // selectedApps into a new list, so the worker receives its own list object.
                    data.dsConnectionName = this.cmbBoxNames.SelectedItem.ToString();
                    data.dsApps = new List<string>();
                    data.dsApps.AddRange(this.selectedApps);
                }

                #endregion

                // RunWorkerAsync passes data to the worker's DoWork handler as its argument.
                this.backgroundWorker1.RunWorkerAsync(data);
            }

            #endregion

            #region Search

            else if (e.Page == this.pgSearchPackageFeed)
            {
                // Entering the search page refreshes the package feed data each time.
                SyncPackageFeedData();
            }

            #endregion
        }

        /// <summary>
        /// Runs on a connection from _cdl, loads every group, walks upward from the selected group
        /// collecting names child first, then reverses them. Example: A has parent code -1, B's
        /// parent is A, C's parent is B; selecting C collects C, B, then stops at A because its
        /// parent code is negative, giving "B/C". Returns an empty string when nothing was
        /// collected.
        /// </summary>
        private string GetEnterprisePolicyTreeXpath(string connection, long selectedGrp)
        {
            return this._cdl.Execute<string>(delegate(Connection conn)
            {
                List<string> groupNames = new List<string>();

                List<GroupPackageNode> allGroups = GroupPackageNode.GetAllGroups(conn);

                GetParentGroupName(ref allGroups, ref groupNames, selectedGrp);

                //Reverse path to set it from Parent Name to the Child Name
                if (groupNames.Count > 0)
                {
                    groupNames.Reverse();
                    return string.Join("/", groupNames);
                }
                else
                    return string.Empty;
            });            
        }

        /// <summary>
        /// Despite the name, parent is the group whose MemberGroupCode equals selectedGrp.
        /// Recursion stops when that group is not found or its ParentGroupCode is negative, and
        /// such a group's name is not added.
        /// </summary>
        private void GetParentGroupName(ref List<GroupPackageNode> groups, ref List<string> groupNames, long selectedGrp)
        {
            GroupPackageNode parent = groups.Find(x => x.MemberGroupCode == selectedGrp);

            if (parent != null && parent.ParentGroupCode >= 0)
            {
                groupNames.Add(parent.GroupName);

                GetParentGroupName(ref groups, ref groupNames, parent.ParentGroupCode);
            }
        }

        /// <summary>
        /// Finds Finish by caption, sets its enabled state, focuses it and gives Cancel the
        /// opposite state. If Finish is not found, Cancel is left unchanged.
        /// </summary>
        private void EnableFinishButton(bool enable)
        {
            System.Windows.Forms.Control ctrl = GetControlByText("Finish");

            if (ctrl != null)
            {
                ctrl.Enabled = enable;

                ctrl.Focus();

                System.Windows.Forms.Control cancel = GetControlByText("Cancel");
                if (cancel != null)
                    cancel.Enabled = !enable;
            }
        }

        /// <summary>
        /// Next is focused only when it is found and currently enabled.
        /// </summary>
        private void SetNextButtonAsDefault()
        {
            System.Windows.Forms.Control ctrl = GetControlByText("Next");

            if (ctrl == null)
                return;

            if (!ctrl.Enabled)
                return;

            ctrl.Focus();
        }

        /// <summary>
        /// Returns the first direct child of the wizard control whose Text contains the given text
        /// as a substring, so the order of Controls decides between several matches. Returns null
        /// when none matches.
        /// </summary>
        private System.Windows.Forms.Control GetControlByText(string text)
        {
            foreach (System.Windows.Forms.Control ctrl in this.importWizardControl.Controls)
            {
                if (ctrl.Text.Contains(text))
                {
                    return ctrl;
                }
            }
            return null;
        }

        /// <summary>
        /// Runs before a page switch. Branches keyed on the previous page and direction can reroute
        /// by assigning e.Page, and pages they leave alone follow the default order of Pages. The
        /// final block then prepares whatever page was chosen on a forward move.
        /// </summary>
        private void importWizardControl_SelectedPageChanging(object sender, WizardPageChangingEventArgs e)
		{
            // While RemoveSupportPages sets this flag, any page change raised is cancelled instead
            // of being routed.
            if (bIgnoreSelectedPageChangingEvent)
            {
                e.Cancel = true;
                return;
            }

            #region Deal with logic involved when going to next/back from Source Selection
            
            if (e.PrevPage == pgSourceSelection)
			{
                // If the Source Selection page is the previous page and the wizard was
                // moving in the forward direction, then we want to show the First page for
                // the selected type of import.
                if (e.Direction == Direction.Forward)
				{
					// Only web site, deploy system and package feed are rerouted here; other
					// options go to the default next page.
					switch (optionChosen)
					{
                        case ImportOption.WebSite:
                            e.Page = this.pgWebSiteDetails;                            
                            break;

						case ImportOption.DeploySystem:
							e.Page = this.pgDeploySysConnect;
							break;

                        case ImportOption.PackageFeed:
                            // The maintain-folder checkbox is hidden for package feed and web
                            // site, and shown for deploy system.
                            cbMaintainFolderStructure.Visible = false;
							e.Page = this.pgSearchPackageFeed;
                            SetInitialPackageFeedState();
                            break;
					}
				}
			}

            #endregion

            #region Deal with logic involved when going to next/back from WebSite

            else if (e.PrevPage == this.pgWebSiteDetails)
            {
                // If the WebSite Details page is the previous page and the wizard was
                // moving in the Backward direction, then we want to show the SourceSelection page.
                if (e.Direction == Direction.Backward)
                {
                    e.Page = this.pgSourceSelection;
                }
            }

            #endregion

            #region Deal with logic involved when going to next/back from Deploy System

            else if (e.PrevPage == this.pgDeploySysConnect)
			{
				if (e.Direction == Direction.Backward)
					e.Page = this.pgSourceSelection;
			}

            #endregion

            #region Deal with logic involved when going to next/back from Deploy System Group Selection

            else if (e.PrevPage == this.pgDeploySystemGroupSelection)
			{
				// Multi-file goes back to file selection. Every option goes forward to group
				// selection, while deploy-system backward moves use the default order.
				if (optionChosen == ImportOption.MultiFile && e.Direction == Direction.Backward)
				{
                    e.Page = this.pgFileSelection;
				}
				else if (e.Direction == Direction.Forward)
				{
					e.Page = this.pgGroupSelection;
				}
			}

            #endregion

            #region Deal with logic involved when going to next/back from Package Feed Search

            else if (e.PrevPage == this.pgSearchPackageFeed)
            {
                if (e.Direction == Direction.Forward)
                {                    
                    // Vendor details are loaded and rendered before the vendor setup page is
                    // shown.
                    LoadVendorSetupDetails();
                    RenderVendorSetupDetails();              

                    e.Page = this.pgPackageFeedVendorSetup;
                }
                else
                {
                    e.Page = this.pgSourceSelection;
                }
            }
            #endregion

            #region Deal with logic involved when going to next/back from Package Feed Vendor Setup

            else if (e.PrevPage == this.pgPackageFeedVendorSetup)
            {
                if (e.Direction == Direction.Forward)
                {
                    e.Page = this.pgInstallCommandLine;

                    // The title and the customize checkbox both follow _bCustomizationSupported.
                    // The checkbox is checked and enabled only when customization is supported, so
                    // it cannot be turned on otherwise.
                    pgInstallCommandLine.Text = _bCustomizationSupported ? "Silent Command Line Arguments (Customization Available)" : "Silent Command Line Arguments";
                    memoEditSilentSwitches.Text = _silentSwitchesGenerated;
		            memoEditUninstallSwitches.Text = _quietUninstallString;

                    this.checkEditCustomize.Checked = this.checkEditCustomize.Enabled = _bCustomizationSupported;                                            

                    lblNoteHasDetectionData.HtmlText = Properties.Resources.ResourceManager.GetString("Msg_Note_Detection_Data");
                    lblNoteHasDetectionData.Options.Behavior.ShowPopupMenu = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
                    
                }
                else
                {
                    e.Page = this.pgSearchPackageFeed;
                    SetInitialPackageFeedState();
                }
            }

            #endregion

            #region Deal with logic involved when going to next from Install Command Line
            else if (e.PrevPage == this.pgInstallCommandLine && e.Direction == Direction.Forward)
            {
                // When customizing, the dynamic pages are built and the next page is the one right
                // after the current page in Pages; if none were built, it goes to group selection.
                // Without customizing, dynamic pages left from an earlier pass are removed first.
                // Because forward moves are handled here, the later pgInstallCommandLine branch
                // only sees backward moves.
                if (this.checkEditCustomize.Checked)
                {
                    BuildPackagefeedCustomizationWizard();
                    e.Page = _dynamicWizardPages != null ? importWizardControl.Pages[importWizardControl.SelectedPageIndex + 1] : this.pgGroupSelection;
                }
                else if (_dynamicWizardPages != null)
                {
                    RemoveDynamicWizardPages();
                    e.Page = this.pgGroupSelection;
                }
                else
                e.Page = this.pgGroupSelection;
            }
            #endregion

            #region Deal with logic involved when going to next/back from Single File

            else if (e.PrevPage == this.pgTypeSelection)
            {
                if (e.Direction == Direction.Forward)
                {
                    // Type selection reroutes forward only for the three file-based options.
                    if (this.optionChosen.In(ImportOption.SingleFile, ImportOption.MultiFile, ImportOption.DeepLink))
                        e.Page = this.pgFileSelection;
                }
                else
                {
                    e.Page = this.pgSourceSelection;
                }
            }

            #endregion

            #region Deal with logic involved when going to next/back from File Selection            
            
            else if (e.PrevPage == this.pgFileSelection)
            {
                if (e.Direction == Direction.Forward)
                {
                    // Remove Support File pages from wizard if different file has been selected or if Multifile or Deeplink is now not selected
                    if ((this.optionChosen != ImportOption.SingleFile || previousSourceFile != sourceFile))
                    {
                        RemoveSupportPages();
                        // Add Support File pages to wizard if the single file option has been selected                      
                        if (this.optionChosen == ImportOption.SingleFile)
                            AddSupportPages();
                    }

                    switch (optionChosen)
                    {
                        case ImportOption.SingleFile:
                            if (bShowPkgNameDlg)
                            {
                                e.Page = this.pgNewName;
                            }
                            // Adjusting this line because Widgets have been added
                            else if (supportPages.Count > 0)
                            {
                                // The first support page is found at IndexOf(pgNewName) + 1, which
                                // relies on the support pages sitting directly after pgNewName in
                                // Pages.
                                e.Page = this.importWizardControl.Pages[this.importWizardControl.Pages.IndexOf(pgNewName) + 1];
                            }
                            else
                            {
                                e.Page = this.pgGroupSelection; // no support files on page so need to skip
                            }
                            break;

                        case ImportOption.MultiFile:
                            e.Page = this.pgDeploySystemGroupSelection;
                            break;

                        case ImportOption.DeepLink:
                            e.Page = this.pgGroupSelection;
                            break;

                        // Patch and policy imports skip group selection and go straight to the
                        // summary.
                        case ImportOption.SecurityPatch:
                        case ImportOption.EnterprisePolicy:
                            e.Page = this.pgSummary;
                            break;
                    }
                }
                else
                {
                    if (optionChosen.In(ImportOption.SingleFile, ImportOption.MultiFile, ImportOption.DeepLink))
                        e.Page = this.pgTypeSelection;
                }
            }

            #endregion

            #region Deal with logic involved when going to next/back from Package Name

            else if (e.PrevPage == this.pgNewName)
			{
                if (e.Direction == Direction.Forward)
                {
                    if (supportPages.Count > 0)
                    {
                        // Same index arithmetic as above: with pgNewName at index 5, the first
                        // support page is at index 6.
                        e.Page = this.importWizardControl.Pages[this.importWizardControl.Pages.IndexOf(pgNewName) + 1];
                    }
                    else
                    {
                        e.Page = this.pgGroupSelection;
                    }
                }
                else
                {
                    e.Page = this.pgFileSelection;                    
                }
			}

            #endregion

            #region Deal with logic involved when going to next/back from Support Files

            else if (e.PrevPage.GetType() == typeof(SupportFilePage)) // the previous page is a variation of the SupportFilePage derived from Windows Installer of the Windows Installer Repackager
            {
                if (e.Direction == Direction.Forward)
                {
                    // The last support page is at IndexOf(pgNewName) + count. Example: pgNewName
                    // at 5 with three support pages at 6, 7 and 8; forward from 8 jumps to group
                    // selection, while 6 and 7 use the default next page.
                    int nextpage = this.importWizardControl.Pages.IndexOf(pgNewName) + supportPages.Count();
                    if (e.PrevPage == this.importWizardControl.Pages[nextpage])
                    {
                        e.Page = this.pgGroupSelection;
                    }
                }
                else
                {
                    // Only the first support page, at IndexOf(pgNewName) + 1, reroutes backward,
                    // to the name page or file selection depending on bShowPkgNameDlg.
                    int prevpage = this.importWizardControl.Pages.IndexOf(pgNewName) + 1;
                    if (e.PrevPage == this.importWizardControl.Pages[prevpage])
                    {
                        e.Page = bShowPkgNameDlg ? this.pgNewName : this.pgFileSelection;
                    }
                }
            }

			#endregion

            #region Deal with logic involved when going to next/back from Group Selection

            else if (e.PrevPage == this.pgGroupSelection)
			{
				if (e.Direction == Direction.Forward)
				{
					// Check if a group has been selected.  If not, then we pop up a message letting the user know with a message box
					// the above check now takes place with the Next button on the pgGroupSelection Page enable property which is set to true only of _htMemberGroupCode contains an item or the selected item is the Repackager shared group
					
					// if we are working with a customized package feed import then save the customization data now.
					if (this.optionChosen == ImportOption.PackageFeed && checkEditCustomize.Checked)
					{
						// Customization data is saved only when leaving group selection forward
						// with customization checked.
						UpdateCustomizeJsonData();
					}
				}
				else
				{
					switch (this.optionChosen)
					{
                        case ImportOption.SingleFile:
                            // Going back lands on the last support page, using the same arithmetic
                            // as moving forward out of the support pages.
                            if (supportPages.Count > 0)
                            {
                                // Adjusting this line because Widgets have been added
                                int pageIndex = this.importWizardControl.Pages.IndexOf(pgNewName) + supportPages.Count();
                                e.Page = this.importWizardControl.Pages[pageIndex];
                            }
                            else
                            {
                                e.Page = bShowPkgNameDlg ? this.pgNewName : this.pgFileSelection; // no support files on page so need to skip
                            }
                            break;

						case ImportOption.MultiFile:
							e.Page = this.pgDeploySystemGroupSelection;
							break;

						case ImportOption.DeepLink:
							e.Page = this.pgFileSelection;						
							break;

                        case ImportOption.WebSite:
                            e.Page = this.pgWebSiteDetails;
                            break;

						case ImportOption.DeploySystem:
							e.Page = this.pgDeploySystemGroupSelection;
							break;

						case ImportOption.PackageFeed:
                            // When customizing, Back returns to the last dynamic page instead of
                            // the command line page.
                            if (checkEditCustomize.Checked && this._dynamicWizardPages != null)
                            {
                                int pageIndex = this.importWizardControl.Pages.IndexOf(this._dynamicWizardPages.Last());
                                e.Page = this.importWizardControl.Pages[pageIndex];
                            }
                            else
						        e.Page = this.pgInstallCommandLine;
							break;
					}
                }
            }

            #endregion

			#region Deal with logic involved when going to next/back from Summary

			else if (e.PrevPage == this.pgSummary)
			{
				// Patch and policy go back to file selection because they skipped group selection;
				// other options use the default previous page.
				if (e.Direction == Direction.Forward)
				{
					e.Page = this.pgProgress;
				}
                else if (optionChosen == ImportOption.SecurityPatch || optionChosen == ImportOption.EnterprisePolicy)
                    e.Page = this.pgFileSelection;
			}

			#endregion

            #region Deal with logic involved when going to next/back from Progress

            else if (e.PrevPage == this.pgProgress)
			{
				if (e.Direction == Direction.Forward)
				{

                }
			}

			#endregion

            #region Deal with logic involved when going to next/back from Package Feed Installer Command Line

            else if (e.PrevPage == pgInstallCommandLine)
            {
                // Forward moves from this page are caught earlier, so in practice this branch only
                // sends Back to vendor setup.
                e.Page = e.Direction == Direction.Forward ? this.pgGroupSelection : this.pgPackageFeedVendorSetup;
            }

            #endregion

            #region Deal with logic involved when coming back fro Group Selection when Package Feed

            else if (optionChosen == ImportOption.PackageFeed)
            {
                // Dynamic customization pages carry the Tag "Dynamic". Moving forward from one
                // whose next page has no tag, which is the last dynamic page, jumps to group
                // selection.
                if (e.PrevPage.Tag != null && e.PrevPage.Tag.ToString() == "Dynamic")
                {
                    int idx = importWizardControl.Pages.IndexOf(e.PrevPage) + 1;
                    BaseWizardPage nextPage = importWizardControl.Pages[idx];
                    if (e.Direction == Direction.Forward && nextPage.Tag == null)
                    {
                        e.Page = this.pgGroupSelection;
                    }
                }
            }

            #endregion

            #region Deal with logic involved when going to next page and perform Next of Finish button logic

            // Prepares the destination page, after any rerouting above, on every forward move
            // except into source selection.
            if ((e.Direction == Direction.Forward) && (e.Page != pgSourceSelection)) //everything but the 1st 
			{
				if (e.Page == this.pgWebSiteDetails)
				{
					// Next on the web site page is enabled only when a URL has been entered.
					pgWebSiteDetails.AllowNext = txtBoxWebAppURL.Text.Length > 0;					
                    cbMaintainFolderStructure.Visible = false;
				}
				else if (e.Page == this.pgDeploySysConnect)
				{
					InitDeployConnectionPage();
                    SetConnectionPageButtonsState();                   
                    cbMaintainFolderStructure.Visible = true;
				}
                else if (e.Page == this.pgDeploySystemGroupSelection)
                {
                    // Multi-file builds the tree from the source folder. When that reports
                    // failure, the move is redirected to file selection and the method returns
                    // before any later preparation.
                    if (optionChosen == ImportOption.MultiFile)
                    {
                        // Populate tree and expand all multi nodes, if any found 
                        // need to exit if tree has no nodes
                        // tree may be empty if source folder contained all unsupported files
                        if (!PopulateMultiFileImportTree())
                        {
                            e.Page = this.pgFileSelection;
                            return;
                        };
                        if (this.tsTreeDeploySysGroups.Nodes.Count > 0)
                            this.tsTreeDeploySysGroups.Nodes[0].Expand();                        
                    }
                    else
                    {
                        // only different connection names require tree to be repopulated
                        if (!cmbBoxNames.SelectedItem.ToString().EqualsIgnoreCase(this.connectionName))
                        {
                            this.connectionName = cmbBoxNames.SelectedItem.ToString();

                            this.Cursor = Cursors.WaitCursor;
                            tsTreeDeploySysGroups.Nodes.Clear();
                            serv.GetDeployAppTree(this.connectionName);
                        }

                        // this will not wait for the above tree and just start the group node tree
                        InitDSGroupTree();
                    }
                }
                else if (e.Page == this.pgTypeSelection)
				{	
					PrepareTypePage();
				}
				else if (e.Page == this.pgNewName)
				{					
				}
                else if (e.Page == this.pgFileSelection)
				{
					PrepageSourceFilePage();
                    if (optionChosen == ImportOption.SecurityPatch || optionChosen == ImportOption.EnterprisePolicy)
                        pgFileSelection.AllowBack = false;
				}
				else if (e.Page.GetType() == typeof(SupportFilePage)) // the page is a variation of the SupportFilePage derived from Windows Installer of the Windows Installer Repackager
				{
					// For a support page, files with the page's extension are searched in the
					// directory of the selected file. If any are found, validation starts and Next
					// is disabled until the validation result changes it.
					_supportFile = e.Page as SupportFilePage;
                    if (_supportFile != null)
                    {
                        string directory = new FileInfo(this.txtBoxFileSelection.Text).DirectoryName;
                        supportFilesFound = serv.FindFilesByExtension(directory, _supportFile.ext);
                        if (supportFilesFound.Count() > 0)
                        {
                            // FindFilesByExtension -> litterFiles is OUT iteam from check set and this check if there are orphan files
                            //   When all files are registered. This is a new file type no support with old AdminStudio.
                            //   This code is added to check for un-registered support files and block the import.
                            this.Cursor = Cursors.WaitCursor;
                            serv.ValidateSupportFiles(this.txtBoxFileSelection.Text, supportFilesFound); //call back is OnPackageComparisons
                            _supportFile.AllowNext = false;  //default supportfile next state is false then change it back to true depending on what is found
                        }
                    }
				}
				else if (e.Page == this.pgGroupSelection)
				{
                    // The group tree is initialized only once, guarded by bInitGroupTree. Next is
                    // allowed only with a selected node, which the progress page relies on when it
                    // reads FullPath.
                    if (!bInitGroupTree)
                    {
                        this.InitGroupTree();
                    }
                    if (this.treeViewGroups.SelectedNode != null)
                        this.treeViewGroups.SelectedNode.EnsureVisible();
                    this.pgGroupSelection.AllowNext = this.treeViewGroups.SelectedNode != null;
				}
				else if (e.Page == this.pgSummary)
				{
					PrepareSummaryPage();
				}
            }

			#endregion
        }

        /// <summary>
        /// Creates one SupportFilePage for each key and value in the selected plugin's
        /// SupportFiles, adds it to Controls, and inserts it before pgDeploySysConnect in Pages.
        /// Each insertion lands before pgDeploySysConnect, so the pages keep the order in which the
        /// dictionary is enumerated. A null dictionary adds no pages, but previousSourceFile is
        /// still updated.
        /// </summary>
        private void AddSupportPages()
        {
            Dictionary<string, string> supportFilesNamesAndValues = _selectedPlugin.SupportFiles;
            if (supportFilesNamesAndValues != null)
            {
                // Add support file pages to the wizard and to the pages list that we maintain
                // the order of the pages in the importWizardControl.Pages collection
                //      final page (this.pgSummary)
                //	    potential support file pages (multiple) - * number of files unknown at this point *
                //      File Selection page (this.pgFileSelection)
                // We have to list all the support file pages prior to the step where we tell OnPackageComparisons() to go over and look for files that were found and are expected
                // Therefore I will list all the support file pages regardless if they were found in the directory
                // BTW .clp is also a support file

                // Since the single file selection page is no longer being used, we need to construct new Support File pages to be added to the wizard here
                foreach (KeyValuePair<string, string> kvp in supportFilesNamesAndValues)
                {
                    SupportFilePage sPage = new SupportFilePage(kvp.Key, kvp.Value, serv);
                    this.importWizardControl.Controls.Add(sPage);
                    this.importWizardControl.Pages.Insert(this.pgDeploySysConnect, sPage);
                    this.supportPages.Add(sPage);
                }
            }
            this.previousSourceFile = sourceFile;
        }

        private void RemoveSupportPages()
        {
            // Removing pages can raise page changes; the flag makes the changing handler cancel
            // them during the loop.
            bIgnoreSelectedPageChangingEvent = true;
            foreach (SupportFilePage page in this.supportPages)
            {
                this.importWizardControl.Pages.Remove(page);                
            }
            bIgnoreSelectedPageChangingEvent = false;
            // The list is cleared only after the loop, because the loop enumerates it.
            this.supportPages.Clear();
        }

		/// <summary>
		/// On the progress page, cancel stops the service job, requests worker cancellation,
		/// re-enables Back and Finish and disables Cancel through the passed true. e.Cancel keeps
		/// the form open so the status message can be shown. On vendor setup, CancelDownload
		/// decides; on any other page, cancel proceeds.
		/// </summary>
		private void importWizardControl_CancelClick(object sender, CancelEventArgs e)
        {
            if (this.importWizardControl.SelectedPage == this.pgProgress)
            {
                this.serv.CancelJob();
                this.EnableFinishButton(this.pgProgress.AllowBack = true);
                this.pgProgress.AllowCancel = false;
                this.pgProgress.AllowFinish = true;
                this.backgroundWorker1.CancelAsync();
                e.Cancel = true;
                this.txtBoxOutput.AppendText(Properties.Resources.ResourceManager.GetString("Msg_Status_CancelImport"));
            }
            else if (this.importWizardControl.SelectedPage == this.pgPackageFeedVendorSetup)
            {
                CancelDownload(e);
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// The service is disposed first. Missing packages are tracked if any were recorded. The
        /// checked source radio button's Tag and the option's plugin selections are then written to
        /// the user registry.
        /// </summary>
        private void ImportWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.serv.Dispose();

            if (!string.IsNullOrEmpty(this._packagesNotFound))
            {
                Tracker.TrackEvent(Tracker.Category.CreatePackage, "Package Not Found", this._packagesNotFound, true);
            }

            try
			{
                RadioButton button = flowLayoutPackageSource.Controls.OfType<RadioButton>().FirstOrDefault(selectedItem => selectedItem.Checked);
                if (button != null) RegHelper.regUserSftISASCSMain.SetValue("ImportWizardOption", button.Tag.ToString(), RegistryValueKind.String);

                switch (optionChosen)
				{
                    case ImportOption.SingleFile:
                        // ElementAt at SelectedIndex throws when nothing is selected (index -1);
                        // the empty catch below swallows this along with any registry failure.
                        RegHelper.regUserSftISASCSMain.SetValue("ImportWizardPackageType", this._fileImportplugins.ElementAt(this.listBoxTypes.SelectedIndex).ID.ToString(), RegistryValueKind.String);						
						break;

					case ImportOption.MultiFile:
						// Each ID is prefixed with ';' and the leading one is then removed: IDs A
						// and B give ";A;B", then "A;B". The string stays empty when nothing is
						// checked.
						string strTypes = "";
						foreach (int i in this.checkedListBoxTypes.CheckedIndices)
						{
							strTypes = string.Concat(strTypes, ";", this._fileImportplugins.ElementAt(i).ID);
						}
						if (strTypes.Length > 0) 
							strTypes = strTypes.Remove(0, 1);
						RegHelper.regUserSftISASCSMain.SetValue("ImportWizardPackageTypes", strTypes, RegistryValueKind.String);
						RegHelper.regUserSftISASCSMain.SetValue("ImportWizardFolder", this.sourceFolder, RegistryValueKind.String);
						break;

					case ImportOption.DeepLink:
                        RegHelper.regUserSftISASCSMain.SetValue("ImportWizardDeepLinkPackageType", this._deepLinkPlugins.ElementAt(this.deepLinkListBoxTypes.SelectedIndex).ID.ToString(), RegistryValueKind.String);
						break;

                }
            }
            catch { }//avoid harming users who have these plugin types disabled.
        }

        /// <summary>
        /// Runs once per form, guarded by bInitDeploymentTypeConnections. Fills the connection
        /// combo for each deploy plugin that supports import from a server, preferring the most
        /// recently used connection. If server types exist but none is selected, it selects the
        /// first one and fills the combo again for it.
        /// </summary>
        private void InitDeployConnectionPage()
        {
            if (bInitDeploymentTypeConnections)
                return;

            Cursor.Current = Cursors.WaitCursor;

            string defaultConnection = null;
            try
            {
                // When the value is missing, GetValue returns null and ToString throws; the catch
                // leaves defaultConnection null.
                defaultConnection = RegHelper.regMachineSftISASPluginPriority.GetValue("MRU Distribution Connection").ToString();
            }
            catch
            {//normal; not a problem.
            }

            foreach (UIPluginInfo plugin in serv.GetDeployPluginInfo())
            {
                if (plugin.SupportsImportFromDeployServer)
                {
                    PopulateConnectionCombo(plugin, defaultConnection);
                }
            }

            // The flag is set before the fallback selection below, so a failure there would not
            // cause the combo to be filled again on a later visit.
            bInitDeploymentTypeConnections = true;

            if ((cmbBoxServerTypes.Items.Count > 0) && (-1 == cmbBoxServerTypes.SelectedIndex))
            {
                cmbBoxServerTypes.SelectedIndex = 0;
                PopulateConnectionCombo((UIPluginInfo)cmbBoxServerTypes.SelectedItem, defaultConnection);
            }
        }
    }
}
