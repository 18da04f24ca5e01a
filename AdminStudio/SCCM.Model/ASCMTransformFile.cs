/*
 * Persists a package's transform file: its name text and its last modification time.
 */
using System;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A transform file applied to a package.</summary>
    public class ASCMTransformFile : XPObject
    {
        public ASCMTransformFile(Session session) : base(session) { }

        private ASCMPackage _pkgRowID_;
        /// <summary>
        /// XPO pairs this reference with the package-side member of the same association name, so
        /// setting it also places the row in that package's collection.
        /// </summary>
        [Association("ASCMPackage-ASCMTransformFiles")]
        public ASCMPackage PkgRowID_ { get => _pkgRowID_; set => SetPropertyValue(nameof(PkgRowID_), ref _pkgRowID_, value); }

        private string _transformFile;
        public string TransformFile { get => _transformFile; set => SetPropertyValue(nameof(TransformFile), ref _transformFile, value); }

        private DateTime _fileModifiedDate;
        public DateTime FileModifiedDate { get => _fileModifiedDate; set => SetPropertyValue(nameof(FileModifiedDate), ref _fileModifiedDate, value); }
    }
}
