// Stands in for DevExpress: namespace DevExpress.XtraGrid.Views.Layout.ViewInfo, which files import without using any of its types.
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    internal class LayoutViewInfo
    {
    }
}
