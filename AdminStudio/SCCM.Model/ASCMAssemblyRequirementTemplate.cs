/*
 * Persistent assembly setting: a custom requirement template whose only extra stored value is the
 * assembly's Name.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>An assembly (GAC) setting.</summary>
    public class ASCMAssemblyRequirementTemplate : ASCMCustomRequirementTemplate
    {
        public ASCMAssemblyRequirementTemplate(Session session) : base(session) { }

        private string _name;
        public string Name { get => _name; set => SetPropertyValue(nameof(Name), ref _name, value); }
    }
}
