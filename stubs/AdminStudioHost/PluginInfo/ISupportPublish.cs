// Stand-in for the host's plug-in interface for publishing packages (AdminStudio Application Framework).
using AdminStudio.ApplicationFramework.Shared.Interfaces;
using AdminStudio.Utilities;

namespace PluginInfo
{
    public interface ISupportPublish
    {
        DistributionResult Publish(DeploymentCredentials credentials, IActionData actionData);
    }
}
