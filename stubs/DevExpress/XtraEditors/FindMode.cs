// Stands in for DevExpress: DevExpress.XtraEditors.FindMode enum.
namespace DevExpress.XtraEditors
{
    public enum FindMode
    {
        Default,
        Always,
        FindClick
    }
}
