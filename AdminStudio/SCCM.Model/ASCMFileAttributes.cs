/*
 * Persists the six file attributes a file requirement can test. Each one is held as a
 * FileAttributeType rather than a bool, so the states allowed for an attribute are whatever that
 * enum defines.
 */
using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>The file attributes a file requirement tests.</summary>
    public class ASCMFileAttributes : XPObject
    {
        public ASCMFileAttributes(Session session) : base(session) { }

        private FileAttributeType _archive;
        public FileAttributeType Archive { get => _archive; set => SetPropertyValue(nameof(Archive), ref _archive, value); }

        private FileAttributeType _compressed;
        public FileAttributeType Compressed { get => _compressed; set => SetPropertyValue(nameof(Compressed), ref _compressed, value); }

        private FileAttributeType _encrypted;
        public FileAttributeType Encrypted { get => _encrypted; set => SetPropertyValue(nameof(Encrypted), ref _encrypted, value); }

        private FileAttributeType _hidden;
        public FileAttributeType Hidden { get => _hidden; set => SetPropertyValue(nameof(Hidden), ref _hidden, value); }

        private FileAttributeType _readOnly;
        public FileAttributeType ReadOnly { get => _readOnly; set => SetPropertyValue(nameof(ReadOnly), ref _readOnly, value); }

        /// <summary>
        /// Inside this class, System resolves to this property, so code here that needs the System
        /// namespace must write global::System.
        /// </summary>
        private FileAttributeType _system;
        public FileAttributeType System { get => _system; set => SetPropertyValue(nameof(System), ref _system, value); }
    }
}
