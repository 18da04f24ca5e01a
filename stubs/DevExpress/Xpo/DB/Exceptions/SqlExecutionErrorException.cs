// Stands in for DevExpress XPO: the error thrown when the database rejects an SQL statement.
using System;

namespace DevExpress.Xpo.DB.Exceptions
{
    public class SqlExecutionErrorException : Exception
    {
        public SqlExecutionErrorException(string sql, string parameters, Exception innerException)
            : base("Executing Sql '" + sql + "' with parameters '" + parameters + "' exception '" + innerException.Message + "'", innerException)
        {
        }
    }
}
