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
    /// <summary>
    /// Each test gets a new temporary catalog file, so no test sees another's rows; the file is
    /// deleted in Dispose.
    /// </summary>
    public class GlobalConditionTests : IDisposable
    {
        readonly string _catalog = Path.GetTempFileName();
        readonly ClientDataLayer _cdl;

        public GlobalConditionTests()
        {
            // The final checks read through a second ClientDataLayer on the same connection
            // string, so they see what reached the file.
            _cdl = new ClientDataLayer("Data Source=" + _catalog);
        }

        public void Dispose()
        {
            File.Delete(_catalog);
        }

        /// <summary>Right-clicks the grid's row (or its empty area when row is -1) and clicks the menu item.</summary>
        static void ChooseFromMenu(Form form, int row, string item)
        {
            GridControl grid = Ui.Find<GridControl>(form, "gcGlobalCondition");
            GridView view = (GridView)grid.MainView;
            DataGridView inner = grid.Controls.OfType<DataGridView>().Single();
            // For row -1 the point lies 5 pixels from the left and 10 above the bottom of the
            // inner grid, below any row; with a height of 200 the click lands at (10, 195).
            Rectangle cell = row >= 0 ? inner.GetCellDisplayRectangle(0, row, false) : new Rectangle(5, inner.Height - 10, 0, 0);
            // pick starts as null so that the lambda can refer to itself when it unsubscribes.
            PopupMenuShowingEventHandler pick = null;
            pick = (s, e) =>
            {
                // once only: the click may open a dialog in which the next step right-clicks again
                view.PopupMenuShowing -= pick;
                // Only top-level items and their direct drop-downs are searched, and every
                // top-level item is cast to ToolStripMenuItem. Single throws unless exactly one
                // enabled item has this exact text, ampersand included.
                e.Menu.Items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(((ToolStripMenuItem)i).DropDownItems.Cast<ToolStripItem>()))
                    .Single(i => i.Text == item && i.Enabled).PerformClick();
                // The menu is emptied after the click so that it has nothing left to show.
                e.Menu.Items.Clear();
            };
            view.PopupMenuShowing += pick;
            // OnMouseUp is protected, so it is invoked by reflection; the right-button release 5
            // pixels inside the chosen point stands for the user's right-click.
            typeof(System.Windows.Forms.Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(inner, new object[] { new MouseEventArgs(MouseButtons.Right, 1, cell.X + 5, cell.Y + 5, 0) });
        }

        /// <summary>
        /// Without a template, the condition is a Setting over a new registry template; with one,
        /// it is an Expression over that template. SettingType is RegistryKey either way.
        /// </summary>
        ASCMCustomRequirementTemplateMetaData AddCondition(string name, ASCMCustomRequirementTemplate template = null)
        {
            var metaData = _cdl.CreateObject<ASCMCustomRequirementTemplateMetaData>();
            metaData.Name = name;
            metaData.ConditionType = template == null ? ConditionType.Setting : ConditionType.Expression;
            metaData.SettingType = SettingType.RegistryKey;
            metaData.CustomRequirementTemplate = template ?? _cdl.CreateObject<ASCMRegistryRequirementTemplate>();
            metaData.Save();
            return metaData;
        }

        /// <summary>
        /// The operator is always Equals. A null deploymentType leaves the requirement tied to no
        /// deployment type.
        /// </summary>
        ASCMRequirement AddRequirement(ASCMCustomRequirementTemplateMetaData condition, string value, ASCMDeploymentType deploymentType = null)
        {
            var requirement = _cdl.CreateObject<ASCMRequirement>();
            requirement.CustomRequirementTemplate = condition;
            requirement.Operator = ASExpressionOperator.Equals;
            requirement.Value = value;
            requirement.DeploymentType = deploymentType;
            requirement.Save();
            return requirement;
        }

        /// <summary>
        /// Collapses runs of spaces and trims, so "  a   b " becomes "a b". Only ' ' is split on;
        /// tabs and newlines stay.
        /// </summary>
        static string Words(string text)
        {
            return string.Join(" ", text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        [Fact]
        public void GlobalConditionsListTheReferencesDeleteOnlyAnUnusedConditionAndCreateANewOneOfAFreeName()
        {
            // the expression's template is made first, so the condition's row and its template have other ids
            var expression = _cdl.CreateObject<ASCMRequirementExpression>();
            // Group 1 is the group given to GC_Key's requirement "1" below, so GC_Key is
            // referenced by the GC_Expr expression.
            expression.Group = 1;
            expression.Save();
            var key = AddCondition("GC_Key");
            var gcExpr = AddCondition("GC_Expr", expression);
            AddRequirement(AddCondition("GC_Old"), "3"); // a requirement that nothing holds (a removed clause's)
            // This row puts requirement "1" of GC_Key into group 1, the expression's group.
            new ASCMRequirementGroup(key.Session) { Group = 1, Requirement = AddRequirement(key, "1"), RequirementGroup = -1 }.Save();
            var deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
            deploymentType.Name = "App1 [MSI]";
            deploymentType.Save();
            // This is the second reference to GC_Key: requirement "2" ties it to the deployment
            // type that the References dialog lists.
            AddRequirement(key, "2", deploymentType);
            // These are filled inside the dialog steps and asserted only after the grid form has
            // closed.
            string refusal = null, duplicate = null;
            string[] applications = null, conditions = null, found = null;

            // The references asserted below are GC_Key's, so row 0 must be GC_Key. Deleting it is
            // then refused because it is in use.
            Assert.Equal(DialogResult.Cancel, Ui.Drive((Form)ApplicationManagerControlFactory.CreateGlobalConditionControl(_cdl.ConnectionString),
                ("GlobalConditions", f => ChooseFromMenu(f, 0, "&References")),
                ("GlobalConditionReference", f =>
                {
                    applications = ((IEnumerable<ASCMDeploymentType>)Ui.Find<GridControl>(f, "gcReferences").DataSource).Select(d => d.Name).ToArray();
                    conditions = ((IEnumerable<ASCMCustomRequirementTemplateMetaData>)Ui.Find<GridControl>(f, "gcConditionReferences").DataSource).Select(c => c.Name).ToArray();
                    f.Close();
                }),
                ("GlobalConditions", f => ChooseFromMenu(f, 0, "&Delete Condition")),
                ("MessageBoxForm", f => { refusal = Ui.MessageText(f); f.Close(); }),
                ("GlobalConditions", f => ChooseFromMenu(f, -1, "&Create New Condition...")),
                ("CustomRequirementTemplate", f =>
                {
                    // GC_Old is already taken, so the first OK must be refused with the duplicate
                    // message before the rename.
                    Ui.Find<TextEdit>(f, "tbName").Text = "GC_Old";
                    Ui.Find<LookUpEdit>(f, "cbSettingType").EditValue = SettingType.RegistryKey;
                    Ui.Find<ComboBoxEdit>(f, "cbHives").Text = "HKEY_LOCAL_MACHINE";
                    Ui.Find<TextEdit>(f, "tbRegistryContents").Text = @"SOFTWARE\Acme\App";
                    Ui.Answer(() => Ui.Click(f, "btnOK"), ("MessageBoxForm", box => { duplicate = Ui.MessageText(box); box.Close(); }));
                    Ui.Find<TextEdit>(f, "tbName").Text = "GC_AppKey";
                    Ui.Click(f, "btnOK");
                }),
                ("GlobalConditions", f =>
                {
                    // The four items are GC_Key, GC_Expr, GC_Old and GC_AppKey.
                    Assert.Equal("4 items", Ui.Find<LabelControl>(f, "lblCount").Text);
                    // Row 2 is GC_Old: its only requirement has no deployment type and no group,
                    // so the deletion is allowed, and the final catalog lacks it.
                    ChooseFromMenu(f, 2, "&Delete Condition");
                }),
                ("MessageBoxForm", f => f.DialogResult = DialogResult.Yes),
                ("GlobalConditions", f =>
                {
                    Assert.Equal("3 items", Ui.Find<LabelControl>(f, "lblCount").Text);
                    // The assertion holds only if IsInUse reflects a requirement added after the
                    // grid's rows were loaded.
                    AddRequirement(gcExpr, "4", deploymentType); // in use since the grid was loaded
                    Assert.True(((IEnumerable<ASCMCustomRequirementTemplateMetaData>)Ui.Find<GridControl>(f, "gcGlobalCondition").DataSource).Single(c => c.Name == "GC_Expr").IsInUse);
                    // the find panel's text narrows the rows to those with a cell that contains it, whatever its case
                    GridControl grid = Ui.Find<GridControl>(f, "gcGlobalCondition");
                    Ui.Type(Ui.All(grid).OfType<TextBox>().Single(), "KEY");
                    var view = (GridView)grid.MainView;
                    found = Enumerable.Range(0, view.DataRowCount).Select(i => (string)view.GetRowCellValue(i, "Name")).ToArray();
                    f.Close();
                })));

            Assert.Equal(new[] { "App1 [MSI]" }, applications);
            Assert.Equal(new[] { "GC_Expr" }, conditions);
            // "KEY" matches GC_Key and GC_AppKey but not GC_Expr, and the rows come in the grid's
            // order.
            Assert.Equal(new[] { "GC_Key", "GC_AppKey" }, found);
            // The message is compared verbatim, including the missing space after the full stop.
            Assert.Equal("Global Condition is in use.Can not be deleted!", refusal);
            Assert.Equal("A global condition named GC_Old already exists. Specify another name.", duplicate);
            var other = new ClientDataLayer(_cdl.ConnectionString);
            Assert.Equal(new[] { "GC_AppKey", "GC_Expr", "GC_Key" }, other.FindObjects<ASCMCustomRequirementTemplateMetaData>().Select(c => c.Name).OrderBy(n => n));
            var created = other.FindObject<ASCMCustomRequirementTemplateMetaData>(new BinaryOperator("Name", "GC_AppKey"));
            var registry = Assert.IsType<ASCMRegistryRequirementTemplate>(created.CustomRequirementTemplate);
            // The hive and key come from the dialog's boxes, and the template type from the
            // RegistryKey setting type.
            Assert.Equal((SettingType.RegistryKey, "HKEY_LOCAL_MACHINE", @"SOFTWARE\Acme\App"), (created.SettingType, registry.Hive, registry.Key));
        }

        [Fact]
        public void SqlQueryConditionIsSaved()
        {
            // The filled SQL query form must be accepted at the first OK.
            Assert.Equal(DialogResult.OK, Ui.Drive(new CustomRequirementTemplate(_cdl), ("CustomRequirementTemplate", f =>
            {
                Ui.Find<TextEdit>(f, "tbName").Text = "GC_Orders";
                Ui.Find<LookUpEdit>(f, "cbSettingType").EditValue = SettingType.SQLQuery;
                Ui.Find<LookUpEdit>(f, "cbDataType").EditValue = DataType.Numeric;
                Ui.Find<TextEdit>(f, "txtDB").Text = "Shop";
                Ui.Find<TextEdit>(f, "txtColumn").Text = "Total";
                Ui.Find<MemoEdit>(f, "memoEditSQLscript").Text = "SELECT COUNT(*) AS Total FROM Orders";
                Ui.Click(f, "btnOK");
            })));

            // The catalog is new, so the saved condition is its only one.
            var condition = new ClientDataLayer(_cdl.ConnectionString).FindObjects<ASCMCustomRequirementTemplateMetaData>().Single();
            var query = Assert.IsType<ASCMSqlRequirementTemplate>(condition.CustomRequirementTemplate);
            // cbConditionType is left untouched, so the condition stays a Setting.
            Assert.Equal((ConditionType.Setting, SettingType.SQLQuery, DataType.Numeric, "Shop", "Total", "SELECT COUNT(*) AS Total FROM Orders"),
                (condition.ConditionType, condition.SettingType, condition.DataType, query.Database_, query.Column_, query.SqlStatement));
        }

        /// <summary>The device requirement that Add Clause asks the requirement wizard for; adds the value's label to the labels.</summary>
        static Action<Form> DeviceClause(LogicalName condition, string value, List<string> labels)
        {
            return form =>
            {
                var wizard = Ui.Find<WizardControl>(form, "wcRequirement");
                // The value box is on the third page, reached by two page changes.
                wizard.SetNextPage();
                wizard.SetNextPage();
                Ui.Find<LookUpEdit>(form, "cbDeviceCondition").EditValue = condition;
                Ui.Find<ComboBoxEdit>(form, "cmbDeviceOperator").Text = "Greater than or equal to";
                // The label is read after the condition is chosen, because it shows that
                // condition's unit: MB for RAM and free disk space, MHz for processor speed.
                labels.Add(Ui.Find<LabelControl>(form, "lblValue").Text);
                Ui.Find<TextEdit>(form, "txtValue").Text = value;
                wizard.SetNextPage();
                Ui.WizardButton(wizard, "&Finish").PerformClick();
            };
        }

        [Fact]
        public void ExpressionOfThreeClausesWithAnOrAndAGroupIsSavedReadBackAndIsARequirementOfADeploymentType()
        {
            string refusal = null, preview = null, readBack = null, remaining = null;
            var labels = new List<string>();
            Assert.Equal(DialogResult.OK, Ui.Drive(new CustomRequirementTemplate(_cdl),
                ("CustomRequirementTemplate", f =>
                {
                    Ui.Find<TextEdit>(f, "tbName").Text = "GC_Expr";
                    Ui.Find<ComboBoxEdit>(f, "cbConditionType").Text = "Expression";
                    // OK with no clauses is refused with the message asserted below, and the same
                    // dialog takes the clauses that follow.
                    Ui.Click(f, "btnOK");
                }),
                ("MessageBoxForm", f => { refusal = Ui.MessageText(f); f.Close(); }),
                ("CustomRequirementTemplate", f => Ui.Click(f, "btnAddClause")),
                ("RequirementWizardForm", DeviceClause(LogicalName.RAM, "4096", labels)),
                ("CustomRequirementTemplate", f => Ui.Click(f, "btnAddClause")),
                ("RequirementWizardForm", DeviceClause(LogicalName.ProcessorSpeed, "2000", labels)),
                ("CustomRequirementTemplate", f => Ui.Click(f, "btnAddClause")),
                ("RequirementWizardForm", DeviceClause(LogicalName.FreeDiskSpace, "1000", labels)),
                ("CustomRequirementTemplate", f =>
                {
                    // the third clause's connector is set to OR in its combo, then the last two clauses are grouped
                    var grid = Ui.Find<DataGridView>(f, "gvExpressionClause");
                    // Row 2 is the third clause, and cell 0 is its connector.
                    grid.CurrentCell = grid.Rows[2].Cells[0];
                    grid.BeginEdit(false);
                    ((ComboBox)grid.EditingControl).SelectedItem = "OR";
                    grid.EndEdit();
                    // Row 1 is selected while row 2 stays current; as the preview shows, the group
                    // takes the second and third clauses.
                    grid.Rows[1].Selected = true;
                    Assert.True(Ui.Find<Button>(f, "btnGroup").Enabled && Ui.Find<Button>(f, "btnRemoveClause").Enabled);
                    Ui.Click(f, "btnGroup");
                    preview = Ui.Find<RichTextBox>(f, "txtPreview").Text;
                    Ui.Click(f, "btnOK");
                })));
            // opened again for editing, the expression is read back into the builder and saved again on OK
            var dialog = new CustomRequirementTemplate(_cdl) { UpdateCondition = true };
            // With UpdateCondition set, the saved expression is loaded into the builder, and OK
            // saves it over the same condition.
            dialog.LoadGlobalCondition(_cdl.FindObject<ASCMCustomRequirementTemplateMetaData>(new BinaryOperator("Name", "GC_Expr")));
            Assert.Equal(DialogResult.OK, Ui.Drive(dialog, ("CustomRequirementTemplate", f =>
            {
                readBack = Ui.Find<RichTextBox>(f, "txtPreview").Text;
                Ui.Click(f, "btnOK");
            })));
            // the first clause and the group's last one removed together leave the clause between them, out of its group
            dialog = new CustomRequirementTemplate(_cdl) { UpdateCondition = true };
            dialog.LoadGlobalCondition(_cdl.FindObject<ASCMCustomRequirementTemplateMetaData>(new BinaryOperator("Name", "GC_Expr")));
            Assert.Equal(DialogResult.Cancel, Ui.Drive(dialog, ("CustomRequirementTemplate", f =>
            {
                var grid = Ui.Find<DataGridView>(f, "gvExpressionClause");
                grid.ClearSelection();
                // Removing rows 0 and 2 leaves only the CPU clause, with no parentheses around it.
                grid.Rows[0].Selected = grid.Rows[2].Selected = true;
                Ui.Click(f, "btnRemoveClause");
                remaining = Ui.Find<RichTextBox>(f, "txtPreview").Text;
                // The removal is cancelled, so the saved tree checked below still has all three
                // clauses.
                Ui.Click(f, "btnCancel");
            })));

            Assert.Equal("Configure at least one clause for this expression.", refusal);
            Assert.Equal(new[] { "Value (MB)", "Value (MHz)", "Value (MB)" }, labels);
            const string text = "Total physical memory (MB) Greater than or equal to 4096 AND ( CPU Speed (MHz) Greater than or equal to 2000 OR Disk space Greater than or equal to 1000 )";
            Assert.Equal((text, text), (Words(preview), Words(readBack)));
            Assert.Equal("CPU Speed (MHz) Greater than or equal to 2000", Words(remaining));
            var other = new ClientDataLayer(_cdl.ConnectionString);
            var expression = other.FindObjects<ASCMCustomRequirementTemplateMetaData>().Single();
            var tree = SCCM.Service.ASCMApplicationService.LoadGroup(((ASCMRequirementExpression)expression.CustomRequirementTemplate).Group, other, null);
            // The tree's first item is the plain RAM requirement, and its second is the nested
            // group holding 2000 (AND) and 1000 (OR).
            Assert.Equal("4096", ((ASCMRequirement)tree.requirementList[0]).Value);
            Assert.Equal(new[] { (ConnectorOperator.AND, "2000"), (ConnectorOperator.OR, "1000") },
                ((RequirementGroup)tree.requirementList[1]).requirementList.Cast<ASCMRequirement>().Select(r => (r.Connector, r.Value)));
            Assert.Equal(4, other.FindObjects<ASCMRequirementGroup>().Count);

            // the expression is the condition of a custom requirement of a deployment type
            var deploymentType = _cdl.CreateObject<ASCMDeploymentType>();
            deploymentType.Save();
            using (var form = new RequirementWizardForm(deploymentType, _cdl))
            {
                form.Show();
                var wizard = Ui.Find<WizardControl>(form, "wcRequirement");
                // Index 0 leads to the page with the custom condition boxes used next.
                Ui.Find<RadioGroup>(form, "rgRequirementTypes").SelectedIndex = 0;
                wizard.SetNextPage();
                Ui.Find<ComboBoxEdit>(form, "cbCustomCondition").Text = "GC_Expr";
                Ui.Find<LookUpEdit>(form, "cbCustomOperator").EditValue = ASExpressionOperator.Equals;
                Ui.Find<ComboBoxEdit>(form, "cmbCustomBoolValue").Text = "True";
                wizard.SetNextPage();
                Ui.WizardButton(wizard, "&Finish").PerformClick();
            }
            // The clause reads as condition name, operator and value.
            Assert.Equal("GC_Expr Equals True", new ClientDataLayer(_cdl.ConnectionString).FindObject<ASCMRequirement>(new BinaryOperator("DeploymentType", deploymentType.Oid)).Clause);
        }
    }
}
