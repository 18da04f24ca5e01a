// Stands in for DevExpress: DevExpress.XtraTreeList.DefaultNodeCheckBoxStyle.
namespace DevExpress.XtraTreeList
{
    public enum DefaultNodeCheckBoxStyle
    {
        Default,
        Check
    }
}
