// Stands in for DevExpress: DevExpress.XtraTreeList.Nodes.TreeListNode (a node of a tree list: a TreeNode holding its data record).
using System.Windows.Forms;

namespace DevExpress.XtraTreeList.Nodes
{
    public class TreeListNode : TreeNode
    {
        public TreeListNode(string text, object record)
            : base(text)
        {
            Record = record;
        }

        /// <summary>The data source item the node shows.</summary>
        internal object Record { get; private set; }

        public CheckState CheckState
        {
            get { return Checked ? CheckState.Checked : CheckState.Unchecked; }
        }
    }
}
