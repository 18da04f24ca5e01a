/*
 * Part of an import wizard form that picks the help topic for the current page, builds the
 * rich-text summary shown before an import runs, and drives the package feed page. On that page,
 * DoGetPackageFeedData reads the focused search result, RenderVendorSetupDetails copies its
 * details into labels and private fields, and btnBrowseOrDownload_Click uses those fields to
 * browse for, download or extract a setup. Download state is shared through _isDownloadInProgress,
 * _isDownloadCancelled and _downloadTargetFolder, which the cancel handlers read. The package and
 * icon file names and the feed id must therefore be set before a download starts.
 */
using AdminStudio.ApplicationFramework.SharedObjects;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using log4net;
using System.Drawing;
using AdminStudio.PackageFeed.Service;
using AdminStudio.Logger;
using AdminStudio.Utilities;
using AdminStudio.RUI.UsageTracking;
using DevExpress.XtraWizard;
using AdminStudio.SCCM.Model;
using AdminStudio.ApplicationFramework.PluginInfo;
using AdminStudio.Utilities.Model;
using AdminStudio.SCCM.Model.DataModels;
using AdminStudio.Options;
using AdminStudio.SCCM.Integrator.AdminConsole;
using AdminStudio.Controllers.Models;
using AdminStudio.SCCM.Controllers.Controller;
using AdminStudio.SCCM.Model.SCCM.ADO.MsiPackages;
using DevExpress.XtraEditors;
using AdminStudio.SCCM.Navigator.Helpers;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using AdminStudio.SCCM.Service;
using AdminStudio.SCCM.Helper.Util;
using Newtonsoft.Json.Linq;

namespace AdminStudio.SCCM.Control
{
    public partial class ImportWizard : XtraForm
    {
        /// <summary>
        /// Ids of the imported files; may stay null, which importedFileIds reports as an empty
        /// string.
        /// </summary>
        private List<int> _importedFileIds { get; set; }
        /// <summary>
        /// Extracts the icon associated with the running executable on first access and caches it
        /// in _defaultIcon, so later reads skip the extraction.
        /// </summary>
        public Icon DefaultIcon => _defaultIcon ?? (_defaultIcon = Icon.ExtractAssociatedIcon(Application.ExecutablePath));

        public string importedFileIds
        {
            // Joins the ids with commas and no spaces, for example ids 3, 7 and 12 give "3,7,12";
            // null gives "".
            get { return _importedFileIds == null ? "" : String.Join(",", _importedFileIds); }
        }

        /// <summary>
        /// Feed id of the focused search result, set in DoGetPackageFeedData and passed to both
        /// downloads.
        /// </summary>
        private long _packageFeedId { get; set; }
        /// <summary>
        /// Setup file name from the package details; used for the package download and, on cancel,
        /// to find the partial file to delete.
        /// </summary>
        private string _fileName { get; set; }
        /// <summary>
        /// Icon file name derived from the setup file name in RenderVendorSetupDetails.
        /// </summary>
        private string _IconFileName { get; set; }
        /// <summary>
        /// Raw wizard data from the package details; RenderVendorSetupDetails allows customization
        /// only when it is a JArray.
        /// </summary>
        private object _packagefeedJsonData { get; set; }
        private string _packageFeedIcondata { get; set; }
        private string _silentSwitchesGenerated { get; set; }
        private string _packageFeedIconData { get; set; }
        private string _quietUninstallString { get; set; }
        /// <summary>
        /// Folder chosen when a download starts; btnCancelDownload_Click combines it with _fileName
        /// to delete the file.
        /// </summary>
        private string _downloadTargetFolder { get; set; }

        #region Wizard Event Handlers

