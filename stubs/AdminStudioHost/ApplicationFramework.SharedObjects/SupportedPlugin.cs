// Stand-in for the host's description of a loaded plug-in (AdminStudio Application Framework).
using System;
using System.Collections.Generic;

namespace AdminStudio.ApplicationFramework.SharedObjects
{
    public class SupportedPlugin
    {
        public Guid PluginID { get; set; }

        public string PluginName { get; set; }

        public string Description { get; set; }

        public string Version { get; set; }

        public string FileExtensions { get; set; }

        public byte[] Icon { get; set; }

        public List<string> SupportedInterfaces { get; set; }

        public SupportData SupportData { get; set; }
    }
}
