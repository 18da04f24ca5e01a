// Stand-in for the host's app store description of a deep link import plug-in (AdminStudio plug-in contract).
using System;

namespace PluginInfo
{
    public class DeepLinkPluginAppStoreInfo
    {
        public string HomeURL { get; set; }

        /// <summary>The search address with {0} where the search text goes.</summary>
        public string SearchURL { get; set; }

        /// <summary>The pattern an app's address in the store matches.</summary>
        public string URLPattern { get; set; }

        public string GetSearchURL(string searchText)
        {
            return string.Format(SearchURL, Uri.EscapeDataString(searchText ?? string.Empty));
        }
    }
}
