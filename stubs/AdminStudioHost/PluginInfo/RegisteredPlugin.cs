// Stand-in for the host's registration record of a plug-in (AdminStudio Application Framework).
using System;

namespace PluginInfo
{
    public class RegisteredPlugin
    {
        public RegisteredPlugin(Guid id, string name, string description, string assemblyName, string fileExtensions, byte[] icon, string version, bool supportsImportFromDeployServer, PluginAction pluginAction)
        {
            ID = id;
            Name = name;
            Description = description;
            AssemblyName = assemblyName;
            FileExtensions = fileExtensions;
            Icon = icon;
            Version = version;
            SupportsImportFromDeployServer = supportsImportFromDeployServer;
            PluginAction = pluginAction;
        }

        public Guid ID { get; }

        public string Name { get; }

        public string Description { get; }

        public string AssemblyName { get; }

        public string FileExtensions { get; }

        public byte[] Icon { get; }

        public string Version { get; }

        public bool SupportsImportFromDeployServer { get; }

        public PluginAction PluginAction { get; }
    }
}