        /// <summary>
        /// Maps the given wizard page to a help topic file and opens it. The branches are tested in
        /// order and the first match wins. Type and file selection pages depend on optionChosen,
        /// and an option with no matching branch falls through to the later checks.
        /// </summary>
        private void HelpHandler(BaseWizardPage page)
	    {
		    string helpTopic;

            #region Help topic assignments for "Source Selection"
            if (page == pgSourceSelection)
            {
                helpTopic = "ISCSRefIWSelSource.htm";
            }
            #endregion

            #region Help topic assignments for "Type Selection" for "Single File Import" option
            else if (page == pgTypeSelection && optionChosen == ImportOption.SingleFile)
            {
                helpTopic = "ISCSRefIWPT.htm";
            }
            #endregion

            #region Help topic assignments for "Type Selection" for "Multiple File Import" option
            else if (page == pgTypeSelection && optionChosen == ImportOption.MultiFile)
            {
                helpTopic = "ISCSRefIWPTMultiple.htm";
            }
            #endregion

            #region Help topic assignments for "Type Selection" for "Windows Store App" option
            else if (page == pgTypeSelection && optionChosen == ImportOption.DeepLink)
            {
                helpTopic = "ISCSRefIWMobileAppType.htm";
            }
            #endregion

            #region Help topic assignments for "Search for vendor-supplied setup" page
            else if (page == pgSearchPackageFeed)
            {
                helpTopic = "ISCSRefsearchforanapplication.htm";
            }
            #endregion

            #region Help topic assignments for "Deployment System Connection"
            else if (page == pgDeploySysConnect)
            {
                helpTopic = "ISCSRefIWSSD.htm";
            }
            #endregion

            #region Help topic assignments for "File Selection" for "Single File Import" option
            else if (page == pgFileSelection && optionChosen == ImportOption.SingleFile)
            {
                helpTopic = "ISCSRefIWFileSelection.htm";
            }
            #endregion

            #region Help topic assignments for "File Selection" for "Multiple File Import" option
            else if (page == pgFileSelection && optionChosen == ImportOption.MultiFile)
            {
                helpTopic = "ISCSRefIW_PkgFolderSel.htm";
            }
            #endregion

            #region Help topic assignments for "File Selection" for "Windows Store App" option
            else if (page == pgFileSelection && optionChosen == ImportOption.DeepLink)
            {
                helpTopic = "ISCSRefIWMobileSelection.htm";
            }
            #endregion

            #region Help topic assignments for "File Selection" for "Update Configuration" option
            else if (page == pgFileSelection && optionChosen == ImportOption.EnterprisePolicy)
            {
                helpTopic = "ISCSRefIWMEntPolicySel.htm";
            }
            #endregion

            #region Help topic assignments for "File Selection" for "Security Patch" option
            else if (page == pgFileSelection && optionChosen == ImportOption.SecurityPatch)
            {
                helpTopic = "ISCSRefIWMSecPatch.htm";
            }
            #endregion

            #region Help topic assignments for "File Selection" for package-feed-file-selection
            else if (page == pgPackageFeedVendorSetup)
            {
                helpTopic = "ISCSRefprovideVendorSetup.htm";
            }
            #endregion

            #region Help topic assignments for Silent install switch page
            else if (page == pgInstallCommandLine)
            {
                helpTopic = "ISCSRefSilentcommand.htm";
            }
            #endregion

            #region Help topic assignments for "Web Site Package Details"
            else if (page == pgWebSiteDetails)
            {
                helpTopic = "ISCSRefIWWSD.htm";
            }
            #endregion

	        #region Help topic assignments for "Deployment System Package Selection"
            else if ( page == pgDeploySystemGroupSelection)
	        {
		        helpTopic = "ISCSRefIWSelPack.htm";
	        }
	        #endregion
	        #region Help topic assignments for "Destination Group"
	        else if (page == pgGroupSelection)
	        {
	            helpTopic = "ISCSRefIWPanelDestinationGroup.htm";
	        }
	        #endregion

	        #region Help topic assignments for "Summary"
	        else if (page == pgSummary)
	        {
	            helpTopic = "ISCSRefIWPanelSummary.htm";
	        }
	        #endregion

	        #region Help topic assignments for "Progress"
	        else if (page == pgProgress)
	        {
	            helpTopic = "ISCSRefIWRunImport.htm";
	        }
	        #endregion

	        else if( checkEditCustomize.Checked && page.Name.StartsWith( "Wizard" ) )
            {
                helpTopic = "ISCSRefDynamicPanels.htm";
            }

            else
	        {
	            // Fallback topic for every page not matched above, including type or file
	            // selection pages under options that have no branch of their own.
	            helpTopic = "ISCSRefIWPanelMSTS.htm";
	        }

		    Utilities.Provider.GeneralUtilities.ShowASHelp(this, helpTopic);
        }

