// Stand-in for the host's plug-in interface for the dynamic deployment-data property grid (AdminStudio Application Framework).
namespace PluginInfo
{
    public interface ISupportDynamicUI
    {
        void GetDynamic_UI_ObjectNames(out string definition, out string values, out string enumerations);
    }
}
