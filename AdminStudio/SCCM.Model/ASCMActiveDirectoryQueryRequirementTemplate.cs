/*
 * Persistent Active Directory query setting. Its LDAP prefix, distinguished name, attribute, scope
 * and filter are combined into one LDAP URL by Query.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>An Active Directory query setting.</summary>
    public class ASCMActiveDirectoryQueryRequirementTemplate : ASCMCustomRequirementTemplate
    {
        public ASCMActiveDirectoryQueryRequirementTemplate(Session session) : base(session) { }

        private string _ldapPrefix;
        public string LdapPrefix { get => _ldapPrefix; set => SetPropertyValue(nameof(LdapPrefix), ref _ldapPrefix, value); }

        private string _distinguishedName;
        public string DistinguishedName { get => _distinguishedName; set => SetPropertyValue(nameof(DistinguishedName), ref _distinguishedName, value); }

        private string _searchFilter;
        public string SearchFilter { get => _searchFilter; set => SetPropertyValue(nameof(SearchFilter), ref _searchFilter, value); }

        /// <summary>
        /// Query maps 0 to base and 1 to one; any other value, negatives included, maps to sub.
        /// </summary>
        private int _searchScope;
        public int SearchScope { get => _searchScope; set => SetPropertyValue(nameof(SearchScope), ref _searchScope, value); }

        private string _property;
        public string Property { get => _property; set => SetPropertyValue(nameof(Property), ref _property, value); }

        /// <summary>The query as an LDAP URL: prefix and distinguished name, then ?attribute?scope?filter.</summary>
        public string Query => string.Format("{0}{1}?{2}?{3}?{4}", LdapPrefix, DistinguishedName, Property, SearchScope == 0 ? "base" : SearchScope == 1 ? "one" : "sub", SearchFilter);
    }
}
