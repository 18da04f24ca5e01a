namespace AdminStudio.Utilities
{
    /// <summary>
    /// Where a dependency or supersedence comes from.
    /// </summary>
    public enum PackageSource
    {
        Catalog,
        AutoScan,
        SCCM,
        ConfigMgr,
        AppStore
    }
}
