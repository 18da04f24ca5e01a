// Stands in for the namespace AdminStudio.SCCM.Constants of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.SCCM.Constants
{
    internal static class Namespace
    {
    }
}
