// Stands in for the SCCM messaging assembly: the library imports its namespace and uses none of its types.
namespace SCCM.Messaging
{
    internal static class Namespace
    {
    }
}
