using AdminStudio.Utilities;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A node of the catalog's application/package tree (stored procedure ASGetAppPackageGroupTree).</summary>
    public class ASAppPackageGroupTree
    {
        public ASAppPackageGroupTree()
        {
        }

        public ASAppPackageGroupTree(string name, int memberGroupId, int parentId)
        {
            Name = name;
            MemberGroupId = memberGroupId;
            ParentId = parentId;
        }

        public int MemberGroupId { get; set; }

        public int ParentId { get; set; }

        public string Name { get; set; }

        public bool IsApplication { get; set; }

        public int PackageId { get; set; }

        public PackageType PkgType { get; set; }

        public string PackagePath { get; set; }

        /// <summary>An application node (its packages have it as parent).</summary>
        public bool IsApp() => IsApplication && PackageId == 0;

        public bool IsPackage() => PackageId > 0;
    }
}
