/*
 * Describes one package type: its PackageType flag, file extension, description and an icon stored
 * as raw bytes. Image decodes the bytes when read, and the test methods compare Type with fixed
 * enum members.
 */
using System.Drawing;
using System.IO;
using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A package type of the catalog: its flag, file extension, description and icon.</summary>
    public class ASCMPackageType : XPObject
    {
        public ASCMPackageType(Session session) : base(session) { }

        private PackageType _type;
        public PackageType Type { get => _type; set => SetPropertyValue(nameof(Type), ref _type, value); }

        private string _fileExtension;
        public string FileExtension { get => _fileExtension; set => SetPropertyValue(nameof(FileExtension), ref _fileExtension, value); }

        private string _packageTypeDescription;
        public string PackageTypeDescription { get => _packageTypeDescription; set => SetPropertyValue(nameof(PackageTypeDescription), ref _packageTypeDescription, value); }

        private byte[] _imageData;
        public byte[] ImageData { get => _imageData; set => SetPropertyValue(nameof(ImageData), ref _imageData, value); }

        /// <summary>
        /// Null or empty bytes give null rather than an error; otherwise each read decodes a new
        /// Image from the bytes.
        /// </summary>
        public Image Image => ImageData == null || ImageData.Length == 0 ? null : Image.FromStream(new MemoryStream(ImageData));

        public bool IsPackageType(PackageType type)
        {
            return Type == type;
        }

        public bool IsWebApplication()
        {
            // Both the web application and the web deploy package types count as web applications.
            return Type == PackageType.WebApplication || Type == PackageType.WebDeployPackage;
        }

        /// <summary>Software identification tags are read from Windows Installer packages.</summary>
        public bool SupportsSoftwareTag()
        {
            // Only the Msi type returns true; every other type returns false.
            return Type == PackageType.Msi;
        }
    }
}
