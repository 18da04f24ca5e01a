/*
 * Persists a named group of dependencies owned by one deployment type, with its own integer key in
 * place of the Oid that XPObject subclasses inherit.
 */
using DevExpress.Xpo;

namespace AdminStudio.SCCM.Model
{
    /// <summary>A named group of dependencies of a deployment type.</summary>
    public class ASCMDependencyGroup : XPCustomObject
    {
        public ASCMDependencyGroup(Session session) : base(session) { }

        private int _oID;
        /// <summary>
        /// Key(true) has the database generate the value, so it stays 0 until the object is first
        /// saved.
        /// </summary>
        [Key(true)]
        public int OID { get => _oID; set => SetPropertyValue(nameof(OID), ref _oID, value); }

        private string _groupName;
        public string GroupName { get => _groupName; set => SetPropertyValue(nameof(GroupName), ref _groupName, value); }

        private ASCMDeploymentType _deploymentType;
        [Association("ASCMDeploymentType-DependencyGroups")]
        public ASCMDeploymentType DeploymentType { get => _deploymentType; set => SetPropertyValue(nameof(DeploymentType), ref _deploymentType, value); }

        /// <summary>
        /// Aggregated makes the dependencies parts of the group, so deleting the group deletes them
        /// too.
        /// </summary>
        [Association("ASCMDependencyGroup-Dependency"), Aggregated]
        public XPCollection<ASCMDependency> Dependency => GetCollection<ASCMDependency>(nameof(Dependency));
    }
}
