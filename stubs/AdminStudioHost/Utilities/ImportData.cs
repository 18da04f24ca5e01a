// Stand-in for the host's data of one catalog package as it hands it to a plug-in (AdminStudio Application Framework).
using System.Collections.Generic;

namespace AdminStudio.Utilities
{
    public class ImportData : IImportData
    {
        public ImportData()
        {
            Storage = new Dictionary<string, StorageSpecification>();
            Catalog = new List<StorageSpecification>();
            ImportProperties = new Dictionary<string, string>();
        }

        public int PackageID { get; set; }

        public int PkgType { get; set; }

        public string DisplayedProductName { get; set; }

        public string ProductCode { get; set; }

        public string PackageCode { get; set; }

        public string Comments { get; set; }

        public string FileName { get; set; }

        public int AirWatchLocationGroupId { get; set; }

        public string CMApplicationID { get; set; }

        public Dictionary<string, StorageSpecification> Storage { get; }

        public IEnumerable<StorageSpecification> Catalog { get; set; }

        public Dictionary<string, string> ImportProperties { get; }

        public string GetImportProperty(string name)
        {
            ImportProperties.TryGetValue(name, out string value);
            return value;
        }
    }
}
