// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest
    {
        None,
        RowCell
    }
}
