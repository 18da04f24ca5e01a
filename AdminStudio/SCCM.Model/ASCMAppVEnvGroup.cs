/*
 * Persistent group of an App-V virtual environment. It belongs to one environment and owns its
 * ordered deployment-type entries, and two non-persistent flags carry editing state.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A group of deployment types of an App-V virtual environment.</summary>
    public class ASCMAppVEnvGroup : XPObject
    {
        public ASCMAppVEnvGroup(Session session) : base(session) { }

        private string _appVEnvGroupName;
        public string AppVEnvGroupName { get => _appVEnvGroupName; set => SetPropertyValue(nameof(AppVEnvGroupName), ref _appVEnvGroupName, value); }

        private ASCMAppVEnv _appVEnv;
        /// <summary>
        /// This is the other side of the environment's aggregated AppVEnvGroups, which XPO keeps in
        /// step when AppVEnv is set.
        /// </summary>
        [Association("ASCMAppVEnv-AppVEnvGroups")]
        public ASCMAppVEnv AppVEnv { get => _appVEnv; set => SetPropertyValue(nameof(AppVEnv), ref _appVEnv, value); }

        [Association("ASCMAppVEnvGroup-GroupDeploymentTypes"), Aggregated]
        public XPCollection<ASCMAppVEnvGroupObject> GroupDeploymentTypes => GetCollection<ASCMAppVEnvGroupObject>(nameof(GroupDeploymentTypes));

        [NonPersistent]
        public bool isNewlyAdded { get; set; }

        /// <summary>
        /// Not stored; it holds editing state only while this object lives.
        /// </summary>
        [NonPersistent]
        public bool isEditable { get; set; }
    }
}
