// Stands in for DevExpress: DevExpress.Utils.HorzAlignment enum.
namespace DevExpress.Utils
{
    public enum HorzAlignment
    {
        Default,
        Near,
        Center,
        Far
    }
}
