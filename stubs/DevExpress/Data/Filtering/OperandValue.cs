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

        // The value in the form of the member it is compared with: an enum as its name for a string member, an enum
        // name or a value of another enum as the member's enum.
        object FormOf(XPMemberMap target)
        {
            System.Type type = target == null ? null : System.Nullable.GetUnderlyingType(target.Property.PropertyType) ?? target.Property.PropertyType;
            if (type == typeof(string) && Value is System.Enum)
            {
                return Value.ToString();
            }
            if (type != null && type.IsEnum && (Value is string || Value is System.Enum) && System.Enum.IsDefined(type, Value.ToString()))
            {
                return System.Enum.Parse(type, Value.ToString());
            }
            return Value;
        }

        internal override string ToSql(XPClassMap map, XPQueryParameters parameters)
        {
            parameters.Add(XPClassMap.ToDbValue(FormOf(parameters.Target)));
            return "@c" + (parameters.Count - 1);
        }
    }
}
