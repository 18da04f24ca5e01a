/*
 * Tests dialogs and wizards that need outside services. The Welrotec identifier dialog depends on
 * the FLEXNET_SERVER environment variable. The supersedence and dependency wizards connect to a
 * ConfigMgrSite that AddSite builds and registers. Dispose removes the site, clears the variable
 * and deletes the catalog file. ReadMessage runs an action and returns the text of the message box
 * it raised.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.Common;
using AdminStudio.DataLayer;
using AdminStudio.ESB.Integration;
using AdminStudio.ESBIntegration;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Integrator;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using DevExpress.XtraGrid;
using DevExpress.XtraWizard;
using DevExpress.XtraEditors;
using Xunit;

namespace AdminStudio.Tests
{
    public class RemoteTests : IDisposable
    {
        readonly string _catalog = Path.GetTempFileName();
        /// <summary>
        /// Set by AddSite; stays null in the test that does not call it, and is still passed to
        /// ConfigMgrSite.Remove.
        /// </summary>
        ConfigMgrSite _site;

        public void Dispose()
        {
            ConfigMgrSite.Remove(_site);
            Environment.SetEnvironmentVariable("FLEXNET_SERVER", null);
            File.Delete(_catalog);
        }

        // Runs the action and returns the text of the message box it shows (answered with OK).
        private static string ReadMessage(Action action)
        {
            string message = null;
            // The box is answered by setting DialogResult to OK after its text is captured.
            Ui.Answer(action, ("MessageBoxForm", box => { message = Ui.MessageText(box); box.DialogResult = DialogResult.OK; }));
            return message;
        }

        // A reachable ConfigMgr site cm01/P01 with application 7 and its deployment types (id, name, is latest).
        private void AddSite(string user, string password, string application, params (int, string, bool)[] deploymentTypes)
        {
            // The user and password are what the wizards must enter to connect. The dependency
            // test passes null for both and ticks the NT credentials box instead.
            _site = new ConfigMgrSite("cm01", "P01", user, password);
            // Deployment types link to the application through AppModelName. An id of 8 becomes
            // ScopeId_1/DeploymentType_8, which the wizards report as "DeploymentType_8".
            _site.AddInstance("SMS_Application", new Dictionary<string, object> { ["ModelName"] = "ScopeId_1/Application_7", ["IsLatest"] = true, ["LocalizedDisplayName"] = application });
            foreach (var (id, name, latest) in deploymentTypes)
                _site.AddInstance("SMS_DeploymentType", new Dictionary<string, object> { ["ModelName"] = "ScopeId_1/DeploymentType_" + id, ["AppModelName"] = "ScopeId_1/Application_7", ["IsLatest"] = latest, ["LocalizedDisplayName"] = name });
            ConfigMgrSite.Add(_site);
        }

        [Fact]
        public void WelrotecIdentifierIsRefusedWhileFlexNetIsUnreachableAndCreatedWhenReachable()
        {
            var cdl = new ClientDataLayer("Data Source=" + _catalog);
            var application = new ApplicationDetails { ProductName = "Editor", Version = "2.0", Publisher = "Acme" };
            string message = null;
            var dialog = new WelrotecIdentifierCreateDialog(cdl, application);
            // With FLEXNET_SERVER unset, Create shows UnreachableMessage, the dialog ends with
            // Cancel and no identifier is kept.
            Assert.Equal(DialogResult.Cancel, Ui.Drive(dialog, (nameof(WelrotecIdentifierCreateDialog), f => message = ReadMessage(() => Ui.Click(f, "btnCreate")))));
            Assert.Equal(IntegrationService.UnreachableMessage, message);
            Assert.Null(dialog.GetFID());

            // Once the variable is set the server is reachable. The classifications the box offers
            // come after the server name in the value.
            Environment.SetEnvironmentVariable("FLEXNET_SERVER", "fnms01;Freeware;Commercial");
            dialog = new WelrotecIdentifierCreateDialog(cdl, application);
            Assert.Equal(DialogResult.OK, Ui.Drive(dialog, (nameof(WelrotecIdentifierCreateDialog), f =>
            {
                var classifications = Ui.Find<ComboBoxEdit>(f, "cmbSoftwareClassifications");
                classifications.Focus(); // entering the box loads the classifications
                // Index 1 is stored as ClassificationID 2, as the last assertion shows.
                classifications.SelectedIndex = 1;
                message = ReadMessage(() => Ui.Click(f, "btnCreate"));
            })));
            Assert.Equal("A new local application with the Welrotec Identifier (LOCAL-1) is created successfully.", message);
            Assert.Equal("LOCAL-1", dialog.GetFID());
            // The record in FlexNetManagerServer.Current holds the product, the publisher, the
            // classification and the new identifier.
            Assert.Equal(new[] { "Editor|Acme|2|LOCAL-1" }, FlexNetManagerServer.Current.Applications.Select(a => $"{a.NormalizedProductName}|{a.Publisher}|{a.ClassificationID}|{a.WelrotecID}"));
        }

        [Fact]
        public void SupersedenceWizardListsTheConfigMgrSiteDeploymentTypesOnceConnected()
        {
            AddSite("admin", "secret", "Editor", (8, "Editor MSI", true), (9, "Editor MSI (old)", false));
            var cdl = new ClientDataLayer("Data Source=" + _catalog);
            using (var wizard = new SupersedenceWizardForm(cdl.FindObjects<ASCMSupercedence>(), cdl))
            {
                wizard.Show();
                var control = Ui.Find<WizardControl>(wizard, "wcSupersedence");
                control.SetNextPage();
                // The server is typed as "CM01" while the site was added as "cm01", and the
                // connection still succeeds once the password is right.
                Ui.Find<TextEdit>(wizard, "tbSccmServer").Text = "CM01";
                Ui.Find<TextEdit>(wizard, "tbSccmSiteCode").Text = "P01";
                Ui.Find<TextEdit>(wizard, "tbSccmUsername").Text = "admin";
                var password = Ui.Find<TextEdit>(wizard, "tbSccmPassword");
                password.Text = "wrong";
                // A wrong password makes SetNextPage show this message instead of moving to the
                // list.
                Assert.Equal("Could not connect to the ConfigMgr site server. Check the server name, the site code and the credentials.", ReadMessage(control.SetNextPage));

                password.Text = "secret";
                control.SetNextPage();
                // Only deployment type 8 is listed, because 9 was added with IsLatest false.
                ASCMDeploymentTypeForUI editor = Assert.Single((BindingList<ASCMDeploymentTypeForUI>)Ui.Find<GridControl>(wizard, "gcSccmSupersedence").DataSource);
                Assert.Equal("Editor - Editor MSI", editor.Application + " - " + editor.Name);
                editor.Selected = true;
                control.SetNextPage();
                Ui.WizardButton(control, "&Finish").PerformClick();
                Assert.Equal(PackageSource.ConfigMgr, wizard.Source);
                // The supersedence wizard reports PackageSource.ConfigMgr and the selected
                // deployment type's id.
                Assert.Equal("DeploymentType_8", Assert.Single(wizard.SelectedDeploymentTypesForUI).SccmDeploymentID);
            }
        }

        [Fact]
        public void DependencyWizardOffersTheConfigMgrDeploymentTypesNotYetInTheChosenGroup()
        {
            AddSite(null, null, "Runtimes", (8, "VC++ 2015", true), (10, ".NET 4.8", true));
            var cdl = new ClientDataLayer("Data Source=" + _catalog);
            var editor = cdl.CreateObject<ASCMDeploymentType>();
            editor.Name = "Editor";
            editor.Type = "MSI";
            editor.Save();
            var group = new ASCMDependencyGroup(editor.Session) { GroupName = "Runtimes", DeploymentType = editor };
            group.Save();
            // DeploymentType_8 is already in group Runtimes, so only 10 is left to offer.
            new ASCMDependency(editor.Session) { DeploymentType = editor, DependencyGroup = group, DependencyID = "DeploymentType_8", Source = PackageSource.SCCM }.Save();

            using (var wizard = new DependencyWizardForm(editor, cdl))
            {
                wizard.Show();
                var control = Ui.Find<WizardControl>(wizard, "wcDependency");
                // Index 1 leads to the site server page, where the NT credentials box replaces
                // user name and password.
                Ui.Find<RadioGroup>(wizard, "rgDependencyType").SelectedIndex = 1;
                control.SetNextPage();
                Ui.Find<TextEdit>(wizard, "tbSccmServer").Text = "cm01";
                Ui.Find<TextEdit>(wizard, "tbSccmSiteCode").Text = "P01";
                Ui.Find<CheckEdit>(wizard, "chkSccmUseNTCredentials").Checked = true;
                control.SetNextPage();
                // Index 0 is the Runtimes group, as the GroupName checked after Finish shows.
                Ui.Find<ComboBoxEdit>(wizard, "cbSCCMGroup").SelectedIndex = 0;
                ASCMDeploymentTypeForUI dotNet = Assert.Single((BindingList<ASCMDeploymentTypeForUI>)Ui.Find<GridControl>(wizard, "gcSccmDependency").DataSource);
                Assert.Equal("Runtimes - .NET 4.8", dotNet.Application + " - " + dotNet.Name);
                dotNet.Selected = true;
                control.SetNextPage();
                string summary = Ui.Find<LabelControl>(wizard, "labelConfirmationMessage").Text;
                Assert.Contains("Dependency Added to: Editor - MSI", summary);
                Assert.Contains("Selected Dependency Group : Runtimes", summary);
                Ui.WizardButton(control, "&Finish").PerformClick();
                // This wizard reports its source as PackageSource.SCCM, unlike the ConfigMgr
                // source of the supersedence wizard.
                Assert.Equal(new[] { "Runtimes", "SCCM", "DeploymentType_10" }, new[] { wizard.GroupName, wizard.Source.ToString(), Assert.Single(wizard.SelectedDeploymentTypesForUI).SccmDeploymentID });
            }
        }
    }
}
