/*
 * Pairs an operator enum value with a stored display name. Separately, a static switch maps
 * operators to fixed text with no database access, and ASCMDetectionClause.ToString uses that
 * fixed text.
 */
using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>An expression operator and its display name.</summary>
    public class ASCMExpressionOperatorDefinition : XPObject
    {
        public ASCMExpressionOperatorDefinition(Session session) : base(session) { }

        private ASExpressionOperator _aSExpressionOperator;
        public ASExpressionOperator ASExpressionOperator { get => _aSExpressionOperator; set => SetPropertyValue(nameof(ASExpressionOperator), ref _aSExpressionOperator, value); }

        private string _displayName;
        public string DisplayName { get => _displayName; set => SetPropertyValue(nameof(DisplayName), ref _displayName, value); }

        /// <summary>The operator as the wizards show it.</summary>
        public static string GetDisplayText(ASExpressionOperator op)
        {
            // Only the listed operators get custom text. Example: NotEquals gives "Not Equal to",
            // while any operator not listed here is printed as its enum identifier.
            switch (op)
            {
                case ASExpressionOperator.NotEquals: return "Not Equal to";
                case ASExpressionOperator.GreaterThanEquals: return "Greater than or equal to";
                case ASExpressionOperator.GreaterThan: return "Greater than";
                case ASExpressionOperator.LessThan: return "Less than";
                case ASExpressionOperator.LesserThanEquals: return "Less than or equal to";
                case ASExpressionOperator.OneOf: return "One of";
                case ASExpressionOperator.NoneOf: return "None of";
                case ASExpressionOperator.BeginsWith: return "Begins with";
                case ASExpressionOperator.NotBeginsWith: return "Does not begin with";
                case ASExpressionOperator.EndsWith: return "Ends with";
                case ASExpressionOperator.NotEndsWith: return "Does not end with";
                case ASExpressionOperator.NotContains: return "Does not contain";
                // Enum.ToString returns the member name, or the number itself for a value the enum
                // does not define.
                default: return op.ToString();
            }
        }
    }
}
