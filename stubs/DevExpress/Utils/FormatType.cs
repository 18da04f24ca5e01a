// Stands in for DevExpress: DevExpress.Utils.FormatType enum.
namespace DevExpress.Utils
{
    public enum FormatType
    {
        None,
        Numeric,
        DateTime,
        Custom
    }
}
