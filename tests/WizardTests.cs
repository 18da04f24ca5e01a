using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using AdminStudio.ApplicationFramework.Services.AsynchronousRequests.Repository.Package;
using AdminStudio.ApplicationFramework.Shared.Enumerations;
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.DataLayer;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider.Reg;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Control.AppAttach;
using AdminStudio.SCCM.Model;
using AdminStudio.Services.Client;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraWizard;
using Xunit;

namespace AdminStudio.Tests
{
    public class WizardTests : IDisposable
    {
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "wizard-" + Guid.NewGuid().ToString("N"));
        private readonly string _catalog;

        public WizardTests()
        {
            Directory.CreateDirectory(_dir);
            _catalog = "Data Source=" + Path.Combine(_dir, "catalog.db");
        }

        public void Dispose()
        {
            Directory.Delete(_dir, true);
        }

        // Pumps the form's messages until the condition holds (the wizards answer the host's jobs through Invoke).
        private static void WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(60));
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        private ImportWizard StartImport()
        {
            new ClientDataLayer(_catalog).Execute(unitOfWork => unitOfWork.ExecuteNonQuery("INSERT OR IGNORE INTO cstblGroups (GroupCode, GroupName) VALUES (1, 'Applications'), (2, 'Office');"
                + " INSERT OR IGNORE INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) VALUES (2, 1);"));
            var form = new ImportWizard(_catalog, 2);
            form.Show();
            ((RadioButton)form.Controls.Find("rdoBtnFile", true)[0]).Checked = true;
            return form;
        }

        [Fact]
        public void ImportWizardHandsASingleFileToTheHostAndReportsItImported()
        {
            string file = Path.Combine(_dir, "notepad.msi");
            File.WriteAllText(file, string.Empty);
            RegHelper.regUserSftISASCSMain.DeleteValue("ImportWizardPackageType", false);
            using (var form = StartImport())
            {
                var wizard = (WizardControl)form.Controls.Find("importWizardControl", true)[0];
                Ui.WizardButton(wizard, "&Next >").PerformClick();
                // with no type remembered, the first type is selected and Next goes on
                var types = (ImageListBoxControl)form.Controls.Find("listBoxTypes", true)[0];
                Assert.Equal(0, types.SelectedIndex);
                Assert.True(Ui.WizardButton(wizard, "&Next >").Enabled);
                types.SelectedIndex = types.Items.Cast<ImageListBoxItem>().ToList().FindIndex(i => i.Description == "Windows Installer Package");
                Ui.WizardButton(wizard, "&Next >").PerformClick();
                Assert.Equal("pgFileSelection", wizard.SelectedPage.Name);
                form.Controls.Find("txtBoxFileSelection", true)[0].Text = file;
                Ui.WizardButton(wizard, "&Next >").PerformClick();
                Assert.Equal("pgGroupSelection", wizard.SelectedPage.Name);
                Ui.WizardButton(wizard, "&Next >").PerformClick();
                Assert.Equal("pgSummary", wizard.SelectedPage.Name);
                Assert.Matches(@"will be available in\s+Office", form.Controls.Find("rtxtBoxSummary", true)[0].Text);
                Ui.WizardButton(wizard, "&Next >").PerformClick();
                WaitFor(() => Ui.WizardButton(wizard, "&Finish").Enabled);

                Assert.Equal("Office", AFAsyncCommand.HostRequests.OfType<ImportRequest>().Single(r => r.Source == file).GroupPath);
                Assert.Equal($"Import of {file} to Office requested.", form.Controls.Find("txtBoxOutput", true)[0].Text.Trim());
                Assert.Equal("1 packages done, 0 remaining", form.Controls.Find("label2", true)[0].Text);
            }
        }

        [Fact]
        public void EvaluationRefusesASecondImportIntoACatalogHoldingAPackage()
        {
            new ClientDataLayer(_catalog).Execute(unitOfWork => unitOfWork.ExecuteNonQuery("INSERT INTO ASCMPackage (FileName) VALUES ('notepad.msi')"));
            using (var form = StartImport())
            {
                var wizard = (WizardControl)form.Controls.Find("importWizardControl", true)[0];
                Assert.False(Ui.WizardButton(wizard, "&Next >").Enabled);
                Ui.WizardButton(wizard, "&Next >").PerformClick();
                Assert.Equal("pgSourceSelection", wizard.SelectedPage.Name);
                Assert.StartsWith("You can only select one package file in the Evaluation version of AdminStudio (0 left).", form.Controls.Find("EvalRestrictionLinkLabelControl", true)[0].Text);
            }
        }

        [Fact]
        public void PackageFeedPageListsTheFeedsPackagesInTheEvaluation()
        {
            File.WriteAllText(Path.Combine(_dir, "packages.json"), "[{ \"PackageFeedId\": 101, \"ProductName\": \"7-Zip\", \"Version\": \"23.01\", \"Platform\": \"x64\" }]");
            Environment.SetEnvironmentVariable("PACKAGE_FEED", _dir);
            try
            {
                using (var form = StartImport())
                {
                    ((RadioButton)form.Controls.Find("rdoBtnPackageFeed", true)[0]).Checked = true;
                    var wizard = (WizardControl)form.Controls.Find("importWizardControl", true)[0];
                    Ui.WizardButton(wizard, "&Next >").PerformClick();
                    Assert.Equal("pgSearchPackageFeed", wizard.SelectedPage.Name);
                    var listed = (IEnumerable<ASPackageFeedViewModel>)((DevExpress.XtraGrid.GridControl)form.Controls.Find("gridControlPackageFeed", true)[0]).DataSource;
                    Assert.Equal("101 7-Zip 23.01 x64", string.Join(", ", listed.Select(p => $"{p.PackageFeedId} {p.ProductName} {p.Version} {p.Platform}")));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("PACKAGE_FEED", null);
            }
        }

        [Fact]
        public void AppAttachWizardSkipsTheSummaryItHidesAndHandsTheImageRequestToTheHost()
        {
            string target = Path.Combine(_dir, "images");
            Directory.CreateDirectory(target);
            using (var form = new AppAttachWizard(_catalog, 3))
            {
                form.Show();
                var wizard = (WizardControl)form.Controls.Find("wizardControlAppAttach", true)[0];
                form.Controls.Find("textBoxRootDirectory", true)[0].Text = "Notepad";
                form.Controls.Find("textEditImageSize", true)[0].Text = "30";
                form.Controls.Find("buttonBrowseDialog", true)[0].Text = target;
                ((ComboBoxEdit)form.Controls.Find("comboBoxEditImageType", true)[0]).SelectedIndex = 1;
                Ui.WizardButton(wizard, "&Next >").PerformClick();
                Assert.Equal("completionWizardPage", wizard.SelectedPage.Name);
                WaitFor(() => Ui.WizardButton(wizard, "&Finish").Enabled);
            }

            AppAttachData request = AFAsyncCommand.HostRequests.OfType<AppAttachData>().Single(a => a.TargetPath == target);
            Assert.Equal("30MB", request.ImageSize);
            Assert.Equal("Notepad", request.RootDirectoryName);
            Assert.Equal(AppAttachType.VHDX, request.TargetType);
        }

        [Fact]
        public void DistributionWizardPublishesACatalogPackageToTheWorkspaceOneGroup()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var server = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AirWatchServer.exe");
            bool mono = Type.GetType("Mono.Runtime") != null;
            var received = new List<string>();
            var process = Process.Start(new ProcessStartInfo(mono ? "mono" : server, $"{(mono ? "\"" + server + "\" " : "")}{port} TENANT admin secret Global Acme")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            process.OutputDataReceived += (sender, e) => { lock (received) received.Add(e.Data ?? string.Empty); };
            process.BeginOutputReadLine();
            try
            {
                var framework = new ApplicationFrameworkInterface(_catalog);
                var connectionXml = Path.Combine(_dir, "connection.xml");
                File.WriteAllText(connectionXml, File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "AirWatch", "connection.xml"))
                    .Replace("SERVER", "http://127.0.0.1:" + port));
                WaitFor(() => { lock (received) return received.Count > 0; });
                framework.ImportSysConnection(connectionXml);
                int packageId = new ClientDataLayer(_catalog).ExecuteInTransaction(unitOfWork =>
                {
                    unitOfWork.ExecuteNonQuery("INSERT INTO cstblGroups (GroupCode, GroupName) VALUES (1, 'Applications'), (2, 'Acme App');"
                        + " INSERT INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) VALUES (2, 1);");
                    var application = new ASCMApplication(unitOfWork) { GroupID = 2 };
                    var package = new ASCMPackage(unitOfWork) { DisplayedProductName = "Acme App", Flags = PackageType.APKDeepLink };
                    new ASCMDeploymentType(unitOfWork) { Name = "Acme App", Package = package, Application = application };
                    new ASCMPackageData(unitOfWork) { PkgRowID_ = package, EntityKey = "ProductCode", EntityValue = "com.acme.app" };
                    return package;
                }).RowID;
                framework.GenerateCustomPluginData(packageId);

                using (var form = new DistributionWizard(_catalog, 2))
                {
                    form.Show();
                    var wizard = (WizardControl)form.Controls.Find("wcDistributionWizard", true)[0];
                    Assert.Equal("Workspace ONE", form.Controls.Find("cmbBoxNames", true)[0].Text);
                    Ui.WizardButton(wizard, "&Next >").PerformClick();
                    Assert.Equal("pgSourceApps", wizard.SelectedPage.Name);
                    Ui.WizardButton(wizard, "&Next >").PerformClick();
                    WaitFor(() => wizard.SelectedPage.Name == "pgDestinationGroup");
                    var groups = (TreeView)form.Controls.Find("treeViewDeploySysGroups", true)[0];
                    groups.SelectedNode = groups.Nodes.Cast<TreeNode>().Single(n => n.Text == "Acme");
                    Ui.WizardButton(wizard, "&Next >").PerformClick();
                    Assert.Contains("Acme App", form.Controls.Find("rtxtBoxSummary", true)[0].Text);
                    Ui.WizardButton(wizard, "&Next >").PerformClick();
                    WaitFor(() => form.Controls.Find("label2", true)[0].Text == "1 applications done, 0 remaining");
                    lock (received)
                    {
                        Assert.Contains(received, line => line.StartsWith("POST /api/mam/apps/public 200") && line.Contains("<BundleId>com.acme.app</BundleId>") && line.Contains("<LocationGroupId>2</LocationGroupId>"));
                    }
                }
            }
            finally
            {
                process.Kill();
                process.WaitForExit();
            }
        }
    }
}
