namespace AdminStudio.Utilities
{
    /// <summary>
    /// Package kinds tested through a package's Flags.
    /// </summary>
    public static class PackageFlags
    {
        /// <summary>
        /// A ConfigMgr 2012 application (.smsx) imported into the catalog.
        /// </summary>
        public const PackageType IsSmsxPackage = PackageType.SCCM2012;
    }
}
