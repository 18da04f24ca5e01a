/*
 * Lists API areas as an enum with implicit values from 0 (Mam) to 5 (Unknown), each carrying a
 * Description text.
 */
using System.ComponentModel;

namespace AirWatchPlugin
{
    public enum AirWatchAPIType
    {
        [Description("Mobile Application Management")]
        Mam,
        [Description("Mobile Device Management")]
        Mdm,
        [Description("System Administration")]
        Admin,
        [Description("Mobile Content Management")]
        Mcm,
        [Description("Mobile Email Management")]
        Mem,
        [Description("Unknown type")]
        Unknown
    }
}
