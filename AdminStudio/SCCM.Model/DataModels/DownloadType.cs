namespace AdminStudio.SCCM.Model.DataModels
{
    /// <summary>
    /// What a package feed download fetches: the package file or its icon.
    /// </summary>
    public enum DownloadType
    {
        Package,
        Icon
    }
}
