// Stands in for the ConfigMgr SDK's MSI installer namespace: the library imports it and uses none of its types.
namespace Microsoft.ConfigurationManagement.ApplicationManagement.MsiInstaller
{
    internal static class Namespace
    {
    }
}
