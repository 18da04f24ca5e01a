// Stands in for DevExpress: DevExpress.Utils.DefaultBoolean enum.
namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False,
        Default
    }
}
