// Stands in for DevExpress: DevExpress.XtraEditors.ContextImageAlignment enum.
namespace DevExpress.XtraEditors
{
    public enum ContextImageAlignment
    {
        Near,
        Far
    }
}
