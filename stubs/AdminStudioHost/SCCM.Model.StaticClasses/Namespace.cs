// Stands in for the namespace AdminStudio.SCCM.Model.StaticClasses of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.SCCM.Model.StaticClasses
{
    internal static class Namespace
    {
    }
}
