using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>The file permissions a file requirement tests; Exclusive when no other permission may exist.</summary>
    public class ASCMFilePermissionGroup : XPObject
    {
        public ASCMFilePermissionGroup(Session session) : base(session) { }

        private bool _exclusive;
        public bool Exclusive { get => _exclusive; set => SetPropertyValue(nameof(Exclusive), ref _exclusive, value); }

        [Association("ASCMFilePermissionGroup-FilePermissions"), Aggregated]
        public XPCollection<ASCMFilePermission> FilePermissions => GetCollection<ASCMFilePermission>(nameof(FilePermissions));
    }
}
