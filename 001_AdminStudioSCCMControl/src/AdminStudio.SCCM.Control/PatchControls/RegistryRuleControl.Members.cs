using System.Windows.Forms;

namespace AdminStudio.SCCM.Control.PatchControls
{
    public partial class RegistryRuleControl
    {
        /// <summary>Whether the rule's fields held a valid rule when last validated.</summary>
        public bool IsValidState { get; set; }

        /// <summary>Validates the rule's fields (the errors show beside them); the rule is taken only when they are valid.</summary>
        public bool Save()
        {
            // a REG_DWORD value that is not a number is marked without cancelling its validation
            errorProvider.ClearErrors();
            return IsValidState = ValidateChildren(ValidationConstraints.Enabled) && errorProvider.GetError(textEditRegValue).Length == 0;
        }
    }
}
