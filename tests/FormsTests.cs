using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Model;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace AdminStudio.Tests
{
    public class FormsTests : IDisposable
    {
        readonly string _catalog = Path.GetTempFileName();
        readonly ClientDataLayer _cdl;

        public FormsTests()
        {
            _cdl = new ClientDataLayer("Data Source=" + _catalog);
        }

        public void Dispose()
        {
            File.Delete(_catalog);
        }

        ASCMDeploymentType AddDeploymentType(string name, string file)
        {
            ASCMDeploymentType deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
            deploymentType.Name = name;
            deploymentType.Package = _cdl.CreateObject<ASCMPackage>();
            deploymentType.Package.FileName = deploymentType.Package.OriginalMsiFileName = file;
            deploymentType.Save();
            return deploymentType;
        }

        [Fact]
        public void AppVEnvironmentWithAGroupOfDeploymentTypesIsSavedToTheCatalog()
        {
            AddDeploymentType("Office App-V", @"C:\pkgs\office.appv");
            AddDeploymentType("Office MSI", @"C:\pkgs\office.msi");

            DialogResult result = Ui.Drive(new AppvEnvironMentForm(_cdl, null),
                (nameof(AppvEnvironMentForm), f => { Ui.Find<TextEdit>(f, "teEnvName").Text = "Office Env"; Ui.Click(f, "btnAddGroup"); }),
                (nameof(AppVEnvGroupForm), f => { Ui.Find<TextEdit>(f, "teGrpName").Text = "Office Group"; Ui.Click(f, "btnAddGroupObject"); }),
                (nameof(AppvEnvGroupObjectForm), f =>
                {
                    CheckedListBoxControl list = Ui.Find<CheckedListBoxControl>(f, "clbDeploymentTypes");
                    Assert.Single(list.Items);
                    list.SetItemChecked(0, true);
                    Ui.Click(f, "btnOK");
                }),
                (nameof(AppVEnvGroupForm), f => Ui.Click(f, "btnOK")),
                (nameof(AppvEnvironMentForm), f => Ui.Click(f, "btnOK")));

            Assert.Equal(DialogResult.OK, result);
            ASCMAppVEnv env = new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMAppVEnv>().Single();
            Assert.Equal("Office Env", env.AppVEnvName);
            ASCMAppVEnvGroup group = env.AppVEnvGroups.Single();
            Assert.Equal("Office Group", group.AppVEnvGroupName);
            ASCMAppVEnvGroupObject groupObject = group.GroupDeploymentTypes.Single();
            Assert.Equal("Office App-V", groupObject.PackageName);
            Assert.Equal(1, groupObject.DTOrder);
        }

        [Fact]
        public void AppVEnvironmentGroupKeepsTheOrderChosenAndCancelKeepsADeletedGroup()
        {
            ASCMAppVEnv env = _cdl.CreateObject<ASCMAppVEnv>();
            env.AppVEnvName = "Office Env";
            ASCMAppVEnvGroup group = _cdl.CreateObject<ASCMAppVEnvGroup>();
            group.AppVEnvGroupName = "Office Group";
            env.AppVEnvGroups.Add(group);
            foreach (string name in new[] { "Office", "Visio", "Project" })
            {
                ASCMAppVEnvGroupObject groupObject = _cdl.CreateObject<ASCMAppVEnvGroupObject>();
                groupObject.PackageName = name;
                groupObject.DTOrder = group.GroupDeploymentTypes.Count + 1;
                group.GroupDeploymentTypes.Add(groupObject);
            }
            env.Save();

            Ui.Drive(new AppvEnvironMentForm(_cdl, env),
                (nameof(AppvEnvironMentForm), f => Ui.Click(f, "btnAddGroup")),
                (nameof(AppVEnvGroupForm), f =>
                {
                    Ui.Click(f, "btnCancel");
                    DialogResult closed = f.DialogResult;
                    if (closed != DialogResult.Cancel)
                        f.DialogResult = DialogResult.Cancel; // a dialog that Cancel left open, so that the test ends
                    Assert.Equal(DialogResult.Cancel, closed);
                }),
                (nameof(AppvEnvironMentForm), f => Ui.Click(f, "btnEditGroup")),
                (nameof(AppVEnvGroupForm), f =>
                {
                    // Office goes after Visio, then Project is deleted
                    GridView objects = (GridView)Ui.Find<GridControl>(f, "gcGroupObjects").MainView;
                    objects.FocusedRowHandle = 0;
                    Ui.Click(f, "btnIncOrder");
                    Assert.Equal("Office", ((ASCMAppVEnvGroupObject)objects.GetFocusedRow()).PackageName);
                    objects.FocusedRowHandle = 2;
                    Ui.Click(f, "btnDeleteGroup");
                    Ui.Click(f, "btnOK");
                }),
                (nameof(AppvEnvironMentForm), f => { Ui.Click(f, "btnDeleteGroup"); Ui.Click(f, "btnCancel"); }));

            ClientDataLayer other = new ClientDataLayer(_cdl.ConnectionString);
            ASCMAppVEnvGroup saved = other.FindObjects<ASCMAppVEnvGroup>().Single();
            Assert.Equal("Office Env", saved.AppVEnv.AppVEnvName);
            Assert.Equal(new[] { ("Visio", 1), ("Office", 2) }, saved.GroupDeploymentTypes.OrderBy(o => o.DTOrder).Select(o => (o.PackageName, o.DTOrder)));
        }

        [Fact]
        public void AppVServerConnectionGroupIsListedWithItsPackagesInTheOrderChosenUntilDeleted()
        {
            AddDeploymentType("Office", @"C:\pkgs\office.appv");
            AddDeploymentType("Visio", @"C:\pkgs\visio.appv");

            Ui.Drive(new AppVServerConnectionGroupForm(_cdl.ConnectionString),
                (nameof(AppVServerConnectionGroupForm), f => Ui.Click(f, "btnAddGroup")),
                (nameof(AppVServerConfigureConnectionGroupForm), f => { Ui.Find<System.Windows.Forms.Control>(f, "txtGrpName").Text = "Office Suite"; Ui.Click(f, "btnAddPackage"); }),
                (nameof(AppVServerConnectionGroupPackagesForm), f =>
                {
                    CheckedListBoxControl list = Ui.Find<CheckedListBoxControl>(f, "clbPackages");
                    list.SetItemChecked(0, true);
                    list.SetItemChecked(1, true);
                    Ui.Click(f, "btnOK");
                }),
                (nameof(AppVServerConfigureConnectionGroupForm), f =>
                {
                    ((GridView)Ui.Find<GridControl>(f, "gcGroupPackages").MainView).FocusedRowHandle = 0;
                    Ui.Click(f, "btnIncOrder");
                    Ui.Click(f, "btnOK");
                }),
                (nameof(AppVServerConnectionGroupForm), f =>
                {
                    DataGridViewRow row = Ui.All(f).OfType<DataGridView>().Single().Rows.Cast<DataGridViewRow>().Single();
                    Assert.Equal("Office Suite", row.Cells[0].Value);
                    Assert.Equal("Visio,\nOffice", ((string)row.Cells[1].Value).Replace("\r", ""));
                    ASAppVServerConnectionGroup saved = new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASAppVServerConnectionGroup>().Single();
                    Assert.Equal(new[] { ("Visio", 1), ("Office", 2) }, saved.APPVConGroupPkgCollection.OrderBy(p => p.Order).Select(p => (p.PackageName, p.Order)));

                    Ui.Click(f, "btnDeleteGroup");
                    Assert.Equal(0, Ui.Find<GridControl>(f, "gcAppvServerConGroups").MainView.DataRowCount);
                    Ui.Click(f, "btnEditGroup");
                    f.Close();
                }));

            Assert.Empty(new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASAppVServerConnectionGroup>());
        }

        [Fact]
        public void CitrixProfileFormKeepsAValidAddressRangeAndRefusesABadOne()
        {
            // as the example's citrixprofiles job (the host) opens it
            var form = new CitrixAlternateProfileForm { dataSource = new DataTable { Columns = { "IP", "Profile" } } };
            form.dataSource.Rows.Add("10.0.0.1-10.0.0.255", @"\\srv\a.profile");
            form.SetDataSource();
            string refusal = null;

            DialogResult result = Ui.Drive(form, (nameof(CitrixAlternateProfileForm), f =>
            {
                // the user types into the address cell and leaves it
                DataGridView grid = Ui.All(f).OfType<DataGridView>().Single();
                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "10.0.0.1-10.0.0.256";
                grid.CurrentCell = grid.Rows[0].Cells[1];
                Assert.Equal(0, grid.CurrentCell.ColumnIndex);
                grid.EditingControl.Text = "10.0.0.1-10.0.0.99";
                grid.CurrentCell = grid.Rows[0].Cells[1];
                // then types a new range and profile into the new-item row below the rows
                grid.CurrentCell = grid.Rows[1].Cells[0];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "10.0.1.1-10.0.1.9";
                grid.CurrentCell = grid.Rows[1].Cells[1];
                grid.BeginEdit(true);
                grid.EditingControl.Text = @"\\srv\b.profile";
                grid.CurrentCell = grid.Rows[2].Cells[0];
                Ui.Click(f, "btnOK");
            }), ("MessageBoxForm", f => { refusal = Ui.MessageText(f); f.Close(); }));

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("Provide a valid IP range in the format FromIP-ToIP (1.0.0.0-255.255.255.255)", refusal);
            Assert.Equal(new[] { "10.0.0.1-10.0.0.99 \\\\srv\\a.profile", "10.0.1.1-10.0.1.9 \\\\srv\\b.profile" },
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
                DataGridView grid = Ui.All(f).OfType<DataGridView>().Single();
                grid.CurrentCell = grid.Rows[2].Cells[0];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Farm C";
                grid.CurrentCell = grid.Rows[2].Cells[1];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "Filter C";
                grid.CurrentCell = grid.Rows[1].Cells[1];
                Ui.Click(f, "btnDelete");
                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "";
                grid.CurrentCell = grid.Rows[0].Cells[1];
                grid.CancelEdit();
                Ui.Click(f, "btnOK");
            }), ("MessageBoxForm", f => { refusal = Ui.MessageText(f); f.Close(); }));

            Assert.Equal("Please enter a Farm name", refusal);
            Assert.Equal(new[] { "Farm A Filter A", "Farm C Filter C" }, form.dataSource.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
        }

        [Fact]
        public void DependencyGroupEditSavesNameAndPriorityOrder()
        {
            ASCMDeploymentType deploymentType = AddDeploymentType("App", @"C:\pkgs\app.msi");
            ASCMDependencyGroup group = _cdl.CreateObject<ASCMDependencyGroup>();
            group.GroupName = "Runtimes";
            group.DeploymentType = deploymentType;
            foreach (string name in new[] { "VC++ 2015", ".NET 4.8" })
            {
                ASCMDependency dependency = _cdl.CreateObject<ASCMDependency>();
                dependency.DependentDT = AddDeploymentType(name, @"C:\pkgs\" + name + ".msi");
                dependency.Priority = group.Dependency.Count + 1;
                group.Dependency.Add(dependency);
            }
            group.Save();

            Ui.Drive(new DependencyEditControl(group), (nameof(DependencyEditControl), f =>
            {
                Ui.Find<TextEdit>(f, "teGroupName").Text = "Frameworks";
                Ui.Find<ListBoxControl>(f, "lbDependencies").SelectedIndex = 1;
                Ui.Click(f, "btnIncreasePriority");
                Ui.Click(f, "btnOK");
            }));

            ASCMDependencyGroup saved = new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMDependencyGroup>().Single();
            Assert.Equal("Frameworks", saved.GroupName);
            Assert.Equal(new[] { ".NET 4.8", "VC++ 2015" }, saved.Dependency.OrderBy(d => d.Priority).Select(d => d.DependentDT.Name));
        }
    }
}
