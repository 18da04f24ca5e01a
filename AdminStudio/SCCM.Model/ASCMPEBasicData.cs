/*
 * Stores facts read from one portable executable file, linked to its package by a plain reference.
 * PkgRowId_ carries no Association attribute, so this row appears in no ASCMPackage collection and
 * is not deleted through the package's aggregated collections.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>Basic data of a portable executable file of a package.</summary>
    public class ASCMPEBasicData : XPObject
    {
        public ASCMPEBasicData(Session session) : base(session) { }

        private ASCMPackage _pkgRowId_;
        public ASCMPackage PkgRowId_ { get => _pkgRowId_; set => SetPropertyValue(nameof(PkgRowId_), ref _pkgRowId_, value); }

        private string _fileName;
        public string FileName { get => _fileName; set => SetPropertyValue(nameof(FileName), ref _fileName, value); }

        private string _architecture;
        public string Architecture { get => _architecture; set => SetPropertyValue(nameof(Architecture), ref _architecture, value); }

        private bool _isDotNETPE;
        public bool IsDotNETPE { get => _isDotNETPE; set => SetPropertyValue(nameof(IsDotNETPE), ref _isDotNETPE, value); }

        /// <summary>
        /// Free text, with no format check here.
        /// </summary>
        private string _versionOfDotNET;
        public string VersionOfDotNET { get => _versionOfDotNET; set => SetPropertyValue(nameof(VersionOfDotNET), ref _versionOfDotNET, value); }
    }
}
