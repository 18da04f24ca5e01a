// Stand-in for the host's marker interface of plug-ins whose published applications App Portal may be notified of (AdminStudio Application Framework).
namespace PluginInfo
{
    public interface ISupportAppPortalNotification
    {
    }
}
