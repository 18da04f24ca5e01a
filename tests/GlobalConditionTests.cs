using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraWizard;
using Xunit;

namespace AdminStudio.Tests
{
    public class GlobalConditionTests : IDisposable
    {
        readonly string _catalog = Path.GetTempFileName();
        readonly ClientDataLayer _cdl;

        public GlobalConditionTests()
        {
            _cdl = new ClientDataLayer("Data Source=" + _catalog);
        }

        public void Dispose()
        {
            File.Delete(_catalog);
        }

        /// <summary>Right-clicks the grid's row (or its empty area when row is -1) and clicks the menu item.</summary>
        static void ChooseFromMenu(GridControl grid, int row, string item)
        {
            GridView view = (GridView)grid.MainView;
            DataGridView inner = grid.Controls.OfType<DataGridView>().Single();
            Rectangle cell = row >= 0 ? inner.GetCellDisplayRectangle(0, row, false) : new Rectangle(5, inner.Height - 10, 0, 0);
            PopupMenuShowingEventHandler pick = null;
            pick = (s, e) =>
            {
                // once only: the click may open a dialog in which the next step right-clicks again
                view.PopupMenuShowing -= pick;
                ToolStripItem[] items = e.Menu.Items.Cast<ToolStripItem>()
                    .SelectMany(i => new[] { i }.Concat(((ToolStripMenuItem)i).DropDownItems.Cast<ToolStripItem>())).ToArray();
                items.Single(i => i.Text == item).PerformClick();
                e.Menu.Items.Clear();
            };
            view.PopupMenuShowing += pick;
            typeof(System.Windows.Forms.Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(inner, new object[] { new MouseEventArgs(MouseButtons.Right, 1, cell.X + 5, cell.Y + 5, 0) });
        }

        ASCMCustomRequirementTemplateMetaData AddCondition(string name, ASCMCustomRequirementTemplate template, ConditionType conditionType)
        {
            ASCMCustomRequirementTemplateMetaData metaData = _cdl.CreateObject<ASCMCustomRequirementTemplateMetaData>();
            metaData.Name = name;
            metaData.ConditionType = conditionType;
            metaData.SettingType = SettingType.RegistryKey;
            metaData.CustomRequirementTemplate = template;
            metaData.Save();
            return metaData;
        }

        ASCMRequirement AddRequirement(ASCMCustomRequirementTemplateMetaData condition, string value, ConnectorOperator connector)
        {
            ASCMRequirement requirement = _cdl.CreateObject<ASCMRequirement>();
            requirement.CustomRequirementTemplate = condition;
            requirement.Operator = ASExpressionOperator.Equals;
            requirement.Value = value;
            requirement.Connector = connector;
            requirement.Save();
            return requirement;
        }

        void AddGroupRow(int group, ASCMRequirement requirement, int subGroup)
        {
            ASCMRequirementGroup row = _cdl.CreateObject<ASCMRequirementGroup>();
            row.Group = group;
            row.Requirement = requirement;
            row.RequirementGroup = subGroup;
            row.Save();
        }

        [Fact]
        public void GlobalConditionsDeletesOnlyAnUnusedConditionAndCreatesANewOne()
        {
            ASCMCustomRequirementTemplateMetaData used = AddCondition("GC_Used", _cdl.CreateObject<ASCMRegistryRequirementTemplate>(), ConditionType.Setting);
            AddRequirement(used, "1", ConnectorOperator.None);
            AddCondition("GC_Old", _cdl.CreateObject<ASCMRegistryRequirementTemplate>(), ConditionType.Setting);
            string refusal = null;

            DialogResult result = Ui.Drive((Form)ApplicationManagerControlFactory.CreateGlobalConditionControl(_cdl.ConnectionString),
                ("GlobalConditions", f =>
                {
                    Assert.Equal("2 items", Ui.Find<LabelControl>(f, "lblCount").Text);
                    ChooseFromMenu(Ui.Find<GridControl>(f, "gcGlobalCondition"), 0, "&Delete Condition");
                }),
                ("MessageBoxForm", f => { refusal = Ui.MessageText(f); f.Close(); }),
                ("GlobalConditions", f => ChooseFromMenu(Ui.Find<GridControl>(f, "gcGlobalCondition"), -1, "&Create New Condition...")),
                ("CustomRequirementTemplate", f =>
                {
                    Ui.Find<TextEdit>(f, "tbName").Text = "GC_AppKey";
                    Ui.Find<LookUpEdit>(f, "cbSettingType").EditValue = SettingType.RegistryKey;
                    Ui.Find<ComboBoxEdit>(f, "cbHives").Text = "HKEY_LOCAL_MACHINE";
                    Ui.Find<TextEdit>(f, "tbRegistryContents").Text = @"SOFTWARE\Acme\App";
                    Ui.Click(f, "btnOK");
                }),
                ("GlobalConditions", f =>
                {
                    Assert.Equal("3 items", Ui.Find<LabelControl>(f, "lblCount").Text);
                    ChooseFromMenu(Ui.Find<GridControl>(f, "gcGlobalCondition"), 1, "&Delete Condition");
                }),
                ("MessageBoxForm", f => f.DialogResult = DialogResult.Yes),
                ("GlobalConditions", f =>
                {
                    // the unused condition leaves the grid
                    Assert.Equal("2 items", Ui.Find<LabelControl>(f, "lblCount").Text);
                    f.Close();
                }));

            Assert.Equal(DialogResult.Cancel, result);
            Assert.Equal("Global Condition is in use.Can not be deleted!", refusal);
            ClientDataLayer other = new ClientDataLayer(_cdl.ConnectionString);
            Assert.Equal(new[] { "GC_AppKey", "GC_Used" }, other.FindObjects<ASCMCustomRequirementTemplateMetaData>().Select(c => c.Name).OrderBy(n => n));
            ASCMCustomRequirementTemplateMetaData created = other.FindObject<ASCMCustomRequirementTemplateMetaData>(new BinaryOperator("Name", "GC_AppKey"));
            Assert.Equal(SettingType.RegistryKey, created.SettingType);
            ASCMRegistryRequirementTemplate key = Assert.IsType<ASCMRegistryRequirementTemplate>(created.CustomRequirementTemplate);
            Assert.Equal(("HKEY_LOCAL_MACHINE", @"SOFTWARE\Acme\App"), (key.Hive, key.Key));
        }

        [Fact]
        public void SqlQueryConditionIsSavedAndASecondOneOfTheSameNameIsRefused()
        {
            Action<Form> fill = f =>
            {
                Ui.Find<TextEdit>(f, "tbName").Text = "GC_Orders";
                Ui.Find<LookUpEdit>(f, "cbSettingType").EditValue = SettingType.SQLQuery;
                Ui.Find<LookUpEdit>(f, "cbDataType").EditValue = DataType.Numeric;
                Ui.Find<TextEdit>(f, "txtDB").Text = "Shop";
                Ui.Find<TextEdit>(f, "txtColumn").Text = "Total";
                Ui.Find<MemoEdit>(f, "memoEditSQLscript").Text = "SELECT COUNT(*) AS Total FROM Orders";
                Ui.Click(f, "btnOK");
            };
            Assert.Equal(DialogResult.OK, Ui.Drive(new CustomRequirementTemplate(_cdl), ("CustomRequirementTemplate", fill)));

            string refusal = null;
            Assert.Equal(DialogResult.Cancel, Ui.Drive(new CustomRequirementTemplate(_cdl),
                ("CustomRequirementTemplate", fill),
                ("MessageBoxForm", f => { refusal = Ui.MessageText(f); f.Close(); }),
                ("CustomRequirementTemplate", f => Ui.Click(f, "btnCancel"))));

            Assert.Equal("A global condition named GC_Orders already exists. Specify another name.", refusal);
            ASCMCustomRequirementTemplateMetaData condition = new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMCustomRequirementTemplateMetaData>().Single();
            Assert.Equal((ConditionType.Setting, SettingType.SQLQuery, DataType.Numeric), (condition.ConditionType, condition.SettingType, condition.DataType));
            ASCMSqlRequirementTemplate query = Assert.IsType<ASCMSqlRequirementTemplate>(condition.CustomRequirementTemplate);
            Assert.Equal(("Shop", "Total", "SELECT COUNT(*) AS Total FROM Orders"), (query.Database_, query.Column_, query.SqlStatement));
        }

        [Fact]
        public void ExpressionIsReadBackIntoTheBuilderAndSavedAgainOnOK()
        {
            ASCMCustomRequirementTemplateMetaData key = AddCondition("GC_Key", _cdl.CreateObject<ASCMRegistryRequirementTemplate>(), ConditionType.Setting);
            // GC_Expr = GC_Key = 1 AND ( GC_Key = 2 OR GC_Key = 3 )
            AddGroupRow(7, AddRequirement(key, "1", ConnectorOperator.None), -1);
            AddGroupRow(7, null, 8);
            AddGroupRow(8, AddRequirement(key, "2", ConnectorOperator.AND), -1);
            AddGroupRow(8, AddRequirement(key, "3", ConnectorOperator.OR), -1);
            ASCMRequirementExpression expression = _cdl.CreateObject<ASCMRequirementExpression>();
            expression.Group = 7;
            ASCMCustomRequirementTemplateMetaData metaData = AddCondition("GC_Expr", expression, ConditionType.Expression);
            string preview = null;

            CustomRequirementTemplate dialog = new CustomRequirementTemplate(_cdl);
            dialog.UpdateCondition = true;
            dialog.LoadGlobalCondition(metaData);
            Assert.Equal(DialogResult.OK, Ui.Drive(dialog, ("CustomRequirementTemplate", f =>
            {
                preview = Ui.Find<RichTextBox>(f, "txtPreview").Text;
                Ui.Click(f, "btnOK");
            })));

            Assert.Equal("GC_Key Equals 1 AND ( GC_Key Equals 2 OR GC_Key Equals 3 )", string.Join(" ", preview.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)));
            ClientDataLayer other = new ClientDataLayer(_cdl.ConnectionString);
            int group = other.FindObject<ASCMCustomRequirementTemplateMetaData>(new BinaryOperator("Name", "GC_Expr")).CustomRequirementTemplate is ASCMRequirementExpression saved ? saved.Group : -1;
            RequirementGroup tree = AdminStudio.SCCM.Service.ASCMApplicationService.LoadGroup(group, other, null);
            Assert.Equal("1", ((ASCMRequirement)tree.requirementList[0]).Value);
            Assert.Equal(new[] { "2", "3" }, ((RequirementGroup)tree.requirementList[1]).requirementList.Cast<ASCMRequirement>().Select(r => r.Value));
            Assert.Equal(4, other.FindObjects<ASCMRequirementGroup>().Count);
        }

