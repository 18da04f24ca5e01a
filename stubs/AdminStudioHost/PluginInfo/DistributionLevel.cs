// Stand-in for the host's level a distribution result refers to (AdminStudio Application Framework).
namespace PluginInfo
{
    public enum DistributionLevel
    {
        Application
    }
}
