namespace AdminStudio.Utilities
{
    /// <summary>
    /// Content a deployment type uses for uninstall.
    /// </summary>
    public enum UnInstallContentSettings
    {
        UseThesePackageContent,
        CliendCacheDataOnly,
        NoContentIsDownloadedNeccessary
    }
}
