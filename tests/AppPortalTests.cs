/*
 * Tests two controls that edit an application's portal attributes against a fresh catalog in a
 * temp file: the keyword picker with its master-list editor, and the category tree. The
 * constructor saves one application, which both tests attach data to, and Dispose deletes the
 * file. Each test drives the controls by their control names and then reads the catalog again to
 * check what was stored.
 */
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
        /// <summary>
        /// GetTempFileName creates an empty file, whose path becomes the catalog's Data Source.
        /// </summary>
        readonly string _catalog = Path.GetTempFileName();
        readonly ClientDataLayer _cdl;
        readonly ASCMApplication _application;

        public AppPortalTests()
        {
            _cdl = new ClientDataLayer("Data Source=" + _catalog);
            _application = _cdl.CreateObject<ASCMApplication>();
            // The application is saved at once so its Oid exists for the raw SQL insert and for
            // the category rows.
            _application.Save();
        }

        public void Dispose()
        {
            File.Delete(_catalog);
        }

        [Fact]
        public void KeywordInUseWarnsOnDeleteAndRenamedInTheMasterListIsRenamedForTheApplication()
        {
            // Two master keywords, both of which the application then uses.
            foreach (string word in new[] { "Tools", "Util" })
            {
                var keyword = _cdl.CreateObject<ASKeywords>();
                keyword.Keyword = word;
                keyword.Save();
            }
            // the application's Keywords value as an import writes it into a new catalog
            _cdl.Execute(session => session.ExecuteNonQuery("INSERT INTO ASCMPropertyValue (Application, Property, Value) SELECT " + _application.Oid + ", Oid, 'Tools,Util' FROM ASCMProperty WHERE Name = 'Keywords'"));
            string warning = null;

            using (var keywords = new KeywordControl(_cdl, _application))
            {
                keywords.Show();
                // the application has every keyword: none is left to choose
                var available = Ui.Find<ListBoxControl>(keywords, "lstBoxKeywords");
                // Both words are assigned already, so the available list is empty and Select is
                // disabled.
                Assert.Empty(available.Items);
                Assert.False(Ui.Find<SimpleButton>(keywords, "btnSelect").Enabled);
                Action editKeywords = Ui.Find<SimpleButton>(keywords, "btnEditKeywords").PerformClick;
                // a deletion that the warning names is undone by Cancel
                Ui.Answer(editKeywords, (nameof(AppKeywords), edit =>
                    {
                        // Util is in use by the application, so deleting it raises the warning.
                        Ui.Find<ListView>(edit, "lstVwKeyword").Items["Util"].Selected = true;
                        Ui.Find<SimpleButton>(edit, "btnDelete").PerformClick(); // answered by the next step
                        Ui.Find<SimpleButton>(edit, "btnCancel").PerformClick();
                    }),
                    ("MessageBoxForm", box => { warning = Ui.MessageText(box); box.Close(); }));
                // The warning was shown and Cancel dropped the deletion, so Util stays for the
                // rename below.
                Assert.StartsWith("One or more Application is associated to the Keyword selected for delete.", warning);
                Ui.Answer(editKeywords, (nameof(AppKeywords), edit =>
                {
                    // a keyword renamed and back is held once
                    foreach (var (from, to) in new[] { ("Tools", "Tooling"), ("Tooling", "Tools") })
                    {
                        // Each pass selects the old name, types the new one, updates, then clears
                        // the selection so the next pass starts fresh.
                        Ui.Find<ListView>(edit, "lstVwKeyword").Items[from].Selected = true;
                        Ui.Find<ButtonEdit>(edit, "txtKeyword").Text = to;
                        Ui.Find<SimpleButton>(edit, "btnUpdate").PerformClick();
                        Ui.Find<ListView>(edit, "lstVwKeyword").SelectedItems.Clear();
                    }
                    // Util becomes Utility and Office is added; OK keeps these edits.
                    Ui.Find<ListView>(edit, "lstVwKeyword").Items["Util"].Selected = true;
                    Ui.Find<ButtonEdit>(edit, "txtKeyword").Text = "Utility";
                    Ui.Find<SimpleButton>(edit, "btnUpdate").PerformClick();
                    Ui.Find<ButtonEdit>(edit, "txtKeyword").Text = "Office";
                    Ui.Find<SimpleButton>(edit, "btnAdd").PerformClick();
                    Ui.Find<SimpleButton>(edit, "btnOk").PerformClick();
                }));

                // Office, the only word not yet assigned, is moved to the application.
                available.SelectedItem = "Office";
                Ui.Find<SimpleButton>(keywords, "btnSelect").PerformClick();
                Ui.Find<SimpleButton>(keywords, "btnOk").PerformClick();
                // The words are joined alphabetically, and the renamed Utility has replaced Util
                // in the application's list as well.
                Assert.Equal("Office,Tools,Utility", keywords.Keywords);
            }

            // Three master words: Tools, renamed away and back, is kept once.
            Assert.Equal(new[] { "Office", "Tools", "Utility" }, _cdl.FindObjects<ASKeywords>(null, false).Select(k => k.Keyword).OrderBy(k => k));
            // The stored Keywords value matches the control's result.
            Assert.Equal("Office,Tools,Utility", _cdl.FindObject<ASCMPropertyValue>(new BinaryOperator("Property.Name", "Keywords"), false).Value);
        }

        [Fact]
        public void CheckedCategoriesReplaceTheApplicationsCategoriesAndArePreCheckedOnReopening()
        {
            // Categories 1 and 2 have parent 0, and 3 is a child of 2.
            foreach (var (id, name, parent) in new[] { (1, "Office", 0), (2, "Tools", 0), (3, "Editors", 2) })
            {
                var row = _cdl.CreateObject<ASCategories>();
                row.CategoryID = id;
                row.Name = name;
                row.Parent = parent;
                row.Save();
            }
            // The application starts in category 1 only.
            var old = _cdl.CreateObject<ASApplicationCategories>();
            old.ApplicationID = _application;
            old.CategoryID = 1;
            old.Save();

            using (var categories = new CategoryControl(_cdl, _application, true))
            {
                categories.Show();
                var tree = Ui.Find<TreeView>(categories, "tvCategories");
                // clicking "Notify" turns the category tree off and on
                var notify = Ui.Find<CheckEdit>(categories, "chkBoxCategoryPublish").Controls.OfType<CheckBox>().Single();
                notify.Checked = false;
                Assert.False(tree.Enabled);
                notify.Checked = true;
                Assert.True(tree.Enabled);
                // Nodes are found by key, the category id as text, with children searched, so node
                // 3 under node 2 is reached.
                tree.Nodes.Find("1", true).Single().Checked = false;
                tree.Nodes.Find("3", true).Single().Checked = true;
                Ui.Find<SimpleButton>(categories, "btnOK").PerformClick();
            }

            // OK replaces the application's categories rather than adding to them: only 3 remains,
            // and 1 is gone.
            Assert.Equal(new[] { 3 }, _cdl.FindObjects<ASApplicationCategories>(new BinaryOperator("ApplicationID", _application), false).Select(c => c.CategoryID));
            using (var reopened = new CategoryControl(_cdl, _application, true))
            {
                // The reopened control is checked without Show: the publish box and node 3 come
                // back checked.
                Assert.True(Ui.Find<CheckEdit>(reopened, "chkBoxCategoryPublish").Checked);
                Assert.True(Ui.Find<TreeView>(reopened, "tvCategories").Nodes.Find("3", true).Single().Checked);
            }
        }
    }
}
