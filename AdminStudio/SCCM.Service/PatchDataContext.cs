using System.Collections.Generic;
using AdminStudio.SCCM.Model;

namespace AdminStudio.SCCM.Service
{
    /// <summary>
    /// What the WSUS patch wizard saves for a package: its patch properties by name and the patches it supersedes.
    /// </summary>
    public class PatchDataContext
    {
        public PatchDataContext(int packageId)
        {
            PackageId = packageId;
        }

        public int PackageId { get; private set; }

        public Dictionary<string, string> PropertyValueMap { get; set; }

        public IEnumerable<PatchSupersedenceViewModel> SupersedenceData { get; set; }
    }
}
