// Stand-in for the host's helpers for deployment plug-ins (AdminStudio Application Framework).
using System;
using AdminStudio.Utilities;
using AdminStudio.Utilities.Provider.XML;

namespace PluginInfo
{
    public static class PluginHelper
    {
        private const string PLUGIN_ID = "PluginId";

        public static string FormatURL(DeploymentCredentials credentials)
        {
            var server = (credentials.Server ?? string.Empty).Trim().TrimEnd('/');
            if (server.Length == 0 || server.Contains("://"))
            {
                return server;
            }
            return "https://" + server;
        }

        public static PublishType GetPublishType(int pkgType)
        {
            switch ((PackageType)pkgType)
            {
                case PackageType.Msi:
                case PackageType.IPhone:
                case PackageType.Android:
                    return PublishType.Binary;
                case PackageType.APKDeepLink:
                case PackageType.iPhoneDeepLink:
                case PackageType.AppxDeepLink:
                case PackageType.XapDeepLink:
                    return PublishType.DeepLink;
            }
            return PublishType.NotApplicable;
        }

        public static bool IsValidPluginInstance(string xmlPath, string nodeName, string pluginGuid)
        {
            XMLHelper.GetXmlNodeElements(xmlPath, nodeName).TryGetValue(PLUGIN_ID, out string pluginId);
            return Guid.TryParse(pluginId, out Guid id) && id == new Guid(pluginGuid);
        }
    }
}
