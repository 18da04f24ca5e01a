// Stands in for DevExpress XPO: the rows of one query result.
namespace DevExpress.Xpo.DB
{
    public class SelectStatementResult
    {
        public SelectStatementResult(params SelectStatementResultRow[] rows)
        {
            Rows = rows;
        }

        public SelectStatementResultRow[] Rows { get; private set; }
    }
}
