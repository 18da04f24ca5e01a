using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model.MobileTestingDataModelCode
{
    /// <summary>Base of the mobile testing items (devices, enterprise policies ...) the test configuration selects.</summary>
    public class ASCMMobileBase : XPObject
    {
        public ASCMMobileBase(Session session) : base(session) { }

        private string _name;
        public string Name { get => _name; set => SetPropertyValue(nameof(Name), ref _name, value); }

        /// <summary>A mobile test in its light form: the test and the category it belongs to.</summary>
        public class ASTestLite
        {
            public int TestID { get; set; }

            public int ParentCategoryID { get; set; }
        }
    }
}
