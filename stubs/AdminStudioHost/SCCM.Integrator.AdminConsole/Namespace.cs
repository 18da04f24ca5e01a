// Stands in for the ConfigMgr integrator's admin console part: the library imports this namespace and uses none of its types.
namespace AdminStudio.SCCM.Integrator.AdminConsole
{
    internal static class Namespace
    {
    }
}
