// Stands in for DevExpress: DevExpress.XtraGrid.GridLevelNodeCollection (child levels of a GridLevelNode).
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.XtraGrid
{
    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        /// <summary>The node of the relation, or null.</summary>
        public GridLevelNode this[string relationName]
        {
            get { return this.FirstOrDefault(n => n.RelationName == relationName); }
        }

        public void AddRange(GridLevelNode[] nodes)
        {
            foreach (GridLevelNode node in nodes)
            {
                Add(node);
            }
        }
    }
}
