using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraWizard;
using Xunit;

namespace AdminStudio.Tests
{
    public class RequirementControlTests : IDisposable
    {
        readonly string _catalog = Path.GetTempFileName();
        readonly ClientDataLayer _cdl;

        public RequirementControlTests()
        {
            _cdl = new ClientDataLayer("Data Source=" + _catalog);
        }

        public void Dispose()
        {
            File.Delete(_catalog);
        }

        ASCMDeploymentType AddDeploymentType(ASCMApplication application, string name, int priority)
        {
            ASCMDeploymentType deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
            deploymentType.Name = name;
            deploymentType.Priority = priority;
            deploymentType.Package = _cdl.CreateObject<ASCMPackage>();
            application.DeploymentTypes.Add(deploymentType);
            return deploymentType;
        }

        [Fact]
        public void DeploymentTypeListStoresPrioritiesInTheOrderShown()
        {
            ASCMApplication application = _cdl.CreateObject<ASCMApplication>();
            AddDeploymentType(application, "MSI", 1);
            AddDeploymentType(application, "App-V", 2);
            AddDeploymentType(application, "Script", 3);
            application.Save();

            using (DeploymentTypeList list = new DeploymentTypeList(application.Oid, _cdl.ConnectionString))
            {
                list.Show();
                Ui.Find<ListBoxControl>(list, "lbDeploymentTypes").SelectedIndex = 2;
                Ui.Find<SimpleButton>(list, "btnIncrease").PerformClick();
                Ui.Find<SimpleButton>(list, "btnIncrease").PerformClick();
                Ui.Find<SimpleButton>(list, "btnIncrease").PerformClick();
                Ui.Find<SimpleButton>(list, "btnOK").PerformClick();
            }

            ClientDataLayer other = new ClientDataLayer(_cdl.ConnectionString);
            Assert.Equal(new[] { "Script", "MSI", "App-V" },
                other.FindObjects<ASCMDeploymentType>(new BinaryOperator("Application", application.Oid)).OrderBy(dt => dt.Priority).Select(dt => dt.Name));
        }

