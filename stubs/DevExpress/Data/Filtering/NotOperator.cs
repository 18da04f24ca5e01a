// Stands in for DevExpress XPO: NotOperator, the negation of a criteria.
using System.Collections.Generic;
using DevExpress.Xpo;

namespace DevExpress.Data.Filtering
{
    public class NotOperator : CriteriaOperator
    {
        public NotOperator(CriteriaOperator operand)
        {
            Operand = operand;
        }

        public CriteriaOperator Operand { get; set; }

        internal override string ToSql(XPClassMap map, XPQueryParameters parameters)
        {
            return "NOT (" + Operand.ToSql(map, parameters) + ")";
        }
    }
}
