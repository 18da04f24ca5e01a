// Stands in for the namespace AdminStudio.SCCM.PropertyControls of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.SCCM.PropertyControls
{
    internal static class Namespace
    {
    }
}
