using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>Windows app package (APPX) installer.</summary>
    public class ASCMAppxInstaller : ASCMInstaller
    {
        public ASCMAppxInstaller(Session session) : base(session) { }

        /// <summary>The processor architecture of an app package (IdentityProcessorArchitecture).</summary>
        public enum ProcessorArchitecture
        {
            x86,
            x64,
            arm,
            neutral,
            arm64
        }
    }
}
