using System.Collections.Generic;
using System.Data;
using AdminStudio.ApplicationFramework.SharedObjects;
using AdminStudio.DataLayer;
using AdminStudio.SCCM.Model;
using AdminStudio.Utilities;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.XtraEditors;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// Deployment data of a distribution system plug-in for one package: the plug-in's properties (its
    /// Property_ table) with the package's values (its PropertyValue_ table), edited in a grid and saved with
    /// the deployment view.
    /// </summary>
    public partial class CustomDeploymentTypeControl : XtraUserControl
    {
        private DistributionSystemTableInfo _tableInfo;

        private string _connectionString;

        private int _packageRowId;

        public CustomDeploymentTypeControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Access Gateway farms entered in this session, offered again by the Citrix filter dialog.
        /// </summary>
        public static List<string> AccessGatewayFarm { get; } = new List<string>();

        /// <summary>
        /// Access Gateway filters entered in this session, offered again by the Citrix filter dialog.
        /// </summary>
        public static List<string> AccessGatewayFilter { get; } = new List<string>();

        public SupportedPlugin CurrentPlugin { get; set; }

        public void FillPropertyTables(XPClassGenerator classGenerator, DistributionSystemTableInfo tableInfo)
        {
            _tableInfo = tableInfo;
        }

        /// <summary>
        /// Gives the deployment type's package an empty value of each plug-in property.
        /// </summary>
        public void CreateDefaultCustomTableProperties(Session session, int deploymentTypeOid)
        {
            int rowId = session.GetObjectByKey<ASCMDeploymentType>(deploymentTypeOid).Package.RowID;
            session.ExecuteNonQuery(string.Format("INSERT INTO [{0}] ([Package], [Property], [Value]) SELECT {1}, [OID], '' FROM [{2}]",
                _tableInfo.PropertyValueTable, rowId, _tableInfo.PropertyTable));
        }

        public void LoadApplicationDeploymentData(string connectionString, int appGroupId, int deploymentTypeOid)
        {
            _connectionString = connectionString;
            gcProperties.DataSource = new ClientDataLayer(connectionString).Execute(session =>
            {
                _packageRowId = session.GetObjectByKey<ASCMDeploymentType>(deploymentTypeOid).Package.RowID;
                return LoadValues(session, _tableInfo, _packageRowId);
            });
        }

        public void SaveDeploymentView()
        {
            DataTable values = gcProperties.DataSource as DataTable;
            if (values == null)
            {
                return;
            }
            gvProperties.CloseEditor();
            new ClientDataLayer(_connectionString).Execute(session =>
            {
                foreach (DataRow row in values.Rows)
                {
                    SaveValue(session, _tableInfo, _packageRowId, (long)row["Property"], row["Value"] as string);
                }
            });
        }

        /// <summary>
        /// The plug-in's properties (Property, Name, Category) with the package's Value, by category.
        /// </summary>
        internal static DataTable LoadValues(Session session, DistributionSystemTableInfo tableInfo, int packageRowId)
        {
            DataTable values = new DataTable();
            values.Columns.Add("Property", typeof(long));
            values.Columns.Add("Name");
            values.Columns.Add("Category");
            values.Columns.Add("Value");
            SelectedData data = session.ExecuteQuery(string.Format(
                "SELECT p.[OID], COALESCE(p.[DisplayName], p.[Name]), p.[Category], v.[Value] FROM [{0}] p LEFT JOIN [{1}] v ON v.[Property] = p.[OID] AND v.[Package] = {2} ORDER BY p.[Category], p.[OID]",
                tableInfo.PropertyTable, tableInfo.PropertyValueTable, packageRowId));
            foreach (SelectStatementResultRow row in data.Rows)
            {
                values.Rows.Add(System.Convert.ToInt64(row.Values[0]), row.Values[1], row.Values[2], row.Values[3]);
            }
            return values;
        }

        internal static void SaveValue(Session session, DistributionSystemTableInfo tableInfo, int packageRowId, long property, string value)
        {
            string text = "'" + (value ?? string.Empty).Replace("'", "''") + "'";
            if (session.ExecuteNonQuery(string.Format("UPDATE [{0}] SET [Value] = {1} WHERE [Package] = {2} AND [Property] = {3}", tableInfo.PropertyValueTable, text, packageRowId, property)) == 0)
            {
                session.ExecuteNonQuery(string.Format("INSERT INTO [{0}] ([Package], [Property], [Value]) VALUES ({1}, {2}, {3})", tableInfo.PropertyValueTable, packageRowId, property, text));
            }
        }
    }
}
