using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>An XPath query setting.</summary>
    public class ASCMXPathReqTemplate : ASCMCustomRequirementTemplate
    {
        public ASCMXPathReqTemplate(Session session) : base(session) { }

    }
}
