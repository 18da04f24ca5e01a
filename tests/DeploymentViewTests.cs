using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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
    public class DeploymentViewTests : IDisposable
    {
        readonly string _catalog = Path.GetTempFileName();
        readonly ClientDataLayer _cdl;

        readonly List<string> _messages = new List<string>();
        readonly Timer _boxCloser = new Timer { Interval = 50 };

        public DeploymentViewTests()
        {
            _cdl = new ClientDataLayer("Data Source=" + _catalog);
            // a message box the job shows is read and closed, as a user would
            _boxCloser.Tick += (s, e) =>
            {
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
            ASCMApplication application = _cdl.CreateObject<ASCMApplication>();
            application.GroupID = 7;
            application.Save();
            ASCMDeploymentType deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
            deploymentType.Name = "Acme Editor MSI";
            deploymentType.Type = "MSI";
            deploymentType.Application = application;
            deploymentType.Package = _cdl.CreateObject<ASCMPackage>();
            deploymentType.Package.FileName = deploymentType.Package.OriginalMsiFileName = @"C:\pkgs\editor.msi";
            deploymentType.Installer = _cdl.CreateObject<ASCMMsiInstaller>();
            deploymentType.Save();
            return deploymentType;
        }

        [Fact]
        public void RequirementWizardSavesAMemoryAnOperatingSystemAndALanguageRequirementOfTheDeploymentType()
        {
            ASCMDeploymentType deploymentType = AddApplication();

            List<string> summaries = new List<string>();
            // a new catalog has the device conditions and the operating systems
            foreach (Action<Form> choose in new Action<Form>[]
            {
                form =>
                {
                    Ui.Find<LookUpEdit>(form, "cbDeviceCondition").EditValue = LogicalName.RAM;
                    Ui.Find<ComboBoxEdit>(form, "cmbDeviceOperator").Text = "Greater than or equal to";
                    Ui.Find<TextEdit>(form, "txtValue").Text = "4096";
                },
                form =>
                {
                    Ui.Find<LookUpEdit>(form, "cbDeviceCondition").EditValue = LogicalName.OS;
                    TSTreeView tree = Ui.Find<TSTreeView>(form, "treeViewOperatingSystem");
                    Assert.Equal("Windows 10", tree.Nodes[0].Text);
                    tree.SetNodeCheck((TSTreeNode)tree.Nodes[0]);
                    Ui.Find<ComboBoxEdit>(form, "cmbDeviceOperator").Text = "One of";
                },
                form =>
                {
                    Ui.Find<LookUpEdit>(form, "cbDeviceCondition").EditValue = LogicalName.OSLanguage;
                    ListView languages = Ui.Find<ListView>(form, "lvOsLanguage");
                    languages.Items["de-DE"].Checked = languages.Items["en-US"].Checked = true;
                    Ui.Find<ComboBoxEdit>(form, "cmbDeviceOperator").Text = "One of";
                }
            })
            {
                using (RequirementWizardForm form = new RequirementWizardForm(deploymentType, _cdl))
                {
                    form.Show();
                    WizardControl wizard = Ui.Find<WizardControl>(form, "wcRequirement");
                    wizard.SetNextPage();
                    wizard.SetNextPage();
                    choose(form);
                    wizard.SetNextPage();
                    LabelControl summary = Ui.Find<LabelControl>(form, "lblRequirements");
                    summaries.Add(summary.Text);
                    Assert.True(summary.Height >= summary.Font.Height);
                    Ui.WizardButton(wizard, "&Finish").PerformClick();
                }
            }

            Assert.Equal("", string.Join("|", _messages));
            Assert.Contains("4096", summaries[0]);
            ASCMRequirement[] saved = new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMRequirement>().OrderBy(r => r.Oid).ToArray();
            Assert.All(saved, r => Assert.Equal(("Device", deploymentType.Oid), (r.Category, r.DeploymentType.Oid)));
            Assert.Equal(new[] { "Total physical memory (MB) Greater than or equal to 4096",
                "Operating system One of Windows/All_x86_Windows_10_and_higher_Clients,Windows/All_x64_Windows_10_and_higher_Clients",
                "Operating system language One of en-US,de-DE" },
                saved.Select(r => r.Clause));
        }

        /// <summary>A small MSI built with wixl (msitools): Acme Editor 2.1.0.</summary>
        static readonly string EditorMsi = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", "editor.msi");
        const string EditorProductCode = "{8E3C1A2B-4D5F-4A6B-9C7D-1E2F3A4B5C6D}";

        [Fact]
        public void DetectionMethodWizardReadsProductCodeAndVersionOfTheBrowsedMsi()
        {
            using (DetectionMethodWizardForm form = new DetectionMethodWizardForm(_cdl))
            {
                form.Show();
                WizardControl wizard = Ui.Find<WizardControl>(form, "wcDetectionMethod");
                Ui.Find<RadioGroup>(form, "rgDetectionType").SelectedIndex = (int)DetectionTypes.MsiProductCode;
                wizard.SetNextPage();
                Ui.Answer(() => Ui.Click(form, "btnBrowseMSI"), ("DialogForm", dialog => Ui.ChooseFile(dialog, EditorMsi)));
                Assert.Equal(EditorProductCode, Ui.Find<TextEdit>(form, "tbMsiProductCode").Text);
                Ui.Find<ComboBoxEdit>(form, "cbMsiProperty").Text = "Version";
                Assert.Equal("2.1.0", Ui.Find<TextEdit>(form, "tbMsiValue").Text);
                Ui.Find<ComboBoxEdit>(form, "cbMsiOperator").Text = "Greater than or equal to";
                wizard.SetNextPage();
                Ui.WizardButton(wizard, "&Finish").PerformClick();

                Assert.Equal("", string.Join("|", _messages));
                Assert.Equal(EditorProductCode, form.Clause.MsiProductCode);
                Assert.Equal(MsiProperties.Version, form.Clause.MsiProperty);
                Assert.Equal("2.1.0", form.Clause.Value);
            }
        }

        /// <summary>Opens the tab of the expanded deployment type; its rows as the cells show them.</summary>
        static List<string> ShowTab(DeploymentTypeControl control, string name)
        {
            TabPage tab = Ui.All(control).OfType<TabControl>().SelectMany(t => t.TabPages.Cast<TabPage>()).Single(p => p.Text == name);
            ((TabControl)tab.Parent).SelectedTab = tab;
            DataGridView grid = (DataGridView)tab.Controls[0];
            grid.Focus();
            return grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", grid.Columns.Cast<DataGridViewColumn>().Select(c => r.Cells[c.Index].FormattedValue))).ToList();
        }

        [Fact]
        public void DeploymentTypeEditorShowsTheCatalogAndSavesAReturnCodeAndAProductCode()
        {
            ASCMDeploymentType deploymentType = AddApplication();
            _cdl.Execute(session => session.ExecuteNonQuery("INSERT INTO cstblGroups VALUES (7, 'Acme Editor'); INSERT INTO cstblGroups VALUES (8, 'Acme Tools');"));
            ASCMDeploymentType tools = _cdl.CreateObject<ASCMDeploymentType>();
            tools.Name = "Acme Tools MSI";
            tools.Type = "MSI";
            tools.Application = _cdl.CreateObject<ASCMApplication>();
            tools.Application.GroupID = 8;
            tools.Save();
            // as the host's import stores them: program settings, User Experience settings last
            foreach (string setting in new[] { "InstallCommandLine=msiexec /i editor.msi /qn", "SourceUpdateProductCode=", "ExecuteTime=10", "MaxExecuteTime=120" })
            {
                ASCMPropertyValue value = _cdl.CreateObject<ASCMPropertyValue>();
                value.Property = _cdl.CreateObject<ASCMProperty>();
                value.Property.Name = setting.Split('=')[0];
                value.Value = setting.Split('=')[1];
                value.DeploymentType = deploymentType;
                value.Save();
            }
            ASCMDependencyGroup group = new ASCMDependencyGroup(deploymentType.Session) { GroupName = "Runtimes", DeploymentType = deploymentType };
            new ASCMDependency(deploymentType.Session) { DeploymentType = deploymentType, DependencyGroup = group, DependentDT = tools, Source = PackageSource.Catalog, AutoInstall = true }.Save();
            new ASCMSupercedence(deploymentType.Session) { DeploymentType = deploymentType, SupercededDT = tools, Source = PackageSource.Catalog, Uninstall = true }.Save();

            using (Form host = new Form())
            {
                DeploymentTypeControl control = new DeploymentTypeControl { Dock = DockStyle.Fill };
                host.Controls.Add(control);
                host.Show();
                control.LoadApplicationDeploymentData(7, deploymentType.Oid, _cdl);

                Assert.Equal("Acme Editor MSI|MSI|0", string.Join("|", Ui.All(control).OfType<DataGridView>().First().Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue)));
                Assert.Equal(new[] { "ExecuteTime|10", "MaxExecuteTime|120" }, ShowTab(control, "User Experience"));
                Assert.Equal(new[] { "Runtimes|Acme Tools MSI|MSI|True|Catalog" }, ShowTab(control, "Dependencies"));
                DataGridViewComboBoxCell autoInstall = Ui.All(control).OfType<DataGridView>().Single(g => g.Parent is TabPage p && p.Text == "Dependencies")
                    .Rows[0].Cells.OfType<DataGridViewComboBoxCell>().Single();
                Assert.Equal(new[] { "True", "False" }, autoInstall.Items.Cast<object>());
                Assert.Equal(new[] { "Acme Tools|Acme Tools MSI|Acme Editor MSI|True|Catalog" }, ShowTab(control, "Supersedence"));
                Assert.Equal(new[] { "InstallCommandLine|msiexec /i editor.msi /qn", "SourceUpdateProductCode|" }, ShowTab(control, "Programs"));
                // the product code's browse button, at the right of its value cell, takes the code of the MSI chosen
                DataGridView programs = Ui.All(control).OfType<DataGridView>().Single(g => g.Parent is TabPage p && p.Text == "Programs");
                System.Drawing.Rectangle cell = programs.GetCellDisplayRectangle(1, 1, false);
                Ui.Answer(() => Ui.ClickAt(programs, new System.Drawing.Point(cell.Right - 6, cell.Top + cell.Height / 2)),
                    ("DialogForm", dialog => Ui.ChooseFile(dialog, EditorMsi)));
                Assert.Equal(new[] { "InstallCommandLine|msiexec /i editor.msi /qn", "SourceUpdateProductCode|" + EditorProductCode }, ShowTab(control, "Programs"));

                ShowTab(control, "Return Codes");
                ToolStrip strip = Ui.All(control).OfType<ToolStrip>().First(t => t.Items.ContainsKey("btnAddReturnCode"));
                Ui.Answer(() => strip.Items["btnAddReturnCode"].PerformClick(), (nameof(ReturnCodesForm), f =>
                {
                    Ui.Find<TextEdit>(f, "teValue").Text = "3010";
                    Ui.Find<ComboBoxEdit>(f, "cbCodeType").Text = "Soft Reboot";
                    Ui.Find<TextEdit>(f, "teName").Text = "Reboot required";
                    Ui.Click(f, "btnOK");
                }));
                Assert.Equal(new[] { "3010|Soft Reboot|Reboot required|" }, ShowTab(control, "Return Codes"));
                // as the view does when it closes, with the focus in a tab
                control.SaveDeploymentView();
            }

            Assert.Equal("", string.Join("|", _messages));
            ClientDataLayer catalog = new ClientDataLayer(_cdl.ConnectionString);
            ASCMReturnCodes saved = catalog.FindObjects<ASCMReturnCodes>().Single();
            Assert.Equal(new object[] { 3010, "Soft Reboot", "Reboot required", deploymentType.Package.RowID }, new object[] { saved.Value, saved.CodeType, saved.Name, saved.Package.RowID });
            Assert.Equal(deploymentType.Installer.Oid, saved.Installer.Oid);
            Assert.Equal(EditorProductCode, catalog.FindObjects<ASCMPropertyValue>().Single(v => v.Property.Name == "SourceUpdateProductCode").FormattedValue);
        }

        [Fact]
        public void DetectionMethodWizardBuildsAFileVersionClause()
        {
            using (DetectionMethodWizardForm form = new DetectionMethodWizardForm(_cdl))
            {
                form.Show();
                WizardControl wizard = Ui.Find<WizardControl>(form, "wcDetectionMethod");
                wizard.SetNextPage();
                Ui.Find<ComboBoxEdit>(form, "cbFileSystemType").Text = "File";
                Ui.Find<TextEdit>(form, "tbFileSystemPath").Text = @"%ProgramFiles%\Acme";
                Ui.Find<TextEdit>(form, "tbFileSystemFileOrFolderName").Text = "editor.exe";
                Ui.Find<ComboBoxEdit>(form, "cbFileSystemProperties").Text = "Version";
                Ui.Find<ComboBoxEdit>(form, "cbFileSystemOperator").Text = "Greater than or equal to";
                Ui.Find<System.Windows.Forms.Control>(form, "tbFileSystemPropertyValue").Text = "2.0.0.0";
                wizard.SetNextPage();
                Ui.WizardButton(wizard, "&Finish").PerformClick();

                Assert.Equal(DialogResult.OK, form.DialogResult);
                ASCMDetectionClause clause = form.Clause;
                Assert.Equal(DetectionTypes.FileSystem, clause.DetectionType);
                Assert.Equal(FileSystemTypes.File, clause.FileSystemType);
                Assert.Equal(@"%ProgramFiles%\Acme", clause.FileSystemPath);
                Assert.Equal("editor.exe", clause.FileSystemName);
                Assert.Equal(FileSystemProperties.Version, clause.FileSystemProperty);
                Assert.Equal(ASExpressionOperator.GreaterThanEquals, clause.Operator);
                Assert.Equal("2.0.0.0", clause.Value);
            }
        }
        [Fact]
        public void DeploymentTypeEditorAddsADetectionMethodFromTheWizard()
        {
            ASCMDeploymentType deploymentType = AddApplication();
            object clause = null;

            using (Form host = new Form())
            {
                DeploymentTypeControl control = new DeploymentTypeControl { Dock = DockStyle.Fill };
                host.Controls.Add(control);
                host.Show();
                control.LoadApplicationDeploymentData(7, deploymentType.Oid, _cdl);
                // the user opens the Detection Method tab of the expanded deployment type and clicks Add
                var tabs = Ui.All(control).OfType<TabControl>().SelectMany(t => t.TabPages.Cast<TabPage>()).ToList();
                TabPage tab = tabs.Single(p => p.Text == "Detection Method");
                ((TabControl)tab.Parent).SelectedTab = tab;
                tab.Controls[0].Focus();
                Ui.Answer(() => (Ui.All(control).OfType<ToolStrip>().First(t => t.Items.ContainsKey("btnAddDetectionMethods"))).Items["btnAddDetectionMethods"].PerformClick(),
                    (nameof(DetectionMethodWizardForm), wizardForm =>
                    {
                        WizardControl wizard = Ui.Find<WizardControl>(wizardForm, "wcDetectionMethod");
                        Ui.Find<RadioGroup>(wizardForm, "rgDetectionType").SelectedIndex = (int)DetectionTypes.Registry;
                        wizard.SetNextPage();
                        Ui.Find<ComboBoxEdit>(wizardForm, "cbRegistryHive").Text = "HKEY_LOCAL_MACHINE";
                        Ui.Find<TextEdit>(wizardForm, "tbRegistryKey").Text = @"SOFTWARE\Acme\Editor";
                        Ui.Find<TextEdit>(wizardForm, "tbRegistryValue").Text = "Version";
                        Ui.Find<ComboBoxEdit>(wizardForm, "cbRegistryDataType").Text = "String";
                        wizard.SetNextPage();
                        Ui.WizardButton(wizard, "&Finish").PerformClick();
                        if (wizardForm.Visible)
                        {
                            _messages.Add("wizard left open on " + wizard.SelectedPage.Name);
                            wizardForm.DialogResult = DialogResult.Abort;
                        }
                    }));
                // the Clause column ("DetectionClause!") shows the clause
                DataGridView methods = Ui.All(control).OfType<TabControl>().SelectMany(t => t.TabPages.Cast<TabPage>()).Single(p => p.Text == "Detection Method").Controls.OfType<DataGridView>().Single();
                clause = methods.Rows[0].Cells[methods.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Clause").Index].FormattedValue;
            }

            Assert.Equal("", string.Join("|", _messages));
            ASCMDetectionMethod saved = new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMDetectionMethod>().Single();
            Assert.Equal(DetectionTypes.Registry, saved.DetectionClause.DetectionType);
            Assert.Equal(RegistryRootKey.LocalMachine, saved.DetectionClause.RegistryHive);
            Assert.Equal(@"SOFTWARE\Acme\Editor", saved.DetectionClause.RegistryKey);
            Assert.Equal("Version", saved.DetectionClause.RegistryValue);
            Assert.True(saved.DetectionClause.CheckForExistenceOnly);
            Assert.Equal(saved.DetectionClause.ToString(), clause);
            Assert.Equal(deploymentType.Oid, saved.DeploymentType.Oid);
        }
        [Fact]
        public void DeploymentViewShowsThePackageAndSavesAnEditedManufacturer()
        {
            ASCMDeploymentType deploymentType = AddApplication();
            ASCMPackage package = deploymentType.Package;
            package.DisplayedProductName = "Acme Editor 2.0";
            package.Manufacturer = "Acme";
            package.PkgType = _cdl.CreateObject<ASCMPackageType>();
            package.PkgType.Type = PackageType.Msi;
            package.PkgType.FileExtension = "msi";
            package.Save();

            using (Form host = new Form())
            {
                CatalogDeploymentViewControl view = new CatalogDeploymentViewControl { Dock = DockStyle.Fill };
                host.Controls.Add(view);
                host.Show();
                view.LoadDeploymentView(7, package.RowID, _cdl.ConnectionString, IntPtr.Zero);
                Assert.Equal("Acme Editor 2.0", Ui.Find<System.Windows.Forms.Control>(view, "labelProductName").Text);

                Application.DoEvents();
                // the user types the new manufacturer into the Value cell of the Manufacturer row
                DataGridView properties = Ui.All(Ui.Find<System.Windows.Forms.Control>(view, "gcCatalogPackageView")).OfType<DataGridView>().First();
                DataGridViewRow manufacturer = properties.Rows.Cast<DataGridViewRow>().Single(r => r.Cells.Cast<DataGridViewCell>().Any(c => "Manufacturer".Equals(c.Value)));
                properties.CurrentCell = manufacturer.Cells.Cast<DataGridViewCell>().Single(c => "Acme".Equals(c.Value));
                properties.BeginEdit(true);
                properties.EditingControl.Text = "Acme Software";
                properties.EndEdit();
                view.SaveDeploymentView();
            }

            Assert.Equal("", string.Join("|", _messages));
            ASCMPackage saved = new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMPackage>().Single();
            Assert.Equal("Acme Software", saved.Manufacturer);
        }
    }
}
