using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Control;
using AdminStudio.SCCM.Model;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using Xunit;

namespace AdminStudio.Tests
{
    public class AppPortalTests : IDisposable
    {
        readonly string _catalog = Path.GetTempFileName();
        readonly ClientDataLayer _cdl;
        readonly ASCMApplication _application;

        public AppPortalTests()
        {
            _cdl = new ClientDataLayer("Data Source=" + _catalog);
            _application = _cdl.CreateObject<ASCMApplication>();
            _application.Save();
        }

        public void Dispose()
        {
            File.Delete(_catalog);
        }

        [Fact]
        public void KeywordRenamedInTheMasterListIsRenamedForTheApplicationAndAnotherIsChosen()
        {
            foreach (string word in new[] { "Office", "Tools", "Util" })
            {
                ASKeywords keyword = _cdl.CreateObject<ASKeywords>();
                keyword.Keyword = word;
                keyword.Save();
            }
            ASCMProperty property = _cdl.CreateObject<ASCMProperty>();
            property.Name = "Keywords";
            property.Save();
            ASCMPropertyValue value = _cdl.CreateObject<ASCMPropertyValue>();
            value.Application = _application;
            value.Property = property;
            value.Value = "Util";
            value.Save();

            using (var keywords = new KeywordControl(_cdl, _application))
            {
                keywords.Show();
                Ui.Answer(() => Ui.Find<SimpleButton>(keywords, "btnEditKeywords").PerformClick(), (nameof(AppKeywords), edit =>
                {
                    Ui.Find<ListView>(edit, "lstVwKeyword").Items["Util"].Selected = true;
                    Ui.Find<ButtonEdit>(edit, "txtKeyword").Text = "Utility";
                    Ui.Find<SimpleButton>(edit, "btnUpdate").PerformClick();
                    Ui.Find<SimpleButton>(edit, "btnOk").PerformClick();
                }));

                ListBoxControl available = Ui.Find<ListBoxControl>(keywords, "lstBoxKeywords");
                available.SelectedItem = "Office";
                Ui.Find<SimpleButton>(keywords, "btnSelect").PerformClick();
                Ui.Find<SimpleButton>(keywords, "btnOk").PerformClick();
                Assert.Equal("Office,Utility", keywords.Keywords);
            }

            Assert.Equal(new[] { "Office", "Tools", "Utility" }, _cdl.FindObjects<ASKeywords>(null, false).Select(k => k.Keyword).OrderBy(k => k));
            Assert.Equal("Office,Utility", _cdl.FindObject<ASCMPropertyValue>(new BinaryOperator("Property.Name", "Keywords"), false).Value);
        }

        [Fact]
        public void DeletingAKeywordThatAnApplicationHasWarns()
        {
            foreach (string word in new[] { "Tools", "Util" })
            {
                ASKeywords keyword = _cdl.CreateObject<ASKeywords>();
                keyword.Keyword = word;
                keyword.Save();
            }
            ASCMProperty property = _cdl.CreateObject<ASCMProperty>();
            property.Name = "Keywords";
            ASCMPropertyValue value = _cdl.CreateObject<ASCMPropertyValue>();
            value.Application = _application;
            value.Property = property;
            value.Value = "Tools,Util";
            value.Save();
            string warning = null;

            // the application has every keyword: none is left to choose
            using (var keywords = new KeywordControl(_cdl, _application))
            {
                keywords.Show();
                Assert.Empty(Ui.Find<ListBoxControl>(keywords, "lstBoxKeywords").Items);
                Assert.False(Ui.Find<SimpleButton>(keywords, "btnSelect").Enabled);
                Ui.Answer(() => Ui.Find<SimpleButton>(keywords, "btnEditKeywords").PerformClick(),
                    (nameof(AppKeywords), edit =>
                    {
                        Ui.Find<ListView>(edit, "lstVwKeyword").Items["Util"].Selected = true;
                        Ui.Find<SimpleButton>(edit, "btnDelete").PerformClick(); // answered by the next step
                        Ui.Find<SimpleButton>(edit, "btnCancel").PerformClick();
                    }),
                    ("MessageBoxForm", box => { warning = Ui.MessageText(box); box.Close(); }));
            }

            Assert.StartsWith("One or more Application is associated to the Keyword selected for delete.", warning);
            Assert.Equal(new[] { "Tools", "Util" }, _cdl.FindObjects<ASKeywords>(null, false).Select(k => k.Keyword).OrderBy(k => k));
        }

        [Fact]
        public void CheckedCategoriesReplaceTheApplicationsCategoriesAndArePreCheckedOnReopening()
        {
            foreach (var category in new[] { Tuple.Create(1, "Office", 0), Tuple.Create(2, "Tools", 0), Tuple.Create(3, "Editors", 2) })
            {
                ASCategories row = _cdl.CreateObject<ASCategories>();
                row.CategoryID = category.Item1;
                row.Name = category.Item2;
                row.Parent = category.Item3;
                row.Save();
            }
            ASApplicationCategories old = _cdl.CreateObject<ASApplicationCategories>();
            old.ApplicationID = _application;
            old.CategoryID = 1;
            old.Save();

            using (var categories = new CategoryControl(_cdl, _application, true))
            {
                categories.Show();
                TreeView tree = Ui.Find<TreeView>(categories, "tvCategories");
                Assert.True(tree.Nodes.Find("1", true).Single().Checked);
                // clicking "Notify" turns the category tree off and on
                CheckBox notify = Ui.Find<CheckEdit>(categories, "chkBoxCategoryPublish").Controls.OfType<CheckBox>().Single();
                notify.Checked = false;
                Assert.False(tree.Enabled);
                notify.Checked = true;
                Assert.True(tree.Enabled);
                tree.Nodes.Find("1", true).Single().Checked = false;
                tree.Nodes.Find("3", true).Single().Checked = true;
                Ui.Find<SimpleButton>(categories, "btnOK").PerformClick();
            }

            Assert.Equal(new[] { 3 }, _cdl.FindObjects<ASApplicationCategories>(new BinaryOperator("ApplicationID", _application), false).Select(c => c.CategoryID));
            using (var reopened = new CategoryControl(_cdl, _application, true))
            {
                Assert.True(Ui.Find<CheckEdit>(reopened, "chkBoxCategoryPublish").Checked);
                Assert.True(Ui.Find<TreeView>(reopened, "tvCategories").Nodes.Find("3", true).Single().Checked);
            }
        }
    }
}
