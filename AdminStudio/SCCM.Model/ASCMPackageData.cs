/*
 * Stores one key/value pair for a package. The Association on PkgRowID_ makes the row a member of
 * the aggregated ASCMPackage.ASCMPackageDatas, so it is deleted with its package. EntityKey
 * carries no uniqueness rule here, so one package may hold repeated keys.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A key/value data row of a package (identity, PE data ...); StorageName names the store it came from.</summary>
    public class ASCMPackageData : XPObject
    {
        public ASCMPackageData(Session session) : base(session) { }

        private ASCMPackage _pkgRowID_;
        /// <summary>
        /// The name must match the one on ASCMPackage.ASCMPackageDatas; setting this reference
        /// links the row into that collection.
        /// </summary>
        [Association("ASCMPackage-ASCMPackageDatas")]
        public ASCMPackage PkgRowID_ { get => _pkgRowID_; set => SetPropertyValue(nameof(PkgRowID_), ref _pkgRowID_, value); }

        private string _entityKey;
        public string EntityKey { get => _entityKey; set => SetPropertyValue(nameof(EntityKey), ref _entityKey, value); }

        private string _entityValue;
        public string EntityValue { get => _entityValue; set => SetPropertyValue(nameof(EntityValue), ref _entityValue, value); }

        private string _storageName;
        public string StorageName { get => _storageName; set => SetPropertyValue(nameof(StorageName), ref _storageName, value); }
    }
}
