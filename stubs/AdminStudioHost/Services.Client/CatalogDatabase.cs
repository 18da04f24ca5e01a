// Stand-in for the Application Framework service's access to the application catalog: package data for plug-ins, their SQL scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.Services.Client
{
    internal class CatalogDatabase
    {
        private const string PACKAGE_TABLE = "ASCMPackage";
        private readonly string _connectionString;

        internal CatalogDatabase(string connectionString)
        {
            _connectionString = connectionString;
        }

        internal void ExecuteScript(string sql)
        {
            using (var session = new Session(_connectionString))
            {
                session.ExecuteNonQuery(sql);
            }
        }

        internal bool TableExists(string table)
        {
            return Query($"SELECT name FROM sqlite_master WHERE type = 'table' AND name = '{table}'").Any();
        }

        internal ImportData GetImportData(int packageId, IEnumerable<string> requiredObjects)
        {
            var package = Query($"SELECT * FROM [{PACKAGE_TABLE}] WHERE [RowID] = {packageId}").FirstOrDefault();
            if (package == null)
            {
                throw new InvalidOperationException($"Package {packageId} is not in the catalog.");
            }
            var data = new ImportData
            {
                PackageID = packageId,
                PkgType = Convert.ToInt32(package["PkgType"]),
                DisplayedProductName = package["DisplayedProductName"] as string,
                ProductCode = package["ProductCode"] as string,
                PackageCode = package["PackageCode"] as string,
                Comments = package["Comments"] as string,
                FileName = package["FileName"] as string
            };
            var packageSpecification = new StorageSpecification(PACKAGE_TABLE);
            packageSpecification.Rows.Add(package);
            data.Catalog = new List<StorageSpecification> { packageSpecification };

            var customTables = Query("SELECT name FROM sqlite_master WHERE type = 'table' AND name LIKE 'cs%'").Select(r => (string)r["name"]);
            foreach (var table in requiredObjects.Concat(customTables).Where(TableExists))
            {
                var specification = new StorageSpecification(table);
                var byPackage = Query($"PRAGMA table_info([{table}])").Any(c => (string)c["name"] == "Package");
                specification.Rows.AddRange(Query($"SELECT * FROM [{table}]" + (byPackage ? $" WHERE [Package] = {packageId}" : string.Empty)));
                data.Storage[table] = specification;
            }
            return data;
        }

        internal void SavePublishedPackage(ImportData package)
        {
        }

        private List<Dictionary<string, object>> Query(string sql)
        {
            using (var session = new Session(_connectionString))
            {
                var data = session.ExecuteQueryWithMetadata(sql);
                var columns = data.ResultSet[0].Rows.Select(r => (string)r.Values[0]).ToList();
                return data.ResultSet[1].Rows.Select(r => columns.Select((c, i) => new { c, v = r.Values[i] }).ToDictionary(x => x.c, x => x.v)).ToList();
            }
        }
    }
}
