using AdminStudio.Utilities;

namespace AdminStudio.SCCM.Control
{
    /// <summary>
    /// A group, application or package of the catalog tree that the stored procedure ASGetFilteredApplicationPackageTree returns
    /// (one row each; packages have a PackageId and their application as parent).
    /// </summary>
    public class UIAppPackageGroup
    {
        public UIAppPackageGroup()
        {
        }

        /// <param name="packageId">-1 for a node that is no package and may not be chosen (the tree's root).</param>
        public UIAppPackageGroup(string name, int memberGroupId, int packageId, int parentId, PackageType pkgType, string packagePath)
        {
            Name = name;
            MemberGroupId = memberGroupId;
            PackageId = packageId;
            ParentId = parentId;
            PkgType = pkgType;
            PackagePath = packagePath;
        }

        public int MemberGroupId { get; set; }

        public int ParentId { get; set; }

        public string Name { get; set; }

        public bool IsApplication { get; set; }

        public int PackageId { get; set; }

        public PackageType PkgType { get; set; }

        public string PackagePath { get; set; }
    }
}
