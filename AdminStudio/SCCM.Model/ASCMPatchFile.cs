/*
 * Records one patch file path for a package, linked into the aggregated ASCMPackage.ASCMPatchFiles
 * so it is deleted with its package.
 */
using System;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A patch file applied to a package.</summary>
    public class ASCMPatchFile : XPObject
    {
        public ASCMPatchFile(Session session) : base(session) { }

        private ASCMPackage _pkgRowID_;
        [Association("ASCMPackage-ASCMPatchFiles")]
        public ASCMPackage PkgRowID_ { get => _pkgRowID_; set => SetPropertyValue(nameof(PkgRowID_), ref _pkgRowID_, value); }

        private string _patchFile;
        public string PatchFile { get => _patchFile; set => SetPropertyValue(nameof(PatchFile), ref _patchFile, value); }

        private DateTime _fileModifiedDate;
        /// <summary>
        /// Write time in UTC taken at import, which ASCMPackage.HasPatchBeenModified compares with
        /// the file's current UTC write time.
        /// </summary>
        public DateTime FileModifiedDate { get => _fileModifiedDate; set => SetPropertyValue(nameof(FileModifiedDate), ref _fileModifiedDate, value); }
    }
}
