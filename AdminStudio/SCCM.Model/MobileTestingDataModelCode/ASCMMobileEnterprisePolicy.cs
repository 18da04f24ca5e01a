using System.Collections.Generic;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model.MobileTestingDataModelCode
{
    /// <summary>An enterprise policy: the devices it applies to, its features and the tests tied to them.</summary>
    public class ASCMMobileEnterprisePolicy : ASCMMobileBase
    {
        public ASCMMobileEnterprisePolicy(Session session) : base(session) { }

        [Association("ASCMMobileEnterprisePolicy-Devices")]
        public XPCollection<ASCMMobileDevice> Devices => GetCollection<ASCMMobileDevice>(nameof(Devices));

        [Association("ASCMMobileEnterprisePolicy-Features")]
        public XPCollection<ASCMFeature> Features => GetCollection<ASCMFeature>(nameof(Features));

        public List<ASTestLite> MobileTestsLiteAssociatedWithFeature { get; } = new List<ASTestLite>();
    }
}
