using System.Collections.Generic;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;

namespace AdminStudio.DataLayer
{
    /// <summary>
    /// Runs a SelectedQuery in a session.
    /// </summary>
    public static class SessionExtensions
    {
        /// <summary>
        /// The result of the query: one SelectedData, whose Rows are the rows selected (none when nothing fits).
        /// </summary>
        public static IEnumerable<SelectedData> ExecuteQuery(this Session session, SelectedQuery query)
        {
            return new[] { session.ExecuteQuery(query.Sql) };
        }
    }
}
