namespace AdminStudio.Utilities
{
    /// <summary>
    /// File system object a clause tests.
    /// </summary>
    public enum FileSystemTypes
    {
        File,
        Folder,
        Files
    }
}
