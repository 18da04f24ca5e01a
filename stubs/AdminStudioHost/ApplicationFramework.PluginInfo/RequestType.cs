// Stand-in for the host's kinds of plug-in list requests (AdminStudio Application Framework).
namespace AdminStudio.ApplicationFramework.PluginInfo
{
    public enum RequestType
    {
        GetImportPluginsSupported,
        GetDeploymentPluginsSupported,
        GetPackageConversionPluginsSupported
    }
}
