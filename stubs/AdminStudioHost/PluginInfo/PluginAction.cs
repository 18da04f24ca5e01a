// Stand-in for the host's kind of plug-in action (AdminStudio Application Framework).
namespace PluginInfo
{
    public enum PluginAction
    {
        Deploy
    }
}