        private void importWizardControl_HelpClick(object sender, WizardButtonClickEventArgs e)
        {
            HelpHandler(e.Page);
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Builds one RTF document and loads it into the summary box. The opening "{\rtf1\ansi "
        /// group is closed by the single "}" appended at the end, so each section helper returns
        /// only body text. optionChosen selects at most one section. Package feed imports share the
        /// single-file section. An option with no branch adds only the destination part.
        /// </summary>
        private void PrepareSummaryPage()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"{\rtf1\ansi ");
            #region Single File
            if (optionChosen == ImportOption.PackageFeed || optionChosen == ImportOption.SingleFile)
            {
                sb.Append(ConstructSingleFileSummary());
            }
            #endregion
            #region Multiple File
            else if (optionChosen == ImportOption.MultiFile)
            {
                sb.Append(ConstructMultiFileSummary());
            }
            #endregion
            #region Web Site Package
            else if (optionChosen == ImportOption.WebSite)
            {
                sb.Append(ConstructWebSiteSummary());
            }
            #endregion
            #region System Connection
            else if (optionChosen == ImportOption.DeploySystem)
            {
                sb.Append(ConstructDeploySystemSummary());
            }
            #endregion
            #region  Deep Link (Windows Store Application)
            else if (optionChosen == ImportOption.DeepLink)
            {
                sb.Append(ConstructDeepLinkSummary());
            }
            #endregion
            #region Security Patch File
            else if (optionChosen == ImportOption.SecurityPatch)
            {
                sb.Append(ConstructSecurityPatchSummary());
            }
            #endregion
            #region Enterprise Policy File
            else if (optionChosen == ImportOption.EnterprisePolicy)
            {
                sb.Append(ConstructEnterprisePolicySummary());
            }
            #endregion
            #region Destination Selection
            // The destination group is written only when a node is selected in the group tree,
            // whatever the import option.
            if (treeViewGroups.SelectedNode != null)
            {
                string destinationText = treeViewGroups.SelectedNode.Text;

                sb.Append(@"\par\b " + AdminStudio.SCCM.Control.Properties.Resources.ResourceManager.GetString("Summary_DestinationGroup") + @" \b0 \par");
                sb.Append(@"\tab\tab " + destinationText + @" \par\par");
            }

            sb.Append("}");
            #endregion

            rtxtBoxSummary.Rtf = sb.ToString();
            // Moves the view to the caret after the RTF is replaced, which is normally the start
            // of the new text.
            rtxtBoxSummary.ScrollToCaret();
        }

