// Stands in for the mobile testing web service's service reference: the library imports this namespace and uses none of its types.
namespace AdminStudio.SCCM.Model.MobileTestingServiceReference
{
    internal static class Namespace
    {
    }
}
