// Stands in for DevExpress XPO: XPDataView, a table of query results that a grid shows.
using System;
using System.Data;
using DevExpress.Xpo.DB;

namespace DevExpress.Xpo
{
    public class XPDataView : DataTable
    {
        public void AddProperty(string name, Type valueType)
        {
            Columns.Add(name, valueType);
        }

        public void LoadData(SelectedData data)
        {
            Rows.Clear();
            foreach (SelectStatementResultRow row in data.ResultSet[0].Rows)
            {
                Rows.Add(row.Values);
            }
        }
    }
}
