using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>The installer of a deployment type; one subclass a technology.</summary>
    public class ASCMInstaller : XPObject
    {
        public ASCMInstaller(Session session) : base(session) { }

    }
}
