using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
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
    public class RemoteTests
    {
        /// <summary>Runs the action and returns the text of the message box it shows (closing the box).</summary>
        private static string ReadMessage(Action action)
        {
            string message = null;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    timer.Stop();
                    message = Ui.MessageText(box);
                    box.Close();
                }
            };
            timer.Start();
            action();
            timer.Stop();
            return message;
        }

        [Fact]
        public void WelrotecIdentifierIsRefusedWhileFlexNetIsUnreachableAndCreatedWhenReachable()
        {
            string catalog = Path.GetTempFileName();
            try
            {
                var application = new ApplicationDetails { ProductName = "Editor", Version = "2.0", Publisher = "Acme" };
                using (var dialog = new WelrotecIdentifierCreateDialog(new ClientDataLayer("Data Source=" + catalog), application))
                {
                    dialog.Show();
                    var create = (SimpleButton)dialog.Controls.Find("btnCreate", true)[0];

                    Environment.SetEnvironmentVariable("FLEXNET_SERVER", null);
                    Assert.Equal(IntegrationService.UnreachableMessage, ReadMessage(create.PerformClick));
                    Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                    Assert.Null(dialog.GetFID());

                    Environment.SetEnvironmentVariable("FLEXNET_SERVER", "fnms01;Freeware;Commercial");
                    var classifications = (ComboBoxEdit)dialog.Controls.Find("cmbSoftwareClassifications", true)[0];
                    classifications.Focus();
                    classifications.SelectedIndex = 1;
                    Assert.Equal("A new local application with the Welrotec Identifier (LOCAL-1) is created successfully.", ReadMessage(create.PerformClick));
                    Assert.Equal("LOCAL-1", dialog.GetFID());
                    Assert.Equal(new[] { "Editor|Acme|2|LOCAL-1" }, FlexNetManagerServer.Current.Applications.Select(a => $"{a.NormalizedProductName}|{a.Publisher}|{a.ClassificationID}|{a.WelrotecID}"));
                }
            }
            finally
            {
                Environment.SetEnvironmentVariable("FLEXNET_SERVER", null);
                File.Delete(catalog);
            }
        }

        [Fact]
        public void SupersedenceWizardListsTheConfigMgrSiteDeploymentTypesOnceConnected()
        {
            string catalog = Path.GetTempFileName();
            var site = new ConfigMgrSite("cm01", "P01", "admin", "secret");
            site.AddInstance("SMS_Application", new Dictionary<string, object> { ["ModelName"] = "ScopeId_1/Application_7", ["IsLatest"] = true, ["LocalizedDisplayName"] = "Editor" });
            site.AddInstance("SMS_DeploymentType", new Dictionary<string, object> { ["ModelName"] = "ScopeId_1/DeploymentType_8", ["AppModelName"] = "ScopeId_1/Application_7", ["IsLatest"] = true, ["LocalizedDisplayName"] = "Editor MSI" });
            site.AddInstance("SMS_DeploymentType", new Dictionary<string, object> { ["ModelName"] = "ScopeId_1/DeploymentType_9", ["AppModelName"] = "ScopeId_1/Application_7", ["IsLatest"] = false, ["LocalizedDisplayName"] = "Editor MSI (old)" });
            ConfigMgrSite.Add(site);
            try
            {
                var cdl = new ClientDataLayer("Data Source=" + catalog);
                using (var wizard = new SupersedenceWizardForm(cdl.FindObjects<ASCMSupercedence>(), cdl))
                {
                    wizard.Show();
                    var control = (WizardControl)wizard.Controls.Find("wcSupersedence", true)[0];
                    control.SetNextPage();
                    wizard.Controls.Find("tbSccmServer", true)[0].Text = "CM01";
                    wizard.Controls.Find("tbSccmSiteCode", true)[0].Text = "P01";
                    wizard.Controls.Find("tbSccmUsername", true)[0].Text = "admin";
                    wizard.Controls.Find("tbSccmPassword", true)[0].Text = "wrong";
                    Assert.Equal("Could not connect to the ConfigMgr site server. Check the server name, the site code and the credentials.", ReadMessage(control.SetNextPage));

                    wizard.Controls.Find("tbSccmPassword", true)[0].Text = "secret";
                    control.SetNextPage();
                    var listed = (BindingList<ASCMDeploymentTypeForUI>)((GridControl)wizard.Controls.Find("gcSccmSupersedence", true)[0]).DataSource;
                    ASCMDeploymentTypeForUI editor = Assert.Single(listed);
                    Assert.Equal("Editor - Editor MSI", editor.Application + " - " + editor.Name);
                    editor.Selected = true;
                    control.SetNextPage();
                    Ui.WizardButton(control, "&Finish").PerformClick();
                    Assert.Equal(PackageSource.ConfigMgr, wizard.Source);
                    Assert.Equal("DeploymentType_8", Assert.Single(wizard.SelectedDeploymentTypesForUI).SccmDeploymentID);
                }
            }
            finally
            {
                ConfigMgrSite.Remove(site);
                File.Delete(catalog);
            }
        }

        [Fact]
        public void DependencyWizardOffersTheConfigMgrDeploymentTypesNotYetInTheChosenGroup()
        {
            string catalog = Path.GetTempFileName();
            var site = new ConfigMgrSite("cm01", "P01", null, null);
            site.AddInstance("SMS_Application", new Dictionary<string, object> { ["ModelName"] = "ScopeId_1/Application_7", ["IsLatest"] = true, ["LocalizedDisplayName"] = "Runtimes" });
            foreach (var deploymentType in new[] { "8|VC++ 2015", "10|.NET 4.8" })
            {
                site.AddInstance("SMS_DeploymentType", new Dictionary<string, object> { ["ModelName"] = "ScopeId_1/DeploymentType_" + deploymentType.Split('|')[0], ["AppModelName"] = "ScopeId_1/Application_7", ["IsLatest"] = true, ["LocalizedDisplayName"] = deploymentType.Split('|')[1] });
            }
            ConfigMgrSite.Add(site);
            try
            {
                var cdl = new ClientDataLayer("Data Source=" + catalog);
                ASCMDeploymentType editor = cdl.CreateObject<ASCMDeploymentType>();
                editor.Name = "Editor";
                editor.Type = "MSI";
                editor.Save();
                var group = new ASCMDependencyGroup(editor.Session) { GroupName = "Runtimes", DeploymentType = editor };
                group.Save();
                new ASCMDependency(editor.Session) { DeploymentType = editor, DependencyGroup = group, DependencyID = "DeploymentType_8", Source = PackageSource.SCCM }.Save();

                using (var wizard = new DependencyWizardForm(editor, cdl))
                {
                    wizard.Show();
                    var control = (WizardControl)wizard.Controls.Find("wcDependency", true)[0];
                    ((RadioGroup)wizard.Controls.Find("rgDependencyType", true)[0]).SelectedIndex = 1;
                    control.SetNextPage();
                    wizard.Controls.Find("tbSccmServer", true)[0].Text = "cm01";
                    wizard.Controls.Find("tbSccmSiteCode", true)[0].Text = "P01";
                    ((CheckEdit)wizard.Controls.Find("chkSccmUseNTCredentials", true)[0]).Checked = true;
                    control.SetNextPage();
                    ((ComboBoxEdit)wizard.Controls.Find("cbSCCMGroup", true)[0]).SelectedIndex = 0;
                    var offered = (BindingList<ASCMDeploymentTypeForUI>)((GridControl)wizard.Controls.Find("gcSccmDependency", true)[0]).DataSource;
                    ASCMDeploymentTypeForUI dotNet = Assert.Single(offered);
                    Assert.Equal("Runtimes - .NET 4.8", dotNet.Application + " - " + dotNet.Name);
                    dotNet.Selected = true;
                    control.SetNextPage();
                    string summary = wizard.Controls.Find("labelConfirmationMessage", true)[0].Text;
                    Assert.Contains("Dependency Added to: Editor - MSI", summary);
                    Assert.Contains("Selected Dependency Group : Runtimes", summary);
                    Ui.WizardButton(control, "&Finish").PerformClick();
                    Assert.Equal(new[] { "Runtimes", "SCCM", "DeploymentType_10" }, new[] { wizard.GroupName, wizard.Source.ToString(), Assert.Single(wizard.SelectedDeploymentTypesForUI).SccmDeploymentID });
                }
            }
            finally
            {
                ConfigMgrSite.Remove(site);
                File.Delete(catalog);
            }
        }
    }
}
