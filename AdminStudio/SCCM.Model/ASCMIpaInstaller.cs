using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>iOS app package (IPA) installer.</summary>
    public class ASCMIpaInstaller : ASCMInstaller
    {
        public ASCMIpaInstaller(Session session) : base(session) { }

    }
}
