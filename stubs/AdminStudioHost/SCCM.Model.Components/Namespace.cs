// Stands in for the SCCM model components assembly: the library imports this namespace and uses none of its types.
namespace SCCM.Model.Components
{
    internal static class Namespace
    {
    }
}
