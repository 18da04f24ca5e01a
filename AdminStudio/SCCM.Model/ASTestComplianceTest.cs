/*
 * Joins a compliance level to one test; the rows sharing a Compliance make up that level's test
 * set. Neither reference carries an Association, so no collection on either side lists these rows.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A test of a compliance level's test set.</summary>
    public class ASTestComplianceTest : XPObject
    {
        public ASTestComplianceTest(Session session) : base(session) { }

        private ASTestCompliance _compliance;
        public ASTestCompliance Compliance { get => _compliance; set => SetPropertyValue(nameof(Compliance), ref _compliance, value); }

        private ASTest _test;
        public ASTest Test { get => _test; set => SetPropertyValue(nameof(Test), ref _test, value); }
    }
}
