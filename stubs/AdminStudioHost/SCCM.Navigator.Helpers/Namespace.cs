// Stands in for the namespace AdminStudio.SCCM.Navigator.Helpers of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.SCCM.Navigator.Helpers
{
    internal static class Namespace
    {
    }
}
