// Stands in for DevExpress XPO: GroupOperator, operands joined by AND or OR.
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace DevExpress.Data.Filtering
{
    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands)
        {
            OperatorType = type;
            Operands = operands.Where(o => !ReferenceEquals(o, null)).ToList();
        }

        public GroupOperatorType OperatorType { get; set; }

        public List<CriteriaOperator> Operands { get; private set; }

        // Joins the operands, leaving out null ones: null when none is left, the operand itself when one is.
        internal static CriteriaOperator Combine(GroupOperatorType type, CriteriaOperator[] operands)
        {
            GroupOperator group = new GroupOperator(type, operands);
            if (group.Operands.Count == 0)
            {
                return null;
            }
            return group.Operands.Count == 1 ? group.Operands[0] : group;
        }

        internal override string ToSql(XPClassMap map, XPQueryParameters parameters)
        {
            if (Operands.Count == 0)
            {
                return "1";
            }
            string separator = OperatorType == GroupOperatorType.And ? " AND " : " OR ";
            return "(" + string.Join(separator, Operands.Select(o => "(" + o.ToSql(map, parameters) + ")")) + ")";
        }
    }
}
