/*
 * Lets the user link an application to categories by ticking boxes in a category tree. The
 * constructor loads every category, builds the tree recursively through BuildTree, expands it, and
 * then PreSelectCategories ticks the nodes that match the application's saved
 * ASApplicationCategories rows. On OK with publishing checked, the ticked nodes are gathered
 * recursively and duplicate names are confirmed with the user. Then the existing rows are deleted
 * and one row is saved per ticked node; with publishing unchecked, the existing rows are only
 * deleted. Preselection and saving both depend on each node's key being its category ID as a
 * string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using AdminStudio.DataLayer;
using AdminStudio.Logger;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities.Provider;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Control
{
    public partial class CategoryControl : XtraForm
    {
        private const string CONNECTION_FAIL_WARNING = "Could not connect to App Portal. Categories tree view is generated from cache";
        private const string DUPLICATE_CATEGORY_WARNING = "Duplicate Categories have been selected ({0}). On notifying to App Portal, Catalog Item in App Portal will be linked to the first such Category.{1}{2}Do you wish to continue?";
        private const string MIN_CATEGORY_WARNING = "Select at least one Category to proceed";

        /// <summary>
        /// Filled only by GetSelectedNodes during an OK click.
        /// </summary>
        private List<TreeNode> selectedNodes;
        private readonly ClientDataLayer _cdl;

        public string Categories { get; private set; }
        private ASCMApplication Application { get; set; }
        private readonly char[] delimiter = new[] { ',' };

        public CategoryControl(ClientDataLayer cdl, ASCMApplication application, bool isLatest)
        {
            InitializeComponent();

            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.HelpRequested += new HelpEventHandler(this.btnHelp_Click);
            this.chkBoxCategoryPublish.CheckedChanged += new EventHandler(chkBoxCategoryPublish_CheckedChanged);
            this.tvCategories.AfterCheck += new TreeViewEventHandler(tvCategories_AfterCheck);

            this._cdl = cdl;
            this.Application = application;

            try
            {
                // The null criteria loads every category, children included; BuildTree skips any
                // category whose key is already in the tree.
                var categories = _cdl.FindObjects<ASCategories>(null, false);
                BuildTree(categories);
                tvCategories.ExpandAll();
                // Runs after the tree is built because it finds nodes by their keys.
                PreSelectCategories(categories, isLatest);
            }
            catch (Exception ex)
            {
                // A failure here leaves the form open with whatever part of the tree was already
                // built.
                Logging.logger.Error(ex.Message);
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.chkBoxCategoryPublish.Checked)
                {
                    // A fresh list on each click, so a second click after a warning does not
                    // collect nodes twice.
                    this.selectedNodes = new List<TreeNode>();
                    GetSelectedNodes(this.tvCategories.Nodes);
                    if (!this.selectedNodes.Any())
                    {
                        MessageBox.Show(MIN_CATEGORY_WARNING, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Groups ticked nodes by display text, so two ticked nodes both named "Tools"
                    // under different parents form one group of two and are reported as "Tools".
                    var duplicateNodes = this.selectedNodes.GroupBy(selectedNode => selectedNode.Text)
                        .Where(group => group.Count() > 1).Distinct();

                    if (duplicateNodes.Any())
                    {
                        var duplicates = string.Join(",", duplicateNodes.Select(duplicateNode => duplicateNode.Key));
                        if (MessageBox.Show(string.Format(DUPLICATE_CATEGORY_WARNING, duplicates, Environment.NewLine, Environment.NewLine),
                            this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                        {
                            // Declining keeps the dialog open and leaves the saved links
                            // unchanged.
                            return;
                        }
                    }

                    // Old links are removed before new ones are saved, so categories that were
                    // unticked lose their links.
                    DeleteSavedCategories();

                    this.selectedNodes.ForEach(node =>
                    {
                        var asApplicationCategory = this._cdl.CreateObject<ASApplicationCategories>();
                        asApplicationCategory.ApplicationID = this.Application;
                        // The node's Name is its key, which BuildTree set to the category ID.
                        asApplicationCategory.CategoryID = Convert.ToInt32(node.Name);
                        asApplicationCategory.Save();
                    });
                }
                else
                {
                    DeleteSavedCategories();
                }

                // Set only when every step succeeds; after an exception the form closes without an
                // OK result.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Logging.logger.Error(ex.Message);
            }

            // Reached on both the success and the error paths, but not after the early returns
            // above.
            this.Close();
        }

        private void tvCategories_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Ticking a box also selects that node, so the highlight follows the last node ticked.
            this.tvCategories.SelectedNode = e.Node;
        }

        private void chkBoxCategoryPublish_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkBoxCategoryPublish.Checked)
            {
                this.tvCategories.Enabled = true;
            }
            else
            {
                this.tvCategories.Enabled = false;
            }
        }

        private void DeleteSavedCategories()
        {
            var asApplicationCategories = GetCategoriesForApplication();

            if (asApplicationCategories.Any())
            {
                _cdl.DeleteObjects(asApplicationCategories);
            }
        }

        private XPCollection<ASApplicationCategories> GetCategoriesForApplication()
        {
            // Matches link rows on the current application object.
            return _cdl.FindObjects<ASApplicationCategories>(new BinaryOperator("ApplicationID", Application), false);
        }

        private void SetWarningIcon(bool isLatest)
        {
            toolTipWarning.SetToolTip(pictBoxWarning, CONNECTION_FAIL_WARNING);
            // The icon carries the cache tooltip and is shown only when isLatest is false.
            pictBoxWarning.Visible = !isLatest;
        }

        private void GetSelectedNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                if (node.Checked)
                {
                    this.selectedNodes.Add(node);
                }

                // Recurses regardless of the parent's state, so a ticked child under an unticked
                // parent is still collected.
                GetSelectedNodes(node.Nodes);
            }
        }

        private void PreSelectCategories(XPCollection<ASCategories> categories, bool isLatest)
        {
            // With no categories at all, neither publishing nor OK can be used, and the warning
            // icon is never set up.
            if (!categories.Any())
            {
                this.chkBoxCategoryPublish.Enabled = false;
                this.btnOK.Enabled = false;
                return;
            }

            SetWarningIcon(isLatest);

            var applicationCategories = GetCategoriesForApplication();

            if (!applicationCategories.Any())
            {
                // With no saved links, publishing starts off and the tree is disabled directly
                // rather than through the change handler.
                chkBoxCategoryPublish.Checked = false;
                tvCategories.Enabled = false;
                return;
            }

            // If this changes the state, CheckedChanged fires and enables the tree.
            chkBoxCategoryPublish.Checked = true;

            foreach (var applicationCategory in applicationCategories)
            {
                // Searches every level by key; a saved link whose category is not in the tree is
                // skipped.
                var nodes = tvCategories.Nodes.Find(applicationCategory.CategoryID.ToString(), true);
                if (nodes != null && nodes.Any())
                {
                    // Setting Checked raises AfterCheck, which also selects this node.
                    nodes.First().Checked = true;
                }
            }
        }

        /// <summary>
        /// Build tree view of Categories retreived from the cache
        /// </summary>
        private void BuildTree(XPCollection<ASCategories> categories, TreeNode node = null)
        {
            foreach (var category in categories)
            {
                TreeNode treeViewNode = null;

                // Checks the whole tree, so a category already added as a child is not added again
                // at the top level.
                var foundNode = tvCategories.Nodes.Find(category.CategoryID.ToString(), true);
                if (!foundNode.Any())
                {
                    treeViewNode = node == null ? tvCategories.Nodes.Add(category.CategoryID.ToString(), category.Name) :
                                                        node.Nodes.Add(category.CategoryID.ToString(), category.Name);

                    // Each added node makes its own query for its children, then recurses with
                    // that node as parent.
                    var childCategories = _cdl.FindObjects<ASCategories>(new BinaryOperator("Parent", category.CategoryID), false);
                    BuildTree(childCategories, treeViewNode);
                }
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            GeneralUtilities.ShowASHelp(this, "Categories_Dialog_Box.htm");
        }
    }
}
