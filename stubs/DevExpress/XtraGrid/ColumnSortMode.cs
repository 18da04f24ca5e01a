// Stands in for DevExpress: DevExpress.XtraGrid.ColumnSortMode.
namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode
    {
        Default,
        Value
    }
}
