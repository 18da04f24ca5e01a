using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>iOS App Store deep-link installer.</summary>
    public class ASCMIpaDeepLinkInstaller : ASCMInstaller
    {
        public ASCMIpaDeepLinkInstaller(Session session) : base(session) { }

    }
}
