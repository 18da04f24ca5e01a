// Stand-in for the host's data of one catalog package handed to a plug-in (AdminStudio Application Framework).
using System.Collections.Generic;

namespace AdminStudio.Utilities
{
    public interface IImportData
    {
        int PkgType { get; }

        string DisplayedProductName { get; }

        string ProductCode { get; }

        string PackageCode { get; }

        string Comments { get; }

        string FileName { get; }

        int AirWatchLocationGroupId { get; set; }

        string CMApplicationID { get; set; }

        Dictionary<string, StorageSpecification> Storage { get; }

        IEnumerable<StorageSpecification> Catalog { get; }

        string GetImportProperty(string name);
    }
}
