using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A package of an App-V server connection group, in Order.</summary>
    public class ASAppVServerConnectionGroupPackages : XPObject
    {
        public ASAppVServerConnectionGroupPackages(Session session) : base(session) { }

        private ASAppVServerConnectionGroup _connectionGroup;
        [Association("ASAppVServerConnectionGroup-APPVConGroupPkgCollection")]
        public ASAppVServerConnectionGroup ConnectionGroup { get => _connectionGroup; set => SetPropertyValue(nameof(ConnectionGroup), ref _connectionGroup, value); }

        private string _packageName;
        public string PackageName { get => _packageName; set => SetPropertyValue(nameof(PackageName), ref _packageName, value); }

        private int _order;
        public int Order { get => _order; set => SetPropertyValue(nameof(Order), ref _order, value); }

        [NonPersistent]
        public bool isNewlyAdded { get; set; }

        /// <summary>Marked for removal in the dialog; removed when the dialog is saved.</summary>
        [NonPersistent]
        public bool isDeleted { get; set; }
    }
}
