// Stands in for DevExpress XPO: SelectedData, the results of a query.
namespace DevExpress.Xpo.DB
{
    public class SelectedData
    {
        public SelectedData(params SelectStatementResult[] resultSet)
        {
            ResultSet = resultSet;
        }

        public SelectStatementResult[] ResultSet { get; private set; }

        public SelectStatementResultRow[] Rows
        {
            get { return ResultSet[0].Rows; }
        }
    }
}
