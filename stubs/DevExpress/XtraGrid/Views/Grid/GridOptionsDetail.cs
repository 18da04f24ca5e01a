// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.GridOptionsDetail (master-detail settings of a grid view).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsDetail
    {
        public GridOptionsDetail()
        {
            EnableMasterViewMode = true;
            ShowDetailTabs = true;
        }

        public bool AllowExpandEmptyDetails { get; set; }

        public bool EnableMasterViewMode { get; set; }

        public bool ShowDetailTabs { get; set; }

        public bool SmartDetailExpand { get; set; }
    }
}
