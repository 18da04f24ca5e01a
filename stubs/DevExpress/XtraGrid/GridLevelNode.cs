// Stands in for DevExpress: DevExpress.XtraGrid.GridLevelNode (a level of the master-detail tree: relation name and view).
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public class GridLevelNode
    {
        public GridLevelNode()
        {
            Nodes = new GridLevelNodeCollection();
        }

        public string RelationName { get; set; }

        /// <summary>The view that shows the relation's rows.</summary>
        public BaseView LevelTemplate { get; set; }

        public GridLevelNodeCollection Nodes { get; private set; }

        /// <summary>The node of the view in this node's tree, or null.</summary>
        internal GridLevelNode Find(BaseView view)
        {
            if (LevelTemplate == view)
            {
                return this;
            }

            foreach (GridLevelNode node in Nodes)
            {
                GridLevelNode found = node.Find(view);
                if (found != null)
                {
                    return found;
                }
            }

            return null;
        }
    }
}
