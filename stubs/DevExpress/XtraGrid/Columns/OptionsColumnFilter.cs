// Stands in for DevExpress: DevExpress.XtraGrid.Columns.OptionsColumnFilter (filter settings of a grid column).
namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumnFilter
    {
        public OptionsColumnFilter()
        {
            AllowAutoFilter = true;
            AllowFilter = true;
        }

        public bool AllowAutoFilter { get; set; }

        public bool AllowFilter { get; set; }
    }
}
