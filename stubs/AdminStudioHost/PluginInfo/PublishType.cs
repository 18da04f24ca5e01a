// Stand-in for the host's kind of publish of a package (AdminStudio Application Framework).
namespace PluginInfo
{
    public enum PublishType
    {
        NotApplicable,
        Binary,
        DeepLink
    }
}
