using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.DataLayer;
using AdminStudio.PackageFeedCustomization;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Control.MsixSigning.PfxCertificateInfo;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Patterns;
using AdminStudio.Utilities.Provider;
using AdminStudio.Utilities.Provider.Reg;
using AdminStudio.Utilities.Provider.XML;
using AirWatchPlugin;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Xunit;

// WinForms on Mono (libgdiplus) is not safe to use from several threads at once: test classes run one after the other.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AdminStudio.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void EnumDescriptionLookupWorksBothWaysAndFallsBackToDefault()
        {
            Assert.Equal("System Administration", AirWatchAPIType.Admin.GetEnumDescription());
            Assert.Equal(AirWatchAPIType.Admin, GeneralUtilities.GetEnumFromDescription("System Administration", AirWatchAPIType.Unknown));
            Assert.Equal(AirWatchAPIType.Unknown, "system administration".GetEnumFromDescription(AirWatchAPIType.Unknown));
            Assert.Equal(AirWatchAPIType.Unknown, GeneralUtilities.GetEnumFromDescription<AirWatchAPIType>(null, AirWatchAPIType.Unknown));

            // without a [Description] the name stands for the value
            Assert.Equal("Empty", PackageType.Empty.GetEnumDescription());
            Assert.Equal(PackageType.Empty, "Empty".GetEnumFromDescription(PackageType.Msi));
            Assert.Equal("apk", PackageType.Android.GetEnumDescription());
        }

        [Fact]
        public void ChainCoordinatorStopsAtTheStopResult()
        {
            var any = new ChainCoordinator<int, bool>();
            any.AddHandler(new IsEven());
            any.AddHandler(new IsPositive());
            Assert.True(any.Evaluate(-2, true));
            Assert.True(any.Evaluate(3, true));
            Assert.False(any.Evaluate(-3, true));

            var all = new ChainCoordinator<int, bool>();
            all.AddHandler(new IsEven());
            all.AddHandler(new IsPositive());
            Assert.True(all.Evaluate(2, false));
            Assert.False(all.Evaluate(-2, false));
            Assert.False(all.Evaluate(3, false));
        }

        [Fact]
        public void IntersectAllAndExceptAllSplitItemsBySharing()
        {
            var lists = new List<List<string>> { new List<string> { "a", "b", "c" }, new List<string> { "b", "c", "d" } };
            Assert.Equal(new[] { "b", "c" }, lists.IntersectAll());
            Assert.Equal(new[] { "a", "d" }, lists.ExceptAll());
            Assert.Empty(new List<List<string>>().IntersectAll());
        }

        [Fact]
        public void ExtractFilesUnpacksAZipBesideItAndReportsABadOneWithEmptyPath()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                string zip = Path.Combine(folder, "package.zip");
                using (ZipArchive archive = ZipFile.Open(zip, ZipArchiveMode.Create))
                using (var writer = new StreamWriter(archive.CreateEntry("setup.msi").Open()))
                {
                    writer.Write("msi");
                }

                string extracted = FileOperationHelper.ExtractFiles(zip);
                Assert.Equal(Path.Combine(folder, "package"), extracted);
                Assert.Equal("msi", File.ReadAllText(Path.Combine(extracted, "setup.msi")));

                string bad = Path.Combine(folder, "bad.zip");
                File.WriteAllText(bad, "not a zip");
                Assert.Equal("", FileOperationHelper.ExtractFiles(bad));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void SanitizeParameterMakesSqlLiterals()
        {
            Assert.Equal("'O''Brien'", GeneralUtilities.SanitizeParameter("O'Brien"));
            Assert.Equal("NULL", GeneralUtilities.SanitizeParameter(DBNull.Value));
            Assert.Equal("1", GeneralUtilities.SanitizeParameter(true));
            Assert.Equal("2.5", GeneralUtilities.SanitizeParameter(2.5));
        }

        [Fact]
        public void XmlNodeElementsOfMissingNodeAreEmpty()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "<Root><Auth><UseWindowsAuthentication>True</UseWindowsAuthentication><User>u</User></Auth></Root>");
                var auth = XMLHelper.GetXmlNodeElements(path, "Auth");
                Assert.Equal("u", auth["User"]);
                Assert.True(XMLHelper.ConvertXmlElementToBool(auth, "UseWindowsAuthentication", out bool windows) && windows);
                Assert.False(XMLHelper.ConvertXmlElementToBool(auth, "User", out _));
                Assert.Empty(XMLHelper.GetXmlNodeElements(path, "Missing"));
                Assert.Null(XMLHelper.LoadXML(path + ".missing"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void WizardTreesAreBuiltFromParentIdsAndNodesFoundById()
        {
            var rows = new List<ASAppPackageGroupTree>
            {
                new ASAppPackageGroupTree("Applications", 1, 0),
                new ASAppPackageGroupTree("Office", 2, 1),
                new ASAppPackageGroupTree("Editor", 3, 2) { IsApplication = true },
                new ASAppPackageGroupTree("editor.msi", -7, 3) { PackageId = 7 },
            };
            using (var tree = new TSTreeView())
            using (var images = new ImageList())
            {
                WizardHelper.AddKidsToTSNode(rows, tree, null, rows.FindAll(r => r.MemberGroupId == 1), images);
                var app = (TSTreeNode)WizardHelper.FindAppPackageGroupNodeById(tree.Nodes, 3);
                Assert.Equal(@"Applications\Office\Editor", app.FullPath);
                Assert.Equal(new[] { 1, 0 }, new[] { app.Parent.ImageIndex, app.ImageIndex });
                Assert.Equal("editor.msi", app.Nodes.Cast<TreeNode>().Single().Text);
                Assert.Null(WizardHelper.FindAppPackageGroupNodeById(tree.Nodes, 7));
            }

            var groups = new List<UIAppGroup>
            {
                new UIAppGroup("Server", "-1", "0", false, ""),
                new UIAppGroup("Apps", "5", "-1", false, ""),
                new UIAppGroup("Viewer", "6", "5", true, "ScopeId/App_1"),
            };
            using (var tree = new TSTreeView())
            {
                WizardHelper.AddKidsToTSNode(groups, tree, null, groups.FindAll(g => g.id == "-1"));
                Assert.Equal(@"Server\Apps\Viewer", WizardHelper.FindNodeById(tree.Nodes, 6).FullPath);
                Assert.Null(WizardHelper.FindNodeById(tree.Nodes, 0));
            }

            var packages = new List<UIAppPackageGroup>
            {
                new UIAppPackageGroup("Applications", 1, -1, 0, 0, string.Empty),
                new UIAppPackageGroup { Name = "Editor", MemberGroupId = 3, ParentId = 1, IsApplication = true },
                new UIAppPackageGroup { Name = "editor.msi", MemberGroupId = -7, ParentId = 3, PackageId = 7 },
            };
            using (var tree = new TreeView())
            using (var images = new ImageList())
            {
                WizardHelper.AddKidsToNodeWithIcon(packages, tree, tree.Nodes, packages.FindAll(g => g.MemberGroupId == 1 && g.ParentId == 0), images);
                Assert.Equal(7, ((UIAppPackageGroup)tree.Nodes[0].Nodes[0].Nodes[0].Tag).PackageId);
            }
        }

        [Fact]
        public void PluginListsShowSupportedPluginsAndRestoreTheSavedChoice()
        {
            Guid first = Guid.NewGuid(), second = Guid.NewGuid();
            var plugins = new[]
            {
                new UIPluginInfo("A", "Windows Installer", null, "msi, mst", new List<string> { "ISupportFileImport" }, first, null),
                new UIPluginInfo("B", "Workspace ONE", null, "ipa,apk", new List<string> { "ISupportPublish", "ISupportApplicationTree" }, second, null),
            };
            Assert.Equal(new[] { "msi", "mst" }, plugins[0].Extensions);
            Assert.True(plugins[0].SupportsFileImport && !plugins[0].SupportsPublish);
            Assert.True(plugins[1].SupportsPublish && plugins[1].SupportsAppTree);

            using (var single = new ImageListBoxControl())
            using (var multiple = new CheckedListBoxControl())
            {
                WizardHelper.InitTypeImageListBox(plugins, single, new[] { second.ToString() }, SystemIcons.Application);
                Assert.Equal("Workspace ONE", ((ImageListBoxItem)single.SelectedItem).Value);

                WizardHelper.InitTypeCheckedListBox(plugins, multiple, ("" + ";" + first).Split(';'));
                Assert.Equal(new object[] { first }, multiple.CheckedItems.Cast<CheckedListBoxItem>().Select(i => i.Value).ToArray());
            }
        }

        [Fact]
        public void CustomizationPagesAreBuiltPerTabAndWriteEditedValuesBack()
        {
            var settings = JArray.Parse(@"[
                { 'Tab': 'General', 'Title': 'INSTALLDIR', 'Value': 'C:\\Apps' },
                { 'Tab': 'Options', 'Title': 'Shortcuts', 'Items': [
                    { 'Title': 'Desktop', 'Type': 'CheckBox', 'Value': false },
                    { 'Title': 'Language', 'Type': 'ComboBox', 'Options': [ 'en', 'de' ], 'Value': 'en' } ] } ]");
            var pages = new CustomizationControlBuilder<JArray>(new JsonControlLoader(), new ControlDataBuilder())
                .LoadControlConfiguration(settings.ToString())
                .BuildControls()
                .Build()
                .ToList();
            Assert.Equal(new[] { "General", "Options" }, pages.Select(p => p.Text).ToArray());
            Assert.All(pages, p => Assert.NotNull(p.Tag));

            var group = (LayoutControlGroup)((LayoutControl)pages[1].Controls[0]).Items.Single();
            var desktop = (LayoutControlItem)group.Items[0];
            var language = (LayoutControlItem)group.Items[1];
            ((CheckEdit)desktop.Control).Checked = true;
            ((ComboBoxEdit)language.Control).SelectedIndex = 1;

            var helper = new JsonCustomizeHelper();
            JToken shortcuts = settings[1];
            helper.UpdateJsonProperty(shortcuts, desktop);
            helper.UpdateJsonProperty(shortcuts, language);
            Assert.True((bool)shortcuts["Items"][0]["Value"]);
            Assert.Equal("de", (string)shortcuts["Items"][1]["Value"]);
            Assert.Equal(@"C:\Apps", (string)settings[0]["Value"]);

            Assert.Null(new CustomizationControlBuilder<JArray>(new JsonControlLoader(), new ControlDataBuilder()).LoadControlConfiguration(null).BuildControls().Build());
        }

        [Fact]
        public void CasperSubstitutePackageRecordsTheCatalogPackageChosenInItsTree()
        {
            string catalog = Path.GetTempFileName();
            try
            {
                var cdl = new ClientDataLayer("Data Source=" + catalog);
                var session = new Session(cdl.ConnectionString);
                session.ExecuteNonQuery("INSERT INTO cstblGroups VALUES (2, 'Tools'); INSERT INTO cstblGroups VALUES (3, 'Editor');"
                    + " INSERT INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) VALUES (2, 1); INSERT INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) VALUES (3, 2);");
                var plugin = new SupportedPlugin { PluginID = Guid.NewGuid(), FileExtensions = "pkg,dmg" };
                new ASCMSupportedPackageTypes(session) { PluginID = plugin.PluginID }.Save();
                var application = new ASCMApplication(session) { GroupID = 3 };
                ASCMDeploymentType DeploymentType(string name, string extension)
                {
                    var package = new ASCMPackage(session) { ProductName = name, PkgType = new ASCMPackageType(session) { FileExtension = extension } };
                    var deploymentType = new ASCMDeploymentType(session) { Application = application, Package = package };
                    deploymentType.Save();
                    return deploymentType;
                }
                ASCMDeploymentType casper = DeploymentType("Editor (Casper)", "pkg");
                ASCMDeploymentType substitute = DeploymentType("Editor 2.pkg", "pkg");
                DeploymentType("Editor.msi", "msi");

                using (var dialog = new CasperSubstitutePackage(session, casper, plugin, new List<string>(), 1))
                {
                    dialog.Show();
                    ((RadioGroup)dialog.Controls.Find("rgApplications", true)[0]).SelectedIndex = 1;
                    var tree = (TreeView)dialog.Controls.Find("tvApplicationTreeView", true)[0];
                    TreeNode editor = tree.Nodes[0].Nodes[0].Nodes[0];
                    Assert.Equal(@"Applications\Tools\Editor", editor.FullPath);
                    tree.SelectedNode = editor.Nodes.Cast<TreeNode>().Single();
                    ((SimpleButton)dialog.Controls.Find("btnOK", true)[0]).PerformClick();
                    Assert.Equal("Editor 2.pkg", dialog.SubstitutePackage);
                }

                var row = session.ExecuteQuery("SELECT PackageId, ApplicationId, DependentPackageId, Active FROM Dependency_D66C6D178DD549419D129CED61BA4C9E").ResultSet[0].Rows.Single().Values;
                Assert.Equal(new object[] { (long)casper.Package.RowID, 3L, (long)substitute.Package.RowID, true }, row);
            }
            finally
            {
                File.Delete(catalog);
            }
        }

        private class IsEven : BaseHandler<int, bool>
        {
            public override bool EvaluateActionItem(int item) => item % 2 == 0;
        }

        private class IsPositive : BaseHandler<int, bool>
        {
            public override bool EvaluateActionItem(int item) => item > 0;
        }
    }
}
