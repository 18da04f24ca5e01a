using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Control.PatchControls;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Model.MobileTestingDataModelCode;
using AdminStudio.SCCM.Service;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using Xunit;

namespace AdminStudio.Tests
{
    public class MiscJobTests : IDisposable
    {
        readonly string _catalog = Path.GetTempFileName();
        readonly ClientDataLayer _cdl;

        public MiscJobTests()
        {
            _cdl = new ClientDataLayer("Data Source=" + _catalog);
        }

        public void Dispose()
        {
            File.Delete(_catalog);
        }

        ASCMPackage AddPackage(string product, string manufacturer)
        {
            ASCMPackage package = _cdl.CreateObject<ASCMPackage>();
            package.ProductName = product;
            package.Manufacturer = manufacturer;
            package.FileName = product + ".msi";
            package.Save();
            return package;
        }

        [Fact]
        public void UtilityToolLauncherStartsTheToolOfTheCatalogRow()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
            string script = Path.Combine(folder, "j09tool.sh");
            string output = Path.Combine(Path.GetTempPath(), "j09tool.out");
            File.Delete(output);
            File.WriteAllText(script, "#!/bin/sh\necho ran > " + output + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            _cdl.Execute(session => session.ExecuteNonQuery("INSERT INTO wftblTools (ToolID, ExeLocation, ToolName) VALUES (99, '[InstallLocation]/j09tool.sh', 'Tool');"));
            try
            {
                ApplicationManagerControlFactory.UtilityToolLauncher(_cdl.ConnectionString, 99);

                for (int i = 0; i < 50 && !File.Exists(output); i++)
                    Thread.Sleep(100);
                Assert.Equal("ran", File.ReadAllText(output).Trim());
            }
            finally
            {
                File.Delete(script);
                File.Delete(output);
            }
        }

        [Fact]
        public void WelrotecSearchFindsThePackagesOfTheGroupAndItsSubGroupsByPublisher()
        {
            _cdl.Execute(session => session.ExecuteNonQuery("INSERT INTO cstblGroups VALUES (7, 'Tools'), (9, 'Editors');"
                + " INSERT INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) VALUES (9, 7);"));
            foreach (var p in new[] { ("Notepad++", "Don Ho", 9), ("7-Zip", "Igor Pavlov", 7), ("WinZip", "Don Ho Inc", 8) })
            {
                ASCMApplication application = _cdl.CreateObject<ASCMApplication>();
                application.GroupID = p.Item3;
                ASCMDeploymentType deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
                deploymentType.Package = AddPackage(p.Item1, p.Item2);
                application.DeploymentTypes.Add(deploymentType);
                application.Save();
            }

            Form form = (Form)WelrotecApplicationSearchFactory.CreateApplicationSearchControl(_cdl.ConnectionString, 7);
            List<ASCMPackage> found = null;
            Ui.Drive(form, ("WelrotecApplicationSearchControl", f =>
            {
                Ui.Find<TextEdit>(f, "teSearch").Text = "don ho";
                Ui.Click(Ui.Find<Button>(f, "btnSearch"));
                found = ((IEnumerable<ASCMPackage>)Ui.Find<DevExpress.XtraGrid.GridControl>(f, "gcPackages").DataSource).ToList();
                f.Close();
            }));

            Assert.Equal(new[] { "Notepad++" }, found.Select(p => p.ProductName));
        }

        [Fact]
        public void SoftwareTagRegIdIsRefusedWhenInvalidAndSavedDirtyWhenValid()
        {
            ASCMPackage package = AddPackage("Editor", "Acme");
            ASCMSoftwareTag tag = _cdl.CreateObject<ASCMSoftwareTag>();
            tag.Package = package;
            tag.ProductTitle = "Editor";
            tag.ProductVersion = "1.0";
            tag.SwCreatorRegId = "unknown";
            tag.Save();

            SoftwareTagsControl control = new SoftwareTagsControl();
            control.Create(_cdl, package.RowID);
            PropertyGridControl grid = control.Controls.Find("xtraTabControl1", true).Single().Controls.Cast<System.Windows.Forms.Control>()
                .SelectMany(page => page.Controls.OfType<PropertyGridControl>()).Single();
            Assert.False(control.UpdateSoftTags.Enabled);

            // as the grid does when the user types into the RegID row and presses Enter: its row writes the value
            Action<string> edit = value =>
            {
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null)
                    root = root.Parent;
                GridItem row = Flatten(root).First(i => i.PropertyDescriptor?.Name == "SwCreatorRegId");
                grid.SelectedGridItem = row;
                row.PropertyDescriptor.SetValue(grid.SelectedObject, value);
            };
            GridItem tagRoot = grid.SelectedGridItem;
            while (tagRoot.Parent != null)
                tagRoot = tagRoot.Parent;
            // the rows in the order the control sets
            Assert.Equal(new[] { "SwEntitlementRequired", "ProductTitle", "ProductVersion", "SwUniqueId", "TagCreatorName", "TagCreatorRegId",
                "SwCreatorName", "SwCreatorRegId", "SwLicensorName", "SwLicensorRegId" }, Flatten(tagRoot).Skip(1).Select(i => i.PropertyDescriptor.Name));
            Ui.Answer(() => edit("regid.2020-13.com.x"), ("MessageBoxForm", f => f.Close()));
            Assert.False(control.UpdateSoftTags.Enabled);
            ASCMSoftwareTag saved = new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMSoftwareTag>().Single();
            Assert.Equal("unknown", saved.SwCreatorRegId);
            Assert.False(saved.DirtyRecord);

