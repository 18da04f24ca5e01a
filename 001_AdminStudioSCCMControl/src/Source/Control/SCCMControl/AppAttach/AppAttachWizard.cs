/*
 * A wizard form that creates an App Attach image for one package record, running the job on a
 * background worker. The constructor looks up the package and prefills the destination folder,
 * root directory, image type and an estimated size, then subscribes to the service's job events.
 * Moving forward onto the completion page starts the worker, which calls CreateAppAttach with the
 * form values. The service events come back through Invoke to update the progress bar, the output
 * log and the Finish/Cancel buttons. Cancel on the completion page stops the job and keeps the
 * wizard open, and closing the form disposes the service.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AdminStudio.ApplicationFramework.Shared.Enumerations;
using AdminStudio.DataLayer;
using AdminStudio.Logger;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities.Provider;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.Utils.CommonDialogs;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraWizard;

namespace AdminStudio.SCCM.Control.AppAttach
{
    public partial class AppAttachWizard : XtraForm
    {
        #region private variables

        /// <summary>
        /// Job service whose six events are wired in the constructor; it is disposed in
        /// AppAttachWizard_FormClosing.
        /// </summary>
        private readonly AppAttachUIService _appAttachService;
        /// <summary>
        /// Package row id, used both for the RowID lookup in InitializeWizard and as the first
        /// argument to CreateAppAttach.
        /// </summary>
        private readonly int _packageId;

        private ClientDataLayer _cdl;
        /// <summary>
        /// Bytes per megabyte (1024 × 1024), used to convert the package file length into whole MB.
        /// </summary>
        private const double MB_CONSTANT = 1048576;

        #endregion

        #region constructor

        public AppAttachWizard(string connectionString, int packageId)
        {
            // This is a static setting that applies to every BaseEdit editor, so it is set before
            // InitializeComponent creates the form's editors.
            BaseEdit.DefaultErrorIconAlignment = ErrorIconAlignment.MiddleRight;

            InitializeComponent();
         
            StartPosition = FormStartPosition.CenterScreen;

            _packageId = packageId;
            _cdl = new ClientDataLayer(connectionString);

            // Must run after _packageId and _cdl are assigned, since it reads both.
            InitializeWizard();
            folderBrowserDialog.DialogStyle = FolderBrowserDialogStyle.Compact;

            Cursor.Current = Cursors.WaitCursor;

            _appAttachService = new AppAttachUIService(connectionString);
            // These handlers may be raised off the UI thread, so each one wraps its control
            // updates in Invoke.
            _appAttachService.JobStatusEvent += HandleAppAttachStatusEvent;
            _appAttachService.JobCompletedEvent += HandleAppAttachCompletedEvent;
            _appAttachService.JobCancelledEvent += HandleAppAttachCancelledEvent;
            _appAttachService.JobErrorEvent += HandleAppAttachErrorEvent;
            _appAttachService.JobStartingEvent += HandleAppAttachStartingEvent;
            _appAttachService.JobFinishedEvent += HandleAppAttachFinishedEvent;
            Cursor.Current = Cursors.Default;
        }
        #endregion

        #region Data

        private void InitializeWizard()
        {
            var package = _cdl.FindObject<ASCMPackage>(new BinaryOperator("RowID", _packageId), false);

            // If the package or its path is missing, the method returns early and the fields keep
            // their designer defaults; the wizard still opens.
            if (package == null)
            {
                Logging.logger.Debug($"Invalid package id {_packageId}");
                return;
            }

            if (!package.TryGetValidPackagePath(out var packagePath))
            {
                Logging.logger.Debug($"Invalid package path for package {package.DisplayedProductName}");
                return;
            }

            // The destination defaults to the folder that holds the package file.
            var directoryPath = Path.GetDirectoryName(packagePath);

            buttonBrowseDialog.Text = directoryPath;
            folderBrowserDialog.ShowNewFolderButton = true;

            // Selects the first image type; backgroundWorker_DoWork maps the text "VHD" to VHD and
            // anything else to VHDX.
            comboBoxEditImageType.SelectedIndex = 0;

            textBoxRootDirectory.Text = package.ProductName;

            // The size estimate is four times the package file length in bytes. For example, a 10
            // MB file gives 41943040 bytes, which ReturnSize turns into "40", while a 3 MB file
            // gives 12 MB and falls back to "20".
            var estSize = (new FileInfo(packagePath).Length * 4);

            textEditImageSize.Text = ReturnSize(estSize);
        }

        /// <summary>
        /// Converts bytes to rounded whole megabytes as text, with a floor of "20" that matches the
        /// minimum enforced in textEditImageSize_Validating.
        /// </summary>
        static string ReturnSize(double size)
        {
            if (size / MB_CONSTANT > 20)
            {
                return string.Format("{0}", Math.Round((size / MB_CONSTANT)));
            }
            return "20";
        }
        #endregion

        #region events

        /// <summary>
        /// Fills the bar to its maximum and enables Finish (disabling Cancel); the failed and
        /// imported lists are not used here.
        /// </summary>
        private void HandleAppAttachFinishedEvent(List<string> failed, List<int> importedFileIds)
        {
            // Invoke runs the delegate on the UI thread and blocks the raising thread until it
            // finishes.
            Invoke((Action) (() =>
            {
                // The IsHandleCreated check skips the update when the control has no window
                // handle.
                if (progressBarControl.IsHandleCreated)
                {
                    progressBarControl.Position = progressBarControl.Properties.Maximum;
                }

                EnableButtonControl(true);
            }));
        }

        private void HandleAppAttachStatusEvent(string text)
        {
            Invoke((Action)(() =>
            {
                if (memoEditOutput.IsHandleCreated)
                {
                    memoEditOutput.Text = string.Concat(memoEditOutput.Text, text, Environment.NewLine);
                }
            }));
        }

        /// <summary>
        /// Advances the bar by one step per completion, using the Step of 1 set in
        /// HandleAppAttachStartingEvent, and then stops the user from cancelling.
        /// </summary>
        private void HandleAppAttachCompletedEvent(int nDone, int nRemaining)
        {
            Invoke((Action)(() =>
            {
                if (progressBarControl.IsHandleCreated)
                {
                    progressBarControl.PerformStep();
                }

                EnableButtonControl(true);

                completionWizardPage.AllowCancel = false;
            }));

        }

        /// <summary>
        /// Logs the cancellation and re-allows Back, so the user can change settings and return to
        /// the completion page to run again.
        /// </summary>
        private void HandleAppAttachCancelledEvent()
        {
            Invoke((Action)(() =>
            {
                if (memoEditOutput.IsHandleCreated)
                {
                    memoEditOutput.Text = string.Concat(memoEditOutput.Text, "Creating App Attach cancelled by user.", Environment.NewLine);
                }

                completionWizardPage.AllowBack = true;

                if (progressBarControl.IsHandleCreated)
                {
                    progressBarControl.Position = progressBarControl.Properties.Maximum;
                }

                EnableButtonControl(true);

                completionWizardPage.AllowCancel = false;
            }));

        }

        /// <summary>
        /// Turns the bar red and still advances a step, so failed items count toward the maximum
        /// the same way completed ones do.
        /// </summary>
        private void HandleAppAttachErrorEvent(string text, int failedCount)
        {
            Invoke((Action)(() =>
            {
                if (progressBarControl.IsHandleCreated)
                {
                    progressBarControl.ForeColor = Color.Red;
                    progressBarControl.PerformStep();
                }

                EnableButtonControl(true);
                Cursor = Cursors.Default;
            }));
        }

        /// <summary>
        /// Resets the bar for nTotal items; the step handlers rely on this Maximum and Step being
        /// set first.
        /// </summary>
        private void HandleAppAttachStartingEvent(int nTotal)
        {
            Invoke((Action)(() =>
            {
                if (progressBarControl.IsHandleCreated)
                {
                    progressBarControl.Properties.EndColor = Color.Green;
                    progressBarControl.Properties.Maximum = nTotal;
                    progressBarControl.Position = progressBarControl.Properties.Minimum;
                    progressBarControl.Properties.Step = 1;
                }
            }));
        }

        /// <summary>
        /// Work around since we cannot a easily get a direct reference to Finish Button as its not exposed by the controller.
        /// using a naming convention to list out the controls and enable/disable Cancel/Finish button.
        /// </summary>
        private void EnableButtonControl(bool enable)
        {
            // Keeps Finish and Cancel in opposite states. If no Finish control is found, nothing
            // changes; Cancel is only touched once Finish is found.
            var finishControl = GetControlByText("Finish");

            if (finishControl == null)
            {
                return;
            }
            finishControl.Enabled = enable;
            finishControl.Focus();

            var cancelControl = GetControlByText("Cancel");
            if (cancelControl == null)
            {
                return;
            }

            cancelControl.Enabled = !enable;
        }

        /// <summary>
        /// Returns the first direct child of the wizard control whose Text contains the given
        /// substring (case-sensitive, not recursive), or null when none match.
        /// </summary>
        private System.Windows.Forms.Control GetControlByText(string text)
        {
            foreach (System.Windows.Forms.Control control in wizardControlAppAttach.Controls)
            {
                if (control.Text.Contains(text))
                {
                    return control;
                }
            }
            return null;
        }

        #endregion

        private void ButtonBrowseDialog_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the current path unchanged.
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
                return;

            buttonBrowseDialog.Text = folderBrowserDialog.SelectedPath;
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Passes the form values to the service. The size is sent as text with an "MB" suffix,
            // for example "40MB".
            _appAttachService.CreateAppAttach(
                _packageId,
                buttonBrowseDialog.Text, //destination path
                $"{textEditImageSize.Text}MB", // Size
                textBoxRootDirectory.Text, // root directory
                comboBoxEditImageType.SelectedItem.Equals("VHD") ?  AppAttachType.VHD : AppAttachType.VHDX);
        }

        private void wizardControlAppAttach_SelectedPageChanged(object sender, WizardPageChangedEventArgs e)
        {
            // Only forward navigation onto the completion page starts a job; going back to it does
            // not.
            if (e.Direction == Direction.Forward && e.Page == completionWizardPage)
            {
                memoEditOutput.Text = string.Empty;
                // The assignment expression evaluates to false, so AllowBack becomes false and
                // EnableButtonControl(false) disables Finish and enables Cancel while the job
                // runs.
                EnableButtonControl(completionWizardPage.AllowBack = false);
                // Required for the backgroundWorker.CancelAsync call in the cancel handler.
                backgroundWorker.WorkerSupportsCancellation = true;
                backgroundWorker.RunWorkerAsync();
            }
        }

        private void AppAttachWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, whether through Finish, Cancel or the window's close box.
            _appAttachService.Dispose();
        }

        private void wizardControlAppAttach_CancelClick(object sender, CancelEventArgs e)
        {
            // On the completion page, Cancel stops the running job instead of closing the wizard;
            // on any other page it closes as normal.
            if (wizardControlAppAttach.SelectedPage == completionWizardPage)
            {
                _appAttachService.CancelJob();
                // Sets AllowBack to true and passes true, which enables Finish and disables
                // Cancel.
                EnableButtonControl(completionWizardPage.AllowBack = true);
                completionWizardPage.AllowCancel = false;
                backgroundWorker.CancelAsync();
                // Setting e.Cancel to true keeps the wizard open after the job is cancelled.
                e.Cancel = true;

                memoEditOutput.Text += "Creating App Attach Cancelled.";
            }
            else
                e.Cancel = false;
        }

        private void wizardControlAppAttach_NextClick(object sender, WizardCommandButtonClickEventArgs e)
        {
            // Hides the summary page on every Next click, whichever page is current.
            wizPageSummary.Visible = false;
        }

        private void wizardControlAppAttach_HelpClick(object sender, WizardButtonClickEventArgs e)
        {
            GeneralUtilities.ShowASHelp(this, "MSIXAppAttachcreating.htm");
        }

        #region validations

        private void textBoxRootDirectory_Validating(object sender, CancelEventArgs e)
        {
            // Setting e.Cancel to true keeps focus in the control until the error is corrected.
            e.Cancel = ValidateRequiredField(textBoxRootDirectory);
        }

        private void textEditImageSize_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ValidateRequiredField(textEditImageSize);

            if (e.Cancel)
            {
                return;
            }

            // The size must be a whole number; for example, "20.5" or "20MB" fails here.
            if (!long.TryParse(textEditImageSize.Text, out long size))
            {
                dxErrorProvider.SetIconAlignment(textEditImageSize, ErrorIconAlignment.MiddleRight);
                dxErrorProvider.SetError(textEditImageSize, "Only numbers are allowed.");
                e.Cancel = true;
                return;
            }

            // A 20 MB lower bound, the same floor ReturnSize uses for its estimate.
            if (size < 20)
            {
                dxErrorProvider.SetIconAlignment(textEditImageSize, ErrorIconAlignment.MiddleRight);
                dxErrorProvider.SetError(textEditImageSize, "At least 20MB required.");
                e.Cancel = true;
            }
        }

        private void buttonBrowseDialog_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = ValidateRequiredField(buttonBrowseDialog);

            if (e.Cancel)
            {
                return;
            }

            // The folder must already exist; nothing here creates it.
            if (!Directory.Exists(buttonBrowseDialog.Text))
            {
                dxErrorProvider.SetIconAlignment(buttonBrowseDialog, ErrorIconAlignment.MiddleRight);
                dxErrorProvider.SetError(buttonBrowseDialog, "Value must be a valid directory.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Returns true when the text is empty, meaning the field is invalid. It clears every error
        /// on the shared provider first, so an error shown on another control is removed as well.
        /// </summary>
        private bool ValidateRequiredField(TextEdit control)
        {
            dxErrorProvider.ClearErrors();

            if (string.IsNullOrEmpty(control.Text))
            {
                dxErrorProvider.SetIconAlignment(control, ErrorIconAlignment.MiddleRight);
                dxErrorProvider.SetError(control, "Required.");
                return true;
            }

            return false;
        }
        #endregion
    }
}
