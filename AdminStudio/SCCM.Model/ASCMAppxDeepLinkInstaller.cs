/*
 * Installer kind with no stored data beyond its ASCMInstaller base.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>Windows store deep-link installer.</summary>
    public class ASCMAppxDeepLinkInstaller : ASCMInstaller
    {
        public ASCMAppxDeepLinkInstaller(Session session) : base(session) { }

    }
}
