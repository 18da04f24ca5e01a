// Stand-in for the host's plug-in interface for a plug-in's own catalog tables (AdminStudio Application Framework).
using System.Collections.Generic;
using AdminStudio.Utilities;

namespace PluginInfo
{
    public interface ISupportCustomPluginTables
    {
        List<string> GenerateInsertsForCustomData(int packageID, IImportData importData);
    }
}
