namespace AdminStudio.Utilities
{
    /// <summary>
    /// Windows Installer property a detection clause compares.
    /// </summary>
    public enum MsiProperties
    {
        Version,
        UpgradeCode
    }
}
