// Stand-in for the host's publish request handed to a plug-in (AdminStudio Application Framework).
using System.Collections.Generic;
using AdminStudio.ApplicationFramework.Shared.Classes;
using AdminStudio.Utilities;

namespace PluginInfo
{
    public class PublishActionData : ActionData
    {
        public string TargetGroup { get; set; }

        public IEnumerable<IImportData> PackageData { get; set; }
    }
}
