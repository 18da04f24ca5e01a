using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A deployment type that the owning deployment type supersedes (from the catalog, ConfigMgr or an app store).</summary>
    public class ASCMSupercedence : XPObject
    {
        public ASCMSupercedence(Session session) : base(session) { }

        private ASCMDeploymentType _deploymentType;
        [Association("ASCMDeploymentType-Supersedes")]
        public ASCMDeploymentType DeploymentType { get => _deploymentType; set => SetPropertyValue(nameof(DeploymentType), ref _deploymentType, value); }

        private ASCMPackage _package;
        public ASCMPackage Package { get => _package; set => SetPropertyValue(nameof(Package), ref _package, value); }

        private PackageSource _source;
        public PackageSource Source { get => _source; set => SetPropertyValue(nameof(Source), ref _source, value); }

        private ASCMDeploymentType _supercededDT;
        public ASCMDeploymentType SupercededDT { get => _supercededDT; set => SetPropertyValue(nameof(SupercededDT), ref _supercededDT, value); }

        private ASCMPackage _supercededPackage;
        public ASCMPackage SupercededPackage { get => _supercededPackage; set => SetPropertyValue(nameof(SupercededPackage), ref _supercededPackage, value); }

        private string _applicationID;
        public string ApplicationID { get => _applicationID; set => SetPropertyValue(nameof(ApplicationID), ref _applicationID, value); }

        private string _applicationScopeID;
        public string ApplicationScopeID { get => _applicationScopeID; set => SetPropertyValue(nameof(ApplicationScopeID), ref _applicationScopeID, value); }

        private string _supercedenceID;
        public string SupercedenceID { get => _supercedenceID; set => SetPropertyValue(nameof(SupercedenceID), ref _supercedenceID, value); }

        private string _supercedenceScopeID;
        public string SupercedenceScopeID { get => _supercedenceScopeID; set => SetPropertyValue(nameof(SupercedenceScopeID), ref _supercedenceScopeID, value); }

        private bool _uninstall;
        public bool Uninstall { get => _uninstall; set => SetPropertyValue(nameof(Uninstall), ref _uninstall, value); }

        /// <summary>The superseded deployment type's application (catalog) or the name part of its ConfigMgr id ("id|name").</summary>
        public string Application => SupercededDT != null ? SupercededDT.Application?.Name : ApplicationID?.Substring(ApplicationID.IndexOf('|') + 1) ?? string.Empty;

        /// <summary>The deployment type that supersedes: the owner.</summary>
        public string ReplacementDeploymentType => DeploymentType?.Name;

        /// <summary>The superseded deployment type's name (catalog) or the name part of its ConfigMgr scope id ("scope|name").</summary>
        public string OldDeploymentType => SupercededDT != null ? SupercededDT.Name : ApplicationScopeID?.Substring(ApplicationScopeID.IndexOf('|') + 1) ?? string.Empty;
    }
}
