/*
 * Holds the fields of a package's ISO/IEC 19770-2 software identification tag: product title and
 * version, the unique software id, and a name plus registration id for each of the tag creator,
 * software creator and licensor. Package is a plain reference, so the tag is in no package
 * collection and is not deleted with the package. DirtyRecord is only stored here; nothing in this
 * class sets or clears it.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>The ISO/IEC 19770-2 software identification tag of a package; DirtyRecord until the tag file is regenerated.</summary>
    public class ASCMSoftwareTag : XPObject
    {
        public ASCMSoftwareTag(Session session) : base(session) { }

        private ASCMPackage _package;
        public ASCMPackage Package { get => _package; set => SetPropertyValue(nameof(Package), ref _package, value); }

        private bool _dirtyRecord;
        public bool DirtyRecord { get => _dirtyRecord; set => SetPropertyValue(nameof(DirtyRecord), ref _dirtyRecord, value); }

        private bool _swEntitlementRequired;
        public bool SwEntitlementRequired { get => _swEntitlementRequired; set => SetPropertyValue(nameof(SwEntitlementRequired), ref _swEntitlementRequired, value); }

        private string _productTitle;
        public string ProductTitle { get => _productTitle; set => SetPropertyValue(nameof(ProductTitle), ref _productTitle, value); }

        private string _productVersion;
        public string ProductVersion { get => _productVersion; set => SetPropertyValue(nameof(ProductVersion), ref _productVersion, value); }

        private string _swUniqueId;
        /// <summary>
        /// Free text; no format such as a GUID is checked here.
        /// </summary>
        public string SwUniqueId { get => _swUniqueId; set => SetPropertyValue(nameof(SwUniqueId), ref _swUniqueId, value); }

        /// <summary>
        /// Each party uses two separate columns, a name and a registration id, and nothing here
        /// requires both to be filled.
        /// </summary>
        private string _tagCreatorName;
        public string TagCreatorName { get => _tagCreatorName; set => SetPropertyValue(nameof(TagCreatorName), ref _tagCreatorName, value); }

        private string _tagCreatorRegId;
        public string TagCreatorRegId { get => _tagCreatorRegId; set => SetPropertyValue(nameof(TagCreatorRegId), ref _tagCreatorRegId, value); }

        private string _swCreatorName;
        public string SwCreatorName { get => _swCreatorName; set => SetPropertyValue(nameof(SwCreatorName), ref _swCreatorName, value); }

        private string _swCreatorRegId;
        public string SwCreatorRegId { get => _swCreatorRegId; set => SetPropertyValue(nameof(SwCreatorRegId), ref _swCreatorRegId, value); }

        private string _swLicensorName;
        public string SwLicensorName { get => _swLicensorName; set => SetPropertyValue(nameof(SwLicensorName), ref _swLicensorName, value); }

        private string _swLicensorRegId;
        public string SwLicensorRegId { get => _swLicensorRegId; set => SetPropertyValue(nameof(SwLicensorRegId), ref _swLicensorRegId, value); }
    }
}
