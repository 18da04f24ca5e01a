/*
 * Persists a mobile test category: an inherited Name, a vendor code, and TestCategoryOID, which is
 * stored as a plain int rather than as an XPO reference to another object.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model.MobileTestingDataModelCode
{
    /// <summary>A category of mobile tests of a vendor.</summary>
    public class ASCMMobileTestCategory : ASCMMobileBase
    {
        public ASCMMobileTestCategory(Session session) : base(session) { }

        private int _testCategoryOID;
        public int TestCategoryOID { get => _testCategoryOID; set => SetPropertyValue(nameof(TestCategoryOID), ref _testCategoryOID, value); }

        private string _vendorCode;
        public string VendorCode { get => _vendorCode; set => SetPropertyValue(nameof(VendorCode), ref _vendorCode, value); }
    }
}
