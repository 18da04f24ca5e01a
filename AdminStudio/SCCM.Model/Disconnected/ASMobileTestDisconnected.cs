using System.Collections.Generic;

namespace AdminStudio.SCCM.Model.Disconnected
{
    /// <summary>A mobile test, detached: its vendor and the features it tests.</summary>
    public class ASMobileTestDisconnected : ASTestDisconnected
    {
        public string VendorCode { get; set; }

        public List<ASMobileFeatureDefinitionDisconnected> MobileFeatureDefinitions { get; set; } = new List<ASMobileFeatureDefinitionDisconnected>();
    }
}
