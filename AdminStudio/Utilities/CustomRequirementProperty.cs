namespace AdminStudio.Utilities
{
    /// <summary>
    /// Property of a file, folder, registry key or assembly that a custom requirement tests. The requirement wizard shows
    /// the permissions of a file as Permissions, saves them as FilePermission and reads them back as FilePermissions.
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
        Permissions,
        FilePermission = Permissions,
        FilePermissions = Permissions,
        KeyName,
        FriendlyName,
        FullName,
        CATID
    }
}
