using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>The setting of a global condition; one subclass a setting type.</summary>
    public class ASCMCustomRequirementTemplate : XPObject
    {
        public ASCMCustomRequirementTemplate(Session session) : base(session) { }

        [Association("ASCMCustomRequirementTemplate-CustomRequirementTemplateMetaData")]
        public XPCollection<ASCMCustomRequirementTemplateMetaData> CustomRequirementTemplateMetaData => GetCollection<ASCMCustomRequirementTemplateMetaData>(nameof(CustomRequirementTemplateMetaData));
    }
}
