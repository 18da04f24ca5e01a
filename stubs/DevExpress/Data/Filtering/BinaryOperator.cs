// Stands in for DevExpress XPO: BinaryOperator, a comparison of a property with a value.
using System.Collections.Generic;
using DevExpress.Xpo;

namespace DevExpress.Data.Filtering
{
    public class BinaryOperator : CriteriaOperator
    {
        static readonly string[] SqlOperators = { "=", "<>", ">", "<", "<=", ">=" };

        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
        }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), value as CriteriaOperator ?? new OperandValue(value), type)
        {
        }

        public BinaryOperator(string propertyName, object value)
            : this(propertyName, value, BinaryOperatorType.Equal)
        {
        }

        public CriteriaOperator LeftOperand { get; set; }

        public CriteriaOperator RightOperand { get; set; }

        public BinaryOperatorType OperatorType { get; set; }

        /// <summary>
        /// Unlike XPO, where the data layer writes the SQL, this stub writes the condition itself:
        /// a value on the left of a property moves to the right, and a value stored as null gives
        /// IS NULL, or IS NOT NULL for NotEqual.
        /// </summary>
        internal override string ToSql(XPClassMap map, XPQueryParameters parameters)
        {
            CriteriaOperator left = LeftOperand, right = RightOperand;
            if (right is OperandProperty && !(left is OperandProperty))
            {
                left = RightOperand;
                right = LeftOperand;
            }
            string op = SqlOperators[(int)OperatorType];
            OperandValue constant = right as OperandValue;
            if (constant != null && XPClassMap.ToDbValue(constant.Value) == null)
            {
                op = OperatorType == BinaryOperatorType.NotEqual ? "IS NOT" : "IS";
                right = null;
            }
            OperandProperty property = left as OperandProperty;
            if (property == null)
            {
                return left.ToSql(map, parameters) + " " + op + " " + (right == null ? "NULL" : right.ToSql(map, parameters));
            }
            return OperandProperty.PathSql(map, parameters, property.PropertyName,
                column => column + " " + op + " " + (right == null ? "NULL" : right.ToSql(map, parameters)));
        }
    }
}
