// Stand-in for the ConfigMgr SDK's registry hive enum.
namespace Microsoft.ConfigurationManagement.DesiredConfigurationManagement
{
    public enum RegistryRootKey
    {
        ClassesRoot,
        CurrentConfig,
        CurrentUser,
        LocalMachine,
        Users
    }
}
