/*
 * Covers the shared helpers in Utilities, the wizard helpers and the package-feed customization
 * builder. Each test builds its input in memory or under the temp folder and removes its files in
 * finally. The tests check enum description lookup, handler chains, set operations over lists of
 * lists, zip extraction and SQL literal formatting. They also check XML node reading, tree
 * building and check-state propagation in TSTreeView, plugin list boxes, and JSON-driven wizard
 * pages that write edits back. The assembly attribute below makes every test class in the assembly
 * run one after another.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.PackageFeedCustomization;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Patterns;
using AdminStudio.Utilities.Provider;
using AdminStudio.Utilities.Provider.XML;
using AirWatchPlugin;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraWizard;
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
            // Description lookup matches exactly: both the lower-case text and null return the
            // fallback passed in.
            Assert.Equal("System Administration", AirWatchAPIType.Admin.GetEnumDescription());
            Assert.Equal(AirWatchAPIType.Admin, GeneralUtilities.GetEnumFromDescription("System Administration", AirWatchAPIType.Unknown));
            Assert.Equal(AirWatchAPIType.Unknown, "system administration".GetEnumFromDescription(AirWatchAPIType.Unknown));
            Assert.Equal(AirWatchAPIType.Unknown, GeneralUtilities.GetEnumFromDescription<AirWatchAPIType>(null, AirWatchAPIType.Unknown));

            // without a [Description] the name stands for the value
            Assert.Equal("Empty", PackageType.Empty.GetEnumDescription());
            // Without a [Description], "Empty" maps back to Empty rather than to the Msi fallback.
            Assert.Equal(PackageType.Empty, "Empty".GetEnumFromDescription(PackageType.Msi));
            Assert.Equal("apk", PackageType.Android.GetEnumDescription());
        }

        [Fact]
        public void ChainCoordinatorStopsAtTheStopResult()
        {
            // The second argument of Evaluate is the stop result. Handlers run in order, and the
            // first one that returns it ends the chain; otherwise the last handler's result
            // stands. With true: -2 stops at IsEven, 3 fails IsEven and stops at IsPositive, and
            // -3 fails both. With false: 2 passes both, -2 stops at IsPositive, and 3 stops at
            // IsEven.
            var chain = new ChainCoordinator<int, bool>();
            chain.AddHandler(new IsEven());
            chain.AddHandler(new IsPositive());
            Assert.Equal(new[] { true, true, false }, new[] { -2, 3, -3 }.Select(i => chain.Evaluate(i, true)));
            Assert.Equal(new[] { true, false, false }, new[] { 2, -2, 3 }.Select(i => chain.Evaluate(i, false)));
        }

        [Fact]
        public void IntersectAllAndExceptAllSplitItemsBySharing()
        {
            var lists = new List<List<string>> { new List<string> { "a", "b", "c" }, new List<string> { "b", "c", "d" } };
            // IntersectAll keeps the items found in every list. For these two lists, ExceptAll
            // keeps the items found in only one. No lists at all give an empty intersection.
            Assert.Equal(new[] { "b", "c" }, lists.IntersectAll());
            Assert.Equal(new[] { "a", "d" }, lists.ExceptAll());
            Assert.Empty(new List<List<string>>().IntersectAll());
        }

        [Fact]
        public void ExtractFilesUnpacksAZipBesideItAndReportsABadOneWithEmptyPath()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            try
            {
                using (var archive = ZipFile.Open(Path.Combine(folder, "package.zip"), ZipArchiveMode.Create))
                using (var writer = new StreamWriter(archive.CreateEntry("setup.msi").Open()))
                    writer.Write("msi");
                // The archive is extracted into a folder beside it, named after it without the
                // extension, and that folder's path is returned.
                Assert.Equal(Path.Combine(folder, "package"), FileOperationHelper.ExtractFiles(Path.Combine(folder, "package.zip")));
                Assert.Equal("msi", File.ReadAllText(Path.Combine(folder, "package", "setup.msi")));

                File.WriteAllText(Path.Combine(folder, "bad.zip"), "not a zip");
                // A file that is not a zip yields an empty string instead of an exception.
                Assert.Equal("", FileOperationHelper.ExtractFiles(Path.Combine(folder, "bad.zip")));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void SanitizeParameterMakesSqlLiterals()
        {
            // A string is quoted with its apostrophe doubled, DBNull becomes NULL, true becomes 1,
            // and a double keeps its digits.
            Assert.Equal(new[] { "'O''Brien'", "NULL", "1", "2.5" }, new object[] { "O'Brien", DBNull.Value, true, 2.5 }.Select(GeneralUtilities.SanitizeParameter));
        }

        [Fact]
        public void XmlNodeElementsOfMissingNodeAreEmpty()
        {
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path, "<Root><Auth><UseWindowsAuthentication>True</UseWindowsAuthentication><User>u</User></Auth></Root>");
                // Returns the node's child elements as a name-to-text lookup.
                var auth = XMLHelper.GetXmlNodeElements(path, "Auth");
                Assert.Equal("u", auth["User"]);
                Assert.True(XMLHelper.ConvertXmlElementToBool(auth, "UseWindowsAuthentication", out bool windows) && windows);
                // "u" is not a boolean, so the conversion reports false.
                Assert.False(XMLHelper.ConvertXmlElementToBool(auth, "User", out _));
                // An absent node gives an empty lookup, and a missing file loads as null.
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
            // The root row is picked by MemberGroupId 1. The expected path
            // Applications\Office\Editor shows each row nesting under the row whose id is its
            // third argument, with the package row placed under Editor.
            var rows = new List<ASAppPackageGroupTree>
            {
                new ASAppPackageGroupTree("Applications", 1, 0),
                new ASAppPackageGroupTree("Office", 2, 1),
                new ASAppPackageGroupTree("Editor", 3, 2) { IsApplication = true },
                new ASAppPackageGroupTree("editor.msi", -7, 3) { PackageId = 7 },
            };
            using (var tree = new TSTreeView())
            {
                // Starts from the given roots with a null parent node and adds each row's children
                // beneath it.
                WizardHelper.AddKidsToTSNode(rows, tree, null, rows.FindAll(r => r.MemberGroupId == 1), new ImageList());
                var app = WizardHelper.FindAppPackageGroupNodeById(tree.Nodes, 3);
                Assert.Equal(@"Applications\Office\Editor", app.FullPath);
                // The group above the application shows image index 1, and the application node
                // shows 0.
                Assert.Equal(new[] { 1, 0 }, new[] { app.Parent.ImageIndex, app.ImageIndex });
                Assert.Equal("editor.msi", app.Nodes.Cast<TreeNode>().Single().Text);
                // The package node's own id is -7, so a search for its PackageId 7 finds nothing.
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
                // Here the ids are strings, while FindNodeById takes a number. The Server row's
                // parent 0 is not a node, so a search for 0 returns null.
                WizardHelper.AddKidsToTSNode(groups, tree, null, groups.FindAll(g => g.id == "-1"));
                Assert.Equal(@"Server\Apps\Viewer", WizardHelper.FindNodeById(tree.Nodes, 6).FullPath);
                Assert.Null(WizardHelper.FindNodeById(tree.Nodes, 0));
            }
        }

        [Fact]
        public void CheckingANodeChecksItsChildrenAndSetsItsParentsState()
        {
            // SetNodeCheck toggles a node. Checking a node checks every descendant, and each
            // node's StateImageIndex holds the resulting CheckState as an int.
            using (var tree = new TSTreeView())
            {
                var root = tree.AddNode(null, "group");
                var first = tree.AddNode(root, "package 1");
                var second = tree.AddNode(root, "package 2");
                var file = tree.AddNode(second, "file");

                tree.SetNodeCheck(root);
                Assert.True(first.Checked && file.Checked);
                Assert.Equal((int)CheckState.Checked, second.StateImageIndex);

                // Unchecking one of two children leaves the root Indeterminate; checking it again
                // makes the root Checked.
                tree.SetNodeCheck(first);
                Assert.False(first.Checked);
                Assert.Equal((int)CheckState.Indeterminate, root.StateImageIndex);

                tree.SetNodeCheck(first);
                Assert.Equal((int)CheckState.Checked, root.StateImageIndex);

                // children that hold children each count their own only, and a child's own change counts for its parents
                var top = tree.AddNode(null, "top");
                var a1 = tree.AddNode(tree.AddNode(top, "a"), "a1");
                var b = tree.AddNode(top, "b");
                var b1 = tree.AddNode(b, "b1");
                tree.SetNodeCheck(top);
                tree.SetNodeCheck(b1);
                // After b1 is unchecked, b has no checked child and shows Unchecked, while top,
                // with a still checked, shows Indeterminate.
                Assert.Equal(((int)CheckState.Unchecked, (int)CheckState.Indeterminate), (b.StateImageIndex, top.StateImageIndex));
                tree.SetNodeCheck(top);
                tree.SetNodeCheck(top);
                tree.SetNodeCheck(a1);
                Assert.Equal((int)CheckState.Indeterminate, top.StateImageIndex);
            }
        }

        [Fact]
        public void PluginListsShowSupportedPluginsAndRestoreTheSavedChoice()
        {
            Guid first = Guid.NewGuid(), second = Guid.NewGuid();
            var plugins = new[]
            {
                new UIPluginInfo("A", "Windows Installer", null, "msi, mst", null, first, null),
                new UIPluginInfo("B", "Workspace ONE", null, "ipa", null, second, null),
            };
            // The extension string is split at commas with the spaces removed.
            Assert.Equal(new[] { "msi", "mst" }, plugins[0].Extensions);

            var single = new ImageListBoxControl();
            // The item whose plugin GUID is among the saved strings is selected; the item's Value
            // is the display name.
            WizardHelper.InitTypeImageListBox(plugins, single, new[] { second.ToString() }, SystemIcons.Application);
            Assert.Equal("Workspace ONE", ((ImageListBoxItem)single.SelectedItem).Value);

            var multiple = new CheckedListBoxControl();
            // The empty saved string matches no plugin, so only the first plugin is checked; here
            // the item's Value is the GUID itself.
            WizardHelper.InitTypeCheckedListBox(plugins, multiple, new[] { "", first.ToString() });
            Assert.Equal(new object[] { first }, multiple.CheckedItems.Cast<CheckedListBoxItem>().Select(i => i.Value).ToArray());
        }

        [Fact]
        public void CustomizationPagesAreBuiltPerTabAndWriteEditedValuesBack()
        {
            var settings = JArray.Parse(@"[
                { 'Tab': 'General', 'Title': 'INSTALLDIR', 'Value': 'C:\\Apps' },
                { 'Tab': 'Options', 'Title': 'Shortcuts', 'Items': [
                    { 'Title': 'Desktop', 'Type': 'CheckBox', 'Value': false },
                    { 'Title': 'Language', 'Type': 'ComboBox', 'Options': [ 'en', 'de' ], 'Value': 'en' } ] } ]");
            // The local function runs the whole builder chain: it loads the JSON, creates the
            // control data, then builds one WizardPage per Tab.
            IEnumerable<WizardPage> Build(string json) => new CustomizationControlBuilder<JArray>(new JsonControlLoader(), new ControlDataBuilder())
                .LoadControlConfiguration(json).BuildControls().Build();
            var pages = Build(settings.ToString()).ToList();
            Assert.Equal(new[] { "General", "Options" }, pages.Select(p => p.Text).ToArray());
            Assert.All(pages, p => Assert.NotNull(p.Tag));

            // On the Options page, the LayoutControl holds one group with a layout item for each
            // entry of Items, in the same order: the CheckEdit for Desktop, then the ComboBoxEdit
            // for Language.
            var items = ((LayoutControlGroup)((LayoutControl)pages[1].Controls[0]).Items.Single()).Items.Cast<LayoutControlItem>().ToList();
            ((CheckEdit)items[0].Control).Checked = true;
            ((ComboBoxEdit)items[1].Control).SelectedIndex = 1;
            // Each layout item's control value is written into the matching entry of the Options
            // token. The General token is not passed, so it keeps its value.
            items.ForEach(item => new JsonCustomizeHelper().UpdateJsonProperty(settings[1], item));
            Assert.True((bool)settings[1]["Items"][0]["Value"]);
            Assert.Equal("de", (string)settings[1]["Items"][1]["Value"]);
            Assert.Equal(@"C:\Apps", (string)settings[0]["Value"]);

            // Null JSON makes the builder return null rather than an empty page list.
            Assert.Null(Build(null));
        }

        private class IsEven : BaseHandler<int, bool>
        {
            /// <summary>
            /// In C#, -3 % 2 is -1, so odd negative numbers are not even, which the chain test's -3
            /// case depends on.
            /// </summary>
            public override bool EvaluateActionItem(int item) => item % 2 == 0;
        }

        private class IsPositive : BaseHandler<int, bool>
        {
            public override bool EvaluateActionItem(int item) => item > 0;
        }
    }
}
