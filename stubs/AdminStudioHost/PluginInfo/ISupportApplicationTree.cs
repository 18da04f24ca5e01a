// Stand-in for the host's plug-in interface for listing the destination tree of a distribution system (AdminStudio Application Framework).
using AdminStudio.ApplicationFramework.Shared.Interfaces;
using AdminStudio.Utilities;

namespace PluginInfo
{
    public interface ISupportApplicationTree
    {
        string ApplicationTree(DeploymentCredentials credentials, IActionData actionData);
    }
}
