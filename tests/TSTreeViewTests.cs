using System.Windows.Forms;
using AdminStudio.SCCM.Control;
using Xunit;

namespace AdminStudio.Tests
{
    public class TSTreeViewTests
    {
        [Fact]
        public void CheckingChildrenMovesParentFromIndeterminateToChecked()
        {
            using (var tree = new TSTreeView())
            {
                var root = tree.AddNode(null, "group");
                var first = tree.AddNode(root, "package 1");
                var second = tree.AddNode(root, "package 2");

                tree.SetNodeCheck(first);
                Assert.True(first.Checked);
                Assert.Equal((int)CheckState.Indeterminate, root.StateImageIndex);

                tree.SetNodeCheck(second);
                Assert.Equal((int)CheckState.Checked, root.StateImageIndex);

                tree.SetNodeCheck(first);
                Assert.False(first.Checked);
                Assert.Equal((int)CheckState.Indeterminate, root.StateImageIndex);
            }
        }

        [Fact]
        public void CheckingParentChecksEveryChild()
        {
            using (var tree = new TSTreeView())
            {
                var root = tree.AddNode(null, "group");
                var child = tree.AddNode(root, "package", CheckState.Unchecked);
                var leaf = tree.AddNode(child, "file", CheckState.Unchecked);

                tree.SetNodeCheck(root);
                Assert.Equal((int)CheckState.Checked, child.StateImageIndex);
                Assert.True(leaf.Checked);
            }
        }
    }
}