        /// <summary>The device requirement the expression builder's Add Clause asks the requirement wizard for; the value's
        /// label once the operator is chosen is added to the labels.</summary>
        static Action<Form> DeviceClause(LogicalName condition, string value, List<string> labels)
        {
            return form =>
            {
                WizardControl wizard = Ui.Find<WizardControl>(form, "wcRequirement");
                wizard.SetNextPage();
                wizard.SetNextPage();
                Ui.Find<LookUpEdit>(form, "cbDeviceCondition").EditValue = condition;
                Ui.Find<ComboBoxEdit>(form, "cmbDeviceOperator").Text = "Greater than or equal to";
                labels.Add(Ui.Find<LabelControl>(form, "lblValue").Text);
                Ui.Find<TextEdit>(form, "txtValue").Text = value;
                wizard.SetNextPage();
                Ui.WizardButton(wizard, "&Finish").PerformClick();
            };
        }

        [Fact]
        public void ExpressionOfThreeClausesWithAnOrAndAGroupIsSavedAndIsARequirementOfADeploymentType()
        {
            string preview = null;
            List<string> labels = new List<string>();
            Assert.Equal(DialogResult.OK, Ui.Drive(new CustomRequirementTemplate(_cdl),
                ("CustomRequirementTemplate", f =>
                {
                    Ui.Find<TextEdit>(f, "tbName").Text = "GC_Expr";
                    Ui.Find<ComboBoxEdit>(f, "cbConditionType").Text = "Expression";
                    Ui.Click(f, "btnAddClause");
                }),
                ("RequirementWizardForm", DeviceClause(LogicalName.RAM, "4096", labels)),
                ("CustomRequirementTemplate", f => Ui.Click(f, "btnAddClause")),
                ("RequirementWizardForm", DeviceClause(LogicalName.ProcessorSpeed, "2000", labels)),
                ("CustomRequirementTemplate", f => Ui.Click(f, "btnAddClause")),
                ("RequirementWizardForm", DeviceClause(LogicalName.FreeDiskSpace, "1000", labels)),
                ("CustomRequirementTemplate", f =>
                {
                    // the third clause's connector is set to OR in its combo, then the last two clauses are grouped
                    DataGridView grid = Ui.Find<DataGridView>(f, "gvExpressionClause");
                    grid.CurrentCell = grid.Rows[2].Cells[0];
                    grid.BeginEdit(false);
                    ((ComboBox)grid.EditingControl).SelectedItem = "OR";
                    grid.EndEdit();
                    grid.Rows[1].Selected = true;
                    Assert.True(Ui.Find<Button>(f, "btnGroup").Enabled);
                    Ui.Click(f, "btnGroup");
                    preview = Ui.Find<RichTextBox>(f, "txtPreview").Text;
                    Ui.Click(f, "btnOK");
                })));

            Assert.Equal(new[] { "Value (MB)", "Value (MHz)", "Value (MB)" }, labels);
            Assert.Equal("Total physical memory (MB) Greater than or equal to 4096 AND ( CPU Speed (MHz) Greater than or equal to 2000 OR Disk space Greater than or equal to 1000 )",
                string.Join(" ", preview.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)));
            ClientDataLayer other = new ClientDataLayer(_cdl.ConnectionString);
            ASCMCustomRequirementTemplateMetaData expression = other.FindObject<ASCMCustomRequirementTemplateMetaData>(new BinaryOperator("Name", "GC_Expr"));
            RequirementGroup tree = AdminStudio.SCCM.Service.ASCMApplicationService.LoadGroup(((ASCMRequirementExpression)expression.CustomRequirementTemplate).Group, other, null);
            Assert.Equal("4096", ((ASCMRequirement)tree.requirementList[0]).Value);
            Assert.Equal(new[] { (ConnectorOperator.AND, "2000"), (ConnectorOperator.OR, "1000") },
                ((RequirementGroup)tree.requirementList[1]).requirementList.Cast<ASCMRequirement>().Select(r => (r.Connector, r.Value)));

