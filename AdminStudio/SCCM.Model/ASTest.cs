using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>
    /// A test of the catalog's test center and whether it is on (TestStatus 1) or off (0); a mobile test also has
    /// its vendor, the test category it belongs to and the feature definitions it tests.
    /// </summary>
    public class ASTest : XPObject
    {
        public ASTest(Session session) : base(session) { }

        private string _testIdExternal;
        public string TestIdExternal { get => _testIdExternal; set => SetPropertyValue(nameof(TestIdExternal), ref _testIdExternal, value); }

        private string _title;
        public string Title { get => _title; set => SetPropertyValue(nameof(Title), ref _title, value); }

        private int _testStatus;
        public int TestStatus { get => _testStatus; set => SetPropertyValue(nameof(TestStatus), ref _testStatus, value); }

        private string _vendorCode;
        public string VendorCode { get => _vendorCode; set => SetPropertyValue(nameof(VendorCode), ref _vendorCode, value); }

        private int _parentCategoryID;
        public int ParentCategoryID { get => _parentCategoryID; set => SetPropertyValue(nameof(ParentCategoryID), ref _parentCategoryID, value); }

        [Association("ASTest-MobileFeatureDefinitions")]
        public XPCollection<ASMobileFeatureDefinition> MobileFeatureDefinitions => GetCollection<ASMobileFeatureDefinition>(nameof(MobileFeatureDefinitions));
    }
}
