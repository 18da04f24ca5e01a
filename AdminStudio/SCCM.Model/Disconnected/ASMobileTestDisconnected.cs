using System.Collections.Generic;

namespace AdminStudio.SCCM.Model.Disconnected
{
    /// <summary>A mobile test, detached: its vendor, the features it tests and its status.</summary>
    public class ASMobileTestDisconnected : ASTestDisconnected
    {
        public string VendorCode { get; set; }

        public int TestStatus { get; set; }

        public List<ASMobileFeatureDefinitionDisconnected> MobileFeatureDefinitions { get; set; } = new List<ASMobileFeatureDefinitionDisconnected>();
    }
}
