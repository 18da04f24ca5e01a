// Stands in for the ConfigMgr information service's data contracts: the library imports this namespace and uses none of its types.
namespace AdminStudio.SCCMInfoServiceDataContractsV847
{
    internal static class Namespace
    {
    }
}
