// Stand-in for the Application Framework service's access to the application catalog: package data for plug-ins, their SQL scripts.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using AdminStudio.Utilities;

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
            using (var connection = Open())
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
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
            var rows = new List<Dictionary<string, object>>();
            using (var connection = Open())
            using (var command = connection.CreateCommand())
            {
                command.CommandText = sql;
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new Dictionary<string, object>();
                        for (int i = 0; i < reader.FieldCount; i++)
                        {
                            row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        }
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        private DbConnection Open()
        {
            var connection = (DbConnection)Activator.CreateInstance(Type.GetType("Mono.Data.Sqlite.SqliteConnection, Mono.Data.Sqlite, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756"), _connectionString);
            connection.Open();
            return connection;
        }
    }
}
