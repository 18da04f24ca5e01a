// Stands in for the namespace AdminStudio.SCCM.Service.Disconnected of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.SCCM.Service.Disconnected
{
    internal static class Namespace
    {
    }
}
