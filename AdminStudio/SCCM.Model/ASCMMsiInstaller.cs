/*
 * Adds no members; being a separate persisted type is all that marks an installer as MSI.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>Windows Installer (MSI) installer.</summary>
    public class ASCMMsiInstaller : ASCMInstaller
    {
        public ASCMMsiInstaller(Session session) : base(session) { }

    }
}
