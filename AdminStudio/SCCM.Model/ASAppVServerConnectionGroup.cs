/*
 * Persistent App-V server connection group holding a name, a description, an AD name and a
 * published-from-server flag. It owns its package rows through an aggregated association, and two
 * non-persistent flags carry dialog state.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>An App-V server connection group and its packages.</summary>
    public class ASAppVServerConnectionGroup : XPObject
    {
        public ASAppVServerConnectionGroup(Session session) : base(session) { }

        private string _name;
        public string Name { get => _name; set => SetPropertyValue(nameof(Name), ref _name, value); }

        private string _description;
        public string Description { get => _description; set => SetPropertyValue(nameof(Description), ref _description, value); }

        private string _aDName;
        public string ADName { get => _aDName; set => SetPropertyValue(nameof(ADName), ref _aDName, value); }

        private bool _publishedFromServer;
        public bool PublishedFromServer { get => _publishedFromServer; set => SetPropertyValue(nameof(PublishedFromServer), ref _publishedFromServer, value); }

        /// <summary>
        /// Aggregated, so XPO deletes the package rows together with the group. The association
        /// name must match the one on ASAppVServerConnectionGroupPackages.ConnectionGroup.
        /// </summary>
        [Association("ASAppVServerConnectionGroup-APPVConGroupPkgCollection"), Aggregated]
        public XPCollection<ASAppVServerConnectionGroupPackages> APPVConGroupPkgCollection => GetCollection<ASAppVServerConnectionGroupPackages>(nameof(APPVConGroupPkgCollection));

        /// <summary>Set while the group is new and not yet confirmed in the dialog.</summary>
        [NonPersistent]
        public bool isNewlyAdded { get; set; }

        /// <summary>
        /// Not stored; it is false again whenever the group is loaded anew.
        /// </summary>
        [NonPersistent]
        public bool isDeleted { get; set; }
    }
}
