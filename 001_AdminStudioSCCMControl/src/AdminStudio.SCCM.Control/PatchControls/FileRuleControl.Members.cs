using System.Windows.Forms;

namespace AdminStudio.SCCM.Control.PatchControls
{
    public partial class FileRuleControl
    {
        /// <summary>Whether the rule's fields held a valid rule when last validated.</summary>
        public bool IsValidState { get; set; }

        /// <summary>Validates the rule's fields (the errors show beside them); the rule is taken only when they are valid.</summary>
        public bool Save()
        {
            return IsValidState = ValidateChildren(ValidationConstraints.Enabled);
        }
    }
}
