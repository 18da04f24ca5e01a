/*
 * Extends the custom requirement template with the four parts of a WQL query (namespace, class,
 * property and where clause), each stored as text and change-tracked through SetPropertyValue.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A WQL query setting.</summary>
    public class ASCMWQLRequirementTemplate : ASCMCustomRequirementTemplate
    {
        public ASCMWQLRequirementTemplate(Session session) : base(session) { }

        private string _nameSpace;
        public string NameSpace { get => _nameSpace; set => SetPropertyValue(nameof(NameSpace), ref _nameSpace, value); }

        private string _class_;
        public string Class_ { get => _class_; set => SetPropertyValue(nameof(Class_), ref _class_, value); }

        private string _property_;
        public string Property_ { get => _property_; set => SetPropertyValue(nameof(Property_), ref _property_, value); }

        /// <summary>
        /// Kept as free text; nothing in this class parses or checks it.
        /// </summary>
        private string _whereClause;
        public string WhereClause { get => _whereClause; set => SetPropertyValue(nameof(WhereClause), ref _whereClause, value); }
    }
}
