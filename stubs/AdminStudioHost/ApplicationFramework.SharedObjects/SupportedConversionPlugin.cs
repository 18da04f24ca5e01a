// Stand-in for the host's description of a loaded package conversion plug-in (AdminStudio Application Framework).
using System.Collections.Generic;

namespace AdminStudio.ApplicationFramework.SharedObjects
{
    public class SupportedConversionPlugin : SupportedPlugin
    {
        /// <summary>The conversions the plug-in offers.</summary>
        public List<string> ConversionInfoList { get; set; } = new List<string>();
    }
}