            // the expression is the condition of a custom requirement of a deployment type
            ASCMDeploymentType deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
            deploymentType.Save();
            using (RequirementWizardForm form = new RequirementWizardForm(deploymentType, _cdl))
            {
                form.Show();
                WizardControl wizard = Ui.Find<WizardControl>(form, "wcRequirement");
                Ui.Find<RadioGroup>(form, "rgRequirementTypes").SelectedIndex = 0;
                wizard.SetNextPage();
                Ui.Find<ComboBoxEdit>(form, "cbCustomCondition").Text = "GC_Expr";
                Ui.Find<LookUpEdit>(form, "cbCustomOperator").EditValue = ASExpressionOperator.Equals;
                Ui.Find<ComboBoxEdit>(form, "cmbCustomBoolValue").Text = "True";
                wizard.SetNextPage();
                Ui.WizardButton(wizard, "&Finish").PerformClick();
            }
            ASCMRequirement requirement = new ClientDataLayer(_cdl.ConnectionString).FindObject<ASCMRequirement>(new BinaryOperator("DeploymentType", deploymentType.Oid));
            Assert.Equal("GC_Expr Equals True", requirement.Clause);
        }

        [Fact]
        public void ExpressionWithoutClausesIsRefused()
        {
            string refusal = null;
            Assert.Equal(DialogResult.Cancel, Ui.Drive(new CustomRequirementTemplate(_cdl),
                ("CustomRequirementTemplate", f =>
                {
                    Ui.Find<TextEdit>(f, "tbName").Text = "GC_Empty";
                    Ui.Find<ComboBoxEdit>(f, "cbConditionType").Text = "Expression";
                    Ui.Click(f, "btnOK");
                }),
                ("MessageBoxForm", f => { refusal = Ui.MessageText(f); f.Close(); }),
                ("CustomRequirementTemplate", f => Ui.Click(f, "btnCancel"))));

            Assert.Equal("Configure at least one clause for this expression.", refusal);
            Assert.Empty(new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMCustomRequirementTemplateMetaData>());
        }

