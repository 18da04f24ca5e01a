/*
 * Handles the import wizard's progress events, builds the multi-file selection tree and checks the
 * web application URL, and frees the form's resources. Each import event handler runs its body
 * through Invoke, so the output text box, progress bar, count labels and wizard buttons are only
 * changed on the form's UI thread. The start event sizes the bar and resets the warning count.
 * Error and warning events each step the bar and refresh the error/warning label. The finished
 * event lists the failed packages and stores the imported file ids. The file tree is built
 * recursively from the chosen folder, keeping only the extensions of the checked plugins.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Threading;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using log4net;

using AdminStudio.ApplicationFramework.PluginInfo;
using AdminStudio.Logger;
using AdminStudio.MdbStructure;
using AdminStudio.MessageQueueHandler;
using AdminStudio.MessageQueueHandler.ClientData;
using AdminStudio.MessageQueueHandler.Messages;
using AdminStudio.PackageFeed.Service;
using AdminStudio.Platform;
using AdminStudio.SCCM.Control.Properties;
using AdminStudio.SCCM.Integrator.Interfaces;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Model.Disconnected.ClientData;
using AdminStudio.SCCM.Service;
using AdminStudio.SCCMInfoServiceDataContractsV847;
using AdminStudio.TreeListView;
using AdminStudio.UI.Common;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider;
using AdminStudio.Utilities.Provider.Reg;
using TSTreeView = AdminStudio.SCCM.Control.TSTreeView;
using TSTreeNode = AdminStudio.SCCM.Control.TSTreeNode;

namespace AdminStudio.SCCM.Control
{
    public partial class ImportWizard : XtraForm, IDisposable
    {

        /// <summary>
        /// Invoke runs the body synchronously on the UI thread. After a cancel the bar is filled,
        /// Back is allowed again and Cancel is turned off.
        /// </summary>
        private void HandleImportCancelledEvent()
        {
            Invoke(new Action(() =>
            {
                // Each control update is guarded by IsHandleCreated, so output is skipped for a
                // control whose window handle does not exist.
                if (txtBoxOutput.IsHandleCreated)
                    txtBoxOutput.AppendText(Resources.Msg_Status_ImportCancelled + Environment.NewLine);

                pgProgress.AllowBack = true;
                if (progressBarControl1.IsHandleCreated)
                {
                    progressBarControl1.Position = progressBarControl1.Properties.Maximum;
                }

                // Finish stays disabled only while the wizard is showing the package feed vendor
                // setup page.
                var allowFinish = importWizardControl.SelectedPage != pgPackageFeedVendorSetup;
                EnableFinishButton(allowFinish);
                pgProgress.AllowCancel = false;
            }));
        }

        /// <summary>
        /// Errors are ignored entirely for the metadata-only option. Text beginning with
        /// "DeepLinkAppInformation:" is not treated as a failure: it only restores the cursor and
        /// advances the wizard to its next page.
        /// </summary>
        private void HandleImportErrorEvent(string text, int nFailed)
        {
            Invoke(new Action(() =>
            {
                if (optionChosen == ImportOption.CreateMetadataOnly)
                {
                    return;
                }

                if (text.StartsWith("DeepLinkAppInformation:"))
                {
                    Cursor = Cursors.Default;
                    importWizardControl.SetNextPage();
                    return;
                }

                // The count is assigned, not incremented, so nFailed must be the running total of
                // failures so far.
                nImportErrorsCount = nFailed;
                if (progressBarControl1.IsHandleCreated)
                {
                    progressBarControl1.ForeColor = Color.Red;
                    progressBarControl1.PerformStep();
                }

                // The label shows both counts, for example 2 errors and 1 warning, but is only
                // refreshed here when nFailed is non-zero.
                if ((nFailed != 0) && label3.IsHandleCreated)
                    label3.Text = string.Format(Resources.Msg_Status_PackageFaliedCount, nImportErrorsCount, nImportWarningsCount);

                if (txtBoxOutput.IsHandleCreated)
                {
                    txtBoxOutput.SelectionColor = Color.Red;
                    txtBoxOutput.AppendText(text + Resources.Msg_Status_FailedText + Environment.NewLine);
                }
                pgProgress.AllowCancel = false;

                // In multi-file mode an error disables Finish. HandleImportFinishedEvent enables
                // it again.
                if (optionChosen == ImportOption.MultiFile)
                    EnableFinishButton(false);
            }));
        }

        /// <summary>
        /// The bar's maximum becomes nTotal with a step of 1, so each error or warning PerformStep
        /// advances one package. For nTotal 5 the position runs from the minimum up to 5. Only the
        /// warning count is reset here, because the error count is taken from each error event.
        /// </summary>
        private void HandleImportStartingEvent(int nTotal)
        {
            Invoke(new Action(() =>
            {
                if (label3.IsHandleCreated)
                    label3.Text = null;

                if (progressBarControl1.IsHandleCreated)
                {
                    progressBarControl1.Properties.EndColor = Color.Green;
                    progressBarControl1.Properties.Maximum = nTotal;
                    progressBarControl1.Position = progressBarControl1.Properties.Minimum;
                    progressBarControl1.Properties.Step = 1;
                }

                if (label2.IsHandleCreated)
                    label2.Text = string.Format(Resources.Msg_Status_PackagesCount, nTotal);

                nImportWarningsCount = 0;
            }));
        }

        /// <summary>
        /// Uses two separate Invoke calls. The first, made only when there are failures, appends a
        /// bold underlined red header and then each failed name indented by five spaces. The second
        /// replaces the stored ids and always enables Finish.
        /// </summary>
        private void HandleImportFinishedEvent(List<string> failed, List<int> importedFileIds)
        {
            if ((failed != null) && (failed.Count > 0))
            {
                Invoke(new Action(() =>
                {
                    if (txtBoxOutput.IsHandleCreated)
                    {
                        txtBoxOutput.SelectionFont =
                            new Font("Tahoma", 10, FontStyle.Bold | FontStyle.Underline);
                        txtBoxOutput.SelectionColor = Color.Red;
                        txtBoxOutput.AppendText(Environment.NewLine + Environment.NewLine +
                                                Resources.Msg_Status_FailedPackages + Environment.NewLine);
                        foreach (string s in failed)
                        {
                            txtBoxOutput.SelectionColor = Color.Red;
                            txtBoxOutput.AppendText("     " + s + Environment.NewLine);
                        }
                    }
                }));
            }

            Invoke(new Action(() =>
            {
                // A fresh list is created on each call, so ids from an earlier run are dropped and
                // the caller's list is copied rather than kept.
                _importedFileIds = new List<int>();

                if (importedFileIds != null)
                    _importedFileIds.AddRange(importedFileIds);
                else if (progressBarControl1.IsHandleCreated)
                    progressBarControl1.Position = progressBarControl1.Properties.Maximum;
                EnableFinishButton(true);
            }));
        }

        /// <summary>
        /// Unlike errors, warnings are counted here by incrementing the local total once per event.
        /// </summary>
        private void HandleImportWarningEvent(string text)
        {
            Invoke(new Action(() =>
            {
                if (progressBarControl1.IsHandleCreated)
                {
                    progressBarControl1.ForeColor = Color.Red;
                    progressBarControl1.PerformStep();
                }

                nImportWarningsCount++;

                if (label3.IsHandleCreated)
                    label3.Text = string.Format(Resources.Msg_Status_PackageFaliedCount, nImportErrorsCount, nImportWarningsCount);

                if (txtBoxOutput.IsHandleCreated)
                {
                    txtBoxOutput.SelectionColor = Color.Red;
                    txtBoxOutput.AppendText(Resources.Msg_Status_WarningText + text + Environment.NewLine);
                }
            }));
        }

        private void txtBoxWebAppURL_TextChanged(object sender, EventArgs e)
        {
            var baseURL = txtBoxWebAppURL.Text.TrimEnd('/');

            if (!string.IsNullOrEmpty(baseURL) && (Uri.IsWellFormedUriString(baseURL, UriKind.RelativeOrAbsolute)) && (!baseURL.Equals("about:blank")))
            {
                if (baseURL.StartsWith("http://") || baseURL.StartsWith("https://"))
                    pgWebSiteDetails.AllowNext = button1.Enabled = true;
                else
                    pgWebSiteDetails.AllowNext = button1.Enabled = false;
            }
            else
                pgWebSiteDetails.AllowNext = button1.Enabled = false;
        }

        /// <summary>
        /// Passes the URL and the two credential text boxes to AuthenticateURL. On failure the
        /// errMsg it fills by ref is appended to the shown message.
        /// </summary>
        private void button1_Click_1(object sender, EventArgs e)
        {
            WebAppHelper check = new WebAppHelper();
            string errMsg = "";
            if (!check.AuthenticateURL(txtBoxWebAppURL.Text, textBox5.Text, textBox6.Text, ref errMsg))
            {
                MessageBox.Show(Resources.Msg_Err_WebAppLoginFailed + errMsg,
                    Resources.Msg_Err_TestConnection);
                return;
            }

            MessageBox.Show(Resources.Msg_Err_WebAppLoginSuccessful, Resources.Msg_Err_TestConnection);
        }

        /// <summary>
        /// Moving the caret to the end and scrolling keeps the newest appended output in view.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            txtBoxOutput.SelectionStart = txtBoxOutput.Text.Length;
            txtBoxOutput.ScrollToCaret();
        }

        /// <summary>
        /// The icon is disposed and nulled before Dispose() runs Dispose(bool), which checks the
        /// same field, so the icon is disposed only once.
        /// </summary>
        void IDisposable.Dispose()
        {
            if (_defaultIcon != null)
            {
                _defaultIcon.Dispose();
                _defaultIcon = null;
            }

            Dispose();
        }

        /// <summary>
        /// A missing value yields the empty-string default. Any exception, including a failed cast
        /// when the stored value is not a string, is logged and returns an empty string.
        /// </summary>
        private string GetRegistryValue(string key)
        {
            try
            {
                return (string)RegHelper.regUserSftISASCSMain.GetValue(key, string.Empty);
            }
            catch (Exception e)
            {
                Logging.logger.Error(string.Format(Resources.Msg_Err_FetchingRegistryFalied, key), e);
                return string.Empty;
            }
        }

        private void importWizardControl_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            HelpHandler(importWizardControl.SelectedPage);
        }

        #region Methods to handle the file selection and populate tree

        private bool PopulateMultiFileImportTree()
        {
            tsTreeDeploySysGroups.Nodes.Clear();

            // The first image added is used as index 0 for file nodes and the second as index 1
            // for folder nodes, matching the indexes passed to AddNode.
            imageList1.Images.Add(Resources.Application48);
            imageList1.Images.Add(Resources.group);
            imageList1.ColorDepth = ColorDepth.Depth32Bit;
            tsTreeDeploySysGroups.ImageList = imageList1;

            List<string> selectedExtns = GetSelectedFilesExtensions();

            DirectoryInfo MyRootDirectory = new DirectoryInfo(txtBoxFileSelection.Text);
            return CreateDirectoryNode(MyRootDirectory, tsTreeDeploySysGroups, null, selectedExtns);
        }

        /// <summary>
        /// Builds the tree depth-first: it adds a checked folder node, recurses into the
        /// subfolders, then adds the matching files. Results of the recursive calls are ignored. An
        /// unreadable subfolder shows its own message and returns false, but the root call can
        /// still return true.
        /// </summary>
        private bool CreateDirectoryNode(DirectoryInfo directoryInfo, TSTreeView view, TSTreeNode pNode,
            List<string> selectedExtns)
        {
            view.BeginUpdate();

            // These names are compared with the lower-cased file name, so only these start pages
            // survive among .htm and .html files.
            string[] PossibleStartPages = new string[] { "index.html", "index.htm", "welcome.html", "welcome.htm", "default.html", "default.htm", "login.html", "login.htm" };

            try
            {
                TSTreeNode node = view.AddNode(pNode, directoryInfo.Name, 1, 1, CheckState.Checked, new UIAppGroup(directoryInfo.Name, string.Empty, string.Empty, false, string.Empty));
               
                foreach (DirectoryInfo dir in directoryInfo.GetDirectories())
                       CreateDirectoryNode(dir, view, node, selectedExtns);

                // A file is kept when its extension is selected (ignoring case) and it is not
                // hidden. Names ending in .context.msi or AppVLauncher.exe are excluded. For
                // example "Index.HTML" is kept and "about.html" is dropped.
                var fileInfos = directoryInfo.GetFiles().Where(f => selectedExtns.Contains(f.Extension, StringComparer.OrdinalIgnoreCase) && !f.Attributes.HasFlag(FileAttributes.Hidden)
                                && !f.Name.EndsWith(".context.msi", StringComparison.OrdinalIgnoreCase) 
                                && !f.Name.EndsWith("AppVLauncher.exe", StringComparison.OrdinalIgnoreCase)
                                && (!f.Extension.ToLower().In(".htm", ".html") || (f.Extension.ToLower().In(".htm", ".html") && Array.IndexOf(PossibleStartPages, f.Name.ToLower()) != -1)));

                foreach (var file in fileInfos)
                    view.AddNode(node, file.Name, 0, 0, CheckState.Checked, new UIAppGroup(file.FullName, string.Empty, string.Empty, true, string.Empty));

                // Subfolders were processed first and pruned themselves, so an empty folder node
                // is removed bottom-up. Count() enumerates the lazy filter again.
                if (fileInfos.Count() == 0 && node.Nodes.Count == 0)
                        node.Remove();

                return true;
            }
            catch (System.Security.SecurityException SecurityException)
            {
                MessageBox.Show(string.Format(Resources.Msg_Error_FolderPermission, directoryInfo.FullName), errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logging.logger.Debug(SecurityException.StackTrace);
                return false;
            }
            catch (UnauthorizedAccessException UnauthorizedAccessException)
            {
                MessageBox.Show(string.Format(Resources.Msg_Error_FolderPermission, directoryInfo.FullName), errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logging.logger.Debug(UnauthorizedAccessException.StackTrace);

                return false;
            }
            catch (PathTooLongException PathTooLongException)
            {
                MessageBox.Show(string.Format(Resources.Msg_Error_LongPath, directoryInfo.FullName), errorTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logging.logger.Debug(PathTooLongException.StackTrace);

                return false;
            }
            finally
            {
                // The finally block pairs every BeginUpdate, one per recursion level, even when an
                // exception is caught.
                view.EndUpdate();
            }
        }

        private List<string> GetSelectedFilesExtensions()
        {
            List<string> fileExtensions = new List<string>();
            Guid pluginId;

            // Each checked item's value is a plugin Guid. First throws if no loaded plugin has
            // that ID. Extensions get a leading dot so they compare with FileInfo.Extension.
            foreach (CheckedListBoxItem checkedListBoxItem in checkedListBoxTypes.CheckedItems)
            {
                pluginId = (Guid)(checkedListBoxItem.Value);
                UIPluginInfo pluginInfo = _fileImportplugins.First(p => p.ID.Equals(pluginId));

                foreach (string extension in pluginInfo.Extensions)
                {
                    fileExtensions.Add("." + extension);
                }
            }

            return fileExtensions;
        }

        #endregion
        #region Method to handle additional information help link click event

        private void EvalRestrictionLinkLabelControl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            GeneralUtilities.ShowASHelp(this, "ISCSRefevaluatingadminstudio.htm");
        }

        #endregion
        /// <summary>
        /// When disposing, this releases the designer components, the default icon and serv before
        /// the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

                if (_defaultIcon != null)
                {
                    _defaultIcon.Dispose();
                    _defaultIcon = null;
                }

                if (serv != null)
                    serv.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
