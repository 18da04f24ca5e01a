/*
 * Drives catalog-backed controls, wizards and a tool launcher against a temporary catalog file
 * made for each test. The Ui helper finds controls by name, clicks them and answers the dialogs
 * they open. AddPackage saves the package rows that the search, software tag and patch tests build
 * on. The WSUS patch test walks every wizard page and pairs EditRule with the rule dialogs opened
 * from both rule pages. It then reads the saved patch and its supersedence back through
 * ASPatchService.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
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
        /// <summary>
        /// The error text an error provider shows on an empty required box; the wizard test and
        /// EditRule compare against it.
        /// </summary>
        const string Required = "At least one value is required.";
        readonly string _catalog = Path.GetTempFileName();
        readonly ClientDataLayer _cdl;

        public MiscJobTests()
        {
            _cdl = new ClientDataLayer("Data Source=" + _catalog);
        }

        public void Dispose()
        {
            File.Delete(_catalog);
            // Removes the file written by the launched tool script, including after a launcher
            // test that failed before its own cleanup.
            File.Delete(_catalog + ".out");
        }

        /// <summary>
        /// Creates and saves a package whose FileName is the product plus ".msi", e.g. "Editor"
        /// gives "Editor.msi"; the patch test later reads this back as PackagePath.
        /// </summary>
        ASCMPackage AddPackage(string product, string manufacturer)
        {
            var package = _cdl.CreateObject<ASCMPackage>();
            package.ProductName = product;
            package.Manufacturer = manufacturer;
            package.FileName = product + ".msi";
            package.Save();
            return package;
        }

        [Fact]
        public void UtilityToolLauncherStartsTheToolOfTheCatalogRow()
        {
            // The script is written beside the test binaries, and the tool row reaches it through
            // the [InstallLocation] token in ExeLocation. It is a shell script made executable
            // with chmod, so the test needs a Unix-like host.
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "j09tool.sh"), output = _catalog + ".out";
            File.WriteAllText(script, "#!/bin/sh\necho ran > " + output + "\n");
            System.Diagnostics.Process.Start("chmod", "+x " + script).WaitForExit();
            _cdl.Execute(session => session.ExecuteNonQuery("INSERT INTO wftblTools (ToolID, ExeLocation, ToolName) VALUES (99, '[InstallLocation]/j09tool.sh', 'Tool');"));

            ApplicationManagerControlFactory.UtilityToolLauncher(_cdl.ConnectionString, 99);

            // The tool runs as a separate process the test does not wait on, so it polls for the
            // output file for at most 50 × 100 ms = 5 seconds.
            for (int i = 0; i < 50 && !File.Exists(output); i++)
                Thread.Sleep(100);
            Assert.Equal("ran", File.ReadAllText(output).Trim());
            File.Delete(script);
        }

        [Fact]
        public void WelrotecSearchFindsThePackagesOfTheGroupAndItsSubGroupsByPublisher()
        {
            // Group 9 is a sub group of 7. Group 8 gets no group row, so the package placed in it
            // lies outside the searched tree.
            _cdl.Execute(session => session.ExecuteNonQuery("INSERT INTO cstblGroups VALUES (7, 'Tools'), (9, 'Editors');"
                + " INSERT INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) VALUES (9, 7);"));
            // Item3 is each package's group id. Only the first tuple sits in the tree and matches
            // the lower-case search text. The third matches the text but sits in group 8, and the
            // second is in group 7 but has another publisher.
            foreach (var p in new[] { ("Notepad++", "Don Ho", 9), ("7-Zip", "Igor Pavlov", 7), ("WinZip", "Don Ho Inc", 8) })
            {
                var application = _cdl.CreateObject<ASCMApplication>();
                application.GroupID = p.Item3;
                var deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
                deploymentType.Package = AddPackage(p.Item1, p.Item2);
                application.DeploymentTypes.Add(deploymentType);
                application.Save();
            }

            Ui.Drive((Form)WelrotecApplicationSearchFactory.CreateApplicationSearchControl(_cdl.ConnectionString, 7), ("WelrotecApplicationSearchControl", f =>
            {
                Ui.Find<TextEdit>(f, "teSearch").Text = "don ho";
                Ui.Click(f, "btnSearch");
                // The grid's DataSource is read as packages, so the result is checked as the
                // search left it rather than as displayed rows.
                Assert.Equal(new[] { "Notepad++" }, ((IEnumerable<ASCMPackage>)Ui.Find<DevExpress.XtraGrid.GridControl>(f, "gcPackages").DataSource).Select(p => p.ProductName));
                f.Close();
            }));
        }

        [Fact]
        public void SoftwareTagRegIdIsRefusedWhenInvalidAndSavedDirtyWhenValid()
        {
            // The tag starts with SwCreatorRegId "unknown", which the refused edit later must
            // leave unchanged.
            var package = AddPackage("Editor", "Acme");
            var tag = _cdl.CreateObject<ASCMSoftwareTag>();
            tag.Package = package;
            tag.ProductTitle = "Editor";
            tag.ProductVersion = "1.0";
            tag.SwCreatorRegId = "unknown";
            tag.Save();

            var control = new SoftwareTagsControl();
            control.Create(_cdl, package.RowID);
            var grid = Ui.All(control).OfType<PropertyGridControl>().Single();
            // Nothing has been edited yet, so the update button starts disabled.
            Assert.False(control.UpdateSoftTags.Enabled);
            // Climbs from the selected item to the root and then lists the whole tree depth first.
            // Skip(1) in the next assertion drops the root itself.
            Func<IEnumerable<GridItem>> rows = () =>
            {
                GridItem root = grid.SelectedGridItem;
                while (root.Parent != null)
                    root = root.Parent;
                return Flatten(root);
            };
            // the rows in the order the control sets
            Assert.Equal(new[] { "SwEntitlementRequired", "ProductTitle", "ProductVersion", "SwUniqueId", "TagCreatorName", "TagCreatorRegId",
                "SwCreatorName", "SwCreatorRegId", "SwLicensorName", "SwLicensorRegId" }, rows().Skip(1).Select(i => i.PropertyDescriptor.Name));
            // as the grid does when the user types into the RegID row and presses Enter: its row writes the value
            Action<string> edit = value =>
            {
                // Items without a property, such as the root, have no PropertyDescriptor, hence
                // the null-conditional.
                GridItem row = rows().First(i => i.PropertyDescriptor?.Name == "SwCreatorRegId");
                grid.SelectedGridItem = row;
                row.PropertyDescriptor.SetValue(grid.SelectedObject, value);
            };
            // A fresh ClientDataLayer reads the tag from the catalog file, so the pair shows what
            // was stored: the RegID and the DirtyRecord flag.
            Func<string> saved = () => new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMSoftwareTag>().Select(t => t.SwCreatorRegId + "|" + t.DirtyRecord).Single();
            // The refused value opens a message box, which is closed. Nothing is stored,
            // DirtyRecord stays False and the button stays disabled.
            Ui.Answer(() => edit("regid.2020-13.com.x"), ("MessageBoxForm", f => f.Close()));
            Assert.False(control.UpdateSoftTags.Enabled);
            Assert.Equal("unknown|False", saved());

            // An accepted value is stored with DirtyRecord True and enables UpdateSoftTags, with
            // no message box to answer.
            edit("regid.2020-01.com.example");
            Assert.True(control.UpdateSoftTags.Enabled);
            Assert.Equal("regid.2020-01.com.example|True", saved());
        }

        /// <summary>
        /// Pre-order walk: the item first, then each child's own flattened list in order.
        /// </summary>
        static IEnumerable<GridItem> Flatten(GridItem item)
        {
            return new[] { item }.Concat(item.GridItems.Cast<GridItem>().SelectMany(Flatten));
        }

        [Fact]
        public void EnterprisePolicyViewShowsThePolicyFromTheStoredProcedure()
        {
            // The policy sets only Camera, to "false", so every other feature row must fall back
            // to "Not Set".
            var policy = _cdl.CreateObject<ASCMMobileEnterprisePolicy>();
            var feature = _cdl.CreateObject<ASCMFeature>();
            feature.FeatureName = "Camera";
            feature.FeatureListValue = "false";
            policy.Features.Add(feature);
            policy.Save();

            var view = new EnterprisePolicyViewControl(_cdl.ConnectionString);
            // The name passed here is shown as the product label; the policy itself is found by
            // its Oid.
            view.LoadEnterprisePolicy(policy.Oid, "iOS Baseline");

            Assert.Equal("iOS Baseline", view.Controls.Find("labelProductName", true).Single().Text);
            // the host's EP import plug-in view lays out the features; those the policy does not set show "Not Set"
            var rows = (DataTable)Ui.Find<DevExpress.XtraGrid.GridControl>(view, "gcFeatures").DataSource;
            // A row's columns joined: the name, a second "Camera" column and the stored value
            // "false".
            Assert.Equal("Camera|Camera|false", string.Join("|", rows.Select("Name = 'Camera'").Single().ItemArray));
            Assert.Equal("Not Set", rows.Select("Name = 'Cloud backup'").Single()["Value"]);
        }

        [Fact]
        public void WsusPatchWizardSavesThePatchWithItsSupersedenceAndARuleOfEachKindOnBothRulePages()
        {
            // The earlier package gets a patch titled "Editor Fix 1", so it is offered on the
            // supersedence page when the current package's patch is made.
            int current = AddPackage("Editor", "Acme").RowID, earlier = AddPackage("Editor 1", "Acme").RowID;
            // ASPatchService reads the catalog through this static connection string, so it is set
            // before the service is created.
            ASPatchService.ConnectionString = _cdl.ConnectionString;
            var service = new ASPatchService();
            service.SavePatch(new PatchDataContext(earlier) { PropertyValueMap = new Dictionary<string, string> { ["Title"] = "Editor Fix 1" } });

            string output = null;
            var rules = new List<string>();
            // Besides the wizard's own action, twelve answers are queued for RuleTypeControl
            // dialogs. Each of the two rule lists gets four Add clicks and two re-edits: 2 × (4 +
            // 2) = 12.
            Ui.Drive(new WsusPatchWizard(current), new[] { (nameof(WsusPatchWizard), (Action<Form>)(f =>
            {
                var wizard = Ui.Find<DevExpress.XtraWizard.WizardControl>(f, "wsusPatchWizardControl");
                Button next = Ui.WizardButton(wizard, "&Next >"), back = Ui.WizardButton(wizard, "< &Back");
                // a page that does not validate is not left, each box in error marked (the five required boxes of the empty page; later the return codes are not numbers)
                Ui.Click(next);
                Assert.Equal("pgWsusPatchProperties", wizard.SelectedPage.Name);
                // The wizard's error provider is private, so it is read through reflection to get
                // each box's error.
                Assert.All(new[] { "editTitle", "editVendor", "editProduct", "editMoreInfoUrl", "editDescription" }, box => Assert.Equal(Required, ((DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider)typeof(WsusPatchWizard)
                    .GetField("patchPropertiesErrorProvider", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).GetError(Ui.Find<TextEdit>(f, box))));
                // "1,30,abc" is not all numbers, so the page holding the return codes will not
                // validate.
                foreach (var (box, text) in new[] { ("editTitle", "Editor Fix"), ("editVendor", "Acme"), ("editProduct", "Editor"), ("editMoreInfoUrl", "https://acme.example/fix"),
                    ("editDescription", "Fixes the editor"), ("editSuccessReturnCodes", "1,30,abc"), ("editSuccessPendingReturnCodes", "3010") })
                    Ui.Find<TextEdit>(f, box).Text = text;
                // The properties page is now valid and Next leaves it. Back is then refused while
                // "abc" remains, so the binary page stays selected.
                Ui.Click(next);
                Ui.Click(back);
                Assert.Equal("pgWsusPatchBinaryProperties", wizard.SelectedPage.Name);
                // With "0" the codes are numbers again, and the second Back reaches the properties
                // page.
                Ui.Find<TextEdit>(f, "editSuccessReturnCodes").Text = "0";
                Ui.Click(back);
                Assert.Equal("pgWsusPatchProperties", wizard.SelectedPage.Name);
                Assert.True(next.Enabled);
                // At most ten Next clicks, so a page that never validates fails the assertions
                // instead of looping forever.
                for (int i = 0; i < 10 && wizard.SelectedPage.Name != "pgCreatingtheWSUSPatch"; i++)
                {
                    // the earlier patch is superseded: its Select check box is ticked
                    if (wizard.SelectedPage.Name == "pgSupersedence")
                        ((DataGridViewCheckBoxCell)Ui.All(wizard.SelectedPage).OfType<DataGridView>().Single().Rows[0].Cells[0]).Value = true;
                    foreach (RuleControl list in Ui.All(wizard.SelectedPage).OfType<RuleControl>())
                    {
                        // Kinds 0 to 3 give File, Registry, System and WindowsInstaller rules in
                        // that order. Each Add opens a rule dialog that EditRule answers with OK.
                        for (int kind = 0; kind < 4; kind++)
                        {
                            Ui.Find<ComboBoxEdit>(list, "cbRuleType").SelectedIndex = kind;
                            Ui.Click(list, "btnAdd");
                        }
                        rules.Add(string.Join("|", Ui.Find<ListView>(list, "lvRules").Items.Cast<ListViewItem>().Select(item => item.Text)));
                        // the Registry and Windows Installer rules edited again and cancelled keep their value and lists
                        foreach (int index in new[] { 1, 3 })
                        {
                            Ui.Find<ListView>(list, "lvRules").SelectedIndices.Clear();
                            Ui.Find<ListView>(list, "lvRules").Items[index].Selected = true;
                            // OnDoubleClick is protected, so it is invoked through reflection. It
                            // reopens the selected rule, which EditRule answers through its
                            // re-edit cases and closes with Cancel.
                            typeof(System.Windows.Forms.Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ui.Find<ListView>(list, "lvRules"), new object[] { EventArgs.Empty });
                        }
                        // The item's Tag holds the rule's editor. Its value is still 42, as
                        // EditRule's Registry case set it before the cancelled re-edit.
                        Assert.Equal("42", ((System.Windows.Forms.Control)Ui.Find<ListView>(list, "lvRules").Items[1].Tag).Controls.Find("textEditRegValue", true).Single().Text);
                        var installerRule = (System.Windows.Forms.Control)Ui.Find<ListView>(list, "lvRules").Items[3].Tag;
                        // After the cancelled re-edit the installer rule still has one product
                        // code, no component names and a disabled Clear button, which is how the
                        // first edit left it.
                        Assert.Equal(new object[] { 1, 0, false }, new object[] { Ui.Find<ListBoxControl>(installerRule, "listBoxControl1").Items.Count,
                            Ui.Find<ListBoxControl>(installerRule, "listBoxControl2").Items.Count, installerRule.Controls.Find("buttonCompClear", true).Single().Enabled });
                    }
                    Ui.Click(next);
                }
                output = Ui.Find<RichTextBox>(f, "richTxtBoxOutput").Text;
                f.Close();
            })) }.Concat(Enumerable.Repeat((nameof(RuleTypeControl), (Action<Form>)EditRule), 12)).ToArray());

            // One string per rule list: two lists, each with four rules in kind order.
            Assert.Equal(Enumerable.Repeat("File rule|Registry rule|System rule|WindowsInstaller rule", 2), rules);
            Assert.Contains("WSUS patch data added to the catalog", output);
            // PackagePath is "Editor.msi", taken from AddPackage's file name for the current
            // package.
            Dictionary<string, string> details = service.GetPatchDetails(current, true);
            Assert.Equal(new[] { "Editor Fix", "3010", "Editor.msi" }, new[] { details["Title"], details["SuccessPendingReturnCodes"], details["PackagePath"] });
            Assert.True(service.GetAllSupersedencePatches(current).Single().Selected);
            // saved again without supersedence: the patch keeps its update id, the other package lists its new title
            service.SavePatch(new PatchDataContext(current) { PropertyValueMap = new Dictionary<string, string> { ["Title"] = "Editor Fix 2" } });
            Assert.Equal(details["UpdateID"], service.GetPatchDetails(current, false)["UpdateID"]);
            Assert.Equal("Editor Fix 2", service.GetAllSupersedencePatches(earlier).Single().Title);
            Assert.False(service.GetAllSupersedencePatches(current).Single().Selected);
            // Package 999 does not exist, so the save reports failure in the pair's Key.
            Assert.False(service.SavePatch(new PatchDataContext(999)).Key);
        }

        // Makes the editor's mistake, sees OK refused with the editor's message beside the field, mends it and OKs.
        static void EditRule(Form dialog)
        {
            // The rule editor is the first control in panelRule. Its type picks the case of the
            // switch below.
            var rule = Ui.Find<PanelControl>(dialog, "panelRule").Controls[0];
            Button ok = Ui.Find<Button>(dialog, "btnOk");
            Func<string, System.Windows.Forms.Control> field = name => rule.Controls.Find(name, true).Single();
            // The error provider is private, and SystemRuleControl names the field "ErrorProvider"
            // where the other editors use "errorProvider".
            Func<string, string> error = name => ((DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider)rule.GetType()
                .GetField(rule is SystemRuleControl ? "ErrorProvider" : "errorProvider", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(rule)).GetError(field(name));
            // A refused OK leaves DialogResult None, so the dialog stays open for the next
            // correction.
            Action refused = () => { Ui.Click(ok); Assert.Equal(DialogResult.None, dialog.DialogResult); };
            // the dialog shows the whole editor
            Assert.True(rule.Controls.Cast<System.Windows.Forms.Control>().All(c => c.Right <= rule.ClientSize.Width && c.Bottom <= rule.ClientSize.Height));
            // Each guarded case comes before the unguarded case of the same type. A reopened
            // Registry rule (IsValidState) or an installer rule that already has a product code is
            // handled as a re-edit, not as a new rule.
            switch (rule)
            {
                case FileRuleControl _:
                    // the registry boxes are checked when the file is found through the registry; each empty box shows its error at once
                    var useRegistry = (CheckEdit)field("checkEdit1");
                    // Checking the box makes both registry boxes required. Once the sub key is
                    // filled, only the value box still shows its error.
                    useRegistry.Checked = true;
                    refused();
                    Assert.Equal(new[] { Required, Required }, new[] { error("textEditSubKey"), error("textEditValue") });
                    field("textEditSubKey").Text = @"SOFTWARE\Acme\Editor";
                    refused();
                    Assert.Equal(new[] { "", Required }, new[] { error("textEditSubKey"), error("textEditValue") });
                    // Unchecking drops the registry requirement, so the OK at the end is accepted.
                    useRegistry.Checked = false;
                    break;
                case RegistryRuleControl registry when registry.IsValidState:
                    // Cancel closes while the focused box does not validate (a version 1.2.x)
                    ((CheckEdit)field("chkVersion")).Checked = true;
                    field("textEditRegValue").Text = "1.2.x";
                    dialog.ActiveControl = Ui.All(field("textEditRegValue")).OfType<TextBox>().Single();
                    // A mouse click on Cancel closes the dialog even though the focused box holds
                    // "1.2.x". The return skips the final OK.
                    Ui.MouseClick(Ui.Find<Button>(dialog, "btnCancel"));
                    Assert.Equal(DialogResult.Cancel, dialog.DialogResult);
                    return;
                case RegistryRuleControl _:
                    refused();
                    Assert.Equal(Required, error("txtSubKey"));
                    // a REG_DWORD value is a number
                    foreach (var (name, text) in new[] { ("txtSubKey", @"SOFTWARE\Acme\Editor"), ("textEditValueName", "Version"), ("textEditRegValue", "abc") })
                        field(name).Text = text;
                    ((RadioGroup)field("rdoGrpRegistryApplicability")).SelectedIndex = 1;
                    refused();
                    Assert.Equal("A valid DWORD value is required.", error("textEditRegValue"));
                    field("textEditRegValue").Text = "42";
                    break;
                case SystemRuleControl _:
                    // a Custom version needs one of its numbers
                    refused();
                    Assert.Equal(Required, error("textEditMajorVersion"));
                    // a number left in the box and then typed over is judged as it is now
                    field("textEditMajorVersion").Text = "10";
                    ((SystemRuleControl)rule).ValidateControl();
                    field("textEditMajorVersion").Text = "abc";
                    refused();
                    Assert.Equal("if supplied, value must be in integer format", error("textEditMajorVersion"));
                    ((RadioButton)field("radioButtonQuery")).Checked = true;
                    refused();
                    Assert.Equal(Required, error("TextWmiQuery"));
                    field("TextWmiQuery").Text = "SELECT * FROM Win32_OperatingSystem";
                    break;
                case WindowsInstallerRuleControl _ when Ui.Find<ListBoxControl>(rule, "listBoxControl1").Items.Count > 0:
                    // edited again: a component name added, then Cancel
                    Ui.All(field("textEditCompName")).OfType<TextBox>().Single().Text = "Extra";
                    // The component added here is cancelled, as the counts checked after the
                    // re-edit show.
                    Ui.Click(rule, "buttonCompAdd");
                    Assert.True(field("buttonCompClear").Enabled);
                    Ui.Click(dialog, "btnCancel");
                    return;
                case WindowsInstallerRuleControl _:
                    TextBox productCode = Ui.All(field("textEditProductCode")).OfType<TextBox>().Single();
                    // "abc" disables OK at once and shows the format error on the box.
                    productCode.Text = "abc";
                    Assert.False(ok.Enabled);
                    Assert.StartsWith("if supplied, value must be in format", error("textEditProductCode"));
                    // typed as the user does, braces and all
                    productCode.Clear();
                    // The text is typed key by key, so the box ends up holding exactly the braced
                    // GUID typed, and the error clears.
                    Ui.Type(productCode, "{4B3F0C4E-1D7A-4F51-9B0E-8E6B7D9A1C11}");
                    Assert.Equal("{4B3F0C4E-1D7A-4F51-9B0E-8E6B7D9A1C11}", productCode.Text);
                    Assert.Equal("", error("textEditProductCode"));
                    // component mode: Add, Delete and Clear act on the list below each box
                    ((CheckEdit)field("optionButtonComponent")).Checked = true;
                    Ui.All(field("textEditCompProductCode")).OfType<TextBox>().Single().Text = "{4B3F0C4E-1D7A-4F51-9B0E-8E6B7D9A1C11}";
                    Ui.Click(rule, "buttonProdCodeAdd");
                    var names = Ui.Find<ListBoxControl>(rule, "listBoxControl2");
                    foreach (string name in new[] { "Editor", "Help" })
                    {
                        Ui.All(field("textEditCompName")).OfType<TextBox>().Single().Text = name;
                        Assert.True(field("buttonCompAdd").Enabled);
                        Ui.Click(rule, "buttonCompAdd");
                    }
                    names.SelectedIndex = 0;
                    Assert.True(field("buttonCompDelete").Enabled);
                    // Delete removes the selected first name, leaving only "Help".
                    Ui.Click(rule, "buttonCompDelete");
                    Assert.Equal(new[] { "Help" }, names.Items.Cast<string>());
                    Ui.Click(rule, "buttonCompClear");
                    // Clear empties the names and disables itself, while the product code list
                    // keeps its one entry.
                    Assert.Equal(new object[] { 1, 0, false }, new object[] { Ui.Find<ListBoxControl>(rule, "listBoxControl1").Items.Count, names.Items.Count, field("buttonCompClear").Enabled });
                    break;
            }
            // Every case that breaks out of the switch has left the editor valid, so OK closes the
            // dialog with DialogResult.OK.
            Ui.Click(ok);
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
        }
    }
}
