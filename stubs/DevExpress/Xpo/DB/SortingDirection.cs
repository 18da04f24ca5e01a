// Stands in for DevExpress XPO: the direction of a SortProperty.
namespace DevExpress.Xpo.DB
{
    public enum SortingDirection
    {
        Ascending,
        Descending
    }
}
