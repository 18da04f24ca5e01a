/*
 * Marks a script installer; it adds no members to ASCMInstaller.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>Script installer.</summary>
    public class ASCMScriptInstaller : ASCMInstaller
    {
        public ASCMScriptInstaller(Session session) : base(session) { }

    }
}
