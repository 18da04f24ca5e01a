// Stands in for DevExpress: DevExpress.XtraVerticalGrid.PropertySort.
namespace DevExpress.XtraVerticalGrid
{
    public enum PropertySort
    {
        Categorized,
        NoSort
    }
}
