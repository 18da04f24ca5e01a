using System;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// Names of the catalog tables that a distribution system plug-in keeps its deployment type properties in:
    /// the property definitions and the values per package, named after the plug-in's id.
    /// </summary>
    public class DistributionSystemTableInfo
    {
        public DistributionSystemTableInfo(Guid pluginId)
        {
            string suffix = pluginId.ToString("N").ToUpperInvariant();
            PropertyTable = "Property_" + suffix;
            PropertyValueTable = "PropertyValue_" + suffix;
        }

        public string PropertyTable { get; private set; }

        public string PropertyValueTable { get; private set; }
    }
}
