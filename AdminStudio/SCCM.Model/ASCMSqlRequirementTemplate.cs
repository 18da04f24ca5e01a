/*
 * A global condition that runs an SQL query, extending ASCMCustomRequirementTemplate with the
 * instance choice, the database, the column and the statement text.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>An SQL query setting.</summary>
    public class ASCMSqlRequirementTemplate : ASCMCustomRequirementTemplate
    {
        public ASCMSqlRequirementTemplate(Session session) : base(session) { }

        /// <summary>
        /// DefaultInstance, AllInstances and InstanceName are independent values, and nothing here
        /// keeps more than one of them from being set.
        /// </summary>
        private bool _defaultInstance;
        public bool DefaultInstance { get => _defaultInstance; set => SetPropertyValue(nameof(DefaultInstance), ref _defaultInstance, value); }

        private bool _allInstances;
        public bool AllInstances { get => _allInstances; set => SetPropertyValue(nameof(AllInstances), ref _allInstances, value); }

        private string _instanceName;
        public string InstanceName { get => _instanceName; set => SetPropertyValue(nameof(InstanceName), ref _instanceName, value); }

        private string _database_;
        public string Database_ { get => _database_; set => SetPropertyValue(nameof(Database_), ref _database_, value); }

        private string _column_;
        public string Column_ { get => _column_; set => SetPropertyValue(nameof(Column_), ref _column_, value); }

        private string _sqlStatement;
        /// <summary>
        /// Stored verbatim; not parsed or checked here.
        /// </summary>
        public string SqlStatement { get => _sqlStatement; set => SetPropertyValue(nameof(SqlStatement), ref _sqlStatement, value); }
    }
}
