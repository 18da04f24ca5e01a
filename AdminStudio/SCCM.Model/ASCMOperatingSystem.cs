/*
 * Persists one operating system entry as an XPO object whose setters go through SetPropertyValue,
 * so changes are tracked by the owning Session and written when it commits. The class holds data
 * only; DisplayOrder is a plain int with no range check here.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>An operating system a requirement can name, grouped by category and authoring scope.</summary>
    public class ASCMOperatingSystem : XPObject
    {
        /// <summary>
        /// XPO creates and loads instances through this Session constructor, and the object belongs
        /// to that session.
        /// </summary>
        public ASCMOperatingSystem(Session session) : base(session) { }

        private string _logicalName;
        public string LogicalName { get => _logicalName; set => SetPropertyValue(nameof(LogicalName), ref _logicalName, value); }

        private string _displayName;
        public string DisplayName { get => _displayName; set => SetPropertyValue(nameof(DisplayName), ref _displayName, value); }

        private string _categoryType;
        public string CategoryType { get => _categoryType; set => SetPropertyValue(nameof(CategoryType), ref _categoryType, value); }

        private string _authoringScopeId;
        public string AuthoringScopeId { get => _authoringScopeId; set => SetPropertyValue(nameof(AuthoringScopeId), ref _authoringScopeId, value); }

        private int _displayOrder;
        public int DisplayOrder { get => _displayOrder; set => SetPropertyValue(nameof(DisplayOrder), ref _displayOrder, value); }
    }
}
