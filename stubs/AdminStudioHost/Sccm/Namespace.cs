// Stands in for the namespace AdminStudio.Sccm of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.Sccm
{
    internal static class Namespace
    {
    }
}
