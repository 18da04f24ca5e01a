/*
 * Names one member file of a suite package. The Association puts the entry in the aggregated
 * ASCMPackage.ASCMSuitePackagesCollection, so it is deleted with its parent. FileName is a plain
 * string, not a link to another ASCMPackage.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A package contained in a suite package.</summary>
    public class ASCMSuitePackages : XPObject
    {
        public ASCMSuitePackages(Session session) : base(session) { }

        private ASCMPackage _parentPkgRowID_;
        [Association("ASCMPackage-ASCMSuitePackagesCollection")]
        public ASCMPackage ParentPkgRowID_ { get => _parentPkgRowID_; set => SetPropertyValue(nameof(ParentPkgRowID_), ref _parentPkgRowID_, value); }

        private string _fileName;
        public string FileName { get => _fileName; set => SetPropertyValue(nameof(FileName), ref _fileName, value); }
    }
}
