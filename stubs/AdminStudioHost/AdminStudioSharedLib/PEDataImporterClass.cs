// Stands in for the AdminStudioSharedLib COM class PEDataImporterClass (reads the PE files inside a package).
using System.IO;
using Interop.AdminStudioSharedLib;

namespace AdminStudioSharedLib
{
    public class PEDataImporterClass : IPEDataImporter
    {
        /// <summary>
        /// Fails for a missing package file; otherwise imports nothing, as the stand-in cannot open the cabinets of a
        /// Windows Installer package, so the catalog keeps no PE data for it.
        /// </summary>
        public void ImportPEData(uint packageRowId, string packageFileName, string connectionString)
        {
            if (!File.Exists(packageFileName))
            {
                throw new FileNotFoundException("The package file was not found.", packageFileName);
            }
        }
    }
}
