// Stands in for DevExpress: DevExpress.XtraTreeList.TreeListOptionsView (display settings of a tree list).
namespace DevExpress.XtraTreeList
{
    public class TreeListOptionsView
    {
        public DefaultNodeCheckBoxStyle CheckBoxStyle { get; set; }

        public bool ShowHorzLines { get; set; }

        public bool ShowIndicator { get; set; }

        public bool ShowVertLines { get; set; }

        public LineStyle TreeLineStyle { get; set; }
    }
}
