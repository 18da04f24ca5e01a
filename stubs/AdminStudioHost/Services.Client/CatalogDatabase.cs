// Stand-in for the Application Framework service's access to the application catalog: package data for plug-ins, their SQL scripts.
using System;
using System.Collections.Generic;
using System.Linq;
using AdminStudio.ApplicationFramework.Services.AsynchronousRequests.AppGroups;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;

namespace AdminStudio.Services.Client
{
    internal class CatalogDatabase
    {
        private readonly ClientDataLayer _dataLayer;

        internal CatalogDatabase(string connectionString)
        {
            _dataLayer = new ClientDataLayer(connectionString);
        }

        internal ClientDataLayer DataLayer => _dataLayer;

        internal void ExecuteScript(string sql)
        {
            _dataLayer.ExecuteInTransaction(unitOfWork => unitOfWork.ExecuteNonQuery(sql));
        }

        internal bool TableExists(string table)
        {
            return Query($"SELECT name FROM sqlite_master WHERE type = 'table' AND name = '{table}'").Any();
        }

        /// <summary>
        /// The package as the host hands it to a plug-in: its catalog row, its data (ASCMPackageData key/value rows) with the
        /// data stores they came from, and its rows of the tables the plug-ins require.
        /// </summary>
        internal ImportData GetImportData(int packageId, IEnumerable<string> requiredObjects)
        {
            var package = TableExists("ASCMPackage") ? Query($"SELECT * FROM [ASCMPackage] WHERE [RowID] = {packageId}").FirstOrDefault() : null;
            if (package == null)
            {
                throw new InvalidOperationException($"Package {packageId} is not in the catalog.");
            }
            var packageData = TableExists("ASCMPackageData") ? Query($"SELECT * FROM [ASCMPackageData] WHERE [PkgRowID_] = {packageId}") : new List<Dictionary<string, object>>();
            var data = new ImportData
            {
                PackageID = packageId,
                PkgType = Convert.ToInt32(Column(package, "Flags")),
                DisplayedProductName = Column(package, "DisplayedProductName") as string,
                Comments = Column(package, "Comments") as string,
                FileName = Column(package, "FileName") as string
            };
            foreach (var value in packageData)
            {
                data.ImportProperties[(string)value["EntityKey"]] = value["EntityValue"] as string;
            }
            data.ProductCode = data.GetImportProperty(nameof(ImportData.ProductCode));
            data.PackageCode = data.GetImportProperty(nameof(ImportData.PackageCode));
            var catalog = new StorageSpecification("ASCMPackage");
            catalog.Rows.Add(package);
            catalog.Rows.Add(data.ImportProperties.ToDictionary(p => p.Key, p => (object)p.Value, StringComparer.OrdinalIgnoreCase));
            data.Catalog = new List<StorageSpecification> { catalog };

            foreach (var store in packageData.Where(d => d["StorageName"] is string name && name.Length > 0).GroupBy(d => (string)d["StorageName"]))
            {
                var specification = new StorageSpecification(store.Key);
                specification.Rows.Add(store.ToDictionary(d => (string)d["EntityKey"], d => d["EntityValue"], StringComparer.OrdinalIgnoreCase));
                data.Storage[store.Key] = specification;
            }
            foreach (var table in requiredObjects.Where(TableExists))
            {
                var specification = new StorageSpecification(table);
                var byPackage = Query($"PRAGMA table_info([{table}])").Any(c => string.Equals((string)c["name"], "Package", StringComparison.OrdinalIgnoreCase));
                specification.Rows.AddRange(Query($"SELECT * FROM [{table}]" + (byPackage ? $" WHERE [Package] = {packageId}" : string.Empty)));
                data.Storage[table] = specification;
            }
            return data;
        }

        internal int GetRootGroup()
        {
            var root = Query("SELECT [GroupCode] FROM [cstblGroups] WHERE [GroupCode] NOT IN (SELECT [MemberGroupCode] FROM [cstblGroupPackages] WHERE [ParentGroupCode] <> 0) ORDER BY [GroupCode] LIMIT 1").FirstOrDefault();
            return root == null ? 0 : Convert.ToInt32(root["GroupCode"]);
        }

        internal List<IASTestCenterTree> GetTreeItems(int groupId)
        {
            var rows = Query("SELECT g.[GroupCode], e.[ParentGroupCode], g.[GroupName], IFNULL((SELECT MIN(a.[Oid]) FROM [ASCMApplication] a WHERE a.[GroupID] = g.[GroupCode]), 0) AS [AppID]"
                + " FROM [cstblGroups] g JOIN [cstblGroupPackages] e ON e.[MemberGroupCode] = g.[GroupCode]");
            var items = new List<IASTestCenterTree>();
            var parents = new Queue<int>(new[] { groupId });
            while (parents.Count > 0)
            {
                int parent = parents.Dequeue();
                foreach (var row in rows.Where(r => Convert.ToInt32(r["ParentGroupCode"]) == parent))
                {
                    var item = new CatalogTreeItem(Convert.ToInt32(row["GroupCode"]), parent, row["GroupName"] as string, Convert.ToInt32(row["AppID"]));
                    items.Add(item);
                    parents.Enqueue(item.Member);
                }
            }
            return items;
        }

        private static object Column(Dictionary<string, object> row, string column)
        {
            row.TryGetValue(column, out object value);
            return value;
        }

        private List<Dictionary<string, object>> Query(string sql)
        {
            var data = _dataLayer.ExecuteInTransaction(unitOfWork => unitOfWork.ExecuteQueryWithMetadata(sql));
            var columns = data.ResultSet[0].Rows.Select(r => (string)r.Values[0]).ToList();
            return data.ResultSet[1].Rows.Select(r => columns.Select((c, i) => new { c, v = r.Values[i] }).ToDictionary(x => x.c, x => x.v, StringComparer.OrdinalIgnoreCase)).ToList();
        }
    }
}
