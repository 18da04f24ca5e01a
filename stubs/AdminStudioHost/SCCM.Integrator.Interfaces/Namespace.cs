// Stands in for the ConfigMgr integrator's interfaces: the library imports this namespace and uses none of its types.
namespace AdminStudio.SCCM.Integrator.Interfaces
{
    internal static class Namespace
    {
    }
}
