// Stands in for DevExpress XPO: OperandValue, a constant in a criteria (an SQL parameter).
using System.Collections.Generic;
using DevExpress.Xpo;

namespace DevExpress.Data.Filtering
{
    public class OperandValue : CriteriaOperator
    {
        public OperandValue(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public static implicit operator OperandValue(int value)
        {
            return new OperandValue(value);
        }

        public static implicit operator OperandValue(string value)
        {
            return new OperandValue(value);
        }

        internal override string ToSql(XPClassMap map, XPQueryParameters parameters)
        {
            parameters.Add(XPClassMap.ToDbValue(Value));
            return "@c" + (parameters.Count - 1);
        }
    }
}
