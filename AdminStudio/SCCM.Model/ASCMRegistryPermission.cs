/*
 * One group and permission pair inside a registry key group. The Association puts it in the
 * aggregated ASCMRegistryKeyGroup.RegistryPermissions, so it is deleted with its group.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A permission of a group on a registry key.</summary>
    public class ASCMRegistryPermission : XPObject
    {
        public ASCMRegistryPermission(Session session) : base(session) { }

        private ASCMRegistryKeyGroup _registryKeyGroup;
        [Association("ASCMRegistryKeyGroup-RegistryPermissions")]
        public ASCMRegistryKeyGroup RegistryKeyGroup { get => _registryKeyGroup; set => SetPropertyValue(nameof(RegistryKeyGroup), ref _registryKeyGroup, value); }

        private string _groupName;
        public string GroupName { get => _groupName; set => SetPropertyValue(nameof(GroupName), ref _groupName, value); }

        private string _permissionType;
        /// <summary>
        /// Free text, not checked against any set of permission names here.
        /// </summary>
        public string PermissionType { get => _permissionType; set => SetPropertyValue(nameof(PermissionType), ref _permissionType, value); }
    }
}
