/*
 * Tree node that carries an arbitrary object in Tag, shows its check state through the state
 * image, and keeps two counters: descendant count, raised up the ancestor chain whenever a child
 * is added, and a selected-child count adjusted by callers.
 */
using System.Windows.Forms;

namespace AdminStudio.SCCM.Control
{
    public class TSTreeNode : TreeNode
    {
        public int ChildCount { get; set; }
        public int SelChildCount { get; set; }

        public TSTreeNode(string caption, CheckState state, object obj) : base(caption)
        {
            ChildCount = SelChildCount = 0;
            // CheckState values Unchecked, Checked and Indeterminate are 0, 1 and 2, so the state
            // image list must hold images in that order.
            this.StateImageIndex = (int)state;

            this.Tag = obj;
        }

        public TSTreeNode(string caption, int imageIndex, int selectedImagaeIndex, CheckState state, object obj) : base(caption, imageIndex, selectedImagaeIndex)
        {
            ChildCount = SelChildCount = 0;
            this.StateImageIndex = (int)state;

            this.Tag = obj;
        }
        
        /// <summary>
        /// Recurses to the root, so adding one node under a grandchild raises the ChildCount of the
        /// node, its parent and its grandparent by one each.
        /// </summary>
        public void IncrementChildCount(CheckState state)
        {
            ChildCount = ChildCount + 1;
            TSTreeNode node = ((TSTreeNode)this.Parent);
            if (node != null)
            {
                node.IncrementChildCount(state);
            }
        }

        public void UpdateSelChildCount(CheckState state, int i)
        {
            // Checked adds i and any other state subtracts it; for example, 3 with Unchecked and i
            // = 2 gives 1.
            SelChildCount = (CheckState.Checked == state) ? SelChildCount + i : SelChildCount - i;
        }
    }
}
