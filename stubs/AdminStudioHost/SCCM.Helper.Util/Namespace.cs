// Stands in for the namespace AdminStudio.SCCM.Helper.Util of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.SCCM.Helper.Util
{
    internal static class Namespace
    {
    }
}
