/*
 * Persistent App-V virtual environment: a name and the groups it owns.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>An App-V virtual environment.</summary>
    public class ASCMAppVEnv : XPObject
    {
        public ASCMAppVEnv(Session session) : base(session) { }

        private string _appVEnvName;
        public string AppVEnvName { get => _appVEnvName; set => SetPropertyValue(nameof(AppVEnvName), ref _appVEnvName, value); }

        /// <summary>
        /// Aggregated, so XPO deletes the groups with the environment. The association name must
        /// match the one on ASCMAppVEnvGroup.AppVEnv.
        /// </summary>
        [Association("ASCMAppVEnv-AppVEnvGroups"), Aggregated]
        public XPCollection<ASCMAppVEnvGroup> AppVEnvGroups => GetCollection<ASCMAppVEnvGroup>(nameof(AppVEnvGroups));
    }
}
