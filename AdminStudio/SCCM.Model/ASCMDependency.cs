using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A dependency of a deployment type on another (from the catalog or from ConfigMgr), ordered by Priority in its group.</summary>
    public class ASCMDependency : XPObject
    {
        public ASCMDependency(Session session) : base(session) { }

        private ASCMDeploymentType _deploymentType;
        [Association("ASCMDeploymentType-DependencyList")]
        public ASCMDeploymentType DeploymentType { get => _deploymentType; set => SetPropertyValue(nameof(DeploymentType), ref _deploymentType, value); }

        private ASCMDependencyGroup _dependencyGroup;
        [Association("ASCMDependencyGroup-Dependency")]
        public ASCMDependencyGroup DependencyGroup { get => _dependencyGroup; set => SetPropertyValue(nameof(DependencyGroup), ref _dependencyGroup, value); }

        private ASCMDeploymentType _dependentDT;
        public ASCMDeploymentType DependentDT { get => _dependentDT; set => SetPropertyValue(nameof(DependentDT), ref _dependentDT, value); }

        private string _dependencyID;
        public string DependencyID { get => _dependencyID; set => SetPropertyValue(nameof(DependencyID), ref _dependencyID, value); }

        private PackageSource _source;
        public PackageSource Source { get => _source; set => SetPropertyValue(nameof(Source), ref _source, value); }

        private int _priority;
        public int Priority { get => _priority; set => SetPropertyValue(nameof(Priority), ref _priority, value); }

        private bool _autoInstall;
        public bool AutoInstall { get => _autoInstall; set => SetPropertyValue(nameof(AutoInstall), ref _autoInstall, value); }

        public string GroupName => DependencyGroup?.GroupName;

        /// <summary>The deployment type depended on: its name (catalog) or its ConfigMgr id.</summary>
        public string ApplicationName => DependentDT != null ? DependentDT.Name : DependencyID;

        /// <summary>The technology of the deployment type depended on (catalog).</summary>
        public string Type => DependentDT?.Type;
    }
}
