// Stands in for DevExpress: DevExpress.XtraTreeList.LineStyle.
namespace DevExpress.XtraTreeList
{
    public enum LineStyle
    {
        Percent50,
        None
    }
}