        [Fact]
        public void FileConditionOfTheDialogIsARequirementOnThePermissionsDateAndAttributesChosenInTheWizard()
        {
            Assert.Equal(DialogResult.OK, Ui.Drive(new CustomRequirementTemplate(_cdl), ("CustomRequirementTemplate", f =>
            {
                Ui.Find<TextEdit>(f, "tbName").Text = "GC_EditorFile";
                Ui.Find<LookUpEdit>(f, "cbSettingType").EditValue = SettingType.File;
                Ui.Find<ComboBoxEdit>(f, "cbFileType").Text = "File";
                Ui.Find<TextEdit>(f, "tbPath").Text = @"C:\Program Files\Acme";
                Ui.Find<TextEdit>(f, "tbFileOrFolderName").Text = "editor.exe";
                Ui.Click(f, "btnOK");
            })));
            ASCMApplication application = _cdl.CreateObject<ASCMApplication>();
            ASCMDeploymentType deploymentType = AddDeploymentType(application, "MSI", 1);
            application.Save();
            ListView list = null;

            foreach (Action<Form> choose in new Action<Form>[]
            {
                form =>
                {
                    Ui.Find<LookUpEdit>(form, "cbCustomProperty").EditValue = CustomRequirementProperty.Permissions;
                    FilePermissionControl control = Ui.All(form).OfType<FilePermissionControl>().Single();
                    foreach (string[] permission in new[] { new[] { "Users", "Read" }, new[] { "Admins", "Full Control" } })
                    {
                        Ui.Find<TextEdit>(control, "tbGroupName").Text = permission[0];
                        Ui.Find<ComboBoxEdit>(control, "cbPermissionType").Text = permission[1];
                        Ui.Find<SimpleButton>(control, "btnAdd").PerformClick();
                    }
                    list = Ui.Find<ListView>(control, "lvPermissions");
                    list.Items[0].Selected = true;
                    Ui.Find<SimpleButton>(control, "btnRemove").PerformClick();
                },
                form =>
                {
                    Ui.Find<LookUpEdit>(form, "cbCustomProperty").EditValue = CustomRequirementProperty.DateCreated;
                    Ui.Find<LookUpEdit>(form, "cbCustomOperator").EditValue = ASExpressionOperator.GreaterThan;
                    Ui.Find<TextBox>(form, "tbCustomValue").Text = "2024-03-01 8:30";
                },
                form =>
                {
                    Ui.Find<LookUpEdit>(form, "cbCustomProperty").EditValue = CustomRequirementProperty.Attributes;
                    Ui.Find<RadioButton>(form, "rbReadOnlyOn1").Checked = Ui.Find<RadioButton>(form, "rbHiddenOff2").Checked = true;
                }
            })
            {
                using (RequirementWizardForm form = new RequirementWizardForm(deploymentType, _cdl))
                {
                    form.Show();
                    WizardControl wizard = Ui.Find<WizardControl>(form, "wcRequirement");
                    Ui.Find<RadioGroup>(form, "rgRequirementTypes").SelectedIndex = 0;
                    wizard.SetNextPage();
                    Ui.Find<ComboBoxEdit>(form, "cbCustomCondition").Text = "GC_EditorFile";
                    choose(form);
                    wizard.SetNextPage();
                    Ui.WizardButton(wizard, "&Finish").PerformClick();
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            }

            ASCMRequirement[] saved = new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMRequirement>().OrderBy(r => r.Oid).ToArray();
            // the date as the editor shows dates (DateTime.ToString), the attributes as the attribute control shows them
            Assert.Equal(new[] { "GC_EditorFile Equals Full Control User {Admins}", "GC_EditorFile Greater than " + new DateTime(2024, 3, 1, 8, 30, 0),
                "GC_EditorFile Equals {ReadOnly}" }, saved.Select(r => r.Clause));
            Assert.All(saved, r => Assert.Equal(deploymentType.Oid, r.DeploymentType.Oid));
            Assert.Equal(new[] { "Admins Full Control" }, saved[0].FilePermissionGroup.FilePermissions.Select(p => p.GroupName + " " + p.PermissionType));
            Assert.Single(list.Items);
            using (RequirementWizardForm form = new RequirementWizardForm(deploymentType, _cdl))
            {
                form.LoadRequirement(saved[2]);
                form.Show();
                Assert.Equal((true, true), (Ui.Find<RadioButton>(form, "rbReadOnlyOn1").Checked, Ui.Find<RadioButton>(form, "rbHiddenOff2").Checked));
            }
        }

        [Fact]
        public void EnterprisePolicyGridShowsTheDefaultMessageForFeaturesWithoutValue()
        {
            const string view = "<ArrayOfDisplayableFeature><DisplayableFeature><Name>Camera</Name><Category> Restrictions</Category></DisplayableFeature>"
                + "<DisplayableFeature><Name>Simple passcode</Name><Category>Password</Category></DisplayableFeature></ArrayOfDisplayableFeature>";
            using (CustomBaseGrid grid = new CustomBaseGrid { DefaultMessage = "Not Set" })
            {
                grid.LoadView(view, new Dictionary<string, string> { { "Camera", "false" } });

                DataTable rows = (DataTable)Ui.Find<GridControl>(grid, "gcFeatures").DataSource;
                Assert.Equal(new[] { "Password Simple passcode Not Set", "Restrictions Camera false" },
                    rows.Rows.Cast<DataRow>().Select(r => r["Category"] + " " + r["Name"] + " " + r["Value"]));
            }
        }

        [Fact]
        public void PluginDeploymentDataIsCreatedEditedAndSavedForThePackage()
        {
            DistributionSystemTableInfo tables = new DistributionSystemTableInfo(Guid.NewGuid());
            _cdl.Execute(session => session.ExecuteNonQuery(string.Format(
                "CREATE TABLE [{0}] ([OID] INTEGER PRIMARY KEY, [Name] TEXT, [DisplayName] TEXT, [Category] TEXT, [DataType] TEXT);"
                + "CREATE TABLE [{1}] ([OID] INTEGER PRIMARY KEY AUTOINCREMENT, [Package] INTEGER, [Property] INTEGER, [Value] TEXT);"
                + "INSERT INTO [{0}] VALUES (1, 'SupportEmail', 'Support Email', 'Info', 'string'), (2, 'Developer', 'Developer', 'Info', 'string');",
                tables.PropertyTable, tables.PropertyValueTable)));
            ASCMApplication application = _cdl.CreateObject<ASCMApplication>();
            ASCMDeploymentType deploymentType = AddDeploymentType(application, "MSI", 1);
            application.Save();

            using (CustomDeploymentTypeControl control = new CustomDeploymentTypeControl())
            {
                control.FillPropertyTables(null, tables);
                _cdl.Execute(session => control.CreateDefaultCustomTableProperties(session, deploymentType.Oid));
                control.LoadApplicationDeploymentData(_cdl.ConnectionString, application.GroupID, deploymentType.Oid);
                DataTable values = (DataTable)Ui.Find<GridControl>(control, "gcProperties").DataSource;
                values.Rows.Cast<DataRow>().Single(r => (string)r["Name"] == "Developer")["Value"] = "O'Neil Ltd";
                control.SaveDeploymentView();
            }

            object[] saved = _cdl.Execute(session => session.ExecuteQuery(string.Format("SELECT [Property], [Value] FROM [{0}] WHERE [Package] = {1} ORDER BY [Property]",
                tables.PropertyValueTable, deploymentType.Package.RowID)).Rows.Select(r => r.Values[0] + "=" + r.Values[1]).ToArray<object>());
            Assert.Equal(new object[] { "1=", "2=O'Neil Ltd" }, saved);
        }
    }
}
