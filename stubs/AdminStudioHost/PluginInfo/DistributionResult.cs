// Stand-in for the host's result of a publish (AdminStudio Application Framework).
using System.Collections.Generic;

namespace PluginInfo
{
    public class DistributionResult
    {
        public DistributionResult(string applicationId, string packageId, string programId, DistributionLevel level, Dictionary<int, string> targetIds)
        {
            ApplicationId = applicationId;
            PackageId = packageId;
            ProgramId = programId;
            Level = level;
            TargetIds = targetIds;
        }

        public string ApplicationId { get; }

        public string PackageId { get; }

        public string ProgramId { get; }

        public DistributionLevel Level { get; }

        public Dictionary<int, string> TargetIds { get; }
    }
}
