// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.GridOptionsMenu (context menu settings of a grid view).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; }

        public bool EnableFooterMenu { get; set; }

        public bool EnableGroupPanelMenu { get; set; }

        public bool ShowAutoFilterRowItem { get; set; }

        public bool ShowGroupSortSummaryItems { get; set; }
    }
}
