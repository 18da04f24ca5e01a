// Stands in for DevExpress: DevExpress.XtraGrid.Views.Grid.GridOptionsCustomization (what the user may rearrange in a grid view).
namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridOptionsCustomization
    {
        public bool AllowColumnMoving { get; set; }

        public bool AllowFilter { get; set; }

        public bool AllowGroup { get; set; }

        public bool AllowQuickHideColumns { get; set; }

        public bool AllowSort { get; set; }

        public bool CustomizationFormSearchBoxVisible { get; set; }
    }
}
