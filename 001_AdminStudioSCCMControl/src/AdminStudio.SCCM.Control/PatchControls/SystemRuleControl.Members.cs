using System.Windows.Forms;

namespace AdminStudio.SCCM.Control.PatchControls
{
    public partial class SystemRuleControl
    {
        /// <summary>Whether the rule's fields held a valid rule when last validated.</summary>
        public bool IsValidState { get; set; }

        /// <summary>Validates the rule's fields (the errors show beside them); the rule is taken only when they are valid.</summary>
        public bool Save()
        {
            // a Custom version needs one valid box, which the version boxes' validation finds again as they are now
            _IsVersionValid = false;
            return IsValidState = ValidateControl() && (_IsVersionValid || !panelVersion.Enabled);
        }
    }
}
