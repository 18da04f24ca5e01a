// Stands in for DevExpress XPO: CriteriaOperator, the base of the criteria turned into SQL WHERE clauses.
using System.Collections.Generic;
using DevExpress.Xpo;

namespace DevExpress.Data.Filtering
{
    public abstract class CriteriaOperator
    {
        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            return new CriteriaParser(criteria, parameters).Parse();
        }

        public static CriteriaOperator And(params CriteriaOperator[] operands)
        {
            return GroupOperator.Combine(GroupOperatorType.And, operands);
        }

        public static CriteriaOperator Or(params CriteriaOperator[] operands)
        {
            return GroupOperator.Combine(GroupOperatorType.Or, operands);
        }

        public static CriteriaOperator operator &(CriteriaOperator left, CriteriaOperator right)
        {
            return And(left, right);
        }

        public static CriteriaOperator operator |(CriteriaOperator left, CriteriaOperator right)
        {
            return Or(left, right);
        }

        public static implicit operator CriteriaOperator(int value)
        {
            return new OperandValue(value);
        }

        // Writes the operator as SQL over the table of the class, adding the values to the parameter list.
        internal abstract string ToSql(XPClassMap map, XPQueryParameters parameters);
    }
}
