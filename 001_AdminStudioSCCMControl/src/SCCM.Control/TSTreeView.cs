/*
 * Emulates three-state checkboxes in a WinForms TreeView by drawing checkbox images into the state
 * image list and tracking each node's state through StateImageIndex, whose positions 0, 1 and 2
 * match CheckState's Unchecked, Checked and Indeterminate values. A click on a node's state image
 * or label, or a call to SetNodeCheck, toggles the node, pushes the new state down through
 * UpdateChildItems and then up through NotifyParentItems. Each step passes along a count of nodes
 * whose checked status changed. Ancestors feed that count into their TSTreeNode selected-child
 * counts and compare it with their child counts to pick Checked, Unchecked or Indeterminate.
 * AddNode keeps those counts in step as the tree is built.
 */
using System.Drawing;
using System.Windows.Forms;

namespace AdminStudio.SCCM.Control
{
    public class TSTreeView : TreeView
    {
        public TSTreeView()
        {
            // The built-in checkboxes are turned off so that only the drawn state images appear.
            this.CheckBoxes = false;
            this.StateImageList = new ImageList();
            // StateImageIndex is later cast straight to CheckState, so the images must be added in
            // the order unchecked, checked, mixed.
            for (int i = 0; i < 3; i++)  // 3 for check state, there are 3 states for image: unchecked, checked, and indeterminate - same as checkbox  
            {
                Bitmap bm = new Bitmap(16, 16);
                Graphics g = Graphics.FromImage(bm);

                switch (i)
                {
                    case 0:
                        CheckBoxRenderer.DrawCheckBox(g, new Point(0, 1), System.Windows.Forms.VisualStyles.CheckBoxState.UncheckedNormal);
                        break;
                    case 1:
                        CheckBoxRenderer.DrawCheckBox(g, new Point(0, 1), System.Windows.Forms.VisualStyles.CheckBoxState.CheckedNormal);
                        break;
                    case 2:
                        CheckBoxRenderer.DrawCheckBox(g, new Point(0, 1), System.Windows.Forms.VisualStyles.CheckBoxState.MixedNormal);
                        break;
                    default:
                        break;
                }
                this.StateImageList.Images.Add(bm);
            }
        }

        /// <summary>
        /// Follows the same toggle as a mouse click: Checked becomes Unchecked, while Unchecked or
        /// Indeterminate becomes Checked, so a toggle never produces Indeterminate directly.
        /// </summary>
        public void SetNodeCheck(TSTreeNode node)  // used to set node check box when node clicked
        {
            int i=1;
            CheckState state = CheckState.Unchecked;
            var currentState = (CheckState)node.StateImageIndex;
            if (currentState == CheckState.Unchecked || currentState == CheckState.Indeterminate)
                state = CheckState.Checked;

            // Update child item
            if (node.Nodes.Count > 0)
            {
                // Example: P is indeterminate with leaf A checked and leaf B unchecked. The toggle
                // makes the state Checked, UpdateChildItems skips A, changes B and returns 1, and
                // i becomes 2 once P itself is counted.
                i = this.UpdateChildItems(node, state);
                node.UpdateSelChildCount(state, i);
                i = i+1;  // +1 because self node has state changed
                node.StateImageIndex = (int)state;
            }
            else
            {
                node.StateImageIndex = (int)state;
                // Only leaves have TreeNode.Checked set; branch state lives in the state image
                // alone.
                SetCheckedStatus(node, state);
            }
            // Update parent
            NotifyParentItems((TSTreeNode)node.Parent, state, i);
        }

        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            base.OnNodeMouseClick(e);

            TreeViewHitTestInfo info = this.HitTest(e.X, e.Y);
            // Clicks on the expand glyph, the indent or empty row space fall through without
            // toggling anything.
            if (info == null || ((info.Location != TreeViewHitTestLocations.StateImage) && (info.Location != TreeViewHitTestLocations.Label)))
                return;

            int i=1;
            TSTreeNode TSNode = (TSTreeNode)e.Node;
            CheckState state = CheckState.Unchecked;
            var currentState = (CheckState)TSNode.StateImageIndex;

            if (currentState == CheckState.Unchecked || currentState == CheckState.Indeterminate)
                state = CheckState.Checked;