        private string ConstructEnterprisePolicySummary()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"\b " + AdminStudio.SCCM.Control.Properties.Resources.ResourceManager.GetString("Summary_EnterprisePolicyImport") + @" \b0 \par");
            // Only the file name is shown, so "C:\Pkgs\app.msp" appears as "app.msp".
            sb.Append(@"\tab\tab " + Path.GetFileName(txtBoxFileSelection.Text) + @" \par\par");
            return sb.ToString();
        }

        private string ConstructSecurityPatchSummary()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"\b " + AdminStudio.SCCM.Control.Properties.Resources.ResourceManager.GetString("Summary_SecurityPatchImport") + @" \b0 \par");
            sb.Append(@"\tab\tab " + Path.GetFileName(txtBoxFileSelection.Text) + @" \par\par");
            return sb.ToString();
        }

        private string ConstructDeepLinkSummary()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"\b " + AdminStudio.SCCM.Control.Properties.Resources.ResourceManager.GetString("Summary_ImportFromStore") + @" \b0 \par");
            // Uses a resource fallback text when no application name has been captured. The
            // selection text itself is shown unshortened on the next line.
            sb.Append(@"\tab\tab " + (string.IsNullOrEmpty(_deepLinkApplicationName) ? AdminStudio.SCCM.Control.Properties.Resources.ResourceManager.GetString("Msg_Status_DeepLinkAppName") : _deepLinkApplicationName) + @" \par");
            sb.Append(@"\tab\tab " + txtBoxFileSelection.Text + @"  \par\par");
            return sb.ToString();
        }

        private string ConstructDeploySystemSummary()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"\b " + AdminStudio.SCCM.Control.Properties.Resources.ResourceManager.GetString("Summary_DeploymentConnection") + @" \b0 \par");
            // Requires a selected connection; a null SelectedItem would throw here.
            sb.Append(@"\tab\tab " + cmbBoxNames.SelectedItem.ToString() + @" \par\par");
            sb.Append(@"\b " + AdminStudio.SCCM.Control.Properties.Resources.ResourceManager.GetString("Summary_ApplicationToImport") + @" \b0 \par");

            // Each entry must contain '='. The part after the first '=' is used, and only values
            // containing a backslash are listed, trimmed to the text after the last one. For
            // example, "Name=Root\Apps\Office" shows "Office", while "Name=Office" is skipped.
            foreach (string eachName in selectedApps)
            {
                string temp = eachName.Split('=')[1];

                if (temp.IndexOf(@"\") != -1)
                {
                    temp = temp.Remove(0, temp.LastIndexOf(@"\") + 1);
                    sb.Append(@"\tab\tab " + temp + @" \par");
                }
            }
            return sb.ToString();
        }

        private string ConstructWebSiteSummary()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"\b " + AdminStudio.SCCM.Control.Properties.Resources.ResourceManager.GetString("Summary_WebSiteImport") + @" \b0 \par");
            sb.Append(@"\tab\tab " + txtBoxWebAppURL.Text + @" \par\par");
            // The login block appears only when the login box has text. The password line is
            // always a fixed mask and never the real value.
            if (textBox5.Text.Length > 0)
            {
                sb.Append(@"\b " + AdminStudio.SCCM.Control.Properties.Resources.ResourceManager.GetString("Summary_LoginToUse") + @" \b0 \par");
                sb.Append(@"\tab\tab " + textBox5.Text + @"  \par");
                sb.Append(@"\tab\tab ******** \par");
            }
            return sb.ToString();
        }

        private string ConstructSingleFileSummary()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"\b " + AdminStudio.SCCM.Control.Properties.Resources.ResourceManager.GetString("Summary_PackageToImport") + @" \b0 \par");
            // Package feed imports read the downloaded or browsed path from the feed page;
            // single-file imports read the file selection box.
            string fileIfo =optionChosen == ImportOption.PackageFeed ? Path.GetFileName(textEditPFDownloadFilePath.Text) : Path.GetFileName(txtBoxFileSelection.Text);
            sb.Append(@"\tab\tab " + fileIfo
                + @" \par\par");

            if (bShowPkgNameDlg)
            {
                sb.Append(@"\b " + AdminStudio.SCCM.Control.Properties.Resources.ResourceManager.GetString("Summary_NewPackage") + @" \b0 \par");
                sb.Append(@"\tab\tab " + txtBoxNewName.Text + @" \par");
            }

            // Writes the support files header once, just before the first checked item across all
            // support pages, so no header appears when nothing is checked.
            bool bHeaderWritten = false;
            if (supportPages.Count > 0)
            {
                foreach (SupportFilePage supportFilePage in supportPages)
                {
                    foreach (CheckedListBoxItem item in supportFilePage.GetCheckedItems())
                    {
                        if (!bHeaderWritten)
                        {
                            sb.Append(@"\par\b " + AdminStudio.SCCM.Control.Properties.Resources.ResourceManager.GetString("Summary_SupportFiles") + @" \b0 \par");
                            bHeaderWritten = true;
                        }

                        // Shows only the file name part of each checked item's description.
                        sb.Append(@"\tab\tab " + Path.GetFileName(item.Description) + @" \par");
                    }
                }
            }

            return sb.ToString();
        }

        private string ConstructMultiFileSummary()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(@"\b " + AdminStudio.SCCM.Control.Properties.Resources.ResourceManager.GetString("Summary_FolderToScan") + @" \b0 \par");
            // Path.GetFileName returns the last path segment, so "D:\Packages\Office" shows
            // "Office". A path ending in a separator shows an empty name.
            sb.Append(@"\tab\tab " + Path.GetFileName(txtBoxFileSelection.Text) + @" \par\par");
            sb.Append(@"\b " + AdminStudio.SCCM.Control.Properties.Resources.ResourceManager.GetString("Summary_PackageTypeToImport") + @" \b0 \par\tab\tab ");

            // Each checked type is followed by a paragraph break and indent, so the list ends with
            // a trailing indented empty line.
            foreach (CheckedListBoxItem item in checkedListBoxTypes.CheckedItems)
            {
                sb.Append(item.Description);
                sb.Append(@" \par\tab\tab ");
            }

            // The apply-support-files line needs both conditions: the option is visible and its
            // checkbox is checked.
            if (_bSupportFilesVisible && chkboxApplySupportFiles.Checked)
            {
                sb.Append(@"\par\b " + AdminStudio.SCCM.Control.Properties.Resources.ResourceManager.GetString("Summary_ApplySupportFiles") + @" \b0 Yes \par ");
            }
            return sb.ToString();
        }

        /// <summary>
        /// The button text selects the mode: Browse, Download or "Extract". As an async void event
        /// handler, any exception from the awaited downloads is raised on the UI context rather
        /// than returned to a caller.
        /// </summary>
        private async void btnBrowseOrDownload_Click(object sender, EventArgs e)
        {
            if (btnBrowseOrDownload.Text.Equals(SetupFileOptions.Browse.ToString()))
            {
                // MSU setups cannot be browsed for; an error is shown and the dialog does not
                // open.
                if (lblPFSetupTypeVal.Text == "MSU")
                {
                    DisplayErrorMessage("Msg_Err_MSUFileImport", "Package Feed", MessageBoxIcon.Exclamation);
                }
                else
                {
                    lblDownloadProgress.Text= string.Empty;
                    HandleSingleTypeSelection();
                    FileDialogOpen();
                }
               
            }
            else if (btnBrowseOrDownload.Text.Equals(SetupFileOptions.Download.ToString()))
            {
                 
                // An empty or null folder stops the download before any UI state is changed.
                _downloadTargetFolder = GetPackageFeedDownloadPath();
                if (string.IsNullOrEmpty(_downloadTargetFolder))
                {
                    lblDownloadProgress.ForeColor = Color.Red;
                    lblDownloadProgress.Text = "Not a valid path. Please check log for more information.";
                    return;
                }

                Tracker.TrackEvent(Tracker.Category.Application, "Package Found", $"{_packageFeedViewModel.ProductName}, {_packageFeedViewModel.Version}, {_packageFeedViewModel.Manufacturer}", true);
                // Locks the page controls and sets _isDownloadInProgress before the first await,
                // so the cancel button and IsCancelDownloadRequested see a running download.
                SetDefaultDownloadProperties();

                var token = new System.Threading.CancellationTokenSource();
                // Progress<T> posts each report to the context it was created on, here the UI
                // thread, so the handlers can update controls.
                var progressPackage = new Progress<string>(ShowPackageDownloadProgress);
                var progressIcon = new Progress<string>(ShowIconDownloadProgress);
                // The package is downloaded first and the icon only after it completes. Both use
                // the same feed id, target folder and token source.
                await _packageFeedGateway.DownloadFileAsync(_packageFeedId, _fileName, _downloadTargetFolder, progressPackage, token, DownloadType.Package);
                await _packageFeedGateway.DownloadFileAsync(_packageFeedId, _IconFileName, _downloadTargetFolder, progressIcon, token, DownloadType.Icon);
            }
            else if (btnBrowseOrDownload.Text.Equals("Extract"))
            {
                PackageFeedZipExtraction(textEditPFDownloadFilePath.Text);
            }
        }

        /// <summary>
        /// Puts the vendor setup page into its downloading state. Back, the option selector and the
        /// button are disabled, and the path box is cleared and made read-only. Clearing the path
        /// also disables Next through textEditPFDownloadFilePath_EditValueChanged.
        /// </summary>
        private void SetDefaultDownloadProperties()
        {
            cbChooseFileOptions.Enabled = false;
            pgPackageFeedVendorSetup.AllowBack = false;

            btnBrowseOrDownload.Enabled = false;
            _isDownloadCancelled = false;
            lblDownloadProgress.ForeColor = Color.Black;
            lblDownloadProgress.Text = AdminStudio.SCCM.Control.Properties.Resources.PackageDownloadMessage;
            progressBarDownload.Properties.StartColor = progressBarDownload.Properties.EndColor = Color.White;
            textEditPFDownloadFilePath.Text = string.Empty;
            progressBarDownload.Visible = true;
            btnCancelDownload.Visible = true;
            textEditPFDownloadFilePath.ReadOnly = true;
            _isDownloadInProgress = true;
        }

		/// <summary>
		/// Opens the file dialog with a filter for the current setup type. Only an OK result fills
		/// the path, hides the download controls and enables Next; cancelling leaves the page as it
		/// was.
		/// </summary>
		private void FileDialogOpen()
		{
			fileDlg.Filter = PackageFeedFileDlgFilter();
            if (fileDlg.ShowDialog() == DialogResult.OK)
			{  
				textEditPFDownloadFilePath.Text = fileDlg.FileName;
				progressBarDownload.Visible = false;
				btnCancelDownload.Visible = false;
				textEditPFDownloadFilePath.ReadOnly = false; 
                pgPackageFeedVendorSetup.AllowNext = true;
            }
		}

		/// <summary>
		/// Reads the focused row of the search grid. A negative handle does not denote a data row,
		/// and a null view makes the lifted comparison false; in both cases the previous feed id
		/// and view model are kept.
		/// </summary>
		private void DoGetPackageFeedData()
		{
              
                var gridView = gridControlPackageFeed?.FocusedView as GridView;
                if (gridView?.FocusedRowHandle >= 0)
                {
                    _packageFeedId = ((ASPackageFeedViewModel) gridView.GetRow(gridView.FocusedRowHandle)).PackageFeedId;
                    _packageFeedIcondata =
                        ((ASPackageFeedViewModel) gridView.GetRow(gridView.FocusedRowHandle)).IconData;
                    _packageFeedViewModel = _packageFeedGateway.GetSinglePackageInfo(_packageFeedId);
                }

                // Search statistics are recorded whether or not a row was selected, together with
                // a flag telling which case occurred.
                TrackPackageFeedSearchStats(new string[] {textEditProductName.Text, textEditVendor.Text},
                    gridView?.FocusedRowHandle >= 0);


        }

		/// <summary>
		/// Copies the fetched package details into the page labels and into the fields used by
		/// download and summary. A null view model is only logged, and the labels keep their
		/// previous values.
		/// </summary>
		private void RenderVendorSetupDetails()
        {
                if (_packageFeedViewModel == null)
				{
                    AdminStudio.Logger.Logging.logger.Debug("Couldn't fetch application details");
                    return;
                }

                lblPFProductNameVal.Text = _packageFeedViewModel.ProductName;
                lblPFVersionVal.Text = _packageFeedViewModel.Version;
                lblPFVendorVal.Text = _packageFeedViewModel.Manufacturer;
                lblPFSetupTypeVal.Text = _packageFeedViewModel.Type;
                lblPFLanguageVal.Text = _packageFeedViewModel.Language;

                _fileName = _packageFeedViewModel.FileName;
                // Derives the icon name from the setup name, for example "setup.msi" becomes
                // "setup_icon.png".
                _IconFileName = $"{Path.GetFileNameWithoutExtension(_packageFeedViewModel.FileName)}_icon.png";
                _silentSwitchesGenerated = _packageFeedViewModel.SilentCommandLineSwitches;
                _quietUninstallString = _packageFeedViewModel.QuietUninstallString;
                lblPFPlatformVal.Text = _packageFeedViewModel.Platform;
                _packagefeedJsonData = _packageFeedViewModel.WizardData;
                _packageFeedIconData = _packageFeedViewModel.IconData;
                // Customization is allowed only when the wizard data is a JArray and the setup
                // type label reads exactly "MSI".
                _bCustomizationSupported = _packageFeedViewModel.WizardData is JArray &&
                                           lblPFSetupTypeVal.Text == "MSI";
                // Clears any dynamic pages from a previous package so they are not reused for this
                // one.
                _dynamicWizardPages = null;
          

        }

		/// <summary>
		/// Resets the vendor setup page to its initial Download mode. The option list selects index
		/// 0, download controls are hidden, the path is cleared and read-only, and Next stays
		/// disabled until a path is present.
		/// </summary>
		private void LoadVendorSetupDetails()
		{
            cbChooseFileOptions.SetDataSource(Utilities.Provider.GeneralUtilities.GetEnumDescriptionValues(typeof(SetupFileOptions)), 0);
			progressBarDownload.Visible = false;
			btnCancelDownload.Visible = false;
			pgPackageFeedVendorSetup.AllowNext = false;
            lblDownloadProgress.Text = textEditPFDownloadFilePath.Text = string.Empty;
			textEditPFDownloadFilePath.ReadOnly = true;
			cbChooseFileOptions.Enabled = true;
			btnBrowseOrDownload.Enabled = true;
			btnBrowseOrDownload.Text = SetupFileOptions.Download.ToString();
		}

		private void textEditPFDownloadFilePath_EditValueChanged(object sender, EventArgs e)
		{
			// Next is enabled exactly when the path box has text, whether it was typed, browsed or
			// cleared.
			pgPackageFeedVendorSetup.AllowNext = textEditPFDownloadFilePath.Text.Length > 0;
		}

		/// <summary>
		/// Builds the file dialog filter from the setup type label. Legacy and Portable map to exe.
		/// MSP, Air, MSU and an empty type return an empty filter, which the dialog treats as no
		/// filter. Any other type uses its lowercased name, for example "MSI" gives "Type(*.msi) |
		/// *.msi".
		/// </summary>
		private string PackageFeedFileDlgFilter()
		{
			string setupType = lblPFSetupTypeVal.Text;
			switch (setupType)
			{
				case "Legacy":
				case "Portable":
					return "Type(*.exe) | *.exe";

				case "MSP":
				case "Air":
				case "MSU":
                case "":
					return string.Empty;

				default:
					return $"Type(*.{lblPFSetupTypeVal.Text.ToLower()}) | *.{lblPFSetupTypeVal.Text.ToLower()}";
			}
		}

        private string[] GetPackageFeedFileExtensions()
        {
            // Flattens the extensions of every plugin that supports package feed import into one
            // array; duplicates across plugins are kept.
            return _plugins.Where(importPlugin => importPlugin.SupportsPackageFeedImport).SelectMany(x => x.Extensions).ToArray();
        }

        private bool IsCancelDownloadRequested()
		{
			// The short-circuit prompts only while a download is running. The result is true only
			// when the user confirms with OK.
			return _isDownloadInProgress && DialogResult.OK == XtraMessageBox.Show(Properties.Resources.Msg_PackageFeed_Cancel_Download,
					AdminStudio.SCCM.Control.Properties.Resources.Msg_Cancel_Download, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
		}

		private void btnCancelDownload_Click(object sender, EventArgs e)
		{
            // Does nothing when no download is running. The flag is cleared first so later checks
            // stop treating the download as active.
            if (_isDownloadInProgress)
			{
				_isDownloadInProgress = false;
				serv.CancelJob();
                // Deletes the file at the target folder combined with the setup file name, which
                // removes the partially downloaded package.
                FileOperationHelper.DeleteFile($"{System.IO.Path.Combine(_downloadTargetFolder, _fileName)}");
                pgPackageFeedVendorSetup.AllowBack = true;
                cbChooseFileOptions.Enabled = true;
                btnBrowseOrDownload.Enabled = true;
                pgPackageFeedVendorSetup.AllowCancel = true;
				_isDownloadCancelled = true;

				lblDownloadProgress.Text = @"Download Cancelled.";
                lblDownloadProgress.ForeColor = Color.Red;

				//Page will be not be able to finish yet if Next button is clicked
                pgProgress.AllowFinish = false;
            }
		}
  
		/// <summary>
		/// Disables the wizard's accept button so Return in the search box runs btnSearch instead.
		/// The setting is not restored here once this handler has run.
		/// </summary>
		private void packageFeedSearch_Enter(object sender, KeyEventArgs e)
		{
			importWizardControl.UseAcceptButton = false;

			if (e.KeyCode == Keys.Return)
			{
				btnSearch.PerformClick();
			}
		}
        #endregion
       
        #region Methods
        /// <summary>
        /// Only in evaluation mode: shows the restriction link with the remaining package count,
        /// and blocks Next on the source page when the service's second value is true.
        /// </summary>
        private void RenderEvalRestrictionsMessage()
        {
            if (!AdminStudioLicense.IsEvalMode())
            {
                return;
            }
            EvalRestrictionLinkLabelControl.Visible = true;

            var packageCounter = new ASEvaluationService(connectionString);

            Tuple<int, bool> evalInfo = packageCounter.GetEvalPackageLimitInfo();

            SetEvalRestrictionLabel(evalInfo.Item1);
            pgSourceSelection.AllowNext = !evalInfo.Item2;
        }

        /// <summary>
        /// Formats the count into the resource text, then links the first case-insensitive
        /// occurrence of "here". The formatted text must contain that word, otherwise IndexOf
        /// yields -1 as the link start.
        /// </summary>
        private void SetEvalRestrictionLabel(int availablePackageCount)
        {
            string text = AdminStudio.SCCM.Control.Properties.Resources.EvalMsg_ImportRestriction;
            string linkText = "here";

            EvalRestrictionLinkLabelControl.Text = string.Format(text, availablePackageCount);
            int startIndex = EvalRestrictionLinkLabelControl.Text.IndexOf(linkText, StringComparison.OrdinalIgnoreCase);
            EvalRestrictionLinkLabelControl.LinkArea = new LinkArea(startIndex, linkText.Length);
        }

        /// <summary>
        /// Draws the feed icon inside ProductName cells. The row's IconData is read for every cell,
        /// and drawing stops for other columns or when a row has no icon data.
        /// </summary>
        private void gvResults_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;
            var work = view.GetRowCellValue(e.RowHandle, "IconData");
            var strBase64 = work?.ToString();

            if (!e.Column.FieldName.Equals("ProductName") || strBase64 == null)
            {
                return;
            }

            var cellInfo = e.Cell as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo;
            var wwwEdit = cellInfo?.ViewInfo as DevExpress.XtraEditors.ViewInfo.TextEditViewInfo;
            
            if (wwwEdit == null)
            {
                return;
            }

            // Decodes the base64 icon at 30 by 30 pixels. CalcViewInfo then recalculates the cell
            // layout so the image is placed before the cell is painted.
            wwwEdit.ContextImage = ImageHelper.Base64ToImage(strBase64, 30, 30);
            wwwEdit.CalcViewInfo();
        }

        #endregion
    }
}
