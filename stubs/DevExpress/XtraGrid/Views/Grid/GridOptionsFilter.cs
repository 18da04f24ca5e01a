// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.GridOptionsFilter (filter settings of a grid view).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; }

        public bool AllowFilterEditor { get; set; }
    }
}
