using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control.PatchControls;
using AdminStudio.SCCM.Model;
using AdminStudio.SCCM.Service;
using DevExpress.XtraEditors;
using Xunit;

namespace AdminStudio.Tests
{
    public class PatchRuleTests : IDisposable
    {
        const string Required = "At least one value is required.";
        readonly string _catalog = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(_catalog);
        }

        [Fact]
        public void WsusPatchWizardTakesARuleOfEachKindOnBothRulePages()
        {
            ClientDataLayer cdl = new ClientDataLayer("Data Source=" + _catalog);
            ASCMPackage package = cdl.CreateObject<ASCMPackage>();
            package.FileName = "Editor.msi";
            package.Save();
            ASPatchService.ConnectionString = cdl.ConnectionString;

            string output = null;
            string[][] rules = null;
            Action<Form> editRule = RuleEditing();
            Ui.Drive(new WsusPatchWizard(package.RowID), new[] { (nameof(WsusPatchWizard), (Action<Form>)(f =>
            {
                Ui.Find<TextEdit>(f, "editTitle").Text = "Editor Fix";
                Ui.Find<TextEdit>(f, "editVendor").Text = "Acme";
                Ui.Find<TextEdit>(f, "editProduct").Text = "Editor";
                Ui.Find<TextEdit>(f, "editDescription").Text = "Fixes the editor";
                Ui.Find<TextEdit>(f, "editMoreInfoUrl").Text = "http://acme.example/fix";
                Ui.Find<TextEdit>(f, "editSuccessReturnCodes").Text = "0";
                var wizard = Ui.Find<DevExpress.XtraWizard.WizardControl>(f, "wsusPatchWizardControl");
                Button next = Ui.WizardButton(wizard, "&Next >");
                string[] panels = { "panelApplicabilityRule", "panelInstalledRule" };
                foreach (string panel in panels)
                {
                    for (int i = 0; i < 10 && Ui.Find<Panel>(f, panel).Parent != wizard.SelectedPage; i++)
                        Ui.Click(next);
                    RuleControl list = Ui.Find<Panel>(f, panel).Controls.OfType<RuleControl>().Single();
                    ComboBoxEdit ruleType = Ui.Find<ComboBoxEdit>(list, "cbRuleType");
                    ListView listed = Ui.Find<ListView>(list, "lvRules");
                    for (int kind = 0; kind < 4; kind++)
                    {
                        ruleType.SelectedIndex = kind;
                        Ui.Click(list, "btnAdd");
                        Assert.Equal(kind + 1, listed.Items.Count);
                    }
                }
                rules = panels.Select(p => Ui.Find<ListView>(Ui.Find<Panel>(f, p), "lvRules").Items.Cast<ListViewItem>().Select(item => item.Text).ToArray()).ToArray();
                for (int i = 0; i < 10 && wizard.SelectedPage.Name != "pgCreatingtheWSUSPatch"; i++)
                    Ui.Click(next);
                output = Ui.Find<RichTextBox>(f, "richTxtBoxOutput").Text;
                f.Close();
            })) }.Concat(Enumerable.Repeat((nameof(RuleTypeControl), editRule), 8)).ToArray());

            string[] expected = { "File rule", "Registry rule", "System rule", "WindowsInstaller rule" };
            Assert.Equal(expected, rules[0]);
            Assert.Equal(expected, rules[1]);
            Assert.Contains("WSUS patch data added to the catalog", output);
        }

        // Makes the editor's mistake, sees OK refused with the editor's message beside the field, mends it and OKs.
        static Action<Form> RuleEditing()
        {
            return dialog =>
            {
                System.Windows.Forms.Control rule = Ui.Find<PanelControl>(dialog, "panelRule").Controls[0];
                Button ok = Ui.Find<Button>(dialog, "btnOk");
                Func<string, string> error = field => ((DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider)rule.GetType()
                    .GetField(rule is SystemRuleControl ? "ErrorProvider" : "errorProvider", BindingFlags.Instance | BindingFlags.NonPublic)
                    .GetValue(rule)).GetError(rule.Controls.Find(field, true).Single());
                // the dialog shows the whole editor
                Assert.True(rule.Controls.Cast<System.Windows.Forms.Control>().All(c => c.Right <= rule.ClientSize.Width && c.Bottom <= rule.ClientSize.Height));
                switch (rule)
                {
                    case FileRuleControl _:
                        // the registry boxes are checked when the file is found through the registry
                        CheckEdit useRegistry = (CheckEdit)rule.Controls.Find("checkEdit1", true).Single();
                        useRegistry.Checked = true;
                        Ui.Click(ok);
                        Assert.Equal(DialogResult.None, dialog.DialogResult);
                        // each empty box shows its error at once
                        Assert.Equal(Required, error("textEditSubKey"));
                        Assert.Equal(Required, error("textEditValue"));
                        rule.Controls.Find("textEditSubKey", true).Single().Text = @"SOFTWARE\Acme\Editor";
                        Ui.Click(ok);
                        Assert.Equal(DialogResult.None, dialog.DialogResult);
                        Assert.Equal("", error("textEditSubKey"));
                        Assert.Equal(Required, error("textEditValue"));
                        useRegistry.Checked = false;
                        break;
                    case RegistryRuleControl _:
                        Ui.Click(ok);
                        Assert.Equal(DialogResult.None, dialog.DialogResult);
                        Assert.Equal(Required, error("txtSubKey"));
                        rule.Controls.Find("txtSubKey", true).Single().Text = @"SOFTWARE\Acme\Editor";
                        break;
                    case SystemRuleControl _:
                        ((RadioButton)rule.Controls.Find("radioButtonQuery", true).Single()).Checked = true;
                        Ui.Click(ok);
                        Assert.Equal(DialogResult.None, dialog.DialogResult);
                        Assert.Equal(Required, error("TextWmiQuery"));
                        rule.Controls.Find("TextWmiQuery", true).Single().Text = "SELECT * FROM Win32_OperatingSystem";
                        break;
                    case WindowsInstallerRuleControl _:
                        TextBox productCode = Ui.All(rule.Controls.Find("textEditProductCode", true).Single()).OfType<TextBox>().Single();
                        productCode.Text = "abc";
                        Assert.False(ok.Enabled);
                        Assert.StartsWith("if supplied, value must be in format", error("textEditProductCode"));
                        // typed as the user does, braces and all
                        productCode.Clear();
                        Ui.Type(productCode, "{4B3F0C4E-1D7A-4F51-9B0E-8E6B7D9A1C11}");
                        Assert.Equal("{4B3F0C4E-1D7A-4F51-9B0E-8E6B7D9A1C11}", productCode.Text);
                        Assert.Equal("", error("textEditProductCode"));
                        break;
                }
                Ui.Click(ok);
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
            };
        }
    }
}
