namespace AdminStudio.Utilities
{
    /// <summary>
    /// Property of a file, folder, registry key or assembly that a custom requirement tests. The requirement wizard shows
    /// the permissions of a file as Permissions, saves them as FilePermission and reads them back as FilePermissions;
    /// it shows the dates and attributes as DateCreated, DateModified and Attributes and saves them as CreatedOn,
    /// ModifiedOn and FileAttributes.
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
        CreatedOn = DateCreated,
        ModifiedOn = DateModified,
        Attributes,
        FileAttributes = Attributes,
        Permissions,
        FilePermission = Permissions,
        FilePermissions = Permissions,
        KeyName,
        FriendlyName,
        FullName,
        CATID
    }
}
