/*
 * Certificate store location, Machine = 0 or User = 1, each with matching display text.
 */
using System.ComponentModel;

namespace AdminStudio.SCCM.Control.MsixSigning
{
    public enum Store
    {
        [Description("Machine")]
        Machine = 0,
        
        [Description("User")]
        User = 1
    }
}
