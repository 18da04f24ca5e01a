namespace AdminStudio.Utilities
{
    /// <summary>
    /// Property of a file, folder, registry key or assembly that a custom requirement tests.
    /// </summary>
    public enum CustomRequirementProperty
    {
        FileName,
        Path,
        Folder,
        Version,
        Size,
        DateCreated,
        DateModified,
        CreatedOn,
        ModifiedOn,
        FileAttributes,
        Attributes,
        FilePermission,
        FilePermissions,
        Permissions,
        KeyName,
        FriendlyName,
        FullName,
        CATID
    }
}
