// Stands in for DevExpress: DevExpress.XtraTreeList.Columns.TreeListOptionsColumn (what the user may do with a tree list column).
namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; }

        public bool AllowMove { get; set; }

        public bool AllowMoveToCustomizationForm { get; set; }

        public bool AllowSort { get; set; }

        public bool ReadOnly { get; set; }
    }
}
