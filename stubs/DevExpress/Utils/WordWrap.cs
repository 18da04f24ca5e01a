// Stands in for DevExpress: DevExpress.Utils.WordWrap enum.
namespace DevExpress.Utils
{
    public enum WordWrap
    {
        Default,
        Wrap,
        NoWrap
    }
}
