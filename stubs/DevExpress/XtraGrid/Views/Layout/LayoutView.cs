// Stands in for DevExpress: namespace DevExpress.XtraGrid.Views.Layout, which files import without using any of its types.
namespace DevExpress.XtraGrid.Views.Layout
{
    internal class LayoutView
    {
    }
}
