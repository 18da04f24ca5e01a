/*
 * Persists one group's permission as two strings. It joins a permission group through an
 * association whose name must match that group's FilePermissions collection.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A permission of a group on a file.</summary>
    public class ASCMFilePermission : XPObject
    {
        public ASCMFilePermission(Session session) : base(session) { }

        private ASCMFilePermissionGroup _filePermissionGroup;
        [Association("ASCMFilePermissionGroup-FilePermissions")]
        public ASCMFilePermissionGroup FilePermissionGroup { get => _filePermissionGroup; set => SetPropertyValue(nameof(FilePermissionGroup), ref _filePermissionGroup, value); }

        private string _groupName;
        public string GroupName { get => _groupName; set => SetPropertyValue(nameof(GroupName), ref _groupName, value); }

        /// <summary>
        /// PermissionType is free text, not an enum, so no value is checked when it is set.
        /// </summary>
        private string _permissionType;
        public string PermissionType { get => _permissionType; set => SetPropertyValue(nameof(PermissionType), ref _permissionType, value); }
    }
}
