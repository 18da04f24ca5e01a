using System.Windows.Forms;

namespace AdminStudio.SCCM.Control.PatchControls
{
    public partial class WindowsInstallerRuleControl
    {
        /// <summary>Validates the fields of the chosen option (the errors show beside them); the rule is taken only when all are valid.</summary>
        public bool Save()
        {
            bool valid = ValidateChildren(ValidationConstraints.Enabled);
            return IsValidState = valid && !_controls.ContainsValue(false);
        }
    }
}
