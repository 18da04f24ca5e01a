using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Text;
using System.Windows.Forms;
using AdminStudio.ApplicationFramework.PluginInfo;
using AdminStudio.ApplicationFramework.Shared;
using AdminStudio.ApplicationFramework.Shared.Classes;
using AdminStudio.ApplicationFramework.Shared.Interop;
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.DataLayer;
using AdminStudio.Logger;
using AdminStudio.ESBIntegration;
using AdminStudio.SCCM.Helper;
using AdminStudio.SCCM.Integrator;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Model.Disconnected;
using AdminStudio.SCCM.Service;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Exceptions;
using AdminStudio.Utilities.Provider;
using AdminStudio.Utilities.Provider.Win32;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraWizard;
using BaseControl = DevExpress.XtraEditors.BaseControl;
using Control = System.Windows.Forms.Control;
using Cursors = System.Windows.Forms.Cursors;
using MessageBox = System.Windows.Forms.MessageBox;
using ConstPlugin = AdminStudio.ApplicationFramework.PluginInfo.Constants;
using DevExpress.XtraGrid.Columns;
using log4net;
using AdminStudio.PackageFeed.Service;
using System.Configuration;
using AdminStudio.SCCM.Model.StaticClasses;
using AdminStudio.Platform.Core;
using System.Management;
using AdminStudio.PackageFeedCustomization;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
	/// ImportWizard is a wizard that imports a file type supported by
	/// AdminStudio into Configuration Manager
	/// </summary>
	public partial class ImportWizard : XtraForm
	{
        /// <summary>
        /// <para>Represents the default icon to load for package nodes for defaults where SD hasn't been run or doesn't contain any icon data.</para>
        /// </summary>
        private Icon _defaultIcon;

        /// <summary>
        /// <para>Bool that determines if the Selected Page changing event should be ignored for the particular transition.</para>
        /// </summary>
        private bool bIgnoreSelectedPageChangingEvent;

        /// <summary>
        /// <para>Bool that determines whether the file types for the type selection page have already been initialized</para>
        /// </summary>
        private bool bInitTypePage = false;

        /// <summary>
        /// <para>Bool that determines whether the groups tree for the group selection page has already been initialized</para>
        /// </summary>
        private bool bInitGroupTree = false;

        /// <summary>
        /// <para>String that represents the Web App connection chosen during the import process.</para>
        /// </summary>
        private string connectionName;

        /// <summary>
        /// <para>Bool that determines whether the connections for the group selection page has already been initialized</para>
        /// </summary>
        private bool bInitDeploymentTypeConnections = false;

        /// <summary>
        /// <para>Integer that holds the number of import errors that occured during import</para>
        /// </summary>
        private int nImportErrorsCount;

        /// <summary>
        /// <para>Integer that holds the number of import warnings that occured during import</para>
        /// </summary>
        private int nImportWarningsCount;

        /// <summary>
        /// <para>Holds customized selections made in the configured UI pages</para>
        /// </summary>
        private SupportFilePage _supportFile = new SupportFilePage();

        /// <summary>
        /// <para>XPath used for traversing an EP by group</para>
        /// </summary>
        private string _epGroupXPath;

        /// <summary>
        /// <para>Identifies the app store source used by deeplinks</para>
        /// </summary>
        private PluginInfo.DeepLinkPluginAppStoreInfo _deepLinkStoreInfo;

        /// <summary>
        ///<para>Contains file paths of the automatically found support files</para>
        /// </summary>
        private IEnumerable<string> supportFilesFound;

        /// <summary>
        /// <para>Deeplink returned application name</para>
        /// </summary>
        private string _deepLinkApplicationName;

        /// <summary>
        /// <para>Represents whether support files are applied</para>
        /// </summary>
        private bool _bSupportFilesVisible;
        
        /// <summary>
        /// <para>Represents the selected UIPluginInfo instance</para>
        /// </summary>
        private UIPluginInfo _selectedPlugin;

        /// <summary>
        /// <para>ClientDataLayer object used for  when importing Legacy AdminStudio SD files.</para>
        /// </summary>
        private ClientDataLayer _cdl;

        /// <summary>
        ///<para>Minimum number of characters to be entered for a valid search</para>
        /// </summary>
        private const int MIN_SEARCH_TEXT = 3;

        /// <summary>
        /// <para>Represents the selected package data from package feed grid.</para>
        /// </summary>
        private AdminStudio.SCCM.Model.PackageFeedViewModel _packageFeedViewModel;

        /// <summary>
        /// <para>Represents the list of records from evaluation xml.</para>
        /// </summary>
        private IEnumerable<AdminStudio.SCCM.Model.ASPackageFeedViewModel> _packageFeedEvalData;

        /// <summary>
        /// <para>Handling the package feed specific calls</para>
        /// </summary>
        readonly ASPackageFeedGateway _packageFeedGateway = new ASPackageFeedGateway();

        /// <summary>
        /// <para>Determines whether customization is supported</para>
        /// </summary>
        private bool _bCustomizationSupported = false;

        /// <summary>
        /// <para>Determines whether a package download is in progress or not.</para>
        /// </summary>
        private bool _isDownloadInProgress;

        /// <summary>
        /// <para>Determines if Zip extraction is done</para>
        /// </summary>
        private bool _isZipExtraction;

        /// <summary>
        /// <para>Determines if Download is cancelled.</para>
        /// </summary>
        private bool _isDownloadCancelled;

        /// <summary>
        /// <para>Determines the searched items which are not available.</para>
        /// </summary>
        private string _packagesNotFound;

        private IEnumerable<WizardPage> _dynamicWizardPages;
        private readonly ImportUIService serv;
        private IEnumerable<UIPluginInfo> _fileImportplugins;
        private IEnumerable<UIPluginInfo> _deepLinkPlugins;
        private IEnumerable<UIPluginInfo> _plugins;
        private bool bShowPkgNameDlg;
        private ImportOption optionChosen;
        private string sourceFile;
        private string previousSourceFile;
        private string sourceFolder;

        private IContainer components;
        private WizardControl importWizardControl;
        private WizardPage pgSourceSelection;
        private WizardPage pgTypeSelection;
        private ImageListBoxControl listBoxTypes;
        private CheckedListBoxControl checkedListBoxTypes;
        private Label lblTypeSelection1;
        private WizardPage pgFileSelection;
        private Label lblFileSelection1;
        private Button btnFileSelectionBrowse;
        private TextBox txtBoxFileSelection;
        private OpenFileDialog fileDlg;
        private FolderBrowserDialog folderDlg;
        private WizardPage pgNewName;
        private TextBox txtBoxNewName;
        private Label lblNewName1;
        private Label lblNewName2;
        private WizardPage pgGroupSelection;
        private TreeView treeViewGroups;
        private SimpleButton btnNewGroup;
        private Label lblGroupSelection1;
        private WizardPage pgSummary;
        private RichTextBox rtxtBoxSummary;
        private Label lblSummary1;
        private Label lblSummary2;
        private WizardPage pgDeploySysConnect;
        private CompletionWizardPage pgProgress;
        private RichTextBox txtBoxOutput;
        private BackgroundWorker backgroundWorker1;
        private ProgressBarControl progressBarControl1;
        private WizardPage pgWebSiteDetails;
        private TextBox txtBoxWebAppURL;
        private Label lblWebAppSelection1;
        private WizardPage pgDeploySystemGroupSelection;
        private TSTreeView tsTreeDeploySysGroups;
        private Label lblDeploySystemGroupSelection1;
        private ImageList imageList1;
        private Label label1;
        private TextBox textBox6;
        private TextBox textBox5;
        private Label label15;
        private Label label14;
        private Button button1;
        private Label label3;
        private ComboBox cmbBoxServerTypes;
        private ComboBox cmbBoxNames;
        private Label lblTargetDetails2;
        private Label lblTargetDetails3;
        private Label lblTargetDetails4;
        private PictureBox pictureBox1;
        private CheckBox cbMaintainFolderStructure;
        private CheckBox chkboxApplySupportFiles;
        private ImageListBoxControl deepLinkListBoxTypes;
        private FlowLayoutPanel flowLayoutPackageSource;
        private RadioButton rdoBtnFolder;
        private RadioButton rdoBtnFile;
        private RadioButton rdoBtnDeploymentSystem;
        private RadioButton rdoBtnWebApp;
        private RadioButton rdoBtnDeepLink;
        private Label lblSourceSelection1;
        private Label label2;
        private RadioButton rdoBtnPackageFeed;
        private WizardPage pgSearchPackageFeed;
        private TextEdit textEditVendor;
        private TextEdit textEditProductName;
        private LabelControl lblVendor;
        private LabelControl lblProductName;
        private SimpleButton btnSearch;
        private DevExpress.XtraGrid.GridControl gridControlPackageFeed;
        private DevExpress.XtraGrid.Views.Grid.GridView gvResults;
        private DXErrorProvider errorProvider;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private WizardPage pgInstallCommandLine;
        private LabelControl lblInstallCommandLine;
        private LabelControl lblEvalMessage;
        private Label lblEmptySearch;
        private LabelControl lblSyncFailed;
        private GridColumn gridColumn6;
        private DevExpress.XtraRichEdit.RichEditControl richEditEvalMessage;
        private DevExpress.XtraRichEdit.RichEditControl richEditPackageFeedMessage;
        private WizardPage pgPackageFeedVendorSetup;
        private LabelControl lblPFProductName;
        private LabelControl labelControl10;
        private LabelControl lblPFLanguageVal;
        private LabelControl labelControl8;
        private LabelControl lblPFSetupTypeVal;
        private LabelControl labelControl6;
        private LabelControl lblPFVendorVal;
        private LabelControl labelControl4;
        private LabelControl lblPFVersionVal;
        private LabelControl lblPFVersion;
        private LabelControl lblPFProductNameVal;
        private LabelControl lblPFPlatformVal;
        private LabelControl labelControl1;
        private TextEdit textEditPFDownloadFilePath;
        private SimpleButton btnBrowseOrDownload;
        private ComboBoxEdit cbChooseFileOptions;
        private LabelControl lblDownloadProgress;
        private ProgressBarControl progressBarDownload;
        private MemoEdit memoEditSilentSwitches;
        private DevExpress.XtraRichEdit.RichEditControl richEditControlVendorDonwloadLink;
        private SimpleButton btnCancelDownload;
        private DevExpress.XtraRichEdit.RichEditControl lblNoteHasDetectionData;
        private LinkLabel EvalRestrictionLinkLabelControl;
        private MemoEdit memoEditUninstallSwitches;
        private LabelControl labelControl2;
        private CheckEdit checkEditCustomize;
        private GridColumn gridColumn7;

        private void ShowPackageDownloadProgress(string text)
        {
            try
            {
                //Return as the download is cancelled.
                if (_isDownloadCancelled)
                    return;

                var packageFeedDownload = JsonConverter.Deserialize<AdminStudio.ApplicationFramework.Shared.Classes.PackageFeedDownload>(text);

                if (!(packageFeedDownload is null))
                {
                    lblDownloadProgress.Text = $"Downloading... {packageFeedDownload.ProgressPercentage}% ({packageFeedDownload.BytesReceived} of {packageFeedDownload.TotalBytesToReceive})";
                    progressBarDownload.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Style3D;
                    progressBarDownload.LookAndFeel.UseDefaultLookAndFeel = pgPackageFeedVendorSetup.AllowBack = false;
                    progressBarDownload.Properties.StartColor = progressBarDownload.Properties.EndColor = Color.Green;
                    progressBarDownload.BackColor = Color.White;
                    progressBarDownload.EditValue = packageFeedDownload.ProgressPercentage;

                    if (packageFeedDownload.ProgressPercentage == 100)
                        ValidateMd5ForFile();
                }
            }
            catch
            {
                //If one progress event fails, continue with other progress events.
            }

            if (text.StartsWith("Download Failed"))
            {
                _isDownloadInProgress = false;
                lblDownloadProgress.Text = text;
                lblDownloadProgress.ForeColor = Color.Red;
                pgPackageFeedVendorSetup.AllowBack = cbChooseFileOptions.Enabled = btnBrowseOrDownload.Enabled = true;
            }
        }

        private void ValidateMd5ForFile()
        {
            var md5Result = CalculateMd5();
            var downloadedFilePath = md5Result.Item1;
            var md5Check = md5Result.Item2;

            if (!md5Check)
            {
                lblDownloadProgress.Text = Properties.Resources.FileMd5_Validation_Message;
                lblDownloadProgress.ForeColor = Color.Red;
                pgPackageFeedVendorSetup.AllowNext = false;

                if (File.Exists(downloadedFilePath))
                    File.Delete(downloadedFilePath);

                textEditPFDownloadFilePath.Text = string.Empty;

                return;
            }

            lblDownloadProgress.Text = $"Download Completed";
            lblDownloadProgress.ForeColor = Color.Black;
            textEditPFDownloadFilePath.Text = File.Exists(downloadedFilePath) ? downloadedFilePath : string.Empty;

            if (File.Exists(downloadedFilePath) && downloadedFilePath.path_ext().ToLower() == ".zip")
                PackageFeedZipExtractionInitialState();
        }

        private Tuple<string, bool> CalculateMd5()
        {
            _isDownloadInProgress = false;
            pgPackageFeedVendorSetup.AllowBack = cbChooseFileOptions.Enabled = btnBrowseOrDownload.Enabled = true;

            var downloadedFilePath = Path.Combine(_downloadTargetFolder, _fileName);
            return Tuple.Create(downloadedFilePath, MD5Helper.CalculateMd5(downloadedFilePath).Equals(_packageFeedViewModel.MD5));
        }

        private void ShowIconDownloadProgress(string text)
        {
            if (text.StartsWith("Download Failed"))
            {
                Logging.logger.Error(text);
                return;
            }
        }

        /// <summary>
        /// <para>Disable package feed controls if zip is selected.</para>
        /// </summary>
        private void PackageFeedZipExtractionInitialState()
        {
            cbChooseFileOptions.Enabled = false;
            progressBarDownload.Visible = false;
            btnCancelDownload.Visible = false;
            textEditPFDownloadFilePath.ReadOnly = false;
            pgPackageFeedVendorSetup.AllowNext = false;
            btnBrowseOrDownload.Enabled = true;
            btnBrowseOrDownload.Text = "Extract";
            lblDownloadProgress.Text = Properties.Resources.Msg_Info_PackageFeedExtractBtn;
        }

        private void PackageFeedZipExtraction(string filePath)
        {
            lblDownloadProgress.Text = Properties.Resources.Msg_Info_PackageFeedZipExtraction;
            var extractedDir = FileOperationHelper.ExtractFiles(filePath);

            if (!Directory.Exists(extractedDir))
            {
                lblDownloadProgress.Text = Properties.Resources.Msg_Error_PackageFeedZipExtractionFailed;
                return;
            }

            lblDownloadProgress.Text = string.Empty;
            fileDlg.InitialDirectory = extractedDir;
            textEditPFDownloadFilePath.Text = extractedDir;
            _isZipExtraction = true;
            cbChooseFileOptions.Enabled = true;
            cbChooseFileOptions.EditValue = SetupFileOptions.Browse.ToString();
            btnBrowseOrDownload.Enabled = true;
            lblDownloadProgress.Text = Properties.Resources.Msg_Info_PackageFeedZipExtractionCompleted;
        }

        /// <summary>
        /// <para>Returns complete package feed download path with file name.</para>
        /// </summary>
        /// <returns></returns>
        private string GetPackageFeedDownloadPath()
        {
            if (_packageFeedViewModel is null)
                return string.Empty;

            return _packageFeedGateway.GetPackageFeedDownloadPath(_packageFeedId, _packageFeedViewModel);
        }

        /// <summary>
        /// Checks if control needs to exit the wizard else resume the flow
        /// </summary>
        /// <param name="e">Event arg instance</param>
        private void CancelDownload(CancelEventArgs e)
        {
            if (IsCancelDownloadRequested())
            {
                serv.CancelJob();
                e.Cancel = false;
                return;
            }

            if (_isDownloadInProgress)
            {
                e.Cancel = true;
                return;
            }

            e.Cancel = false;
        }

        /// <summary>
        /// <para>Validates textboxes fields for comparison report page</para>
        /// </summary>
        /// <param name="textEdit"></param>
        private void ValidateProductName(BaseEdit textEdit, string textValue)
        {
            if (!String.IsNullOrEmpty(textEdit.Text))
            {
                lblEmptySearch.Hide();
                errorProvider.SetError(textEdit, textValue.Length < MIN_SEARCH_TEXT ? $"{textEdit.Tag} {Properties.Resources.Msg_Error_Character}" : string.Empty);
            }
            else
            {
                errorProvider.SetError(textEdit, string.Empty);
            }
        }

        /// <summary>
        /// <para>A search is performed for the entered keywords and listed in a grid</para>
        /// </summary>
        /// <param name="sender">Instance of search button</param>
        /// <param name="e">Instance of search button click event</param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                richEditPackageFeedMessage.Visible = false;
                
                lblSyncFailed.Hide();
                lblEmptySearch.Hide();

                FilterCriteria pdName = new AdminStudio.SCCM.Model.FilterCriteria(textEditProductName.Tag.ToString(), textEditProductName.Text);
                FilterCriteria pdVendor = new AdminStudio.SCCM.Model.FilterCriteria(textEditVendor.Tag.ToString(), textEditVendor.Text);
                
                if (!FilterCriteria.IsValidFilterCriteria(pdName, pdVendor))
                {
                    ResetPackageFeedGrid();
                    return;
                }

                PerformPackageFeedSearch(pdName, pdVendor);
            }
            catch (Exception ex)
            {
                Logging.logger.Error(ex);
            }
        }

        /// <summary>
        /// Downloads latest data from package feed web service and evaluation data from embedded xml.
        /// </summary>
        private void SyncPackageFeedData()
        {
            try
            {
                _packageFeedEvalData = _packageFeedGateway.GetEvalData();

                if (!(_packageFeedEvalData is null))
                {
                    richEditPackageFeedMessage.Visible = false;
                    LoadIcon(_packageFeedEvalData);
                    gridControlPackageFeed.DataSource = _packageFeedEvalData;
                }
                
                if (!_packageFeedGateway.RequiresSync)
                    return;

                Cursor = Cursors.WaitCursor;
                RenderPackageFeedMessage("Msg_Info_PackageFeedSyncProgress");
                Logging.logger.Info("Package Feed sync from Import Wizard started");

                richEditPackageFeedMessage.Visible = !_packageFeedGateway.SyncPackageFeedData();

                Cursor = Cursors.Default;
                Logging.logger.Info("Package Feed sync from Import Wizard finished");
            }

            catch (Exception ex)
            {
                Logging.logger.Error(ex);
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// <para>Shows progress of sync from the callback parameters</para>
        /// </summary>
        /// <param name="sender">sender instance</param>
        /// <param name="SyncArgs">Callback parameter</param>
        private void PFSyncEventHandler(object sender, PackageFeedSyncArgs SyncArgs) 
        {
            syncStateCompleted = SyncArgs.PackageFeedSyncState;

            if (syncStateCompleted == PackageFeedSyncState.Failed)
            {
                lblSyncFailed.Show();
                Logging.logger.Error($"Error syncing package feed data.");
            }
            else if (syncStateCompleted == PackageFeedSyncState.Success)
                richEditPackageFeedMessage.Visible = false;

            Cursor = Cursors.Default;
        }
       
        /// <summary>
        /// <para>Internal eval message</para>
        /// </summary>
        private void RenderEvalMessage()
        {
            richEditEvalMessage.HtmlText = Properties.Resources.EvalMsg_Package_Feed;
            lblEvalMessage.Text = Properties.Resources.Msg_PackageFeed_Eval_Search;
            richEditEvalMessage.Options.Hyperlinks.ModifierKeys = Keys.None;
            richEditEvalMessage.Visible = lblEvalMessage.Visible = true;
            lblSyncFailed.Visible = richEditPackageFeedMessage.Visible = btnSearch.Enabled = lblEmptySearch.Visible = false;
        }

        private void SetInitialPackageFeedState()
        {
            if (AdminStudioLicense.IsPackageFeedEvalMode())
            {
                RenderEvalMessage();

                //If data sync already available, skip sync
                if (!(_packageFeedEvalData is null))
                {
                    richEditPackageFeedMessage.HtmlText = string.Empty;
                    richEditPackageFeedMessage.Visible = false;
                }
                else
                    SyncPackageFeedData();

                LoadIcon(_packageFeedEvalData);
                gridControlPackageFeed.DataSource = _packageFeedEvalData;
            }
            else
            {
                richEditEvalMessage.Visible = richEditPackageFeedMessage.Visible = false;
                pgSearchPackageFeed.AllowNext = gridControlPackageFeed.DataSource != null;
                lblEmptySearch.Text = Properties.Resources.Msg_Error_SearchWithEmptyFields;
                lblEmptySearch.ForeColor = lblSyncFailed.ForeColor = Color.Red;
                lblEmptySearch.Hide();
                lblSyncFailed.Text = Properties.Resources.Msg_Error_SyncFailed;
                lblSyncFailed.Hide();
                btnSearch.Enabled = true;
            }
            //Remove Dynamic Wizard Pages when package feed guids are changed.
            RemoveDynamicWizardPages();
        }

        private void PerformPackageFeedSearch(params FilterCriteria[] searchCriteria)
        {
            if (syncStateCompleted == PackageFeedSyncState.Success)
            {
                var searchResult = _packageFeedGateway.SearchPackageFeedData(searchCriteria);
                LoadIcon(searchResult);
                gridControlPackageFeed.DataSource = searchResult;
                HandleEmptyResults(searchResult.Any());
            }
            else if (syncStateCompleted == PackageFeedSyncState.Failed)
                lblSyncFailed.Show();
        }

        private void LoadIcon(IEnumerable<AdminStudio.SCCM.Model.ASPackageFeedViewModel> searchResults)
        {
            RepositoryItemTextEdit rTextEdit = new RepositoryItemTextEdit();
            gridControlPackageFeed.RepositoryItems.Add(rTextEdit);
            gvResults.Columns["ProductName"].ColumnEdit = rTextEdit;

            if (searchResults.Select(x => x.IconData).FirstOrDefault() is string iconData)
                rTextEdit.ContextImage = ImageHelper.Base64ToImage(iconData, 30, 30);
        }

        private void TrackPackageFeedSearchStats(string[] searchCriteria, bool isSuccess)
        {
            AdminStudio.Logger.Instrumentation.LogCEIP(AdminStudio.Logger.Instrumentation.Category.PackageFeed, isSuccess ? "SearchSuccess" : "SearchNoResults", "1");
            AdminStudio.Logger.Instrumentation.LogCEIP(AdminStudio.Logger.Instrumentation.Category.PackageFeed, "SearchStats", $"{string.Join(", ", searchCriteria.Select(s => $"{s}"))}, Success:{isSuccess}");
            _packagesNotFound = isSuccess ? string.Empty : string.Join(", ", searchCriteria);
        }

        /// <summary>
        /// <para>Disable next button unless a record is returned from package feed.</para>
        /// </summary>
        private void HandleEmptyResults(bool hasRecords)
        {
            pgSearchPackageFeed.AllowNext = hasRecords;
            _packagesNotFound = string.Empty;
            
            if (!hasRecords)
            {
                RenderPackageFeedMessage("Msg_Error_NoMatchingResults");
                TrackPackageFeedSearchStats(new string[] { textEditProductName.Text, textEditVendor.Text }, false);
            }
        }

        /// <summary>
        /// <para>Rich text editor to show message when the package isn't available in pkg feed.</para>
        /// </summary>
        /// <param name="message"></param>
        private void RenderPackageFeedMessage(string message) 
        {
            richEditPackageFeedMessage.HtmlText = Properties.Resources.ResourceManager.GetString(message);
            richEditPackageFeedMessage.ForeColor = System.Drawing.Color.Black;
            richEditPackageFeedMessage.Options.Hyperlinks.ModifierKeys = Keys.None;
            richEditPackageFeedMessage.Visible = true;
            richEditPackageFeedMessage.ReadOnly = true;
            richEditPackageFeedMessage.Options.Behavior.ShowPopupMenu = DevExpress.XtraRichEdit.DocumentCapability.Disabled;
        }

        /// <summary>
        /// <para>Reset package feed grid</para>
        /// </summary>
        private void ResetPackageFeedGrid()
        {
            gridControlPackageFeed.DataSource = null;
            lblEmptySearch.Show();
            pgSearchPackageFeed.AllowNext = false;
            richEditPackageFeedMessage.Visible = false;
        }

        /// <summary>
        /// <para>Field validations for the textbox in pf search tags</para>
        /// </summary>
        private void textEditProductName_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            ValidateProductName(textEditProductName, e.NewValue.ToString());
        }

        /// <summary>
        /// <para>Field validations for the textbox in pf search tags</para>
        /// </summary>
        private void textEditVendor_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            ValidateProductName(textEditVendor, e.NewValue.ToString());
        }

        /// <summary>
        /// <para>Choose option to browse or download the setup file.</para>
        /// </summary>
        private void cbChooseFileOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblDownloadProgress.Text = string.Empty;

            if (!_isZipExtraction)
                textEditPFDownloadFilePath.Text = string.Empty;

            if (cbChooseFileOptions.SelectedItem.Equals(GeneralUtilities.GetEnumDescription(SetupFileOptions.Browse)))
            {
                btnBrowseOrDownload.Text = SetupFileOptions.Browse.ToString();
                progressBarDownload.Visible = false;
                btnCancelDownload.Visible = false;
                textEditPFDownloadFilePath.ReadOnly = false;
                return;
            }

            textEditPFDownloadFilePath.Text = string.Empty;
            textEditPFDownloadFilePath.ReadOnly = true;
            btnBrowseOrDownload.Text = SetupFileOptions.Download.ToString();
        }

    }
}
