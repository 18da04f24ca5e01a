/*
 * Models one deployment type as an XPO object that ties together its application, package and
 * installer and all of its child records: contents, programs, requirements, detection methods,
 * dependency groups, dependencies, supersedence records and install behaviors. Each child
 * collection is the many end of an association, and its name must match the reference property on
 * the child class. None of these collections is marked Aggregated, so XPO does not treat the
 * children as parts owned by the deployment type.
 */
using System.Collections.Generic;
using System.Linq;
using AdminStudio.Utilities;
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A deployment type of an application: the package it deploys, its installer and its settings.</summary>
    public class ASCMDeploymentType : XPObject
    {
        public ASCMDeploymentType(Session session) : base(session) { }

        private string _name;
        public string Name { get => _name; set => SetPropertyValue(nameof(Name), ref _name, value); }

        /// <summary>
        /// Type is free text, and ASCMDependency.Type reads it for the deployment type a dependency
        /// points to.
        /// </summary>
        private string _type;
        public string Type { get => _type; set => SetPropertyValue(nameof(Type), ref _type, value); }

        private int _priority;
        public int Priority { get => _priority; set => SetPropertyValue(nameof(Priority), ref _priority, value); }

        private PackageType _packageType;
        public PackageType PackageType { get => _packageType; set => SetPropertyValue(nameof(PackageType), ref _packageType, value); }

        private ASCMApplication _application;
        [Association("ASCMApplication-DeploymentTypes")]
        public ASCMApplication Application { get => _application; set => SetPropertyValue(nameof(Application), ref _application, value); }

        /// <summary>
        /// Package and Installer are plain references with no association, so the package or
        /// installer keeps no collection pointing back here.
        /// </summary>
        private ASCMPackage _package;
        public ASCMPackage Package { get => _package; set => SetPropertyValue(nameof(Package), ref _package, value); }

        private ASCMInstaller _installer;
        public ASCMInstaller Installer { get => _installer; set => SetPropertyValue(nameof(Installer), ref _installer, value); }

        [Association("ASCMDeploymentType-Contents")]
        public XPCollection<ASCMContent> Contents => GetCollection<ASCMContent>(nameof(Contents));

        [Association("ASCMDeploymentType-Programs")]
        public XPCollection<ASCMPropertyValue> Programs => GetCollection<ASCMPropertyValue>(nameof(Programs));

        [Association("ASCMDeploymentType-Requirements")]
        public XPCollection<ASCMRequirement> Requirements => GetCollection<ASCMRequirement>(nameof(Requirements));

        [Association("ASCMDeploymentType-DetectionMethods")]
        public XPCollection<ASCMDetectionMethod> DetectionMethods => GetCollection<ASCMDetectionMethod>(nameof(DetectionMethods));

        [Association("ASCMDeploymentType-DependencyGroups")]
        public XPCollection<ASCMDependencyGroup> DependencyGroups => GetCollection<ASCMDependencyGroup>(nameof(DependencyGroups));

        /// <summary>
        /// DependencyList and DependencyGroups both lead to dependencies. A dependency refers to
        /// its deployment type directly and also to its group, so the same dependency can be
        /// reached through either path.
        /// </summary>
        [Association("ASCMDeploymentType-DependencyList")]
        public XPCollection<ASCMDependency> DependencyList => GetCollection<ASCMDependency>(nameof(DependencyList));

        [Association("ASCMDeploymentType-Supersedes")]
        public XPCollection<ASCMSupercedence> Supersedes => GetCollection<ASCMSupercedence>(nameof(Supersedes));

        [Association("ASCMDeploymentType-InstallBehaviors")]
        public XPCollection<ASCMInstallBehavior> InstallBehaviors => GetCollection<ASCMInstallBehavior>(nameof(InstallBehaviors));

        /// <summary>The package data rows (PE, identity ...) of the deployment type's package.</summary>
        public IList<ASCMPackageData> PackageData => Package != null ? (IList<ASCMPackageData>)Package.ASCMPackageDatas : new List<ASCMPackageData>();
    }
}
