using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>The registry key permissions a registry requirement tests; Exclusive when no other permission may exist.</summary>
    public class ASCMRegistryKeyGroup : XPObject
    {
        public ASCMRegistryKeyGroup(Session session) : base(session) { }

        private bool _exclusive;
        public bool Exclusive { get => _exclusive; set => SetPropertyValue(nameof(Exclusive), ref _exclusive, value); }

        [Association("ASCMRegistryKeyGroup-RegistryPermissions"), Aggregated]
        public XPCollection<ASCMRegistryPermission> RegistryPermissions => GetCollection<ASCMRegistryPermission>(nameof(RegistryPermissions));
    }
}
