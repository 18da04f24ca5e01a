namespace AdminStudio.DataLayer
{
    /// <summary>
    /// An SQL query that Session.ExecuteQuery runs (SessionExtensions), giving the rows it selects.
    /// </summary>
    public class SelectedQuery
    {
        public SelectedQuery(string sql)
        {
            Sql = sql;
        }

        public string Sql { get; private set; }
    }
}
