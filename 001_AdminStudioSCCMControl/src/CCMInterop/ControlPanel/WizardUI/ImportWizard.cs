/*
 * Drives the import wizard's pages: choosing a deploy-system connection, choosing a package type,
 * choosing the source file, folder or store link, choosing a target group, and then running and
 * reporting the import. Each page's prepare method fills its controls from shared fields such as
 * optionChosen, _selectedPlugin, sourceFile and sourceFolder, and sets AllowNext to control
 * whether the wizard can move on. Choices made on one page are read back by the next. For example,
 * the type list sets _selectedPlugin, and that drives the file-dialog filter. The import itself
 * runs in backgroundWorker1_DoWork, which picks a service call from optionChosen. Progress, status
 * and data events arrive as strings and are marshalled onto the form's thread with Invoke, then
 * routed by their text prefix.
 */
using DevExpress.XtraWizard;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Xml.XPath;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Linq;
using AdminStudio.RUI.UsageTracking;
using static AdminStudio.Logger.Logging;
using System.Management;
using AdminStudio.SCCM.Service;
using AdminStudio.SCCM.Helper;
using AdminStudio.SCCM.Model;
using AdminStudio.ApplicationFramework.Shared;
using AdminStudio.ApplicationFramework.PluginInfo;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider.Reg;
using AdminStudio.SCCM.Model.Disconnected;
using AdminStudio.Services.Client;
using AdminStudio.PackageFeedCustomization;
using Newtonsoft.Json;
using AdminStudio.PackageFeed.Service;

namespace AdminStudio.SCCM.Control
{
    public partial class ImportWizard : XtraForm
    {
        /// <summary>
        /// Clears the names combo and refills it with the plugin's connection names. If there are
        /// no names, the plugin is not added and the combo stays empty. When
        /// bInitDeploymentTypeConnections is false, the plugin is added to the server-type combo,
        /// but the names are filled and the plugin selected only when name is one of its
        /// connections. For example, names {"A","B"} with name "B" select B, and name "" selects
        /// index 0.
        /// </summary>
        private void PopulateConnectionCombo(UIPluginInfo plugin, string name)
        {
            Cursor.Current = Cursors.WaitCursor;
            var ws = serv.GetConnectionNames(plugin).ToArray();
            cmbBoxNames.Items.Clear();

            if (ws.GetLength(0) > 0)
            {
                if (!bInitDeploymentTypeConnections)
                {
                    int idx = cmbBoxServerTypes.Items.Add(plugin);

                    if (string.IsNullOrEmpty(name))
                        return;

                    if (!ws.Contains(name))
                        return;

                    cmbBoxServerTypes.SelectedIndex = idx;
                }

                cmbBoxNames.Items.AddRange(ws);
                if (string.IsNullOrEmpty(name) || !ws.Contains(name))
                    cmbBoxNames.SelectedIndex = 0;
                else
                    cmbBoxNames.SelectedItem = name;
            }

            Cursor.Current = Cursors.Default;
        }

        private void cmbBoxServerTypes_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // An empty name means the first connection of the chosen server type is selected.
            PopulateConnectionCombo((UIPluginInfo)((System.Windows.Forms.ComboBox)sender).SelectedItem, string.Empty);
            SetConnectionPageButtonsState();
        }

        private void SetConnectionPageButtonsState()
        {
            // Next is enabled only when both a server type and a connection name are selected.
            pgDeploySysConnect.AllowNext = cmbBoxNames.SelectedItem != null && cmbBoxServerTypes.SelectedItem != null;
        }

