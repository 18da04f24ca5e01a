// Stands in for the namespace AdminStudio.SCCM.Properties of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.SCCM.Properties
{
    internal static class Namespace
    {
    }
}
