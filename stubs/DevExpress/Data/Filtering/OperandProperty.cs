// Stands in for DevExpress XPO: OperandProperty, a property path in a criteria.
using System.Collections.Generic;
using DevExpress.Xpo;

namespace DevExpress.Data.Filtering
{
    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; set; }

        internal override string ToSql(XPClassMap map, XPQueryParameters parameters)
        {
            return "[" + map.ColumnOf(PropertyName) + "]";
        }

        // Writes the condition made by 'leaf' on the last member of the path; a path through references
        // becomes a sub-select on the referenced tables.
        internal static string PathSql(XPClassMap map, XPQueryParameters parameters, string path, System.Func<string, string> leaf)
        {
            int dot = path.IndexOf('.');
            if (dot < 0)
            {
                parameters.Target = map.FindMember(path);
                return leaf("[" + map.ColumnOf(path) + "]");
            }
            XPMemberMap member = map.FindMember(path.Substring(0, dot));
            XPClassMap target = member == null ? null : member.ReferenceMap;
            if (target == null)
            {
                throw new System.ArgumentException("Not a reference: " + path);
            }
            parameters.Database.EnsureSchema(target);
            return "[" + member.Column + "] IN (SELECT [" + target.Key.Column + "] FROM [" + target.Table + "] WHERE "
                + PathSql(target, parameters, path.Substring(dot + 1), leaf) + ")";
        }
    }
}