        private void cmbBoxNames_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SetConnectionPageButtonsState();
        }

        private void HandleImportDataEvent(string text)
        {
            // Invoke runs the delegate on the form's thread, so the controls below can be changed
            // safely from the import callback's thread.
            Invoke(new Action(delegate ()
            {
                if (text.StartsWith("DeepLinkAppInformation:"))
                {
                    SetApplicationInformation(text);
                }
                else if (text.StartsWith("ValidateSupportFiles:"))
                {
                    // Removes the prefix plus its trailing space before splitting on ';'. For
                    // example, "ValidateSupportFiles: a.mst;b.cab" gives ["a.mst", "b.cab"].
                    var text1 = text.Remove(0, "ValidateSupportFiles: ".Count());
                    var supportFiles = text1.Split(';');
                    _supportFile.PopulateSupportFileList(supportFiles);
                    _supportFile.AllowNext = true;
                }
                else
                {
                    // Any other text is parsed as deploy-system group XML. An empty result shows
                    // an error and returns, so the tree is not changed and the cursor is not
                    // reset.
                    var treeItems = serv.GetDeploySysTreeFromXml(text);
                    if (treeItems.Count == 0)
                    {
                        MessageBox.Show(Properties.Resources.Msg_Err_RetrieveGroupsFailed);
                        return;
                    }

                    // Items whose id is "-1" are passed to AddKidsToTSNode as the starting set,
                    // and the tree is built from them.
                    var selectableGroups = treeItems.FindAll(g => { return "-1".Equals(g.id); });
                    WizardHelper.AddKidsToTSNode(treeItems, tsTreeDeploySysGroups, null, selectableGroups);
                    // Assumes at least one node was added, because Nodes[0] is expanded without
                    // checking.
                    tsTreeDeploySysGroups.Nodes[0].Expand();
                }
                Cursor = Cursors.Default;
            }));
        }

        /// <summary>
        /// Parses "Key=Value;Key=Value" after the prefix into a trimmed dictionary and keeps only
        /// ProductName. For example, "DeepLinkAppInformation:ProductName=Foo;Version=1" sets
        /// _deepLinkApplicationName to "Foo". An entry without '=', an empty segment such as one
        /// left by a trailing ';', or a repeated key throws. The exception is logged and the name
        /// keeps its previous value.
        /// </summary>
        private void SetApplicationInformation(string data)
        {
            try
            {
                var attributes = data.Remove(0, "DeepLinkAppInformation:".Count()).Split(';');
                var collection = attributes.Select(keyValue => keyValue.Split('=')).ToDictionary(key => key[0] != null ? key[0].Trim() : string.Empty, value => value[1] != null ? value[1].Trim() : string.Empty);
                _deepLinkApplicationName = collection.ContainsKey("ProductName") ? collection["ProductName"] : string.Empty;
            }
            catch (Exception ex)
            {
                logger.Error(ex);
            }
        }


        #region Package Source Type Selection Page (Applies to Files, Deploy Systems and Web Sites)

        /// We're on the Type page, prepare it for display
        private void PrepareTypePage()
        {
            // All type lists and the folder-structure checkbox are hidden first, so only the
            // controls for the current option are shown.
            listBoxTypes.Visible = false;
            checkedListBoxTypes.Visible = false;
            deepLinkListBoxTypes.Visible = false;
            cbMaintainFolderStructure.Visible = false;
            pgTypeSelection.Text = Properties.Resources.Cap_TypeSelection;

            switch (optionChosen)
            {
                case ImportOption.SingleFile:
                    listBoxTypes.Visible = true;
                    lblTypeSelection1.Text = Properties.Resources.Label_FileTypeSelection;
                    break;
                case ImportOption.MultiFile:
                    checkedListBoxTypes.Visible = true;
                    cbMaintainFolderStructure.Visible = true;
                    lblTypeSelection1.Text = Properties.Resources.Label_MultiFileTypeSelection;
                    break;
                case ImportOption.DeepLink:
                    deepLinkListBoxTypes.Visible = true;
                    lblTypeSelection1.Text = Properties.Resources.DeepLinkList;
                    pgTypeSelection.Text = Properties.Resources.ApplicationTypeSelection;
                    break;

                default:
                    Debug.Assert(false);
                    break;
            }

            // The lists are filled only once, guarded by bInitTypePage. Later visits keep the
            // user's current selections.
            if (!bInitTypePage)
                InitTypePage();

            // Next depends on the visible list for the current option having a selection. Any
            // other option leaves Next disabled.
            pgTypeSelection.AllowNext = ((optionChosen == ImportOption.SingleFile) && (listBoxTypes.SelectedItems.Count > 0)) || ((optionChosen == ImportOption.DeepLink) && (deepLinkListBoxTypes.SelectedItems.Count > 0)) || ((optionChosen == ImportOption.MultiFile) && (checkedListBoxTypes.CheckedItemsCount > 0));
        }

        /// Need to load and display the plugins
        private void InitTypePage()
        {
            // Filters the plugins by capability only the first time. Where is deferred, so the
            // filter runs again each time the sequence is enumerated. Each list's previous
            // selection is read from the registry as a ';'-separated string and passed in so those
            // types start selected.
            Cursor.Current = Cursors.WaitCursor;
            string[] savedTypes = new string[0];

            // remove any plugins that don't support import
            if (_fileImportplugins == null)
                _fileImportplugins = _plugins.Where(importPlugin => importPlugin.SupportsFileImport);
            if (_deepLinkPlugins == null)
                _deepLinkPlugins = _plugins.Where(importPlugin => importPlugin.SupportsDeepLinkImport);

            // set up the single type selection list box
            savedTypes = GetRegistryValue("ImportWizardPackageType").Split(';');
            WizardHelper.InitTypeImageListBox(_fileImportplugins, listBoxTypes, savedTypes, DefaultIcon);

            // set up the multiple type selection list box
            savedTypes = GetRegistryValue("ImportWizardPackageTypes").Split(';');
            WizardHelper.InitTypeCheckedListBox(_fileImportplugins, checkedListBoxTypes, savedTypes);

            // set up the deep link type selection pages
            savedTypes = GetRegistryValue("ImportWizardDeepLinkPackageType").Split(';');
            WizardHelper.InitTypeImageListBox(_deepLinkPlugins, deepLinkListBoxTypes, savedTypes, DefaultIcon);

            bInitTypePage = true;
            Cursor.Current = Cursors.Default;
        }

        private void typesCheckedListBox_ItemCheck(object sender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs e)
        {
            // In multi-file mode Next follows the count of checked types.
            pgTypeSelection.AllowNext = checkedListBoxTypes.CheckedItemsCount > 0;
        }

        /// <summary>
        /// Builds the file dialog filter. Package feed imports use their own filter, and other
        /// options use the selected plugin's filter, or an empty one when no plugin is set. An
        /// empty filter shows an invalid-extension message.
        /// </summary>
        private void HandleSingleTypeSelection()
        {
            Cursor.Current = Cursors.WaitCursor;
            if (optionChosen == ImportOption.PackageFeed)
                fileDlg.Filter = PackageFeedFileDlgFilter();
            else
                fileDlg.Filter = _selectedPlugin != null ? serv.CreatePluginFilterString(_selectedPlugin) : string.Empty;
            Cursor.Current = Cursors.Default;

            if (fileDlg.Filter.Length == 0)
                MessageBox.Show(Properties.Resources.Msg_Err_InvalideFileExtension);
        }

        private void listBoxTypes_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking a type acts like pressing Next.
            importWizardControl.SetNextPage();
        }

        private void deepLinkListBoxTypes_DoubleClick(object sender, EventArgs e)
        {
            importWizardControl.SetNextPage();
        }
        #endregion


        #region Registered Type Page (Applies to Files, Deploy Systems and Web Sites)

        /// We're on the Files page, prepare it for display
        private void PrepageSourceFilePage()
        {
            // Hides the support-files checkbox and clears _bSupportFilesVisible on every visit.
            // Only the multi-file branch can show it again.
            chkboxApplySupportFiles.Visible = _bSupportFilesVisible = false;

            switch (optionChosen)
            {
                case ImportOption.SingleFile:
                    pgFileSelection.Text = Properties.Resources.Cap_ImportFileSelection;
                    lblFileSelection1.Text = Properties.Resources.Label_PackageLocation;
                    txtBoxFileSelection.Text = sourceFile;
                    // SetSelectedPlugin ignores a null item, so with nothing selected the plugin
                    // from an earlier pass stays in _selectedPlugin.
                    var selectedType = listBoxTypes.SelectedItem as ImageListBoxItem;
                    SetSelectedPlugin(selectedType);
                    HandleSingleTypeSelection();
                    break;
                case ImportOption.MultiFile:
                    pgFileSelection.Text = Properties.Resources.Cap_ImportFolderSelection;
                    lblFileSelection1.Text = Properties.Resources.Label_PackageFolderLocation;
                    txtBoxFileSelection.Text = sourceFolder;
                    // Joins the support-file keys of every checked plugin with commas, then trims
                    // the final comma. For example, a plugin with keys "mst" and "cab" plus one
                    // with no SupportFiles gives "mst,cab". The checkbox is shown only if at least
                    // one key exists.
                    StringBuilder supportFilesChkBoxText = new StringBuilder();
                    foreach (CheckedListBoxItem item in checkedListBoxTypes.CheckedItems)
                    {
                        Guid id = (Guid)item.Value;
                        // First throws if no file-import plugin has the checked ID. The IDs come
                        // from the list that InitTypePage built from the same plugins.
                        var supportFiles = _fileImportplugins.First(p => p.ID.Equals(id)).SupportFiles;
                        if (supportFiles != null)
                        {
                            foreach (KeyValuePair<string, string> supportfile in supportFiles)
                            {
                                supportFilesChkBoxText.Append(supportfile.Key + ",");
                            }
                        }
                    }
                    if (supportFilesChkBoxText.Length > 0)
                    {
                        if (supportFilesChkBoxText.ToString().EndsWith(","))
                        {
                            supportFilesChkBoxText.Remove((supportFilesChkBoxText.Length - 1), 1);
                        }
                        chkboxApplySupportFiles.Text = string.Format(Properties.Resources.ChkBox_ApplySupportFiles, supportFilesChkBoxText);
                        chkboxApplySupportFiles.Visible = _bSupportFilesVisible = true;
                    }
                    break;
                case ImportOption.DeepLink:
                    pgFileSelection.Text = Properties.Resources.Cap_DeepLinkSelection;
                    lblFileSelection1.Text = Properties.Resources.Label_ApplicationFromStore;
                    var selectedItem = deepLinkListBoxTypes.SelectedItem as ImageListBoxItem;
                    SetSelectedPlugin(selectedItem);
                    // The store information is kept for HandleWebBrowser, which passes it to the
                    // browser dialog.
                    _deepLinkStoreInfo = _selectedPlugin != null ? _selectedPlugin.StoreInfo : null;
                    break;
                case ImportOption.SecurityPatch:
                    txtBoxFileSelection.Text = sourceFile;
                    pgFileSelection.Text = Properties.Resources.Cap_PatchImportFileSelection;
                    lblFileSelection1.Text = Properties.Resources.Label_PatchLocation;
                    // Uses the first plugin that supports security patches. First throws if there
                    // is none.
                    _selectedPlugin = _plugins.First(importPlugin => importPlugin.SupportsSecurityPatchImport);
                    HandleSingleTypeSelection();
                    break;
                case ImportOption.EnterprisePolicy:
                    txtBoxFileSelection.Text = sourceFile;
                    pgFileSelection.Text = Properties.Resources.Cap_EnterprisePolicyImportFileSelection;
                    lblFileSelection1.Text = Properties.Resources.Label_EnterprisePolicyLocation;
                    _selectedPlugin = _plugins.First(importPlugin => importPlugin.SupportEnterprisePolicyImport);
                    HandleSingleTypeSelection();
                    break;
                default:
                    Debug.Assert(false);
                    break;
            }

            // The DeepLink branch does not set the text box, so Next depends on whatever text it
            // already holds.
            pgFileSelection.AllowNext = txtBoxFileSelection.Text.Length > 0;
        }

        private void SetSelectedPlugin(ImageListBoxItem listBoxItem)
        {
            if (listBoxItem != null)
            {
                // The item's Value is looked up as a plugin description.
                _selectedPlugin = serv.GetPluginFromDescription(listBoxItem.Value.ToString());
            }
        }

        /// the edit box has been modified, check if we can enable the "Next" button
        private void textBoxPackageFile_TextChanged(object sender, EventArgs e)
        {
            // Single-path options write to sourceFile and multi-file writes to sourceFolder, so
            // switching options brings back the path remembered for that option.
            switch (optionChosen)
            {
                case ImportOption.SingleFile:
                case ImportOption.DeepLink:
                case ImportOption.SecurityPatch:
                case ImportOption.EnterprisePolicy:
                    sourceFile = txtBoxFileSelection.Text;
                    break;
                case ImportOption.MultiFile:
                    sourceFolder = txtBoxFileSelection.Text;
                    break;
                default:
                    Debug.Assert(false);
                    break;
            }

            pgFileSelection.AllowNext = txtBoxFileSelection.Text.Length > 0;
        }

        /// Perform the currently indicated browsing operation
        /// (Either Browse for single file, multiple file folder or HTTP file)
        private void PackageBrowse_Click(object sender, EventArgs e)
        {
            // The file dialog opens only for single-path options. A cancel falls through to the
            // checks below, none of which match these options.
            if ((optionChosen == ImportOption.SingleFile || optionChosen == ImportOption.SecurityPatch || optionChosen == ImportOption.EnterprisePolicy) && fileDlg.ShowDialog() == DialogResult.OK)
            {
                txtBoxFileSelection.Text = sourceFile = fileDlg.FileName;
                SetNextButtonAsDefault();
                return;
            }

            if ((optionChosen == ImportOption.MultiFile))
            {
                try 
                {
                    // Starts the folder dialog at the last folder stored in the registry. Any
                    // exception while reading it is ignored, and the dialog opens at its default
                    // path.
                    folderDlg.SelectedPath = (string)RegHelper.regUserSftISASCSMain.GetValue("ImportWizardFolder");
                }
                catch {}

                if (folderDlg.ShowDialog() == DialogResult.OK)
                {
                    txtBoxFileSelection.Text = sourceFolder = folderDlg.SelectedPath;
                    return;
                }
            }

            if (optionChosen == ImportOption.DeepLink)
            {
                HandleWebBrowser();
            }
        }

        /// Launch Web Browser dialog for Deep Link Import
        private void HandleWebBrowser()
        {
            // Passes the store information and current URL to the browser form and navigates
            // before showing it modally. The chosen URL is copied back only when the dialog
            // returns OK.
            var dlinkBrowserWindow = new DeepLinkWebBrowserForm();
            dlinkBrowserWindow.StoreInformation = _deepLinkStoreInfo;
            dlinkBrowserWindow.SelectedURL = txtBoxFileSelection.Text;
            dlinkBrowserWindow.NavigateTo();
            if (dlinkBrowserWindow.ShowDialog() == DialogResult.OK)
            {
                txtBoxFileSelection.Text = dlinkBrowserWindow.SelectedURL;
            }
        }
        #endregion


        #region Name Page

        /// allow next as long as the name is non-empty
        private void newPackageNameTextBox_TextChanged(object sender, EventArgs e)
        {
            pgNewName.AllowNext = txtBoxNewName.TextLength > 0;
        }

        #endregion


        #region Group Page

        private void InitDSGroupTree()
        {
        }

        private void DetermineCheckedItems(TreeNodeCollection nodes)
        {
            // Walks the tree depth-first and appends to selectedApps without clearing it. A node
            // counts as checked when its StateImageIndex equals CheckState.Checked. Every checked
            // node must carry a UIAppGroup Tag, and only application nodes are added.
            foreach (TSTreeNode node in nodes)
            {
                if (node.StateImageIndex == (int)CheckState.Checked && ((UIAppGroup)node.Tag).isApp)
                {
                    // Multi-file imports record the app name. Other options record "id=FullPath",
                    // for example "42=Root\Apps\Foo".
                    if (optionChosen == ImportOption.MultiFile)
                        selectedApps.Add(((UIAppGroup)node.Tag).name);
                    else
                        selectedApps.Add(((UIAppGroup)node.Tag).id + "=" + node.FullPath);
                }
                DetermineCheckedItems(node.Nodes);
            }
        }

        private void InitGroupTree()
        {
            // The cursor is reset before the error message, so the message does not show with a
            // wait cursor.
            Cursor.Current = Cursors.WaitCursor;
            var groups = serv.GetGroups();
            Cursor.Current = Cursors.Default;
            if (groups.Count == 0)
            {
                MessageBox.Show(Properties.Resources.Msg_Err_RetrieveGroupsFalied);
                return;
            }

            int rootSeed = serv.GetRootSeedID();
            // Roots are the groups whose id parses to the root seed. int.Parse is called on every
            // id and throws on a non-numeric one.
            var roots = groups.FindAll(g => { return int.Parse(g.id) == rootSeed; });

            addKidsToNode(groups, treeViewGroups.Nodes, roots);
            treeViewGroups.SelectedNode = WizardHelper.FindNodeById(treeViewGroups.Nodes, selectedGroup);
            treeViewGroups.Nodes[0].Expand();
            bInitGroupTree = true;
        }

        /// <summary>
        /// Adds each kid as a node and recurses with the groups whose parentId equals the kid's id.
        /// Each level scans the whole list, and the parentId links must form a tree for the
        /// recursion to end. Image 0 marks an application and image 1 marks a group.
        /// </summary>
        private void addKidsToNode(List<UIAppGroup> groups, TreeNodeCollection nodes, List<UIAppGroup> kids)
        {
            if (kids == null)
                return;

            foreach (UIAppGroup kid in kids)
            {
                TreeNode n = new TreeNode(kid.name);
                n.Tag = kid;
                n.ImageIndex = n.SelectedImageIndex = kid.isApp ? 0 : 1;
                nodes.Add(n);
                List<UIAppGroup> ks = groups.FindAll(g => g.parentId == kid.id);
                addKidsToNode(groups, n.Nodes, ks);
            }
        }

        private void groupsTreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeNode n = e.Node;
            UIAppGroup ag = (UIAppGroup)n.Tag;
            // New Group is enabled for groups and for nodes with no Tag, such as those created by
            // newGroupButton_Click, but not for applications.
            btnNewGroup.Enabled = (null == ag || !ag.isApp);
            pgGroupSelection.AllowNext = null != n;
        }

        private void newGroupButton_Click(object sender, EventArgs e)
        {
            // The new node gets a null Tag and the group image. It goes under the selected node,
            // or at the root when nothing is selected, and is then selected so AfterSelect updates
            // the buttons.
            NewGroupDialog dlg = new NewGroupDialog();
            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                TreeNode n = new TreeNode(dlg.name);
                n.Tag = null;
                n.ImageIndex = n.SelectedImageIndex = 1;

                if (treeViewGroups.SelectedNode != null)
                {
                    treeViewGroups.SelectedNode.Nodes.Add(n);
                    treeViewGroups.SelectedNode.Expand();
                }
                else
                    treeViewGroups.Nodes.Add(n);
                treeViewGroups.SelectedNode = n;
                treeViewGroups.Focus();
            }
        }

        #endregion


        #region Import Launch and Progress Event Handling

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and chooses the service call from data.optionChosen.
            // Multi-file imports read the form's selectedApps, not the data. Package feed imports
            // build their context here from the switch editors, icon data and customize JSON.
            // Every option not listed goes to the single-file DoImport with data.supportFiles.
            ImportProcessData data = e.Argument as ImportProcessData;
            if (checkEditCustomize.Checked)
            {
                Tracker.TrackEvent(Tracker.Category.UI, "Customize", string.Format("{0}, {1}, {2}", _packageFeedViewModel.ProductName, _packageFeedViewModel.Version, _packageFeedViewModel.Manufacturer), true);
            }
            Cursor.Current = Cursors.WaitCursor;
            switch (data.optionChosen)
            {
                case ImportOption.WebSite: data.uiService.DoImportFromWebSite(data.pkgFile, data.groupPath, data.webUserName, data.password); break;
                case ImportOption.DeploySystem: data.uiService.DoImportFromDeploySystem(data.dsApps, data.dsConnectionName, data.groupPath, data.maintainFolderStructure); break;
                case ImportOption.MultiFile: data.uiService.DoImport(selectedApps, data.pkgFolder, data.groupPath, data.selectedPluginIds, data.maintainFolderStructure, data.applySupportFiles); break;
                case ImportOption.PackageFeed:
                    data.PackageFeedContext = PackageFeedContext.BuildPackageFeedContext(_packageFeedViewModel, memoEditSilentSwitches.Text, memoEditUninstallSwitches.Text, _packageFeedIcondata, PackageFeedContext.GetCustomizeData(_packagefeedJsonData), checkEditCustomize.Checked);

                    data.uiService.DoImport(data.pkgFile, data.groupPath, null, data.PackageFeedContext);
                    break;
                default: data.uiService.DoImport(data.pkgFile, data.groupPath, data.supportFiles, null); break;
            }
            Cursor.Current = Cursors.Default;
        }

        private void HandleImportStatusEvent(string text)
        {
            // Routes by prefix, and the order matters. Deep-link information advances the wizard.
            // Support-file validation fills the list from supportFilesFound, not from the text.
            // Text received during a package feed download on the vendor setup page goes to the
            // progress display. Anything else is appended to the output log.
            Invoke(new Action(delegate ()
            {
                if (text.StartsWith("DeepLinkAppInformation:"))
                {
                    Cursor = Cursors.Default;
                    importWizardControl.SetNextPage();
                    return;
                }
                if (text.StartsWith("ValidateSupportFiles:"))
                {
                    _supportFile.PopulateSupportFileList(supportFilesFound.ToArray());
                    Cursor = Cursors.Default;
                    _supportFile.AllowNext = true;
                    return;
                }
                if (importWizardControl.SelectedPage == pgPackageFeedVendorSetup && _isDownloadInProgress)
                {
                    ShowPackageDownloadProgress(text);
                    return;
                }
                // Text that arrives before the output box's handle exists is dropped.
                if (txtBoxOutput.IsHandleCreated)
                    txtBoxOutput.AppendText(text + Environment.NewLine);
            }));
        }

        private void HandleImportCompletedEvent(int nDone, int nRemaining)
        {
            // Called once per finished package. Each call updates the count label and advances the
            // progress bar by one step. For example, nDone 3 with nRemaining 2 shows those counts.
            // When nRemaining reaches 0, Finish is enabled and Cancel is disabled.
            Invoke(new Action(delegate ()
            {
                if (label2.IsHandleCreated)
                    label2.Text = string.Format(Properties.Resources.Msg_Status_PackageCount, nDone, nRemaining);
                if (progressBarControl1.IsHandleCreated)
                    progressBarControl1.PerformStep();

                if (nRemaining == 0)
                {
                    EnableFinishButton(true);
                    pgProgress.AllowCancel = false;
                }
            }));
        }

        #endregion
    }
}
