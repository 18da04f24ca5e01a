// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.GridOptionsSelection (selection settings of a grid view).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; }

        public bool MultiSelect { get; set; }
    }
}