        [Fact]
        public void ReferencesListTheDeploymentTypeAndTheExpressionUsingTheCondition()
        {
            // the expression's template is made first, so the condition's row and its template have other ids
            ASCMRequirementExpression expression = _cdl.CreateObject<ASCMRequirementExpression>();
            expression.Group = 1;
            expression.Save();
            ASCMCustomRequirementTemplateMetaData key = AddCondition("GC_Key", _cdl.CreateObject<ASCMRegistryRequirementTemplate>(), ConditionType.Setting);
            AddCondition("GC_Expr", expression, ConditionType.Expression);
            AddGroupRow(1, AddRequirement(key, "1", ConnectorOperator.None), -1);
            ASCMDeploymentType deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
            deploymentType.Name = "App1 [MSI]";
            deploymentType.Save();
            ASCMRequirement requirement = AddRequirement(key, "2", ConnectorOperator.None);
            requirement.DeploymentType = deploymentType;
            requirement.Save();
            string[] applications = null, conditions = null;

            Ui.Drive((Form)ApplicationManagerControlFactory.CreateGlobalConditionControl(_cdl.ConnectionString),
                ("GlobalConditions", f => ChooseFromMenu(Ui.Find<GridControl>(f, "gcGlobalCondition"), 0, "&References")),
                ("GlobalConditionReference", f =>
                {
                    applications = ((System.Collections.IEnumerable)Ui.Find<GridControl>(f, "gcReferences").DataSource).Cast<ASCMDeploymentType>().Select(d => d.Name).ToArray();
                    conditions = ((System.Collections.IEnumerable)Ui.Find<GridControl>(f, "gcConditionReferences").DataSource).Cast<ASCMCustomRequirementTemplateMetaData>().Select(c => c.Name).ToArray();
                    f.Close();
                }),
                ("GlobalConditions", f => f.Close()));

            Assert.Equal(new[] { "App1 [MSI]" }, applications);
            Assert.Equal(new[] { "GC_Expr" }, conditions);
        }
    }
}
