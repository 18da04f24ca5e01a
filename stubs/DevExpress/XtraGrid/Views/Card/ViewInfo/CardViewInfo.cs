// Stands in for DevExpress: namespace DevExpress.XtraGrid.Views.Card.ViewInfo, which files import without using any of its types.
namespace DevExpress.XtraGrid.Views.Card.ViewInfo
{
    internal class CardViewInfo
    {
    }
}
