using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>An expression global condition: the requirement group it is built of.</summary>
    public class ASCMRequirementExpression : ASCMCustomRequirementTemplate
    {
        public ASCMRequirementExpression(Session session) : base(session) { }

        private int _group;
        public int Group { get => _group; set => SetPropertyValue(nameof(Group), ref _group, value); }
    }
}
