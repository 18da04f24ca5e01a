// Stands in for the AdminStudioSharedLib COM interface of the PE data importer.
namespace Interop.AdminStudioSharedLib
{
    public interface IPEDataImporter
    {
        void ImportPEData(uint packageRowId, string packageFileName, string connectionString);
    }
}
