// Stand-in for the host's plug-in constants holder (AdminStudio Application Framework); the library names it without using a member.
namespace AdminStudio.ApplicationFramework.PluginInfo
{
    public static class Constants
    {
    }
}
