using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>Android app package (APK) installer.</summary>
    public class ASCMApkInstaller : ASCMInstaller
    {
        public ASCMApkInstaller(Session session) : base(session) { }

    }
}
