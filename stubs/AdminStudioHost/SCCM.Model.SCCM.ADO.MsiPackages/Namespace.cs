// Stands in for the ConfigMgr integrator's MSI package access: the library imports this namespace and uses none of its types.
namespace AdminStudio.SCCM.Model.SCCM.ADO.MsiPackages
{
    internal static class Namespace
    {
    }
}
