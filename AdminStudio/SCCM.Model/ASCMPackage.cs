/*
 * Models one catalog package as an XPO object keyed by a database-generated integer, with
 * aggregated child collections of data rows, patches, transforms and suite members. The change
 * checks compare each file's current UTC write time with the time stored at import, all through
 * IsModified, and a missing file counts as unmodified. ParentApplications runs a new query on each
 * read for deployment types whose Package is this one, keeping the distinct non-null applications.
 * ToDataSet flattens the descriptive properties, including the joined transform and patch lists,
 * into an ordered three-column table. The file methods read the disk on every call and cache
 * nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A package of the catalog (the file a deployment type deploys), keyed by RowID.</summary>
    public class ASCMPackage : XPLiteObject
    {
        /// <summary>
        /// The object lives in the given Session, and its collections and the ParentApplications
        /// query use that same session.
        /// </summary>
        public ASCMPackage(Session session) : base(session) { }

        private int _rowID;
        /// <summary>
        /// Key(true) lets the database generate RowID on the first save, so a new package that has
        /// not been saved still holds 0.
        /// </summary>
        [Key(true)]
        public int RowID { get => _rowID; set => SetPropertyValue(nameof(RowID), ref _rowID, value); }

        private string _fileName;
        public string FileName { get => _fileName; set => SetPropertyValue(nameof(FileName), ref _fileName, value); }

        private string _originalMsiFileName;
        public string OriginalMsiFileName { get => _originalMsiFileName; set => SetPropertyValue(nameof(OriginalMsiFileName), ref _originalMsiFileName, value); }

        private string _productName;
        public string ProductName { get => _productName; set => SetPropertyValue(nameof(ProductName), ref _productName, value); }

        private string _displayedProductName;
        public string DisplayedProductName { get => _displayedProductName; set => SetPropertyValue(nameof(DisplayedProductName), ref _displayedProductName, value); }

        private string _productVersion;
        public string ProductVersion { get => _productVersion; set => SetPropertyValue(nameof(ProductVersion), ref _productVersion, value); }

        private string _manufacturer;
        public string Manufacturer { get => _manufacturer; set => SetPropertyValue(nameof(Manufacturer), ref _manufacturer, value); }

        private string _comments;
        public string Comments { get => _comments; set => SetPropertyValue(nameof(Comments), ref _comments, value); }

        private PackageType _flags;
        public PackageType Flags { get => _flags; set => SetPropertyValue(nameof(Flags), ref _flags, value); }

        private ASCMPackageType _pkgType;
        public ASCMPackageType PkgType { get => _pkgType; set => SetPropertyValue(nameof(PkgType), ref _pkgType, value); }

        private int _softwareRepositoryFlag;
        public int SoftwareRepositoryFlag { get => _softwareRepositoryFlag; set => SetPropertyValue(nameof(SoftwareRepositoryFlag), ref _softwareRepositoryFlag, value); }

        private DateTime _fileModifiedDate;
        public DateTime FileModifiedDate { get => _fileModifiedDate; set => SetPropertyValue(nameof(FileModifiedDate), ref _fileModifiedDate, value); }

        /// <summary>
        /// The field may hold null, but the getter returns "" in its place, so InstallationLocation
        /// never reads as null.
        /// </summary>
        private string _installationLocation;
        /// <summary>The folder of the package's installation files ("" when none).</summary>
        public string InstallationLocation { get => _installationLocation ?? string.Empty; set => SetPropertyValue(nameof(InstallationLocation), ref _installationLocation, value); }

        /// <summary>
        /// Aggregated makes the package own these rows: they are saved with it and deleted when it
        /// is deleted.
        /// </summary>
        [Association("ASCMPackage-ASCMPackageDatas"), Aggregated]
        public XPCollection<ASCMPackageData> ASCMPackageDatas => GetCollection<ASCMPackageData>(nameof(ASCMPackageDatas));

        [Association("ASCMPackage-ASCMPatchFiles"), Aggregated]
        public XPCollection<ASCMPatchFile> ASCMPatchFiles => GetCollection<ASCMPatchFile>(nameof(ASCMPatchFiles));

        [Association("ASCMPackage-ASCMTransformFiles"), Aggregated]
        public XPCollection<ASCMTransformFile> ASCMTransformFiles => GetCollection<ASCMTransformFile>(nameof(ASCMTransformFiles));

        [Association("ASCMPackage-ASCMSuitePackagesCollection"), Aggregated]
        public XPCollection<ASCMSuitePackages> ASCMSuitePackagesCollection => GetCollection<ASCMSuitePackages>(nameof(ASCMSuitePackagesCollection));

        /// <summary>The applications that deploy this package.</summary>
        public IEnumerable<ASCMApplication> ParentApplications => new XPCollection<ASCMDeploymentType>(Session, new DevExpress.Data.Filtering.BinaryOperator("Package", this)).Select(dt => dt.Application).Where(a => a != null).Distinct();

        /// <summary>The transform files, ';'-separated.</summary>
        public string TransformsText => string.Join(";", ASCMTransformFiles.Select(t => t.TransformFile));

        /// <summary>The patch files, ';'-separated.</summary>
        public string PatchesText => string.Join(";", ASCMPatchFiles.Select(p => p.PatchFile));

        /// <summary>
        /// Turns null into "" before storing, so a value set through this method is never null in
        /// the column, while the property setter stores null as given.
        /// </summary>
        public void SetInstallationLocation(string location)
        {
            InstallationLocation = location ?? string.Empty;
        }

        /// <summary>
        /// Tests the name first so File.Exists never sees null or empty; the path is used as
        /// stored, so a relative FileName resolves against the process's current directory.
        /// </summary>
        public bool DoesMainFileExist()
        {
            return !string.IsNullOrEmpty(FileName) && File.Exists(FileName);
        }

        /// <summary>True when the main file was written after it was imported (FileModifiedDate, UTC).</summary>
        public bool HasMainFileBeenModified()
        {
            // A missing or unnamed main file gives false, so false means either unchanged or
            // absent.
            return DoesMainFileExist() && IsModified(FileName, FileModifiedDate);
        }

        public bool HasTransformBeenModified()
        {
            // True as soon as one transform file exists and is newer than its stored time; an
            // empty collection gives false.
            return ASCMTransformFiles.Any(t => IsModified(t.TransformFile, t.FileModifiedDate));
        }

        public bool HasPatchBeenModified()
        {
            // Same test as for transforms, over the patch files; no patches gives false.
            return ASCMPatchFiles.Any(p => IsModified(p.PatchFile, p.FileModifiedDate));
        }

        private static bool IsModified(string path, DateTime importedWriteTimeUtc)
        {
            // The stored time must be UTC, since it is compared with GetLastWriteTimeUtc. Example:
            // stored 10:00 UTC and written 10:05 UTC gives true, but equal times give false
            // because the test is strictly greater.
            return File.Exists(path) && File.GetLastWriteTimeUtc(path) > importedWriteTimeUtc;
        }

        /// <summary>Gives the package file's path when the file is there.</summary>
        public bool TryGetValidPackagePath(out string packagePath)
        {
            // Reuses DoesMainFileExist, so the out value is null exactly when the method returns
            // false.
            packagePath = DoesMainFileExist() ? FileName : null;
            return packagePath != null;
        }

        /// <summary>The package's properties as rows (Order, Property, Value) for the catalog deployment view.</summary>
        public DataSet ToDataSet()
        {
            // Order holds the zero-based index of each row, so sorting a view by it restores the
            // fixed order of the list below.
            var table = new DataTable("Package");
            table.Columns.Add("Order", typeof(int));
            table.Columns.Add("Property", typeof(string));
            table.Columns.Add("Value", typeof(string));
            // Each entry is a label and its value; values may be null, and the position in this
            // list becomes the Order value.
            var rows = new List<string[]>
            {
                new[] { "Displayed Product Name", DisplayedProductName },
                new[] { "Product Name", ProductName },
                new[] { "Manufacturer", Manufacturer },
                new[] { "Software Version", ProductVersion },
                new[] { "File", FileName },
                new[] { "Installation Files Location", InstallationLocation },
                new[] { "Transforms", TransformsText },
                new[] { "Patches", PatchesText },
                new[] { "Administrator Comments", Comments }
            };
            for (int i = 0; i < rows.Count; i++)
            {
                // Null values become "" so each Value cell holds a string. Example: Comments null
                // gives the row (8, "Administrator Comments", "").
                table.Rows.Add(i, rows[i][0], rows[i][1] ?? string.Empty);
            }
            // Builds a new DataSet on each call, so editing the result does not change the
            // package.
            var dataSet = new DataSet();
            dataSet.Tables.Add(table);
            return dataSet;
        }
    }
}
