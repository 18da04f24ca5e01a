// Stands in for the namespace AdminStudio.SCCM.Update.Tasks of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.SCCM.Update.Tasks
{
    internal static class Namespace
    {
    }
}
