using System.Collections.Generic;

namespace AdminStudio.Utilities
{
    /// <summary>
    /// A parenthesised group of an expression's requirements: its items are requirements and nested groups.
    /// </summary>
    public class RequirementGroup
    {
        public List<object> requirementList = new List<object>();

        /// <summary>
        /// The group this one is nested in; null for the expression's root group.
        /// </summary>
        public RequirementGroup parent;
    }
}
