/*
 * Tests drive the deployment forms, from App-V groups and Citrix grids to dependency,
 * install-behavior and Casper dialogs, against a catalog in a temporary file. xUnit makes a new
 * instance for each test, so each test gets its own empty catalog and its own ClientDataLayer, and
 * Dispose deletes that file afterwards. A test seeds objects, runs a form through a list of steps,
 * each paired with the name of the form it acts on, and then checks the stored result. Results are
 * read back through a second data layer or a raw query instead of the objects the forms edited.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Model;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace AdminStudio.Tests
{
    public class FormsTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates an empty file with a unique name, so concurrent test instances
        /// never share a catalog.
        /// </summary>
        readonly string _catalog = Path.GetTempFileName();
        readonly ClientDataLayer _cdl;

        public FormsTests()
        {
            // The temp file path becomes the data source; every form and session in a test reaches
            // the catalog through this connection string.
            _cdl = new ClientDataLayer("Data Source=" + _catalog);
        }

        public void Dispose()
        {
            // Only the catalog itself is removed here; the extra profile files of the Citrix test
            // are deleted inside that test.
            File.Delete(_catalog);
        }

        /// <summary>
        /// Opens a fresh ClientDataLayer on the same connection string, so assertions go through a
        /// separate data layer rather than the one the forms used.
        /// </summary>
        IEnumerable<T> Saved<T>() => new ClientDataLayer(_cdl.ConnectionString).FindObjects<T>();

        /// <summary>
        /// Seeds a saved deployment type with a new package; the file's extension (.appv or .msi)
        /// decides which tests offer it as an App-V package.
        /// </summary>
        ASCMDeploymentType AddDeploymentType(string name, string file)
        {
            var deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
            deploymentType.Name = name;
            deploymentType.Package = _cdl.CreateObject<ASCMPackage>();
            // The chained assignment puts the same path in both fields; a null file is allowed and
            // leaves both null.
            deploymentType.Package.FileName = deploymentType.Package.OriginalMsiFileName = file;
            deploymentType.Save();
            return deploymentType;
        }

        [Fact]
        public void AppVEnvironmentGroupIsSavedWithItsAppVPackagesInTheOrderChosenAndCancelKeepsADeletedGroup()
        {
            // Three .appv packages and one .msi; the group-object list later must show exactly
            // three items, so the .msi is left out.
            foreach (string name in new[] { "Office", "Visio", "Project" })
                AddDeploymentType(name, $@"C:\pkgs\{name}.appv");
            AddDeploymentType("Office MSI", @"C:\pkgs\office.msi");

            Assert.Equal(DialogResult.OK, Ui.Drive(new AppvEnvironMentForm(_cdl, null),
                (nameof(AppvEnvironMentForm), f => Ui.Click(f, "btnAddGroup")),
                (nameof(AppVEnvGroupForm), f =>
                {
                    Ui.Click(f, "btnCancel");
                    // The result is read before it may be forced to Cancel, so the assertion
                    // checks what the button did, not the forced value.
                    var closed = f.DialogResult;
                    if (closed != DialogResult.Cancel)
                        f.DialogResult = DialogResult.Cancel; // a dialog that Cancel left open, so that the test ends
                    Assert.Equal(DialogResult.Cancel, closed);
                }),
                (nameof(AppvEnvironMentForm), f => { Ui.Find<TextEdit>(f, "teEnvName").Text = "Office Env"; Ui.Click(f, "btnAddGroup"); }),
                (nameof(AppVEnvGroupForm), f => { Ui.Find<TextEdit>(f, "teGrpName").Text = "Office Group"; Ui.Click(f, "btnAddGroupObject"); }),
                (nameof(AppvEnvGroupObjectForm), f =>
                {
                    var list = Ui.Find<CheckedListBoxControl>(f, "clbDeploymentTypes");
                    // Three items confirm that only the .appv deployment types are offered.
                    Assert.Equal(3, list.Items.Count);
                    // Checking items 0 to 2 in turn gives the initial order Office 1, Visio 2,
                    // Project 3.
                    for (int i = 0; i < 3; i++)
                        list.SetItemChecked(i, true);
                    Ui.Click(f, "btnOK");
                }),
                (nameof(AppVEnvGroupForm), f => Ui.Click(f, "btnOK")),
                (nameof(AppvEnvironMentForm), f => Ui.Click(f, "btnOK"))));

            // the saved environment opened again in the same session, its group edited
            Ui.Drive(new AppvEnvironMentForm(_cdl, _cdl.FindObjects<ASCMAppVEnv>().Single()),
                (nameof(AppvEnvironMentForm), f => Ui.Click(f, "btnEditGroup")),
                (nameof(AppVEnvGroupForm), f => { Ui.Click(f, "btnIncOrder"); Ui.Click(f, "btnCancel"); }), // Cancel keeps the order as loaded
                (nameof(AppvEnvironMentForm), f => { Assert.Equal("Office", _cdl.FindObjects<ASCMAppVEnvGroupObject>().OrderBy(o => o.DTOrder).First().PackageName); Ui.Click(f, "btnEditGroup"); }),
                (nameof(AppVEnvGroupForm), f =>
                {
                    // Office goes after Visio, then Project is deleted
                    var objects = (GridView)Ui.Find<GridControl>(f, "gcGroupObjects").MainView;
                    // Row 0 is Office; moving it up the order swaps it with Visio, giving Visio,
                    // Office, Project.
                    objects.FocusedRowHandle = 0;
                    Ui.Click(f, "btnIncOrder");
                    // The focus follows the moved row, so the focused row is still Office, now at
                    // row 1.
                    Assert.Equal("Office", ((ASCMAppVEnvGroupObject)objects.GetFocusedRow()).PackageName);
                    // After the swap, row 2 holds Project, which is the one deleted.
                    objects.FocusedRowHandle = 2;
                    Ui.Click(f, "btnDeleteGroup");
                    Ui.Click(f, "btnOK");
                }),
                (nameof(AppvEnvironMentForm), f => { Ui.Click(f, "btnDeleteGroup"); Ui.Click(f, "btnCancel"); }));

            // Deleting the group in the environment form and then pressing Cancel leaves the saved
            // group in place, so exactly one remains.
            var group = Saved<ASCMAppVEnvGroup>().Single();
            Assert.Equal(("Office Env", "Office Group"), (group.AppVEnv.AppVEnvName, group.AppVEnvGroupName));
            // Worked order: Office 1, Visio 2, Project 3 becomes Visio 1, Office 2, Project 3
            // after the swap, and Visio 1, Office 2 once Project is gone.
            Assert.Equal(new[] { ("Visio", 1), ("Office", 2) }, group.GroupDeploymentTypes.OrderBy(o => o.DTOrder).Select(o => (o.PackageName, o.DTOrder)));
        }

        [Fact]
        public void AppVServerConnectionGroupIsListedWithItsPackagesInTheOrderChosenUntilDeleted()
        {
            AddDeploymentType("Office", @"C:\pkgs\office.appv");
            AddDeploymentType("Visio", @"C:\pkgs\visio.appv");

            // This form is built from the connection string alone rather than from _cdl.
            Ui.Drive(new AppVServerConnectionGroupForm(_cdl.ConnectionString),
                (nameof(AppVServerConnectionGroupForm), f => Ui.Click(f, "btnAddGroup")),
                (nameof(AppVServerConfigureConnectionGroupForm), f => { Ui.Find<TextBox>(f, "txtGrpName").Text = "Office Suite"; Ui.Click(f, "btnAddPackage"); }),
                (nameof(AppVServerConnectionGroupPackagesForm), f =>
                {
                    var list = Ui.Find<CheckedListBoxControl>(f, "clbPackages");
                    // Both packages are checked, so the group starts with Office before Visio.
                    list.SetItemChecked(0, true);
                    list.SetItemChecked(1, true);
                    Ui.Click(f, "btnOK");
                }),
                (nameof(AppVServerConfigureConnectionGroupForm), f =>
                {
                    ((GridView)Ui.Find<GridControl>(f, "gcGroupPackages").MainView).FocusedRowHandle = 0;
                    // Moving the focused row 0 (Office) swaps it with Visio, and OK stores Visio
                    // 1, Office 2.
                    Ui.Click(f, "btnIncOrder");
                    Ui.Click(f, "btnOK");
                }),
                (nameof(AppVServerConnectionGroupForm), f => Ui.Click(f, "btnEditGroup")),
                (nameof(AppVServerConfigureConnectionGroupForm), f => // Cancel keeps the order as loaded
                { Ui.Click(f, "btnIncOrder"); Ui.Click(f, "btnCancel"); Assert.Equal("Visio", ((IEnumerable<ASAppVServerConnectionGroupPackages>)Ui.Find<GridControl>(f, "gcGroupPackages").DataSource).OrderBy(p => p.Order).First().PackageName); }),
                (nameof(AppVServerConnectionGroupForm), f =>
                {
                    // The group list here is a plain WinForms DataGridView, and the test expects
                    // exactly one of it.
                    var grid = Ui.All(f).OfType<DataGridView>().Single();
                    var row = grid.Rows.Cast<DataGridViewRow>().Single();
                    Assert.Equal("Office Suite", row.Cells[0].Value);
                    // The package column joins names with a comma and a line break; stripping "\r"
                    // lets the check hold for both "\r\n" and "\n".
                    Assert.Equal("Visio,\nOffice", ((string)row.Cells[1].Value).Replace("\r", ""));
                    // the row is as high as its two lines; the columns share the grid's width
                    Assert.True(row.Height > 2 * grid.Font.Height);
                    // Row header plus column widths may fall up to 4 pixels short of the client
                    // width, or match it.
                    Assert.InRange(grid.RowHeadersWidth + grid.Columns.Cast<DataGridViewColumn>().Sum(c => c.Width), grid.ClientSize.Width - 4, grid.ClientSize.Width);
                    Assert.Equal(new[] { ("Visio", 1), ("Office", 2) }, Saved<ASAppVServerConnectionGroup>().Single().APPVConGroupPkgCollection.OrderBy(p => p.Order).Select(p => (p.PackageName, p.Order)));

                    // After the delete, the DevExpress group grid has no rows left; Edit is then
                    // clicked with nothing to edit before the form is closed directly.
                    Ui.Click(f, "btnDeleteGroup");
                    Assert.Equal(0, Ui.Find<GridControl>(f, "gcAppvServerConGroups").MainView.DataRowCount);
                    Ui.Click(f, "btnEditGroup");
                    f.Close();
                }));

            // An empty read-back shows the delete reached the catalog, not just the grid.
            Assert.Empty(Saved<ASAppVServerConnectionGroup>());
        }

        [Fact]
        public void CitrixProfileFormKeepsAValidAddressRangeAndRefusesABadOne()
        {
            // The DataTable with IP and Profile columns is handed to the form, and SetDataSource
            // binds it before the form is shown.
            var form = new CitrixAlternateProfileForm { dataSource = new DataTable { Columns = { "IP", "Profile" } } };
            form.dataSource.Rows.Add("10.0.0.1-10.0.0.255", @"\\srv\a.profile");
            form.SetDataSource();
            // The two profile paths derive from the unique catalog name, so they don't collide
            // with other tests.
            string refusal = null, profile = Path.ChangeExtension(_catalog, ".profile"), other = _catalog + "b.profile";
            // Both files are created empty so the file dialog can choose existing files.
            File.WriteAllText(profile, "");
            File.WriteAllText(other, "");

            Assert.Equal(DialogResult.OK, Ui.Drive(form, (nameof(CitrixAlternateProfileForm), f =>
            {
                // a bad range keeps the user in its cell; then a new range and profile go into the new-item row
                var grid = Ui.All(f).OfType<DataGridView>().Single();
                // The last octet 256 is out of range, so the range is refused.
                Ui.Edit(grid, 0, 0, "10.0.0.1-10.0.0.256");
                grid.CurrentCell = grid.Rows[0].Cells[1];
                // Moving to the Profile column fails while the range is bad: the current cell
                // stays in column 0.
                Assert.Equal(0, grid.CurrentCell.ColumnIndex);
                grid.EditingControl.Text = "10.0.0.1-10.0.0.99";
                // Row 1 is the new-item row, so this adds a second row.
                Ui.Edit(grid, 1, 0, "10.0.1.1-10.0.1.9");
                // each click in a Profile cell browses for the profile: in another cell, in the current one (which opens its editor), inside the open editor
                var cell = grid.GetCellDisplayRectangle(1, 1, false);
                foreach (string file in new[] { profile, other })
                    Ui.Answer(() => Ui.ClickAt(grid, new System.Drawing.Point(cell.X + 5, cell.Y + 5)), ("DialogForm", dialog => Ui.ChooseFile(dialog, file)));
                // The editor holds the file picked by the second click, which shows that the click
                // in the current cell opened its editor.
                Assert.Equal(other, grid.EditingControl.Text);
                // This click inside the open editor picks the first file again, which is what row
                // 1 finally holds.
                Ui.Answer(() => Ui.ClickAt(grid.EditingControl, new System.Drawing.Point(5, 5)), ("DialogForm", dialog => Ui.ChooseFile(dialog, profile)));
                // after Escape, a click in a cell gives the keyboard back to the grid
                Ui.Edit(grid, 0, 0, "x");
                // 0x100 is WM_KEYDOWN; Escape goes through PreProcessMessage as a real key press
                // would, and cancels the "x" edit, so row 0 keeps its range.
                var escape = Message.Create(grid.EditingControl.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Keys.Escape, IntPtr.Zero);
                grid.EditingControl.PreProcessMessage(ref escape);
                Ui.MouseClick(grid);
                Assert.True(grid.Focused);
                // Moving to the new-item row makes the grid leave row 1, which ends its edit so
                // its values reach the DataTable before OK.
                grid.CurrentCell = grid.Rows[2].Cells[0];
                Ui.Click(f, "btnOK");
            }), ("MessageBoxForm", f => { refusal = Ui.MessageText(f); f.Close(); })));

            File.Delete(profile);
            File.Delete(other);
            // The captured message is the refusal shown for the out-of-range address.
            Assert.Equal("Provide a valid IP range in the format FromIP-ToIP (1.0.0.0-255.255.255.255)", refusal);
            // The escaped literal is \\srv\a.profile; each row is joined as range, a space, and
            // profile.
            Assert.Equal(new[] { "10.0.0.1-10.0.0.99 \\\\srv\\a.profile", "10.0.1.1-10.0.1.9 " + profile },
                form.dataSource.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void CitrixFiltersFormAddsARowRemovesOneAndRefusesAnEmptyFarmName()
        {
            var form = new CitrixAccessGatewayFiltersForm { dataSource = new DataTable { Columns = { "FarmName", "Filter" } } };
            form.dataSource.Rows.Add("Farm A", "Filter A");
            form.dataSource.Rows.Add("Farm B", "Filter B");
            form.SetDataSource();
            string refusal = null;

            Ui.Drive(form, (nameof(CitrixAccessGatewayFiltersForm), f =>
            {
                var grid = Ui.All(f).OfType<DataGridView>().Single();
                // Row 2 is the new-item row, so Farm C and Filter C make a third row.
                Ui.Edit(grid, 2, 0, "Farm C");
                Ui.Edit(grid, 2, 1, "Filter C");
                // the new farm is offered in another row's drop-down, which F4 opens
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // F4 is sent as a WM_KEYDOWN through PreProcessMessage, as a real key press would
                // be, which opens the farm drop-down of the current cell.
                var f4 = Message.Create(grid.Handle, 0x100 /* WM_KEYDOWN */, (IntPtr)Keys.F4, IntPtr.Zero);
                grid.PreProcessMessage(ref f4);
                var farms = (ComboBox)grid.EditingControl;
                Assert.True(farms.DroppedDown && farms.Items.Contains("Farm C"));
                // The drop-down is closed before focus moves on.
                farms.DroppedDown = false;
                grid.CurrentCell = grid.Rows[1].Cells[1];
                // The current cell is in row 1, so Farm B is deleted.
                Ui.Click(f, "btnDelete");
                // An empty farm name in row 0 is refused when focus leaves the cell, which
                // produces the captured message.
                Ui.Edit(grid, 0, 0, "");
                grid.CurrentCell = grid.Rows[0].Cells[1];
                // CancelEdit brings back Farm A, so the table keeps it.
                grid.CancelEdit();
                Ui.Click(f, "btnOK");
            }), ("MessageBoxForm", f => { refusal = Ui.MessageText(f); f.Close(); }));

            Assert.Equal("Please enter a Farm name", refusal);
            // Farm B is gone and the new-item row became Farm C.
            Assert.Equal(new[] { "Farm A Filter A", "Farm C Filter C" }, form.dataSource.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
            // a new farm and filter join the recently used ones
            Assert.True(CustomDeploymentTypeControl.AccessGatewayFarm.Contains("Farm C") && CustomDeploymentTypeControl.AccessGatewayFilter.Contains("Filter C"));
        }

        [Fact]
        public void DependencyGroupEditSavesNameAndPriorityOrder()
        {
            // The group belongs to the deployment type App.
            var group = _cdl.CreateObject<ASCMDependencyGroup>();
            group.GroupName = "Runtimes";
            group.DeploymentType = AddDeploymentType("App", @"C:\pkgs\app.msi");
            foreach (string name in new[] { "VC++ 2015", ".NET 4.8" })
            {
                var dependency = _cdl.CreateObject<ASCMDependency>();
                dependency.DependentDT = AddDeploymentType(name, @"C:\pkgs\" + name + ".msi");
                // Priority is the count before adding plus one, so VC++ 2015 gets 1 and .NET 4.8
                // gets 2.
                dependency.Priority = group.Dependency.Count + 1;
                group.Dependency.Add(dependency);
            }
            group.Save();

            Ui.Drive(new DependencyEditControl(group), (nameof(DependencyEditControl), f =>
            {
                Ui.Find<TextEdit>(f, "teGroupName").Text = "Frameworks";
                // Index 1 is .NET 4.8; raising its priority moves it ahead of VC++ 2015, giving
                // the order checked at the end.
                Ui.Find<ListBoxControl>(f, "lbDependencies").SelectedIndex = 1;
                Ui.Click(f, "btnIncreasePriority");
                Ui.Click(f, "btnOK");
            }));

            var saved = Saved<ASCMDependencyGroup>().Single();
            Assert.Equal("Frameworks", saved.GroupName);
            Assert.Equal(new[] { ".NET 4.8", "VC++ 2015" }, saved.Dependency.OrderBy(d => d.Priority).Select(d => d.DependentDT.Name));
        }

        [Fact]
        public void InstallBehaviorNeedsANewExecutableNameForItsDeploymentType()
        {
            // A null file is enough here; only the deployment type's identity matters.
            var deploymentType = AddDeploymentType("Setup", null);
            // The name is stored with surrounding spaces.
            ASCMInstallBehavior.CreateInstallBehavior(deploymentType, " notepad.exe ", "Notepad").Save();

            // The upper-case, untrimmed query still matches.
            Assert.True(ASCMInstallBehavior.Exists(deploymentType, "NOTEPAD.EXE"));
            // A new deployment type has no install behaviors, so the same name is free there.
            Assert.False(ASCMInstallBehavior.Exists(_cdl.CreateObject<ASCMDeploymentType>(), "notepad.exe"));
            // Only a bare name with an .exe extension passes; another extension, a full path, or
            // ".exe" alone is refused.
            Assert.Equal(new[] { true, false, false, false }, new[] { "calc.exe", "calc.txt", @"C:\Windows\calc.exe", ".exe" }.Select(ASCMInstallBehavior.IsValidFileName));
        }

        [Fact]
        public void CasperSubstitutePackageRecordsTheCatalogPackageChosenInItsTree()
        {
            var session = new Session(_cdl.ConnectionString);
            // Tools (2) sits under group 1 and Editor (3) under Tools, which gives the tree path
            // checked below.
            session.ExecuteNonQuery("INSERT INTO cstblGroups VALUES (2, 'Tools'), (3, 'Editor');"
                + " INSERT INTO cstblGroupPackages (MemberGroupCode, ParentGroupCode) VALUES (2, 1), (3, 2);");
            var plugin = new SupportedPlugin { PluginID = Guid.NewGuid(), FileExtensions = "pkg,dmg" };
            // Saving the plugin's ID as a supported package type links it to its pkg and dmg
            // extensions.
            new ASCMSupportedPackageTypes(session) { PluginID = plugin.PluginID }.Save();
            // All three deployment types belong to this application in group 3.
            var application = new ASCMApplication(session) { GroupID = 3 };
            ASCMDeploymentType DeploymentType(string name, string extension)
            {
                var package = new ASCMPackage(session) { ProductName = name, PkgType = new ASCMPackageType(session) { FileExtension = extension } };
                var deploymentType = new ASCMDeploymentType(session) { Application = application, Package = package };
                deploymentType.Save();
                return deploymentType;
            }
            var casper = DeploymentType("Editor (Casper)", "pkg");
            var substitute = DeploymentType("Editor 2.pkg", "pkg");
            // The .msi package doesn't match the plugin's extensions; Editor has a single package
            // child, so neither it nor the Casper package is offered.
            DeploymentType("Editor.msi", "msi");

            using (var dialog = new CasperSubstitutePackage(session, casper, plugin, new List<string>(), 1))
            {
                dialog.Show();
                // The second choice of rgApplications is set before the tree is read.
                Ui.Find<RadioGroup>(dialog, "rgApplications").SelectedIndex = 1;
                var tree = Ui.Find<TreeView>(dialog, "tvApplicationTreeView");
                var editor = tree.Nodes[0].Nodes[0].Nodes[0];
                Assert.Equal(@"Applications\Tools\Editor", editor.FullPath);
                tree.SelectedNode = editor;
                Assert.False(Ui.Find<SimpleButton>(dialog, "btnOK").Enabled, "an application is no package");
                tree.SelectedNode = editor.Nodes.Cast<TreeNode>().Single();
                Ui.Click(dialog, "btnOK");
                // The chosen package's product name is exposed on the dialog after OK.
                Assert.Equal("Editor 2.pkg", dialog.SubstitutePackage);
            }

            var row = session.ExecuteQuery("SELECT PackageId, ApplicationId, DependentPackageId, Active FROM Dependency_D66C6D178DD549419D129CED61BA4C9E").ResultSet[0].Rows.Single().Values;
            // The row links the Casper package to its substitute and is active; ids are compared
            // as 64-bit values because the query returns them as long.
            Assert.Equal(new object[] { (long)casper.Package.RowID, 3L, (long)substitute.Package.RowID, true }, row);
        }
    }
}
