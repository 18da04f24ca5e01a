/*
 * Persistent pairing of a custom requirement property with the name shown for it.
 */
using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A property a custom requirement can test (file date, version, permissions ...).</summary>
    public class ASCMCustomRequirementPropertyDefinition : XPObject
    {
        public ASCMCustomRequirementPropertyDefinition(Session session) : base(session) { }

        /// <summary>
        /// FileProperty identifies the property, and DisplayName is separate text. Changing the
        /// shown name leaves the stored identity unchanged.
        /// </summary>
        private CustomRequirementProperty _fileProperty;
        public CustomRequirementProperty FileProperty { get => _fileProperty; set => SetPropertyValue(nameof(FileProperty), ref _fileProperty, value); }

        private string _displayName;
        public string DisplayName { get => _displayName; set => SetPropertyValue(nameof(DisplayName), ref _displayName, value); }
    }
}
