// Stands in for DevExpress: DevExpress.XtraGrid.Columns.GridColumnSortInfoCollection (the sort columns of a view).
namespace DevExpress.XtraGrid.Columns
{
    public class GridColumnSortInfoCollection
    {
        private int _count;

        /// <summary>Sorts by the given columns, each after the ones added before.</summary>
        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            foreach (GridColumnSortInfo info in sortInfos)
            {
                info.Column.SortIndex = _count++;
                info.Column.SortOrder = info.SortOrder;
            }
        }
    }
}
