// Stands in for DevExpress XPO: InOperator, a property compared with a list of values.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace DevExpress.Data.Filtering
{
    public class InOperator : CriteriaOperator
    {
        public InOperator(string propertyName, IEnumerable values)
        {
            LeftOperand = new OperandProperty(propertyName);
            Operands = values.Cast<object>().Select(v => v as CriteriaOperator ?? new OperandValue(v)).ToList();
        }

        public CriteriaOperator LeftOperand { get; set; }

        public List<CriteriaOperator> Operands { get; private set; }

        /// <summary>
        /// Unlike XPO, this stub writes its own SQL, and an empty list gives the constant 0
        /// (false).
        /// </summary>
        internal override string ToSql(XPClassMap map, XPQueryParameters parameters)
        {
            if (Operands.Count == 0)
            {
                return "0";
            }
            return OperandProperty.PathSql(map, parameters, ((OperandProperty)LeftOperand).PropertyName,
                column => column + " IN (" + string.Join(", ", Operands.Select(o => o.ToSql(map, parameters))) + ")");
        }
    }
}
