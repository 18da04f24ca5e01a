// Stands in for DevExpress XPO: the parameters of an SQL statement built from criteria, with its database.
using System.Collections.Generic;

namespace DevExpress.Xpo
{
    internal sealed class XPQueryParameters : List<object>
    {
        public XPQueryParameters(XPDatabase database)
        {
            Database = database;
        }

        public XPDatabase Database { get; private set; }

        // The member that the values being written are compared with (they take its form: an enum as text for a string).
        public XPMemberMap Target { get; set; }
    }
}
