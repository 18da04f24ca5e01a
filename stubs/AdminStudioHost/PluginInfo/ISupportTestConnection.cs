// Stand-in for the host's plug-in interface for testing a distribution connection (AdminStudio Application Framework).
using AdminStudio.ApplicationFramework.Shared.Interfaces;
using AdminStudio.Utilities;

namespace PluginInfo
{
    public interface ISupportTestConnection
    {
        bool TestConnection(DeploymentCredentials credentials, IActionData actionData, out string message);
    }
}
