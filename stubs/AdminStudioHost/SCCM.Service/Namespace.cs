// Stands in for the SCCM service assembly: the library imports this namespace and uses none of its types.
namespace SCCM.Service
{
    internal static class Namespace
    {
    }
}
