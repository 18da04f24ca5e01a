using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A return code of a deployment type's installer.</summary>
    public class ASCMReturnCodes : XPObject
    {
        public ASCMReturnCodes(Session session) : base(session) { }

        private ASCMInstaller _installer;
        public ASCMInstaller Installer { get => _installer; set => SetPropertyValue(nameof(Installer), ref _installer, value); }

        private ASCMPackage _package;
        public ASCMPackage Package { get => _package; set => SetPropertyValue(nameof(Package), ref _package, value); }
    }
}
