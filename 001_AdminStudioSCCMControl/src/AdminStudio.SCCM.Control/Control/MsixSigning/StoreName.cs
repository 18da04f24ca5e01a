/*
 * Lists four certificate store names numbered 0 to 3, and each Description string matches its
 * member name exactly.
 */
using System.ComponentModel;

namespace AdminStudio.SCCM.Control.MsixSigning
{
    public enum StoreName
    { 
        [Description("MY")]
        MY = 0,
        
        [Description("ROOT")]
        ROOT = 1,
        
        [Description("TRUST")]
        TRUST = 2,
        
        [Description("CA")]
        CA = 3
    }
}
