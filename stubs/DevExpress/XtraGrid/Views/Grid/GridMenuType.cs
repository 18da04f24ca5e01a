// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.GridMenuType.
namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridMenuType
    {
        User,
        Row
    }
}
