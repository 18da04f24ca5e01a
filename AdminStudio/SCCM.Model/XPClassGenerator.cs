using System.Collections.Generic;
using System.Data;
using System.Linq;
using AdminStudio.DataLayer;
using AdminStudio.Utilities;
using DevExpress.Xpo.DB;

namespace AdminStudio.SCCM.Model
{
    /// <summary>
    /// Describes the custom tables of a distribution system plug-in (its property definitions and values) as class
    /// information: one column a property, typed after the column of the catalog table. Kept per catalog.
    /// </summary>
    public class XPClassGenerator
    {
        static readonly Dictionary<string, DataTable> ClassInfos = new Dictionary<string, DataTable>();

        readonly ClientDataLayer _cdl;

        public XPClassGenerator(ClientDataLayer cdl)
        {
            _cdl = cdl;
        }

        /// <summary>
        /// The class information of a table, or null when it has not been generated.
        /// </summary>
        public DataTable GetXPClassInfoForTable(string tableName)
        {
            lock (ClassInfos)
            {
                DataTable classInfo;
                return ClassInfos.TryGetValue(_cdl.ConnectionString + "|" + tableName, out classInfo) ? classInfo : null;
            }
        }

        /// <summary>
        /// Generates the class information of the plug-in's tables from their columns in the catalog.
        /// </summary>
        public void GenerateXpClassesFromTable(DistributionSystemTableInfo tableInfo)
        {
            foreach (string tableName in new[] { tableInfo.PropertyTable, tableInfo.PropertyValueTable })
            {
                SelectedData columns = _cdl.Execute(session => session.ExecuteQueryWithMetadata("SELECT * FROM [" + tableName + "] LIMIT 0"));
                DataTable classInfo = new DataTable(tableName);
                foreach (SelectStatementResultRow column in columns.ResultSet[0].Rows)
                {
                    classInfo.Columns.Add((string)column.Values[0], DBColumn.GetType((DBColumnType)System.Enum.Parse(typeof(DBColumnType), (string)column.Values[2])));
                }
                lock (ClassInfos)
                {
                    ClassInfos[_cdl.ConnectionString + "|" + tableName] = classInfo;
                }
            }
        }
    }
}
