// Stands in for the namespace AdminStudio.SCCM.Model.Disconnected.ClientData of another AdminStudio assembly: the library imports it and uses none of its types.
namespace AdminStudio.SCCM.Model.Disconnected.ClientData
{
    internal static class Namespace
    {
    }
}
