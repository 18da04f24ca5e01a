// Stand-in for the host's plug-in interface for reading a platform (distribution connection) XML file (AdminStudio Application Framework).
using AdminStudio.ApplicationFramework.Shared.Interfaces;

namespace PluginInfo
{
    public interface ISupportPlatformXmlParsing
    {
        bool IsValidPlugin(string xmlPath);

        string GetXmlParsedData(string xmlPath, IActionData actionData);
    }
}
