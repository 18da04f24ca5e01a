// Stands in for DevExpress: DevExpress.XtraTreeList.TreeListOptionsLayout (layout settings of a tree list).
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsLayout
    {
        public bool AddNewColumns { get; set; }
    }
}