            edit("regid.2020-01.com.example");
            Assert.True(control.UpdateSoftTags.Enabled);
            saved = new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMSoftwareTag>().Single();
            Assert.Equal("regid.2020-01.com.example", saved.SwCreatorRegId);
            Assert.True(saved.DirtyRecord);
        }

        static IEnumerable<GridItem> Flatten(GridItem item)
        {
            return new[] { item }.Concat(item.GridItems.Cast<GridItem>().SelectMany(Flatten));
        }

        [Fact]
        public void EnterprisePolicyViewShowsThePolicyFromTheStoredProcedure()
        {
            ASCMMobileEnterprisePolicy policy = _cdl.CreateObject<ASCMMobileEnterprisePolicy>();
            ASCMFeature feature = _cdl.CreateObject<ASCMFeature>();
            feature.FeatureName = "Camera";
            feature.FeatureListValue = "false";
            policy.Features.Add(feature);
            policy.Save();

            EnterprisePolicyViewControl view = new EnterprisePolicyViewControl(_cdl.ConnectionString);
            view.LoadEnterprisePolicy(policy.Oid, "iOS Baseline");

            Assert.Equal("iOS Baseline", view.Controls.Find("labelProductName", true).Single().Text);
            // the host's EP import plug-in view lays out the features; those the policy does not set show "Not Set"
            DataTable rows = (DataTable)Ui.Find<DevExpress.XtraGrid.GridControl>(view, "gcFeatures").DataSource;
            Assert.Equal("Camera|Camera|false", string.Join("|", rows.Select("Name = 'Camera'").Single().ItemArray));
            Assert.Equal("Not Set", rows.Select("Name = 'Cloud backup'").Single()["Value"]);
        }

        [Fact]
        public void WsusPatchWizardSavesThePatchPropertiesForThePackage()
        {
            ASCMPackage package = AddPackage("Editor", "Acme");
            ASPatchService.ConnectionString = _cdl.ConnectionString;
            new ASPatchService().SavePatch(new PatchDataContext(AddPackage("Editor 1", "Acme").RowID) { PropertyValueMap = new Dictionary<string, string> { ["Title"] = "Editor Fix 1" } });

            string output = null;
            Ui.Drive(new WsusPatchWizard(package.RowID), (nameof(WsusPatchWizard), f =>
            {
                Ui.Find<TextEdit>(f, "editTitle").Text = "Editor Fix";
                Ui.Find<TextEdit>(f, "editVendor").Text = "Acme";
                Ui.Find<TextEdit>(f, "editProduct").Text = "Editor";
                Ui.Find<TextEdit>(f, "editDescription").Text = "Fixes the editor";
                Ui.Find<TextEdit>(f, "editSuccessReturnCodes").Text = "1,30,abc";
                Ui.Find<TextEdit>(f, "editSuccessPendingReturnCodes").Text = "3010";
                var wizard = Ui.Find<DevExpress.XtraWizard.WizardControl>(f, "wsusPatchWizardControl");
                Button next = Ui.WizardButton(wizard, "&Next >");
                Button back = Ui.WizardButton(wizard, "< &Back");
                // a page that does not validate is not left (the More info URL is required, the return codes are not numbers)
                Ui.Click(next);
                Assert.Equal("pgWsusPatchProperties", wizard.SelectedPage.Name);
                Ui.Find<TextEdit>(f, "editMoreInfoUrl").Text = "https://acme.example/fix";
                Ui.Click(next);
                Ui.Click(back);
                Assert.Equal("pgWsusPatchBinaryProperties", wizard.SelectedPage.Name);
                Ui.Find<TextEdit>(f, "editSuccessReturnCodes").Text = "0";
                Ui.Click(back);
                Assert.Equal("pgWsusPatchProperties", wizard.SelectedPage.Name);
                Assert.True(next.Enabled);
                for (int i = 0; i < 10 && wizard.SelectedPage.Name != "pgCreatingtheWSUSPatch"; i++)
                {
                    // the earlier patch is superseded: its Select check box is ticked
                    if (wizard.SelectedPage.Name == "pgSupersedence")
                        ((DataGridViewCheckBoxCell)Ui.All(wizard.SelectedPage).OfType<DataGridView>().Single().Rows[0].Cells[0]).Value = true;
                    Ui.Click(next);
                }
                output = Ui.Find<RichTextBox>(f, "richTxtBoxOutput").Text;
                f.Close();
            }));

            Assert.Contains("Adding Patch Properties", output);
            Dictionary<string, string> details = new ASPatchService().GetPatchDetails(package.RowID, false);
            Assert.Equal("Editor Fix", details["Title"]);
            Assert.Equal("3010", details["SuccessPendingReturnCodes"]);
            Assert.True(new ASPatchService().GetAllSupersedencePatches(package.RowID).Single().Selected);
        }
    }
}
