/*
 * Adds the fields that locate a file or folder to the base template. A file setting reaches its
 * global condition through the metadata collection it inherits.
 */
using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A file or folder setting.</summary>
    public class ASCMFileRequirementTemplate : ASCMCustomRequirementTemplate
    {
        public ASCMFileRequirementTemplate(Session session) : base(session) { }

        /// <summary>
        /// Uses the same FileSystemTypes enum as detection clauses.
        /// </summary>
        private FileSystemTypes _fileSystemType;
        public FileSystemTypes FileSystemType { get => _fileSystemType; set => SetPropertyValue(nameof(FileSystemType), ref _fileSystemType, value); }

        private string _path;
        public string Path { get => _path; set => SetPropertyValue(nameof(Path), ref _path, value); }

        private string _fileOrFolderName;
        public string FileOrFolderName { get => _fileOrFolderName; set => SetPropertyValue(nameof(FileOrFolderName), ref _fileOrFolderName, value); }

        /// <summary>
        /// IncludeSubFolders and AssociatedWith64BitApplication are stored flags only; nothing in
        /// this class acts on them.
        /// </summary>
        private bool _includeSubFolders;
        public bool IncludeSubFolders { get => _includeSubFolders; set => SetPropertyValue(nameof(IncludeSubFolders), ref _includeSubFolders, value); }

        private bool _associatedWith64BitApplication;
        public bool AssociatedWith64BitApplication { get => _associatedWith64BitApplication; set => SetPropertyValue(nameof(AssociatedWith64BitApplication), ref _associatedWith64BitApplication, value); }
    }
}