            // Update child item
            if (TSNode.Nodes.Count > 0)
            {
                i = this.UpdateChildItems(TSNode, state);
                TSNode.UpdateSelChildCount(state, i);
                i = i+1;  // +1 because self node has state changed

                TSNode.StateImageIndex = (int)state;
            }
            else
            {
                TSNode.StateImageIndex = (int)state;
                SetCheckedStatus(TSNode, state);
            }
            // Update parent
            NotifyParentItems((TSTreeNode)TSNode.Parent, state, i);
        }

        private void SetCheckedStatus(TSTreeNode node, CheckState newState)
        {
            node.Checked = newState == CheckState.Checked ? true : false;
        }

        /// <summary>
        /// A root node (pNode null) changes no counts. A child node raises its parent's child count
        /// and passes 1 to the ancestors only when it is added already checked.
        /// </summary>
        public TSTreeNode AddNode(TSTreeNode pNode, string caption, CheckState state = CheckState.Unchecked, object obj = null)
        {
            var node = new TSTreeNode(caption, state, obj);

            if (pNode == null)
            {
                this.Nodes.Add(node);
            }
            else
            {
                pNode.Nodes.Add(node);
                pNode.IncrementChildCount(state); // Have to update selected child counts

                NotifyParentItems(pNode, state, (CheckState.Checked == state) ? 1 : 0);
            }
            return node;
        }

        public TSTreeNode AddNode(TSTreeNode pNode, string caption, int imageIndex, int selectedImagaeIndex, CheckState state = CheckState.Unchecked, object obj = null)
        {
            var node = new TSTreeNode(caption, imageIndex, selectedImagaeIndex, state, obj);

            if (pNode == null)
            {
                this.Nodes.Add(node);
            }
            else
            {
                pNode.Nodes.Add(node);
                pNode.IncrementChildCount(state); // Have to update selected child counts

                NotifyParentItems(pNode, state, (CheckState.Checked == state) ? 1 : 0);
            }
            return node;
        }

        protected void NotifyParentItems(TSTreeNode node, CheckState notifyState, int i)
        {
            if (node == null)
                return;

            // The count is applied before the state is derived, so the comparison below uses the
            // updated selection count.
            node.UpdateSelChildCount(notifyState, i);

            int childCount = node.ChildCount;
            int selChildCount = node.SelChildCount;
            CheckState state;

            // When every child is selected the node is Checked, when none is it is Unchecked, and
            // any other count makes it Indeterminate.
            if (childCount == selChildCount)
                state = CheckState.Checked;
            else if(selChildCount == 0)
                state = CheckState.Unchecked;
            else
                state = CheckState.Indeterminate;

            if (node.Parent != null)
            {
                // This still reads the old state, because the node's own image is set only at the
                // end, after the recursion. The count grows by one only when the node moves into
                // or out of Checked. For example, Unchecked to Indeterminate adds nothing.
                CheckState pState = (CheckState)node.StateImageIndex;
                if (pState != state)
                {
                    if ((CheckState.Checked == pState) || (CheckState.Checked == state))
                        i = i+1;
                }
                NotifyParentItems((TSTreeNode)node.Parent, notifyState, i);
            }
            node.StateImageIndex = (int)state;
        }

        /// <summary>
        /// Returns how many descendants of pNode changed their checked status. Nodes already in the
        /// target state, together with their subtrees, are skipped.
        /// </summary>
        protected int UpdateChildItems(TSTreeNode pNode, CheckState state)
        {
            int i=0;
            if (pNode == null)
                return i;

            foreach (TSTreeNode node in pNode.Nodes)
            {
                if (node.StateImageIndex != (int)state)
                {
                    if (node.Nodes.Count > 0)
                    {
                        int j = this.UpdateChildItems(node, state);
                        node.UpdateSelChildCount(state, j);
                        i += j;
                        // A branch counts itself only if it was Checked or is becoming Checked.
                        // Indeterminate to Unchecked adds only its descendants' changes.
                        if (node.StateImageIndex == (int)CheckState.Checked || state == CheckState.Checked)
                            i = i +1;

                        node.StateImageIndex = (int)state;
                    }
                    else
                    {
                        i = i + 1;
                        node.StateImageIndex = (int)state;
                        SetCheckedStatus(node, state);
                    }
                }
            }
            return i;
        }
    }
}
