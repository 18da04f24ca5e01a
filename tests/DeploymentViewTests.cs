/*
 * Drives the SCCM requirement wizard, the deployment type editor and the catalog deployment view
 * through their real forms against a catalog held in a temporary file, then reads the results back
 * from that catalog. Each test builds its own data through _cdl, shows the forms, fills the named
 * controls and presses buttons, and checks both what the controls display and what was stored.
 * Message boxes raised on the way are closed by a form timer and their texts collected; each test
 * ends by comparing that collection with the exact list it expects, so an unexpected error box
 * fails the test without ever blocking it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using DevExpress.XtraEditors;
using DevExpress.XtraWizard;
using Microsoft.ConfigurationManagement.DesiredConfigurationManagement;
using Xunit;

namespace AdminStudio.Tests
{
    /// <summary>
    /// xUnit makes a new instance for every test and calls Dispose after it, so each test gets its
    /// own catalog file and timer.
    /// </summary>
    public class DeploymentViewTests : IDisposable
    {
        /// <summary>
        /// Path.GetTempFileName creates an empty file with a unique name; the data layer uses it as
        /// the catalog and Dispose deletes it.
        /// </summary>
        readonly string _catalog = Path.GetTempFileName();
        readonly ClientDataLayer _cdl;

        readonly List<string> _messages = new List<string>();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread through the message loop, so every 50 ms it
        /// still fires while a modal message box runs its own loop.
        /// </summary>
        readonly Timer _boxCloser = new Timer { Interval = 50 };

        public DeploymentViewTests()
        {
            _cdl = new ClientDataLayer("Data Source=" + _catalog);
            // a message box the job shows is read and closed, as a user would
            _boxCloser.Tick += (s, e) =>
            {
                // Message boxes are recognised by the type name of the open form; at most one is
                // closed per tick.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box != null)
                {
                    _messages.Add(Ui.MessageText(box));
                    box.Close();
                }
            };
            _boxCloser.Start();
        }

        public void Dispose()
        {
            _boxCloser.Dispose();
            File.Delete(_catalog);
        }

        /// <summary>An MSI application with one deployment type of its package, as the host's import stores it.</summary>
        ASCMDeploymentType AddApplication()
        {
            var deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
            deploymentType.Name = "Acme Editor MSI";
            deploymentType.Type = "MSI";
            deploymentType.Application = _cdl.CreateObject<ASCMApplication>();
            // Group 7 is the id the later tests pass to the editor and the view, and the one
            // inserted into cstblGroups as Acme Editor.
            deploymentType.Application.GroupID = 7;
            deploymentType.Package = _cdl.CreateObject<ASCMPackage>();
            // Package file name and original MSI file name are set to the same path.
            deploymentType.Package.FileName = deploymentType.Package.OriginalMsiFileName = @"C:\pkgs\editor.msi";
            deploymentType.Installer = _cdl.CreateObject<ASCMMsiInstaller>();
            deploymentType.Save();
            return deploymentType;
        }

        /// <summary>
        /// Moves a freshly shown wizard two pages forward from welcome, then picks the condition
        /// and operator. The test sets neither rgRequirementTypes nor rgSubDevice, so the page
        /// reached rests on their initial choices.
        /// </summary>
        static void DevicePage(Form form, LogicalName condition, string op)
        {
            var wizard = Ui.Find<WizardControl>(form, "wcRequirement");
            wizard.SetNextPage();
            wizard.SetNextPage();
            Ui.Find<LookUpEdit>(form, "cbDeviceCondition").EditValue = condition;
            Ui.Find<ComboBoxEdit>(form, "cmbDeviceOperator").Text = op;
        }

        /// <summary>
        /// Picks the custom requirement type, moves to the custom page and chooses the
        /// GC_EditorFile template made at the start of the main test, then the file property to
        /// test.
        /// </summary>
        static void CustomPage(Form form, CustomRequirementProperty property)
        {
            Ui.Find<RadioGroup>(form, "rgRequirementTypes").SelectedIndex = 0;
            Ui.Find<WizardControl>(form, "wcRequirement").SetNextPage();
            Ui.Find<ComboBoxEdit>(form, "cbCustomCondition").Text = "GC_EditorFile";
            Ui.Find<LookUpEdit>(form, "cbCustomProperty").EditValue = property;
        }

        /// <summary>
        /// Makes seven requirements through seven runs of the wizard on one deployment type and
        /// checks their order, clauses and linked objects.
        /// </summary>
        [Fact]
        public void RequirementWizardSavesDeviceRequirementsAndFileConditionRequirementsOfTheDeploymentType()
        {
            // The GC_EditorFile template is made through its own dialog first because the
            // custom-page runs below choose it by name; the dialog must close with OK.
            Assert.Equal(DialogResult.OK, Ui.Drive(new CustomRequirementTemplate(_cdl), ("CustomRequirementTemplate", f =>
            {
                Ui.Find<TextEdit>(f, "tbName").Text = "GC_EditorFile";
                Ui.Find<LookUpEdit>(f, "cbSettingType").EditValue = SettingType.File;
                Ui.Find<ComboBoxEdit>(f, "cbFileType").Text = "File";
                Ui.Find<TextEdit>(f, "tbPath").Text = @"C:\Program Files\Acme";
                Ui.Find<TextEdit>(f, "tbFileOrFolderName").Text = "editor.exe";
                Ui.Click(f, "btnOK");
            })));
            var deploymentType = AddApplication();
            var summaries = new List<string>();
            // A second template, a numeric WQL setting, is stored directly; the last run uses it
            // to check the integer validation.
            var count = _cdl.CreateObject<ASCMCustomRequirementTemplateMetaData>();
            count.Name = "GC_Count";
            count.SettingType = SettingType.WQL;
            count.DataType = DataType.Numeric;
            count.Save();

            // a new catalog has the device conditions and the operating systems
            foreach (Action<Form> choose in new Action<Form>[]
            {
                form =>
                {
                    DevicePage(form, LogicalName.FreeDiskSpace, "Greater than or equal to");
                    // The disk value is typed with its unit; both the summary and the stored
                    // clause must hold just 4096.
                    Ui.Type(Ui.All(Ui.Find<TextEdit>(form, "txtValue")).OfType<TextBox>().Single(), "4096 MB");
                    // an incomplete drive letter holds the page, marked with the error icon until it matches its mask
                    Ui.Find<ComboBoxEdit>(form, "cbLogicalDrive").Text = "Specific Drive";
                    var drive = Ui.Find<TextEdit>(form, "txtDriveLetter");
                    drive.Text = "D";
                    // Pressed through the wizard's own Next button; the assert then expects
                    // wpDevice still selected and the mask error text on the drive box.
                    Ui.Click(Ui.WizardButton(Ui.Find<WizardControl>(form, "wcRequirement"), "&Next >"));
                    var mark = (ErrorProvider)typeof(TextEdit).GetField("_maskError", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(drive);
                    Assert.Equal(("wpDevice", "Invalid Value"), (Ui.Find<WizardControl>(form, "wcRequirement").SelectedPage.Name, mark.GetError(drive)));
                    // Once the text reads "D:" the error clears, and the stored Drive becomes
                    // "Specific Drive,D:", the drive option and letter joined by a comma.
                    drive.Text = "D:";
                    Assert.Equal("", mark.GetError(drive));
                },
                form =>
                {
                    DevicePage(form, LogicalName.OS, "One of");
                    var tree = Ui.Find<TSTreeView>(form, "treeViewOperatingSystem");
                    // Checking the first node of the operating system tree gives both entries of
                    // the expected clause, x86 first.
                    tree.SetNodeCheck((TSTreeNode)tree.Nodes[0]);
                },
                form =>
                {
                    DevicePage(form, LogicalName.OSLanguage, "One of");
                    var languages = Ui.Find<ListView>(form, "lvOsLanguage");
                    // Both languages are checked; the expected clause lists en-US before de-DE.
                    languages.Items["de-DE"].Checked = languages.Items["en-US"].Checked = true;
                },
                form =>
                {
                    CustomPage(form, CustomRequirementProperty.Permissions);
                    var control = Ui.All(form).OfType<FilePermissionControl>().Single();
                    // Two permissions are added and the first, Users Read, is removed, so only
                    // Admins Full Control is left, as the check on saved[3] confirms.
                    foreach (var (group, permission) in new[] { ("Users", "Read"), ("Admins", "Full Control") })
                    {
                        Ui.Find<TextEdit>(control, "tbGroupName").Text = group;
                        Ui.Find<ComboBoxEdit>(control, "cbPermissionType").Text = permission;
                        Ui.Find<SimpleButton>(control, "btnAdd").PerformClick();
                    }
                    var list = Ui.Find<ListView>(control, "lvPermissions");
                    list.Items[0].Selected = true;
                    Ui.Find<SimpleButton>(control, "btnRemove").PerformClick();
                    Assert.Single(list.Items);
                },
                form =>
                {
                    CustomPage(form, CustomRequirementProperty.DateCreated);
                    Ui.Find<LookUpEdit>(form, "cbCustomOperator").EditValue = ASExpressionOperator.GreaterThan;
                    // The time has a one-digit hour, and the run must still reach the finish page
                    // with it.
                    Ui.Find<TextBox>(form, "tbCustomValue").Text = "2024-03-01 8:30";
                },
                form =>
                {
                    CustomPage(form, CustomRequirementProperty.Attributes);
                    // ReadOnly on and Hidden off: the stored clause names only {ReadOnly}, and
                    // reloading saved[5] later must bring both radio buttons back.
                    Ui.Find<RadioButton>(form, "rbReadOnlyOn1").Checked = Ui.Find<RadioButton>(form, "rbHiddenOff2").Checked = true;
                },
                form =>
                {
                    Ui.Find<RadioGroup>(form, "rgRequirementTypes").SelectedIndex = 0;
                    Ui.Find<WizardControl>(form, "wcRequirement").SetNextPage();
                    Ui.Find<ComboBoxEdit>(form, "cbCustomCondition").Text = "GC_Count";
                    Ui.Find<LookUpEdit>(form, "cbCustomOperator").EditValue = ASExpressionOperator.GreaterThan;
                    // The first forward step with "abc" is refused with the integer message, which
                    // the timer closes and records; after "42" the loop's own forward step reaches
                    // the finish page.
                    Ui.Find<TextBox>(form, "tbCustomValue").Text = "abc";
                    Ui.Find<WizardControl>(form, "wcRequirement").SetNextPage();
                    Ui.Find<TextBox>(form, "tbCustomValue").Text = "42";
                }
            })
            {
                // Every run opens a new wizard on the same deployment type, so each one adds a new
                // requirement; Finish must end it with OK.
                using (var form = new RequirementWizardForm(deploymentType, _cdl))
                {
                    form.Show();
                    var wizard = Ui.Find<WizardControl>(form, "wcRequirement");
                    choose(form);
                    wizard.SetNextPage();
                    var summary = Ui.Find<LabelControl>(form, "lblRequirements");
                    summaries.Add(summary.Text);
                    // The summary label must be at least one text line tall, so the summary is not
                    // clipped away.
                    Assert.True(summary.Height >= summary.Font.Height);
                    Ui.WizardButton(wizard, "&Finish").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            }

            // Exactly one message over all seven runs: the integer error of the GC_Count run.
            Assert.Equal(new[] { "Specify Valid Value for the Integer Type - ADMINSTUDIO SCCM INTEGRATOR" }, _messages);
            Assert.Contains("4096", summaries[0]);
            // Read through a second data layer over the same catalog and sorted by Oid; indexes 0
            // to 6 are expected to follow the order of the runs above.
            var saved = new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMRequirement>().OrderBy(r => r.Oid).ToArray();
            Assert.All(saved, r => Assert.Equal(deploymentType.Oid, r.DeploymentType.Oid));
            // the date as the editor shows dates (DateTime.ToString), the attributes as the attribute control shows them
            Assert.Equal("Specific Drive,D:", saved[0].Drive);
            Assert.Equal(new[] { "Device Disk space Greater than or equal to 4096",
                "Device Operating system One of Windows/All_x86_Windows_10_and_higher_Clients,Windows/All_x64_Windows_10_and_higher_Clients",
                "Device Operating system language One of en-US,de-DE", "Custom GC_EditorFile Equals Full Control User {Admins}",
                "Custom GC_EditorFile Greater than " + new DateTime(2024, 3, 1, 8, 30, 0), "Custom GC_EditorFile Equals {ReadOnly}",
                "Custom GC_Count Greater than 42" },
                saved.Select(r => r.Category + " " + r.Clause));
            // Only the permission left in the list is stored in the group.
            Assert.Equal(new[] { "Admins Full Control" }, saved[3].FilePermissionGroup.FilePermissions.Select(p => p.GroupName + " " + p.PermissionType));
            using (var form = new RequirementWizardForm(deploymentType, _cdl))
            {
                // Loads the stored attributes requirement into a new wizard before it is shown;
                // both radio buttons must come back as they were set.
                form.LoadRequirement(saved[5]);
                form.Show();
                Assert.Equal((true, true), (Ui.Find<RadioButton>(form, "rbReadOnlyOn1").Checked, Ui.Find<RadioButton>(form, "rbHiddenOff2").Checked));
            }
        }

        /// <summary>Opens the tab of the expanded deployment type; its rows as the cells show them.</summary>
        static List<string> ShowTab(DeploymentTypeControl control, string name)
        {
            // The grid is found by its tab's text, and that TabPage is selected in its TabControl
            // before the rows are read.
            var grid = Grid(control, name);
            ((TabControl)grid.Parent.Parent).SelectedTab = (TabPage)grid.Parent;
            grid.Focus();
            // Each row becomes its cells' formatted values joined with "|", for example
            // "InstallBehaviour|System".
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", grid.Columns.Cast<DataGridViewColumn>().Select(c => r.Cells[c.Index].FormattedValue))).ToList();
        }

        static DataGridView Grid(DeploymentTypeControl control, string tab)
        {
            // Single throws when no grid, or more than one, sits directly on a tab page with that
            // text.
            return Ui.All(control).OfType<DataGridView>().Single(g => g.Parent is TabPage p && p.Text == tab);
        }

        static void ClickTool(DeploymentTypeControl control, string name)
        {
            // Clicks the named item on the first tool strip that holds it.
            Ui.All(control).OfType<ToolStrip>().First(t => t.Items.ContainsKey(name)).Items[name].PerformClick();
        }

        string Stored(string setting)
        {
            // Reads a setting through a new data layer while the form is still open, so it shows
            // what the editor has already written to the catalog.
            return new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMPropertyValue>().Single(v => v.Property.Name == setting).Value;
        }

        // a small MSI built with wixl (msitools): Acme Editor 2.1.0
        static readonly string EditorMsi = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "editor.msi");
        /// <summary>
        /// Product code expected from editor.msi; SevenZipMsi gives a different code for the first
        /// browse.
        /// </summary>
        const string EditorProductCode = "{8E3C1A2B-4D5F-4A6B-9C7D-1E2F3A4B5C6D}";
        /// <summary>
        /// Resolved from the test output folder four levels up, into the example package feed.
        /// </summary>
        static readonly string SevenZipMsi = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../example/packagefeed/101/7z2301-x64.msi");

        /// <summary>
        /// Fills a deployment type with program, user experience and content settings, a dependency
        /// and a supersedence, edits it through DeploymentTypeControl, and checks both the display
        /// and the stored values.
        /// </summary>
        [Fact]
        public void DeploymentTypeEditorShowsTheCatalogAndSavesAReturnCodeAProductCodeAndDetectionMethods()
        {
            var deploymentType = AddApplication();
            // Group rows 7 and 8 give the application names shown on the tabs; the second
            // deployment type, in group 8, is both the dependency and the superseded type.
            _cdl.Execute(session => session.ExecuteNonQuery("INSERT INTO cstblGroups VALUES (7, 'Acme Editor'); INSERT INTO cstblGroups VALUES (8, 'Acme Tools');"));
            var tools = new ASCMDeploymentType(deploymentType.Session) { Name = "Acme Tools MSI", Type = "MSI", Application = new ASCMApplication(deploymentType.Session) { GroupID = 8 } };
            tools.Save();
            // program settings, the User Experience settings (in the editor's order) stored before the product code
            foreach (string setting in new[] { "InstallCommandLine=msiexec /i editor.msi /qn", "InstallBehaviour=System", "LogonRequirement=Null", "ProgramVisibility=Normal",
                "EnforceBehaviour=BasedOnExitCode", "ExecuteTime=10", "MaxExecuteTime=120", "RequiresUserInteraction=True", "SourceUpdateProductCode=" })
            {
                // Each setting is "Name=Value" split at '='; the empty part after
                // "SourceUpdateProductCode=" stores an empty product code.
                var value = _cdl.CreateObject<ASCMPropertyValue>();
                value.Property = _cdl.CreateObject<ASCMProperty>();
                value.Property.Name = setting.Split('=')[0];
                value.Value = setting.Split('=')[1];
                value.DeploymentType = deploymentType;
                value.Save();
            }
            // content settings, the content location first
            var content = new ASCMContent(deploymentType.Session) { DeploymentType = deploymentType };
            foreach (string setting in new[] { @"Location=\\fileserver\pkgs", "UninstallContentSettings=UseThesePackageContent", @"UninstallContentLocation=\\fileserver\pkgs" })
                new ASCMPropertyValue(deploymentType.Session) { Property = new ASCMProperty(deploymentType.Session) { Name = setting.Split('=')[0] }, Value = setting.Split('=')[1], Content = content }.Save();
            var group = new ASCMDependencyGroup(deploymentType.Session) { GroupName = "Runtimes", DeploymentType = deploymentType };
            // The dependency belongs to the group Runtimes, installs automatically and comes from
            // the catalog.
            new ASCMDependency(deploymentType.Session) { DeploymentType = deploymentType, DependencyGroup = group, DependentDT = tools, Source = PackageSource.Catalog, AutoInstall = true }.Save();
            // Supersedence with uninstall set, shown as True in its row.
            new ASCMSupercedence(deploymentType.Session) { DeploymentType = deploymentType, SupercededDT = tools, Source = PackageSource.Catalog, Uninstall = true }.Save();
            List<string> clauses;

            using (var host = new Form())
            {
                var control = new DeploymentTypeControl { Dock = DockStyle.Fill };
                host.Controls.Add(control);
                host.Show();
                // Loads group 7's application with the editor's deployment type into the host
                // form.
                control.LoadApplicationDeploymentData(7, deploymentType.Oid, _cdl);

                // The first grid is the deployment type list; its first row must read name, type
                // and 0.
                Assert.Equal("Acme Editor MSI|MSI|0", string.Join("|", Ui.All(control).OfType<DataGridView>().First().Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue)));
                // a look-up cell shows the display text of its value and keeps the value chosen by its text
                Assert.Equal(new[] { "InstallBehaviour|System", "LogonRequirement|Whether or not a user is logged on", "ProgramVisibility|Normal", "EnforceBehaviour|BasedOnExitCode",
                    "ExecuteTime|10", "MaxExecuteTime|120", "RequiresUserInteraction|True" }, ShowTab(control, "User Experience"));
                var userExperience = Grid(control, "User Experience");
                // a new catalog lists the install behaviours by the execution context names the editor parses
                userExperience.CurrentCell = userExperience.Rows[0].Cells[1];
                userExperience.BeginEdit(true);
                // Editing the install behaviour cell offers exactly these three choices, in this
                // order.
                Assert.Equal(new[] { "Any", "User", "System" }, ((ComboBox)userExperience.EditingControl).Items.Cast<object>());
                userExperience.CurrentCell = userExperience.Rows[1].Cells[1];
                userExperience.BeginEdit(true);
                ((ComboBox)userExperience.EditingControl).SelectedItem = "Only when a user is logged on";
                userExperience.EndEdit();
                // the logon requirement's handler clears Requires User Interaction in the catalog at once
                Assert.Equal("False", Stored("RequiresUserInteraction"));
                Assert.Equal(new[] { "Runtimes|Acme Tools MSI|MSI|True|Catalog" }, ShowTab(control, "Dependencies"));
                // The dependency row has one combo cell, offering True and False.
                Assert.Equal(new[] { "True", "False" }, Grid(control, "Dependencies").Rows[0].Cells.OfType<DataGridViewComboBoxCell>().Single().Items.Cast<object>());
                Assert.Equal(new[] { "Acme Tools|Acme Tools MSI|Acme Editor MSI|True|Catalog" }, ShowTab(control, "Supersedence"));
                // Only the two program settings appear on this tab; the user experience settings
                // have their own.
                Assert.Equal(new[] { "InstallCommandLine|msiexec /i editor.msi /qn", "SourceUpdateProductCode|" }, ShowTab(control, "Programs"));
                // the product code's browse button, at the right of its value cell, left clear by the cell's open editor, takes the code of the MSI chosen
                var programs = Grid(control, "Programs");
                // The browse button is aimed 6 pixels inside the right edge of the product code
                // cell, at its vertical middle.
                var cell = programs.GetCellDisplayRectangle(1, 1, false);
                var button = new System.Drawing.Point(cell.Right - 6, cell.Top + cell.Height / 2);
                Application.DoEvents(); // the grid shows its focused row once its window is made
                // browsed twice: the second replaces the code, while the reloaded list closes the open editor
                foreach (var (msi, code) in new[] { (SevenZipMsi, "{DB3DD1B0-59F3-40DE-9616-B3A07ED97E74}"), (EditorMsi, EditorProductCode) })
                {
                    programs.CurrentCell = programs.Rows[1].Cells[1];
                    programs.BeginEdit(true);
                    // GetChildAtPoint gives the open editing control under the point when there is
                    // one; otherwise the grid itself takes the click. The file dialog is answered
                    // with the MSI to read.
                    Ui.Answer(() => Ui.ClickAt(programs.GetChildAtPoint(button) ?? programs, button),
                        ("DialogForm", dialog => Ui.ChooseFile(dialog, msi)));
                    // After each browse the tab shows the chosen MSI's code, so the second browse
                    // must replace the first.
                    Assert.Equal(new[] { "InstallCommandLine|msiexec /i editor.msi /qn", "SourceUpdateProductCode|" + code }, ShowTab(control, "Programs"));
                }
                // Typing abc as the product code is refused with "Specify a valid GUID";
                // CancelEdit then drops the edit, and the stored code stays the editor's.
                Ui.Edit(programs, 1, 1, "abc");
                programs.EndEdit();
                programs.CancelEdit();

                // the Content tab's row check refuses a location that is no UNC path, and copies a UNC path to the uninstall content location
                ShowTab(control, "Content");
                // The first location lacks the leading backslashes and is refused with the UNC
                // message; moving the current cell to the next row ends each edit.
                foreach (string location in new[] { @"fs02\pkgs", @"\\fs02\pkgs\Acme" })
                {
                    Ui.Edit(Grid(control, "Content"), 0, 1, location);
                    Grid(control, "Content").EndEdit();
                    Grid(control, "Content").CurrentCell = Grid(control, "Content").Rows[1].Cells[1];
                }
                // the uninstall content location's folder browse: OK with no folder chosen is no OK
                var contentGrid = Grid(control, "Content");
                contentGrid.CurrentCell = contentGrid.Rows[2].Cells[1];
                var uninstallCell = contentGrid.GetCellDisplayRectangle(1, 2, false);
                // A click 5 pixels inside the uninstall location cell opens the folder dialog; OK
                // is pressed with no folder chosen, and the cell must keep the location copied
                // from the content location.
                Ui.Answer(() => Ui.ClickAt(contentGrid, new System.Drawing.Point(uninstallCell.Left + 5, uninstallCell.Top + 5)),
                    ("DialogForm", dialog => Ui.Click(Ui.All(dialog).OfType<Button>().Single(b => b.Text == "OK"))));
                Assert.Equal(new[] { @"Location|\\fs02\pkgs\Acme", "UninstallContentSettings|UseThesePackageContent", @"UninstallContentLocation|\\fs02\pkgs\Acme" }, ShowTab(control, "Content"));

                ShowTab(control, "Return Codes");
                // Adds return code 3010 through ReturnCodesForm; its row must show an empty fourth
                // column.
                Ui.Answer(() => ClickTool(control, "btnAddReturnCode"),
                    (nameof(ReturnCodesForm), f =>
                    {
                        Ui.Find<TextEdit>(f, "teValue").Text = "3010";
                        Ui.Find<ComboBoxEdit>(f, "cbCodeType").Text = "Soft Reboot";
                        Ui.Find<TextEdit>(f, "teName").Text = "Reboot required";
                        Ui.Click(f, "btnOK");
                    }));
                Assert.Equal(new[] { "3010|Soft Reboot|Reboot required|" }, ShowTab(control, "Return Codes"));
                ShowTab(control, "Detection Method");
                // Each detection type gets its own run of the detection method wizard: its value
                // in DetectionTypes picks the radio index, then the page is filled and finished.
                foreach (var (type, fill) in new (DetectionTypes, Action<Form>)[]
                {
                    (DetectionTypes.Registry, f =>
                    {
                        Ui.Find<ComboBoxEdit>(f, "cbRegistryHive").Text = "HKEY_LOCAL_MACHINE";
                        Ui.Find<TextEdit>(f, "tbRegistryKey").Text = @"SOFTWARE\Acme\Editor";
                        Ui.Find<TextEdit>(f, "tbRegistryValue").Text = "Version";
                        Ui.Find<ComboBoxEdit>(f, "cbRegistryDataType").Text = "String";
                    }),
                    (DetectionTypes.FileSystem, f =>
                    {
                        Ui.Find<ComboBoxEdit>(f, "cbFileSystemType").Text = "File";
                        Ui.Find<TextEdit>(f, "tbFileSystemPath").Text = @"%ProgramFiles%\Acme";
                        Ui.Find<TextEdit>(f, "tbFileSystemFileOrFolderName").Text = "editor.exe";
                        Ui.Find<ComboBoxEdit>(f, "cbFileSystemProperties").Text = "Version";
                        Ui.Find<ComboBoxEdit>(f, "cbFileSystemOperator").Text = "Greater than or equal to";
                        Ui.Find<System.Windows.Forms.Control>(f, "tbFileSystemPropertyValue").Text = "2.0.0.0";
                    }),
                    (DetectionTypes.MsiProductCode, f =>
                    {
                        // Browsing editor.msi fills the product code, and choosing Version fills
                        // 2.1.0 from that MSI.
                        Ui.Answer(() => Ui.Click(f, "btnBrowseMSI"), ("DialogForm", dialog => Ui.ChooseFile(dialog, EditorMsi)));
                        Assert.Equal(EditorProductCode, Ui.Find<TextEdit>(f, "tbMsiProductCode").Text);
                        Ui.Find<ComboBoxEdit>(f, "cbMsiProperty").Text = "Version";
                        Assert.Equal("2.1.0", Ui.Find<TextEdit>(f, "tbMsiValue").Text);
                        Ui.Find<ComboBoxEdit>(f, "cbMsiOperator").Text = "Greater than or equal to";
                    })
                })
                    Ui.Answer(() => ClickTool(control, "btnAddDetectionMethods"),
                        (nameof(DetectionMethodWizardForm), f =>
                        {
                            var wizard = Ui.Find<WizardControl>(f, "wcDetectionMethod");
                            Ui.Find<RadioGroup>(f, "rgDetectionType").SelectedIndex = (int)type;
                            wizard.SetNextPage();
                            fill(f);
                            wizard.SetNextPage();
                            Ui.WizardButton(wizard, "&Finish").PerformClick();
                            // A wizard still open after Finish is recorded as a message naming its
                            // page and aborted, so the message assert at the end shows where it
                            // stopped.
                            if (f.Visible)
                            {
                                _messages.Add("wizard left open on " + wizard.SelectedPage.Name);
                                f.DialogResult = DialogResult.Abort;
                            }
                        }));
                // the Clause column ("DetectionClause!") shows each clause
                var grid = Grid(control, "Detection Method");
                clauses = grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Clause").Index].FormattedValue).ToList();

                // as the view does when it closes, with the focus in a tab
                control.SaveDeploymentView();
            }

            // The two expected messages: the refused product code, then the refused content
            // location.
            Assert.Equal(new[] { "Specify a valid GUID", "Please enter valid UNC path" }, _messages);
            var catalog = new ClientDataLayer(_cdl.ConnectionString);
            var saved = catalog.FindObjects<ASCMReturnCodes>().Single();
            // The return code is stored with the deployment type's package and installer.
            Assert.Equal(new object[] { 3010, "Soft Reboot", "Reboot required", deploymentType.Package.RowID, deploymentType.Installer.Oid },
                new object[] { saved.Value, saved.CodeType, saved.Name, saved.Package.RowID, saved.Installer.Oid });
            // The stored product code is the editor's, not the first MSI's and not abc.
            Assert.Equal(EditorProductCode, catalog.FindObjects<ASCMPropertyValue>().Single(v => v.Property.Name == "SourceUpdateProductCode").FormattedValue);
            // Choosing "Only when a user is logged on" stores LogonRequirement as True.
            Assert.Equal("True", catalog.FindObjects<ASCMPropertyValue>().Single(v => v.Property.Name == "LogonRequirement").Value);
            var methods = catalog.FindObjects<ASCMDetectionMethod>().OrderBy(m => m.Oid).ToArray();
            Assert.All(methods, m => Assert.Equal(deploymentType.Oid, m.DeploymentType.Oid));
            // The registry clause reads "exists" and the file path is joined with Path.Combine;
            // the stored clauses' ToString must then equal the grid text.
            Assert.Equal(new[] { @"Registry SOFTWARE\Acme\Editor\Version exists", "File " + Path.Combine(@"%ProgramFiles%\Acme", "editor.exe") + " Version Greater than or equal to 2.0.0.0",
                "Windows Installer product " + EditorProductCode + " Version Greater than or equal to 2.1.0" }, clauses);
            Assert.Equal(clauses, methods.Select(m => m.DetectionClause.ToString()));
            // The hive text is stored as RegistryRootKey.LocalMachine and the file path stays
            // unexpanded.
            Assert.Equal((RegistryRootKey.LocalMachine, @"%ProgramFiles%\Acme"), (methods[0].DetectionClause.RegistryHive, methods[1].DetectionClause.FileSystemPath));
        }

        /// <summary>
        /// Shows a package in CatalogDeploymentViewControl, edits its manufacturer, and checks the
        /// file summary written for an installation folder.
        /// </summary>
        [Fact]
        public void DeploymentViewShowsThePackageAndSavesAnEditedManufacturer()
        {
            var package = AddApplication().Package;
            package.DisplayedProductName = "Acme Editor 2.0";
            package.Manufacturer = "Acme";
            package.PkgType = _cdl.CreateObject<ASCMPackageType>();
            package.PkgType.Type = PackageType.Msi;
            package.PkgType.FileExtension = "msi";
            package.Save();

            using (var host = new Form())
            {
                var view = new CatalogDeploymentViewControl { Dock = DockStyle.Fill };
                host.Controls.Add(view);
                host.Show();
                // Group 7 and the package's row id choose what the view shows.
                view.LoadDeploymentView(7, package.RowID, _cdl.ConnectionString, IntPtr.Zero);
                Assert.Equal("Acme Editor 2.0", Ui.Find<System.Windows.Forms.Control>(view, "labelProductName").Text);
                var tabs = Ui.Find<TabControl>(view, "xtcCatalogDeployment");
                Assert.True(tabs.DisplayRectangle.Top > tabs.Font.Height, "the pages start below the tab headers");
                // the Designer's disabled spacer page (the first header) cannot be chosen
                Ui.ClickAt(tabs, tabs.GetTabRect(0).Location + new System.Drawing.Size(2, 2));
                Assert.Equal("xtpPackageView", tabs.SelectedTab.Name);

                Application.DoEvents();
                // the user types the new manufacturer into the Value cell of the Manufacturer row
                var properties = Ui.All(Ui.Find<System.Windows.Forms.Control>(view, "gcCatalogPackageView")).OfType<DataGridView>().First();
                // The Manufacturer row is the one with a cell holding "Manufacturer"; the edited
                // cell is the one holding the old value "Acme".
                var manufacturer = properties.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => "Manufacturer".Equals(c.Value)));
                properties.CurrentCell = manufacturer.Cells.Cast<DataGridViewCell>().Single(c => "Acme".Equals(c.Value));
                properties.BeginEdit(true);
                properties.EditingControl.Text = "Acme Software";
                properties.EndEdit();
                // Saving writes the new manufacturer, which the assert after the form closes reads
                // from the catalog.
                view.SaveDeploymentView();

                // an installation folder holding a .NET assembly (a 32-bit file) is summarized as using .NET
                string location = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
                Directory.CreateDirectory(location);
                File.Copy(typeof(ASCMPackage).Assembly.Location, Path.Combine(location, "AdminStudio.dll"));
                // The folder is deleted straight after, so the summary row must be written during
                // this call.
                view.ExtractFileSummaryInformation(location);
                Directory.Delete(location, true);
            }

            Assert.Empty(_messages);
            Assert.Equal("Acme Software", new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMPackage>().Single().Manufacturer);
            // The summary row must record a 32-bit file, no 64-bit file, and use of .NET.
            Assert.Equal(new object[] { true, false, true }, _cdl.Execute(session => session.ExecuteQuery("SELECT Has32BitFile, Has64BitFile, UsesDotNET FROM cstblPESummary").ResultSet[0].Rows.Single().Values));
        }
    }
}
