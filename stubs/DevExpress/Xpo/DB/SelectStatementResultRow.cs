// Stands in for DevExpress XPO: one row of a query result.
namespace DevExpress.Xpo.DB
{
    public class SelectStatementResultRow
    {
        public SelectStatementResultRow(object[] values)
        {
            Values = values;
        }

        public object[] Values { get; private set; }
    }
}
