/*
 * These xUnit tests drive the import and app-attach wizard forms end to end: they click Next and
 * Back, assert which page is selected, and poll with WaitFor until Finish is enabled. They then
 * check the requests recorded in AFAsyncCommand.HostRequests. xUnit builds a new instance for each
 * test, so each test gets its own temp folder and catalog connection string from the constructor,
 * and Dispose removes the folder afterwards.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AdminStudio.ApplicationFramework.Services.AsynchronousRequests.Repository.Package;
using AdminStudio.ApplicationFramework.Shared.Enumerations;
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.DataLayer;
using AdminStudio.Utilities.Provider.Reg;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Control.AppAttach;
using AdminStudio.SCCM.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraWizard;
using Xunit;

namespace AdminStudio.Tests
{
    public class WizardTests : IDisposable
    {
        /// <summary>
        /// The "N" GUID format gives each test instance a distinct folder, so repeated or parallel
        /// runs do not share files.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "wizard-" + Guid.NewGuid().ToString("N"));
        private readonly string _catalog;

        public WizardTests()
        {
            Directory.CreateDirectory(_dir);
            // The connection string points into the per-test folder, so every test starts from its
            // own catalog.
            _catalog = "Data Source=" + Path.Combine(_dir, "catalog.db");
        }

        public void Dispose()
        {
            // The recursive delete also removes the feed files, download folder and images folder
            // that tests create here.
            Directory.Delete(_dir, true);
        }

        // Pumps the form's messages until the condition holds (the wizards answer the host's jobs through Invoke).
        internal static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                // Fails the test after 60 seconds instead of letting it hang when the condition
                // never turns true.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60));
                // Processing queued messages lets the wizards' Invoke calls run on this thread,
                // which is what can make the condition true.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// The button is found by its caption, mnemonic ampersand included, so a caption change
        /// breaks every step of every test.
        /// </summary>
        internal static void Next(WizardControl wizard) => Ui.WizardButton(wizard, "&Next >").PerformClick();

        private ImportWizard StartImport()
        {
            // Seeds group 1 'Applications' and group 2 'Office', with Office as a member of
            // Applications; the wizard opens on group 2, which later appears as "Office" in the
            // summary and the request.
            new ClientDataLayer(_catalog).Execute(unitOfWork => unitOfWork.ExecuteNonQuery("INSERT INTO cstblGroups (GroupCode, GroupName) VALUES (1, 'Applications'), (2, 'Office');"
                + " INSERT INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) VALUES (2, 1);"));
            var form = new ImportWizard(_catalog, 2);
            // Showing the form creates its controls and handle, which clicks and Invoke calls
            // need.
            form.Show();
            return form;
        }

        [Fact]
        public void ImportWizardListsTheFeedsPackagesAndHandsASingleFileToTheHost()
        {
            // Builds a feed in _dir: an empty msi, a packages.json entry with id 101 naming that
            // file, and a copy in subfolder 101; PACKAGE_FEED points the wizard at it.
            string file = Path.Combine(_dir, "notepad.msi");
            File.WriteAllText(file, string.Empty);
            File.WriteAllText(Path.Combine(_dir, "packages.json"), "[{ \"PackageFeedId\": 101, \"ProductName\": \"7-Zip\", \"Version\": \"23.01\", \"Platform\": \"x64\", \"FileName\": \"notepad.msi\", \"MD5\": \"d41d8cd98f00b204e9800998ecf8427e\" }]");
            File.Copy(file, Path.Combine(Directory.CreateDirectory(Path.Combine(_dir, "101")).FullName, "notepad.msi"));
            Environment.SetEnvironmentVariable("PACKAGE_FEED", _dir);
            // Clearing the remembered package type makes the file branch start on the first type,
            // as asserted further down.
            RegHelper.regUserSftISASCSMain.DeleteValue("ImportWizardPackageType", false);
            try
            {
                using (var form = StartImport())
                {
                    var wizard = Ui.Find<WizardControl>(form, "importWizardControl");
                    Ui.Find<RadioButton>(form, "rdoBtnPackageFeed").Checked = true;
                    Next(wizard);
                    Assert.Equal("pgSearchPackageFeed", wizard.SelectedPage.Name);
                    var listed = (IEnumerable<ASPackageFeedViewModel>)Ui.Find<GridControl>(form, "gridControlPackageFeed").DataSource;
                    // The single JSON entry is expected back as "101 7-Zip 23.01 x64".
                    Assert.Equal("101 7-Zip 23.01 x64", string.Join(", ", listed.Select(p => $"{p.PackageFeedId} {p.ProductName} {p.Version} {p.Platform}")));
                    // the feed's package is downloaded, its MD5 checked, and the host's import plug-in takes it
                    Next(wizard);
                    Ui.Click(form, "btnBrowseOrDownload");
                    WaitFor(() => Ui.Find<TextEdit>(form, "textEditPFDownloadFilePath").Text.EndsWith("notepad.msi"));
                    Next(wizard);
                    Assert.Equal("pgInstallCommandLine", wizard.SelectedPage.Name);

                    // Three Back clicks go from pgInstallCommandLine, through the download and
                    // feed search pages, to source selection.
                    for (int i = 0; i < 3; i++)
                        Ui.WizardButton(wizard, "< &Back").PerformClick();
                    Ui.Find<RadioButton>(form, "rdoBtnFile").Checked = true;
                    Next(wizard);
                    // with no type remembered, the first type is selected and Next goes on
                    var types = Ui.Find<ImageListBoxControl>(form, "listBoxTypes");
                    Assert.Equal(0, types.SelectedIndex);
                    Assert.True(Ui.WizardButton(wizard, "&Next >").Enabled);
                    // The type is chosen by its description, not a fixed index, so the order of
                    // the list does not matter.
                    types.SelectedIndex = types.Items.Cast<ImageListBoxItem>().ToList().FindIndex(i => i.Description == "Windows Installer Package");
                    Next(wizard);
                    Assert.Equal("pgFileSelection", wizard.SelectedPage.Name);
                    Ui.Find<TextBox>(form, "txtBoxFileSelection").Text = file;
                    Next(wizard);
                    Assert.Equal("pgGroupSelection", wizard.SelectedPage.Name);
                    Next(wizard);
                    Assert.Matches(@"will be available in\s+Office", Ui.Find<RichTextBox>(form, "rtxtBoxSummary").Text);
                    Next(wizard);
                    // Finish is enabled only once the host has answered, so the assertions below
                    // run after the request is recorded.
                    WaitFor(() => Ui.WizardButton(wizard, "&Finish").Enabled);

                    // Single fails if there is no request, or more than one, for this file.
                    Assert.Equal("Office", AFAsyncCommand.HostRequests.OfType<ImportRequest>().Single(r => r.Source == file).GroupPath);
                    Assert.Equal($"Import of {file} to Office requested.", Ui.Find<RichTextBox>(form, "txtBoxOutput").Text.Trim());
                    Assert.Equal("1 packages done, 0 remaining", Ui.Find<Label>(form, "label2").Text);
                }
            }
            finally
            {
                // Runs even when an assertion fails, so later tests do not pick up this feed
                // folder.
                Environment.SetEnvironmentVariable("PACKAGE_FEED", null);
            }
        }

        [Fact]
        public void EvaluationRefusesASecondImportIntoACatalogHoldingAPackage()
        {
            // A package already in the catalog leaves the evaluation allowance at 0, so Next is
            // disabled and clicking it keeps the source page.
            new ClientDataLayer(_catalog).Execute(unitOfWork => unitOfWork.ExecuteNonQuery("INSERT INTO ASCMPackage (FileName) VALUES ('notepad.msi')"));
            using (var form = StartImport())
            {
                var wizard = Ui.Find<WizardControl>(form, "importWizardControl");
                Assert.False(Ui.WizardButton(wizard, "&Next >").Enabled);
                Next(wizard);
                Assert.Equal("pgSourceSelection", wizard.SelectedPage.Name);
                Assert.StartsWith("You can only select one package file in the Evaluation version of AdminStudio (0 left).", Ui.Find<LinkLabel>(form, "EvalRestrictionLinkLabelControl").Text);
            }
        }

        [Fact]
        public void AppAttachWizardSkipsTheSummaryItHidesAndHandsTheImageRequestToTheHost()
        {
            string target = Directory.CreateDirectory(Path.Combine(_dir, "images")).FullName;
            using (var form = new AppAttachWizard(_catalog, 3))
            {
                form.Show();
                var wizard = Ui.Find<WizardControl>(form, "wizardControlAppAttach");
                Ui.Find<TextEdit>(form, "textBoxRootDirectory").Text = "Notepad";
                var size = Ui.Find<TextEdit>(form, "textEditImageSize");
                size.Text = "10";
                Ui.Find<ButtonEdit>(form, "buttonBrowseDialog").Text = target;
                // Index 1 is the entry that the final assertion expects as AppAttachType.VHDX.
                Ui.Find<ComboBoxEdit>(form, "comboBoxEditImageType").SelectedIndex = 1;
                // a refused size holds the page with its mark (each box's check clears the others' marks first)
                Next(wizard);
                // The error provider is private, so it is read by reflection; a size of 10 is
                // below the 20MB minimum.
                Assert.Equal("At least 20MB required.", ((DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider)typeof(AppAttachWizard)
                    .GetField("dxErrorProvider", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(form)).GetError(size));
                size.Text = "30";
                // With 30 accepted, Next goes straight to the completion page without passing a
                // summary page.
                Next(wizard);
                Assert.Equal("completionWizardPage", wizard.SelectedPage.Name);
                WaitFor(() => Ui.WizardButton(wizard, "&Finish").Enabled);
            }

            // The request is matched by its target folder; the size comes back as "30MB", built
            // from the "30" typed in.
            var request = AFAsyncCommand.HostRequests.OfType<AppAttachData>().Single(a => a.TargetPath == target);
            Assert.Equal(("30MB", "Notepad", AppAttachType.VHDX), (request.ImageSize, request.RootDirectoryName, request.TargetType));
        }
    }
}
