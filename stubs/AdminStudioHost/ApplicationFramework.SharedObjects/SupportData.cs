// Stand-in for the host's support data of a loaded plug-in (AdminStudio Application Framework): its support files, store and assembly.
using System.Collections.Generic;
using PluginInfo;

namespace AdminStudio.ApplicationFramework.SharedObjects
{
    public class SupportData
    {
        /// <summary>The support files the plug-in's packages take: file extension to description.</summary>
        public Dictionary<string, string> SupportFiles { get; set; } = new Dictionary<string, string>();

        public DeepLinkPluginAppStoreInfo StoreInfo { get; set; }

        public bool SupportsImportFromDeployServer { get; set; }

        public string AssemblyName { get; set; }
    }
}
