namespace AdminStudio.Utilities
{
    /// <summary>
    /// File property a detection clause compares.
    /// </summary>
    public enum FileSystemProperties
    {
        DateModified,
        DateCreated,
        Version,
        Size
    }
}
