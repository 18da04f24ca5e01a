/*
 * Places a requirement in a numbered group. RequirementGroup and Group are plain integers without
 * an association, and nothing here checks that a number matches an existing group such as an
 * ASCMRequirementExpression.Group.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>Places a requirement in a group of a global condition expression.</summary>
    public class ASCMRequirementGroup : XPObject
    {
        public ASCMRequirementGroup(Session session) : base(session) { }

        private ASCMRequirement _requirement;
        public ASCMRequirement Requirement { get => _requirement; set => SetPropertyValue(nameof(Requirement), ref _requirement, value); }

        private int _requirementGroup;
        public int RequirementGroup { get => _requirementGroup; set => SetPropertyValue(nameof(RequirementGroup), ref _requirementGroup, value); }

        private int _group;
        public int Group { get => _group; set => SetPropertyValue(nameof(Group), ref _group, value); }
    }
}
