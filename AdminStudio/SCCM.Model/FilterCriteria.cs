using System.Linq;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A package feed search criterion: a field and the text searched for in it.</summary>
    public class FilterCriteria
    {
        public FilterCriteria(string field, string value)
        {
            Field = field;
            Value = value;
        }

        public string Field { get; }

        public string Value { get; }

        /// <summary>A search needs at least one criterion with text.</summary>
        public static bool IsValidFilterCriteria(params FilterCriteria[] criteria)
        {
            return criteria.Any(c => c != null && !string.IsNullOrWhiteSpace(c.Value));
        }

        public override string ToString()
        {
            return Field + ":" + Value;
        }
    }
}
