using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Model;
using DevExpress.XtraEditors;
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

        /// <summary>
        /// Shows the form modally and plays the steps as a user would: each step waits until a form of its type
        /// is open, then acts on it (a step may open the next modal dialog).
        /// </summary>
        static DialogResult Drive(Form form, params (Type formType, Action<Form> act)[] steps)
        {
            int next = 0;
            Exception failure = null;
            List<Form> opened = new List<Form>();
            EventHandler idle = (s, e) =>
            {
                if (next >= steps.Length || failure != null)
                    return;
                // the top dialog, once no dialog is still closing
                opened.AddRange(Application.OpenForms.Cast<Form>().Where(f => f.Visible && !opened.Contains(f)).ToList());
                opened.RemoveAll(f => !f.Visible);
                List<Form> shown = opened;
                if (shown.Count == 0 || shown.Any(f => f.DialogResult != DialogResult.None) || shown.Last().GetType() != steps[next].formType)
                    return;
                Form open = shown.Last();
                try
                {
                    steps[next++].act(open);
                }
                catch (Exception ex)
                {
                    // leave every dialog so that the test ends with the failure
                    failure = ex;
                    foreach (Form f in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        f.DialogResult = DialogResult.Abort;
                }
            };
            Application.Idle += idle;
            IdlePump.Keep();
            try
            {
                DialogResult result = form.ShowDialog();
                if (failure != null)
                    throw new Xunit.Sdk.XunitException(failure.ToString());
                return result;
            }
            finally
            {
                Application.Idle -= idle;
            }
        }

        static T Find<T>(Form form, string name) where T : System.Windows.Forms.Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static void Click(Form form, string button)
        {
            // as a mouse click does (PerformClick skips a button of a dialog that is not active yet)
            typeof(Button).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Find<Button>(form, button), new object[] { EventArgs.Empty });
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

            DialogResult result = Drive(new AppvEnvironMentForm(_cdl, null),
                (typeof(AppvEnvironMentForm), f => { Find<TextEdit>(f, "teEnvName").Text = "Office Env"; Click(f, "btnAddGroup"); }),
                (typeof(AppVEnvGroupForm), f => { Find<TextEdit>(f, "teGrpName").Text = "Office Group"; Click(f, "btnAddGroupObject"); }),
                (typeof(AppvEnvGroupObjectForm), f =>
                {
                    CheckedListBoxControl list = Find<CheckedListBoxControl>(f, "clbDeploymentTypes");
                    Assert.Single(list.Items);
                    list.SetItemChecked(0, true);
                    Click(f, "btnOK");
                }),
                (typeof(AppVEnvGroupForm), f => Click(f, "btnOK")),
                (typeof(AppvEnvironMentForm), f => Click(f, "btnOK")));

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
        public void AppVServerConnectionGroupIsSavedWithItsPackagesInOrder()
        {
            AddDeploymentType("Office", @"C:\pkgs\office.appv");
            AddDeploymentType("Visio", @"C:\pkgs\visio.appv");
            ASAppVServerConnectionGroup group = _cdl.CreateObject<ASAppVServerConnectionGroup>();

            Drive(new AppVServerConfigureConnectionGroupForm(_cdl, group),
                (typeof(AppVServerConfigureConnectionGroupForm), f => { Find<System.Windows.Forms.Control>(f, "txtGrpName").Text = "Office Suite"; Click(f, "btnAddPackage"); }),
                (typeof(AppVServerConnectionGroupPackagesForm), f =>
                {
                    CheckedListBoxControl list = Find<CheckedListBoxControl>(f, "clbPackages");
                    list.SetItemChecked(1, true);
                    list.SetItemChecked(0, true);
                    Click(f, "btnOK");
                }),
                (typeof(AppVServerConfigureConnectionGroupForm), f => Click(f, "btnOK")));

            ASAppVServerConnectionGroup saved = new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASAppVServerConnectionGroup>().Single();
            Assert.Equal("Office Suite", saved.Name);
            Assert.Equal(new[] { "Office", "Visio" }, saved.APPVConGroupPkgCollection.OrderBy(p => p.Order).Select(p => p.PackageName));
            Assert.Equal(new[] { 1, 2 }, saved.APPVConGroupPkgCollection.Select(p => p.Order).OrderBy(o => o));
        }

        [Fact]
        public void ReturnCodeIsSavedForTheDeploymentType()
        {
            ASCMDeploymentType deploymentType = AddDeploymentType("Office MSI", @"C:\pkgs\office.msi");

            // as the deployment type editor's Add Return Code button does
            using (ReturnCodesForm form = new ReturnCodesForm(deploymentType.Package) { Session = deploymentType.Session })
            {
                DialogResult result = Drive(form, (typeof(ReturnCodesForm), f =>
                {
                    Find<TextEdit>(f, "teValue").Text = "3010";
                    Find<ComboBoxEdit>(f, "cbCodeType").Text = "Soft Reboot";
                    Find<TextEdit>(f, "teName").Text = "Reboot required";
                    Click(f, "btnOK");
                }));
                Assert.Equal(DialogResult.OK, result);
                form.Returncodes.Installer = deploymentType.Installer;
                form.Returncodes.Package = deploymentType.Package;
                form.Returncodes.Save();
            }

            ASCMReturnCodes saved = new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMReturnCodes>().Single();
            Assert.Equal(3010, saved.Value);
            Assert.Equal("Soft Reboot", saved.CodeType);
            Assert.Equal("Reboot required", saved.Name);
            Assert.Equal(deploymentType.Package.RowID, saved.Package.RowID);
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

            Drive(new DependencyEditControl(group), (typeof(DependencyEditControl), f =>
            {
                Find<TextEdit>(f, "teGroupName").Text = "Frameworks";
                Find<ListBoxControl>(f, "lbDependencies").SelectedIndex = 1;
                Click(f, "btnIncreasePriority");
                Click(f, "btnOK");
            }));

            ASCMDependencyGroup saved = new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMDependencyGroup>().Single();
            Assert.Equal("Frameworks", saved.GroupName);
            Assert.Equal(new[] { ".NET 4.8", "VC++ 2015" }, saved.Dependency.OrderBy(d => d.Priority).Select(d => d.DependentDT.Name));
        }
    }
}
